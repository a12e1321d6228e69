// Stand-in for the GarteTo Framework's XML serializer (the format of the chart, instrument, cube and
// report streams). An object is an element named after its property (the root: "root") with
// "type" (full type name) and "id"; scalar properties are attributes written and read through their
// TypeConverters in the invariant culture; a property whose type reads no text holds the id of an
// object written elsewhere in the stream (also later in it). A collection holds <Item> children; a
// boxed scalar is <Name type="System.Double" value="…"/>; an image is base64 PNG text. Attributes
// and elements that name no member are skipped. Type names resolve under their namespace; a name
// whose first segment is neither GarteTo nor System (older or misspelt) resolves under "GarteTo.".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace GarteTo.Framework.Serialization
{
	public static class XSerializationManager
	{
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

		public static object Read(string path)
		{
			using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
				return Read(stream);
		}

		/// <summary>Reads from the stream's position; the encoding comes from a byte order mark, else
		/// UTF-16 when the second byte is 0, else UTF-8 (the declaration may name another).</summary>
		public static object Read(Stream stream)
		{
			MemoryStream bytes = new MemoryStream();
			stream.CopyTo(bytes);
			byte[] b = bytes.ToArray();
			Encoding encoding = b.Length > 1 && b[1] == 0 && b[0] != 0xFF ? Encoding.Unicode : Encoding.UTF8;
			return Read(new StreamReader(new MemoryStream(b), encoding, true));
		}

		public static object Read(TextReader reader)
		{
			XmlDocument document = new XmlDocument();
			document.Load(new XmlTextReader(reader) { XmlResolver = null, DtdProcessing = DtdProcessing.Ignore });
			return new Reader().ReadRoot(document.DocumentElement);
		}

		public static void Write(string path, object value)
		{
			using (FileStream stream = new FileStream(path, FileMode.Create))
				Write(stream, value);
		}

		public static void Write(Stream stream, object value)
		{
			using (XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false), CloseOutput = false }))
				new Writer().Write(value).Save(writer);
		}

		/// <summary>Writes text whose declaration names the writer's encoding (UTF-16 for a StringWriter).</summary>
		public static void Write(TextWriter textWriter, object value)
		{
			using (XmlWriter writer = XmlWriter.Create(textWriter, new XmlWriterSettings { CloseOutput = false }))
				new Writer().Write(value).Save(writer);
		}

		/// <summary>A deep copy made by writing the object and reading it back.</summary>
		public static object Clone(object value)
		{
			return value == null ? null : new Reader().ReadRoot(new Writer().Write(value).DocumentElement);
		}

		public static Type ResolveType(string name)
		{
			lock (types)
			{
				Type type;
				if (!types.TryGetValue(name, out type))
				{
					int dot = name.IndexOf('.');
					string first = dot < 0 ? name : name.Substring(0, dot);
					type = FindType(name);
					if (type == null && dot > 0 && first != "GarteTo" && first != "System")
						type = FindType("GarteTo" + name.Substring(dot));
					types[name] = type;
				}
				return type;
			}
		}

		static Type FindType(string name)
		{
			Type type = Type.GetType(name) ?? typeof(Bitmap).Assembly.GetType(name);
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
				if (type == null)
					type = assembly.GetType(name);
			// An assembly is named after its namespace: load the longest prefix that exists.
			for (int end = name.LastIndexOf('.'); type == null && end > 0; end = name.LastIndexOf('.', end - 1))
			{
				try { type = Assembly.Load(name.Substring(0, end)).GetType(name); }
				catch (IOException) { }
			}
			return type;
		}

		internal static PropertyInfo FindProperty(Type type, string name)
		{
			for (Type t = type; t != null; t = t.BaseType)
			{
				PropertyInfo property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (property != null && property.GetIndexParameters().Length == 0)
					return property;
			}
			return null;
		}

		/// <summary>The converter when the type is written as text, else null.</summary>
		internal static TypeConverter TextConverter(Type type)
		{
			if (type == typeof(object))
				return null;
			TypeConverter converter = TypeDescriptor.GetConverter(type);
			return converter.CanConvertFrom(typeof(string)) && converter.CanConvertTo(typeof(string)) ? converter : null;
		}

		class Reader
		{
			readonly Dictionary<string, object> ids = new Dictionary<string, object>();
			readonly List<KeyValuePair<object, KeyValuePair<PropertyInfo, string>>> references = new List<KeyValuePair<object, KeyValuePair<PropertyInfo, string>>>();

			public object ReadRoot(XmlElement element)
			{
				Type type = ResolveType(element.GetAttribute("type"));
				if (type == null)
					throw new XmlException("Unknown type '" + element.GetAttribute("type") + "' of the root element.");
				object root = Create(element, type);
				foreach (KeyValuePair<object, KeyValuePair<PropertyInfo, string>> reference in references)
				{
					object target;
					if (ids.TryGetValue(reference.Value.Value, out target) && reference.Value.Key.PropertyType.IsInstanceOfType(target))
						reference.Value.Key.SetValue(reference.Key, target, null);
				}
				return root;
			}

			/// <summary>A new object of the element's type (else the declared one); null when neither can be made.</summary>
			object Create(XmlElement element, Type declared)
			{
				Type type = element.HasAttribute("type") ? ResolveType(element.GetAttribute("type")) : declared;
				if (type == null || !declared.IsAssignableFrom(type))
					type = declared;
				if (element.HasAttribute("value"))
				{
					TypeConverter converter = TextConverter(type);
					return converter == null ? element.GetAttribute("value") : converter.ConvertFromInvariantString(element.GetAttribute("value"));
				}
				if (typeof(Image).IsAssignableFrom(type))
				{
					// An image whose data can't be read (broken in the stream) is left out, as missing art.
					try
					{
						using (Image image = Image.FromStream(new MemoryStream(Convert.FromBase64String(element.InnerText))))
							return new Bitmap(image);
					}
					catch (Exception) { return null; }
				}
				if (type.IsAbstract || type.IsInterface || (!type.IsValueType && type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null) == null))
					return null;
				object value = Activator.CreateInstance(type, true);
				Populate(value, element);
				return value;
			}

			void Populate(object value, XmlElement element)
			{
				if (element.HasAttribute("id"))
					ids[element.GetAttribute("id")] = value;
				Type type = value.GetType();
				foreach (XmlAttribute attribute in element.Attributes)
				{
					PropertyInfo property = attribute.Name == "type" || attribute.Name == "id" ? null : FindProperty(type, attribute.Name);
					if (property == null || !property.CanWrite)
						continue;
					TypeConverter converter = TextConverter(property.PropertyType);
					if (property.PropertyType == typeof(string))
						property.SetValue(value, attribute.Value, null);
					else if (converter != null)
					{
						try { property.SetValue(value, converter.ConvertFromInvariantString(attribute.Value), null); }
						catch (Exception e) { throw new XmlException(type.Name + "." + attribute.Name + " cannot take \"" + attribute.Value + "\": " + e.Message, e); }
					}
					else
						references.Add(new KeyValuePair<object, KeyValuePair<PropertyInfo, string>>(value, new KeyValuePair<PropertyInfo, string>(property, attribute.Value)));
				}
				IList list = value as IList;
				if (list != null && !list.IsFixedSize)
					list.Clear();
				foreach (XmlNode node in element.ChildNodes)
				{
					XmlElement child = node as XmlElement;
					if (child == null)
						continue;
					if (child.Name == "Item" && list != null && !list.IsFixedSize)
					{
						object item = Create(child, typeof(object));
						if (item != null)
							list.Add(item);
						continue;
					}
					PropertyInfo property = FindProperty(type, child.Name);
					if (property == null || !property.CanRead)
						continue;
					object current = property.GetValue(value, null);
					if (current != null && (!property.CanWrite || (current is IList && current.GetType() == ResolveType(child.GetAttribute("type")))))
						Populate(current, child);
					else if (property.CanWrite)
					{
						object created = Create(child, property.PropertyType);
						if (created != null)
							property.SetValue(value, created, null);
					}
				}
			}
		}

		class Writer
		{
			readonly XmlDocument document = new XmlDocument();
			// Where each object is written in full: (owner, property), or (list, null) for an item.
			readonly Dictionary<object, KeyValuePair<object, PropertyInfo>> places = new Dictionary<object, KeyValuePair<object, PropertyInfo>>(new Identity());
			readonly HashSet<object> strongPlaces = new HashSet<object>(new Identity());
			readonly Dictionary<object, XmlElement> written = new Dictionary<object, XmlElement>(new Identity());
			readonly List<KeyValuePair<XmlAttribute, object>> references = new List<KeyValuePair<XmlAttribute, object>>();

			class Identity : IEqualityComparer<object>
			{
				bool IEqualityComparer<object>.Equals(object x, object y) { return ReferenceEquals(x, y); }
				int IEqualityComparer<object>.GetHashCode(object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
			}

			public XmlDocument Write(object value)
			{
				document.AppendChild(document.CreateXmlDeclaration("1.0", "utf-8", "yes"));
				places[value] = new KeyValuePair<object, PropertyInfo>(null, null);
				strongPlaces.Add(value);
				Walk(value);
				XmlElement root = Element("root", value);
				root.SetAttribute("version", "2");
				document.AppendChild(root);
				foreach (KeyValuePair<XmlAttribute, object> reference in references)
				{
					XmlElement target;
					if (written.TryGetValue(reference.Value, out target))
						reference.Key.Value = target.GetAttribute("id");
					else
						reference.Key.OwnerElement.Attributes.Remove(reference.Key);
				}
				return document;
			}

			static bool IsObject(object value)
			{
				return value != null && !(value is string) && !(value is Image) && TextConverter(value.GetType()) == null;
			}

			static string Text(TypeConverter converter, object value)
			{
				// An enum value that names no member (0 of ContentAlignment) is written as its number.
				return value is string ? (string)value : value is Enum ? value.ToString() : converter.ConvertToInvariantString(value);
			}

			static IEnumerable<PropertyInfo> Properties(Type type)
			{
				foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					DesignerSerializationVisibilityAttribute visibility = (DesignerSerializationVisibilityAttribute)Attribute.GetCustomAttribute(property, typeof(DesignerSerializationVisibilityAttribute));
					if (property.CanRead && property.GetIndexParameters().Length == 0 && (visibility == null || visibility.Visibility != DesignerSerializationVisibility.Hidden)
						&& property.DeclaringType.Namespace != null && !property.DeclaringType.Namespace.StartsWith("System") && FindProperty(type, property.Name).DeclaringType == property.DeclaringType)
						yield return property;
				}
			}

			static object Get(PropertyInfo property, object owner)
			{
				try { return property.GetValue(owner, null); }
				catch (TargetInvocationException) { return null; }
			}

			/// <summary>Walks the graph once: an object is written in full at the first item or
			/// read-only property that holds it, else at the first settable one; any other settable
			/// property holding it writes its id.</summary>
			void Walk(object value)
			{
				foreach (PropertyInfo property in Properties(value.GetType()))
					Place(Get(property, value), value, property, !property.CanWrite);
				if (value is IList)
					foreach (object item in (IList)value)
						Place(item, value, null, true);
			}

			void Place(object child, object owner, PropertyInfo property, bool strong)
			{
				if (!IsObject(child) || child.GetType().IsValueType)
					return;
				KeyValuePair<object, PropertyInfo> place;
				bool seen = places.TryGetValue(child, out place);
				if (!seen || (strong && !strongPlaces.Contains(child)))
				{
					places[child] = new KeyValuePair<object, PropertyInfo>(owner, property);
					if (strong)
						strongPlaces.Add(child);
				}
				if (!seen)
					Walk(child);
			}

			bool IsPlace(object value, object owner, PropertyInfo property)
			{
				KeyValuePair<object, PropertyInfo> place;
				return value.GetType().IsValueType || (places.TryGetValue(value, out place) && ReferenceEquals(place.Key, owner) && (place.Value == null ? property == null : property != null && place.Value.Name == property.Name));
			}

			XmlElement Element(string name, object value)
			{
				XmlElement element = document.CreateElement(name);
				element.SetAttribute("type", value.GetType().FullName);
				element.SetAttribute("id", (written.Count + 1).ToString(CultureInfo.InvariantCulture));
				written[value] = element;
				if (value is Image)
				{
					MemoryStream png = new MemoryStream();
					((Image)value).Save(png, System.Drawing.Imaging.ImageFormat.Png);
					element.InnerText = Convert.ToBase64String(png.ToArray());
					return element;
				}
				if (!IsObject(value))
				{
					element.SetAttribute("value", Text(TextConverter(value.GetType()), value));
					return element;
				}
				foreach (PropertyInfo property in Properties(value.GetType()))
				{
					object child = Get(property, value);
					if (child == null)
						continue;
					TypeConverter converter = TextConverter(property.PropertyType);
					if (property.PropertyType == typeof(string) || (converter != null && !(child is Image)))
					{
						if (property.CanWrite)
							element.SetAttribute(property.Name, Text(converter, child));
					}
					else if (IsObject(child) && !IsPlace(child, value, property))
					{
						if (property.CanWrite)
						{
							element.SetAttribute(property.Name, "");
							references.Add(new KeyValuePair<XmlAttribute, object>(element.GetAttributeNode(property.Name), child));
						}
					}
					else if (property.CanWrite || IsObject(child))
						element.AppendChild(Element(property.Name, child));
				}
				if (value is IList)
					foreach (object item in (IList)value)
						if (item != null && (!IsObject(item) || IsPlace(item, value, null)))
							element.AppendChild(Element("Item", item));
				return element;
			}
		}
	}
}
