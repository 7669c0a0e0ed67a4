/*
 * Applies pending data upgrades: it reads the stored options version, finds every class in the
 * executing assembly that implements IUpgradeVersion, and runs those with a higher version in
 * ascending order. Each upgrade loads and saves the options file itself.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using LorraVan.SDLib;
using LorraVan.Enterprise.Forms;

namespace LorraVan.Enterprise.Upgrades
{
	class UpgradeController
	{
		public bool DoUpgrades()
		{
			//get attributes
			string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string folder = Path.Combine(path, Path.Combine("LorraVan", "Data"));
			string file = Path.Combine(folder, "lorravan.dat");

			//loadand read options
			SdLib lib = new SdLib();
			string xml = lib.LoadFromEncryptedFile(file);
			Options options = (Options) lib.DeserializeFromXml(xml, typeof(Options)); 

			//get the next versions that we want to install to
			int currentVersion = options.Version;

			//find available versions
			SortedList<int, IUpgradeVersion> availableVersions = new SortedList<int, IUpgradeVersion>();
			Type[] types = Assembly.GetExecutingAssembly().GetTypes();
			foreach (Type type in types)
			{
				if (type.IsClass && typeof(IUpgradeVersion).IsAssignableFrom(type))
				{
					IUpgradeVersion v = Activator.CreateInstance(type) as IUpgradeVersion;

					// SortedList is keyed by version, so two upgrades with the same version number
					// would make Add throw.
					if (v.Version > currentVersion)
						availableVersions.Add(v.Version, v);
				}
			}

			//sort thru and install in order
			foreach(KeyValuePair<int, IUpgradeVersion> v in availableVersions)
			{
				try
				{
					v.Value.Execute();
				}
				catch (Exception ex)
				{
					// A failed upgrade is reported; only a critical one stops the run and returns
					// false, otherwise later versions still execute.
					MessageForm.ShowDialog(ex);

					if (v.Value.IsCritical)
						return false;
				}
			}

			//a ok
			return true;
		}
	}
}
