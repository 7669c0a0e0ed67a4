/*
 * Drives a request-editing form: choosing the agent, managing the request's items in lvItems,
 * capturing and viewing fingerprints through custom attachments in lvDocuments, and saving,
 * submitting, closing or starting a new request. Most handlers change Request through
 * SdLib.Instance or Controller.Instance, then set RequestDirty and call UpdateControls so the
 * screen and the close prompt match the request. Item-group state is shared across
 * _forcedGroupUser, _haveUsedGroup, _lockedGroup and _itemTypeGroup: InsertItemGroup sets it,
 * DeleteItem, InsertItemGroup and btnSaveAndNew_ButtonClick reset it, and the CanAdd/CanDelete
 * checks read it to enable popup menu entries. When ItemTypeReferenceList is null, item type
 * reference data is fetched on a BackgroundWorker, and its completion opens the item type picker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using LorraVan.Components;
using LorraVan.Integration;
using LorraVan.SDLib;
using LorraVan.Enterprise.Support;

namespace LorraVan.Enterprise.Forms
{
    public partial class RequestForm : BaseForm

    {
        /// <summary>
        /// Returns at once when the request's ClientKey is -1. The current AgentKey is passed as
        /// the preselected agent unless it is -1, in which case null is passed. The smart assist
        /// "agent" entry is set after the dialog whether or not an agent was chosen: help when
        /// AgentKey is above 0, action otherwise.
        /// </summary>
        private void SelectAgent(int? aBranchKey)
        {
            if (Request.ClientKey == -1)
                return;

            Agent agent = Controller.Instance.SelectAgent(this, (Request.AgentKey == -1) ? null : new int?(Request.AgentKey), aBranchKey);

            if (agent != null)
            {
                // SetAgent is called before the agent's name is shown and UpdateControls runs, so
                // the controls are refreshed from the updated request.
                SdLib.Instance.SetAgent(Request, agent);
                edtAgent.Text = agent.Name;
                UpdateControls();

                // Focus moves on to the surname box only when the agent button had focus, so
                // keyboard entry carries on from the button.
                if (btnAgent.Focused)
                    edtSurname.Focus();
            }

            if (Request.AgentKey > 0)
                smartAssist.GetItem("agent").AssistType = AssistType.help;
            else
                smartAssist.GetItem("agent").AssistType = AssistType.action;
        }

        /// <summary>
        /// A positive ClientKey is passed as the branch key; any other value passes null. With a
        /// ClientKey of -1, SelectAgent returns without doing anything.
        /// </summary>
        private void btnAgent_Click(object sender, EventArgs e)
        {
            if (_request.ClientKey > 0)
                SelectAgent(_request.ClientKey);
            else
                SelectAgent(null);
        }

        /// <summary>
        /// Runs CheckFieldState first, then rewrites the text of any TextBox sender through
        /// FormUtilities.CamelCaps, except the box named edtPersonEmail. The check is on the
        /// sender's Name, so one handler can serve several boxes.
        /// </summary>
        private void edtSurname_Leave(object sender, EventArgs e)
        {
            CheckFieldState();

            if (sender is TextBox && (sender as TextBox).Name != "edtPersonEmail")
            {
                    (sender as TextBox).Text = FormUtilities.CamelCaps((sender as TextBox).Text);
            }
        }

        private void AddItem()
        {
            // A null return leaves lvItems and the dirty flag untouched; focus still returns to
            // lvItems at the end.
            Item item = Controller.Instance.SelectItem(this, Request, ItemTypeReferenceList);

            if (item != null)
            {
                OLVListItem listItem = new OLVListItem(item);
                lvItems.Items.Add(listItem);

                // The item is stored both as RowObject and as Tag: CanEditItem and
                // CanDeleteGroupItem read RowObject, while EditItem, DeleteItem and
                // InsertItemGroup read Tag. The columns are fixed as item type name, indemnity
                // type name, status and text, and EditItem writes back to sub-items 2 and 3 by
                // index.
                listItem.RowObject = item;
                listItem.Text = item.ItemTypeName;
                listItem.SubItems.Add(item.IndemnityType.ToString("g"));
                listItem.SubItems.Add(item.ItemStatus);
                listItem.SubItems.Add(item.ItemText);
                listItem.Tag = item;

                listItem.EnsureVisible();
                listItem.Selected = true;
                listItem.Focused = true;

                UpdateControls();
                RequestDirty = true;
            }

            ActiveControl = lvItems;
        }

        private void tsbCaptureFingerPrint_Click(object sender, EventArgs e)
        {

            // user is selecting Finger Print Process again. Need to delete the Hosted finger print if it exisist.
            if (Request.HasFingerPrints && SdLib.Instance.IsHostedFingerPrint(Request))
            {
                if (MessageBox.Show("Fingerprints have been linked against this Request. \n\rIn order to capture a new Finger, this hosted fingerprint must be deleted first. Continue?",
                      "LORRANIA LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    SdLib.Instance.DeleteFingerPrint(Request);
                }
                else
                    return;
            }

            // Ignores a second capture request within 2000 ms of the last one, so a double click
            // or repeated button press cannot start two captures. Environment.TickCount wraps
            // after about 24.9 days of uptime and goes negative; the elapsed time is taken as an
            // unsigned difference so the wrap does not affect it.
            if (unchecked((uint)(Environment.TickCount - _captureFingerprintTickCount)) < 2000)
                return;

            // Worked example of the wrap: if the stored tick is int.MaxValue - 500 and the counter
            // wraps to int.MinValue + 999, the unchecked difference is 1500, which is under 2000,
            // so the click is ignored. The timestamp is taken before the capture starts, so the
            // window runs from the start of this capture.
            _captureFingerprintTickCount = Environment.TickCount;
            // The two marker filenames FingerPrintExt and FingerPrintExtUnVerified are what
            // lvDocuments_BeforeAttachmentAdded and lvDocuments_AttachmentViewed compare against
            // to treat the custom attachment as a fingerprint.
            if (SdLib.Instance.HasAfisToken())
                lvDocuments.DoAddCustom(FingerPrintExt,false);
            else
                lvDocuments.DoAddCustom(FingerPrintExtUnVerified,false);
            UpdateControls();
            CheckFieldState();
        }

        /// <summary>
        /// Acts only when a row is selected, but reads the item from FocusedItem. lvItems_MouseUp
        /// focuses the row under a right click so the popup's edit acts on that row.
        /// </summary>
        private void EditItem()
        {
            if (lvItems.SelectedItem != null)
            {
                Item item = lvItems.FocusedItem.Tag as Item;
                bool readOnly = _readOnly || !Controller.Instance.IsLoggedIn;
                // The item opens read-only when the form is read-only or no one is logged in. It
                // also opens read-only when the request has fingerprints that are not hosted, the
                // item is biometric, and the current user lacks AgentAccess.ItemType.
                readOnly = readOnly || (Request.HasFingerPrints && !SdLib.Instance.IsHostedFingerPrint(Request) && item.IsBiometric && !SdLib.Instance.CurrentUser.CanDo(AgentAccess.ItemType));
                Controller.Instance.ViewItem(this, item, readOnly);
                // Only status and text are refreshed after the view returns. RequestDirty is set
                // even when the item was only viewed read-only.
                lvItems.FocusedItem.SubItems[2].Text = item.ItemStatus;
                lvItems.FocusedItem.SubItems[3].Text = item.ItemText;
                UpdateControls();
                RequestDirty = true;
            }
        }

        private void DeleteItem()
        {
            if (lvItems.SelectedItem != null)
            {
                // CanDeleteItem applies both the login and read-only checks and the forced-group
                // minimum counts, so the Delete key goes through the same rule as the popup menu.
                if (!CanDeleteItem(lvItems.SelectedItem as OLVListItem))
                    return;
                Item item = lvItems.SelectedItem.Tag as Item;
                Request.DeleteItem(item);
                lvItems.SelectedItem.Remove();
                RequestDirty = true;

                // When the last item goes, the group state is cleared. For a forced group user,
                // CanAddGroupItem then returns false until a group is chosen again through
                // InsertItemGroup.
                if (Request.Items.Count == 0)
                {
                    _lockedGroup = false;
                    _haveUsedGroup = false;
                    _itemTypeGroup = null;
                }
            }

            UpdateControls();
        }

        private void lvItems_KeyDown(object sender, KeyEventArgs e)
        {            
            // All three shortcuts are ignored on a read-only form. Delete deletes, Enter edits and
            // Insert adds.
            if (_readOnly)
                return;

            if (e.KeyCode == Keys.Delete)
                DeleteItem();
            else if (e.KeyCode == Keys.Return)
                EditItem();
            else if (e.KeyCode == Keys.Insert)
                AddItem();
        }

        private void edtIdNumber_TextChanged(object sender, EventArgs e)
        {
            // Valid ID numbers are shown in the normal colour and their first six characters are
            // read as yyMMdd into the birth date. For example, "850314…" gives 14 March 1985 under
            // the usual Gregorian two-digit-year cutoff, with the current culture supplying the
            // rule because the provider is null. Setting the picker can also raise
            // dtpDateOfBirth_ValueChanged.
            if (SdLib.Instance.ValidateIdNumber(edtIdNumber.Text))
            {
                edtIdNumber.ForeColor = SystemColors.WindowText;
                dtpDateOfBirth.Value = DateTime.ParseExact(edtIdNumber.Text.Substring(0, 6), "yyMMdd", null);
            }
            else
            {
                edtIdNumber.ForeColor = System.Drawing.Color.Red;
            }

            RequestDirty = true;
        }

        private void lvItems_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            EditItem();
        }

        private void lvDocuments_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
            AddItem();
        }

        private void btnEditItem_Click(object sender, EventArgs e)
        {
            EditItem();
        }

        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            DeleteItem();
        }

        private void btnAttachItem_Click(object sender, EventArgs e)
        {
            // UpdateControls runs after the attachment dialog, so buttons that depend on the
            // attachment list reflect its new contents.
            lvDocuments.DoAddAttachment();
            UpdateControls();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // UpdateRequest runs first so validation and saving see the values now on screen.
            UpdateRequest();
            // ValidateSubmit is run for its side effects on the request before saving; its result
            // is ignored here. The status label reads "Request Saved" only when ValidateSave
            // passed and the request was saved.
            if (SdLib.Instance.ValidateSave(Request, new List<string>()))
            {
                SdLib.Instance.ValidateSubmit(Request, new List<string>());
                Controller.Instance.SaveRequest(Request);
                // Clearing RequestDirty after the save stops RequestForm_FormClosing from
                // prompting again for the same changes.
                RequestDirty = false;
                lblStatus.Text = "Request Saved  ";
                lblStatus.Image = null;
            }
            else
            {
                UpdateControls();
            }
        }

        private void mnuItmClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSendAndClose_Click(object sender, EventArgs e)
        {

            // The prompt appears only when the request has fingerprints that are not hosted and
            // not verified. Answering No cancels the send before anything is validated.
            if (Request.HasFingerPrints)
                if (!SdLib.Instance.IsHostedFingerPrint(Request))
                    if (!Request.FingerVerified)
                        if (MessageBox.Show("This request contains unverified fingerprints. Would you like to continue?",
                            "LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;

            UpdateRequest();
            if (SdLib.Instance.ValidateSubmit(Request, new List<string>()))
            {
                // On success the dirty flag is cleared before Close, so the closing handler does
                // not ask to save. On failure the request is reopened through
                // Controller.Instance.OpenRequest and the form stays open.
                if (Controller.Instance.SubmitRequest(Request))
                {
                    RequestDirty = false;
                    Close();
                }
                else
                    Controller.Instance.OpenRequest(Request);
            }
            else
            {
                // A failed ValidateSubmit only refreshes the controls; the form stays open with
                // the request unsent.
                UpdateControls();
            }
        }


        private void dtpDateOfBirth_ValueChanged(object sender, EventArgs e)
        {
            CheckFieldState();
            RequestDirty = true;
        }

        private void lvDocuments_BeforeAttachmentAdded(object sender, BeforeAddAttachmentEventArgs e)
        {
            // A filename containing ';' is rejected with an error message and the add is
            // cancelled.
            if (e.AttachmentObject.Filename.Contains(";"))
            {
                Controller.Instance.ShowErrorMessage("Can't add document with filename containing ';'.", this);
                e.Cancel = true;
            }

            if (e.AttachmentObject.AttachmentType == AttachmentType.custom)
            {
                // A custom attachment named with either fingerprint marker is not a file: adding
                // it triggers the capture. The request is updated from the screen,
                // CanCaptureFingerPrint must allow it, and then CaptureFingerPrint must return
                // true for the attachment to be kept.
                if (e.AttachmentObject.Filename == FingerPrintExt || e.AttachmentObject.Filename == FingerPrintExtUnVerified)
                {
                    try
                    {
                        UpdateRequest();

                        e.Cancel = !SdLib.Instance.CanCaptureFingerPrint(Request);

                        if (e.Cancel)
                            return;

                        // A capture that returns false cancels the attachment, so no fingerprint
                        // entry appears in lvDocuments.
                        e.Cancel = !Controller.Instance.CaptureFingerPrint(Request);
                    }
                    catch (Exception ex)
                    {
                        // Any exception during capture is shown to the user and the attachment is
                        // cancelled instead of being added.
                        Controller.Instance.ShowErrorMessage(ex);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void lvItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Decides whether deleting a row would drop a forced group below its minimum. Deletion is
        /// allowed when no group has been used, the user is not a forced group user, there is no
        /// current group, or the item's type is not in the group's summary list. Otherwise the
        /// row's type count must stay above MinCount.
        /// </summary>
        private bool CanDeleteGroupItem(OLVListItem aListItem)
        {
            if (!_haveUsedGroup)            // if I havent used item group. Then can delete....
                return true;
            if (!_forcedGroupUser)          // not a Forced Group User, can delete
                return true;
            
            // Get the correct item from the ListItem or Request Item            
            Item requestItem=aListItem.RowObject as Item;
            // first check that the current Group has this Item Type.
            if (_itemTypeGroup == null)
                return true;
            // the item being deleted doesnt belong to the group
            if (_itemTypeGroup.GroupSummaryList.Find(item=>item.ItemTypeKey.Equals(requestItem.ItemTypeKey)) == null)
                return true;
            
            // get required count for Item Type preconfigured in the portal
            int requiredCount=_itemTypeGroup.GroupSummaryList.Find(item=>item.ItemTypeKey.Equals(requestItem.ItemTypeKey)).MinCount;
            // The count includes the item being deleted. With MinCount 2, three items of that type
            // allow a delete because 3 > 2, while two items block it.
            int assignedCount=_request.Items.FindAll(item=>item.ItemTypeKey.Equals(requestItem.ItemTypeKey)).Count;
            if (assignedCount > requiredCount)
                return true;
            else
                return false;
            
        }

        private bool CanDeleteItem(OLVListItem aListItem)
        {
            // Deletion needs a writable form, a row with a row object, and a logged-in user before
            // the group rule is checked. A null row, as from a right click on empty space, gives
            // false.
            bool result=!_readOnly && aListItem != null && aListItem.RowObject != null && Controller.Instance.IsLoggedIn;
            if (result)
            {
                // Now check for User type group functionality. 
                result=CanDeleteGroupItem(aListItem);
                
            }
            return result;
        }

        /// <summary>
        /// A user who is not forced into groups can always add. A forced group user can add only
        /// after a group has been used. With a locked group, the request's total item count must be
        /// below the group's ItemTypeProxyList count: with three types and two items, adding is
        /// allowed. With an unlocked group, the result is whatever MultipleTypeExists returns.
        /// </summary>
        private Boolean CanAddGroupItem()
        {
            if (!_forcedGroupUser)
                return true;

            if (_haveUsedGroup)
            {
                if (_itemTypeGroup == null)
                    return false;
                if (_itemTypeGroup.Locked)
                    // can only add when current item count is less than group item count
                    return _request.Items.Count < _itemTypeGroup.ItemTypeProxyList.Count;
                else
                    return SdLib.Instance.MultipleTypeExists(_itemTypeGroup);
            }
            else            // forced group user hasnt selected group yet.
                return false;

        }

        private bool CanAddItem()
        {

            // The base rule is a writable form and a logged-in user. Only when that passes does a
            // forced group user go on to CanAddGroupItem.
            bool result = !_readOnly && Controller.Instance.IsLoggedIn;
            if (result && !_forcedGroupUser)
                return true;

            if (result)
                result=CanAddGroupItem();
            // Normal Forced Group Behaviour
            return result;
        }

        private bool CanEditItem(OLVListItem aListItem)
        {
            bool result;

            // Editing also requires the row's item to have at least one entry in its
            // InputGroupList.
            result = !_readOnly && aListItem != null && aListItem.RowObject != null && (aListItem.RowObject as Item).InputGroupList.Count > 0 && Controller.Instance.IsLoggedIn;

            return result;
        }

        private void lvItems_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                // GetItemAt returns null when the click is not on a row, which disables edit and
                // delete while add is still worked out.
                OLVListItem listItem = lvItems.GetItemAt(e.X, e.Y) as OLVListItem;

                itmEditItem.Enabled = CanEditItem(listItem);
                itmDeleteItem.Enabled = CanDeleteItem(listItem);
                itmAddItem.Enabled = CanAddItem();

                // Focusing the row under the pointer makes EditItem, which reads FocusedItem, act
                // on the row that was right-clicked.
                if (listItem != null)
                    listItem.Focused = true;

                // The click point is in list coordinates, so it is converted to screen coordinates
                // for the menu.
                popUpMenu.Show(lvItems.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        private void mnuItmAbout_Click(object sender, EventArgs e)
        {
            Controller.Instance.ShowAbout();
        }

        private void mnuItmSmartAssist_Click(object sender, EventArgs e)
        {
            // The checked state is toggled first, and that new state is what ShowSmartAssist
            // receives.
            mnuItmSmartAssist.Checked = !mnuItmSmartAssist.Checked;
            ShowSmartAssist(mnuItmSmartAssist.Checked);
        }

        private void RequestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt appears only when the request passes ValidateSave, the form is not
            // read-only, and RequestDirty is set. Cancel keeps the form open, Yes saves before
            // closing, and No closes without saving.
            if (SdLib.Instance.ValidateSave(Request, new List<string>()))
            {
                if (!_readOnly && RequestDirty)
                {
                    switch (MessageBox.Show("There are unsaved changes. Would you like to save?", "LorraVan", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                    {
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                        case DialogResult.Yes:
                            UpdateRequest();
                            Controller.Instance.SaveRequest(Request);
                            break;
                    }
                }
            }
        }

        private void lblUserLogon_MouseHover(object sender, EventArgs e)
        {
            // The mouse position is in screen coordinates, and subtracting the form's Left and Top
            // gives a point relative to the form. A new ToolTip is created on each hover and shown
            // for 3000 ms.
            Point showToolTipLocation = new Point(MousePosition.X - Left, MousePosition.Y - Top);
            ToolTip toolTip = new ToolTip { ToolTipTitle = "User Information", ToolTipIcon = ToolTipIcon.Info };
            toolTip.Show(Controller.Instance.CreateUserToolTipMessage(), this, showToolTipLocation, 3000);
        }

        private void edtPassport_TextChanged(object sender, EventArgs e)
        {
            // A passport counts as long enough at four characters after trimming. " AB1 " trims to
            // three characters and stays red.
            if (edtPassport.Text.Trim().Length >= 4)
            {
                edtPassport.ForeColor = SystemColors.WindowText;
            }
            else
            {
                edtPassport.ForeColor = System.Drawing.Color.Red;
            }
            RequestDirty = true;
        }

        private void PopulateRequestFromCandidate(Candidate aCandidate)
        {
            // Branch and agent are copied only for a logged-in user who can do both
            // AgentAccess.SubClient and AgentAccess.Agent. The personal fields below are copied in
            // every case.
            if (Controller.Instance.IsLoggedIn && SdLib.Instance.CurrentUser.CanDo(AgentAccess.SubClient) && SdLib.Instance.CurrentUser.CanDo(AgentAccess.Agent))
            {
                SdLib.Instance.SetBranch(Request, aCandidate.ClientKey); 
                SdLib.Instance.SetAgent(Request, aCandidate.AgentClientKey, aCandidate.AgentKey);

            }

            Request.AlternateEmail = aCandidate.AltEmail;
            Request.RemoteGroup    = aCandidate.RemoteGroup;

            Request.Surname = aCandidate.Surname;
            Request.FirstNames = aCandidate.Name;
            Request.IdNumber = aCandidate.IdNumber;
            Request.KnownAs = aCandidate.KnownAs;

            // A birth date no later than DateTime.MinValue is treated as no date and stored as
            // null.
            if (aCandidate.DateOfBirth > DateTime.MinValue)
                Request.DateOfBirth = aCandidate.DateOfBirth;
            else
                Request.DateOfBirth = null;

            Request.Passport = aCandidate.Passport;
            Request.MaidenName = aCandidate.MaidenName;

        }

        /// <summary>
        /// The current request is closed before a new one replaces it. Fields are loaded twice:
        /// once for the blank request and again after the candidate's values are copied in, so the
        /// screen shows them. RequestDirty is cleared after the second load, undoing any flag the
        /// change handlers in this file set while the fields were filled.
        /// </summary>
        private void NewRequest(Candidate aCandidate)
        {
            Controller.Instance.CloseRequest(Request);
            UpdateAutoComplete();
            Request = Controller.Instance.SDLibNewRequest();

            Request.SaveFolder = _saveFolder;

            LoadFields();
            Controller.Instance.OpenRequest(Request);

            if (aCandidate != null)
                PopulateRequestFromCandidate(aCandidate);

            LoadFields();
            RequestDirty = false;
            UpdateControls();
            _loading = false;

            // A logged-in user starts at the branch button, and anyone else starts at the surname
            // box.
            if (Controller.Instance.IsLoggedIn)
                ActiveControl = btnBranch;
            else
                ActiveControl = edtSurname;
        }

        private void btnSaveAndNew_ButtonClick(object sender, EventArgs e)
        {
            // _loading stays true for the whole save-and-new. The finally block resets it even on
            // an early return or an exception, although NewRequest also clears it.
            _loading = true;
            try
            {
                btnSave_Click(this, new EventArgs());

                // btnSave_Click does not report whether it saved, so ValidateSave is run again
                // here. A request that fails it stays on screen instead of being replaced.
                if (!SdLib.Instance.ValidateSave(Request, new List<string>()))
                    return;

                if (chkCopyCandidate.Checked || ckhCopyClient.Checked)
                    SaveAndNewCopy();
                else
                    NewRequest(null);

                // A user is treated as forced into groups only when flagged ForceGroupUser and at
                // least one item type group exists. Items are not copied into the candidate, so
                // the group state is reset for the new request.
                if (SdLib.Instance.LoggedIn)
                    _forcedGroupUser = SdLib.Instance.CurrentUser.ForceGroupUser && SdLib.Instance.GetItemTypeGroupList().Count > 0;
                else
                    _forcedGroupUser = false;
           
                _haveUsedGroup = false;
                _lockedGroup = false;
                _itemTypeGroup = null;

                UpdateControls();
            }
            finally
            {
                _loading = false;
            }
        }

        /// <summary>
        /// The two checkboxes work independently. The client part carries branch, agent, alternate
        /// email and remote group, while the candidate part carries the personal fields. Both go
        /// into one Candidate that NewRequest passes to PopulateRequestFromCandidate.
        /// </summary>
        private void SaveAndNewCopy()
        {
            
            Candidate candidate = new Candidate();

            // Client Part
            if (ckhCopyClient.Checked)
            {
                candidate.ClientKey = Request.ClientKey;
                candidate.AgentClientKey = Request.AgentClient;
                candidate.AgentKey = Request.AgentKey;
                candidate.AltEmail=Request.AlternateEmail;
                candidate.RemoteGroup=Request.RemoteGroup;
            }

            // Candidate Part
            if (chkCopyCandidate.Checked)
            {
                candidate.Surname = Request.Surname;
                candidate.Name = Request.FirstNames;
                candidate.IdNumber = Request.IdNumber;
                candidate.KnownAs = Request.KnownAs;

                // The birth date is copied only when present, leaving the Candidate's own value
                // otherwise.
                if (Request.DateOfBirth.HasValue)
                    candidate.DateOfBirth = Request.DateOfBirth.Value;
                
                candidate.Passport = Request.Passport;
                candidate.MaidenName = Request.MaidenName;
            }

            NewRequest(candidate);
        }

        /// <summary>
        /// While this is null, gradientGlassButton1_Click fetches the list in the background before
        /// showing the picker. After a successful fetch it is reused without another call.
        /// </summary>
        public List<IItemType> ItemTypeReferenceList
        {
            get { return _itemTypeReferenceList; }
            set { _itemTypeReferenceList = value; }
        }

        /// <summary>
        /// Builds a new Font from the label's current font with only the style changed. Because the
        /// label comes from the sender, one handler can serve several labels.
        /// </summary>
        private void label1_MouseEnter(object sender, EventArgs e)
        {
            (sender as Label).Font = new System.Drawing.Font((sender as Label).Font, FontStyle.Underline);
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            (sender as Label).Font = new System.Drawing.Font((sender as Label).Font, FontStyle.Regular);
        }

        private void itemVersion_Click(object sender, EventArgs e)
        {
            Controller.Instance.ShowAbout();
        }

        /// <summary>
        /// The person passed as the query to the background GetPerson call.
        /// </summary>
        public IPerson Person
        {
            get { return _person; }
            set { _person = value; }
        }

        private void gradientGlassButton1_Click(object sender, EventArgs e)
        {
            // With reference data already held, the picker opens straight away with no remote
            // call.
            if (ItemTypeReferenceList != null)
            {
                SelectItemTypes();
            }
            else
            {
                // Get Reference Data
                ITokenEx token = new Token
                                     {
                                         UserName = SdLib.Instance.UserLogon.UserName,
                                         Password = SdLib.Instance.UserLogon.Password,
                                         Reference = SdLib.Instance.CurrentUser.RemoteReference,
                                         Version = SdLib.Instance.UserLogon.Version
                                     };


                // user can supply user name and reference Data that overrides the main login.
                if (!string.IsNullOrEmpty(SdLib.Instance.CurrentUser.RemoteReference))
                    token.Reference = SdLib.Instance.CurrentUser.RemoteReference;


                IPerson personInput = Person;

                
                // fire background job.
                object[] args = new object[2];
                // The person and token are passed by position in an object array, and
                // _getPersonBackgroundWorker_DoWork unpacks them in the same order.
                args[0] = personInput;
                args[1] = token;
                
                if (_getPersonBackgroundWorker != null) _getPersonBackgroundWorker.CancelAsync();

                // A fresh worker is created for each fetch. CancelAsync on the previous one only
                // requests cancellation.
                _getPersonBackgroundWorker = new System.ComponentModel.BackgroundWorker();
                _getPersonBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(_getPersonBackgroundWorker_DoWork);
                _getPersonBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(_getPersonBackgroundWorker_RunWorkerCompleted);
                _getPersonBackgroundWorker.WorkerSupportsCancellation = true;
                _getPersonBackgroundWorker.RunWorkerAsync(args);

                // The label stays visible while the fetch runs and is hidden when the worker
                // completes.
                lblAvailableItems.Visible = true;

            }
        }

        public void SelectItemTypes()
        {
            // Nothing changes unless the dialog closes with OK.
            AvailableItemsForm frm = new AvailableItemsForm(Request, ItemTypeReferenceList);
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                // Indemnity is asked once for the whole selection. If it is declined, only items
                // with IndemnityType.optional are added: of an optional item A and a non-optional
                // item B, only A is added.
                bool acceptedIndemnity = Controller.Instance.AcceptIndemnity(frm.ItemList);

                // Iterate through items to add
                foreach (Item item in frm.ItemList)
                {
                    if (item != null)
                    {
                        bool add = acceptedIndemnity || (!acceptedIndemnity && item.IndemnityType == IndemnityType.optional);

                        if (add)
                        {
                            Request.AddItem(item);

                            OLVListItem listItem = new OLVListItem(item);

                            lvItems.Items.Add(listItem);

                            listItem.RowObject = item;
                            listItem.Text = item.ItemTypeName;
                            listItem.SubItems.Add(item.IndemnityType.ToString("g"));
                            listItem.SubItems.Add(item.ItemStatus);
                            listItem.SubItems.Add(item.ItemText);
                            listItem.Tag = item;

                            listItem.EnsureVisible();
                            listItem.Selected = true;
                            listItem.Focused = true;
                        }
                    }
                }

                // Any OK result marks the request dirty, even if every item was skipped.
                RequestDirty = true;
                UpdateControls();
            }
        }

        #region _getPersonBackgroundWorker_RunWorkerCompleted event handler

        private void _getPersonBackgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The label is hidden whatever the outcome. On cancellation or error nothing else
            // happens and no message is shown.
            lblAvailableItems.Visible = false;

            if (!e.Cancelled && (e.Error == null))
            {
                GetPersonResult result = e.Result as GetPersonResult;
                // Storing the list here means later clicks skip the remote fetch.
                ItemTypeReferenceList = result.ItemTypeList;
                SelectItemTypes();
            }
        }

        #endregion

        /// <summary>
        /// Must be set before a fetch starts, because _getPersonBackgroundWorker_DoWork calls
        /// GetPerson on it.
        /// </summary>
        public ILorraVanIntegrationPerson LorraVanIntegrationPersonIntf
        {
            get { return _lorraVanIntegrationPersonIntf; }
            set { _lorraVanIntegrationPersonIntf = value; }
        }

        /// <summary>
        /// Runs on a background thread, so it touches no controls. An exception from GetPerson is
        /// caught by the BackgroundWorker and reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void _getPersonBackgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            object[] args = e.Argument as object[];

            GetPersonResult result = LorraVanIntegrationPersonIntf.GetPerson(args[0] as IPerson, args[1] as ITokenEx);

            e.Result = result;
        }

        private void AddItemsByItemGroup()
        {
        }


        private void InsertItemGroup()
        {
            bool proceed = true;

            // Warn Normal Group Users.
            if (Request.Items.Count > 0)
            {
                // An existing request with fingerprints cannot switch groups. The message returns
                // before anything is cleared.
                if (_request.HasFingerPrints)
                {
                    MessageBox.Show("Can't add group while fingerprint is attached to request.  Remove fingerprint in order to select an item group.");
                    return;
                }

                if (MessageBox.Show("This will clear currently added Item Types. Continue?", "LORRANIA LorraVan",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only the request's items are removed inside the loop. The list rows are
                    // cleared afterwards in one call, so the collection being enumerated is not
                    // changed. The client group and group keys are set to -1.
                    foreach (OLVListItem item in lvItems.Items)
                    {
                        Item itemToRemove = item.Tag as Item;
                        Request.DeleteItem(itemToRemove);
                        RequestDirty = true;
                        Request.ClientGroupKey = -1;
                        Request.GroupKey = -1;
                    }

                    lvItems.Items.Clear();

                    _lockedGroup = false;
                    _haveUsedGroup = false;
                    _itemTypeGroup = null;
                }
                else
                    proceed = false;
            }


            // Declining the confirmation leaves the items and group state as they were.
            if (!proceed)
                return;

            ItemTypeGroup itg = Controller.Instance.SelectItemTypeGroup(this);

            // Cancelling the group dialog returns null and leaves everything unchanged, including
            // items already cleared above.
            if (itg != null)
            {
                if (SdLib.Instance.LoggedIn)
                    _forcedGroupUser = SdLib.Instance.CurrentUser.ForceGroupUser && SdLib.Instance.GetItemTypeGroupList().Count > 0;
                else
                    _forcedGroupUser = false;

                _haveUsedGroup = true;
                _lockedGroup = itg.Locked;
                _itemTypeGroup = itg;


                // AddItemsFromGroup adds to the request and returns the items, and the list is
                // rebuilt from that return value alone. BeginUpdate with EndUpdate in finally
                // stops a repaint for each row and makes sure painting resumes if a row fails.
                var addedItem = Controller.Instance.AddItemsFromGroup(Request, itg);
                lvItems.BeginUpdate();
                try
                {
                    lvItems.Items.Clear();
                    foreach (Item item in addedItem)
                    {
                        OLVListItem listItem = new OLVListItem(item);
                        lvItems.Items.Add(listItem);

                        listItem.RowObject = item;
                        listItem.Text = item.ItemTypeName;
                        listItem.SubItems.Add(item.IndemnityType.ToString("g"));
                        listItem.SubItems.Add(item.ItemStatus);
                        listItem.SubItems.Add(item.ItemText);
                        listItem.Tag = item;
                    }
                }
                finally
                {
                    lvItems.EndUpdate();
                }

                RequestDirty = true;
                UpdateControls();
            }
        }

        private void btnAddItemGroup_Click(object sender, EventArgs e)
        {
            InsertItemGroup();
        }

        private void DisplayFingerImage()
        {
            // The CursorHandler is disposed when the viewer returns, even if ViewFingerPrintImage
            // throws.
            using (new CursorHandler(this))
            {
                Controller.Instance.ViewFingerPrintImage(Request);
            }
        }

        private void btnDisplayFingerImage_Click(object sender, EventArgs e)
        {
            DisplayFingerImage();
        }

        private void lvDocuments_AttachmentViewed(object sender, AttachmentEventArgs e)
        {
            if (e.AttachmentObject.AttachmentType == AttachmentType.custom)
            {
                // Viewing a fingerprint marker attachment shows the captured finger image instead
                // of opening it as a file.
                if (e.AttachmentObject.Filename == FingerPrintExt || e.AttachmentObject.Filename == FingerPrintExtUnVerified)
                {
                    DisplayFingerImage();
                }
            }
        }

        private void mnuItmViewIndemnity_Click(object sender, EventArgs e)
        {
            Controller.Instance.ViewIndemnity(Request);
        }

        private void itmAddItemGroup_Click(object sender, EventArgs e)
        {
            InsertItemGroup();
        }

        private void ShowPrerequisites()
        {
            // The controls are refreshed and the request marked dirty only when the prerequisites
            // dialog returns true. Three buttons and menu items share this path.
            if (Controller.Instance.ShowPrerequisites(this, _request))
            {
                UpdateControls();
                RequestDirty = true;
            }
        }

        private void btnPrerequisites_Click(object sender, EventArgs e)
        {
            ShowPrerequisites();
        }

        private void itmPrerequisites_Click(object sender, EventArgs e)
        {
            ShowPrerequisites();
        }

        private void btnToolPrerequisite_Click(object sender, EventArgs e)
        {
            ShowPrerequisites();
        }

        private void btnHostFingerPrint_Click(object sender, EventArgs e)
        {
            // The search reads the ID number or passport now on screen.
            UpdateRequest();
            LinkHostedFingerprint();
        }

    }
}
