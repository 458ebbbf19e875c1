/*
 * Keeps one memory limit in megabytes. It is loaded from MEMORYLIMIT.XML when the object is
 * constructed and written back by Save.
 */
using System;
using System.IO;
using System.Xml;

namespace WELVORO.Configuration
{
	public class MemoryLimit
	{
		public int nMemoryLimitInMB;

		public MemoryLimit()
		{
			Load();
		}

		private void Load()
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			string sXMLPath = Path.Combine(Configuration.sFullConfigurationDir, "MEMORYLIMIT.XML");
			if (!File.Exists(sXMLPath))
			{
				// A missing file leaves the limit at 0.
				return;
			}
			try
			{
				xmlDoc.Load(sXMLPath);
				// The first node must be the root element. A leading XML declaration makes this
				// cast throw, and like any read error it is swallowed, leaving the limit
				// unchanged.
				XmlElement root = (XmlElement)xmlDoc.FirstChild;

				nMemoryLimitInMB = Convert.ToInt32(root.GetAttribute("MemoryLimitInMB"));
			}
			catch (Exception)
			{
			}
		}

		public void Save()
		{
			XmlDocument xmlDoc = new XmlDocument();
			XmlElement root = xmlDoc.CreateElement("Memory");
			xmlDoc.AppendChild(root);

			root.SetAttribute("MemoryLimitInMB", nMemoryLimitInMB.ToString());
			xmlDoc.Save(Path.Combine(Configuration.sFullConfigurationDir, "MEMORYLIMIT.XML"));
		}
	}
}
