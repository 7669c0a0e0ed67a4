/*
 * Shows one AddInfo record (requestor, candidate, item description, capture date and text), lets
 * the user write feedback and attach documents, and then save or submit it. Load opens the record
 * through SdLib, builds the SmartAssist checklist, fills the controls, loads the stored document
 * list and then runs CheckFieldState. Each later feedback edit or attachment change goes back
 * through CheckFieldState. That method derives the record's Status and turns the Submit button on
 * or off. Attachment changes are written to SdLib at once. Feedback reaches the record only
 * through SaveAddInfo. The constructor subscribes to Controller login and connection events, and
 * FormClosed unsubscribes them and closes the record in SdLib.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Enterprise.Support;
using System.Collections.Generic;
using System.Diagnostics;

using LorraVan.Enterprise.Properties;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
	/// <summary>
	/// Inherits from BaseForm; InitializeComponent sets PersistState to false for this form.
	/// </summary>
	public class AddInfoPropertiesForm : BaseForm
	{
		#region '    Control Declarations '
		private Panel pnlCandidate;
		private GradientGlassPanel pnlCandidateHeader;
		private Panel pnlAddInfo;
		private TableLayoutPanel tableLayoutPanel1;
        private Label lblRequestKey;
		private Label lblSurname;
		private Label lblName;
		private Label lblIdNumber;
        private TextBox txtCaptureDate;
		private TextBox txtRequest;
		private TextBox txtSurname;
		private TextBox txtName;
		private TextBox txtIdNumber;
        private TextBox txtAddInfo;
		private PictureBox pictureBox2;
		private TableLayoutPanel tblPerson;
		private ToolStripContainer toolStripContainer1;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem itmClose;
		private Panel pnlUserInfo;
		private TableLayoutPanel tableLayoutPanel2;
		private GradientGlassPanel pnlRequestedByHeader;
		private PictureBox pictureBox1;
		private Label lblUserCaptured;
		private Label lblUserEmail;
		private Label lblUserPhone;
		private Label lblUserFax;
		private TextBox txtUsername;
		private TextBox txtUserEmail;
		private TextBox txtUserPhone;
		private TextBox txtUserFax;
		private PictureBox pictureBox3;
		private GradientGlassPanel pnlAddInfoHeader;
        private ToolStrip tsFile;
        private ToolStripButton btnClose;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniSave;
        private GradientGlassPanel pnlFeedback;
        private Panel panel1;
		private PictureBox pictureBox4;
		private GradientPanel gradientPanel3;
		private TableLayoutPanel tableLayoutPanel3;
		private Label label1;
        private TextBox textBox1;
		private StatusStrip ssRequest;
		private ToolStripStatusLabel lblFingerPrint;
		private ToolStripStatusLabel lblDocuments;
		private ToolStripStatusLabel lblAddInfoSize;
		private ToolStripStatusLabel lblStatus;
        private ToolStripStatusLabel lblUserLogon;
        private ToolStripStatusLabel lblLogin;
        private ToolStripStatusLabel lblNotLoggedIn;
        private GradientGlassPanel pnlDocumentsContainer;
        private GradientGlassPanel pnlAttachments;
        private AttachmentListViewControl lvDocuments;
        private RichTextBox edtFeedback;
        private GradientGlassPanel pnlRight;
        private SmartAssist smartAssist;
        private GradientGlassPanel pnlSmartAssistHeader;
        private Label label4;
        private ToolStripButton btnSave;
        private ToolStripButton btnSubmit;
        private Label lblAddInfo;
        private Label lblDateCaptured;
        private Label label6;
        private GradientGlassPanel pnlFeedbackContainer;
        private Label lblAttachments;
		private Label label2;
		private Label label8;
		private Label label7;
		private Label label3;
		private Panel panel2;
		private TableLayoutPanel tableLayoutPanel4;
		private Panel pnlBottom;
		private GradientSplitter gradientSplitter1;
		private TextBox edtItem;
        private ToolStripMenuItem itemVersion;
		#endregion

		/// <summary>
		/// Record being shown and edited; the constructor and the AddInfo setter assign it, and
		/// handlers change its Status and Feedback in place.
		/// </summary>
		private AddInfo _addInfo = null;
		/// <summary>
		/// Set to true by feedback edits and by adding or removing attachments; read only by
		/// UpdateControls to choose the status bar text.
		/// </summary>
		private bool _addInfoDirty = false;
		/// <summary>
		/// Owns the designer components built with it, such as the gradient panels and SmartAssist,
		/// and is disposed in Dispose.
		/// </summary>
		private IContainer components = null;

		#region '    Constructor '
		/// <summary>
		/// InitializeComponent must run first so the controls exist before any Controller event can
		/// call UpdateStatusBar; record data is loaded later, in the Load handler.
		/// </summary>
		public AddInfoPropertiesForm(AddInfo aAddInfo)
		{
			InitializeComponent();
			_addInfo = aAddInfo;

			HookEvents();
		}
		#endregion

		#region '    Events '
		/// <summary>
		/// Each of the four Controller handlers does nothing but refresh the status bar.
		/// </summary>
		private void LoggedIn(Controller.ControllerNotifyEventArgs e)
		{
			UpdateStatusBar();
		}

		private void LoggedOut(Controller.ControllerNotifyEventArgs e)
		{
			UpdateStatusBar();
		}

		/// <summary>
		/// Subscribing to the Controller singleton keeps this form referenced by it until
		/// UnHookEvents runs in FormClosed.
		/// </summary>
		private void HookEvents()
		{
			Controller.Instance.LoggedIn += new Controller.ControlNotifyDelegate(LoggedIn);
			Controller.Instance.LoggedOut += new Controller.ControlNotifyDelegate(LoggedOut);
			Controller.Instance.Connected += new Controller.ControlNotifyDelegate(Instance_Connected);
			Controller.Instance.Disconnected += new Controller.ControlNotifyDelegate(Instance_Disconnected);
		}

		/// <summary>
		/// Removing through new delegate instances works because delegate equality compares target
		/// and method, so these match the instances added in HookEvents.
		/// </summary>
		private void UnHookEvents()
		{
			Controller.Instance.LoggedIn -= new Controller.ControlNotifyDelegate(LoggedIn);
			Controller.Instance.LoggedOut -= new Controller.ControlNotifyDelegate(LoggedOut);
			Controller.Instance.Connected -= new Controller.ControlNotifyDelegate(Instance_Connected);
			Controller.Instance.Disconnected -= new Controller.ControlNotifyDelegate(Instance_Disconnected);
		}

		private void Instance_Disconnected(Controller.ControllerNotifyEventArgs e)
		{
			UpdateStatusBar();
		}

		private void Instance_Connected(Controller.ControllerNotifyEventArgs e)
		{
			UpdateStatusBar();
		}

		#endregion

		#region '    Public '
		/// <summary>
		/// The setter replaces the record without refreshing any control; Load reads _addInfo, so a
		/// new value must be set before the form is shown.
		/// </summary>
		public AddInfo AddInfo
		{
			get{ return _addInfo; }
			set{ _addInfo = value; }
		}
		#endregion

		#region '    Initialization '
        /// <summary>
        /// Copies record fields into read-only controls. A record with RequestKey 1234 and ItemKey
        /// 2 shows "1234-2". When DateCaptured is null the capture date box keeps whatever text it
        /// had. Assigning edtFeedback.Text can raise TextChanged, which runs
        /// edtFeedback_TextChanged and CheckFieldState.
        /// </summary>
        private void UpdateControls(AddInfo aAddInfo)
		{
            if (aAddInfo.DateCaptured.HasValue) txtCaptureDate.Text = aAddInfo.DateCaptured.Value.ToString("yyyy-MM-dd HH:mm:ss");
			txtSurname.Text = aAddInfo.Surname;
			txtName.Text = aAddInfo.FirstName;
			txtIdNumber.Text = aAddInfo.IdNumber;
            txtRequest.Text = String.Format("{0}-{1}", aAddInfo.RequestKey, aAddInfo.ItemKey);
            txtAddInfo.Text = aAddInfo.Text;

            txtUsername.Text = aAddInfo.UserCapturedName;
            txtUserEmail.Text = aAddInfo.UserCapturedEmail;
            txtUserFax.Text = aAddInfo.UserCapturedFax;
            txtUserPhone.Text = aAddInfo.UserCapturedPhone;

            edtItem.Lines =
                new string[] {
                    aAddInfo.Description,
                    String.IsNullOrEmpty(aAddInfo.Asks) ? "  - No type information captured." : "  - " + aAddInfo.Asks
                    };

			this.Text = String.Format("Additional Information - {0} {1}", aAddInfo.FirstName, aAddInfo.Surname);

            edtFeedback.Text = _addInfo.Feedback;

            lblAddInfoSize.Text = String.Format("Size ({0})", _addInfo.FileSizeDisplay);

			if (_addInfoDirty)
			{
				lblStatus.Text = "Modified.";
			}
			else
			{
				lblStatus.Text = "";
			}

		}


        /// <summary>
        /// When logged out, lblLogin and lblUserLogon are hidden and lblNotLoggedIn is shown. Their
        /// text and image change only while logged in.
        /// </summary>
        private void UpdateStatusBar()
        {
            lblUserLogon.Visible = Controller.Instance.IsLoggedIn;

            lblNotLoggedIn.Visible = !Controller.Instance.IsLoggedIn;
            lblLogin.Visible = Controller.Instance.IsLoggedIn;

            if (Controller.Instance.IsLoggedIn)
            {
                if (Controller.Instance.IsOnline)
                    lblLogin.Text = "Logged In (Online)";
                else
                    lblLogin.Text = "Logged In (Offline)";

                lblUserLogon.Text = SdLib.Instance.CurrentUser.AgentName;

                if (SdLib.Instance.CurrentUser.Administrator)
                    lblUserLogon.Image = Resources.agent_16_active_admin;
                else
                    lblUserLogon.Image = Resources.agent_16_active;
            }
        }

		/// <summary>
		/// Derives Status and the editing state from the current inputs. A request in New, Saved or
		/// Submitted stays editable. Other statuses lock the form. Records that are not requests
		/// only lose their save and submit buttons. Status changes here are in memory only until
		/// SaveAddInfo persists them.
		/// </summary>
		private void CheckFieldState()
		{
            if (_addInfo.IsRequest)
            {
                if (_addInfo.Status == AddInfoStatus.New ||
                    _addInfo.Status == AddInfoStatus.Saved ||
                    _addInfo.Status == AddInfoStatus.Submitted)
                {
                    // Empty feedback with no attachments gives Saved, a failing "action" item and
                    // a disabled Submit. Typing one character gives Submitted and enables Submit.
                    bool addInfoComplete = !String.IsNullOrEmpty(edtFeedback.Text) || lvDocuments.AttachmentList.Count > 0;

                    if (addInfoComplete)
                    {
                        _addInfo.Status = AddInfoStatus.Submitted;
                        smartAssist.GetItem("action").AssistType = AssistType.Ok;
                        btnSubmit.Enabled = true;
                    }
                    else
                    {
                        _addInfo.Status = AddInfoStatus.Saved;

                        smartAssist.GetItem("action").AssistType = AssistType.Fail;
                        smartAssist.FooterText = "Additional Information requires feedback.";
                        btnSubmit.Enabled = false;
                    }

                    // The check is strictly greater, so a size equal to MaxFileSize passes; the
                    // result only changes the "filesize" item and does not affect btnSubmit.
                    if (_addInfo.FileSize > SdLib.Instance.Parameter.MaxFileSize)
                    {
                        smartAssist.GetItem("filesize").AssistType = AssistType.Fail;
                    }
                    else
                    {
                        smartAssist.GetItem("filesize").AssistType = AssistType.Ok;
                    }

                    edtFeedback.ReadOnly = false;
                    edtFeedback.BackColor = Color.White;
                    lvDocuments.ReadOnly = false;
                }
                else
                {
                    // Footer text is set only for Queued, Sending and Complete; any other locked
                    // status keeps the footer it already had.
                    smartAssist.HeaderImage = Resources.Locked_48pix;
                    smartAssist.HeaderText = "Locked";

                    if (_addInfo.Status == AddInfoStatus.Queued || _addInfo.Status == AddInfoStatus.Sending)
                    {
                        smartAssist.FooterText = "Additional Information has been submitted.";
                    }
                    else if (_addInfo.Status == AddInfoStatus.Complete)
                    {
                        smartAssist.FooterText = "Additional Information successfully transmitted.";
                    }

                    smartAssist.GetItem("action").AssistType = AssistType.Ok;
                    smartAssist.GetItem("filesize").AssistType = AssistType.Ok;

                    btnSubmit.Enabled = false;
                    btnSave.Enabled = false;
                    mniSave.Enabled = false;
                    edtFeedback.ReadOnly = true;
                    edtFeedback.BackColor = SystemColors.Info;
                    lvDocuments.ReadOnly = true;
                }
            }
            else
            {
                btnSubmit.Enabled = false;
                btnSave.Enabled = false;
                mniSave.Enabled = false;
            }

            // Redraws the panel so the item states and texts set above become visible.
            smartAssist.Refresh();
		}

        /// <summary>
        /// The order matters. SmartAssist items must exist before anything can trigger
        /// CheckFieldState, and the document list must be loaded before the final CheckFieldState
        /// counts attachments.
        /// </summary>
        private void AddInfoProperties_Load(object sender, EventArgs e)
		{
			// In the designer the handler returns before touching SdLib or Controller.
			if (DesignMode)
				return;
			
		  // The Tag holds the "Version: {0}" template, so the Text can be rebuilt from it.
		  this.itemVersion.Text = string.Format(this.itemVersion.Tag as string, Controller.Instance.GetProductVersion());

            // Paired with CloseAddInfo in FormClosed.
            SdLib.Instance.OpenAddInfo(_addInfo);

            // A New record is stored as Saved at once, even if the user closes without editing. At
            // this point edtFeedback still holds its designer text, because UpdateControls runs
            // later, and SaveAddInfo copies that text into Feedback.
            if (_addInfo.Status == AddInfoStatus.New)
            {
                _addInfo.Status = AddInfoStatus.Saved;
                SaveAddInfo();
            }

            // Records that are not requests need no feedback or attachments, so the form shrinks
            // by the bottom panel's height and the item panel fills the freed space.
            if (!_addInfo.IsRequest)
            {
                Height -= pnlBottom.Height;
                pnlBottom.Visible = false;
                pnlAddInfo.Dock = DockStyle.Fill;

                lblFingerPrint.Visible = false;
                lblDocuments.Visible = false;
                lblAddInfoSize.Visible = false;
            }

            // Must precede UpdateControls, because setting the feedback text can run
            // CheckFieldState, which looks up the "action" and "filesize" items by key.
            SetupSmartAssist(_addInfo);
            UpdateControls(_addInfo);

            this.ActiveControl = this.txtUsername;

            // Each stored document name becomes one Document attachment entry.
            AttachmentList list = new AttachmentList();

            if (SdLib.Instance.GetDocuments(_addInfo).Length > 0)
            {
                foreach (string documentName in SdLib.Instance.GetDocuments(_addInfo))
                {
                    AttachmentObject obj = new AttachmentObject();
                    obj.AttachmentType = AttachmentType.Document;
                    obj.Filename = documentName;
                    list.Add(obj);
                }
            }

            this.lvDocuments.AttachmentList = list;

            // Restricts which file types the list control accepts, using the SdLib parameter list.
            this.lvDocuments.SetAllowedExtensions(SdLib.Instance.Parameter.FileExtensionList);

            CheckFieldState();

            UpdateStatusBar();
		}


        /// <summary>
        /// Adds items without clearing Items first and is called only from Load. Request records
        /// get both "action" and "filesize"; other records get a single informational "action"
        /// item, and CheckFieldState never asks them for "filesize".
        /// </summary>
        private void SetupSmartAssist(AddInfo aAddInfo)
        {
            AssistItem assistItem = null;

            if (aAddInfo.IsRequest)
            {
                assistItem = new AssistItem("action", "Feedback required or documents to be sent", AssistType.Fail);
                smartAssist.Items.Add(assistItem);

                assistItem = new AssistItem("filesize", "Filesize Valid", AssistType.Fail);
                smartAssist.Items.Add(assistItem);
            }
            else
            {
                smartAssist.HeaderImage = Resources.AddInfoNote_48pix;
                smartAssist.HeaderText = "Note";

                assistItem = new AssistItem("action", "No Feedback required or documents to be sent.", AssistType.Info);
                smartAssist.Items.Add(assistItem);

                smartAssist.FooterText = "Additional Information requires no action";
            }
        }
		#endregion

		#region '    EventHandlers '
		private void itmClose_Click(object sender, EventArgs e)
		{
            Close();
		}

        /// <summary>
        /// Builds a mail to the capturing user, with a subject such as "Additional Information for
        /// Request (1234), Candidate : (Jo Bloggs, Id Number : 99)". A failure to open the mail
        /// client is shown in a message box rather than thrown.
        /// </summary>
        private void mnuItmReplyToWeltadex_Click(object sender, EventArgs e)
		{
            LorraVan.Enterprise.Support.EmailMessage mes = new LorraVan.Enterprise.Support.EmailMessage();
            mes.To = _addInfo.UserCapturedEmail;
            mes.Subject = String.Format("Additional Information for Request ({0}), Candidate : ({1} {2}, Id Number : {3})",
                        _addInfo.RequestKey, _addInfo.FirstName, _addInfo.Surname, _addInfo.IdNumber);
            mes.Body = String.Format("Dear {0} ", _addInfo.UserCapturedName);

			DefaultEmailClient mailer = new DefaultEmailClient();
			try
			{
                mailer.Open(mes);
			}
			catch(Exception ex)
			{
                MessageBox.Show("Failed to open default mail client. (" + ex.Message + ")", "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAddInfo();
        }

        /// <summary>
        /// Copies the feedback text into the record, sets MustReceive and persists it through
        /// SdLib. The trailing spaces in the status text match those written by
        /// edtFeedback_TextChanged.
        /// </summary>
        private void SaveAddInfo()
        {
            _addInfo.Feedback = edtFeedback.Text;
            _addInfo.MustReceive = true;
            SdLib.Instance.SaveAddInfo(_addInfo);
            lblStatus.Text = "Saved." + "  ";
        }

		/// <summary>
		/// DoEvents lets pending UI messages run before the busy cursor is shown, and disposing
		/// CursorHandler ends that cursor. Finger attachments are not stored. CheckFieldState runs
		/// after the using block, so the state is rechecked after the cursor is restored.
		/// </summary>
		private void lvDocuments_AttachmentAdded(object sender, AttachmentEventArgs e)
		{
			Application.DoEvents();
			using (CursorHandler cursor = new CursorHandler())
			{
				if (e.AttachmentObject.AttachmentType == AttachmentType.Document)
				{
					SdLib.Instance.AddDocument(_addInfo, e.AttachmentObject.Filename);
				}
				else if (e.AttachmentObject.AttachmentType == AttachmentType.Finger)
				{ }

				_addInfoDirty = true;
				UpdateControls(_addInfo);
			}
            CheckFieldState();
		}

		/// <summary>
		/// A file that is not on disk is exported from SdLib by bare file name into the temp
		/// folder. The temp copy is then opened with Process.Start, which is given only a file
		/// path.
		/// </summary>
		private void lvDocuments_AttachmentOpened(object sender, AttachmentEventArgs e)
		{
			using (CursorHandler cursor = new CursorHandler())
			{
                if (e.AttachmentObject.AttachmentType == AttachmentType.Document)
                {
                    string filepath = e.AttachmentObject.Filename;

                    if (!File.Exists(e.AttachmentObject.Filename))
                    {
                        string tempFilePath = Path.Combine(Path.GetTempPath(), e.AttachmentObject.Filename);
                        SdLib.Instance.ExportDocument(_addInfo, Path.GetFileName(e.AttachmentObject.Filename), tempFilePath);
                        filepath = tempFilePath;
                    }

                    Process exp = new Process();
                    exp.EnableRaisingEvents = false;

                    exp.StartInfo.FileName = filepath;
                    exp.Start();
                }
                else if (e.AttachmentObject.AttachmentType == AttachmentType.Finger)
                {
                }
			}
		}

		/// <summary>
		/// SdLib identifies documents by bare file name, so the path is stripped before deleting.
		/// </summary>
		private void lvDocuments_AttachmentRemoved(object sender, AttachmentEventArgs e)
		{
			using (CursorHandler cursor = new CursorHandler())
			{
				if (e.AttachmentObject.AttachmentType == AttachmentType.Document)
				{
					SdLib.Instance.DeleteDocument(_addInfo, Path.GetFileName(e.AttachmentObject.Filename));
				}
				else if (e.AttachmentObject.AttachmentType == AttachmentType.Finger)
				{
				}

				_addInfoDirty = true;
				UpdateControls(_addInfo);
			}
            CheckFieldState();
		}

		#endregion

        /// <summary>
        /// Each keystroke writes Feedback into the record and re-derives Status, but nothing is
        /// persisted until SaveAddInfo.
        /// </summary>
        private void edtFeedback_TextChanged(object sender, EventArgs e)
        {
            _addInfoDirty = true;
            lblStatus.Text = "Modified" + "  ";
            _addInfo.Feedback = edtFeedback.Text;
            CheckFieldState();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            SaveAddInfo();
        }

        /// <summary>
        /// Saving first persists the latest feedback and the Status from CheckFieldState before
        /// Controller submits the record. Closing then triggers FormClosed, which closes the record
        /// in SdLib.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            SaveAddInfo();
            Controller.Instance.SubmitAddInfo(_addInfo);
            this.Close();
        }

        /// <summary>
        /// Releases the record opened in Load and detaches from the Controller singleton.
        /// </summary>
        private void AddInfoPropertiesForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            SdLib.Instance.CloseAddInfo(_addInfo);

            UnHookEvents();
        }

        private void itemVersion_Click(object sender, EventArgs e)
        {
            Controller.Instance.ShowAbout();
        }

        /// <summary>
        /// Names containing ';' are refused before the list control adds them; setting Cancel stops
        /// the add, so AttachmentAdded does not run for them.
        /// </summary>
        private void lvDocuments_BeforeAttachmentAdded(object sender, BeforeAddAttachmentEventArgs e)
        {
            if (e.AttachmentObject.Filename.Contains(";"))
            {
                Controller.Instance.ShowErrorMessage("Can't add document with filename containing ';'.", this);
                e.Cancel = true;
                return;
            }
        }

		#region '    Designer '
        /// <summary>
        /// Disposes the component container only when called from Dispose(), not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers. btnSave and the Ctrl+S menu item both save,
        /// Submit and Close have their own handlers, and Load and FormClosed are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddInfoPropertiesForm));
            this.pnlCandidate = new Panel();
            this.tblPerson = new TableLayoutPanel();
            this.lblSurname = new Label();
            this.lblRequestKey = new Label();
            this.lblName = new Label();
            this.lblIdNumber = new Label();
            this.txtRequest = new TextBox();
            this.txtSurname = new TextBox();
            this.txtName = new TextBox();
            this.txtIdNumber = new TextBox();
            this.pictureBox2 = new PictureBox();
            this.pnlCandidateHeader = new GradientGlassPanel(this.components);
            this.label8 = new Label();
            this.pnlAddInfo = new Panel();
            this.pictureBox3 = new PictureBox();
            this.pnlAddInfoHeader = new GradientGlassPanel(this.components);
            this.label3 = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblAddInfo = new Label();
            this.txtAddInfo = new TextBox();
            this.txtCaptureDate = new TextBox();
            this.lblDateCaptured = new Label();
            this.label6 = new Label();
            this.edtItem = new TextBox();
            this.toolStripContainer1 = new ToolStripContainer();
            this.pnlBottom = new Panel();
            this.pnlDocumentsContainer = new GradientGlassPanel(this.components);
            this.lvDocuments = new AttachmentListViewControl();
            this.pnlAttachments = new GradientGlassPanel(this.components);
            this.lblAttachments = new Label();
            this.gradientSplitter1 = new GradientSplitter(this.components);
            this.pnlFeedbackContainer = new GradientGlassPanel(this.components);
            this.edtFeedback = new RichTextBox();
            this.pnlFeedback = new GradientGlassPanel(this.components);
            this.label2 = new Label();
            this.panel2 = new Panel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.pnlUserInfo = new Panel();
            this.pictureBox1 = new PictureBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblUserCaptured = new Label();
            this.lblUserEmail = new Label();
            this.lblUserPhone = new Label();
            this.lblUserFax = new Label();
            this.txtUsername = new TextBox();
            this.txtUserEmail = new TextBox();
            this.txtUserPhone = new TextBox();
            this.txtUserFax = new TextBox();
            this.pnlRequestedByHeader = new GradientGlassPanel(this.components);
            this.label7 = new Label();
            this.pnlRight = new GradientGlassPanel(this.components);
            this.smartAssist = new SmartAssist(this.components);
            this.pnlSmartAssistHeader = new GradientGlassPanel(this.components);
            this.label4 = new Label();
            this.tsFile = new ToolStrip();
            this.btnSubmit = new ToolStripButton();
            this.btnSave = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnClose = new ToolStripButton();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.mniSave = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.itmClose = new ToolStripMenuItem();
            this.itemVersion = new ToolStripMenuItem();
            this.panel1 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.gradientPanel3 = new GradientPanel(this.components);
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.ssRequest = new StatusStrip();
            this.lblFingerPrint = new ToolStripStatusLabel();
            this.lblDocuments = new ToolStripStatusLabel();
            this.lblAddInfoSize = new ToolStripStatusLabel();
            this.lblStatus = new ToolStripStatusLabel();
            this.lblUserLogon = new ToolStripStatusLabel();
            this.lblLogin = new ToolStripStatusLabel();
            this.lblNotLoggedIn = new ToolStripStatusLabel();
            this.pnlCandidate.SuspendLayout();
            this.tblPerson.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlCandidateHeader.SuspendLayout();
            this.pnlAddInfo.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlAddInfoHeader.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.pnlDocumentsContainer.SuspendLayout();
            this.pnlAttachments.SuspendLayout();
            this.pnlFeedbackContainer.SuspendLayout();
            this.pnlFeedback.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.pnlUserInfo.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.pnlRequestedByHeader.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.pnlSmartAssistHeader.SuspendLayout();
            this.tsFile.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.ssRequest.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCandidate
            // 
            this.pnlCandidate.BackColor = Color.Transparent;
            this.pnlCandidate.Controls.Add(this.tblPerson);
            this.pnlCandidate.Controls.Add(this.pictureBox2);
            this.pnlCandidate.Controls.Add(this.pnlCandidateHeader);
            this.pnlCandidate.Dock = DockStyle.Fill;
            this.pnlCandidate.Font = new Font("Tahoma", 8.25F);
            this.pnlCandidate.Location = new Point(339, 3);
            this.pnlCandidate.Name = "pnlCandidate";
            this.pnlCandidate.Size = new Size(331, 138);
            this.pnlCandidate.TabIndex = 78;
            // 
            // tblPerson
            // 
            this.tblPerson.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tblPerson.ColumnCount = 2;
            this.tblPerson.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            this.tblPerson.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblPerson.Controls.Add(this.lblSurname, 0, 0);
            this.tblPerson.Controls.Add(this.lblRequestKey, 0, 3);
            this.tblPerson.Controls.Add(this.lblName, 0, 1);
            this.tblPerson.Controls.Add(this.lblIdNumber, 0, 2);
            this.tblPerson.Controls.Add(this.txtRequest, 1, 3);
            this.tblPerson.Controls.Add(this.txtSurname, 1, 0);
            this.tblPerson.Controls.Add(this.txtName, 1, 1);
            this.tblPerson.Controls.Add(this.txtIdNumber, 1, 2);
            this.tblPerson.Location = new Point(57, 29);
            this.tblPerson.Name = "tblPerson";
            this.tblPerson.RowCount = 5;
            this.tblPerson.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tblPerson.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tblPerson.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tblPerson.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tblPerson.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblPerson.Size = new Size(277, 111);
            this.tblPerson.TabIndex = 78;
            // 
            // lblSurname
            // 
            this.lblSurname.AutoSize = true;
            this.lblSurname.Dock = DockStyle.Fill;
            this.lblSurname.Location = new Point(3, 0);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new Size(89, 27);
            this.lblSurname.TabIndex = 2;
            this.lblSurname.Text = "Surname";
            this.lblSurname.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRequestKey
            // 
            this.lblRequestKey.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblRequestKey.AutoSize = true;
            this.lblRequestKey.Location = new Point(3, 81);
            this.lblRequestKey.Name = "lblRequestKey";
            this.lblRequestKey.Size = new Size(89, 27);
            this.lblRequestKey.TabIndex = 1;
            this.lblRequestKey.Text = "Reference";
            this.lblRequestKey.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Location = new Point(3, 27);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(89, 27);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Name";
            this.lblName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblIdNumber
            // 
            this.lblIdNumber.AutoSize = true;
            this.lblIdNumber.Dock = DockStyle.Fill;
            this.lblIdNumber.Location = new Point(3, 54);
            this.lblIdNumber.Name = "lblIdNumber";
            this.lblIdNumber.Size = new Size(89, 27);
            this.lblIdNumber.TabIndex = 4;
            this.lblIdNumber.Text = "ID Number";
            this.lblIdNumber.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtRequest
            // 
            this.txtRequest.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtRequest.BackColor = SystemColors.Info;
            this.txtRequest.Location = new Point(98, 84);
            this.txtRequest.Name = "txtRequest";
            this.txtRequest.ReadOnly = true;
            this.txtRequest.Size = new Size(176, 21);
            this.txtRequest.TabIndex = 1;
            // 
            // txtSurname
            // 
            this.txtSurname.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSurname.BackColor = SystemColors.Info;
            this.txtSurname.Location = new Point(98, 3);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.ReadOnly = true;
            this.txtSurname.Size = new Size(176, 21);
            this.txtSurname.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtName.BackColor = SystemColors.Info;
            this.txtName.Location = new Point(98, 30);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new Size(176, 21);
            this.txtName.TabIndex = 1;
            // 
            // txtIdNumber
            // 
            this.txtIdNumber.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtIdNumber.BackColor = SystemColors.Info;
            this.txtIdNumber.Location = new Point(98, 57);
            this.txtIdNumber.Name = "txtIdNumber";
            this.txtIdNumber.ReadOnly = true;
            this.txtIdNumber.Size = new Size(176, 21);
            this.txtIdNumber.TabIndex = 2;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Resources.person_48;
            this.pictureBox2.Location = new Point(5, 29);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(48, 48);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 77;
            this.pictureBox2.TabStop = false;
            // 
            // pnlCandidateHeader
            // 
            this.pnlCandidateHeader.BorderBottom = 1;
            this.pnlCandidateHeader.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlCandidateHeader.BorderLeft = 1;
            this.pnlCandidateHeader.BorderRight = 1;
            this.pnlCandidateHeader.BorderTop = 1;
            this.pnlCandidateHeader.Controls.Add(this.label8);
            this.pnlCandidateHeader.Dock = DockStyle.Top;
            this.pnlCandidateHeader.EndColor = Color.FromArgb(175, 210, 255);
            this.pnlCandidateHeader.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlCandidateHeader.ForeColor = Color.FromArgb(59, 97, 156);
            this.pnlCandidateHeader.GlassEffect = true;
            this.pnlCandidateHeader.GradientDirection = LinearGradientMode.Vertical;
            this.pnlCandidateHeader.Location = new Point(0, 0);
            this.pnlCandidateHeader.Name = "pnlCandidateHeader";
            this.pnlCandidateHeader.Padding = new Padding(5, 0, 0, 0);
            this.pnlCandidateHeader.Size = new Size(331, 27);
            this.pnlCandidateHeader.SmoothingMode = SmoothingMode.Default;
            this.pnlCandidateHeader.StartColor = Color.FromArgb(227, 239, 255);
            this.pnlCandidateHeader.TabIndex = 76;
            this.pnlCandidateHeader.Tag = "{0}";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.FromArgb(59, 97, 156);
            this.label8.Location = new Point(8, 7);
            this.label8.Name = "label8";
            this.label8.Size = new Size(64, 13);
            this.label8.TabIndex = 2;
            this.label8.Text = "Candidate";
            // 
            // pnlAddInfo
            // 
            this.pnlAddInfo.BackColor = Color.FromArgb(191, 219, 255);
            this.pnlAddInfo.Controls.Add(this.pictureBox3);
            this.pnlAddInfo.Controls.Add(this.pnlAddInfoHeader);
            this.pnlAddInfo.Controls.Add(this.tableLayoutPanel1);
            this.pnlAddInfo.Dock = DockStyle.Top;
            this.pnlAddInfo.Location = new Point(4, 148);
            this.pnlAddInfo.Name = "pnlAddInfo";
            this.pnlAddInfo.Padding = new Padding(3, 0, 3, 0);
            this.pnlAddInfo.Size = new Size(673, 190);
            this.pnlAddInfo.TabIndex = 80;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = Resources.addinfo_48;
            this.pictureBox3.Location = new Point(8, 29);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(48, 48);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 78;
            this.pictureBox3.TabStop = false;
            // 
            // pnlAddInfoHeader
            // 
            this.pnlAddInfoHeader.BorderBottom = 1;
            this.pnlAddInfoHeader.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlAddInfoHeader.BorderLeft = 1;
            this.pnlAddInfoHeader.BorderRight = 1;
            this.pnlAddInfoHeader.BorderTop = 1;
            this.pnlAddInfoHeader.Controls.Add(this.label3);
            this.pnlAddInfoHeader.Dock = DockStyle.Top;
            this.pnlAddInfoHeader.EndColor = Color.FromArgb(175, 210, 255);
            this.pnlAddInfoHeader.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlAddInfoHeader.ForeColor = Color.FromArgb(59, 97, 156);
            this.pnlAddInfoHeader.GlassEffect = true;
            this.pnlAddInfoHeader.GradientDirection = LinearGradientMode.Vertical;
            this.pnlAddInfoHeader.Location = new Point(3, 0);
            this.pnlAddInfoHeader.Name = "pnlAddInfoHeader";
            this.pnlAddInfoHeader.Padding = new Padding(5, 0, 0, 0);
            this.pnlAddInfoHeader.Size = new Size(667, 27);
            this.pnlAddInfoHeader.SmoothingMode = SmoothingMode.Default;
            this.pnlAddInfoHeader.StartColor = Color.FromArgb(227, 239, 255);
            this.pnlAddInfoHeader.TabIndex = 77;
            this.pnlAddInfoHeader.Tag = "{0}";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.FromArgb(59, 97, 156);
            this.label3.Location = new Point(7, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(135, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Additional Information";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.BackColor = Color.FromArgb(191, 219, 255);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblAddInfo, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtAddInfo, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCaptureDate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDateCaptured, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.edtItem, 1, 0);
            this.tableLayoutPanel1.Font = new Font("Tahoma", 8.25F);
            this.tableLayoutPanel1.Location = new Point(59, 29);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(614, 161);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblAddInfo
            // 
            this.lblAddInfo.AutoSize = true;
            this.lblAddInfo.Dock = DockStyle.Top;
            this.lblAddInfo.Location = new Point(3, 93);
            this.lblAddInfo.Margin = new Padding(3, 6, 3, 0);
            this.lblAddInfo.Name = "lblAddInfo";
            this.lblAddInfo.Size = new Size(89, 13);
            this.lblAddInfo.TabIndex = 6;
            this.lblAddInfo.Text = "Add Info";
            this.lblAddInfo.TextAlign = ContentAlignment.BottomRight;
            // 
            // txtAddInfo
            // 
            this.txtAddInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtAddInfo.BackColor = SystemColors.Info;
            this.txtAddInfo.Location = new Point(98, 90);
            this.txtAddInfo.Multiline = true;
            this.txtAddInfo.Name = "txtAddInfo";
            this.txtAddInfo.ReadOnly = true;
            this.txtAddInfo.ScrollBars = ScrollBars.Vertical;
            this.txtAddInfo.Size = new Size(513, 68);
            this.txtAddInfo.TabIndex = 2;
            // 
            // txtCaptureDate
            // 
            this.txtCaptureDate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtCaptureDate.BackColor = SystemColors.Info;
            this.txtCaptureDate.Location = new Point(98, 63);
            this.txtCaptureDate.Name = "txtCaptureDate";
            this.txtCaptureDate.ReadOnly = true;
            this.txtCaptureDate.Size = new Size(513, 21);
            this.txtCaptureDate.TabIndex = 0;
            // 
            // lblDateCaptured
            // 
            this.lblDateCaptured.AutoSize = true;
            this.lblDateCaptured.Dock = DockStyle.Fill;
            this.lblDateCaptured.Location = new Point(3, 60);
            this.lblDateCaptured.Name = "lblDateCaptured";
            this.lblDateCaptured.Size = new Size(89, 27);
            this.lblDateCaptured.TabIndex = 0;
            this.lblDateCaptured.Text = "Capture Date";
            this.lblDateCaptured.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = DockStyle.Top;
            this.label6.Location = new Point(3, 6);
            this.label6.Margin = new Padding(3, 6, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(89, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Item";
            this.label6.TextAlign = ContentAlignment.BottomRight;
            // 
            // edtItem
            // 
            this.edtItem.BackColor = SystemColors.Info;
            this.edtItem.Dock = DockStyle.Fill;
            this.edtItem.Location = new Point(98, 3);
            this.edtItem.Multiline = true;
            this.edtItem.Name = "edtItem";
            this.edtItem.ReadOnly = true;
            this.edtItem.ScrollBars = ScrollBars.Vertical;
            this.edtItem.Size = new Size(513, 54);
            this.edtItem.TabIndex = 11;
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanel.Enabled = false;
            this.toolStripContainer1.ContentPanel.BackColor = Color.FromArgb(191, 219, 255);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlBottom);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlAddInfo);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.panel2);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.pnlRight);
            this.toolStripContainer1.ContentPanel.Padding = new Padding(4);
            this.toolStripContainer1.ContentPanel.RenderMode = ToolStripRenderMode.Professional;
            this.toolStripContainer1.ContentPanel.Size = new Size(853, 567);
            this.toolStripContainer1.Dock = DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanel.Enabled = false;
            this.toolStripContainer1.Location = new Point(0, 24);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanel.Enabled = false;
            this.toolStripContainer1.Size = new Size(853, 592);
            this.toolStripContainer1.TabIndex = 82;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsFile);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.pnlDocumentsContainer);
            this.pnlBottom.Controls.Add(this.gradientSplitter1);
            this.pnlBottom.Controls.Add(this.pnlFeedbackContainer);
            this.pnlBottom.Dock = DockStyle.Fill;
            this.pnlBottom.Location = new Point(4, 338);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Padding = new Padding(3, 2, 3, 3);
            this.pnlBottom.Size = new Size(673, 225);
            this.pnlBottom.TabIndex = 89;
            // 
            // pnlDocumentsContainer
            // 
            this.pnlDocumentsContainer.BackColor = Color.FromArgb(191, 219, 255);
            this.pnlDocumentsContainer.BorderBottom = 1;
            this.pnlDocumentsContainer.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlDocumentsContainer.BorderLeft = 1;
            this.pnlDocumentsContainer.BorderRight = 1;
            this.pnlDocumentsContainer.BorderTop = 1;
            this.pnlDocumentsContainer.Controls.Add(this.lvDocuments);
            this.pnlDocumentsContainer.Controls.Add(this.pnlAttachments);
            this.pnlDocumentsContainer.Dock = DockStyle.Fill;
            this.pnlDocumentsContainer.EndColor = Color.FromArgb(192, 219, 255);
            this.pnlDocumentsContainer.GlassEffect = true;
            this.pnlDocumentsContainer.GradientDirection = LinearGradientMode.Vertical;
            this.pnlDocumentsContainer.Location = new Point(3, 106);
            this.pnlDocumentsContainer.Name = "pnlDocumentsContainer";
            this.pnlDocumentsContainer.Padding = new Padding(1);
            this.pnlDocumentsContainer.Size = new Size(667, 116);
            this.pnlDocumentsContainer.SmoothingMode = SmoothingMode.Default;
            this.pnlDocumentsContainer.StartColor = Color.FromArgb(173, 209, 255);
            this.pnlDocumentsContainer.TabIndex = 83;
            // 
            // lvDocuments
            // 
            this.lvDocuments.AllowAttachDocument = true;
            this.lvDocuments.AllowFingerPrintCapture = false;
            this.lvDocuments.AllowFingerPrintView = false;
            this.lvDocuments.Dock = DockStyle.Fill;
            this.lvDocuments.ForeColor = SystemColors.WindowText;
            this.lvDocuments.Location = new Point(1, 28);
            this.lvDocuments.Name = "lvDocuments";
            this.lvDocuments.ReadOnly = false;
            this.lvDocuments.Size = new Size(665, 87);
            this.lvDocuments.TabIndex = 78;
            this.lvDocuments.BeforeAttachmentAdded += new AttachmentListViewControl.BeforeAddAttachment(this.lvDocuments_BeforeAttachmentAdded);
            this.lvDocuments.AttachmentAdded += new AttachmentListViewControl.AddAttachment(this.lvDocuments_AttachmentAdded);
            this.lvDocuments.AttachmentRemoved += new AttachmentListViewControl.RemoveAttachment(this.lvDocuments_AttachmentRemoved);
            this.lvDocuments.AttachmentOpened += new AttachmentListViewControl.OpenAttachment(this.lvDocuments_AttachmentOpened);
            // 
            // pnlAttachments
            // 
            this.pnlAttachments.BorderBottom = 1;
            this.pnlAttachments.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlAttachments.BorderLeft = 0;
            this.pnlAttachments.BorderRight = 0;
            this.pnlAttachments.BorderTop = 0;
            this.pnlAttachments.Controls.Add(this.lblAttachments);
            this.pnlAttachments.Dock = DockStyle.Top;
            this.pnlAttachments.EndColor = Color.FromArgb(175, 210, 255);
            this.pnlAttachments.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlAttachments.ForeColor = Color.FromArgb(59, 97, 156);
            this.pnlAttachments.GlassEffect = true;
            this.pnlAttachments.GradientDirection = LinearGradientMode.Vertical;
            this.pnlAttachments.Location = new Point(1, 1);
            this.pnlAttachments.Name = "pnlAttachments";
            this.pnlAttachments.Padding = new Padding(0, 0, 0, 1);
            this.pnlAttachments.Size = new Size(665, 27);
            this.pnlAttachments.SmoothingMode = SmoothingMode.Default;
            this.pnlAttachments.StartColor = Color.FromArgb(227, 239, 255);
            this.pnlAttachments.TabIndex = 77;
            this.pnlAttachments.Tag = "{0}";
            // 
            // lblAttachments
            // 
            this.lblAttachments.AutoSize = true;
            this.lblAttachments.BackColor = Color.Transparent;
            this.lblAttachments.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAttachments.ForeColor = Color.FromArgb(59, 97, 156);
            this.lblAttachments.Location = new Point(1, 7);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new Size(81, 13);
            this.lblAttachments.TabIndex = 1;
            this.lblAttachments.Text = "Attachments";
            // 
            // gradientSplitter1
            // 
            this.gradientSplitter1.BorderBottom = 0;
            this.gradientSplitter1.BorderColor = Color.FromArgb(101, 147, 207);
            this.gradientSplitter1.BorderLeft = 1;
            this.gradientSplitter1.BorderRight = 1;
            this.gradientSplitter1.BorderTop = 0;
            this.gradientSplitter1.Dock = DockStyle.Top;
            this.gradientSplitter1.EndColor = Color.FromArgb(182, 214, 255);
            this.gradientSplitter1.GlassEffect = false;
            this.gradientSplitter1.GradientDirection = LinearGradientMode.Vertical;
            this.gradientSplitter1.Location = new Point(3, 98);
            this.gradientSplitter1.Name = "gradientSplitter1";
            this.gradientSplitter1.Padding = new Padding(1, 0, 1, 0);
            this.gradientSplitter1.Size = new Size(667, 8);
            this.gradientSplitter1.StartColor = Color.FromArgb(227, 239, 255);
            this.gradientSplitter1.TabIndex = 84;
            this.gradientSplitter1.TabStop = false;
            // 
            // pnlFeedbackContainer
            // 
            this.pnlFeedbackContainer.BackColor = Color.FromArgb(191, 219, 255);
            this.pnlFeedbackContainer.BorderBottom = 1;
            this.pnlFeedbackContainer.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlFeedbackContainer.BorderLeft = 1;
            this.pnlFeedbackContainer.BorderRight = 1;
            this.pnlFeedbackContainer.BorderTop = 1;
            this.pnlFeedbackContainer.Controls.Add(this.edtFeedback);
            this.pnlFeedbackContainer.Controls.Add(this.pnlFeedback);
            this.pnlFeedbackContainer.Dock = DockStyle.Top;
            this.pnlFeedbackContainer.EndColor = Color.FromArgb(192, 219, 255);
            this.pnlFeedbackContainer.GlassEffect = true;
            this.pnlFeedbackContainer.GradientDirection = LinearGradientMode.Vertical;
            this.pnlFeedbackContainer.Location = new Point(3, 2);
            this.pnlFeedbackContainer.Name = "pnlFeedbackContainer";
            this.pnlFeedbackContainer.Padding = new Padding(1);
            this.pnlFeedbackContainer.Size = new Size(667, 96);
            this.pnlFeedbackContainer.SmoothingMode = SmoothingMode.Default;
            this.pnlFeedbackContainer.StartColor = Color.FromArgb(173, 209, 255);
            this.pnlFeedbackContainer.TabIndex = 82;
            // 
            // edtFeedback
            // 
            this.edtFeedback.BorderStyle = BorderStyle.None;
            this.edtFeedback.Dock = DockStyle.Fill;
            this.edtFeedback.Location = new Point(1, 28);
            this.edtFeedback.Name = "edtFeedback";
            this.edtFeedback.Size = new Size(665, 67);
            this.edtFeedback.TabIndex = 78;
            this.edtFeedback.Text = Resources.String;
            this.edtFeedback.TextChanged += new EventHandler(this.edtFeedback_TextChanged);
            // 
            // pnlFeedback
            // 
            this.pnlFeedback.BorderBottom = 1;
            this.pnlFeedback.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlFeedback.BorderLeft = 0;
            this.pnlFeedback.BorderRight = 0;
            this.pnlFeedback.BorderTop = 0;
            this.pnlFeedback.Controls.Add(this.label2);
            this.pnlFeedback.Dock = DockStyle.Top;
            this.pnlFeedback.EndColor = Color.FromArgb(175, 210, 255);
            this.pnlFeedback.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlFeedback.ForeColor = Color.FromArgb(59, 97, 156);
            this.pnlFeedback.GlassEffect = true;
            this.pnlFeedback.GradientDirection = LinearGradientMode.Vertical;
            this.pnlFeedback.Location = new Point(1, 1);
            this.pnlFeedback.Name = "pnlFeedback";
            this.pnlFeedback.Padding = new Padding(0, 0, 0, 1);
            this.pnlFeedback.Size = new Size(665, 27);
            this.pnlFeedback.SmoothingMode = SmoothingMode.Default;
            this.pnlFeedback.StartColor = Color.FromArgb(227, 239, 255);
            this.pnlFeedback.TabIndex = 77;
            this.pnlFeedback.Tag = "{0}";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(59, 97, 156);
            this.label2.Location = new Point(1, 7);
            this.label2.Name = "label2";
            this.label2.Size = new Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Feedback";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel4);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(673, 144);
            this.panel2.TabIndex = 87;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel4.Controls.Add(this.pnlUserInfo, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.pnlCandidate, 1, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Absolute, 144F));
            this.tableLayoutPanel4.Size = new Size(673, 144);
            this.tableLayoutPanel4.TabIndex = 82;
            // 
            // pnlUserInfo
            // 
            this.pnlUserInfo.BackColor = Color.Transparent;
            this.pnlUserInfo.Controls.Add(this.pictureBox1);
            this.pnlUserInfo.Controls.Add(this.tableLayoutPanel2);
            this.pnlUserInfo.Controls.Add(this.pnlRequestedByHeader);
            this.pnlUserInfo.Dock = DockStyle.Fill;
            this.pnlUserInfo.Location = new Point(3, 3);
            this.pnlUserInfo.Name = "pnlUserInfo";
            this.pnlUserInfo.Size = new Size(330, 138);
            this.pnlUserInfo.TabIndex = 81;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Resources.client_48;
            this.pictureBox1.Location = new Point(5, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 79;
            this.pictureBox1.TabStop = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblUserCaptured, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblUserEmail, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblUserPhone, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblUserFax, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtUsername, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtUserEmail, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtUserPhone, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtUserFax, 1, 3);
            this.tableLayoutPanel2.Font = new Font("Tahoma", 8.25F);
            this.tableLayoutPanel2.Location = new Point(56, 29);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(277, 115);
            this.tableLayoutPanel2.TabIndex = 78;
            // 
            // lblUserCaptured
            // 
            this.lblUserCaptured.AutoSize = true;
            this.lblUserCaptured.Dock = DockStyle.Fill;
            this.lblUserCaptured.Location = new Point(3, 0);
            this.lblUserCaptured.Name = "lblUserCaptured";
            this.lblUserCaptured.Size = new Size(89, 27);
            this.lblUserCaptured.TabIndex = 0;
            this.lblUserCaptured.Text = "Name";
            this.lblUserCaptured.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUserEmail
            // 
            this.lblUserEmail.AutoSize = true;
            this.lblUserEmail.Dock = DockStyle.Fill;
            this.lblUserEmail.Location = new Point(3, 27);
            this.lblUserEmail.Name = "lblUserEmail";
            this.lblUserEmail.Size = new Size(89, 27);
            this.lblUserEmail.TabIndex = 1;
            this.lblUserEmail.Text = "Email";
            this.lblUserEmail.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUserPhone
            // 
            this.lblUserPhone.AutoSize = true;
            this.lblUserPhone.Dock = DockStyle.Fill;
            this.lblUserPhone.Location = new Point(3, 54);
            this.lblUserPhone.Name = "lblUserPhone";
            this.lblUserPhone.Size = new Size(89, 27);
            this.lblUserPhone.TabIndex = 2;
            this.lblUserPhone.Text = "Phone";
            this.lblUserPhone.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblUserFax
            // 
            this.lblUserFax.AutoSize = true;
            this.lblUserFax.Dock = DockStyle.Fill;
            this.lblUserFax.Location = new Point(3, 81);
            this.lblUserFax.Name = "lblUserFax";
            this.lblUserFax.Size = new Size(89, 27);
            this.lblUserFax.TabIndex = 3;
            this.lblUserFax.Text = "Fax";
            this.lblUserFax.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtUsername
            // 
            this.txtUsername.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUsername.BackColor = SystemColors.Info;
            this.txtUsername.Location = new Point(98, 3);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.ReadOnly = true;
            this.txtUsername.Size = new Size(176, 21);
            this.txtUsername.TabIndex = 0;
            // 
            // txtUserEmail
            // 
            this.txtUserEmail.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUserEmail.BackColor = SystemColors.Info;
            this.txtUserEmail.Location = new Point(98, 30);
            this.txtUserEmail.Name = "txtUserEmail";
            this.txtUserEmail.ReadOnly = true;
            this.txtUserEmail.Size = new Size(176, 21);
            this.txtUserEmail.TabIndex = 1;
            // 
            // txtUserPhone
            // 
            this.txtUserPhone.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUserPhone.BackColor = SystemColors.Info;
            this.txtUserPhone.Location = new Point(98, 57);
            this.txtUserPhone.Name = "txtUserPhone";
            this.txtUserPhone.ReadOnly = true;
            this.txtUserPhone.Size = new Size(176, 21);
            this.txtUserPhone.TabIndex = 2;
            // 
            // txtUserFax
            // 
            this.txtUserFax.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtUserFax.BackColor = SystemColors.Info;
            this.txtUserFax.Location = new Point(98, 84);
            this.txtUserFax.Name = "txtUserFax";
            this.txtUserFax.ReadOnly = true;
            this.txtUserFax.Size = new Size(176, 21);
            this.txtUserFax.TabIndex = 3;
            // 
            // pnlRequestedByHeader
            // 
            this.pnlRequestedByHeader.BorderBottom = 1;
            this.pnlRequestedByHeader.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlRequestedByHeader.BorderLeft = 1;
            this.pnlRequestedByHeader.BorderRight = 1;
            this.pnlRequestedByHeader.BorderTop = 1;
            this.pnlRequestedByHeader.Controls.Add(this.label7);
            this.pnlRequestedByHeader.Dock = DockStyle.Top;
            this.pnlRequestedByHeader.EndColor = Color.FromArgb(175, 210, 255);
            this.pnlRequestedByHeader.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.pnlRequestedByHeader.ForeColor = Color.FromArgb(59, 97, 156);
            this.pnlRequestedByHeader.GlassEffect = true;
            this.pnlRequestedByHeader.GradientDirection = LinearGradientMode.Vertical;
            this.pnlRequestedByHeader.Location = new Point(0, 0);
            this.pnlRequestedByHeader.Name = "pnlRequestedByHeader";
            this.pnlRequestedByHeader.Padding = new Padding(5, 0, 0, 0);
            this.pnlRequestedByHeader.Size = new Size(330, 27);
            this.pnlRequestedByHeader.SmoothingMode = SmoothingMode.Default;
            this.pnlRequestedByHeader.StartColor = Color.FromArgb(227, 239, 255);
            this.pnlRequestedByHeader.TabIndex = 77;
            this.pnlRequestedByHeader.Tag = "{0}";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = Color.Transparent;
            this.label7.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.FromArgb(59, 97, 156);
            this.label7.Location = new Point(7, 7);
            this.label7.Name = "label7";
            this.label7.Size = new Size(66, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Requestor";
            // 
            // pnlRight
            // 
            this.pnlRight.BorderBottom = 0;
            this.pnlRight.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlRight.BorderLeft = 0;
            this.pnlRight.BorderRight = 0;
            this.pnlRight.BorderTop = 0;
            this.pnlRight.Controls.Add(this.smartAssist);
            this.pnlRight.Controls.Add(this.pnlSmartAssistHeader);
            this.pnlRight.Dock = DockStyle.Right;
            this.pnlRight.EndColor = Color.FromArgb(191, 219, 255);
            this.pnlRight.GlassEffect = false;
            this.pnlRight.GradientDirection = LinearGradientMode.Vertical;
            this.pnlRight.Location = new Point(677, 4);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Padding = new Padding(0, 3, 0, 3);
            this.pnlRight.Size = new Size(172, 559);
            this.pnlRight.SmoothingMode = SmoothingMode.Default;
            this.pnlRight.StartColor = Color.FromArgb(191, 219, 255);
            this.pnlRight.TabIndex = 86;
            // 
            // smartAssist
            // 
            this.smartAssist.BorderBottom = 1;
            this.smartAssist.BorderColor = Color.FromArgb(101, 147, 207);
            this.smartAssist.BorderLeft = 1;
            this.smartAssist.BorderRight = 1;
            this.smartAssist.BorderTop = 1;
            this.smartAssist.Dock = DockStyle.Fill;
            this.smartAssist.EndColor = Color.White;
            this.smartAssist.FooterColor = Color.FromArgb(32, 77, 137);
            this.smartAssist.FooterFont = new Font("Tahoma", 8F);
            this.smartAssist.FooterPadding = new Padding(4, 2, 4, 4);
            this.smartAssist.FooterText = Resources.String;
            this.smartAssist.GlassEffect = false;
            this.smartAssist.GradientDirection = LinearGradientMode.Vertical;
            this.smartAssist.HeaderImage = null;
            this.smartAssist.HeaderImageBottomPadding = 4;
            this.smartAssist.HeaderImageFail = ((Image)(resources.GetObject("smartAssist.HeaderImageFail")));
            this.smartAssist.HeaderImageOk = ((Image)(resources.GetObject("smartAssist.HeaderImageOk")));
            this.smartAssist.HeaderImageSize = new Size(48, 48);
            this.smartAssist.HeaderImageTopPadding = 6;
            this.smartAssist.HeaderImageWarning = ((Image)(resources.GetObject("smartAssist.HeaderImageWarning")));
            this.smartAssist.HeaderLabelBottomPadding = 6;
            this.smartAssist.HeaderLabelColor = Color.FromArgb(32, 77, 137);
            this.smartAssist.HeaderLabelFailText = "Incomplete";
            this.smartAssist.HeaderLabelFont = new Font("Tahoma", 9F, FontStyle.Bold);
            this.smartAssist.HeaderLabelOkText = "Ready";
            this.smartAssist.HeaderLabelTopPadding = 0;
            this.smartAssist.HeaderLabelWarningText = "Some warnings exist";
            this.smartAssist.HeaderText = null;
            this.smartAssist.ItemColor = Color.FromArgb(32, 77, 137);
            this.smartAssist.ItemFailImage = ((Image)(resources.GetObject("smartAssist.ItemFailImage")));
            this.smartAssist.ItemFont = new Font("Tahoma", 8F);
            this.smartAssist.ItemImageAlign = AssistImageAlign.Left;
            this.smartAssist.ItemImagePadding = new Padding(4, 1, 4, 4);
            this.smartAssist.ItemImageSize = new Size(16, 16);
            this.smartAssist.ItemInfoImage = ((Image)(resources.GetObject("smartAssist.ItemInfoImage")));
            this.smartAssist.ItemOKImage = ((Image)(resources.GetObject("smartAssist.ItemOKImage")));
            this.smartAssist.ItemPadding = new Padding(8, 4, 8, 4);
            this.smartAssist.ItemWarningImage = ((Image)(resources.GetObject("smartAssist.ItemWarningImage")));
            this.smartAssist.Location = new Point(0, 29);
            this.smartAssist.Name = "smartAssist";
            this.smartAssist.Padding = new Padding(1);
            this.smartAssist.Size = new Size(172, 527);
            this.smartAssist.SmoothingMode = SmoothingMode.Default;
            this.smartAssist.StartColor = Color.FromArgb(192, 219, 255);
            this.smartAssist.TabIndex = 79;
            // 
            // pnlSmartAssistHeader
            // 
            this.pnlSmartAssistHeader.BackColor = Color.FromArgb(135, 173, 228);
            this.pnlSmartAssistHeader.BorderBottom = 0;
            this.pnlSmartAssistHeader.BorderColor = Color.FromArgb(101, 147, 207);
            this.pnlSmartAssistHeader.BorderLeft = 1;
            this.pnlSmartAssistHeader.BorderRight = 1;
            this.pnlSmartAssistHeader.BorderTop = 1;
            this.pnlSmartAssistHeader.Controls.Add(this.label4);
            this.pnlSmartAssistHeader.Dock = DockStyle.Top;
            this.pnlSmartAssistHeader.EndColor = Color.FromArgb(175, 210, 255);
            this.pnlSmartAssistHeader.Font = new Font("Calibri", 11.25F, FontStyle.Bold);
            this.pnlSmartAssistHeader.GlassEffect = false;
            this.pnlSmartAssistHeader.GradientDirection = LinearGradientMode.Vertical;
            this.pnlSmartAssistHeader.Location = new Point(0, 3);
            this.pnlSmartAssistHeader.Name = "pnlSmartAssistHeader";
            this.pnlSmartAssistHeader.Padding = new Padding(1, 1, 1, 0);
            this.pnlSmartAssistHeader.Size = new Size(172, 26);
            this.pnlSmartAssistHeader.SmoothingMode = SmoothingMode.Default;
            this.pnlSmartAssistHeader.StartColor = Color.FromArgb(227, 239, 255);
            this.pnlSmartAssistHeader.TabIndex = 59;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = Color.FromArgb(59, 97, 156);
            this.label4.Location = new Point(7, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(76, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "SmartAssist";
            // 
            // tsFile
            // 
            this.tsFile.Dock = DockStyle.None;
            this.tsFile.Items.AddRange(new ToolStripItem[] {
            this.btnSubmit,
            this.btnSave,
            this.toolStripSeparator1,
            this.btnClose});
            this.tsFile.Location = new Point(3, 0);
            this.tsFile.Name = "tsFile";
            this.tsFile.Size = new Size(190, 25);
            this.tsFile.TabIndex = 0;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Image = Resources.request_16_submit;
            this.btnSubmit.ImageTransparentColor = Color.Magenta;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(65, 22);
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = Resources.save_16;
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(51, 22);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // btnClose
            // 
            this.btnClose.Image = Resources.close_16;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(56, 22);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.itemVersion});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(853, 24);
            this.menuStrip1.TabIndex = 83;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.mniSave,
            this.toolStripMenuItem1,
            this.itmClose});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // mniSave
            // 
            this.mniSave.Image = Resources.save_16;
            this.mniSave.Name = "mniSave";
            this.mniSave.ShortcutKeys = Keys.Control | Keys.S;
            this.mniSave.Size = new Size(138, 22);
            this.mniSave.Text = "Save";
            this.mniSave.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(135, 6);
            // 
            // itmClose
            // 
            this.itmClose.Image = Resources.close_16;
            this.itmClose.Name = "itmClose";
            this.itmClose.Size = new Size(138, 22);
            this.itmClose.Text = "Close";
            this.itmClose.Click += new EventHandler(this.itmClose_Click);
            // 
            // itemVersion
            // 
            this.itemVersion.Alignment = ToolStripItemAlignment.Right;
            this.itemVersion.Name = "itemVersion";
            this.itemVersion.Size = new Size(78, 20);
            this.itemVersion.Tag = "Version: {0}";
            this.itemVersion.Text = "Version: {0}";
            this.itemVersion.Click += new EventHandler(this.itemVersion_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(191, 219, 255);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.gradientPanel3);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(200, 100);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = Resources.addinfo_48;
            this.pictureBox4.Location = new Point(5, 29);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(48, 48);
            this.pictureBox4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox4.TabIndex = 78;
            this.pictureBox4.TabStop = false;
            // 
            // gradientPanel3
            // 
            this.gradientPanel3.BorderColor = Color.FromArgb(101, 147, 207);
            this.gradientPanel3.BorderWidth = 1;
            this.gradientPanel3.Dock = DockStyle.Top;
            this.gradientPanel3.EndColor = Color.FromArgb(175, 210, 255);
            this.gradientPanel3.Font = new Font("Calibri", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gradientPanel3.ForeColor = Color.FromArgb(59, 97, 156);
            this.gradientPanel3.GradientFillStyle = LinearGradientMode.Vertical;
            this.gradientPanel3.Location = new Point(0, 0);
            this.gradientPanel3.Name = "gradientPanel3";
            this.gradientPanel3.Padding = new Padding(5, 0, 0, 0);
            this.gradientPanel3.PanelText = "Additional Information";
            this.gradientPanel3.PanelTextAlignment = ContentAlignment.MiddleLeft;
            this.gradientPanel3.PanelTextColor = Color.FromArgb(59, 97, 156);
            this.gradientPanel3.PanelTextFont = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.gradientPanel3.Size = new Size(200, 27);
            this.gradientPanel3.StartColor = Color.FromArgb(227, 239, 255);
            this.gradientPanel3.TabIndex = 77;
            this.gradientPanel3.Tag = "{0}";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel3.BackColor = Color.FromArgb(191, 219, 255);
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 95F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 100);
            this.label1.TabIndex = 0;
            this.label1.Text = "Capture Date";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.BackColor = SystemColors.Info;
            this.textBox1.Location = new Point(98, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(572, 20);
            this.textBox1.TabIndex = 0;
            // 
            // ssRequest
            // 
            this.ssRequest.Items.AddRange(new ToolStripItem[] {
            this.lblFingerPrint,
            this.lblDocuments,
            this.lblAddInfoSize,
            this.lblStatus,
            this.lblUserLogon,
            this.lblLogin,
            this.lblNotLoggedIn});
            this.ssRequest.Location = new Point(0, 616);
            this.ssRequest.Name = "ssRequest";
            this.ssRequest.RenderMode = ToolStripRenderMode.ManagerRenderMode;
            this.ssRequest.Size = new Size(853, 25);
            this.ssRequest.TabIndex = 84;
            this.ssRequest.Text = "statusStrip1";
            // 
            // lblFingerPrint
            // 
            this.lblFingerPrint.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.lblFingerPrint.Image = Resources.attach_16_finger;
            this.lblFingerPrint.ImageTransparentColor = Color.Transparent;
            this.lblFingerPrint.Name = "lblFingerPrint";
            this.lblFingerPrint.Padding = new Padding(0, 0, 5, 0);
            this.lblFingerPrint.Size = new Size(95, 20);
            this.lblFingerPrint.Text = "Fingerprints";
            // 
            // lblDocuments
            // 
            this.lblDocuments.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.lblDocuments.Image = Resources.attach_16_file;
            this.lblDocuments.Name = "lblDocuments";
            this.lblDocuments.Padding = new Padding(0, 0, 5, 0);
            this.lblDocuments.Size = new Size(93, 20);
            this.lblDocuments.Text = "Documents";
            // 
            // lblAddInfoSize
            // 
            this.lblAddInfoSize.BorderSides = ToolStripStatusLabelBorderSides.Right;
            this.lblAddInfoSize.Name = "lblAddInfoSize";
            this.lblAddInfoSize.Padding = new Padding(0, 0, 5, 0);
            this.lblAddInfoSize.Size = new Size(36, 20);
            this.lblAddInfoSize.Text = "Size";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(552, 20);
            this.lblStatus.Spring = true;
            this.lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblUserLogon
            // 
            this.lblUserLogon.Image = Resources.agent_16_inactive;
            this.lblUserLogon.Name = "lblUserLogon";
            this.lblUserLogon.Padding = new Padding(0, 0, 5, 0);
            this.lblUserLogon.Size = new Size(62, 20);
            this.lblUserLogon.Text = "Logon";
            // 
            // lblLogin
            // 
            this.lblLogin.Image = Resources.PadlockEnabled_16pix;
            this.lblLogin.ImageTransparentColor = Color.Transparent;
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Padding = new Padding(0, 0, 5, 0);
            this.lblLogin.Size = new Size(81, 20);
            this.lblLogin.Text = "Logged In";
            this.lblLogin.Visible = false;
            // 
            // lblNotLoggedIn
            // 
            this.lblNotLoggedIn.Image = Resources.PadlockDisabled_16pix;
            this.lblNotLoggedIn.ImageTransparentColor = Color.Transparent;
            this.lblNotLoggedIn.Name = "lblNotLoggedIn";
            this.lblNotLoggedIn.Padding = new Padding(0, 0, 5, 0);
            this.lblNotLoggedIn.Size = new Size(104, 20);
            this.lblNotLoggedIn.Text = "Not Logged In";
            this.lblNotLoggedIn.Visible = false;
            // 
            // AddInfoPropertiesForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.BackColor = Color.FromArgb(191, 219, 255);
            this.ClientSize = new Size(853, 641);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.ssRequest);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "AddInfoPropertiesForm";
            this.PersistState = false;
            this.FormClosed += new FormClosedEventHandler(this.AddInfoPropertiesForm_FormClosed);
            this.Load += new EventHandler(this.AddInfoProperties_Load);
            this.pnlCandidate.ResumeLayout(false);
            this.pnlCandidate.PerformLayout();
            this.tblPerson.ResumeLayout(false);
            this.tblPerson.PerformLayout();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlCandidateHeader.ResumeLayout(false);
            this.pnlCandidateHeader.PerformLayout();
            this.pnlAddInfo.ResumeLayout(false);
            this.pnlAddInfo.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlAddInfoHeader.ResumeLayout(false);
            this.pnlAddInfoHeader.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlDocumentsContainer.ResumeLayout(false);
            this.pnlAttachments.ResumeLayout(false);
            this.pnlAttachments.PerformLayout();
            this.pnlFeedbackContainer.ResumeLayout(false);
            this.pnlFeedback.ResumeLayout(false);
            this.pnlFeedback.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.pnlUserInfo.ResumeLayout(false);
            this.pnlUserInfo.PerformLayout();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.pnlRequestedByHeader.ResumeLayout(false);
            this.pnlRequestedByHeader.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlSmartAssistHeader.ResumeLayout(false);
            this.pnlSmartAssistHeader.PerformLayout();
            this.tsFile.ResumeLayout(false);
            this.tsFile.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ssRequest.ResumeLayout(false);
            this.ssRequest.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
