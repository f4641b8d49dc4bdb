using BelteZa.Scan;
using System;
using System.IO;
using System.Xml.Serialization;

namespace BelteZa.Config
{
	/// <summary>
	/// The program's configuration, as stored in appsettings.xml.
	/// </summary>
	public class AppConfig
	{
		/// <summary>
		/// The settings a new profile starts from; null for a fresh profile.
		/// </summary>
		public ExtendedScanSettings DefaultProfileSettings { get; set; }
	}

	/// <summary>
	/// Reads the configuration from an XML file, by default appsettings.xml beside the program.
	/// </summary>
	public class AppConfigManager
	{
		private static readonly XmlSerializer serializer = new XmlSerializer(typeof(AppConfig));
		private readonly string path;

		public AppConfigManager(string path = null)
		{
			this.path = path ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appsettings.xml");
		}

		/// <summary>
		/// Read on each use, so each new profile gets its own copy of the defaults.
		/// </summary>
		public AppConfig Config
		{
			get
			{
				if (!File.Exists(path))
					return new AppConfig();
				using (FileStream stream = File.OpenRead(path))
				{
					return (AppConfig)serializer.Deserialize(stream);
				}
			}
		}
	}
}
