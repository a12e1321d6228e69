// Stand-in for the GarteTo Reporting converter of old (1.x) templates. An old template is the same
// element tree without type names, ids or version: <Document Name="…"><DataSources><Item Name="…"/>
// </DataSources></Document>. The converter names each element's type from the property (or, for an
// <Item>, the collection's item) that it fills, numbers the elements and marks the root version 2.
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Designer
{
	public static class DocumentConverter
	{
		/// <summary>Reads the old template from <paramref name="from"/> and writes the 2.x one to
		/// <paramref name="to"/>, which stays open.</summary>
		public static void Convert(Stream from, Stream to)
		{
			XmlDocument document = new XmlDocument();
			document.Load(from);
			int id = 0;
			Mark(document.DocumentElement, typeof(Document), ref id);
			document.DocumentElement.SetAttribute("version", "2");
			using (XmlWriter writer = XmlWriter.Create(to, new XmlWriterSettings { CloseOutput = false }))
				document.Save(writer);
		}

		static void Mark(XmlElement element, Type type, ref int id)
		{
			element.SetAttribute("type", type.FullName);
			element.SetAttribute("id", (++id).ToString(CultureInfo.InvariantCulture));
			foreach (XmlNode node in element.ChildNodes)
			{
				XmlElement child = node as XmlElement;
				PropertyInfo property = child == null ? null : child.Name == "Item" && typeof(IList).IsAssignableFrom(type)
					? type.GetProperty("Item", new Type[] { typeof(int) }) : type.GetProperty(child.Name);
				if (property != null)
					Mark(child, property.PropertyType, ref id);
			}
		}
	}
}
