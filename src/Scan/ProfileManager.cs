using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace BelteZa.Scan
{
	/// <summary>
	/// Keeps the profiles in an XML file, by default %APPDATA%/BelteZa/profiles.xml, and loads
	/// them from it when created.
	/// </summary>
	public class ProfileManager : IProfileManager
	{
		private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<ExtendedScanSettings>));
		private readonly string path;

		public ProfileManager(string path = null)
		{
			this.path = path ?? DefaultPath;
			Profiles = new List<ExtendedScanSettings>();
			// A missing or empty file holds no profiles.
			if (File.Exists(this.path) && new FileInfo(this.path).Length > 0)
			{
				using (FileStream stream = File.OpenRead(this.path))
				{
					Profiles = (List<ExtendedScanSettings>)serializer.Deserialize(stream);
				}
			}
		}

		public static string DefaultPath
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BelteZa", "profiles.xml"); }
		}

		public List<ExtendedScanSettings> Profiles { get; private set; }

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			using (FileStream stream = File.Create(path))
			{
				serializer.Serialize(stream, Profiles);
			}
		}
	}
}
