using System;
using System.Windows.Forms;
using LorraVan.Enterprise.Upgrades;
using LorraVan.Common;
using LorraVan.Data;
using LorraVan.Components;
using LorraVan.SDLib;
using LorraVan.Utils;
using LorraVan.Models;
using LorraVan.Controls;

namespace LorraVan.Enterprise {
    static class Program {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            // INITIALIZE APPLICATION
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Set before the controller runs so every tool strip drawn through the manager
            // renderer gets this look.
            ToolStripManager.Renderer = new Office2007Renderer();
            // Run the controller
            Controller.Instance.Run();
        }

    }

}
