using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Attaches documents to, and removes documents from, one prerequisite group. Only the
    /// group's DocumentList is changed: a new document carries the file to add (FileName), a
    /// stored document that is removed is flagged Deleted. The Controller stores both once the
    /// prerequisites are accepted.
    /// </summary>
    public partial class PrerequisiteDocumentForm : BaseForm
    {
        private PrerequisiteGroup _group = null;
        private bool _readOnly = false;

        /// <summary>
        /// Names of the documents the request already holds for the group.
        /// </summary>
        private List<string> _storedDocuments = null;

        public PrerequisiteDocumentForm(Request aRequest, PrerequisiteGroupList aPrerequisiteGroupList, PrerequisiteGroup aGroup)
        {
            InitializeComponent();
            _group = aGroup;

            _storedDocuments = SdLib.Instance.GetPrerequisiteGroupDocuments(aRequest, aGroup);

            // The same rule as the prerequisite dialog: only requests not yet sent may change.
            _readOnly = aRequest.Locked ||
                (
                    (aRequest.TransmitStatus != TransmitStatus.Ready) &&
                    (aRequest.TransmitStatus != TransmitStatus.Unsent)
                );
        }

        #region Private methods
        /// <summary>
        /// Lists the documents that are not flagged deleted.
        /// </summary>
        private void RefreshListView()
        {
            List<PrerequisiteDocument> vDocuments = new List<PrerequisiteDocument>();
            foreach (PrerequisiteDocument vDocument in _group.DocumentList)
            {
                if (!vDocument.Deleted)
                    vDocuments.Add(vDocument);
            }
            lvDocuments.SetObjects(vDocuments);
            UpdateControls();
        }

        private void UpdateControls()
        {
            btnAdd.Enabled = !_readOnly;
            btnRemove.Enabled = !_readOnly && lvDocuments.SelectedItems.Count > 0;
        }

        private string FileNameToString(object aValue)
        {
            string vFileName = aValue as string;
            return string.IsNullOrEmpty(vFileName) ? "Attached" : vFileName;
        }

        /// <summary>
        /// Adds the file under its name. A document of the same name gets the new file (and is no
        /// longer deleted), so one name is stored once.
        /// </summary>
        private void AddDocument(string aFileName)
        {
            string vName = Path.GetFileName(aFileName);
            foreach (PrerequisiteDocument vDocument in _group.DocumentList)
            {
                if (string.Equals(vDocument.DocumentName, vName, StringComparison.CurrentCultureIgnoreCase))
                {
                    vDocument.FileName = aFileName;
                    vDocument.Deleted = false;
                    return;
                }
            }

            PrerequisiteDocument vNew = new PrerequisiteDocument();
            vNew.DocumentName = vName;
            vNew.FileName = aFileName;
            _group.DocumentList.Add(vNew);
        }

        /// <summary>
        /// A stored document is flagged deleted (and loses a new file picked for it); a document
        /// added in this dialog is simply dropped.
        /// </summary>
        private void RemoveDocument(PrerequisiteDocument aDocument)
        {
            if (_storedDocuments.Exists(c => string.Equals(c, aDocument.DocumentName, StringComparison.CurrentCultureIgnoreCase)))
            {
                aDocument.FileName = string.Empty;
                aDocument.Deleted = true;
            }
            else
            {
                _group.DocumentList.Remove(aDocument);
            }
        }
        #endregion

        #region Form Events
        private void PrerequisiteDocumentForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            lblHeader.Text = _group.Description;
            colFileName.AspectToStringConverter = this.FileNameToString;
            RefreshListView();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dlgOpenFile.ShowDialog(this) != DialogResult.OK)
                return;

            foreach (string vFileName in dlgOpenFile.FileNames)
                AddDocument(vFileName);
            RefreshListView();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem vItem in lvDocuments.SelectedItems)
                RemoveDocument((vItem as OLVListItem).RowObject as PrerequisiteDocument);
            RefreshListView();
        }

        private void lvDocuments_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
