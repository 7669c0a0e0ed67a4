using System;
using System.IO;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Lists the log files the library writes (DataFolder\Logs, one file a day) and shows the
    /// selected one.
    /// </summary>
    public partial class ViewFileLogForm : BaseForm
    {
        public ViewFileLogForm()
        {
            InitializeComponent();
        }

        private string LogFolder
        {
            get { return Path.Combine(SdLib.Instance.DataFolder, "Logs"); }
        }

        private void ViewFileLogForm_Load(object sender, EventArgs e)
        {
            if (!Directory.Exists(LogFolder))
                return;

            // The file names carry the date, so the newest comes first.
            string[] vFiles = Directory.GetFiles(LogFolder, "*.log");
            Array.Sort(vFiles, StringComparer.OrdinalIgnoreCase);
            Array.Reverse(vFiles);
            foreach (string vFile in vFiles)
                lstFiles.Items.Add(Path.GetFileName(vFile));

            if (lstFiles.Items.Count > 0)
                lstFiles.SelectedIndex = 0;
        }

        private void lstFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstFiles.SelectedItem == null)
            {
                edtLog.Text = "";
                return;
            }

            // The library may be writing to the file at the same time.
            try
            {
                using (FileStream vStream = new FileStream(Path.Combine(LogFolder, lstFiles.SelectedItem.ToString()), FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (StreamReader vReader = new StreamReader(vStream))
                {
                    edtLog.Text = vReader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                edtLog.Text = ex.Message;
            }
        }
    }
}
