/*
 * Upgrade to version 4: overwrites the live and test web service connection settings in the
 * encrypted options file with fixed values, sets version 4 and saves. It is critical, so a failure
 * stops the upgrade run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LorraVan.SDLib;
using System.Security.Cryptography;
using LorraVan.Enterprise.Forms;

namespace LorraVan.Enterprise.Upgrades
{
	// Changing online update webservice
	class Upgrade_4 : IUpgradeVersion
	{
		#region IUpgradeVersion Members

		public int Version
		{
			get
			{
				return 4;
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
			options.OnlineSettings.WebService.Secure = true; 
			options.OnlineSettings.WebService.Port = 80; 
			options.OnlineSettings.WebService.Uri = "www.newco.example"; 
			options.OnlineSettings.WebService.Suffix = "/Secure/Services/epcvRequest/epcvRequest.asmx"; 
			
			// Test differs from live only in being unsecured and in its suffix; both use port 80
			// and the same host.
			options.TestOnlineSettings.WebService.Secure = false;  
			options.TestOnlineSettings.WebService.Port = 80; 
			options.TestOnlineSettings.WebService.Uri = "www.newco.example"; 
			options.TestOnlineSettings.WebService.Suffix = "/TestServices/epcvRequest/epcvRequest.asmx"; 

			//update version
			options.Version = Version;

			//save
			xml = lib.SerializeToXml(options, typeof(Options));
			lib.SaveToEncryptedFile(file, xml);
		}


		#endregion
	}
}
