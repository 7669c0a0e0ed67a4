/*
 * Shows the fingerprint requests of one Folder in an ObjectListView and keeps that list in step
 * with Controller and SdLib events. Setting Folder loads the rows through RefreshBindings. Add,
 * change, delete and load-complete notifications are marshalled onto the UI thread and applied
 * only when they name the folder shown here. Right-clicking enables context-menu actions from the
 * hit row, selection count, login state and user rights, and those actions are then passed to
 * Controller or SdLib. Dragging out exports temporary copies of .ksf files, and dropping in
 * imports them. Load subscribes to the singleton events and FormClosed removes those
 * subscriptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;

using LorraVan.SDLib;
using LorraVan.Enterprise.Support;
using LorraVan.Components;
namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Shows one Folder at a time; the only per-request state the form holds is the row objects
    /// inside lvRequest.
    /// </summary>
    public class FolderFingerprintForm : BaseForm
    {
        /// <summary>
        /// The {0} slot receives the number of attachment entries in itmSendToMailRecipient_Click.
        /// </summary>
        private const string EmailSubjectFormat = "Emailing {0} Fingerprints";
        /// <summary>
        /// The {0} slot receives a newline-separated list built from the mailer's attachment
        /// entries.
        /// </summary>
        private const string EmailBodyFormat = "The message is ready to be sent with the following file or link attachments: \r\n\n{0} \r\n\nNote: To protect against computer viruses, e-mail programs may prevent sending or receiving certain types of file attachments.  Check your e-mail security settings to determine how attachments are handled.";
        /// <summary>
        /// Mouse-down position in list coordinates; lvRequest_MouseMove measures the drag threshold
        /// against it, so it must be set by MouseDown before a drag can start.
        /// </summary>
        private System.Drawing.Point _hitInfo;
        private LorraVan.Components.ObjectListView lvRequest;
        private LorraVan.Components.OLVColumn colSurname;
        private LorraVan.Components.OLVColumn colName;
        private LorraVan.Components.OLVColumn colIdentifier;
        private LorraVan.Components.OLVColumn colDateCaptured;
        private LorraVan.Components.OLVColumn colFileSize;
        private System.Windows.Forms.ToolStripMenuItem itmDeleteFingerPrint;
        private System.Windows.Forms.PictureBox imgHeader;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCsvAll;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVSelected;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ContextMenuStrip popupFolderOptions;
        private System.Windows.Forms.ToolStripMenuItem itmCaptureFingerprint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem itmViewFingerprint;
        private System.Windows.Forms.ToolStripMenuItem itmCreateRequest;
        private LorraVan.Components.OLVColumn colIdType;
        private System.Windows.Forms.ToolStripMenuItem itmSendTo;
        private System.Windows.Forms.ToolStripMenuItem itmSendToMailRecipient;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem itmViewFingerImage;
        private LorraVan.Components.OLVColumn colFingerVerified;
        private LorraVan.Components.OLVColumn colStatus;
        private System.Windows.Forms.ToolStripMenuItem itmSubmitSelectedFingerPrint;
        private System.Windows.Forms.ToolStripMenuItem itmSendFingerprints;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// The folder whose requests are listed; the event handlers compare incoming folders
        /// against it to decide whether to touch the list.
        /// </summary>
        private Folder _folder = null;
        private string _folderName = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls; event subscriptions wait for the Load event so they are added
        /// once the form is actually shown.
        /// </summary>
        public FolderFingerprintForm()
        {
            InitializeComponent();
        }

        public Folder Folder
        {
            get { return this._folder; ; }
            // RefreshBindings and SetFormImage run before _folder is assigned, so while they
            // execute the Folder property still returns the previous folder.
            set
            {
                this.RefreshBindings(value);
                this.SetFormImage(value);
                this._folder = value;
            }
        }
        public string FolderName
        {
            get { return this._folderName; }
            set
            {
                // Clearing EmptyListMsg here also wipes any "Empty" or "Loading..." text
                // RefreshBindings set, so the order in which callers set Folder and FolderName
                // decides which message is visible.
                _folderName = value;
                if (_folderName != null)
                {
                    this.lblLocation.Text = string.Format("{0}", this.FolderName);
                    this.lvRequest.EmptyListMsg = "";
                }
            }
        }

        protected void SetFormImage(Folder aFolder)
        {
            // Only Draft, Outbox, Sent and Trash change the header icon; any other folder type
            // keeps whatever image is already there, initially the designer's fingerfolder icon.
            if (aFolder.Type == FolderType.Draft)
            {
                this.imgHeader.Image = Properties.Resources.folder_draft_16;
            }
            else if (aFolder.Type == FolderType.Outbox)
            {
                this.imgHeader.Image = Properties.Resources.folder_outbox_16;
            }
            else if (aFolder.Type == FolderType.Sent)
            {
                this.imgHeader.Image = Properties.Resources.folder_sent_16;
            }
            else if (aFolder.Type == FolderType.Trash)
            {
                this.imgHeader.Image = Properties.Resources.folder_deleted_16;
            }
        }
        /// <summary>
        /// Controller and SdLib are singletons that outlive this form, which is why
        /// FolderFingerprintForm_FormClosed removes each of these handlers again; the two column
        /// renderers are plain delegates on this form's own columns.
        /// </summary>
        private void FolderFingerprintForm_Load(object sender, EventArgs e)
        {
            Controller.Instance.FolderLoadCompleted += new Controller.FolderLoadCompleteDelegate(Instance_FolderLoadCompleted);
            Controller.Instance.FingerprintAdded += new Controller.FingerprintModifiedDelegate(Instance_FingerprintAdded);
            Controller.Instance.FingerprintChanged += new Controller.FingerprintModifiedDelegate(Instance_FingerprintChanged);
            Controller.Instance.FingerprintDeleted += new Controller.FingerprintModifiedDelegate(Instance_FingerprintDeleted);
            SdLib.Instance.FingerPrintCompleted += new FingerPrintCompleteDelegate(Instance_FingerPrintCompleted);
            colFileSize.GroupKeyGetter += new GroupKeyGetterDelegate(GetGroupSize);
            colDateCaptured.GroupKeyGetter += new GroupKeyGetterDelegate(this.GetGroupKeyDateCaptured);
            colFingerVerified.RendererDelegate = new RenderDelegate(FingerRender);
            colStatus.RendererDelegate = new RenderDelegate(StatusRender);
        }

        /// <summary>
        /// Custom cell painter for the status column: it blanks the cell white, then draws one
        /// 16x16 icon chosen by the row's AfisRequestStatus, or leaves only white for any other
        /// status; it returns true on every path.
        /// </summary>
        public bool StatusRender(EventArgs e, Graphics g, Rectangle r, object rowObject)
        {
            // Centres the icon using the locked-icon size; for a cell at X=50 that is 25 wide and
            // a 16-wide icon, (25-16)/2 = 4 by integer division, so x = 54.
            int x = (r.Width - Properties.Resources.request_16_locked.Width) / 2 + r.X;
            int y = (r.Height - Properties.Resources.request_16_locked.Height) / 2 + r.Y;
            Rectangle rect = new Rectangle(x, y, 16, 16);

            g.FillRectangle(new SolidBrush(Color.White), r);
           
            if( (rowObject as FingerRequest).Status == AfisRequestStatus.Completed)
            {
                g.DrawImage(Properties.Resources.request_16_ready, rect);
                return true;
            }
            else if ( (rowObject as FingerRequest).Status == AfisRequestStatus.Sending  )
            {
                g.DrawImage(Properties.Resources.request_16_sending, rect);
                return true;
            }
            else if ((rowObject as FingerRequest).Status == AfisRequestStatus.Transmitted   )
            {
                g.DrawImage(Properties.Resources.request_16_submitted, rect);
                return true;
            }
            else if ((rowObject as FingerRequest).Status == AfisRequestStatus.Error)
            {
                g.DrawImage(Properties.Resources.request_16_transmitted, rect);
                return true;
            }
            else
            {
                g.FillRectangle(new SolidBrush(Color.White), rect);
                return true;
            }
        }

        /// <summary>
        /// Raised by SdLib, possibly off the UI thread; Invoke blocks the caller until the
        /// re-entrant call has run on the UI thread.
        /// </summary>
        void Instance_FingerPrintCompleted(FingerRequest aFingerRequest)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker d = delegate { Instance_FingerPrintCompleted(aFingerRequest);    };
                this.Invoke(d);
            }
            else
            {
                // Passes this form's own Folder rather than a folder from the event, so the folder
                // test in DoChangeFingerprint passes whenever a folder is set and the row is then
                // matched only by Identifier.
                DoChangeFingerprint(this.Folder, aFingerRequest);
            }
        }
        /// <summary>
        /// Painter for the verified column: white background, then a verified or not-verified
        /// finger icon centred the same way as StatusRender.
        /// </summary>
        public bool FingerRender(EventArgs e, Graphics g, Rectangle r, object rowObject)
        {
            int x = (r.Width - Properties.Resources.request_16_locked.Width) / 2 + r.X;
            int y = (r.Height - Properties.Resources.request_16_locked.Height) / 2 + r.Y;
            Rectangle rect = new Rectangle(x, y, 16, 16);

            g.FillRectangle(new SolidBrush(Color.White), r);
            if ((rowObject as FingerRequest).FingerVerified)
            {
                g.DrawImage(Properties.Resources.attach_16_finger, rect);
            }
            else
            {
                g.DrawImage(Properties.Resources.attach_16_fingerNotVerified, rect);
            }
            return true;
        }

        /// <summary>
        /// Each of these Controller handlers follows one pattern: off the UI thread, it re-invokes
        /// the matching Do method through a typed delegate with the folder and request as an object
        /// array; on the UI thread, it calls that method directly.
        /// </summary>
        void Instance_FingerprintDeleted(Controller.FingerprintModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                DeleteFingerprintFromFolderDelegate del = new DeleteFingerprintFromFolderDelegate(DoDeleteFingerprint);
                this.Invoke(del, new object[] { e.Folder, e.Request });
            }
            else
            {
                DoDeleteFingerprint(e.Folder, e.Request);
            }
        }
        void Instance_FingerprintChanged(Controller.FingerprintModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                ChangeFingerprintInFolderDelegate del = new ChangeFingerprintInFolderDelegate(DoChangeFingerprint);
                this.Invoke(del, new object[] { e.Folder, e.Request });
            }
            else
            {
                DoChangeFingerprint(e.Folder, e.Request);
            }
        }
        void Instance_FingerprintAdded(Controller.FingerprintModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                AddRequestToFolderDelegate del = new AddRequestToFolderDelegate(DoAddFingerprint);
                this.Invoke(del, new object[] { e.Folder, e.Request });
            }
            else
            {
                DoAddFingerprint(e.Folder, e.Request);
            }
        }
        void Instance_FolderLoadCompleted(Controller.FolderLoadCompleteEventArgs e)
        {
            if (this.InvokeRequired)
            {
                ReloadFolderComplete del = new ReloadFolderComplete(DoFolderLoadComplete);
                this.Invoke(del, new object[] { e.Location, e.Folder });
            }
            else
            {
                DoFolderLoadComplete(e.Location, e.Folder);
            }
        }

        /// <summary>
        /// A folder that was Refreshing when bound showed "Loading..."; this reloads the rows once
        /// its load completes, but only when the completed folder is the one on display.
        /// </summary>
        private void DoFolderLoadComplete(Location aLocation, Folder aFolder)
        {

            if (this.Folder == aFolder)
            {
                RefreshBindings(aFolder);
            }
        }
        /// <summary>
        /// A null folder or a folder other than the one shown is ignored, so events for other
        /// folders never add rows here.
        /// </summary>
        private void DoAddFingerprint(Folder aFolder, FingerRequest aRequest)
        {
            if (aFolder == null) return;
            if (aFolder == this.Folder)
            {
                this.lvRequest.AddObject(aRequest);
            }
        }
        private void DoDeleteFingerprint(Folder aFolder, FingerRequest aRequest)
        {
            if (aFolder == null) return;
            if (aFolder == this.Folder)
            {
                this.lvRequest.RemoveObject(aRequest);
            }
        }
        /// <summary>
        /// Rows are matched by Identifier rather than object identity because the event may carry a
        /// fresh FingerRequest instance; the first match has its RowObject replaced before the
        /// redraw.
        /// </summary>
        private void DoChangeFingerprint(Folder aFolder, FingerRequest aRequest)
        {
            if (aFolder == null) return;
            if (aFolder == this.Folder)
            {
                foreach (OLVListItem item in lvRequest.Items)
                {
                    if ((item.RowObject as FingerRequest).Identifier == aRequest.Identifier)
                    {
                        item.RowObject = aRequest;
                        break;
                    }
                }
                // Runs even if no row matched the Identifier; the new instance is handed to the
                // list view to redraw.
                this.lvRequest.RefreshObject(aRequest);
            }
        }
        /// <summary>
        /// While the folder is still refreshing it shows "Loading..." and empties the view instead
        /// of fetching; DoFolderLoadComplete calls back in when loading ends.
        /// </summary>
        private void RefreshBindings(Folder aFolder)
        {
            if (aFolder == null) return;
            if (aFolder.Refreshing == false)
            {
                FingerRequestList lRequests = SdLib.Instance.GetFingerRequests(aFolder);
                this.lvRequest.SetObjects(lRequests);
                // The "<folder name> - Empty" message is set only for an empty result; a non-empty
                // result leaves EmptyListMsg as it was.
                if (lRequests.Count == 0)
                    this.lvRequest.EmptyListMsg = aFolder.Name + " - Empty";
            }
            else
            {
                this.lvRequest.EmptyListMsg = "Loading...";
                this.lvRequest.Items.Clear();
            }
        }

        #region events
        /// <summary>
        /// Stores the press point so MouseMove can tell a click from a drag.
        /// </summary>
        private void lvRequest_MouseDown(object sender, MouseEventArgs e)
        {
            _hitInfo = new System.Drawing.Point(e.X, e.Y);
        }

        private void itmExportToCsvAll_Click(object sender, EventArgs e)
        {
            // true exports every row; the selected-only menu item passes false.
            this.lvRequest.ExportToCsv(true);
        }

        private void itmExportToCSVSelected_Click(object sender, EventArgs e)
        {
            this.lvRequest.ExportToCsv(false);
        }

        private void itmCaptureFingerprint_Click(object sender, EventArgs e)
        {
            // Starts a capture with no preset request or owner, using the continuous-capture
            // option from the editor settings.
            Controller.Instance.CaptureFingerPrint(null, Controller.Instance.Options.EditorSettings.ContinuesFPCapture, null);
        }

        /// <summary>
        /// Shared by the context menu and the Delete key. This method leaves the list view alone;
        /// rows disappear only when a FingerprintDeleted event for this folder reaches
        /// DoDeleteFingerprint.
        /// </summary>
        private void DeleteAfisRequests()
        {
            // Simply return if nothing is selected.
            if (this.lvRequest.SelectedItems.Count == 0)
                return;

            List<FingerRequest> lDelReq = new List<FingerRequest>();
            // otherwise we need to populate the list
            // to send across the controller and delete these requests.
            foreach (LorraVan.Components.OLVListItem lItem in this.lvRequest.SelectedItems)
            {
                FingerRequest lReq = lItem.RowObject as FingerRequest;
                // make sure we got something.
                if (lReq == null) return;
                lDelReq.Add(lReq);
            }

            Controller.Instance.DeleteFingerRequest(lDelReq);
        }
        private void itmDeleteFingerPrint_Click(object sender, EventArgs e)
        {
            DeleteAfisRequests();
        }

        private void itmViewFingerprint_Click(object sender, EventArgs e)
        {
            using( new CursorHandler(this))
            {
                // Uses FocusedItem, which lvRequest_MouseUp sets to the right-clicked row, so the
                // action applies to the row under the menu rather than the whole selection.
                OLVListItem item = this.lvRequest.FocusedItem as OLVListItem;
                if (item == null) return;
                FingerRequest req = item.RowObject as FingerRequest;
                if (req == null) return;
                Controller.Instance.ViewFingerRequest(req);
            }
        }
                
        private void itmCreateRequest_Click(object sender, EventArgs e)
        {
            // Acts only on the focused row; MouseUp enables this item only when exactly one row is
            // selected and the user is logged in.
            OLVListItem item = this.lvRequest.FocusedItem as OLVListItem;
            if (item == null) return;
            FingerRequest req = item.RowObject as FingerRequest;
            if (req == null) return;
            Controller.Instance.NewRequestFromFinger(this, req);
        }

        private void itmSendToMailRecipient_Click(object sender, EventArgs e)
        {
            // See if the MAPI32 file is rwequired for the Windows Mail interface ("mailto:" URL )
            string lWinSysFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.System);
            // Stops with a message box when MAPI32.dll is not in the Windows system folder,
            // because the MapiWrapper popup depends on it.
            if (!File.Exists(Path.Combine(lWinSysFolderPath, "MAPI32.dll")))
            {
                MessageBox.Show("MAPI32.dll could not be located.  This file is needed to open your default email client to send the email.");
                return;
            }

            // Create the common MAPI API wrapper class that abstracts the complexity of the P/Invoke calls
            MapiWrapper lMailer = new MapiWrapper();

            // add each fingerprint as an attachment
            foreach (LorraVan.Components.OLVListItem lReqItem in this.lvRequest.SelectedItems)
            {
                FingerRequest lReq = lReqItem.RowObject as FingerRequest;
                // Each selected request is copied to a temporary file first, and that copy, not
                // the stored file, is what gets attached.
                string lFilePath = Controller.Instance.CopyToTempFolder(lReq);
                lMailer.AddAttachment(lFilePath, Path.GetFileName(lFilePath));
            }

            // Fill in the body and subject lines
            StringBuilder lSb = new StringBuilder();
            // The body lists the Value of every attachment entry, one per line, inserted into
            // EmailBodyFormat.
            foreach (KeyValuePair<string, string> lAttachments in lMailer.Attachments)
            {
                lSb.AppendLine(lAttachments.Value);
            }
            lMailer.Body = string.Format(EmailBodyFormat, lSb.ToString());
            // The subject counts attachment entries; with three attachments it reads "Emailing 3
            // Fingerprints".
            lMailer.Subject = string.Format(EmailSubjectFormat, lMailer.Attachments.Count);

            // The .SendMailPopup method pops up a MAPI Outlook window with the specified information
            lMailer.SendMailPopup();
        }
        #endregion events

        #region Form Event Handlers
        /// <summary>
        /// handles the closed event for the FolderFingerprintForm
        /// and unwires the event handlers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FolderFingerprintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // unwire events
            Controller.Instance.FolderLoadCompleted -= new Controller.FolderLoadCompleteDelegate(Instance_FolderLoadCompleted);
            // Removing a newly created delegate works because delegates compare equal by target
            // and method, so these lines undo the matching subscriptions made in the Load handler.
            Controller.Instance.FingerprintAdded -= new Controller.FingerprintModifiedDelegate(Instance_FingerprintAdded);
            Controller.Instance.FingerprintChanged -= new Controller.FingerprintModifiedDelegate(Instance_FingerprintChanged);
            Controller.Instance.FingerprintDeleted -= new Controller.FingerprintModifiedDelegate(Instance_FingerprintDeleted);
            SdLib.Instance.FingerPrintCompleted -= new FingerPrintCompleteDelegate(Instance_FingerPrintCompleted);
            colFileSize.GroupKeyGetter -= new GroupKeyGetterDelegate(GetGroupSize);
            colDateCaptured.GroupKeyGetter -= new GroupKeyGetterDelegate(this.GetGroupKeyDateCaptured);
        }
        #endregion Event handlers   

        #region API Groupings

        #region api_GetGroupSize
        /// <summary>
        /// gets the key for evaluating the criteria for file sizes
        /// small, medium, and large. Files larger thean 64k are large
        /// files bweteen 8k and 64k are medium, smaller is small.
        /// </summary>
        /// <param name="aRow"></param>
        /// <returns></returns>
        private object GetGroupSize(object aRow)
        {
            // Buckets by FileSize: 8191 is Small, 8192 is Medium, and 65535 or more is Large.
            FingerRequest fp = aRow as FingerRequest;
            if (fp.FileSize < 8192) return "Small";         // < 8k => small
            if (fp.FileSize < 65535) return "Medium";       // < 64k => Medium file
            return "Large";                                 // larger than 64k => large
        }
        #endregion api_GetGroupSize

        #region api_GetGroupKeyDateCaptured
        /// <summary>
        /// api for returning the group key (date in yyyy-mm-dd)
        /// format as a string
        /// </summary>
        /// <param name="aRow"></param>
        /// <returns></returns>
        private object GetGroupKeyDateCaptured(object aRow)
        {
            // Drops the time of day, so captures at 09:00 and 14:30 on the same day share one
            // yyyy-MM-dd group key.
            DateTime date = (aRow as FingerRequest).DateCaptured;
            date = date.Date;
            return date.ToString("yyyy-MM-dd");
        }
        #endregion
       
        #endregion
        /// <summary>
        /// On right-click, every menu item's Enabled state is recomputed from the row under the
        /// cursor, the selection count, login and online state and the current user's rights, and
        /// then the menu is shown at the click point.
        /// </summary>
        private void lvRequest_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
               OLVListItem hitItemObject = lvRequest.GetItemAt(e.X, e.Y) as OLVListItem;
                itmExportToCsvAll.Enabled = true;
                // Creating a request needs a hit row, a logged-in session and exactly one selected
                // row.
                itmCreateRequest.Enabled = hitItemObject != null && Controller.Instance.IsLoggedIn == true && lvRequest.SelectedItems.Count == 1;
                itmDeleteFingerPrint.Enabled = (hitItemObject != null);
                itmViewFingerprint.Enabled = hitItemObject != null && this.lvRequest.SelectedItems.Count == 1;
                itmViewFingerImage.Enabled = (hitItemObject != null) && (this.lvRequest.SelectedItems.Count == 1) && (Controller.Instance.IsLoggedIn == true) && 
                    (SdLib.Instance.CurrentUser.CanDo(AgentAccess.ViewFingers) == true);
                // Capture does not depend on the hit row; it needs login, the CaptureFingerprints
                // right and a non-empty AfisUserId on the current user.
                itmCaptureFingerprint.Enabled = (Controller.Instance.IsLoggedIn == true) && (SdLib.Instance.CurrentUser.CanDo(AgentAccess.CaptureFingerprints) == true) && (string.IsNullOrEmpty(SdLib.Instance.CurrentUser.AfisUserId) == false);
                // The final state of the export-all item follows the row count, so it is enabled
                // only when the list has rows.
                itmExportToCsvAll.Enabled = (this.lvRequest.Items.Count > 0);
                itmExportToCSVSelected.Enabled = (this.lvRequest.SelectedItems.Count > 0);
                itmSendTo.Enabled = (this.lvRequest.SelectedItems.Count > 0);
                if (hitItemObject != null)
                {
                    FingerRequest fingerRequest = hitItemObject.RowObject as FingerRequest;
                    // Submission is offered only for a row already in Sending, Transmitted or
                    // Completed state, with hosting allowed for a logged-in user and a single
                    // selected row.
                    itmSubmitSelectedFingerPrint.Enabled = ((fingerRequest.Status == AfisRequestStatus.Sending) ||
                                                                (fingerRequest.Status == AfisRequestStatus.Transmitted) || 
                                                                (fingerRequest.Status == AfisRequestStatus.Completed)) && 
                                                        ((Controller.Instance.IsLoggedIn == true) && SdLib.Instance.CurrentUser.AllowFingerPrintHosting == true) && 
                                                        (this.lvRequest.SelectedItems.Count == 1);
                    // Sending is stricter than submitting: Completed rows are excluded and the
                    // controller must also report being online; the item starts hidden in the
                    // designer.
                    itmSendFingerprints.Enabled = ((fingerRequest.Status == AfisRequestStatus.Sending) || (fingerRequest.Status == AfisRequestStatus.Transmitted)) && (Controller.Instance.IsLoggedIn == true && Controller.Instance.IsOnline == true && SdLib.Instance.CurrentUser.AllowFingerPrintHosting == true) && (this.lvRequest.SelectedItems.Count == 1);
                }
                else
                {
                    itmSubmitSelectedFingerPrint.Enabled = false;
                    itmSendFingerprints.Enabled = false;
                }
                // Focusing the hit row makes the FocusedItem-based handlers act on the row that
                // was right-clicked.
                if (hitItemObject != null) hitItemObject.Focused = true;

                popupFolderOptions.Show(lvRequest.PointToScreen(new System.Drawing.Point(e.X, e.Y)));
            }
        }

        /// <summary>
        /// Drags start only with the left button, only for folders whose BaseType is NoTypeAFIS,
        /// and only with a selection.
        /// </summary>
        private void lvRequest_MouseMove(object sender, MouseEventArgs e)
        {
            // If the mouse moves outside the rectangle, start the drag.
            if (e.Button != MouseButtons.Left) return;
            if (Folder.BaseType != FolderType.NoTypeAFIS) return;
            if (lvRequest.SelectedItems.Count == 0) return;    
            // Get the drag rectangle and create a Point using the X and Y mouse coordinates.
            System.Drawing.Size dragSize = SystemInformation.DragSize;
            // Builds a DragSize rectangle centred on the press point; with a 4x4 size and a press
            // at (100,50), it covers x 98..101 and y 48..51, and the drag starts once the pointer
            // leaves it.
            Rectangle dragRect = new Rectangle(new System.Drawing.Point(_hitInfo.X - (dragSize.Width / 2),
                _hitInfo.Y - (dragSize.Height / 2)),
                dragSize);
            // If the mouse moves outside the drag rectangle, start the drag operation.
            if (!dragRect.Contains(new System.Drawing.Point(e.X, e.Y)))
            {
                #region HitObject check
                // Movement that ends over empty space or a row without an object does not start a
                // drag.
                OLVListItem item = lvRequest.GetItemAt(e.X, e.Y) as OLVListItem;
                if (item == null) return;
                if (item.RowObject == null) return;
                #endregion 

                #region collect Drag data
                ArrayList lSelectedFiles = new ArrayList();
                // Create the data that we export for drag/drop
                foreach (Object o in lvRequest.SelectedItems)
                {
                    OLVListItem fpItem = (OLVListItem)o;
                    // Each selected request is copied to a temp file every time a drag starts, and
                    // those temp paths become the FileDrop payload.
                    string path = Controller.Instance.CopyToTempFolder(fpItem.RowObject as FingerRequest);
                    lSelectedFiles.Add(path);
                }
                ArrayList lOrigFiles = new ArrayList();
                // because the values saved became temp files to support export, we
                // need to store the original request path for import purposes.
                foreach (Object o in lvRequest.SelectedItems)
                {
                    OLVListItem fpItem = (OLVListItem)o;
                    // Collected in the same selection order as the temp copies, so index i of
                    // OrigFiles matches index i of the FileDrop list.
                    string path = (fpItem.RowObject as FingerRequest).FilePath;
                    lOrigFiles.Add(path);
                }

                // Create data object
                DataObject ddata = new DataObject(DataFormats.FileDrop, lSelectedFiles.ToArray(typeof(string)));
                ddata.SetData("OrigFiles", lOrigFiles.ToArray(typeof(string)));
                #endregion

                #region set SdLib as drag source
                // Tags the data with this folder so that DragOver and DragDrop on this same form
                // can reject a drop onto the folder it came from.
                ddata.SetData("DragSource", Folder);
                #endregion

                #region begin the drag action
                // initiate drag action
                lvRequest.DoDragDrop(ddata, // what
                    DragDropEffects.Copy);    // what can be done
                #endregion
            }
        }

        /// <summary>
        /// Accepts a drop as Copy only when every offered file name ends in .ksf, compared in lower
        /// case; a single other extension refuses the whole drop, and an empty name list is
        /// accepted.
        /// </summary>
        private void lvRequest_DragEnter(object sender, DragEventArgs e)
        {
            #region Outlook attachments handling
            if (OutlookDataObject.IsAttachmentData(e.Data))
            {
                OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                string[] filenames = dataObject.GetFileNames();
                // check if it is a KSF file
                foreach (string file in filenames)
                {
                    if (Path.GetExtension(file).ToLower() != ".ksf")
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }
                e.Effect = DragDropEffects.Copy;
            #endregion outlook attachments handling
            }
            else if (FileDataObject.IsValid(e.Data))
            {
                FileDataObject filedo = new FileDataObject(e.Data);
                string[] filenames = filedo.GetFilenames();
                foreach (string file in filenames)
                {
                    if (Path.GetExtension(file).ToLower() != ".ksf")
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }
                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// A drop whose DragSource is this same folder is refused before the user is asked
        /// anything.
        /// </summary>
        private void lvRequest_DragDrop(object sender, DragEventArgs e)
        {
            //need special treatment: be able to get the source with the drop
            String[] lFormats = e.Data.GetFormats();
            foreach (string format in lFormats)
            {
                if (format != "DragSource") continue;
                object Source = e.Data.GetData(format);
                if (Source as Folder == this.Folder)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
            }

            // Specify the effect.  This should always be copy as SmartDe does not allow a move to other windows
            if (MessageBox.Show("Are you sure you want to import the file?", "LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;
#region transfer outlook data
            ArrayList files = new ArrayList();
            if (OutlookDataObject.IsAttachmentData(e.Data))
            {
                e.Effect = DragDropEffects.Copy;
                OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                IDictionary<string, MemoryStream> contents = dataObject.GetContents();
                foreach (KeyValuePair<string, MemoryStream> item in contents)
                {
                    // Each attachment is written to the temp folder under its own file name, and
                    // File.Create overwrites any file already there with that name.
                    string strFilePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(item.Key));
                    FileStream outfile = File.Create(strFilePath);
                    item.Value.WriteTo(outfile);
                    outfile.Close();
                    // Attachments without a .ksf extension are still written to disk but are not
                    // queued for import.
                    if ((Path.GetExtension(strFilePath).ToLower() == ".ksf"))
                        files.Add(strFilePath);
                }
            }
#endregion transfer outlook data
            else if (FileDataObject.IsValid(e.Data))
            {
                e.Effect = DragDropEffects.Copy;
                FileDataObject filedo = new FileDataObject(e.Data);
                foreach (string file in filedo.GetFilenames())
                {
                    if ((Path.GetExtension(file).ToLower() == ".ksf"))
                        files.Add(file);
                }
            }
            // When the data matched neither format, the array is empty and the import is still
            // called with it; imported files go into the folder currently shown.
            string[] lSelFiles = files.ToArray(typeof(string)) as string[];
            SdLib.Instance.ImportFingerRequest(lSelFiles, null, Folder);
        }

        void lvRequest_SelectionChanged(object sender, EventArgs e)
        {
            // Puts a status text such as "Selected Fingerprint(s) : 3" on the main form.
            int lCount = this.lvRequest.SelectedItems.Count;
            (Controller.Instance.MainForm as MainForm).SetStatus(string.Format("Selected Fingerprint(s) : {0}", lCount), null);
        }

        /// <summary>
        /// Repeats the DragEnter checks on every move and also refuses drags from this same folder;
        /// data in neither format leaves the current Effect unchanged.
        /// </summary>
        private void lvRequest_DragOver(object sender, DragEventArgs e)
        {
            //need special treatment: be able to get the source with the drop
            String[] lFormats = e.Data.GetFormats();
            foreach (string format in lFormats)
            {
                if (format != "DragSource") continue;
                object Source = e.Data.GetData(format);
                if (Source as Folder == this.Folder)
                {
                    e.Effect = DragDropEffects.None;
                    return;
                }
            }

            #region transfer outlook data
            if (OutlookDataObject.IsAttachmentData(e.Data))
            {
                OutlookDataObject dataObject = new OutlookDataObject(e.Data);
                string[] filenames = dataObject.GetFileNames();
                // check if it is a KSF file
                foreach (string file in filenames)
                {
                    if (Path.GetExtension(file).ToLower() != ".ksf")
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }
                e.Effect = DragDropEffects.Copy;
            }
#endregion transfer outlook data
            else if (FileDataObject.IsValid(e.Data))
            {
                FileDataObject filedo = new FileDataObject(e.Data);
                string[] filenames = filedo.GetFilenames();
                foreach (string file in filenames)
                {
                    if (Path.GetExtension(file).ToLower() != ".ksf")
                    {
                        e.Effect = DragDropEffects.None;
                        return;
                    }
                }
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Opens the focused row the same way as the View Fingerprint Data menu item.
        /// </summary>
        private void lvRequest_DoubleClick(object sender, EventArgs e)
        {
            OLVListItem item = this.lvRequest.FocusedItem as OLVListItem;
            if (item == null) return;
            FingerRequest req = item.RowObject as FingerRequest;
            if (req == null) return;
            Controller.Instance.ViewFingerRequest(req);
        }

        /// <summary>
        /// Delete removes the selected requests through the same path as the menu item; Ctrl+A
        /// selects every row.
        /// </summary>
        private void lvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteAfisRequests();
            }
            else if (e.Control && e.KeyCode == Keys.A)
                this.lvRequest.SelectAll();
        }
        /// <summary>
        /// Wired to the View Fingerprint Image menu item; it acts on the focused row under a wait
        /// cursor.
        /// </summary>
        private void itmViewFingerData_Click(object sender, EventArgs e)
        {
            using (new CursorHandler(this))
            {
                OLVListItem item = this.lvRequest.FocusedItem as OLVListItem;
                if (item == null) return;
                FingerRequest req = item.RowObject as FingerRequest;
                if (req == null) return;
                Controller.Instance.ViewFingerPrintImage(req);
            }
        }

        private void lvRequest_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The "g" format gives the enum's name, so a Transmitted request shows "Fingerprint
        /// hosting status: Transmitted".
        /// </summary>
        private void lvRequest_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            if (e.Item == null) return;
            FingerRequest req = (e.Item as OLVListItem).RowObject as FingerRequest;
            if (req == null) return;
            
            e.Item.ToolTipText = "Fingerprint hosting status: " + req.Status.ToString("g");
        }

        private void popupFolderOptions_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Only requests in Sending, Transmitted or Completed state are passed to the controller;
        /// any other state sets the flag, so one message covers all skipped rows, and the list is
        /// reloaded afterwards.
        /// </summary>
        public void SubmitFingerPrints(bool aDoTransmit)
        {
            bool lAllSubmitted = true;
            foreach (LorraVan.Components.OLVListItem item in this.lvRequest.SelectedItems)
            {
                FingerRequest aRequest = item.RowObject as FingerRequest;
                if ((aRequest.Status != AfisRequestStatus.Sending) && (aRequest.Status != AfisRequestStatus.Transmitted) && (aRequest.Status != AfisRequestStatus.Completed))
                {
                    lAllSubmitted = false;
                }
                else
                    Controller.Instance.SubmitFingerPrint(aRequest, aDoTransmit);  
            }
            if (!lAllSubmitted)
                Controller.Instance.ShowInfoMessage("One or more fingerprints could not be submitted.", this);
            RefreshBindings(this.Folder);
        }


        private void itmSubmitSelectedFingerPrint_Click(object sender, EventArgs e)
        {
            this.SubmitFingerPrints(true);
        }

        private void itmSendFingerprints_Click(object sender, EventArgs e)
        {
            // Uses SelectedItem, a single row; nothing happens when it is not an OLVListItem.
            OLVListItem lListItem = lvRequest.SelectedItem as OLVListItem;
            if (lListItem == null) return;

            FingerRequest lFingeRequest = lListItem.RowObject as FingerRequest;
            SdLib.Instance.TransmitFingerPrint(lFingeRequest);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout that also wires every list-view, menu-item and form event handler used
        /// above, including Load and FormClosed.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.itmDeleteFingerPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.lvRequest = new LorraVan.Components.ObjectListView();
            this.colStatus = new LorraVan.Components.OLVColumn();
            this.colFingerVerified = new LorraVan.Components.OLVColumn();
            this.colSurname = new LorraVan.Components.OLVColumn();
            this.colName = new LorraVan.Components.OLVColumn();
            this.colIdType = new LorraVan.Components.OLVColumn();
            this.colIdentifier = new LorraVan.Components.OLVColumn();
            this.colDateCaptured = new LorraVan.Components.OLVColumn();
            this.colFileSize = new LorraVan.Components.OLVColumn();
            this.itmExportToCsvAll = new System.Windows.Forms.ToolStripMenuItem();
            this.itmExportToCSVSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.popupFolderOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmCaptureFingerprint = new System.Windows.Forms.ToolStripMenuItem();
            this.itmCreateRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.itmViewFingerImage = new System.Windows.Forms.ToolStripMenuItem();
            this.itmViewFingerprint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.itmSubmitSelectedFingerPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.itmSendFingerprints = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.itmSendTo = new System.Windows.Forms.ToolStripMenuItem();
            this.itmSendToMailRecipient = new System.Windows.Forms.ToolStripMenuItem();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.lblLocation = new System.Windows.Forms.Label();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).BeginInit();
            this.popupFolderOptions.SuspendLayout();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // itmDeleteFingerPrint
            // 
            this.itmDeleteFingerPrint.Image = Properties.Resources.action_16_delete_perm;
            this.itmDeleteFingerPrint.Name = "itmDeleteFingerPrint";
            this.itmDeleteFingerPrint.Size = new System.Drawing.Size(249, 22);
            this.itmDeleteFingerPrint.Text = "Permanently Delete";
            this.itmDeleteFingerPrint.Click += new System.EventHandler(this.itmDeleteFingerPrint_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lvRequest);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(843, 461);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 26);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(843, 486);
            this.toolStripContainer1.TabIndex = 75;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // lvRequest
            // 
            this.lvRequest.AllColumns.Add(this.colStatus);
            this.lvRequest.AllColumns.Add(this.colFingerVerified);
            this.lvRequest.AllColumns.Add(this.colSurname);
            this.lvRequest.AllColumns.Add(this.colName);
            this.lvRequest.AllColumns.Add(this.colIdType);
            this.lvRequest.AllColumns.Add(this.colIdentifier);
            this.lvRequest.AllColumns.Add(this.colDateCaptured);
            this.lvRequest.AllColumns.Add(this.colFileSize);
            this.lvRequest.AllowDrop = true;
            this.lvRequest.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvRequest.AlwaysGroupByColumn = null;
            this.lvRequest.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStatus,
            this.colFingerVerified,
            this.colSurname,
            this.colName,
            this.colIdType,
            this.colIdentifier,
            this.colDateCaptured,
            this.colFileSize});
            this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRequest.FullRowSelect = true;
            this.lvRequest.HideSelection = false;
            this.lvRequest.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvRequest.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvRequest.LastSortColumn = null;
            this.lvRequest.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequest.Location = new System.Drawing.Point(0, 0);
            this.lvRequest.Name = "lvRequest";
            this.lvRequest.OwnerDraw = true;
            this.lvRequest.ShowGroups = false;
            this.lvRequest.ShowImagesOnSubItems = true;
            this.lvRequest.ShowItemCountOnGroups = true;
            this.lvRequest.ShowItemToolTips = true;
            this.lvRequest.Size = new System.Drawing.Size(843, 461);
            this.lvRequest.TabIndex = 70;
            this.lvRequest.UseCompatibleStateImageBehavior = false;
            this.lvRequest.View = System.Windows.Forms.View.Details;
            this.lvRequest.SelectionChanged += new System.EventHandler(this.lvRequest_SelectionChanged);
            this.lvRequest.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.lvRequest_ItemMouseHover);
            this.lvRequest.SelectedIndexChanged += new System.EventHandler(this.lvRequest_SelectedIndexChanged);
            this.lvRequest.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvRequest_DragDrop);
            this.lvRequest.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvRequest_DragEnter);
            this.lvRequest.DragOver += new System.Windows.Forms.DragEventHandler(this.lvRequest_DragOver);
            this.lvRequest.DoubleClick += new System.EventHandler(this.lvRequest_DoubleClick);
            this.lvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvRequest_KeyDown);
            this.lvRequest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseDown);
            this.lvRequest.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseMove);
            this.lvRequest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseUp);
            // 
            // colStatus
            // 
            this.colStatus.AspectName = null;
            this.colStatus.ExportColumn = true;
            this.colStatus.ExportPreFix = null;
            this.colStatus.MaximumWidth = 25;
            this.colStatus.MinimumWidth = 25;
            this.colStatus.Text = "S";
            this.colStatus.Width = 25;
            // 
            // colFingerVerified
            // 
            this.colFingerVerified.AspectName = "FingerVerified";
            this.colFingerVerified.ExportColumn = true;
            this.colFingerVerified.ExportPreFix = null;
            this.colFingerVerified.MaximumWidth = 25;
            this.colFingerVerified.MinimumWidth = 25;
            this.colFingerVerified.Text = "V";
            this.colFingerVerified.Width = 25;
            // 
            // colSurname
            // 
            this.colSurname.AspectName = "Surname";
            this.colSurname.ExportColumn = true;
            this.colSurname.ExportPreFix = null;
            this.colSurname.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
            this.colSurname.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
            this.colSurname.Text = "Surname";
            this.colSurname.UseInitialLetterForGroup = true;
            this.colSurname.Width = 200;
            // 
            // colName
            // 
            this.colName.AspectName = "FirstNames";
            this.colName.ExportColumn = true;
            this.colName.ExportPreFix = null;
            this.colName.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
            this.colName.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
            this.colName.Text = "Name";
            this.colName.UseInitialLetterForGroup = true;
            this.colName.Width = 120;
            // 
            // colIdType
            // 
            this.colIdType.AspectName = "IdentifierType";
            this.colIdType.ExportColumn = true;
            this.colIdType.ExportPreFix = null;
            this.colIdType.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
            this.colIdType.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
            this.colIdType.Text = "Identifier Type";
            this.colIdType.Width = 150;
            // 
            // colIdentifier
            // 
            this.colIdentifier.AspectName = "Identifier";
            this.colIdentifier.ExportColumn = true;
            this.colIdentifier.ExportPreFix = "Identifier: ";
            this.colIdentifier.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
            this.colIdentifier.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
            this.colIdentifier.Text = "Identifier";
            this.colIdentifier.Width = 150;
            // 
            // colDateCaptured
            // 
            this.colDateCaptured.AspectName = "DateCaptured";
            this.colDateCaptured.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm:ss}";
            this.colDateCaptured.ExportColumn = true;
            this.colDateCaptured.ExportPreFix = "DTE: ";
            this.colDateCaptured.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
            this.colDateCaptured.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
            this.colDateCaptured.IsTileViewColumn = true;
            this.colDateCaptured.Text = "Date Captured";
            this.colDateCaptured.Width = 100;
            // 
            // colFileSize
            // 
            this.colFileSize.AspectName = "FileSizeDisplay";
            this.colFileSize.ExportColumn = true;
            this.colFileSize.ExportPreFix = null;
            this.colFileSize.GroupWithItemCountFormat = "{0} ({1} Fingerprints)";
            this.colFileSize.GroupWithItemCountSingularFormat = "{0} ({1} Fingerprint)";
            this.colFileSize.Text = "Size";
            // 
            // itmExportToCsvAll
            // 
            this.itmExportToCsvAll.Image = Properties.Resources.CSV_16pix;
            this.itmExportToCsvAll.Name = "itmExportToCsvAll";
            this.itmExportToCsvAll.Size = new System.Drawing.Size(249, 22);
            this.itmExportToCsvAll.Text = "Export to CSV (All)";
            this.itmExportToCsvAll.Click += new System.EventHandler(this.itmExportToCsvAll_Click);
            // 
            // itmExportToCSVSelected
            // 
            this.itmExportToCSVSelected.Image = Properties.Resources.CSV_16pix;
            this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
            this.itmExportToCSVSelected.Size = new System.Drawing.Size(249, 22);
            this.itmExportToCSVSelected.Text = "Export to CSV (Selected)";
            this.itmExportToCSVSelected.Click += new System.EventHandler(this.itmExportToCSVSelected_Click);
            // 
            // popupFolderOptions
            // 
            this.popupFolderOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmCaptureFingerprint,
            this.itmCreateRequest,
            this.itmViewFingerImage,
            this.itmViewFingerprint,
            this.itmDeleteFingerPrint,
            this.toolStripSeparator2,
            this.itmSubmitSelectedFingerPrint,
            this.itmSendFingerprints,
            this.toolStripSeparator1,
            this.itmExportToCsvAll,
            this.itmExportToCSVSelected,
            this.toolStripMenuItem1,
            this.itmSendTo});
            this.popupFolderOptions.Name = "popupFolderOptions";
            this.popupFolderOptions.Size = new System.Drawing.Size(250, 264);
            this.popupFolderOptions.Opening += new System.ComponentModel.CancelEventHandler(this.popupFolderOptions_Opening);
            // 
            // itmCaptureFingerprint
            // 
            this.itmCaptureFingerprint.Name = "itmCaptureFingerprint";
            this.itmCaptureFingerprint.Size = new System.Drawing.Size(249, 22);
            this.itmCaptureFingerprint.Text = "New Fingerprint";
            this.itmCaptureFingerprint.Click += new System.EventHandler(this.itmCaptureFingerprint_Click);
            // 
            // itmCreateRequest
            // 
            this.itmCreateRequest.Name = "itmCreateRequest";
            this.itmCreateRequest.Size = new System.Drawing.Size(249, 22);
            this.itmCreateRequest.Text = "Create Request from Fingerprint";
            this.itmCreateRequest.Click += new System.EventHandler(this.itmCreateRequest_Click);
            // 
            // itmViewFingerImage
            // 
            this.itmViewFingerImage.Image = Properties.Resources.fingerimage_16pix;
            this.itmViewFingerImage.Name = "itmViewFingerImage";
            this.itmViewFingerImage.Size = new System.Drawing.Size(249, 22);
            this.itmViewFingerImage.Text = "View Fingerprint Image";
            this.itmViewFingerImage.Click += new System.EventHandler(this.itmViewFingerData_Click);
            // 
            // itmViewFingerprint
            // 
            this.itmViewFingerprint.Name = "itmViewFingerprint";
            this.itmViewFingerprint.Size = new System.Drawing.Size(249, 22);
            this.itmViewFingerprint.Text = "View Fingerprint Data";
            this.itmViewFingerprint.Click += new System.EventHandler(this.itmViewFingerprint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(246, 6);
            // 
            // itmSubmitSelectedFingerPrint
            // 
            this.itmSubmitSelectedFingerPrint.Name = "itmSubmitSelectedFingerPrint";
            this.itmSubmitSelectedFingerPrint.Size = new System.Drawing.Size(249, 22);
            this.itmSubmitSelectedFingerPrint.Text = "Submit Fingerprint(s) for Hosting";
            this.itmSubmitSelectedFingerPrint.Click += new System.EventHandler(this.itmSubmitSelectedFingerPrint_Click);
            // 
            // itmSendFingerprints
            // 
            this.itmSendFingerprints.Name = "itmSendFingerprints";
            this.itmSendFingerprints.Size = new System.Drawing.Size(249, 22);
            this.itmSendFingerprints.Text = "Send Fingerprint(s)";
            this.itmSendFingerprints.Visible = false;
            this.itmSendFingerprints.Click += new System.EventHandler(this.itmSendFingerprints_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(246, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(246, 6);
            // 
            // itmSendTo
            // 
            this.itmSendTo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmSendToMailRecipient});
            this.itmSendTo.Name = "itmSendTo";
            this.itmSendTo.Size = new System.Drawing.Size(249, 22);
            this.itmSendTo.Text = "Send To";
            // 
            // itmSendToMailRecipient
            // 
            this.itmSendToMailRecipient.Image = Properties.Resources.Email_16pix;
            this.itmSendToMailRecipient.Name = "itmSendToMailRecipient";
            this.itmSendToMailRecipient.Size = new System.Drawing.Size(149, 22);
            this.itmSendToMailRecipient.Text = "Mail Recipient";
            this.itmSendToMailRecipient.Click += new System.EventHandler(this.itmSendToMailRecipient_Click);
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 0;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.imgHeader);
            this.gradientGlassPanel1.Controls.Add(this.lblLocation);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(175, 210, 255);
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1, 1, 1, 0);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(843, 26);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.gradientGlassPanel1.TabIndex = 76;
            // 
            // imgHeader
            // 
            this.imgHeader.BackColor = System.Drawing.Color.Transparent;
            this.imgHeader.Image = Properties.Resources.fingerfolder_16pix;
            this.imgHeader.Location = new System.Drawing.Point(5, 6);
            this.imgHeader.Margin = new System.Windows.Forms.Padding(0);
            this.imgHeader.Name = "imgHeader";
            this.imgHeader.Size = new System.Drawing.Size(16, 16);
            this.imgHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgHeader.TabIndex = 0;
            this.imgHeader.TabStop = false;
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.BackColor = System.Drawing.Color.Transparent;
            this.lblLocation.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLocation.ForeColor = System.Drawing.Color.FromArgb(32, 77, 137);
            this.lblLocation.Location = new System.Drawing.Point(30, 8);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(120, 13);
            this.lblLocation.TabIndex = 0;
            this.lblLocation.Text = "Fingerprints Only";
            // 
            // FolderFingerprintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(843, 512);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.gradientGlassPanel1);
            this.Name = "FolderFingerprintForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FolderFingerprintForm_FormClosed);
            this.Load += new System.EventHandler(this.FolderFingerprintForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).EndInit();
            this.popupFolderOptions.ResumeLayout(false);
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// These four delegate types let the event handlers pass a method and an object-array of
        /// arguments to Control.Invoke so the Do methods run on the UI thread.
        /// </summary>
        private delegate void AddRequestToFolderDelegate(Folder aFolder, FingerRequest aRequest);
        private delegate void ChangeFingerprintInFolderDelegate(Folder aFolder, FingerRequest aRequest);
        private delegate void DeleteFingerprintFromFolderDelegate(Folder aFolder, FingerRequest aRequest);
        /// <summary>
        /// Takes the Location as well as the Folder to match the load-complete event arguments,
        /// though DoFolderLoadComplete compares only the folder.
        /// </summary>
        private delegate void ReloadFolderComplete(Location aLocation, Folder aFolder);
    }
}
