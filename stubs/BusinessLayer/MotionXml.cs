// Part of the stand-in of the host program: how the project file holds motion settings.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Raltevio.Core.Database.Types;

namespace Raltevio.BusinessLayer
{
	internal static class MotionXml
	{
		/// <summary>The child element of that name and Id, added where missing.</summary>
		internal static XElement Child(XElement parent, string name, short id)
		{
			XElement child = parent.Elements(name).FirstOrDefault(e => (short)e.Attribute("Id") == id);
			if (child == null)
			{
				child = new XElement(name, new XAttribute("Id", id));
				parent.Add(child);
			}
			return child;
		}

		internal static XElement Write(string name, RobotBrandType brand, bool? isOverride, object motion)
		{
			var element = new XElement(name, new XAttribute("Brand", brand));
			if (isOverride.HasValue)
			{
				element.Add(new XAttribute("IsOverride", isOverride.Value));
			}
			if (motion != null)
			{
				element.Add(ToXml(motion.GetType().Name, motion));
			}
			return element;
		}

		internal static RobotBrandType ReadBrand(XElement element)
		{
			return (RobotBrandType)Enum.Parse(typeof(RobotBrandType), (string)element.Attribute("Brand"));
		}

		internal static object ReadMotion(XElement element)
		{
			XElement motion = element.Elements().FirstOrDefault();
			return motion == null
				? null
				: FromXml(motion, typeof(MotionXml).Assembly.GetType("Raltevio.Core.BusinessObjects." + motion.Name.LocalName, true));
		}

		// Enum values are written by name, or by number where a list position has no named member.
		private static XElement ToXml(string name, object value)
		{
			var element = new XElement(name);
			foreach (var property in value.GetType().GetProperties())
			{
				object member = property.GetValue(value);
				element.Add(IsPlain(property.PropertyType)
					? new XElement(property.Name, Convert.ToString(member, CultureInfo.InvariantCulture))
					: ToXml(property.Name, member));
			}
			return element;
		}

		private static object FromXml(XElement element, Type type)
		{
			object value = Activator.CreateInstance(type);
			foreach (var property in type.GetProperties())
			{
				XElement member = element.Element(property.Name);
				if (member != null)
				{
					property.SetValue(value, !IsPlain(property.PropertyType) ? FromXml(member, property.PropertyType)
						: property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, member.Value)
						: Convert.ChangeType(member.Value, property.PropertyType, CultureInfo.InvariantCulture));
				}
			}
			return value;
		}

		private static bool IsPlain(Type type)
		{
			return type.IsPrimitive || type.IsEnum || type == typeof(decimal) || type == typeof(string);
		}
	}
}
