/*
 * A search form for report requests: the user fills in criteria, the search is sent through
 * Controller, and the rows that come back are bound into lvRequest, with a context menu of actions
 * on the clicked rows. FindRequestForm_Load must run before any search, because it fills the
 * status combo, subscribes to FindRequestsAsyncCompleted and attaches the image and group-key
 * getters. FindRequestForm_FormClosed detaches the same handlers. bindingRequestList is the shared
 * state: the completion handler replaces its data, and the view actions read its Current row or
 * the focused list item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
    public partial class FindRequestForm : BaseForm
    {
        /// <summary>
        /// Indexes into imgListRequestStatus; they only hold because the constructor adds the
        /// incomplete image first and the complete image second.
        /// </summary>
        private const int ImageRequestPending = 0;
        private const int ImageRequestCompleted = 1;

        public FindRequestForm()
        {
            InitializeComponent();

            imgListRequestStatus.Images.Add(Properties.Resources.request_incomplete_16);
            imgListRequestStatus.Images.Add(Properties.Resources.request_complete_16);
        }

        private void LoadStatusCombo()
        {
            cbRequestStatus.Items.Clear();
            // The combo holds enum names, so cbRequestStatus.Text can later be turned back into a
            // SearchRequestStatus with Enum.Parse in BuildFilterObject and
            // SaveDefaultSaveCriteria.
            string[] statuses = Enum.GetNames(typeof(SearchRequestStatus));

            foreach (string strStatus in statuses)
                cbRequestStatus.Items.Add(strStatus);

            // Selecting the first name means Text is never empty when it is parsed later.
            cbRequestStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies only the non-empty text boxes, so an empty box leaves that filter property as
        /// RequestFilter set it. The RequestKey conversion relies on btnSearch_Click having
        /// accepted the text with IsInteger; digits-only text above int.MaxValue still makes
        /// Convert.ToInt32 throw OverflowException.
        /// </summary>
        private void BuildFilterObject(RequestFilter aRequestFilter)
        {
            if (!string.IsNullOrEmpty(edtSurname.Text))
                aRequestFilter.Surname = edtSurname.Text;

            if (!string.IsNullOrEmpty(edtName.Text))
                aRequestFilter.Firstname = edtName.Text;

            if (!string.IsNullOrEmpty(edtIdNumber.Text))
                aRequestFilter.IdNumber = edtIdNumber.Text;

            if (!string.IsNullOrEmpty(edtRequestKey.Text))
                aRequestFilter.RequestKey = Convert.ToInt32(edtRequestKey.Text);

            aRequestFilter.RequestStatus = (SearchRequestStatus)Enum.Parse(typeof(SearchRequestStatus), cbRequestStatus.Text);
            aRequestFilter.TopCount = Convert.ToInt32(udTopCount.Value);

            if (cbIncludeDates.Checked)
            {
                aRequestFilter.DateCapturedStart = dtpStartDate.Value.Date;
                // Makes the end date inclusive: an end date D becomes D at 23:59:59.999, so a
                // request captured late on D still matches, while the start is the midnight that
                // opens its day.
                aRequestFilter.DateCapturedEnd = dtpEndDate.Value.Date.AddDays(1).AddMilliseconds(-1);
            }
        }

        /// <summary>
        /// ImageGetter for colDateCaptured. It returns an image index, and every status other than
        /// Completed gets the pending icon.
        /// </summary>
        private object GetRowImage(object aDataRow)
        {
            ReportRequest r = aDataRow as ReportRequest;

            if (r.RequestStatus == RequestStatus.Completed)
                return ImageRequestCompleted;
            else
                return ImageRequestPending;
        }

        //------------------------------------------------------------------------------------------
        // Methods for form
        //------------------------------------------------------------------------------------------

        private void FindRequestForm_Load(object sender, EventArgs e)
        {
            // The pickers start disabled to match the unchecked cbIncludeDates;
            // cbIncludeDates_CheckedChanged enables them.
            this.ActiveControl = edtRequestKey;
            dtpEndDate.Enabled = false;
            dtpStartDate.Enabled = false;

            LoadStatusCombo();

            // Controller.Instance is shared, so this subscription must be removed in
            // FindRequestsForm_FormClosed, or the handler would keep running for a closed form.
            Controller.Instance.FindRequestsAsyncCompleted += Instance_FindRequestsAsyncCompleted;

            colDateCaptured.ImageGetter += new ImageGetterDelegate(GetRowImage);

            // Set up the group keys so that grouping works
            colDateCaptured.GroupKeyGetter += new GroupKeyGetterDelegate(GetGroupKeyDateCaptured);
            colIdNumber.GroupKeyGetter += new GroupKeyGetterDelegate(GetGroupKeyIdNumber);

            // Must follow LoadStatusCombo, because it looks up the saved status among the combo
            // items.
            LoadDefaultSaveCriteria();
        }

        private void LoadDefaultSaveCriteria()
        {
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum 1 and
            // the default Maximum of 100.
            udTopCount.Value = SdLib.Instance.GetUserSearchRowCount();

            SearchRequestStatus lastSearch = SdLib.Instance.GetUserSearchStatus();
            // Finds the position of the saved status by comparing its enum name with each combo
            // item.
            int index = 0;
            foreach (string strStatus in cbRequestStatus.Items)
            {
                if (strStatus == lastSearch.ToString())
                    break;
                index++;
            }
            cbRequestStatus.SelectedIndex = index;
        }

        /// <summary>
        /// Stores the row count and status for this user so that LoadDefaultSaveCriteria restores
        /// them the next time the form opens.
        /// </summary>
        private void SaveDefaultSaveCriteria()
        {
            SdLib.Instance.SetUserSeachRowCount(Convert.ToInt32(udTopCount.Value));
            SdLib.Instance.SetUserSearchStatus((SearchRequestStatus)Enum.Parse(typeof(SearchRequestStatus), cbRequestStatus.Text));
        }

        private void FindRequestForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Controller.Instance.FindRequestsAsyncCompleted -= Instance_FindRequestsAsyncCompleted;

            // Removing a new delegate instance works because delegates compare equal when their
            // target and method match.
            colDateCaptured.ImageGetter -= new ImageGetterDelegate(GetRowImage);
            colDateCaptured.GroupKeyGetter -= new GroupKeyGetterDelegate(GetGroupKeyDateCaptured);
            colIdNumber.GroupKeyGetter -= new GroupKeyGetterDelegate(GetGroupKeyIdNumber);
        }

        /// <summary>
        /// Groups rows by the day they were captured: every time on the same day gives the same
        /// "yyyy-MM-dd" key, and rows with no CaptureDate share the empty-string group.
        /// </summary>
        private object GetGroupKeyDateCaptured(object aRow)
        {
            if (!(aRow as ReportRequest).CaptureDate.HasValue)
                return string.Empty;
            else
                return (aRow as ReportRequest).CaptureDate.Value.Date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Groups by the first six characters of IdNumber: "ABCDEFGH" gives "ABCDEF", "ABC" stays
        /// "ABC", and a null or empty ID falls in the empty-string group.
        /// </summary>
        private object GetGroupKeyIdNumber(object aRow)
        {            
            if (string.IsNullOrEmpty((aRow as ReportRequest).IdNumber))
                return string.Empty;
            else {
                if ((aRow as ReportRequest).IdNumber.Length < 6)
                    return (aRow as ReportRequest).IdNumber;
                else
                    return (aRow as ReportRequest).IdNumber.Substring(0, 6);                
            }
        }

        //------------------------------------------------------------------------------------------
        // Async Delegates
        //------------------------------------------------------------------------------------------

        private void Instance_FindRequestsAsyncCompleted(FindRequestsAsyncEventArgs e)
        {
            // The cursor is reset before the error check, so a failed search does not leave the
            // wait cursor set by btnSearch_Click.
            this.Cursor = Cursors.Default;

            if (e.Error != null)
                throw e.Error;

            ReportRequestList requests = e.Result;

            // lvRequest is bound to bindingRequestList, so swapping in the new list and calling
            // ResetBindings(false) refreshes the rows shown.
            bindingRequestList.DataSource = requests;
            bindingRequestList.ResetBindings(false);

            // btnSearch_Click set the message to "Loading..."; it is replaced only when nothing
            // came back.
            if (requests.Count == 0)
                lvRequest.EmptyListMsg = "No requests found matching your search criteria.";
        }

        //------------------------------------------------------------------------------------------
        // Events for this form
        //------------------------------------------------------------------------------------------

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // An empty key is allowed and means no key filter; any text that is not all digits is
            // rejected before BuildFilterObject converts it.
            if (!string.IsNullOrEmpty(edtRequestKey.Text) && !IsInteger(edtRequestKey.Text))
            {
                Controller.Instance.ShowErrorMessage("Request Key must be a number", this);
                return;
            }

            lvRequest.EmptyListMsg = "Loading...";
            this.Cursor = Cursors.WaitCursor;

            RequestFilter rf = new RequestFilter();
            BuildFilterObject(rf);
            // Results come back through FindRequestsAsyncCompleted, which Load subscribed to
            // Instance_FindRequestsAsyncCompleted.
            Controller.Instance.FindRequestsAsync(rf);

            // The criteria are saved when the search is sent, whatever its outcome.
            SaveDefaultSaveCriteria();
        }

        private void ViewRequestReport()
        {
            // grab the selected row and display it
            ListViewItem item = lvRequest.FocusedItem;
            if (item == null)
                return;

            // The focused item only guards against having no focused row; the request passed on is
            // the binding source's Current.
            ReportRequest reportfile = bindingRequestList.Current as ReportRequest;

            Controller.Instance.LaunchPdfReport(reportfile);
        }

        private void ViewRequestProperties()
        {
            // grab the selected row and display it
            ListViewItem item = lvRequest.FocusedItem;
            if (item == null)
                return;

            ReportRequest request = bindingRequestList.Current as ReportRequest;

            // ViewRequestProperties and ViewRequestXml both pass null as the first argument and
            // identify the request by ClientKey and RequestKey.
            Controller.Instance.ViewRequestProperties(null, request.ClientKey, request.RequestKey);
        }

        private void ViewRequestXml()
        {
            // grab the selected row and display it
            ListViewItem item = lvRequest.FocusedItem;
            if (item == null)
                return;

            ReportRequest request = bindingRequestList.Current as ReportRequest;

            Controller.Instance.ViewRequestXml(null, request.ClientKey, request.RequestKey);
        }

        private void SendAttachment()
        {
            // grab the selected row and display it
            var item = lvRequest.FocusedItem as OLVListItem;
            if (item == null)
                return;

            // Unlike the view actions, this reads the row straight from the focused OLVListItem
            // rather than from bindingRequestList.Current.
            ReportRequest request = item.RowObject as ReportRequest;

            Controller.Instance.NewDocumentRequest(request, SdLib.Instance.CurrentLocation.RootFolder.Folders.Attachments);
        }

        private void lvRequest_DoubleClick(object sender, EventArgs e)
        {
            ViewRequestReport();
        }

        private void itmViewXml_Click(object sender, EventArgs e)
        {
            ViewRequestXml();
        }

        private void itmViewResults_Click(object sender, EventArgs e)
        {
            ViewRequestReport();
        }

        public static bool IsInteger(string strNumber)
        {
            // The first pattern rejects any non-digit and the second needs at least one digit, so
            // "42" gives true, while "", "-5" and "4 2" give false.
            System.Text.RegularExpressions.Regex objNotIntPattern = new System.Text.RegularExpressions.Regex("[^0-9]");
            System.Text.RegularExpressions.Regex objIntPattern = new System.Text.RegularExpressions.Regex("[0-9][0-9]*");
            return !objNotIntPattern.IsMatch(strNumber) && objIntPattern.IsMatch(strNumber);
        }

        private void cbIncludeDates_CheckedChanged(object sender, EventArgs e)
        {
            // BuildFilterObject also ignores the pickers unless the box is checked.
            dtpEndDate.Enabled = cbIncludeDates.Checked;
            dtpStartDate.Enabled = cbIncludeDates.Checked;
        }

        private void lvRequest_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The item under the pointer, or null when the click lands on empty space.
                var item = lvRequest.GetItemAt(e.X, e.Y) as OLVListItem;

                // Single-row actions need a row under the pointer and exactly one selected row;
                // Send Attachment below needs only a row under the pointer, plus Regular access.
                itmViewResults.Enabled = (item != null && lvRequest.SelectedItems.Count == 1);
                itmRequestProperties.Enabled = (item != null && lvRequest.SelectedItems.Count == 1);
                itmViewXml.Enabled = (item != null && lvRequest.SelectedItems.Count == 1 && SdLib.Instance.CurrentUser.CanDo(AgentAccess.Administrator));
                itmSendAttachment.Enabled = (item != null && SdLib.Instance.CurrentUser.CanDo(AgentAccess.Regular));
                itmRequestReport.Enabled = (item != null && SdLib.Instance.CurrentUser.CanRequestReport && lvRequest.SelectedItems.Count == 1);
                itmReCheckRequest.Enabled = (item != null && SdLib.Instance.CurrentUser.CanRequestReport && lvRequest.SelectedItems.Count == 1);

                itmExportToCSVAll.Enabled = lvRequest.Items.Count > 0;
                itmExportToCSVSelected.Enabled = lvRequest.SelectedItems.Count > 0;

                // Focusing the clicked row makes the handlers that read FocusedItem act on this
                // row.
                if (item != null)
                    item.Focused = true;

                // The mouse position is relative to the list and is converted to screen
                // coordinates for Show.
                popupViewRequests.Show(lvRequest.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        private void itmRequestReport_Click(object sender, EventArgs e)
        {
            var item = lvRequest.FocusedItem as OLVListItem;
            if (item == null)
                return;

            ReportRequest request = item.RowObject as ReportRequest;
            Controller.Instance.RequestPdfReport(request);
        }

        private void edtRequestKey_TextChanged(object sender, EventArgs e)
        {
            // Gives feedback while typing: anything IsInteger rejects, including an empty box,
            // turns red, though btnSearch_Click still accepts an empty key.
            if (IsInteger(edtRequestKey.Text))
                edtRequestKey.ForeColor = Color.Black;
            else
                edtRequestKey.ForeColor = Color.Red;
        }

        private void itmExportToCSVSelected_Click(object sender, EventArgs e)
        {
            // false exports only the selected rows; itmExportToCSVAll_Click passes true to export
            // every row.
            lvRequest.ExportToCsv(false);
        }

        private void itmExportToCSVAll_Click(object sender, EventArgs e)
        {
            lvRequest.ExportToCsv(true);
        }

        private void lvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every row in the list.
            if (e.Control && e.KeyCode == Keys.A) {
                lvRequest.SelectAll();
            }
        }

        private void itmSendAttachment_Click(object sender, EventArgs e)
        {
            SendAttachment();
        }

        private void itmRequestProperties_Click(object sender, EventArgs e)
        {
            ViewRequestProperties();
        }

        private void itmReCheckReques_Click(object sender, EventArgs e)
        {
            var item = lvRequest.FocusedItem as OLVListItem;
            if (item == null)
                return;

            ReportRequest request = item.RowObject as ReportRequest;
            // Re-checking hands the focused row's request to CloneRequest.
            Controller.Instance.CloneRequest(request);
        }        
    }
}
