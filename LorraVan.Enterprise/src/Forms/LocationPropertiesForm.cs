/*
 * Fills two text boxes from the location, and lets the folder be picked from a dialog that opens
 * on the current text. On OK, both trimmed fields must be non-blank and the folder must be created
 * or already exist; only then are the values written back. Any failure leaves the location
 * unchanged and the dialog open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Edits the name and the folder of a location. The location is changed only on OK; the
    /// caller adds or saves it.
    /// </summary>
    public partial class LocationPropertiesForm : BaseForm
    {
        private Location _location = null;

        /// <summary>
        /// aLocation must not be null, since its Name and Reference are read at once.
        /// </summary>
        public LocationPropertiesForm(Location aLocation)
        {
            InitializeComponent();
            _location = aLocation;
            edtName.Text = aLocation.Name;
            edtPath.Text = aLocation.Reference;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog vDialog = new FolderBrowserDialog())
            {
                vDialog.Description = "Select the folder that holds the location's requests.";
                vDialog.SelectedPath = edtPath.Text;
                // If the dialog is cancelled, the path box keeps its earlier text.
                if (vDialog.ShowDialog(this) == DialogResult.OK)
                    edtPath.Text = vDialog.SelectedPath;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(edtName.Text.Trim()))
            {
                Controller.Instance.ShowErrorMessage("Please enter a name for the location.", this);
                edtName.Focus();
                return;
            }
            if (String.IsNullOrEmpty(edtPath.Text.Trim()))
            {
                Controller.Instance.ShowErrorMessage("Please select the folder of the location.", this);
                edtPath.Focus();
                return;
            }

            // A location is only usable (Valid) while its folder exists.
            try
            {
                // No exception is raised when the folder already exists; an invalid or
                // inaccessible path throws.
                Directory.CreateDirectory(edtPath.Text.Trim());
            }
            catch (Exception ex)
            {
                Controller.Instance.ShowErrorMessage(ex.Message, this);
                return;
            }

            _location.Name = edtName.Text.Trim();
            _location.Reference = edtPath.Text.Trim();
            // Setting DialogResult closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
