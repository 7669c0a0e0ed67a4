/*
 * Lets the user view and edit the documents attached to a Request. Load works out read-only mode
 * from the lock and sent status, opens the request through the Controller only when it is
 * editable, fills the list from the request's document names, builds the SmartAssist items and
 * subscribes to login and connection events. Adding or removing a file changes the request, sets
 * the dirty flag and re-runs SetControlState, which validates the request and sets buttons and
 * assist states. FormClosing asks about unsaved changes, and FormClosed unsubscribes and closes
 * the request on the same read-only condition used to open it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

using SmartUtils.Data;
using SmartSdLib;

using LorraVan.SDLib;
using LorraVan.Components;
using LorraVan.Enterprise.Support;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
  public partial class AttachmentPropertiesForm : LorraVan.Enterprise.Forms.BaseForm
  {

    /// <summary>
    /// The constructor replaces this default with the request passed in.
    /// </summary>
    private Request _request = new Request();
    public Request Request
    {
      get { return _request; }
      set { _request = value; }
    }
    private Point _hitInfo;
    /// <summary>
    /// Set by adding or removing a document and cleared by save or send. It drives the "Modified."
    /// status text and the prompt on close.
    /// </summary>
    private bool _requestDirty = false;
    /// <summary>
    /// Decided once in Load. When set, save and send are disabled, the list is read-only,
    /// OpenRequest and CloseRequest are skipped, and no prompt appears on close.
    /// </summary>
    private bool _readonly = false;

    #region --- Helper Methods --- //

    /// <summary>
    /// Validates the request before reading TransmitStatus. Save needs Incomplete. Send also
    /// accepts Invalid, but only while the Controller is online and logged in.
    /// </summary>
    private void SetControlState()
    {

      SdLib.Instance.ValidateAttachment(Request);

      btnSave.Enabled = !_readonly &&  _request.TransmitStatus == TransmitStatus.Incomplete;
      btnSend.Enabled = !_readonly && Controller.Instance.IsOnline && Controller.Instance.IsLoggedIn && (_request.TransmitStatus == TransmitStatus.Incomplete || _request.TransmitStatus == TransmitStatus.Invalid);

      lvDocuments.ReadOnly = _readonly;

      // The comparison is strict, so a file size equal to MaxFileSize still counts as Ok.
      if (_request.FileSize > SdLib.Instance.Parameter.MaxFileSize)
      {
        smartAssist.GetItem("filesize").AssistType = AssistType.Warning;
      }
      else
      {
        smartAssist.GetItem("filesize").AssistType = AssistType.Ok;
      }

      if (_request.Documents.Length == 0)
      {
        smartAssist.GetItem("documents").AssistType = AssistType.Warning;
      }
      else
      {
        smartAssist.GetItem("documents").AssistType = AssistType.Ok;
      }

      // A locked request that is also sent ends with the "already sent" footer, because the block
      // after this one overwrites the text. Neither block resets the header once it has been set.
      if (_readonly && _request.Locked)
      {
        smartAssist.HeaderImage = Resources.Locked_48pix;
        smartAssist.HeaderText = "Locked";
        smartAssist.FooterText = "This attachment is opened by someone else.";
      }

      if (_request.TransmitStatus == TransmitStatus.Sent)
      {
        smartAssist.HeaderImage = Resources.Locked_48pix;
        smartAssist.HeaderText = "Locked";
        smartAssist.FooterText = "This attachment is already sent.";
      }

      smartAssist.Refresh();
    }

    /// <summary>
    /// The keys "documents" and "filesize" must match the GetItem lookups in SetControlState. Load
    /// therefore calls this before the first UpdateStatusBar. Both items start as Warning.
    /// </summary>
    private void SetupSmartAssist()
    {

      #region --- Create Item Structure --

      AssistItem asItem = null;

      asItem = new AssistItem("documents", "Documents added", AssistType.Warning);
      smartAssist.Items.Add(asItem);

      asItem = new AssistItem("filesize", "Filesize Valid", AssistType.Warning);
      smartAssist.Items.Add(asItem);

      #endregion

    }

    #endregion --- Helper Methods --- //

    #region --- Controller Event Handling Methods ---

    private void LoggedIn(Controller.ControllerNotifyEventArgs e)
    {
      UpdateStatusBar();
    }


    private void LoggedOut(Controller.ControllerNotifyEventArgs e)
    {
      UpdateStatusBar();
    }

    /// <summary>
    /// Called last in Load and undone in UnHookEvents from FormClosed. Removal with new delegate
    /// instances works because delegates compare equal by target and method.
    /// </summary>
    private void HookEvents()
    {
      Controller.Instance.LoggedIn += new Controller.ControlNotifyDelegate(LoggedIn);
      Controller.Instance.LoggedOut += new Controller.ControlNotifyDelegate(LoggedOut);
      Controller.Instance.Connected += new Controller.ControlNotifyDelegate(Instance_Connected);
      Controller.Instance.Disconnected += new Controller.ControlNotifyDelegate(Instance_Disconnected);
    }

    private void UnHookEvents()
    {
      Controller.Instance.LoggedIn -= new Controller.ControlNotifyDelegate(LoggedIn);
      Controller.Instance.LoggedOut -= new Controller.ControlNotifyDelegate(LoggedOut);
      Controller.Instance.Connected -= new Controller.ControlNotifyDelegate(Instance_Connected);
      Controller.Instance.Disconnected -= new Controller.ControlNotifyDelegate(Instance_Disconnected);
     }

    void Instance_Disconnected(Controller.ControllerNotifyEventArgs e)
    {
      UpdateStatusBar();
    }

    void Instance_Connected(Controller.ControllerNotifyEventArgs e)
    {
      UpdateStatusBar();
    }

    #endregion


    /// <summary>
    /// Allowed extensions are set on the list here, before Load fills it.
    /// </summary>
    public AttachmentPropertiesForm(Request aRequest)
    {
      InitializeComponent();
      
      _request = aRequest;

      lvDocuments.SetAllowedExtensions(SdLib.Instance.Parameter.FileExtensionList);

    }

    /// <summary>
    /// Every login, logout, connect or disconnect event ends in SetControlState, so Send's
    /// enablement follows the Controller's online and login state.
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
          lblUserLogon.Image = LorraVan.Enterprise.Properties.Resources.agent_16_active_admin;
        else
          lblUserLogon.Image = LorraVan.Enterprise.Properties.Resources.agent_16_active;
      }

      SetControlState();
    }


    /// <summary>
    /// Update the UI Items with the contents of the request.
    /// </summary>
    /// <param name="aRequest"></param>
    void UpdateControls(Request aRequest)
    {
      txtSurname.Text = aRequest.Surname;
      txtName.Text = aRequest.FirstNames;
      txtIdNumber.Text = aRequest.IdNumber;         

      // Shows the two keys joined by a hyphen; keys 12 and 7 display as "12-7".
      txtRequest.Text = String.Format("{0}-{1}", aRequest.RequestKey, aRequest.ClientKey);

      this.Text = String.Format("Attachment Information - {0} {1}", aRequest.FirstNames, aRequest.Surname);
      lblAddInfoSize.Text = String.Format("Size ({0})", aRequest.FileSizeDisplay);

      if (_requestDirty)
      {
        lblStatus.Text = "Modified.";
      }
      else
      {
        lblStatus.Text = "";

      }
    }

    /// <summary>
    /// A File attachment is stored under its bare file name, with the full path as its source. A
    /// Scanner attachment adds nothing but still marks the request dirty. DoEvents lets pending UI
    /// messages run before the wait cursor is shown.
    /// </summary>
    private void attachmentListViewControl1_AttachmentAdded(object sender, AttachmentEventArgs e)
    {
      Application.DoEvents();
      using (CursorHandler ch = new CursorHandler())
      {
        if (e.AttachmentObject.AttachmentType == AttachmentType.File)
        {
          _request.AddDocument(Path.GetFileName(e.AttachmentObject.Filename), e.AttachmentObject.Filename);
        }
        else if (e.AttachmentObject.AttachmentType == AttachmentType.Scanner)
        {
          
        }

        _requestDirty = true;
        UpdateControls(_request);
        SetControlState();

      }
    }

    /// <summary>
    /// Clearing the dirty flag before the refresh clears the "Modified." text. UpdateStatusBar then
    /// re-runs SetControlState against the saved request.
    /// </summary>
    private void btnSave_Click(object sender, EventArgs e)
    {
      SdLib.Instance.ValidateAttachment(Request);

      Controller.Instance.SaveRequest(_request);
      _requestDirty = false;

      UpdateControls(_request);
      UpdateStatusBar();
    }

    /// <summary>
    /// Saves, closes editing and transmits, then closes the form. The dirty flag is cleared first
    /// so FormClosing shows no prompt.
    /// </summary>
    private void btnSubmit_Click(object sender, EventArgs e)
    {
      Controller.Instance.SaveRequest(Request);
      _requestDirty = false;

      //Stop Editing.
      Controller.Instance.CloseRequest(Request);

      SdLib.Instance.TransmitAttachment(Request);

      Close();
      
    }

    /// <summary>
    /// A listed name that does not exist on disk is exported from the request, looked up by its
    /// bare file name, to a path under the temp folder. The program then starts that file.
    /// </summary>
    private void attachmentListViewControl1_AttachmentOpened(object sender, AttachmentEventArgs e)
    {
      using (CursorHandler ch = new CursorHandler())
      {
        if (e.AttachmentObject.AttachmentType == AttachmentType.File)
        {
          string testFile = e.AttachmentObject.Filename;

          if (!File.Exists(e.AttachmentObject.Filename))
          {
            string path = Path.Combine(Path.GetTempPath(), e.AttachmentObject.Filename);

            _request.ExportDocument(Path.GetFileName(e.AttachmentObject.Filename), path);
            testFile = path;
          }

          Process process = new Process();
          process.StartInfo.FileName = testFile;
          process.EnableRaisingEvents = false;
          process.Start();
        }
        else if (e.AttachmentObject.AttachmentType == AttachmentType.Scanner)
        {
        }
      }
    }

    /// <summary>
    /// Deletes by bare file name, the same key AttachmentAdded used to store the document.
    /// </summary>
    private void attachmentListViewControl1_AttachmentRemoved(object sender, AttachmentEventArgs e)
    {
      using (CursorHandler ch = new CursorHandler())
      {
        if (e.AttachmentObject.AttachmentType == AttachmentType.File)
        {
          _request.DeleteDocument(Path.GetFileName(e.AttachmentObject.Filename));

        }
        else if (e.AttachmentObject.AttachmentType == AttachmentType.Scanner)
        {

        }

        _requestDirty = true;
        UpdateControls(_request);
        SetControlState();
      }
    }

    /// <summary>
    /// Read-only mode is decided before OpenRequest, so locked or sent requests are never opened
    /// for editing.
    /// </summary>
    private void AttachmentPropertiesForm_Load(object sender, EventArgs e)
    {
      if (DesignMode)
        return;

      _readonly = _request.Locked || _request.TransmitStatus == TransmitStatus.Sent;
      if (!_readonly)
        Controller.Instance.OpenRequest(Request);

      // Each stored document name becomes a File attachment. AttachmentOpened later tests these
      // names with File.Exists.
      AttachmentList attList = new AttachmentList();

      if (_request.Documents.Length > 0)
      {
        foreach (string doc in _request.Documents)
        {
          AttachmentObject att = new AttachmentObject();
          att.AttachmentType = AttachmentType.File;
          att.Filename = doc;
          attList.Add(att);
        }
      }
      lvDocuments.AttachmentList = attList;

      SetupSmartAssist();
      UpdateControls(_request);
      UpdateStatusBar();
      HookEvents();
    }

    /// <summary>
    /// Prompts only when the request is editable and dirty. For a New request, Yes deletes it and
    /// lets the form close, while No cancels the close. Otherwise Cancel keeps the form open, Yes
    /// validates and saves, and No closes without saving.
    /// </summary>
    private void AttachmentPropertiesForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (!_readonly && _requestDirty)
      {
        DialogResult result = DialogResult.Ignore;

        if (Request.State == RequestState.New)
        {
          result = MessageBox.Show("This attachment request is in an incomplete state and will be discarded. Do you wish to continue?", "LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
          if (result == DialogResult.Yes)
          {
            e.Cancel = false;
            SdLib.Instance.DeleteRequest(Request);
          }
          else
            e.Cancel = true;
        }
        else
        {
          result = MessageBox.Show("There are unsaved changes. Would you like to save?", "LorraVan", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

          switch (result)
          {
            case DialogResult.Cancel:
              e.Cancel = true;
              break;
            case DialogResult.Yes:
              SdLib.Instance.ValidateAttachment(_request);
              Controller.Instance.SaveRequest(_request);
              break;
          }
        }        
      }      

    }

    private void btnClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Mirrors Load: events are released, and the request is closed only if Load opened it.
    /// </summary>
    private void AttachmentPropertiesForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      UnHookEvents();
      if (!_readonly)
        Controller.Instance.CloseRequest(_request);
    }

    #region BG IO Methods
    /// <summary>
    /// A file name containing ';' is rejected with an error message, and e.Cancel is set for the
    /// pending addition.
    /// </summary>
    private void lvDocuments_BeforeAttachmentAdded(object sender, BeforeAddAttachmentEventArgs e)
    {
      if (e.AttachmentObject.Filename.Contains(";"))
      {
        Controller.Instance.ShowErrorMessage("Can't add document with filename containing ';'.", this);
        e.Cancel = true;
      }
    }
    #endregion
  }
}
