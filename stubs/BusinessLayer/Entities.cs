// Stand-in of the host program's business entities that the panes read and save.
using System.Linq;
using System.Xml.Linq;
using Raltevio.Core.Database.Types;
using Raltevio.Database.EntityLayer;

namespace Raltevio.BusinessLayer
{
	public class GeneralSettingsEntity : Entity
	{
		public string CurrentRobotFileName { get; set; }

		public string CurrentSpindleFileName { get; set; }
	}

	public class GlobalsEntity : Entity
	{
		public MotionEntity MotionSettings { get; set; }

		internal override void ReadFrom(XElement project)
		{
			XElement motion = project.Element("Globals")?.Element("Motion");
			if (motion != null)
			{
				var entity = new MotionEntity(this) { Brand = MotionXml.ReadBrand(motion) };
				entity.MotionTypeObject = MotionXml.ReadMotion(motion);
			}
		}
	}

	/// <summary>The globals' motion settings.</summary>
	public class MotionEntity : Entity
	{
		private readonly GlobalsEntity owner;

		public MotionEntity(Entity owner)
		{
			this.owner = (GlobalsEntity)owner;
			this.owner.MotionSettings = this;
		}

		public RobotBrandType Brand { get; set; }

		public object MotionTypeObject { get; set; }

		public bool IsValid => MotionTypeObject != null;

		public T GetMotionTypeObject<T>() where T : class, new()
		{
			if (!(MotionTypeObject is T motion))
			{
				motion = new T();
				MotionTypeObject = motion;
			}
			return motion;
		}

		internal override void WriteTo(XElement project)
		{
			XElement globals = MotionXml.Child(project, "Globals", owner.Id);
			globals.Element("Motion")?.Remove();
			globals.Add(MotionXml.Write("Motion", Brand, null, MotionTypeObject));
		}
	}

	/// <summary>Motion settings as an operation's override holds them.</summary>
	public class MotionSettings
	{
		public RobotBrandType Brand { get; set; }

		public bool IsOverride { get; set; }

		public object MotionTypeObject { get; set; }

		public T GetMotionTypeObject<T>() where T : class, new()
		{
			if (!(MotionTypeObject is T motion))
			{
				motion = new T();
				MotionTypeObject = motion;
			}
			return motion;
		}
	}

	public class RmOperationEntity : Entity
	{
		public OverridablesEntity Overrides { get; set; }

		internal override void ReadFrom(XElement project)
		{
			XElement config = project.Elements("Operation")
				.FirstOrDefault(o => (short)o.Attribute("Id") == Id)?.Element("Overrides")?.Element("MotionConfig");
			if (config != null)
			{
				new OverridablesEntity(this).MotionConfig = new MotionSettings
				{
					Brand = MotionXml.ReadBrand(config),
					IsOverride = (bool)config.Attribute("IsOverride"),
					MotionTypeObject = MotionXml.ReadMotion(config)
				};
			}
		}
	}

	/// <summary>The values an operation overrides.</summary>
	public class OverridablesEntity : Entity
	{
		private readonly RmOperationEntity operation;

		public OverridablesEntity(RmOperationEntity operation)
		{
			this.operation = operation;
			operation.Overrides = this;
		}

		public MotionSettings MotionConfig { get; set; } = new MotionSettings();

		public bool IsValid => MotionConfig?.MotionTypeObject != null;

		internal override void WriteTo(XElement project)
		{
			XElement op = MotionXml.Child(project, "Operation", operation.Id);
			op.Element("Overrides")?.Remove();
			op.Add(new XElement("Overrides",
				MotionXml.Write("MotionConfig", MotionConfig.Brand, MotionConfig.IsOverride, MotionConfig.MotionTypeObject)));
		}
	}
}
