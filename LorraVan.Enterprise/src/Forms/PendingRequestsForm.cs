/*
 * Shows the pending report requests in a data-bound list view and fetches them asynchronously
 * through the shared Controller. Load subscribes to the controller's started and completed events
 * before starting the fetch, and FormClosed removes those subscriptions and the column delegates
 * again. The started handler puts the list into a loading state, and the completed handler rebinds
 * bindingRequestList to the returned list. Right-clicking a row enables the context menu items
 * from the row under the pointer, the selection count and the current user's permissions. Each
 * menu action then passes the chosen ReportRequest to the Controller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.SDLib;
using LorraVan.UtilityLib;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
    public partial class PendingRequestsForm : BaseForm
    {
        /// <summary>
        /// Indexes into imgListRequestStatus, which the constructor fills: index 0 is the
        /// incomplete image and 1 the complete image.
        /// </summary>
        const int ImageRequestPending = 0;
        const int ImageRequestCompleted = 1;

        public PendingRequestsForm()
        {
            InitializeComponent();
            // The order of these two adds fixes the indexes that GetRowImage returns, so
            // reordering them swaps the status icons.
            imgListRequestStatus.Images.Add(Resources.request_incomplete_16);
            imgListRequestStatus.Images.Add(Resources.request_complete_16);
        }

        private void PendingRequestsForm_Load(object sender, EventArgs e)
        {
            lblLastRefresh.Text = "";
            // Both handlers are attached before GetPendingRequestsAsync runs, so this form sees
            // the started and completed events of its first load.
            Controller.Instance.GetPendingRequestsAsyncStarted += Instance_GetPendingRequestsAsyncStarted;
            Controller.Instance.GetPendingRequestsAsyncCompleted += Instance_GetPendingRequestsAsyncCompleted;
            Controller.Instance.GetPendingRequestsAsync();
            // The image getter supplies the status icon for the Date Captured cell, and the group
            // key getters choose the bucket for a row when the list is grouped by that column.
            colDateCaptured.ImageGetter += GetRowImage;
            colDateCaptured.GroupKeyGetter += GetGroupKeyDateCaptured;
            colIdNumber.GroupKeyGetter += GetGroupKeyIdNumber;
            
        }

        void Instance_GetPendingRequestsAsyncStarted(FindRequestsAsyncEventArgs e)
        {
            lblLastRefresh.Text = "Loading...";
            imgLastRefresh.Image = Resources.indicator;
            Cursor = Cursors.WaitCursor;

            // Old rows are cleared and the empty message is replaced, so a blank list reads as
            // loading and not as "no requests found".
            lvRequest.Items.Clear();
            lvRequest.EmptyListMsg = "Loading...";
        }

        private void PendingRequestsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Controller.Instance outlives this form, so these handlers are removed here;
            // otherwise a later fetch started elsewhere would still call into this closed form.
            colDateCaptured.GroupKeyGetter -= GetGroupKeyDateCaptured;
            colDateCaptured.ImageGetter -= GetRowImage;
            colIdNumber.GroupKeyGetter -= GetGroupKeyIdNumber;
            Controller.Instance.GetPendingRequestsAsyncCompleted -= Instance_GetPendingRequestsAsyncCompleted;
            Controller.Instance.GetPendingRequestsAsyncStarted -= Instance_GetPendingRequestsAsyncStarted;
            
        }


        /// <summary>
        /// Groups rows by calendar day: captures at 09:00 and at 14:30 on the same day both give
        /// the same yyyy-MM-dd key. Rows without a capture date share the empty-string group.
        /// </summary>
        private object GetGroupKeyDateCaptured(object aRow)
        {
            if (!(aRow as ReportRequest).CaptureDate.HasValue)
            {
                return String.Empty;
            }
            var d = (aRow as ReportRequest).CaptureDate.Value.Date;
            return d.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Groups rows by the first six characters of the ID number, so "8501015800089" goes to
        /// "850101". An ID shorter than six characters is its own key, and a null or empty ID gives
        /// the empty key.
        /// </summary>
        private object GetGroupKeyIdNumber(object aRow)
        {
            if (String.IsNullOrEmpty((aRow as ReportRequest).IdNumber))
            {
                return String.Empty;
            }

            return (aRow as ReportRequest).IdNumber.Length < 6 ? (aRow as ReportRequest).IdNumber :
                         (aRow as ReportRequest).IdNumber.Substring(0, 6);


        }

        /// <summary>
        /// Returns an image index, not an image. Only RequestStatus.Complete gets index 1, and
        /// every other status shows the pending image.
        /// </summary>
        private Object GetRowImage(Object aDataRow)
        {
            var request = aDataRow as ReportRequest;
            if (request.RequestStatus == RequestStatus.Complete) return ImageRequestCompleted;
            return ImageRequestPending;
        }


        void Instance_GetPendingRequestsAsyncCompleted(FindRequestsAsyncEventArgs e)
        {
            // The cursor is reset before the error check, so a failed fetch does not leave the
            // wait cursor showing.
            Cursor = Cursors.Default;
            if (e.Error != null) throw e.Error;
            var list = e.Result;
            bindingRequestList.DataSource = list;
            // The binding source now holds a new list object, so the list view is told to reread
            // its items; false means the item schema is unchanged.
            bindingRequestList.ResetBindings(false);
            if (list.Count == 0) lvRequest.EmptyListMsg = "No pending requests found.";
            lblLastRefresh.Text = "Last refreshed on " + DateTime.Now.ToString();
            imgLastRefresh.Image = Resources.Info_16pix;
        }

      
        
        /// <summary>
        /// FocusedItem only guards against an empty hit. The request itself comes from
        /// bindingRequestList.Current, so this relies on the binding position following the list
        /// view's focus.
        /// </summary>
        private void ViewRequestReport()
        {
            var item = lvRequest.FocusedItem;
            if (item == null) return;

            var request = bindingRequestList.Current as ReportRequest;
            Controller.Instance.LaunchPdfReport(request);
        }

        private void ViewRequestXml()
        {
            var item = lvRequest.FocusedItem;
            if (item == null) return;
            var request = bindingRequestList.Current as ReportRequest;
            Controller.Instance.ViewRequestXml(null, request.ClientKey, request.RequestKey);
        }

        private void lvPendingRequest_DoubleClick(object sender, EventArgs e)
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


        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The started and completed handlers do all the UI updating for this refresh.
            Controller.Instance.GetPendingRequestsAsync();
        }

        /// <summary>
        /// Menu states are worked out again on every right-click. Per-request items need a row
        /// under the pointer and exactly one selected row. Export All needs any rows, and Send
        /// Attachment needs only a row under the pointer plus the CanAttach right.
        /// </summary>
        private void lvRequest_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var item = lvRequest.GetItemAt(e.X, e.Y);
                itmViewResults.Enabled = (item != null && lvRequest.SelectedItems.Count == 1);
                
                itmRequestProperties.Enabled = (item != null && lvRequest.SelectedItems.Count == 1);
                itmViewXml.Enabled = item != null && lvRequest.SelectedItems.Count == 1 && SdLib.Instance.CurrentUser.CanDo(AgentAccess.CanViewXml);
                itmExportToCSVAll.Enabled = lvRequest.Items.Count > 0;
                itmExportToCSVSelected.Enabled = lvRequest.SelectedItems.Count > 0;
                itmRequestPdfReport.Enabled = SdLib.Instance.CurrentUser.CanRequestReport &&
                                              (item != null && lvRequest.SelectedItems.Count == 1);
                itmSendAttachment.Enabled = (item != null) && SdLib.Instance.CurrentUser.CanDo(AgentAccess.CanAttach);
                // Focusing the clicked row makes the handlers that read FocusedItem act on that
                // row.
                if (item != null) item.Focused = true;
                

                popupViewRequests.Show(lvRequest.PointToScreen(new Point(e.X, e.Y)));

            }
        }


      

        /// <summary>
        /// Takes the request from the focused item's RowObject and not from the binding source.
        /// </summary>
        private void itmRequestPdfReport_Click(object sender, EventArgs e)
        {
            var item = lvRequest.FocusedItem as OLVListItem;
            if (item == null) return;
            var request = item.RowObject as ReportRequest;
            Controller.Instance.RequestPdfReport(request);
        }

        private void itmExportToCSV_Click(object sender, EventArgs e)
        {
            lvRequest.ExportToCsv(true);
        }


        private void itmExportToCSVSelected_Click(object sender, EventArgs e)
        {
            lvRequest.ExportToCsv(false);
        }

        private void lvRequest_SelectionChanged(object sender, EventArgs e)
        {
            // Shows the selection count in the main form's status bar, for example "Selected
            // Requests : 3".
            int i = lvRequest.SelectedItems.Count;

            (Controller.Instance.MainForm as MainForm).SetStatus(String.Format("Selected Requests : {0}", i), null);
        }

        private void lvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A) lvRequest.SelectAll();
        }

        /// <summary>
        /// Starts a document request for the focused row that targets the Attachments folder of the
        /// current location.
        /// </summary>
        private void SendAttachment()
        {
            var item = lvRequest.FocusedItem as OLVListItem;
            if (item == null) return;

            var request = item.RowObject as ReportRequest;
            Controller.Instance.NewDocumentRequest(request, SdLib.Instance.CurrentLocation.RootFolder.Folders.Attachments);
        }

        private void itmSendAttachment_Click(object sender, EventArgs e)
        {
            SendAttachment();
        }

        private void ViewRequestProperties()
        {
            var item = lvRequest.FocusedItem;
            if (item == null) return;

            var request = bindingRequestList.Current as ReportRequest;
            Controller.Instance.ViewRequestProperties(null, request.ClientKey, request.RequestKey);
        }

        private void itmRequestProperties_Click(object sender, EventArgs e)
        {
            ViewRequestProperties();
        }
    }
}
