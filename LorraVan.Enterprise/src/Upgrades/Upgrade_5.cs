/*
 * Brings stored settings up to version 5: it decrypts the settings file, deserializes it as
 * Options, replaces the live and test web service endpoint settings, stamps the version and writes
 * the file back encrypted in place. The same SdLib instance and path are used for reading and
 * writing.
 */
using LorraVan.SDLib;
using System;
using System.IO;

namespace LorraVan.Enterprise.Upgrades {
    public class Upgrade_5 : IUpgradeVersion {

        /// <summary>
        /// The unique version identifier
        /// </summary>
        public int Version {
            get {
                return 5;
            }
        }

        public bool IsCritical {
            get {
                return true;
            }
        }

        public void Execute() {
            // Nested Path.Combine is used because the two-argument overload joins only two parts,
            // giving ApplicationData\LorraVan\Data.
            string datafolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Path.Combine("LorraVan", "Data"));
            string settingsfile = Path.Combine(datafolder, "lorravan.dat");

            SdLib sdlib = new SdLib();

            string data = sdlib.LoadFromEncryptedFile(settingsfile);

            Options options = (Options) sdlib.DeserializeFromXml(data, typeof(Options));

            options.OnlineSecondarySettings.WebService.Secure = true;
            options.OnlineSecondarySettings.WebService.Port = 80;
            options.OnlineSecondarySettings.WebService.Uri = "www.verification-service.example";
            options.OnlineSecondarySettings.WebService.Suffix = "/Secure/Services/epcvRequest/epcvRequest.asmx";

            options.TestOnlineSecondarySettings.WebService.Secure = false;
            options.TestOnlineSecondarySettings.WebService.Port = 80;
            options.TestOnlineSecondarySettings.WebService.Uri = "www.verification-service.example";
            options.TestOnlineSecondarySettings.WebService.Suffix = "/TestServices/epcvRequest/epcvRequest.asmx" ;

            // Copies 5 from the Version property so the saved settings record this upgrade.
            options.Version = this.Version;

            // Reverses the load steps, serializing and then encrypting, so the file keeps the
            // format it was read in.
            data = sdlib.SerializeToXml(options, typeof(Options));
            sdlib.SaveToEncryptedFile(settingsfile, data);
        }
    }
}
