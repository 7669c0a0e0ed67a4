/*
 * Shows the requests of one folder in an owner-drawn object list view and keeps that list current
 * from controller events. Setting Folder loads the folder's requests through the SDLib singleton
 * and picks the header icon. The Load handler subscribes to the controller's add, change, delete,
 * folder-load and lock events, and FormClosed removes those subscriptions. Events raised off the
 * UI thread are marshalled with Invoke to the Do methods, which act only when the event's folder
 * is the one shown. A right-click sets the context menu's enabled state from the clicked request,
 * the folder type and the user's rights, and the menu handlers pass the focused or selected
 * requests to the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Enterprise.Forms;
using LorraVan.Enterprise.Properties;
using LorraVan.SDLib;
using RequestType = LorraVan.Business.RequestType;
using LorraVan.Enterprise.Support;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// This Form is used to display a listing of requests that relate to a Folder.
    /// </summary>
    public class FolderRequestForm : BaseForm
    {
        /// <summary>
        /// The {0} slot takes the number of selected rows, filled in by the mail handler.
        /// </summary>
        private const string EmailSubjectFormat = "Emailing {0} Request(s)";
        /// <summary>
        /// The {0} slot receives the attachment list that the mail handler builds from the MAPI
        /// wrapper's entries, one per line.
        /// </summary>
        private const string EmailBodyFormat = "The message is ready to be sent with the following file or link attachments: \r\n\n{0} \r\n\nNote: To protect against computer viruses, e-mail programs may prevent sending or receiving certain types of file attachments.  Check your e-mail security settings to determine how attachments are handled.";
        
        /// <summary>
        /// Indexes for image lookups. Only ImageRequestDocuments and ImageRequestFingerPrints are
        /// returned, by the two GetImage callbacks, which return -1 for no image.
        /// </summary>
        private const int ImageRequestDraft = 0;
        private const int ImageRequestSent = 1;
        private const int ImageRequestOutbox = 2;
        private const int ImageRequestDeleted = 3;
        private const int ImageRequestDocuments = 4;
        private const int ImageRequestFingerPrints = 5;

        /// <summary>
        /// Client point of the last mouse press in the list view, set by lvRequest_MouseDown.
        /// lvRequest_MouseMove centres the drag-threshold rectangle on it.
        /// </summary>
        private System.Drawing.Point _hitInfo;

        private LorraVan.Components.ObjectListView lvRequest;
        private OLVColumn colRequestKey;
        private LorraVan.Components.OLVColumn colSurname;
        private LorraVan.Components.OLVColumn colName;
        private LorraVan.Components.OLVColumn colIdNumber;
        private LorraVan.Components.OLVColumn colDateCaptured;
        /// <summary>
        /// Its enabled state is set on each right-click in lvRequest_MouseUp. It is not assigned as
        /// the list view's ContextMenuStrip, so it appears only through that handler.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip popupFolderOptions;
        private System.Windows.Forms.ToolStripMenuItem itmMove;
        private System.Windows.Forms.ToolStripMenuItem itmDeleteRequest;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.PictureBox imgHeader;
        private System.Windows.Forms.ImageList imgListRequestStatus;
        private System.Windows.Forms.ToolStripMenuItem itmChangeRequest;
        private OLVColumn colHasDocuments;
        private OLVColumn colHasFingerPrints;
        private OLVColumn colFileSize;
        private OLVColumn colStatus;
        private GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.ToolStripMenuItem itmSendRequests;
        private OLVColumn colRemoteGroup;
        private System.Windows.Forms.ToolStripMenuItem itmHoldRequest;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCsvAll;
        private System.Windows.Forms.ToolStripMenuItem itmExportToCSVSelected;
        private OLVColumn colBranch;
        private OLVColumn colAgent;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem itmUndoSubmit;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem itmSendTo;
        private ToolStripMenuItem itmSendToMailRecipient;
        private ToolStripMenuItem itmViewFingerImage;
        private ToolStripMenuItem itmViewIndemnity;
        private ToolStripMenuItem itmResetToDraft;
        private ToolStripMenuItem itmViewCapturedData;
        private ToolStripMenuItem itmUnlockRequest;
        private ToolStripMenuItem itmSetOrderNumbers;
        private OLVColumn colOrderNumber;
        private ToolStripMenuItem itmCloneRequest;
        /// <summary>
        /// Backing field of Folder. Every controller event handler compares the event's folder with
        /// it using ==, so events for other folders are ignored.
        /// </summary>
        private Folder _folder = null;
        /// <summary>
        /// Display text for the header label. A null value leaves the label and the empty-list
        /// message as they were.
        /// </summary>
        private string _folderName = null;

        /// <summary>
        /// These delegates match the Do methods' signatures, so the controller event handlers can
        /// pass them to Control.Invoke with an object array of arguments.
        /// </summary>
        private delegate void AddRequestToFolderDelegate(Folder aFolder, Request aRequest);
        private delegate void ChangeRequestInFolderDelegate(Folder aFolder, Request aRequest);
        private delegate void DeleteRequestFromFolderDelegate(Folder aFolder, Request aRequest);
        private delegate void ReloadFolderComplete(Location aLocation, Folder aFolder);
        private delegate void RequestLockedCompleteDelegate(Location aLocation, Folder aFolder, Request aRequest, bool aMustLock);


        /// <summary>
        /// Gets or sets the Folder that requests are linked to.
        /// </summary>
        public Folder Folder
        {
            get { return _folder; }
            set 
            {
                // RefreshBindings and SetFormImage both work from value and not from the field, so
                // they can run before _folder is assigned.
                RefreshBindings(value);
                SetFormImage(value);
                _folder = value;
            }
        }

        /// <summary>
        /// Gets or sets the full name of the Folder that will be displayed on the form.
        /// </summary>
        public string FolderName
        {
            get { return _folderName; }
            set 
            { 
                // The name is stored even when null. Only a non-null name updates the label and
                // clears the empty-list message.
                _folderName = value;

                if (_folderName != null)
                {
                    lblLocation.Text = string.Format("{0}", FolderName);
                    // This clears any earlier "Empty" or "Loading..." text. RefreshBindings sets
                    // the message again when it binds an empty list or finds the folder
                    // refreshing.
                    lvRequest.EmptyListMsg = "";
                }
            }
        }

        /// <summary>
        /// Picks the 16-pixel header icon from the folder's type. Any type not listed leaves
        /// imgHeader unchanged.
        /// </summary>
        protected void SetFormImage(Folder aFolder)
        {
            if (aFolder.Type == FolderType.FileDraft)
            {
                imgHeader.Image = Resources.folder_draft_16;
            }
            else if (aFolder.Type == FolderType.FileSubmittedNotSent)
            {
                imgHeader.Image = Resources.folder_outbox_16;
            }
            else if (aFolder.Type == FolderType.FileSubmittedSent)
            {
                imgHeader.Image = Resources.folder_sent_16;
            }
            else if (aFolder.Type == FolderType.FileDeleted)
            {
                imgHeader.Image = Resources.folder_deleted_16;
            }
            else if (aFolder.Type == FolderType.FileGroup)
            {
                imgHeader.Image = Resources.folder_16pix;
            }
        }
        /// <summary>
        /// Owns the image list, the context menu and the gradient panel, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Create a new instance of FolderRequestForm.  All folders are created using this signature. 
        /// </summary>
        public FolderRequestForm()
        {
            InitializeComponent();

            // Double buffering reduces flicker when the owner-drawn icon cells are repainted.
            this.SetStyle(ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Assign event handlers and initialize their resources.
        /// </summary>
        private void FolderRequestForm_Load(object sender, EventArgs e)
        {
            //Hook into the Controller events.
            Controller.Instance.RequestAdded += new Controller.RequestModifiedDelegate(Instance_RequestAdded);
            Controller.Instance.RequestChanged += new Controller.RequestModifiedDelegate(Instance_RequestChanged);
            Controller.Instance.RequestDeleted += new Controller.RequestModifiedDelegate(Instance_RequestDeleted);
            Controller.Instance.FolderLoadCompleted += new Controller.FolderLoadCompleteDelegate(Instance_FolderLoadCompleted);
            // FolderRequestForm_FormClosed removes each subscription made here. It passes a new
            // delegate with the same target and method, and delegate equality matches that
            // delegate to the stored one.
            Controller.Instance.RequestLocked += new Controller.LockRequestDelegate(Instance_RequestLocked);

            // imgHeader is 16x16 with StretchImage, so this 24-pixel image is scaled down to fit.
            imgHeader.Image = Resources.folder_24pix;

            //Hook into the background message receiving thread.
            SdLib.Instance.StartMessageThread();
            SdLib.Instance.StartTempMessageThread();

            //Hook-in our own GroupByKey routines so that we'll be able to have our own groupings in the lv.
            colDateCaptured.GroupKeyGetter += GetGroupKeyDateCaptured;
            colIdNumber.GroupKeyGetter += GetGroupKeyIdNumber;
            colFileSize.GroupKeyGetter += GetGroupSize;
            colHasDocuments.GroupKeyGetter += GetGroupKeyAttachments;
            colHasFingerPrints.GroupKeyGetter += GetGroupKeyFingerprints;

            // The three icon columns are painted by these delegates instead of showing their bound
            // TransmitStatus, HasDocuments and HasFingerPrints values as text.
            colStatus.RendererDelegate = StatusRender;
            colHasDocuments.RendererDelegate = DocumentRender;
            colHasFingerPrints.RendererDelegate = FingerRender;

            // FileSize is displayed as Kb, Mb or Gb text, but grouping still runs GetGroupSize on
            // the raw byte count.
            colFileSize.AspectToStringConverter = FileSizeAspectToString;
        }

        /// <summary>
        /// Converts the FileSize aspect for display. Null goes through the zero case, which
        /// CalcFileSize reports as 1 Kb. A value that Convert.ToInt32 rejects, such as one beyond
        /// int range or non-numeric text, is shown in its plain string form.
        /// </summary>
        private string FileSizeAspectToString(object value)
        {
            if (value == null) return CalcFileSize(0);

            try
            {
                return CalcFileSize(Convert.ToInt32(value));
            }
            catch
            {
                return Convert.ToString(value);
            }
        }

        /// <summary>
        /// Formats a byte count in the largest binary unit it strictly exceeds. For example,
        /// 1,572,864 bytes is over 1,048,576, so it shows 1.50 Mb. 1,048,576 itself is not over
        /// that limit, so it shows 1024 Kb.
        /// </summary>
        private string CalcFileSize(long aNumBytes)
        {
            string vFileSize = "";

            if (aNumBytes > 1073741824)
                vFileSize = string.Format("{0:0.00} Gb", aNumBytes / 1073741824.0);
            else if (aNumBytes > 1048576)
                vFileSize = string.Format("{0:0.00} Mb", aNumBytes / 1048576.0);
            else
                vFileSize = string.Format("{0:0} Kb", aNumBytes / 1024.0);
            // Counts below 512 bytes, zero included, round to "0 Kb" under the {0:0} format. They
            // are raised to "1 Kb", while 512 bytes rounds up to 1 Kb on its own.
            if (vFileSize == "0 Kb") vFileSize = "1 Kb";

            return vFileSize;
        }

        /// <summary>
        /// Sets the hovered row's tooltip in the same priority order that StatusRender uses for its
        /// icon: lock first, then hold, then the transmit status name.
        /// </summary>
        private void lvRequest_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            if (e.Item == null) return;

            // The item is cast to OLVListItem. A row whose object is not a Request keeps its
            // existing tooltip.
            Request vRequest = (e.Item as OLVListItem).RowObject as Request;
            if (vRequest == null) return;

            if (vRequest.Locked)
                (e.Item as OLVListItem).ToolTipText = "The request is locked someone else";
            else if (vRequest.HoldForSubmission)
                (e.Item as OLVListItem).ToolTipText = "The request is on hold for submission";
            else
                (e.Item as OLVListItem).ToolTipText = "Status of request : " + vRequest.TransmitStatus.ToString();
        }

        /// <summary>
        /// Renderer for the documents column. It fills the whole cell with white and, when the
        /// request has documents, draws the attachment icon in a 16x16 rectangle centred using the
        /// size of request_16_locked. If that image is 16x16, a 25x18 cell at (100,40) gives x =
        /// 100 + 4 = 104 and y = 40 + 1 = 41, because integer division drops the half pixel.
        /// </summary>
        public bool DocumentRender(EventArgs e, Graphics g, Rectangle r, object rowObject)
        {
            //Calculate center of Rectangle we are drawing into
            int x = ((r.Width - Resources.request_16_locked.Width) / 2) + r.X;
            int y = ((r.Height - Resources.request_16_locked.Height) / 2) + r.Y;

            //Draw image
            Rectangle rect = new Rectangle(x, y, 16, 16);
            // White is painted over the full cell first, so a request without documents shows as a
            // blank white cell.
            g.FillRectangle(new SolidBrush(Color.White), r);
            // The row object is cast with as and dereferenced directly, so every row bound to this
            // column must be a Request.
            if ((rowObject as Request).HasDocuments)
            {
                g.DrawImage(Resources.attach_16_file, rect);
                return true;
            }
            else
                return true;
        }

        /// <summary>
        /// Renderer for the fingerprint column. Hosted fingerprints get their own icon whatever
        /// their verification state. Other fingerprints get a verified or not-verified icon, and
        /// rows without fingerprints stay blank white.
        /// </summary>
        public bool FingerRender(EventArgs e, Graphics g, Rectangle r, object rowObject)
        {
            //Calculate center of Rectangle we are drawing into
            int x = ((r.Width - Resources.request_16_locked.Width) / 2) + r.X;
            int y = ((r.Height - Resources.request_16_locked.Height) / 2) + r.Y;

            //Draw image
            Rectangle rect = new Rectangle(x, y, 16, 16);
            g.FillRectangle(new SolidBrush(Color.White), r);
            if ((rowObject as Request).HasFingerPrints)
            {
                // The hosted check comes before the verified check. SubmitRequests makes the same
                // split, where hosted fingerprints never raise the unverified prompt.
                if (SdLib.Instance.IsHostedFingerPrint(rowObject as Request)) {
                    g.DrawImage(Resources.HostedFingerPrint_16pix, rect);
                } else {
                    if ((rowObject as Request).FingerVerified)
                       g.DrawImage(Resources.attach_16_finger, rect);
                    else
                       g.DrawImage(Resources.attach_16_fingerNotVerified, rect);
                }
                return true;
            }
            else
                return true;
        }

        /// <summary>
        /// Renderer for the status column, with a fixed priority. A lock wins over hold, and hold
        /// wins over the transmit status, so a request that is locked and also Ready shows the lock
        /// icon. Any TransmitStatus not listed leaves the 16x16 area white.
        /// </summary>
        public bool StatusRender(EventArgs e, Graphics g, Rectangle r, object rowObject)
        {
            //Calculate center of Rectangle we are drawing into
            int x = ((r.Width - Resources.request_16_locked.Width) / 2) + r.X;
            int y = ((r.Height - Resources.request_16_locked.Height) / 2) + r.Y;

            //Draw image
            Rectangle rect = new Rectangle(x, y, 16, 16);
            g.FillRectangle(new SolidBrush(Color.White), r);
            if ((rowObject as Request).Locked)
            {
                g.DrawImage(Resources.request_16_locked, rect);
                return true;
            }
            else if ((rowObject as Request).HoldForSubmission)
            {
                g.DrawImage(Resources.request_16_hold, rect);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.Draft)
            {
                g.DrawImage(Resources.request_16_incomplete, rect);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.Ready)
            {
                g.DrawImage(Resources.request_16_ready, rect);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.Submitted)
            {
                g.DrawImage(Resources.request_16_submitted, rect);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.Sending)
            {
                g.DrawImage(Resources.request_16_sending, rect);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.Sent)
            {
                g.DrawImage(Resources.request_16_sent, rect);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.Transmitting)
            {
                g.DrawImage(Resources.request_16_transmitting, rect);
                return true;
            }
            else if ((rowObject as Request).TransmitStatus == TransmitStatus.Transmitted)
            {
                g.DrawImage(Resources.request_16_transmitted, rect);
                return true;
            }
                        else
            {
                g.FillRectangle(new SolidBrush(Color.White), rect);
                return true;
            }
        }

        /// <summary>
        /// Locks or unlocks the Request that is passed to the Method.
        /// </summary>
        private void DoLockRequest(Location aLocation, Folder aFolder, Request aRequest, bool aMustLock)
        {
            // Locates the request's row by IndexOf. A request that is not in this list gives -1
            // and is ignored, whichever folder the event names.
            int vIndex = lvRequest.IndexOf(aRequest);

            if (vIndex < 0) return;

            // Repaints only that row, so StatusRender picks up the new Locked value. The true
            // argument asks the list view to invalidate the row rather than repaint it at once.
            lvRequest.RedrawItems(vIndex, vIndex, true);
        }

        /// <summary>
        /// Adds the Request that is passed to the Method.
        /// </summary>
        private void DoAddRequest(Folder aFolder, Request aRequest)
        {
            // A new request is added only when it belongs to the shown folder and its RequestType
            // is Private_Task. Requests of any other type are not added here, even when they
            // belong to this folder.
            if (aFolder == null) return;

            if (aRequest.RequestType != RequestType.Private_Task) return;

            if (aFolder == Folder)
            {
                // AddObject appends the request to the existing rows without reloading the folder
                // from SdLib.
                lvRequest.AddObject(aRequest);
            }
        }

        /// <summary>
        /// Deletes the Request that is passed to the Method.
        /// </summary>
        private void DoDeleteRequest(Folder aFolder, Request aRequest)
        {
            // Removes the request from the list when the event names the shown folder. Finding the
            // matching row is left to the list view's RemoveObject.
            if (aFolder == null) return;

            if (aFolder == Folder)
            {
                lvRequest.RemoveObject(aRequest);
            }
        }

        /// <summary>
        /// Changes the Request that is passed to the Method.
        /// </summary>
        private void DoChangeRequest(Folder aFolder, Request aRequest)
        {
            // Finds the first row whose Request has the same Identifier and swaps in the event's
            // instance, then refreshes that instance. Rows are matched by Identifier, so the
            // event's Request need not be the same object that is bound.
            if (aFolder == null) return;

            if (aFolder == Folder)
            {
                foreach (OLVListItem vItem in lvRequest.Items)
                {
                    if ((vItem.RowObject as Request).Identifier == aRequest.Identifier)
                    {
                        vItem.RowObject = aRequest;
                        break;
                    }
                }
                lvRequest.RefreshObject(aRequest);
            }
        }

        /// <summary>
        /// Rebinds once the controller reports that the shown folder has finished loading. The
        /// fresh bind replaces the "Loading..." state that RefreshBindings set while Refreshing was
        /// true.
        /// </summary>
        private void DoFolderLoadComplete(Location aLocation, Folder aFolder)
        {
            if (Folder == aFolder)
            {
                RefreshBindings(aFolder);
            }
        }

        /// <summary>
        /// Controller events may arrive on another thread. When InvokeRequired is true, the update
        /// is routed onto the UI thread with Invoke, which blocks the raising thread until the list
        /// has been changed.
        /// </summary>
        private void Instance_RequestDeleted(Controller.RequestModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                DeleteRequestFromFolderDelegate onUpdate = new DeleteRequestFromFolderDelegate(DoDeleteRequest);
                this.Invoke(onUpdate, new object[] { e.Folder, e.Request });
            }
            else
                DoDeleteRequest(e.Folder, e.Request);
        }

        /// <summary>
        /// Uses the same marshalling pattern as Instance_RequestDeleted, with changed requests
        /// going to DoChangeRequest.
        /// </summary>
        private void Instance_RequestChanged(Controller.RequestModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                ChangeRequestInFolderDelegate onUpdate = new ChangeRequestInFolderDelegate(DoChangeRequest);
                this.Invoke(onUpdate, new object[] { e.Folder, e.Request });
            }
            else
                DoChangeRequest(e.Folder, e.Request);
        }

        /// <summary>
        /// Uses the same marshalling pattern, with added requests going to DoAddRequest.
        /// </summary>
        private void Instance_RequestAdded(Controller.RequestModifiedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                AddRequestToFolderDelegate onUpdate = new AddRequestToFolderDelegate(DoAddRequest);
                this.Invoke(onUpdate, new object[] { e.Folder, e.Request });
            }
            else
                DoAddRequest(e.Folder, e.Request);
        }

        /// <summary>
        /// Uses the same marshalling pattern, with folder-load completion going to
        /// DoFolderLoadComplete.
        /// </summary>
        private void Instance_FolderLoadCompleted(Controller.FolderLoadCompleteEventArgs e)
        {
            if (this.InvokeRequired)
            {
                ReloadFolderComplete onUpdate = new ReloadFolderComplete(DoFolderLoadComplete);
                this.Invoke(onUpdate, new object[] { e.Location, e.Folder });
            }
            else
                DoFolderLoadComplete(e.Location, e.Folder);
        }


        /// <summary>
        /// Uses the same marshalling pattern, with lock and unlock notices going to DoLockRequest.
        /// </summary>
        private void Instance_RequestLocked(Controller.LockRequestEventArgs e)
        {
            if (this.InvokeRequired)
            {
                RequestLockedCompleteDelegate onUpdate = new RequestLockedCompleteDelegate(DoLockRequest);
                this.Invoke(onUpdate, new object[] { e.Location, e.Folder, e.Request, e.MustLock});
            }
            else
                DoLockRequest(e.Location, e.Folder, e.Request, e.MustLock);
        }

        /// <summary>
        /// Binds the Folder's requests to the form's list view.
        /// <param name="aFolder">The Folder whose requests are shown.</param>
        /// </summary>
        private void RefreshBindings(Folder aFolder)
        {
            // Binds the folder's requests from SdLib when the folder is idle. While
            // aFolder.Refreshing is true, it shows "Loading..." and clears the rows, and
            // DoFolderLoadComplete calls it again once the load finishes.
            if (aFolder == null) return;

            if (!aFolder.Refreshing)
            {
                RequestList vRequests = SdLib.Instance.GetRequests(aFolder);
                // SetObjects replaces the whole row set with the folder's current request list.
                lvRequest.SetObjects(vRequests);
                // The "Empty" message is set only when there are no rows. A non-empty bind leaves
                // whatever message was already there.
                if (vRequests.Count == 0)
                    lvRequest.EmptyListMsg = aFolder.Name + " - Empty";
            }
            else
            {
                lvRequest.EmptyListMsg = "Loading...";
                lvRequest.Items.Clear();
            }
        }

        /// <summary>
        /// Unsubscribes every controller event the Load handler hooked, so the controller singleton
        /// no longer holds this form or calls into its disposed controls after closing.
        /// </summary>
        private void FolderRequestForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Controller.Instance.RequestAdded -= new Controller.RequestModifiedDelegate(Instance_RequestAdded);
            Controller.Instance.RequestChanged -= new Controller.RequestModifiedDelegate(Instance_RequestChanged);
            Controller.Instance.RequestDeleted -= new Controller.RequestModifiedDelegate(Instance_RequestDeleted);
            Controller.Instance.FolderLoadCompleted -= new Controller.FolderLoadCompleteDelegate(Instance_FolderLoadCompleted);
            Controller.Instance.RequestLocked -= new Controller.LockRequestDelegate(Instance_RequestLocked);

            //Cleanup.
            colDateCaptured.GroupKeyGetter -= GetGroupKeyDateCaptured;
            colIdNumber.GroupKeyGetter -= GetGroupKeyIdNumber;
            colFileSize.GroupKeyGetter -= GetGroupSize;
            colHasDocuments.GroupKeyGetter -= GetGroupKeyAttachments;
            colHasFingerPrints.GroupKeyGetter -= GetGroupKeyFingerprints;
        }


        //*******************************************************
        //Callback methods for some of the columns in the list view
        //*******************************************************
        private object GetImageDocuments(Object aDataRow) //Method determines which image to display in the ListView cell
        {
            // Returns ImageRequestDocuments for a row with documents and -1, meaning no image,
            // otherwise.
            Request vRequest = aDataRow as Request;

            if (vRequest.HasDocuments)
                return ImageRequestDocuments;
            else
                return -1;
        }

        private object GetImageFingerPrints(Object aDataRow)
        {
            // Returns ImageRequestFingerPrints for a row with fingerprints and -1 otherwise.
            Request vRequest = aDataRow as Request;

            if (vRequest.HasFingerPrints)
                return ImageRequestFingerPrints;
            else
                return -1;
        }

        /// <summary>
        /// Groups rows by the calendar day of RemoteCaptureDate. The time of day is dropped, so all
        /// captures on one day share a yyyy-MM-dd key, and that key form also sorts in date order.
        /// Rows without a date share the empty-string group.
        /// </summary>
        private object GetGroupKeyDateCaptured(Object aRow) 
        {
            if (!(aRow as LorraVan.SDLib.Request).RemoteCaptureDate.HasValue)
                return String.Empty;
            else {
                DateTime vDtCaptured = (aRow as LorraVan.SDLib.Request).RemoteCaptureDate.Value;
                vDtCaptured = vDtCaptured.Date;
                return vDtCaptured.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Splits rows into two groups on the HasDocuments flag. GetGroupKeyFingerprints does the
        /// same for HasFingerPrints.
        /// </summary>
        private object GetGroupKeyAttachments(Object aRow)
        {
            if ((aRow as Request).HasDocuments)
                return "With Documents";
            else
                return "No Documents";
        }

        private object GetGroupKeyFingerprints(Object aRow)
        {
            
            if ((aRow as Request).HasFingerPrints)
                return "With Fingerprints";
            else
                return "No Fingerprints";
        }

        /// <summary>
        /// Groups rows by the first six characters of the ID number, so "ABCDEF123" and "ABCDEF456"
        /// share the key "ABCDEF". IDs shorter than six characters form a group under their full
        /// value, and null or empty IDs share the empty key.
        /// </summary>
        private object GetGroupKeyIdNumber(Object aRow)
        {
            if (String.IsNullOrEmpty((aRow as Request).IdNumber))
                return String.Empty;
            else if ((aRow as Request).IdNumber.Length >= 6)
                return (aRow as Request).IdNumber.Substring(0, 6);
            else
                return (aRow as Request).IdNumber;
        }

        /// <summary>
        /// Buckets FileSize by byte count: 8191 is Small, 8192 through 65534 is Medium, and 65535
        /// or more is Large.
        /// </summary>
        private object GetGroupSize(Object aRow)
        {
            Request vRequest = aRow as Request;

            if (vRequest.FileSize < 8192) //+/- 8 KB
                return "Small";
            else if (vRequest.FileSize < 65535) //+/- 64 KB
                return "Medium";
            else
                return "Large";
        }

        private void lvRequest_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the position is stored. MouseMove compares later positions with it to decide
            // when a left-button drag begins.
            _hitInfo = new Point(e.X, e.Y);
        }

        /// <summary>
        /// set Order Number on the selected requests
        /// </summary>
        public void SetOrderNumbers()
        {
            // Collects every selected row, not only the focused one, and opens the order number
            // dialog modally for them. Nothing opens when the selection is empty.
            List<Request> vRequests = new List<Request>();
            foreach (OLVListItem vItem in lvRequest.SelectedItems)
            {
                Request vRequest = vItem.RowObject as Request;
                vRequests.Add(vRequest);
            }
            if (vRequests.Count > 0) {
                SetOrderNumberForm vSetOrderNumberForm = new SetOrderNumberForm(vRequests);
                vSetOrderNumberForm.ShowDialog();
            }
        }

        /// <summary>
        /// Submits the selected requests that are ready, not on hold, not locked and valid,
        /// asking first whether requests with unverified fingerprints should be submitted too.
        /// </summary>
        public void SubmitRequests()
        {
            // Acts as a fingerprint gate. After the user answers No, it is false, and the second
            // loop then skips every selected request with unverified fingerprints, hosted ones
            // included.
            bool vAllow = true;

            bool vShowConfirm = false;

            foreach (OLVListItem vItem in lvRequest.SelectedItems)
            {
                Request vRequest = vItem.RowObject as Request;
                // Hosted fingerprints are ignored when deciding whether to ask. A selection whose
                // only unverified prints are hosted therefore submits without a prompt.
                if (!SdLib.Instance.IsHostedFingerPrint(vRequest)) {
                    if (vRequest.HasFingerPrints && !vRequest.FingerVerified)
                    {
                        vShowConfirm = true;
                    }
                }
            }

            if (vShowConfirm)
            {
                if (MessageBox.Show("Some unverified fingerprints have been found. Would you like to submit these aswell?", "LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    vAllow = false;
                }
            }


            // Turns false when any request fails a check below. Requests skipped because of the
            // fingerprint answer do not clear it.
            bool vAllSubmitted = true;

            foreach (OLVListItem vItem in lvRequest.SelectedItems)
            {
                Request vRequest = vItem.RowObject as Request;

                if (vRequest.HasFingerPrints && !vRequest.FingerVerified && !vAllow) continue;

                // The checks run in order, and the first failure skips the request. A request must
                // be Ready, not held, not locked, and pass SdLib's group-use validation before the
                // controller submits it.
                if (vRequest.TransmitStatus != TransmitStatus.Ready)
                {
                    vAllSubmitted = false;
                    continue;
                }
                if (vRequest.HoldForSubmission)
                {
                    vAllSubmitted = false;
                    continue;
                }
                if (vRequest.Locked)
                {
                    vAllSubmitted = false;
                    continue;
                }
                if (!SdLib.Instance.ValidateRequestForGroupUse(vRequest))
                {
                    vAllSubmitted = false;
                    continue;
                }
                Controller.Instance.SubmitUnOpenedRequest(vRequest);
            }
            // One summary message covers all failures and is shown after every eligible request
            // has been submitted.
            if (!vAllSubmitted)
                Controller.Instance.ShowInfoMessage("One or more Requests could not be submitted.", this);
        }

        /// <summary>
        /// Permanently deletes all the requests that are selected in a folder.
        /// </summary>
        private void Delete()
        {
            // Asks once for the whole selection. Locked rows are skipped and reported afterwards,
            // while the rest are deleted through the controller together with the shown folder.
            bool vAllow = true;

            if (MessageBox.Show("Are you sure you want to permanently delete the selected request?", "Delete Request", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (OLVListItem vItem in lvRequest.SelectedItems)
                {
                    Request vRequest = vItem.RowObject as Request;
                    if (vRequest.Locked)
                    {
                        vAllow = false;
                        continue;
                    }
                    Controller.Instance.DeleteRequest(vRequest, Folder);
                }
                if (!vAllow)
                    Controller.Instance.ShowInfoMessage("One or more Requests could not be deleted.", this);
            }
        }

        /// <summary>
        /// Moves the selected requests to the Deleted folder.
        /// </summary>
        private void MoveToDeletedFolder()
        {
            // Applies the same lock rule as Delete but without a confirmation. This method is also
            // bound to the Delete key in lvRequest_KeyDown.
            bool vAllow = true;

            foreach (OLVListItem vItem in lvRequest.SelectedItems)
            {
                Request vRequest = vItem.RowObject as Request;
                if (vRequest.Locked)
                {
                    vAllow = false;
                    continue;
                }
                Controller.Instance.MoveToDeletedFolder(vRequest, Folder);
            }
            if (!vAllow)
                Controller.Instance.ShowInfoMessage("One or more Requests could not be deleted.", this);
        }

        private void itmMove_Click(object sender, EventArgs e)
        {
            MoveToDeletedFolder();
        }

        private void itmDeleteRequest_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void lvRequest_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A drag starts only with the left button held, from a draft, sent, group or deleted
            // folder, and with at least one row selected. Any other folder type,
            // submitted-not-sent included, returns here.
            if (e.Button != MouseButtons.Left) return;

            if (Folder.Type != FolderType.FileDraft && Folder.Type != FolderType.FileSubmittedSent && Folder.Type != FolderType.FileGroup && Folder.Type != FolderType.FileDeleted) return;
            if (lvRequest.SelectedItems.Count == 0) return;

            // With a 4x4 drag size and a press at (100,50), the rectangle spans x 98 to 101 and y
            // 48 to 51. The drag begins once the pointer reaches x 102 or x 97, or the matching y
            // limits, because Contains excludes the right and bottom edges.
            Size vDragSize = SystemInformation.DragSize;

            // Create a rectangle using the DragSize, with the mouse position being
            //  at the center of the rectangle.
            Rectangle vDragRect = new Rectangle(new Point(_hitInfo.X - (vDragSize.Width / 2), _hitInfo.Y - (vDragSize.Height / 2)), vDragSize);

            //If the mouse moves outside the rectangle, start the drag.
            if (!vDragRect.Contains(new Point(e.X, e.Y)))
            {
                // Locked requests are left out of the drag. If every selected request is locked,
                // no drag starts.
                List<Request> vRequests = new List<Request>();
                foreach (OLVListItem vItem in lvRequest.SelectedItems)
                {
                    if ((vItem.RowObject as Request).Locked)
                        continue;

                    vRequests.Add(vItem.RowObject as Request);
                }
                if (vRequests.Count == 0) return;

                // The drag data is a RequestDragDropEventArgs that carries the unlocked requests
                // together with this form's Folder, and Copy is the only effect offered.
                RequestDragDropEventArgs vArgs = new RequestDragDropEventArgs(vRequests, Folder);

                // Proceed with the drag and drop, passing in the list item.
                lvRequest.DoDragDrop(vArgs, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// A double-click opens the editor only when exactly one row is selected. ChangeRequest
        /// then acts on the focused row.
        /// </summary>
        private void lvRequest_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left && lvRequest.SelectedItems.Count == 1)
            {
                ChangeRequest();
            }
        }

        /// <summary>
        /// Each right-click first turns the items off, then enables them from the clicked row, the
        /// folder type, the login state and the current user's rights. The checks read only the
        /// clicked row's flags, while send, undo, delete and move act on every selected row.
        /// </summary>
        private void lvRequest_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                itmUndoSubmit.Enabled = false;
                itmResetToDraft.Visible = false;
                itmDeleteRequest.Enabled = false;
                itmMove.Enabled = false;
                itmChangeRequest.Enabled = false;
                itmSendRequests.Enabled = false;
                itmHoldRequest.Enabled = false;
                itmExportToCsvAll.Enabled = lvRequest.Items.Count > 0;
                itmExportToCSVSelected.Enabled = false;
                itmViewFingerImage.Enabled = false;
                itmViewIndemnity.Enabled = false;
                itmUnlockRequest.Enabled = false;
                itmSetOrderNumbers.Enabled = false;
                itmCloneRequest.Enabled = false;
                // GetItemAt takes the click's client point. A click on empty space gives null and
                // takes the else branch below.
                OLVListItem vItem = lvRequest.GetItemAt(e.X, e.Y) as OLVListItem;

                itmExportToCsvAll.Enabled = true;

                if (vItem != null)
                {
                    Request vRequest = vItem.RowObject as Request;
                    // A row without a Request returns before the menu is shown, so no menu
                    // appears.
                    if (vRequest == null) return;

                    // One menu item toggles hold. Its text follows the clicked request's hold
                    // flag, and itmHoldRequest_Click flips that flag on the focused row.
                    if (vRequest.HoldForSubmission)
                        itmHoldRequest.Text = "Release Request";
                    else
                        itmHoldRequest.Text = "Hold Request";

                    
                    // Permanent delete is refused for locked requests and in submitted-not-sent
                    // folders. Moving to Deleted is refused in those cases and also inside the
                    // Deleted folder itself.
                    itmDeleteRequest.Enabled = vItem != null && !vRequest.Locked && Folder.Type != FolderType.FileSubmittedNotSent;
                    itmMove.Enabled = vItem != null && !vRequest.Locked && Folder.Type != FolderType.FileDeleted && Folder.Type != FolderType.FileSubmittedNotSent;

                    if (Folder.Type == FolderType.FileSubmittedNotSent)
                    {
                        // Holding Control alone while right-clicking re-enables Move in a
                        // submitted-not-sent folder. This overrides the check above, even for a
                        // locked request.
                        if (Control.ModifierKeys == Keys.Control)
                        {
                            itmMove.Enabled = true;
                        }
                    }

                    itmViewIndemnity.Enabled = vItem != null && Controller.Instance.IsLoggedIn;
                    itmChangeRequest.Enabled = Controller.Instance.IsLoggedIn && vItem != null && Folder.Type == FolderType.FileDraft;
                    // Submit and Hold test Folder.BaseType, while Change, Unlock and Set Order
                    // Numbers require the folder's own Type to be FileDraft. A folder whose base
                    // type is draft but whose own type differs therefore allows only the first
                    // two.
                    itmSendRequests.Enabled = lvRequest.SelectedItems.Count > 0 && !vRequest.Locked && Controller.Instance.IsLoggedIn && SdLib.Instance.CurrentUser.CanDo(AgentAccess.SendRequests) 
                                        && Folder.BaseType == FolderType.FileDraft; 
                    // Hold needs exactly one selected row and a request that is either Ready or
                    // already held, so a held request can be released through the same item.
                    itmHoldRequest.Enabled = lvRequest.SelectedItems.Count == 1 && !vRequest.Locked && (vRequest.TransmitStatus == TransmitStatus.Ready || vRequest.HoldForSubmission) && Folder.BaseType == FolderType.FileDraft;
                    itmViewFingerImage.Enabled = vItem != null && lvRequest.SelectedItems.Count == 1  && Controller.Instance.IsLoggedIn && SdLib.Instance.CurrentUser.CanDo(AgentAccess.ViewFingerprintImages) && vRequest.HasFingerPrints;
                    itmExportToCsvAll.Enabled = lvRequest.Items.Count > 0;
                    itmExportToCSVSelected.Enabled = lvRequest.SelectedItems.Count > 0;
                    // Undo Submit needs the UndoSubmit right, a submitted-not-sent folder, and an
                    // unlocked Submitted request whose RequestKey is still -1.
                    itmUndoSubmit.Enabled = SdLib.Instance.CurrentUser.CanDo(AgentAccess.UndoSubmit) && Folder.Type == FolderType.FileSubmittedNotSent && lvRequest.SelectedItems.Count > 0 && !vRequest.Locked && vRequest.TransmitStatus == TransmitStatus.Submitted && vRequest.RequestKey == -1;
                    // Unlock is offered only for a locked request in a draft folder with a single
                    // selection. itmUnlockRequest_Click also refuses while a RequestForm for that
                    // request is open.
                    itmUnlockRequest.Enabled = SdLib.Instance.CurrentUser.CanDo(AgentAccess.UnlockRequest) && Folder.Type == FolderType.FileDraft && vRequest.Locked && lvRequest.SelectedItems.Count == 1;
                    itmSetOrderNumbers.Enabled = vItem != null && Controller.Instance.IsLoggedIn && Folder.Type == FolderType.FileDraft && SdLib.Instance.CurrentUser.CanDo(AgentAccess.SetOrderNumbers) && lvRequest.SelectedItems.Count >= 1; 
                    // Clone is offered from the sent folder for one unlocked request, and
                    // itmCloneRequest_Click places the clone in the draft folder.
                    itmCloneRequest.Enabled = Folder.Type == FolderType.FileSubmittedSent && !vRequest.Locked && lvRequest.SelectedItems.Count == 1;

                    // Focusing the clicked row makes it the FocusedItem that the single-request
                    // handlers act on.
                    if (vItem != null) vItem.Focused = true;
                }
                else
                {
                    // On a click over empty space, the row-specific items stay off, and Export All
                    // depends only on the list having rows.
                    itmDeleteRequest.Enabled = false;
                    itmMove.Enabled = false;
                    itmChangeRequest.Enabled = false;
                    itmChangeRequest.Enabled = false;
                    itmSendRequests.Enabled = false;
                    itmHoldRequest.Enabled = false;
                    itmExportToCsvAll.Enabled = lvRequest.Items.Count > 0;
                    itmExportToCSVSelected.Enabled = false;
                    itmCloneRequest.Enabled = false;
                }
                // ContextMenuStrip.Show(Point) takes screen coordinates, so the client click point
                // is converted first.
                popupFolderOptions.Show(lvRequest.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        public void UndoSubmit()
        {
            OLVListItem vItem = lvRequest.FocusedItem as OLVListItem;
            if (vItem == null) return;

            Request vRequest = vItem.RowObject as Request;
        }

        /// <summary>
        /// Opens the focused request for editing, unless the folder holds submitted requests
        /// that are not yet sent or the user is not logged in.
        /// </summary>
        public void ChangeRequest()
        {
            // Acts on the focused row, not the selection. Editing is refused in a
            // submitted-not-sent folder and when SdLib reports no login.
            OLVListItem vItem = lvRequest.FocusedItem as OLVListItem;
            if (vItem == null) return;

            Request vRequest = vItem.RowObject as Request;

            if (Folder.Type == FolderType.FileSubmittedNotSent) return;
            if (!SdLib.Instance.LoggedIn) return;

            Controller.Instance.EditRequest(vRequest);
        }

        /// <summary>
        /// Launches the Captured Data form that shows the captured data of the selected request.
        /// </summary>
        public void ViewCapturedData()
        {
            // Opens the captured data of the focused row. No login or folder check is made here.
            OLVListItem vItem = lvRequest.FocusedItem as OLVListItem;
            if (vItem == null) return;

            Request vRequest = vItem.RowObject as Request;

            Controller.Instance.ViewCapturedData(vRequest);
        }

        private void itmChangeRequest_Click(object sender, EventArgs e)
        {
            ChangeRequest();
        }

        private void itmSendRequests_Click(object sender, EventArgs e)
        {
            SubmitRequests();
        }

        /// <summary>
        /// The Delete key moves rows to the Deleted folder rather than deleting them permanently.
        /// Enter opens the editor, and Ctrl+A selects every row. These keys do not pass through the
        /// context menu's enabled rules, so only the checks inside the called methods apply.
        /// </summary>
        private void lvRequest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                MoveToDeletedFolder();
            }
            if (e.KeyCode == Keys.Return)
            {
                ChangeRequest();
            }
            if (e.Control && e.KeyCode == Keys.A)
                lvRequest.SelectAll();
        }

        /// <summary>
        /// Reports the selection count in the main form's status area. The cast requires the
        /// controller's main form to be a MainForm.
        /// </summary>
        private void lvRequest_SelectionChanged(object sender, EventArgs e)
        {
            int vSelCount = lvRequest.SelectedItems.Count;

            (Controller.Instance.MainForm as MainForm).SetStatus(string.Format("Selected Requests : {0}", vSelCount), null);
        }

        /// <summary>
        /// Flips the focused request's hold flag through the controller.
        /// </summary>
        private void itmHoldRequest_Click(object sender, EventArgs e)
        {
            OLVListItem vItem = lvRequest.FocusedItem as OLVListItem;
            if (vItem == null) return;

            Request vRequest = vItem.RowObject as Request;

            Controller.Instance.SetHoldForSubmission(vRequest, !vRequest.HoldForSubmission);
        }

        private void itmExportToCsvAll_Click(object sender, EventArgs e)
        {
            // The true argument exports every row, and itmExportToCSVSelected_Click passes false
            // to export only the selection.
            lvRequest.ExportToCsv(true);
        }

        private void itmExportToCSVSelected_Click(object sender, EventArgs e)
        {
            lvRequest.ExportToCsv(false);
        }

        private void itmUndoSubmit_Click(object sender, EventArgs e)
        {
            // Undoes submission for each selected row through the controller.
            foreach (OLVListItem vItem in lvRequest.SelectedItems)
            {
                Request vRequest = vItem.RowObject as Request;
                Controller.Instance.UndoSubit(vRequest);
            }
        }

        private void itmSendToMailRecipient_Click(object sender, EventArgs e)
        {
            // MAPI32.dll is looked for in the system folder first. Without it, the user is told
            // and no temporary copies are made.
            string vSystemFolder = Environment.GetFolderPath(Environment.SpecialFolder.System);
            if (!File.Exists(Path.Combine(vSystemFolder, "MAPI32.dll")))
            {
                MessageBox.Show("MAPI32.dll could not be located.  This file is needed to open your default email client to send the email.");
                return;
            }

            // Attachments from all selected requests are collected into a single message.
            MapiWrapper vEmailClient = new MapiWrapper();

            foreach (OLVListItem vItem in lvRequest.SelectedItems)
            {
                Request vSelectedRequest = vItem.RowObject as Request;
                // Each selected request is copied to a temporary file, with the store of its
                // documents, and those copies are what get attached.
                foreach (string vFileName in Controller.Instance.CopyToTempFolder(vSelectedRequest))
                    vEmailClient.AddAttachment(vFileName, Path.GetFileName(vFileName));
            }

            // The value of each attachment entry goes on its own line, and the result fills the
            // body template's {0} slot.
            StringBuilder vAttachmentBuilder = new StringBuilder();
            foreach (KeyValuePair<string, string> vEmailAttachment in vEmailClient.Attachments)
                vAttachmentBuilder.AppendLine(vEmailAttachment.Value);

            vEmailClient.Body = string.Format(EmailBodyFormat, vAttachmentBuilder.ToString());
            // The subject counts the selected requests, not the document stores attached with them.
            vEmailClient.Subject = string.Format(EmailSubjectFormat, lvRequest.SelectedItems.Count);

            vEmailClient.SendMailPopup();
        }
        private void itmViewFingerImage_Click(object sender, EventArgs e)
        {
            // The using block disposes the CursorHandler on every exit path, including both early
            // returns.
            using (LorraVan.Enterprise.Support.CursorHandler handler = new LorraVan.Enterprise.Support.CursorHandler(this))
            {
                OLVListItem vItem = lvRequest.FocusedItem as OLVListItem;
                if (vItem == null) return;

                Request vRequest = vItem.RowObject as Request;

                if (vRequest == null) return;

                Controller.Instance.ViewFingerPrintImage(vRequest);
            }
        }

        private void itmViewIndemnity_Click(object sender, EventArgs e)
        {
            // Opens the indemnity of the focused row. A row without a Request does nothing.
            OLVListItem vItem = lvRequest.FocusedItem as OLVListItem;
            if (vItem == null) return;

            Request vRequest = vItem.RowObject as Request;
            if (vRequest == null) return;

            Controller.Instance.ViewIndemnity(vRequest);
        }

        private void itmResetToDraft_Click(object sender, EventArgs e)
        {
            // Resets each selected request through the controller's ResetFromSend.
            foreach (OLVListItem vItem in lvRequest.SelectedItems)
            {
                Request vRequest = vItem.RowObject as Request;
                Controller.Instance.ResetFromSend(vRequest);
            }
        }

        private void itmViewCapturedData_Click(object sender, EventArgs e)
        {
            ViewCapturedData();
        }

        private void itmUnlockRequest_Click(object sender, EventArgs e)
        {
            // Unlocks the focused request only when it is locked and no open RequestForm holds a
            // request with the same Identifier. If such a form is open, the method returns without
            // a message.
            OLVListItem vItem = lvRequest.FocusedItem as OLVListItem;
            if (vItem == null) return;

            Request vRequest = vItem.RowObject as Request;
            if (!vRequest.Locked) return;

            // Application.OpenForms lists every open form in the application, so an editor opened
            // from another folder view also blocks the unlock.
            foreach (Form vForm in Application.OpenForms)
            {
                if (vForm is RequestForm)
                {
                    if ((vForm as RequestForm).Request.Identifier == vRequest.Identifier)
                        return;
                }
            }

            SdLib.Instance.UnlockRequest(vRequest);
        }

        private void itmSetOrderNumbers_Click(object sender, EventArgs e)
        {
            SetOrderNumbers();
        }

        private void itmCloneRequest_Click(object sender, EventArgs e)
        {
            
            // Clones the focused request into the draft folder that the controller finds, after
            // checking the SdLib login.
            OLVListItem vItem = lvRequest.FocusedItem as OLVListItem;
            if (vItem == null) return;

            Request vRequest = vItem.RowObject as Request;

            if (!SdLib.Instance.LoggedIn) return;

            Controller.Instance.CloneRequestForRecapture(vRequest, Controller.Instance.FindFolder(FolderType.FileDraft));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null until InitializeComponent assigns it, and the null check
            // covers that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates and lays out the controls and wires every event handler used above, including
        /// Load and FormClosed. Each column reads the Request property named in its AspectName.
        /// lvRequest is owner-drawn and starts with ShowGroups off, so the group key getters matter
        /// only once grouping is switched on. The three icon columns are fixed at 25 pixels wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lvRequest = new LorraVan.Components.ObjectListView();
            this.colStatus = new LorraVan.Components.OLVColumn();
            this.colHasDocuments = new LorraVan.Components.OLVColumn();
            this.colHasFingerPrints = new LorraVan.Components.OLVColumn();
            this.colRemoteGroup = new LorraVan.Components.OLVColumn();
            this.colRequestKey = new LorraVan.Components.OLVColumn();
            this.colSurname = new LorraVan.Components.OLVColumn();
            this.colName = new LorraVan.Components.OLVColumn();
            this.colIdNumber = new LorraVan.Components.OLVColumn();
            this.colBranch = new LorraVan.Components.OLVColumn();
            this.colAgent = new LorraVan.Components.OLVColumn();
            this.colOrderNumber = new LorraVan.Components.OLVColumn();
            this.colDateCaptured = new LorraVan.Components.OLVColumn();
            this.colFileSize = new LorraVan.Components.OLVColumn();
            this.imgListRequestStatus = new System.Windows.Forms.ImageList(this.components);
            this.popupFolderOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmChangeRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.itmHoldRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.itmCloneRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.itmUnlockRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.itmSendRequests = new System.Windows.Forms.ToolStripMenuItem();
            this.itmUndoSubmit = new System.Windows.Forms.ToolStripMenuItem();
            this.itmResetToDraft = new System.Windows.Forms.ToolStripMenuItem();
            this.itmViewFingerImage = new System.Windows.Forms.ToolStripMenuItem();
            this.itmViewIndemnity = new System.Windows.Forms.ToolStripMenuItem();
            this.itmViewCapturedData = new System.Windows.Forms.ToolStripMenuItem();
            this.itmSetOrderNumbers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.itmMove = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDeleteRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.itmExportToCsvAll = new System.Windows.Forms.ToolStripMenuItem();
            this.itmExportToCSVSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.itmSendTo = new System.Windows.Forms.ToolStripMenuItem();
            this.itmSendToMailRecipient = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.imgHeader = new System.Windows.Forms.PictureBox();
            this.lblLocation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).BeginInit();
            this.popupFolderOptions.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // lvRequest
            // 
            this.lvRequest.AllColumns.Add(this.colStatus);
            this.lvRequest.AllColumns.Add(this.colHasDocuments);
            this.lvRequest.AllColumns.Add(this.colHasFingerPrints);
            this.lvRequest.AllColumns.Add(this.colRemoteGroup);
            this.lvRequest.AllColumns.Add(this.colRequestKey);
            this.lvRequest.AllColumns.Add(this.colSurname);
            this.lvRequest.AllColumns.Add(this.colName);
            this.lvRequest.AllColumns.Add(this.colIdNumber);
            this.lvRequest.AllColumns.Add(this.colBranch);
            this.lvRequest.AllColumns.Add(this.colAgent);
            this.lvRequest.AllColumns.Add(this.colOrderNumber);
            this.lvRequest.AllColumns.Add(this.colDateCaptured);
            this.lvRequest.AllColumns.Add(this.colFileSize);
            this.lvRequest.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvRequest.AlwaysGroupByColumn = null;
            this.lvRequest.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequest.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colStatus,
            this.colHasDocuments,
            this.colHasFingerPrints,
            this.colRemoteGroup,
            this.colRequestKey,
            this.colSurname,
            this.colName,
            this.colIdNumber,
            this.colBranch,
            this.colAgent,
            this.colOrderNumber,
            this.colDateCaptured,
            this.colFileSize});
            this.lvRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRequest.FullRowSelect = true;
            this.lvRequest.HideSelection = false;
            this.lvRequest.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvRequest.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvRequest.LastSortColumn = this.colRequestKey;
            this.lvRequest.LastSortOrder = System.Windows.Forms.SortOrder.None;
            this.lvRequest.Location = new System.Drawing.Point(0, 0);
            this.lvRequest.Name = "lvRequest";
            this.lvRequest.OwnerDraw = true;
            this.lvRequest.ShowGroups = false;
            this.lvRequest.ShowImagesOnSubItems = true;
            this.lvRequest.ShowItemCountOnGroups = true;
            this.lvRequest.ShowItemToolTips = true;
            this.lvRequest.Size = new System.Drawing.Size(992, 511);
            this.lvRequest.SmallImageList = this.imgListRequestStatus;
            this.lvRequest.TabIndex = 70;
            this.lvRequest.UseCompatibleStateImageBehavior = false;
            this.lvRequest.View = System.Windows.Forms.View.Details;
            this.lvRequest.SelectionChanged += new System.EventHandler(this.lvRequest_SelectionChanged);
            this.lvRequest.ItemMouseHover += new System.Windows.Forms.ListViewItemMouseHoverEventHandler(this.lvRequest_ItemMouseHover);
            this.lvRequest.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvRequest_KeyDown);
            this.lvRequest.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseDoubleClick);
            this.lvRequest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseDown);
            this.lvRequest.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseMove);
            this.lvRequest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvRequest_MouseUp);
            // 
            // colStatus
            // 
            this.colStatus.AspectName = "TransmitStatus";
            this.colStatus.ExportColumn = true;
            this.colStatus.ExportPreFix = null;
            this.colStatus.MaximumWidth = 25;
            this.colStatus.MinimumWidth = 25;
            this.colStatus.Text = "S";
            this.colStatus.Width = 25;
            // 
            // colHasDocuments
            // 
            this.colHasDocuments.AspectName = "HasDocuments";
            this.colHasDocuments.AspectToStringFormat = "";
            this.colHasDocuments.ExportColumn = true;
            this.colHasDocuments.ExportPreFix = null;
            this.colHasDocuments.GroupWithItemCountFormat = "";
            this.colHasDocuments.MaximumWidth = 25;
            this.colHasDocuments.MinimumWidth = 25;
            this.colHasDocuments.Text = "A";
            this.colHasDocuments.Width = 25;
            // 
            // colHasFingerPrints
            // 
            this.colHasFingerPrints.AspectName = "HasFingerPrints";
            this.colHasFingerPrints.ExportColumn = true;
            this.colHasFingerPrints.ExportPreFix = null;
            this.colHasFingerPrints.MaximumWidth = 25;
            this.colHasFingerPrints.MinimumWidth = 25;
            this.colHasFingerPrints.Text = "F";
            this.colHasFingerPrints.Width = 25;
            // 
            // colRemoteGroup
            // 
            this.colRemoteGroup.AspectName = "RemoteGroup";
            this.colRemoteGroup.ExportColumn = true;
            this.colRemoteGroup.ExportPreFix = null;
            this.colRemoteGroup.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colRemoteGroup.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colRemoteGroup.Text = "Group";
            this.colRemoteGroup.Width = 84;
            // 
            // colRequestKey
            // 
            this.colRequestKey.AspectName = "RequestKey";
            this.colRequestKey.ExportColumn = true;
            this.colRequestKey.ExportPreFix = null;
            this.colRequestKey.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colRequestKey.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colRequestKey.Text = "Reference";
            this.colRequestKey.Width = 80;
            // 
            // colSurname
            // 
            this.colSurname.AspectName = "Surname";
            this.colSurname.ExportColumn = true;
            this.colSurname.ExportPreFix = null;
            this.colSurname.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colSurname.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colSurname.Text = "Surname";
            this.colSurname.UseInitialLetterForGroup = true;
            this.colSurname.Width = 120;
            // 
            // colName
            // 
            this.colName.AspectName = "FirstNames";
            this.colName.ExportColumn = true;
            this.colName.ExportPreFix = null;
            this.colName.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colName.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colName.Text = "Name";
            this.colName.UseInitialLetterForGroup = true;
            this.colName.Width = 120;
            // 
            // colIdNumber
            // 
            this.colIdNumber.AspectName = "IdNumber";
            this.colIdNumber.ExportColumn = true;
            this.colIdNumber.ExportPreFix = "ID: ";
            this.colIdNumber.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colIdNumber.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colIdNumber.Text = "ID Number";
            this.colIdNumber.Width = 120;
            // 
            // colBranch
            // 
            this.colBranch.AspectName = "ClientName";
            this.colBranch.ExportColumn = true;
            this.colBranch.ExportPreFix = null;
            this.colBranch.Text = "Branch";
            this.colBranch.Width = 100;
            // 
            // colAgent
            // 
            this.colAgent.AspectName = "AgentName";
            this.colAgent.ExportColumn = true;
            this.colAgent.ExportPreFix = null;
            this.colAgent.Text = "Agent";
            this.colAgent.Width = 120;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.AspectName = "OrderNumber";
            this.colOrderNumber.ExportColumn = true;
            this.colOrderNumber.ExportPreFix = "Order: ";
            this.colOrderNumber.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colOrderNumber.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colOrderNumber.Text = "Order";
            // 
            // colDateCaptured
            // 
            this.colDateCaptured.AspectName = "RemoteCaptureDate";
            this.colDateCaptured.AspectToStringFormat = "{0:yyyy-MM-dd HH:mm:ss}";
            this.colDateCaptured.ExportColumn = true;
            this.colDateCaptured.ExportPreFix = "DTE: ";
            this.colDateCaptured.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colDateCaptured.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colDateCaptured.Text = "Date Captured";
            this.colDateCaptured.Width = 100;
            // 
            // colFileSize
            // 
            this.colFileSize.AspectName = "FileSize";
            this.colFileSize.ExportColumn = true;
            this.colFileSize.ExportPreFix = null;
            this.colFileSize.GroupWithItemCountFormat = "{0} ({1} Requests)";
            this.colFileSize.GroupWithItemCountSingularFormat = "{0} ({1} Request)";
            this.colFileSize.Text = "Size";
            // 
            // imgListRequestStatus
            // 
            this.imgListRequestStatus.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgListRequestStatus.ImageSize = new System.Drawing.Size(16, 16);
            this.imgListRequestStatus.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // popupFolderOptions
            // 
            this.popupFolderOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmChangeRequest,
            this.itmHoldRequest,
            this.itmCloneRequest,
            this.itmUnlockRequest,
            this.toolStripSeparator2,
            this.itmSendRequests,
            this.itmUndoSubmit,
            this.itmResetToDraft,
            this.itmViewFingerImage,
            this.itmViewIndemnity,
            this.itmViewCapturedData,
            this.itmSetOrderNumbers,
            this.toolStripSeparator3,
            this.itmMove,
            this.itmDeleteRequest,
            this.toolStripSeparator1,
            this.itmExportToCsvAll,
            this.itmExportToCSVSelected,
            this.itmSendTo});
            this.popupFolderOptions.Name = "popupFolderOptions";
            this.popupFolderOptions.Size = new System.Drawing.Size(250, 396);
            // 
            // itmChangeRequest
            // 
            this.itmChangeRequest.Image = Resources.request_change_16;
            this.itmChangeRequest.Name = "itmChangeRequest";
            this.itmChangeRequest.Size = new System.Drawing.Size(249, 22);
            this.itmChangeRequest.Text = "Change Request";
            this.itmChangeRequest.Click += new System.EventHandler(this.itmChangeRequest_Click);
            // 
            // itmHoldRequest
            // 
            this.itmHoldRequest.Image = Resources.request_16_hold;
            this.itmHoldRequest.Name = "itmHoldRequest";
            this.itmHoldRequest.Size = new System.Drawing.Size(249, 22);
            this.itmHoldRequest.Text = "Hold Request";
            this.itmHoldRequest.Click += new System.EventHandler(this.itmHoldRequest_Click);
            // 
            // itmCloneRequest
            // 
            this.itmCloneRequest.Name = "itmCloneRequest";
            this.itmCloneRequest.Size = new System.Drawing.Size(249, 22);
            this.itmCloneRequest.Text = "Clone Request for Re-submission";
            this.itmCloneRequest.Click += new System.EventHandler(this.itmCloneRequest_Click);
            // 
            // itmUnlockRequest
            // 
            this.itmUnlockRequest.Name = "itmUnlockRequest";
            this.itmUnlockRequest.Size = new System.Drawing.Size(249, 22);
            this.itmUnlockRequest.Text = "Unlock Request";
            this.itmUnlockRequest.Click += new System.EventHandler(this.itmUnlockRequest_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(246, 6);
            // 
            // itmSendRequests
            // 
            this.itmSendRequests.Image = Resources.request_16_submitted;
            this.itmSendRequests.Name = "itmSendRequests";
            this.itmSendRequests.Size = new System.Drawing.Size(249, 22);
            this.itmSendRequests.Text = "Submit Requests";
            this.itmSendRequests.Click += new System.EventHandler(this.itmSendRequests_Click);
            // 
            // itmUndoSubmit
            // 
            this.itmUndoSubmit.Name = "itmUndoSubmit";
            this.itmUndoSubmit.Size = new System.Drawing.Size(249, 22);
            this.itmUndoSubmit.Text = "Undo Submit";
            this.itmUndoSubmit.Click += new System.EventHandler(this.itmUndoSubmit_Click);
            // 
            // itmResetToDraft
            // 
            this.itmResetToDraft.Name = "itmResetToDraft";
            this.itmResetToDraft.Size = new System.Drawing.Size(249, 22);
            this.itmResetToDraft.Text = "Reset to Draft";
            this.itmResetToDraft.Click += new System.EventHandler(this.itmResetToDraft_Click);
            // 
            // itmViewFingerImage
            // 
            this.itmViewFingerImage.Image = Resources.fingerimage_16pix;
            this.itmViewFingerImage.Name = "itmViewFingerImage";
            this.itmViewFingerImage.Size = new System.Drawing.Size(249, 22);
            this.itmViewFingerImage.Text = "View Fingerprint Image";
            this.itmViewFingerImage.Click += new System.EventHandler(this.itmViewFingerImage_Click);
            // 
            // itmViewIndemnity
            // 
            this.itmViewIndemnity.Name = "itmViewIndemnity";
            this.itmViewIndemnity.Size = new System.Drawing.Size(249, 22);
            this.itmViewIndemnity.Text = "View Indemnity";
            this.itmViewIndemnity.Click += new System.EventHandler(this.itmViewIndemnity_Click);
            // 
            // itmViewCapturedData
            // 
            this.itmViewCapturedData.Name = "itmViewCapturedData";
            this.itmViewCapturedData.Size = new System.Drawing.Size(249, 22);
            this.itmViewCapturedData.Text = "View Captured Data";
            this.itmViewCapturedData.Click += new System.EventHandler(this.itmViewCapturedData_Click);
            // 
            // itmSetOrderNumbers
            // 
            this.itmSetOrderNumbers.Name = "itmSetOrderNumbers";
            this.itmSetOrderNumbers.Size = new System.Drawing.Size(249, 22);
            this.itmSetOrderNumbers.Text = "Set Order Numbers";
            this.itmSetOrderNumbers.Click += new System.EventHandler(this.itmSetOrderNumbers_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(246, 6);
            // 
            // itmMove
            // 
            this.itmMove.Image = Resources.action_16_delete;
            this.itmMove.Name = "itmMove";
            this.itmMove.Size = new System.Drawing.Size(249, 22);
            this.itmMove.Text = "Move To Deleted Folder";
            this.itmMove.Click += new System.EventHandler(this.itmMove_Click);
            // 
            // itmDeleteRequest
            // 
            this.itmDeleteRequest.Image = Resources.action_16_delete_perm;
            this.itmDeleteRequest.Name = "itmDeleteRequest";
            this.itmDeleteRequest.Size = new System.Drawing.Size(249, 22);
            this.itmDeleteRequest.Text = "Permanently Delete";
            this.itmDeleteRequest.Click += new System.EventHandler(this.itmDeleteRequest_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(246, 6);
            // 
            // itmExportToCsvAll
            // 
            this.itmExportToCsvAll.Name = "itmExportToCsvAll";
            this.itmExportToCsvAll.Size = new System.Drawing.Size(249, 22);
            this.itmExportToCsvAll.Text = "Export to CSV (All)";
            this.itmExportToCsvAll.Click += new System.EventHandler(this.itmExportToCsvAll_Click);
            // 
            // itmExportToCSVSelected
            // 
            this.itmExportToCSVSelected.Name = "itmExportToCSVSelected";
            this.itmExportToCSVSelected.Size = new System.Drawing.Size(249, 22);
            this.itmExportToCSVSelected.Text = "Export to CSV (Selected)";
            this.itmExportToCSVSelected.Click += new System.EventHandler(this.itmExportToCSVSelected_Click);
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
            this.itmSendToMailRecipient.Image = Resources.Email_16pix;
            this.itmSendToMailRecipient.Name = "itmSendToMailRecipient";
            this.itmSendToMailRecipient.Size = new System.Drawing.Size(149, 22);
            this.itmSendToMailRecipient.Text = "Mail Recipient";
            this.itmSendToMailRecipient.Click += new System.EventHandler(this.itmSendToMailRecipient_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.lvRequest);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(992, 511);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 26);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(992, 536);
            this.toolStripContainer1.TabIndex = 74;
            this.toolStripContainer1.Text = "toolStripContainer1";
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
            this.gradientGlassPanel1.Size = new System.Drawing.Size(992, 26);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.gradientGlassPanel1.TabIndex = 74;
            // 
            // imgHeader
            // 
            this.imgHeader.BackColor = System.Drawing.Color.Transparent;
            this.imgHeader.Image = Resources.folder_24pix;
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
            this.lblLocation.Size = new System.Drawing.Size(88, 13);
            this.lblLocation.TabIndex = 0;
            this.lblLocation.Text = "My Requests";
            // 
            // FolderRequestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(992, 562);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.gradientGlassPanel1);
            this.Name = "FolderRequestForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FolderRequestForm_FormClosed);
            this.Load += new System.EventHandler(this.FolderRequestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lvRequest)).EndInit();
            this.popupFolderOptions.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgHeader)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
