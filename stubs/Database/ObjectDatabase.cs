// Stand-in of the host program's object database: the project file the panes read and write,
// kept here as readable XML.
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Raltevio.Database.EntityLayer;

namespace Raltevio.Database
{
	public class ObjectDatabase
	{
		private readonly string path;
		private readonly Dictionary<string, Entity> live = new Dictionary<string, Entity>();

		protected ObjectDatabase(string path)
		{
			this.path = path;
		}

		/// <summary>The one live entity of this type while the database is open.</summary>
		public T Load<T>() where T : Entity, new()
		{
			return Load<T>(0);
		}

		/// <summary>The one live entity of this type and id while the database is open.</summary>
		public T Load<T>(short id) where T : Entity, new()
		{
			string key = typeof(T).Name + "/" + id;
			if (!live.TryGetValue(key, out Entity entity))
			{
				entity = new T { Id = id };
				entity.ReadFrom(ReadFile());
				live[key] = entity;
			}
			return (T)entity;
		}

		/// <summary>Writes the entity to the file.</summary>
		public void Save(Entity entity)
		{
			XElement project = ReadFile();
			entity.WriteTo(project);
			project.Save(path);
		}

		private XElement ReadFile()
		{
			return File.Exists(path) ? XElement.Load(path) : new XElement("Project");
		}
	}
}
