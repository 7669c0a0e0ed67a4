// Stand-in for a third-party person-directory plug-in (LorraVan.Integration): its setup window,
// which shows the data file the directory reads and lets the user pick another one.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LorraVan.PersonDirectory
{
    /// <summary>
    /// Data file of the person directory. OK is accepted only for a file the directory can read;
    /// the number of persons it holds is shown.
    /// </summary>
    public class PersonDirectorySetupForm : Form
    {
        private Label lblDataFile;
        private TextBox edtDataFile;
        private Button btnBrowse;
        private Label lblPersons;
        private Button btnOK;
        private Button btnCancel;

        public PersonDirectorySetupForm()
        {
            InitializeComponent();
        }

        public string DataFile
        {
            get { return edtDataFile.Text.Trim(); }
            set { edtDataFile.Text = value; }
        }

        private void InitializeComponent()
        {
            this.lblDataFile = new Label();
            this.edtDataFile = new TextBox();
            this.btnBrowse = new Button();
            this.lblPersons = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblDataFile.Text = "Data file:";
            this.lblDataFile.Location = new Point(12, 15);
            this.lblDataFile.AutoSize = true;
            this.edtDataFile.Location = new Point(80, 12);
            this.edtDataFile.Width = 300;
            this.edtDataFile.TextChanged += new EventHandler(edtDataFile_TextChanged);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Location = new Point(386, 10);
            this.btnBrowse.Click += new EventHandler(btnBrowse_Click);
            this.lblPersons.Location = new Point(80, 42);
            this.lblPersons.Size = new Size(380, 20);
            this.btnOK.Text = "OK";
            this.btnOK.Location = new Point(305, 72);
            this.btnOK.Click += new EventHandler(btnOK_Click);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Location = new Point(386, 72);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(474, 108);
            this.Controls.AddRange(new Control[] { lblDataFile, edtDataFile, btnBrowse, lblPersons, btnOK, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Person Directory Setup";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Reads the file and shows how many persons it holds, or why it cannot be read.
        /// Returns whether it could be read.
        /// </summary>
        private bool ShowPersonCount()
        {
            try
            {
                lblPersons.Text = string.Format("{0} persons.", new PersonDirectory(DataFile).Load().Count);
                return true;
            }
            catch (Exception ex)
            {
                lblPersons.Text = ex.Message;
                return false;
            }
        }

        private void edtDataFile_TextChanged(object sender, EventArgs e)
        {
            ShowPersonCount();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog vDialog = new OpenFileDialog())
            {
                vDialog.Filter = "Person directory (*.xml)|*.xml";
                vDialog.FileName = DataFile;
                if (vDialog.ShowDialog(this) == DialogResult.OK)
                    DataFile = vDialog.FileName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (ShowPersonCount())
                DialogResult = DialogResult.OK;
        }
    }
}
