// Stand-in for the fingerprint scanner (AFIS) updater (AFISwitchUpdater.exe) that LorraVan Enterprise starts from its
// own folder with "/checknow -url <url>" or "/silent -url <url>". The real updater and scanner software cannot be had;
// this one only says that there is nothing to update (message box and standard output; nothing with /silent).
using System;
using System.Windows.Forms;

namespace LorraVan.AFISwitchUpdater
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] aArgs)
        {
            if (Array.IndexOf(aArgs, "/silent") >= 0)
                return 0;
            string vText = "The fingerprint scanner software is up to date. There is nothing to update.";
            Console.WriteLine(vText);
            MessageBox.Show(vText, "LorraVan AFIS Updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return 0;
        }
    }
}
