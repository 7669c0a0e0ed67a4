/*
 * Shows one captured fingerprint request as a read-only table of its fields beside the print's
 * image. The constructor stores the request, and on Load the header gets the person's names,
 * LoadProperties adds one table row per field and LoadImage fetches the image bytes through SdLib
 * and draws them. AfisType is read only while the table is built, so it must be set before the
 * form loads. Nothing is fetched in design mode.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Shows the data a fingerprint was captured with, and its image.
    /// </summary>
    public partial class CaptureFingerForm : BaseForm
    {
        /// <summary>
        /// Supplied by the constructor and first read in Load; the header line there dereferences
        /// it.
        /// </summary>
        private FingerRequest _fingerRequest = null;
        private string _afisType = null;

        public CaptureFingerForm(FingerRequest aFingerRequest)
        {
            InitializeComponent();
            _fingerRequest = aFingerRequest;
        }

        /// <summary>
        /// The AFIS input type of the user (SdLib.GetAfisInput), shown with the properties.
        /// </summary>
        public string AfisType
        {
            get { return _afisType; }
            set { _afisType = value; }
        }

        #region Private methods
        /// <summary>
        /// Adds a caption and its read-only value as the next row of the table.
        /// </summary>
        private void AddRow(string aCaption, string aValue)
        {
            // The designer starts the table with RowCount 0, so each call appends: the first call
            // fills row 0 and sets RowCount to 1, the next fills row 1, and rows appear in call
            // order.
            int vRow = tblProperties.RowCount;
            tblProperties.RowCount = vRow + 1;
            // AutoSize rows take the height of their label or text box; captions sit in the fixed
            // 140-pixel first column.
            tblProperties.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            Label vLabel = new Label();
            vLabel.Text = aCaption;
            vLabel.AutoSize = true;
            vLabel.Font = new Font(Font, FontStyle.Bold);
            vLabel.Anchor = AnchorStyles.Left;
            tblProperties.Controls.Add(vLabel, 0, vRow);

            TextBox vValue = new TextBox();
            vValue.Text = aValue;
            vValue.ReadOnly = true;
            // A borderless, read-only text box on the window colour looks like a label but still
            // lets the value be selected and copied.
            vValue.BorderStyle = BorderStyle.None;
            vValue.BackColor = SystemColors.Window;
            vValue.Dock = DockStyle.Fill;
            vValue.TabStop = false;
            tblProperties.Controls.Add(vValue, 1, vRow);
        }

        /// <summary>
        /// An unset date (DateTime.MinValue) shows as blank.
        /// </summary>
        private string DateText(DateTime aDate, string aFormat)
        {
            // Any other date is formatted with aFormat, so the same field can show only a date or
            // a date with hours and minutes.
            return aDate == DateTime.MinValue ? string.Empty : aDate.ToString(aFormat);
        }

        private void LoadProperties()
        {
            // Layout runs once in ResumeLayout instead of after each of the twenty-four rows; the
            // finally block resumes it even if reading a field throws.
            tblProperties.SuspendLayout();
            try
            {
                AddRow("Identifier", _fingerRequest.Identifier);
                AddRow("Identifier Type", _fingerRequest.IdentifierType);
                AddRow("First Names", _fingerRequest.FirstNames);
                AddRow("Surname", _fingerRequest.Surname);
                AddRow("Date of Birth", DateText(_fingerRequest.DateOfBirth, "yyyy-MM-dd"));
                AddRow("Gender", _fingerRequest.Gender);
                AddRow("Population Group", _fingerRequest.PopulationGroup);
                AddRow("Country of Birth", _fingerRequest.CountryOfBirth);
                AddRow("Contact Number", _fingerRequest.ContactNumber);
                AddRow("Address", _fingerRequest.Address1);
                // An empty caption makes this row read as the second line of the field above it;
                // the charges and enquiry reason rows below work the same way.
                AddRow(string.Empty, _fingerRequest.Address2);
                AddRow("Previous Charges", _fingerRequest.PreviousCharges1);
                AddRow(string.Empty, _fingerRequest.PreviousCharges2);
                AddRow("Reason for Enquiry", _fingerRequest.ReasonForEnquiry1);
                AddRow(string.Empty, _fingerRequest.ReasonForEnquiry2);
                AddRow("Fingerprints Taken At", _fingerRequest.FingerprintsTakenAt);
                AddRow("Search Type", _fingerRequest.SearchType);
                AddRow("Bar Code Number", _fingerRequest.BarCodeNumber);
                AddRow("Receipt Number", _fingerRequest.ReceiptNumber);
                AddRow("Date Captured", DateText(_fingerRequest.DateCaptured, "yyyy-MM-dd HH:mm"));
                AddRow("Status", _fingerRequest.Status.ToString());
                AddRow("Verified", _fingerRequest.FingerVerified ? "Yes" : "No");
                AddRow("File Size", _fingerRequest.FileSizeDisplay);
                AddRow("AFIS Input", _afisType);
            }
            finally
            {
                tblProperties.ResumeLayout();
            }
        }

        /// <summary>
        /// Shows the captured print. Data that is no picture leaves the image empty.
        /// </summary>
        private void LoadImage()
        {
            // Null or empty data returns early, which leaves the picture empty and the "No
            // fingerprint image" label showing.
            byte[] vImageData = SdLib.Instance.GetFingerPrint(_fingerRequest);
            if (vImageData == null || vImageData.Length == 0)
                return;

            try
            {
                using (MemoryStream vStream = new MemoryStream(vImageData))
                using (Image vImage = Image.FromStream(vStream))
                {
                    // A copy, because an image read from a stream needs the stream for its lifetime.
                    picFingerPrint.Image = new Bitmap(vImage);
                }
                // The label is hidden only once the image has been set, so a failed read keeps it
                // visible.
                lblNoImage.Visible = false;
            }
            catch (ArgumentException)
            {
                picFingerPrint.Image = null;
            }
        }
        #endregion

        #region Form Events
        private void CaptureFingerForm_Load(object sender, EventArgs e)
        {
            // Skips the data calls in the designer, where no request is supplied.
            if (DesignMode) return;

            lblHeader.Text = string.Format("Fingerprint: {0} {1}", _fingerRequest.FirstNames, _fingerRequest.Surname);
            LoadProperties();
            LoadImage();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
