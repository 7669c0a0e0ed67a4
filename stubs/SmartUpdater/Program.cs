// Stand-in for the updater program (SmartUpdater.exe) that LorraVan Enterprise starts from its own folder with
// "/checknow -url <url>" (Help > Check for Updates) or "/silent -url <url>" (after login). The real updater cannot be
// had; this one reads the update information file the service serves at <url> (stubs/Service/update.xml), compares its
// LatestVersion with the version of LorraVan.Enterprise.exe beside it and says whether an update exists. It installs
// nothing. With /silent it speaks only when an update exists. The answer goes to a message box and to standard output.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace LorraVan.SmartUpdater
{
    public static class Program
    {
        private const string Caption = "LorraVan Updates";
        private const string ProgramFile = "LorraVan.Enterprise.exe";

        [STAThread]
        public static int Main(string[] aArgs)
        {
            bool vSilent = Array.IndexOf(aArgs, "/silent") >= 0;
            int vUrlIndex = Array.IndexOf(aArgs, "-url");
            string vUrl = (vUrlIndex >= 0 && vUrlIndex + 1 < aArgs.Length) ? aArgs[vUrlIndex + 1] : "";
            try
            {
                if (string.IsNullOrEmpty(vUrl))
                    throw new Exception("No update address is known. Log in online first.");

                XmlDocument vInfo = new XmlDocument();
                using (WebClient vClient = new WebClient())
                {
                    vInfo.LoadXml(vClient.DownloadString(vUrl));
                }
                XmlNode vProduct = vInfo.SelectSingleNode("/Updates/Product");
                if (vProduct == null || vProduct.SelectSingleNode("LatestVersion") == null)
                    throw new Exception("The update information at " + vUrl + " names no version.");
                Version vLatest = new Version(vProduct.SelectSingleNode("LatestVersion").InnerText.Trim());
                XmlNode vNotes = vProduct.SelectSingleNode("Notes");

                Version vInstalled = InstalledVersion();
                if (vInstalled == null || vLatest > vInstalled)
                {
                    Say(string.Format("LorraVan Enterprise {0} is available (installed: {1}).{2}", vLatest,
                        vInstalled == null ? "unknown" : vInstalled.ToString(),
                        vNotes == null ? "" : Environment.NewLine + vNotes.InnerText), MessageBoxIcon.Information);
                    return 2;
                }
                if (!vSilent)
                    Say(string.Format("LorraVan Enterprise {0} is up to date. No update is available.", vInstalled), MessageBoxIcon.Information);
                return 0;
            }
            catch (Exception ex)
            {
                if (!vSilent)
                    Say("The check for updates failed: " + ex.Message, MessageBoxIcon.Error);
                else
                    Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        /// <summary>
        /// Version of the program beside this updater; null when it is not there
        /// </summary>
        private static Version InstalledVersion()
        {
            string vFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ProgramFile);
            if (!File.Exists(vFile))
                return null;
            return AssemblyName.GetAssemblyName(vFile).Version;
        }

        private static void Say(string aText, MessageBoxIcon aIcon)
        {
            Console.WriteLine(aText);
            MessageBox.Show(aText, Caption, MessageBoxButtons.OK, aIcon);
        }
    }
}
