using System;
using System.IO;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Asks for a name and creates the sub-folder of that name in Folder.
    /// </summary>
    public partial class FolderNameForm : BaseForm
    {
        private Folder _folder = null;

        public FolderNameForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The folder the new folder is created in. Null (no folder selected) means the root
        /// folder of the current location.
        /// </summary>
        public Folder Folder
        {
            get { return _folder; }
            set { _folder = value; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string vName = edtName.Text.Trim();
            if ((vName.Length == 0) || (vName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0))
            {
                Controller.Instance.ShowErrorMessage("Please enter a valid folder name.", this);
                edtName.Focus();
                return;
            }

            Folder vParent = _folder;
            if (vParent == null)
                vParent = SdLib.Instance.CurrentLocation.RootFolder;

            try
            {
                vParent.AddFolder(vName);
            }
            catch (Exception ex)
            {
                Controller.Instance.ShowErrorMessage(ex.Message, this);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
