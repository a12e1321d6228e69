// Stand-in for the GarteTo Framework's localization: the current language's text for a section and
// key, else the default text the caller gives. A localization file is plain XML:
//   <Localization Description="Deutsch">
//     <Item Section="Reporting.Designer.ReportDesigner" Key="…" Text="…" />
//   </Localization>
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace GarteTo.Framework.Localization
{
	public interface ILanguage
	{
		string GetString(string section, string key, string defaultValue);
	}

	public class Language : ILanguage
	{
		static readonly Language defaultLanguage = new Language();
		static ILanguage currentLanguage = defaultLanguage;
		readonly List<LocalizationFile> files = new List<LocalizationFile>();

		/// <summary>The built-in texts: every lookup gives the caller's default.</summary>
		public static Language DefaultLanguage
		{
			get { return defaultLanguage; }
		}

		public static ILanguage CurrentLanguage
		{
			get { return currentLanguage; }
			set { currentLanguage = value ?? defaultLanguage; }
		}

		public void AddLocalizationFile(LocalizationFile file)
		{
			files.Add(file);
		}

		public string GetString(string section, string key, string defaultValue)
		{
			string text;
			foreach (LocalizationFile file in files)
				if (file.Texts.TryGetValue(section + "\n" + key, out text))
					return text;
			return defaultValue;
		}
	}

	public class LocalizationFile
	{
		internal readonly Dictionary<string, string> Texts = new Dictionary<string, string>();

		public string Description { get; set; }

		public void Read(Stream stream)
		{
			XmlDocument document = new XmlDocument();
			document.Load(stream);
			Description = document.DocumentElement.GetAttribute("Description");
			foreach (XmlElement item in document.DocumentElement.SelectNodes("Item"))
				Texts[item.GetAttribute("Section") + "\n" + item.GetAttribute("Key")] = item.GetAttribute("Text");
		}
	}
}
