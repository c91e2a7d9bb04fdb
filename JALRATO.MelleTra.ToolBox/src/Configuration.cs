using System;
using System.IO;
using System.Xml;

namespace JALRATO.MelleTra.ToolBox
{
	/// <summary>
	/// The user's settings, by section and key, kept in a per-user XML file so they survive a restart.
	/// </summary>
	public class Configuration
	{
		private static Configuration instance;
		private readonly string fileName;
		private readonly XmlDocument document = new XmlDocument();

		/// <summary>
		/// Opens the settings kept in the given file (created on the first Set)
		/// </summary>
		public Configuration(string fileName)
		{
			this.fileName = fileName;
			if (File.Exists(fileName))
				document.Load(fileName);
			else
				document.AppendChild(document.CreateElement("configuration"));
		}

		/// <summary>
		/// Returns the settings of the current user
		/// </summary>
		public static Configuration GetInstance()
		{
			if (instance == null)
			{
				string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "JALRATO.MelleTra");
				instance = new Configuration(Path.Combine(folder, "Configuration.xml"));
			}
			return instance;
		}

		/// <summary>
		/// Returns the value of a key, or the default value when it was never set
		/// </summary>
		public string Get(string section, string key, string defaultValue)
		{
			XmlElement entry = FindEntry(section, key);
			return entry == null ? defaultValue : entry.GetAttribute("value");
		}

		/// <summary>
		/// Sets the value of a key and saves the file
		/// </summary>
		public void Set(string section, string key, string value)
		{
			XmlElement entry = FindEntry(section, key);
			if (entry == null)
			{
				XmlElement sectionNode = (XmlElement)document.DocumentElement.SelectSingleNode("section[@name=" + Quote(section) + "]");
				if (sectionNode == null)
				{
					sectionNode = document.CreateElement("section");
					sectionNode.SetAttribute("name", section);
					document.DocumentElement.AppendChild(sectionNode);
				}
				entry = document.CreateElement("entry");
				entry.SetAttribute("key", key);
				sectionNode.AppendChild(entry);
			}
			entry.SetAttribute("value", value);
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
			document.Save(fileName);
		}

		private XmlElement FindEntry(string section, string key)
		{
			return (XmlElement)document.DocumentElement.SelectSingleNode(
				"section[@name=" + Quote(section) + "]/entry[@key=" + Quote(key) + "]");
		}

		private static string Quote(string text)
		{
			return text.Contains("'") ? "\"" + text + "\"" : "'" + text + "'";
		}
	}
}
