/*
 * Shows the requests of one folder as attachment rows in an object list view and keeps that list
 * in step with the Controller singleton. Setting Folder loads rows from SdLib, or shows
 * "Loading..." while the folder is still refreshing, and the later FolderLoadCompleted event for
 * that same folder loads them. Controller add, change, delete and lock events arrive through
 * handlers that move onto the UI thread with Invoke and then touch the list only when the event's
 * folder is the one shown. Column delegates supply grouping keys, size text and a status icon, and
 * mouse handlers drive the context menu, tooltips, double-click opening and dragging unlocked rows
 * out of Captured folders.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using RequestType = LorraVan.Business.RequestType;
using LorraVan.Components;
using LorraVan.SDLib;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
    public partial class FolderAttachmentForm : BaseForm
    {
        #region Constructor & Destructor
        public FolderAttachmentForm ()
        {
            InitializeComponent();

            // Grouping, size text and status drawing are attached here because the designer only
            // sets aspect names and formats; the Controller subscriptions follow so events reach
            // this form's list from the moment it is built.
            this.colFileSize.GroupKeyGetter = new GroupKeyGetterDelegate(GetGroupSize);
            this.colIdNumber.GroupKeyGetter = new GroupKeyGetterDelegate(GetGroupKeyIdNumber);
            this.colDateCaptured.GroupKeyGetter = new GroupKeyGetterDelegate(GetGroupKeyDateCaptured);
            this.colFileSize.AspectToStringConverter = new AspectToStringConverterDelegate(FileSizeAspectToString);
            this.colStatus.RendererDelegate = new RenderDelegate(StatusRender);

            Controller.Instance.RequestAdded += new Controller.RequestModifiedDelegate (Instance_RequestAdded);
            Controller.Instance.RequestChanged += new Controller.RequestModifiedDelegate (Instance_RequestChanged);
            Controller.Instance.RequestDeleted += new Controller.RequestModifiedDelegate (Instance_RequestDeleted);
            Controller.Instance.FolderLoadCompleted += new Controller.FolderLoadCompleteDelegate (Instance_FolderLoadCompleted);
            Controller.Instance.RequestLocked += new Controller.LockRequestDelegate(Instance_RequestLocked);
        }

        /// <summary>
        /// Called from the Controller; when on another thread it re-enters itself through Invoke so
        /// the list is only touched on the UI thread.
        /// </summary>
        private void Instance_RequestLocked(Controller.LockRequestEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke ((MethodInvoker) delegate { Instance_RequestLocked (e); });
            }
            else
            {
                // Only the row of the locked request is redrawn, which re-runs StatusRender for
                // it; a request not shown here gives a negative index and nothing is drawn.
                int i = lvRequest.IndexOf(e.Request);

                if (i >= 0)
                    lvRequest.RedrawItems(i, i, true);
            }
        }

        delegate void RequestLockedCompleteDelegate(Location aLocation, Folder aFolder, Request aRequest, bool aMustLock);

        /// <summary>
        /// Signature used by Instance_RequestChanged to marshal DoChangeRequest through Invoke.
        /// </summary>
        delegate void ChangeRequestInFolderDelegate(Folder aFolder, Request aRequest);

        /// <summary>
        /// Adds a new request only when it belongs to the folder on display and is of the Adult
        /// request type; other types are never listed here.
        /// </summary>
        private void DoAddRequest(Folder aFolder, Request aRequest)
        {
            if (aFolder == null)
                return;

            if (aRequest.RequestType != RequestType.Adult)
                return;

            if (aFolder == Folder)
            {
                lvRequest.AddObject(aRequest);
            }
        }

        /// <summary>
        /// Unlike DoAddRequest, removal does not check the request type, so any request reported
        /// for the shown folder is taken out.
        /// </summary>
        private void DoDeleteRequest(Folder aFolder, Request aRequest)
        {
            if (aFolder == null)
                return;

            if (aFolder == Folder)
            {
                lvRequest.RemoveObject (aRequest);
            }
        }

        /// <summary>
        /// The event may carry a different Request instance with the same Identifier, so the
        /// matching row's RowObject is swapped for the new instance before the row is refreshed;
        /// only the first match is replaced.
        /// </summary>
        private void DoChangeRequest(Folder aFolder, Request aRequest)
        {
            if (aFolder == null)
                return;

            if (aFolder == Folder)
            {
                foreach (OLVListItem lvi in lvRequest.Items)
                {
                    if ((lvi.RowObject as Request).Identifier == aRequest.Identifier)
                    {
                        lvi.RowObject = aRequest;
                        break;
                    }
                }

                lvRequest.RefreshObject (aRequest);
            }
        }

        /// <summary>
        /// Completes the "Loading..." state set by RefreshBindings: once the shown folder has
        /// finished refreshing its rows are fetched and bound.
        /// </summary>
        private void DoFolderLoadComplete(Location aLocation, Folder aFolder)
        {
            if (Folder == aFolder)
            {
                RefreshBindings (aFolder);
            }
        }

        /// <summary>
        /// Invoke runs the work on the UI thread and blocks the raising thread until it finishes,
        /// so the event's data is used before the handler returns.
        /// </summary>
        private void Instance_RequestDeleted(Controller.RequestModifiedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke (new DeleteRequestFromFolderDelegate (DoDeleteRequest), new object[] { e.Folder, e.Request });
            }
            else
                DoDeleteRequest (e.Folder, e.Request);
        }

        private void Instance_RequestChanged(Controller.RequestModifiedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke (new ChangeRequestInFolderDelegate (DoChangeRequest), new object[] { e.Folder, e.Request });
            }
            else
                DoChangeRequest (e.Folder, e.Request);
        }

        private void Instance_RequestAdded(Controller.RequestModifiedEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke (new AddRequestToFolderDelegate (DoAddRequest), new object[] { e.Folder, e.Request });
            }
            else
                DoAddRequest (e.Folder, e.Request);
        }

        /// <summary>
        /// Passes both location and folder on, though DoFolderLoadComplete only compares the
        /// folder.
        /// </summary>
        private void Instance_FolderLoadCompleted(Controller.FolderLoadCompleteEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke (new ReloadFolderComplete (DoFolderLoadComplete), new object[] { e.Location, e.Folder });
            }
            else
                DoFolderLoadComplete (e.Location, e.Folder);
        }


        #endregion

        #region Private Implementation
        /// <summary>
        /// Delegate types for the Invoke calls in the Controller event handlers; their signatures
        /// must match DoAddRequest, DoDeleteRequest and DoFolderLoadComplete.
        /// </summary>
        delegate void AddRequestToFolderDelegate(Folder aFolder, Request aRequest);
        delegate void DeleteRequestFromFolderDelegate(Folder aFolder, Request aRequest);
        delegate void ReloadFolderComplete(Location aLocation, Folder aFolder);

        /// <summary>
        /// The setter binds the new folder's rows before storing it; setting null leaves the
        /// current rows in place while Folder itself becomes null.
        /// </summary>
        public Folder Folder
        {
            get { return _folder; }
            set 
            {
                RefreshBindings(value);
                _folder = value;
            }
        }
        private Folder _folder = null;

        /// <summary>
        /// A non-null name is shown in the header label and clears the empty-list message; null is
        /// stored without touching either.
        /// </summary>
        public string FolderName
        {
            get { return _folderName; }
            set 
            { 
                _folderName = value;
                if (_folderName != null)
                {
                    lblLocation.Text = String.Format ("{0}", FolderName);
                    lvRequest.EmptyListMsg = "";
                }
            }
        }
        private string _folderName = null;

        /// <summary>
        /// Each selected row's Request is handed to SdLib.TransmitAttachment one at a time, in
        /// selection order.
        /// </summary>
        public void SendSelectedAttachments ()
        {
            bool vNoErrors = true;

            foreach (OLVListItem lvi in lvRequest.SelectedItems)
            {
                Request r = lvi.RowObject as Request;

                SdLib.Instance.TransmitAttachment (r);
            }

            if (vNoErrors == false)
                Controller.Instance.ShowInfoMessage("One or more Attachemnts could not be transmitted.", this);
        }

        /// <summary>
        /// When the folder is still refreshing the list is emptied with a "Loading..." message and
        /// rows are bound later through FolderLoadCompleted; otherwise rows come straight from
        /// SdLib.
        /// </summary>
        private void RefreshBindings(Folder aFolder)
        {
            if (aFolder == null)
                return;

            if (aFolder.Refreshing == false)
            {
                RequestList requests = SdLib.Instance.GetRequests(aFolder);

                lvRequest.SetObjects(requests);

                // For a folder named Inbox with no requests the list shows "Inbox - Empty".
                if (requests.Count == 0)
                    lvRequest.EmptyListMsg = String.Format("{0} - Empty", aFolder.Name);
            }
            else
            {
                lvRequest.EmptyListMsg = "Loading...";
                lvRequest.Items.Clear();
            }
        }

        /// <summary>
        /// After one Yes confirmation every selected unlocked request is deleted through the
        /// Controller; locked ones are skipped and reported together by a single message after the
        /// loop.
        /// </summary>
        private void Delete()
        {
            bool vNoErrors = true;

            if (MessageBox.Show("Are you sure you want to permanently delete the selected attachment?","Delete Attachment", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (OLVListItem lvi in lvRequest.SelectedItems)
                {
                    Request r = lvi.RowObject as Request;

                    if (r.Locked)
                    {
                        vNoErrors = false;
                    }
                    else
                    {
                        Controller.Instance.DeleteRequest(r, Folder);
                    }
                }
                if (vNoErrors == false)
                    Controller.Instance.ShowInfoMessage("One or more Requests could not be deleted.", this);
            }
        }

        /// <summary>
        /// Groups by the first six characters of the ID, so "1234567890" falls in group "123456";
        /// shorter IDs form their own group and missing ones share the empty-string group.
        /// </summary>
        private object GetGroupKeyIdNumber(object aRow)
        {
            if (String.IsNullOrEmpty((aRow as Request).IdNumber))
                return String.Empty;
            if ((aRow as Request).IdNumber.Length >= 6)
                return (aRow as Request).IdNumber.Substring(0, 6);
            return (aRow as Request).IdNumber;
        }

        /// <summary>
        /// Bands are below 8192 bytes Small, 8192 to 65534 Medium, and 65535 or more Large; for
        /// example 65535 bytes is Large.
        /// </summary>
        private object GetGroupSize (object aRow)
        {
            Request r = aRow as Request;

            if (r.FileSize < 8192)
                return "Small";
            else if (r.FileSize < 65535)
                return "Medium";
            else
                return "Large";
        }

        /// <summary>
        /// Thresholds are strict, so exactly 1048576 bytes still formats in the Kb branch as "1024
        /// Kb"; 1536 bytes gives 1.5, rounded by "{0:0}" to "2 Kb".
        /// </summary>
        private string CalcFileSize(long aNumBytes)
        {
            string retVal = "";

            if (aNumBytes > 1073741824) // Gigabytes
            {
                retVal = String.Format("{0:0.00} Gb", aNumBytes / 1073741824.0);
            }
            else if (aNumBytes > 1048576) // Megabytes
            {
                retVal = String.Format("{0:0.00} Mb", aNumBytes / 1048576.0);
            }
            else
            {
                retVal = String.Format("{0:0} Kb", aNumBytes / 1024.0);
            }

            // Anything that rounds down to zero kilobytes, such as 300 bytes (0.29), is shown as
            // "1 Kb" instead.
            if (retVal == "0 Kb") retVal = "1 Kb";

            return retVal;
        }

        /// <summary>
        /// Dropping the time part puts all captures from one day under the same "yyyy-MM-dd" key;
        /// rows with no capture date share the empty-string group.
        /// </summary>
        private object GetGroupKeyDateCaptured(object aRow)
        {
            if (!(aRow as Request).RemoteCaptureDate.HasValue)
                return String.Empty;

            DateTime key = (aRow as Request).RemoteCaptureDate.Value;

            key = key.Date;

            return key.ToString ("yyyy-MM-dd");
        }

        /// <summary>
        /// Null shows as "1 Kb" through CalcFileSize(0); a value that Convert.ToInt32 rejects, such
        /// as one beyond Int32's range or non-numeric text, falls back to its plain string form.
        /// </summary>
        private string FileSizeAspectToString (object value)
        {
            if (value == null)
                return CalcFileSize(0);

            try
            {
                return CalcFileSize (Convert.ToInt32(value));
            }
            catch
            {
                return Convert.ToString(value);
            }
        }

        /// <summary>
        /// Centres a 16x16 icon in the cell; in the 25-pixel status column x is (25 - 16) / 2 = 4
        /// past the cell's left edge with integer division. Locked wins over HoldForSubmission,
        /// which wins over the transmit status, and every path returns true.
        /// </summary>
        public bool StatusRender(EventArgs e, Graphics g, Rectangle r, object rowObject)
        {
            int x = ((r.Width - LorraVan.Enterprise.Properties.Resources.request_16_locked.Width) / 2) + r.X;
            int y = ((r.Height - LorraVan.Enterprise.Properties.Resources.request_16_locked.Height) / 2) + r.Y;

            Rectangle rectCenter = new Rectangle(x, y, 16, 16);

            // Clear the Rect
            g.FillRectangle(new SolidBrush(Color.White), r);

            if ((rowObject as Request).Locked)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_locked, rectCenter);
                return true;
            }
            else if ((rowObject as Request).HoldForSubmission)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_hold, rectCenter);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.tsIncomplete)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_incomplete, rectCenter);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.tsReady)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_ready, rectCenter);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.tsSubmitted)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_submitted, rectCenter);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.tsSending)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_sending, rectCenter);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.tsSent)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_sent, rectCenter);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.tsTransmitting)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_transmitting, rectCenter);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.tsTransmitted)
            {
                g.DrawImage(LorraVan.Enterprise.Properties.Resources.request_16_transmitted, rectCenter);
                return true;
            }
            else
            {
                // A status with no icon leaves the cell plain white.
                g.FillRectangle(new SolidBrush(Color.White), rectCenter);
                return true;
            }
        }
        #endregion

        #region Control Events

        /// <summary>
        /// Every item is first reset, then enabled again only when the click lands on a row whose
        /// RowObject is a Request; a hit row that is not a Request returns without showing the
        /// menu.
        /// </summary>
        private void lvRequest_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                itmExportToCsvAll.Enabled = lvRequest.Items.Count > 0;
                itmExportToCSVSelected.Enabled = false;
                itmDelete.Enabled = false;
                itmSendSelectedAttachments.Enabled = false;
                itmChangeAttachment.Enabled = false;
                // Is there an item selected?
                OLVListItem lvi = lvRequest.GetItemAt(e.X, e.Y) as OLVListItem;
                itmExportToCsvAll.Enabled = true;
                if (lvi != null)
                {
                    Request r = lvi.RowObject as Request;
                    if (r == null)
                        return;
                    itmDelete.Enabled = true;
                    // Sending needs a selection and a Controller that is both online and logged
                    // in.
                    itmSendSelectedAttachments.Enabled = lvRequest.SelectedItems.Count > 0 && Controller.Instance.IsOnline && Controller.Instance.IsLoggedIn;
                    itmExportToCsvAll.Enabled = true;
                    itmExportToCSVSelected.Enabled = lvRequest.SelectedItems.Count > 0;
                    // Change needs exactly one selected row, and its label turns to "View
                    // Attachment" once that clicked request is transmitted.
                    itmChangeAttachment.Enabled = lvRequest.SelectedItems.Count == 1;

                    if (r.TransmitStatus == TransmitStatus.tsTransmitted)
                        itmChangeAttachment.Text = "View Attachment";
                    else
                        itmChangeAttachment.Text = "Change Attachment";
                }
                else
                {
                    itmExportToCsvAll.Enabled = lvRequest.Items.Count > 0;
                    itmExportToCSVSelected.Enabled = false;
                }
                // The click point is in list coordinates, so it is converted to screen coordinates
                // for the popup.
                popupFolderOptions.Show(lvRequest.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        private void itmDelete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void itmSendSelectedAttachments_Click(object sender, EventArgs e)
        {
            SendSelectedAttachments();
        }

        /// <summary>
        /// Works on the focused row rather than the clicked or selected ones; with no focused item
        /// nothing happens.
        /// </summary>
        private void ChangeAttachment()
        {
            OLVListItem lvi = lvRequest.FocusedItem as OLVListItem;

            if (lvi == null)
                return;

            Request LoadRequest = lvi.RowObject as Request;

            Controller.Instance.ChangeDocumentRequest (LoadRequest);
        }

        private void itmChangeAttachment_Click(object sender, EventArgs e)
        {
            ChangeAttachment();
        }

        /// <summary>
        /// Where the left button last went down in lvRequest, set by lvRequest_MouseDown and read
        /// by lvRequest_MouseMove to decide when a drag begins.
        /// </summary>
        private Point _hitInfo = new Point();

        private void lvRequest_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            // Dragging is only offered from folders whose BaseType is Captured.
            if (Folder.BaseType != FolderType.Captured)
                return;

            if (lvRequest.SelectedItems.Count == 0)
                return;

            Size dragSize = SystemInformation.DragSize;

            // A box of the system drag size centred on the press point; for a 4x4 drag size and a
            // press at (100, 50) the box spans (98, 48) to (102, 52), and a drag starts only once
            // the pointer leaves it.
            Rectangle dragBox = new Rectangle(
                new Point(_hitInfo.X - (dragSize.Width / 2), _hitInfo.Y - (dragSize.Height / 2)),
                dragSize);

            if (!dragBox.Contains (new Point (e.X, e.Y)))
            {
                // Locked requests are left out of the payload; if every selected row is locked no
                // drag starts.
                List<Request> Requests = new List<Request> ();

                foreach (OLVListItem lvi in lvRequest.SelectedItems)
                {
                    if ((lvi.RowObject as Request).Locked)
                        continue;

                    Requests.Add(lvi.RowObject as Request);
                }

                if (Requests.Count == 0)
                    return;

                RequestDragDropEventArgs args = new RequestDragDropEventArgs(Requests, Folder);

                // The payload carries the requests together with the source folder, and only a
                // copy effect is offered to the drop target.
                lvRequest.DoDragDrop(args, DragDropEffects.Copy);
            }
        }

        private void lvRequest_MouseDown(object sender, MouseEventArgs e)
        {
            _hitInfo = new Point(e.X, e.Y);
        }

        /// <summary>
        /// Tooltip text is chosen at hover time so it matches the current state; Locked takes
        /// precedence over the transmit status, and statuses without their own text show the enum
        /// name.
        /// </summary>
        private void lvRequest_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            if (e.Item == null)
                return;

            Request r = (e.Item as OLVListItem).RowObject as Request;
            if (r == null)
                return;

            if (r.Locked)
            {
                (e.Item as OLVListItem).ToolTipText = "The attachment is opened by someone else";
            }
            else if (r.TransmitStatus == TransmitStatus.tsIncomplete)
            {
                (e.Item as OLVListItem).ToolTipText = "The attachment is not ready to be sent.";
            }
            else if (r.TransmitStatus == TransmitStatus.tsReady)
            {
                (e.Item as OLVListItem).ToolTipText = "The attachment is ready to be sent.";
            }
            else if (r.TransmitStatus == TransmitStatus.tsTransmitting)
            {
                (e.Item as OLVListItem).ToolTipText = "The attachment is busy being sent.";
            }
            else if (r.TransmitStatus == TransmitStatus.tsTransmitted)
            {
                (e.Item as OLVListItem).ToolTipText = "The attachment is already sent to LORRANIA.";
            }
            else
                (e.Item as OLVListItem).ToolTipText = String.Format("Status of request : {0}", r.TransmitStatus.ToString());

        }

        /// <summary>
        /// The true argument is wired to the "Export to CSV (All)" item and false to "Export to CSV
        /// (Selected)".
        /// </summary>
        private void itmExportToCsvAll_Click(object sender, EventArgs e)
        {
            lvRequest.ExportToCsv(true);
        }

        private void itmExportToCSVSelected_Click(object sender, EventArgs e)
        {
            lvRequest.ExportToCsv(false);
        }

        /// <summary>
        /// A left double-click opens the attachment only when exactly one row is selected, going
        /// through the same ChangeAttachment path as the menu.
        /// </summary>
        private void lvRequest_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (lvRequest.SelectedItems.Count == 1))
            {
                ChangeAttachment();
            }
        }
        #endregion
    }
}
