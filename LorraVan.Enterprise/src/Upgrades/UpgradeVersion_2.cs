/*
 * Upgrade to version 2: rewrites the live and test web service hosts in the encrypted options
 * file, then records version 2 and saves. Being critical, a failure here makes the controller stop
 * before later upgrades.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LorraVan.SDLib;
using System.Security.Cryptography;
using LorraVan.Enterprise.Forms;

namespace LorraVan.Enterprise.Upgrades
{
	// Renaming the online webservice hosts
	class UpgradeVersion_2 : IUpgradeVersion
	{
		#region IUpgradeVersion Members

		public int Version
		{
			get
			{
				return 2;
			}
		}

		public bool IsCritical
		{
			get
			{
				return true;
			}
		}

		public void Execute()
		{
			// update from xml 
			string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			string folder = Path.Combine(path, Path.Combine("LorraVan", "Data"));
			string file = Path.Combine(folder, "lorravan.dat");

			//load and read options
			SdLib lib = new SdLib();
			string xml = lib.LoadFromEncryptedFile(file);
			LorraVan.Enterprise.Options options = (LorraVan.Enterprise.Options) lib.DeserializeFromXml(xml, typeof(Options));

			//change setting
			options.OnlineSettings.WebService.Uri = options.OnlineSettings.WebService.Uri.ToLower().Replace("oldco", "newco"); 
			options.TestOnlineSettings.WebService.Uri = options.TestOnlineSettings.WebService.Uri.ToLower().Replace("oldco", "newco"); 

			//update version
			options.Version = Version;

			//save
			xml = lib.SerializeToXml(options, typeof(Options));
			lib.SaveToEncryptedFile(file, xml);
		}


		#endregion
	}
}
