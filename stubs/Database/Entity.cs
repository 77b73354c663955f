// Stand-in of the host program's entity base class.
using System.Xml.Linq;

namespace Raltevio.Database.EntityLayer
{
	public abstract class Entity
	{
		public short Id { get; internal set; }

		/// <summary>Takes this entity's stored state from the project file's root element.</summary>
		internal virtual void ReadFrom(XElement project)
		{
		}

		/// <summary>Puts this entity's state into the project file's root element.</summary>
		internal virtual void WriteTo(XElement project)
		{
		}
	}
}
