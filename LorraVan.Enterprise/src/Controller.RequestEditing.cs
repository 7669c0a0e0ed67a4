/*
 * Gives the main controller its request-editing actions: showing a request's captured data,
 * opening request editors, adding items, capturing fingerprints, moving requests between folders
 * and calling the online report services. Nearly all of the work is delegated to the SdLib
 * singleton and to modal or modeless WinForms dialogs, and most public methods wrap that work in a
 * CursorHandler using block. Adding an item is a chain: SelectItem shows the item type dialog,
 * then runs CheckIndemnity, CopyAsks and CheckItemAttributes before adding the item to the
 * request. The country and zone last chosen in that dialog are kept in _selectedCountryKey and
 * _selectedZoneKey between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Text;
using System.IO;
using LorraVan.Forms;
using LorraVan.SDLib;
using LorraVan.SDLib.Providers;
using LorraVan.Support;
using LorraVan.Integration;
using LorraVan.Support.Extensions;
using LorraVan.Support.Forms;
using LorraVan.Support.Controls;
using LorraVan.Enterprise.Forms;
using LorraVan.Enterprise.Support;
using SmartControls.Forms;
using SmartControls.Controls;
using SmartControls.Extensions;
using SmartSdLib;

namespace LorraVan.Enterprise
{
	public partial class Controller
	{
		#region Public helper methods

		/// <summary>
		/// Builds the plain-text report that ViewCapturedData displays: a header block of request
		/// fields, then a numbered block for each item, every line indented by six spaces.
		/// </summary>
		private string BuildCapturedDataString(Request aRequest)
		{
			// The request is reloaded before any property is read, so the text reflects the
			// reloaded request rather than whatever the caller's object held.
			aRequest.ReloadInternalRequest();
			StringBuilder mMessageBuilder = new StringBuilder();
			mMessageBuilder.AppendLine();
			mMessageBuilder.AppendLine(); 
			mMessageBuilder.AppendLine();
			mMessageBuilder.AppendLine();
			mMessageBuilder.AppendLine("      Captured Information");
			mMessageBuilder.AppendLine("      ---------------------");
			// Each header field is written only when it is non-empty, so a request with no
			// captured values produces just the two headings and their underlines.
			if (!String.IsNullOrEmpty(aRequest.ClientName))
			{
				mMessageBuilder.AppendFormat("      Branch : {0}", aRequest.ClientName);
				mMessageBuilder.AppendLine();
			}

			if (!String.IsNullOrEmpty(aRequest.AgentName))
			{
				mMessageBuilder.AppendFormat("      Captured Agent : {0}", aRequest.AgentName);
				mMessageBuilder.AppendLine();
			}

			if (!String.IsNullOrEmpty(aRequest.OrderNumber))
			{
				mMessageBuilder.AppendFormat("      Order Number : {0}", aRequest.OrderNumber);
				mMessageBuilder.AppendLine();
			}

			if (!String.IsNullOrEmpty(aRequest.RemoteGroup))
			{
				mMessageBuilder.AppendFormat("      Group : {0}", aRequest.RemoteGroup);
				mMessageBuilder.AppendLine();
			}

			if (!String.IsNullOrEmpty(aRequest.FirstNames))
			{
				mMessageBuilder.AppendFormat("      Firstnames : {0}", aRequest.FirstNames);
				mMessageBuilder.AppendLine();
			}

			if (!String.IsNullOrEmpty(aRequest.Surname))
			{
				mMessageBuilder.AppendFormat("      Surname : {0}", aRequest.Surname);
				mMessageBuilder.AppendLine();
			}

			// The birth date is nullable and is printed in ISO order, for example 1980-03-07,
			// whatever the machine's culture settings are.
			if (aRequest.DateOfBirth != null)
			{
				mMessageBuilder.AppendFormat("      Birthdate : {0}", aRequest.DateOfBirth.Value.ToString("yyyy-MM-dd"));
				mMessageBuilder.AppendLine();
			}

			if (!String.IsNullOrEmpty(aRequest.IdNumber))
			{
				mMessageBuilder.AppendFormat("      Id Number : {0}", aRequest.IdNumber);
				mMessageBuilder.AppendLine();
			}

			if (!String.IsNullOrEmpty(aRequest.Passport))
			{
				mMessageBuilder.AppendFormat("      Passport : {0}", aRequest.Passport);
				mMessageBuilder.AppendLine();
			}

			if (!String.IsNullOrEmpty(aRequest.MaidenName))
			{
				mMessageBuilder.AppendFormat("      Maiden Name : {0}", aRequest.MaidenName);
				mMessageBuilder.AppendLine();
			}
			if (!String.IsNullOrEmpty(aRequest.KnownAs))
			{
				mMessageBuilder.AppendFormat("      Known As : {0}", aRequest.KnownAs);
				mMessageBuilder.AppendLine();
			}
			if (!String.IsNullOrEmpty(aRequest.Note))
			{
				mMessageBuilder.AppendFormat("      Note : {0}", aRequest.Note);
				mMessageBuilder.AppendLine();
			}
			mMessageBuilder.AppendLine();
			mMessageBuilder.AppendLine();
			mMessageBuilder.AppendLine("      Captured Items");
			mMessageBuilder.AppendLine("      --------------");


			int mItemCounter = 1;
			int mLineCounter;

			// Items are numbered from 1 in the order the request's Items collection returns them.
			foreach (Item i in aRequest.Items)
			{
				mMessageBuilder.AppendFormat("      {0}) Item : {1}", mItemCounter, i.ItemTypeCode);
				mMessageBuilder.AppendLine();
				mMessageBuilder.AppendFormat("         Item name   : {0}", i.ItemTypeName);
				mMessageBuilder.AppendLine();
				mMessageBuilder.AppendFormat("         Item status : {0}", i.ItemStatus);
				mMessageBuilder.AppendLine();

				// Asks are stored as one comma-separated string and printed one per line. For
				// example, "Red, Blue" prints "Item asks   : Red" followed by a line with the
				// colon aligned under it and "Blue", with its leading space trimmed. An empty
				// ItemText still produces one empty ask line, because Split returns one empty
				// element.
				string[] mAsks = i.ItemText.Split(new char[] { ',' });
				mLineCounter = 1;
				foreach (string s in mAsks)
				{
					if (mLineCounter == 1)
						mMessageBuilder.AppendFormat("         Item asks   : {0}", s);
					else
						mMessageBuilder.AppendFormat("                     : {0}", s.TrimStart());
					mLineCounter++;
					mMessageBuilder.AppendLine();
				}
				mMessageBuilder.AppendLine();
				mItemCounter++;
			}

			return mMessageBuilder.ToString();
		}

		/// <summary>
		/// Opens a ReportForm showing the captured data text, centred over the main window.
		/// </summary>
		public void ViewCapturedData(Request aRequest)
		{
			ReportForm mReportForm;

			mReportForm = new ReportForm(ReportFormat.Xml);
			// Centring arithmetic: with a main form at Left 100 and Width 800, middleX is 500; a
			// report form 400 wide then gets Left 300. The vertical position is worked out the
			// same way.
			int middleX = this.MainForm.Left + (this.MainForm.Width / 2);
			int middleY = this.MainForm.Top + (this.MainForm.Height / 2);
			mReportForm.Left = middleX - mReportForm.Width / 2;
			mReportForm.Top = middleY - mReportForm.Height / 2;
			mReportForm.BrowseText(BuildCapturedDataString(aRequest), true);
		}

		/// <summary>
		/// Convenience overload that opens the request without forcing a lock.
		/// </summary>
		public Form EditRequest(Request aRequest)
		{
			return EditRequest(aRequest, false);
		}

		/// <summary>
		/// Returns the editor form for the request. This is either a window already open for the
		/// same Identifier or a new one. The method returns null only when the request is locked
		/// and the user declines read-only mode.
		/// </summary>
		public Form EditRequest(Request aRequest, bool aLocked)
		{
			// The CursorHandler is disposed on every exit path, including the null-argument
			// exception and the early null return.
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				if (aRequest == null) throw new ArgumentNullException("aRequest");

				RequestForm mRequestForm = null;

				// If a RequestForm for the same Identifier is already open, it is reused and just
				// brought to the front instead of a second editor being opened.
				foreach (Form mForm in Application.OpenForms)
					if (mForm is RequestForm)
					{
						if ((mForm as RequestForm).Request.Identifier == aRequest.Identifier)
						{
							mRequestForm = mForm as RequestForm;
							break;
						}
					}
				if (mRequestForm == null)
				{
					bool openReadOnly = false;
					// Read-only is decided in order. A request locked elsewhere asks the user
					// first. A request that is neither Draft nor Failed is opened read-only
					// without asking. The aLocked check runs last, so it forces read-only in every
					// case.
					if (aRequest.Locked)
					{
						StringBuilder mSb = new StringBuilder();
						mSb.AppendLine("This request is locked by someone else. If you are sure that nobody else is viewing this request,");
						mSb.AppendLine("the request can be unlocked by right-clicking on the request in the draft folder and selecting \"Unlock Request\".");
						mSb.AppendLine("Would you like to open it in readonly mode? ");
						if (MessageBox.Show(MainForm, mSb.ToString(), "LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
							return null;
						else
							openReadOnly = true;
					}
					else if (aRequest.TransmitStatus != TransmitStatus.Draft && aRequest.TransmitStatus != TransmitStatus.Failed)
					{
						openReadOnly = true;
					}
					if (aLocked)
					{
						// The lock flag is set on the caller's request object itself, not on a
						// copy.
						aRequest.Locked = true;
						openReadOnly = true;
					}
					// Editable requests are edited through a clone from SdLib. Read-only ones are
					// shown using the caller's object directly.
					if (!openReadOnly)
					{
						// Clone the request so that an identical request can be sent with changes afterwards.
						Request originalCopy = SDLib.SdLib.Instance.CloneRequest(aRequest);
						mRequestForm = new RequestForm(originalCopy);
					}
					else
					{
						// Read Only mode, so just open the request as passed.
						mRequestForm = new RequestForm(aRequest);
					}
					int middleX = this.MainForm.Left + (this.MainForm.Width / 2);
					int middleY = this.MainForm.Top + (this.MainForm.Height / 2);
					mRequestForm.Left = middleX - mRequestForm.Width / 2;
					mRequestForm.Top = middleY - mRequestForm.Height / 2;
					// Show is modeless, so this method returns while the editor stays open.
					mRequestForm.Show();
				}
				mRequestForm.BringToFront();
				return mRequestForm;
			}
		}

		/// <summary>
		/// Subscribes before starting the asynchronous call so the completion event cannot be
		/// missed. The handler removes itself, so each call is paired with one notification.
		/// </summary>
		public void GetItemTypeListAsync(Request aRequest)
		{
			SDLib.SdLib.Instance.GetItemTypesAsyncCompleted += Instance_GetItemTypesAsyncCompleted;
			SDLib.SdLib.Instance.GetItemTypesAsync(aRequest, null);
		}

		/// <summary>
		/// Unsubscribes first, then forwards the result and error unchanged to
		/// GetItemTypeListCompleted subscribers, if there are any.
		/// </summary>
		private void Instance_GetItemTypesAsyncCompleted(GetItemTypesAsyncEventArgs e)
		{
			SDLib.SdLib.Instance.GetItemTypesAsyncCompleted -= Instance_GetItemTypesAsyncCompleted;
			ControllerNotifyEventArgs mEventArgs = new ControllerNotifyEventArgs();
			mEventArgs.Object = e.Result;
			mEventArgs.Error = e.Error;
			if (GetItemTypeListCompleted != null) GetItemTypeListCompleted(mEventArgs);
		}

		public event ControlNotifyDelegate GetItemTypeListCompleted;

		/// <summary>
		/// When the item's type names a copy-ask type (value above zero), the item takes the input
		/// groups of an existing item in the same category whose type key matches. Every match
		/// overwrites the previous one, so the last matching item in the list wins. With no match,
		/// the item keeps its groups.
		/// </summary>
		public void CopyAsks(Item aItem, Request aRequest)
		{
			if (aItem.ItemTypeCopyAskType > 0)
			{
				foreach (Item i in aRequest.Items)
				{
					if (aItem.ItemTypeCategoryKey == i.ItemTypeCategoryKey && i.ItemTypeTypeKey == aItem.ItemTypeCopyAskType)
					{
						aItem.ItemInputGroupList = new ItemInputGroupList(i.ItemInputGroupList);
					}
				}
			}
		}

		/// <summary>
		/// Shows the item type picker and returns the new item already added to the request. It
		/// returns null if the picker is cancelled, the indemnity is declined or an exception
		/// occurs.
		/// </summary>
		public Item SelectItem(Form aParentForm, Request aRequest, List<IItemType> aItemTypeReferenceList)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				try
				{
					ItemTypeForm mItemTypeForm = new ItemTypeForm(FormMode.Select, aRequest);
					mItemTypeForm.Owner = aParentForm;
					// The picker opens on the country and zone chosen last time.
					mItemTypeForm.SelectedCountryKey = _selectedCountryKey;
					mItemTypeForm.SelectedZoneKey = _selectedZoneKey;
					mItemTypeForm.ShowDialog();

					if (mItemTypeForm.DialogResult == DialogResult.OK)
					{
						Item mSelectedItem = Item.Create(mItemTypeForm.ItemType);

						// Remember the selected country and zone
						_selectedCountryKey = mItemTypeForm.SelectedCountryKey;
						_selectedZoneKey = mItemTypeForm.SelectedZoneKey;
						// The country and zone are remembered before this check, so they are kept
						// even if the indemnity is then declined and no item is added.
						if (CheckIndemnity(aParentForm, mSelectedItem))
						{
							CopyAsks(mSelectedItem, aRequest);
							// The return value of CheckItemAttributes is not used here, so the
							// item is added to the request whatever the attributes dialog returns.
							CheckItemAttributes(aParentForm, mSelectedItem, aItemTypeReferenceList);
							aRequest.AddItem(mSelectedItem);
						}
						else
							mSelectedItem = null;

						return mSelectedItem;
					}
					
					return null;
				}
				catch (Exception ex)
				{
					// Any exception is reported to the user and turned into a null result instead
					// of being rethrown.
					ShowErrorMessage(ex);
					return null;
				}
			}
		}

		/// <summary>
		/// Opens the item type list in View mode, modally and without a request.
		/// </summary>
		public void ViewItemTypes(Form aParentForm)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				ItemTypeForm mItemTypeForm = new ItemTypeForm(FormMode.View);
				mItemTypeForm.Owner = aParentForm;
				mItemTypeForm.ShowDialog();
			}
		}

		/// <summary>
		/// Shows an item's input fields. Items without input groups show nothing.
		/// </summary>
		public void ViewItem(Form aParentForm, Item aItem, bool aReadOnly)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				if (aItem.InputGroupList.Count == 0) return;

				// We do not want to display the input group list form when there is only one group with only one line
				if (aItem.InputGroupList.Count == 1 && aItem.InputGroupList[0].MultiLine == false)
				{
					ItemInputLine mItemInputLine = null;
					if (aItem.ItemInputGroupList.Count == 0)
						mItemInputLine = new ItemInputLine(new LorraVan.Business.ItemInputLine() { LineNumber = 1 });
					else
						mItemInputLine = aItem.ItemInputGroupList[0].ItemInputLineList[0];

					FieldsForm mFieldsForm = new FieldsForm(mItemInputLine, aItem.InputGroupList[0], aReadOnly, null, null);
					mFieldsForm.Owner = aParentForm;
					mFieldsForm.ShowDialog();

					if (mFieldsForm.DialogResult == DialogResult.OK)
					{
						// Add the group only if it does not already exists
						if (aItem.ItemInputGroupList.Count == 0)
						{
							ItemInputGroup itemInputGroup = aItem.AddGroup(aItem.InputGroupList[0]);
							itemInputGroup.AddLine(mItemInputLine);
						}
					}
				}
				else
				{
					// Multi-line or multiple groups are shown in the full group list form, and its
					// result is not used.
					ItemInputGroupListForm mItemInputGroupListForm = new ItemInputGroupListForm(aItem, aReadOnly, null);
					mItemInputGroupListForm.ShowDialog();
					return;
				}
			}
		}

		/// <summary>
		/// Returns true at once for items with no indemnity. Otherwise it shows the indemnity
		/// dialog and, on OK, marks the item indemnified. Any other dialog result returns false and
		/// leaves the flag untouched.
		/// </summary>
		public bool CheckIndemnity(Form aParentForm, Item aItem)
		{
			if (aItem.IndemnityType == IndemnityType.None) return true;

			IndemnityForm mIndemnityForm = new IndemnityForm(aItem);
			mIndemnityForm.Owner = aParentForm;
			mIndemnityForm.ShowDialog();
			if (mIndemnityForm.DialogResult == DialogResult.OK)
			{
				aItem.Indemnity = true;
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Editable version of ViewItem that also passes the item type reference list and code to
		/// FieldsForm.
		/// </summary>
		public bool CheckItemAttributes(Form aParentForm, Item aItem, List<IItemType> aItemTypeReferenceList)
		{
			if (aItem.InputGroupList.Count == 0) return true;

			// We do not want to display the input group list form when there is only one group with only one line
			if (aItem.InputGroupList.Count == 1 && aItem.InputGroupList[0].MultiLine == false)
			{
				ItemInputLine mItemInputLine = null;
				if (aItem.ItemInputGroupList.Count == 0)
					mItemInputLine = new ItemInputLine(new LorraVan.Business.ItemInputLine() { LineNumber = 1 });
				else
					mItemInputLine = aItem.ItemInputGroupList[0].ItemInputLineList[0];

				FieldsForm mFieldsForm = new FieldsForm(mItemInputLine, aItem.InputGroupList[0], false, aItemTypeReferenceList, aItem.ItemTypeCode);
				mFieldsForm.Owner = aParentForm;
				mFieldsForm.ItemTypeReferenceList = aItemTypeReferenceList;
				mFieldsForm.ShowDialog();

				if (mFieldsForm.DialogResult == DialogResult.OK)
				{
					// Add the group only if it does not already exists
					if (aItem.ItemInputGroupList.Count == 0)
					{
						ItemInputGroup itemInputGroup = aItem.AddGroup(aItem.InputGroupList[0]);
						itemInputGroup.AddLine(mItemInputLine);
					}
				}
				// The single-line path reports true even when the fields dialog is cancelled; only
				// the group list path reports the user's choice.
				return true;
			}
			else
			{
				ItemInputGroupListForm mItemInputGroupListForm = new ItemInputGroupListForm(aItem, false, null);
				return mItemInputGroupListForm.ShowDialog() == DialogResult.OK;
			}
		}

		/// <summary>
		/// Checks the AFIS integration before capturing. CancelOperation shows the collected
		/// warnings and returns false. UpdateModuleMorphoDevice offers to run the update and
		/// returns false whether or not the user accepts. Only the remaining responses go on to
		/// capture.
		/// </summary>
		public bool CaptureFingerPrint(Request aRequest)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				try
				{
					List<string> mWarnings = new List<string>();
					AfisUpdateAction mResponse = SdLib.Instance.ValidateAFISIntegration(mWarnings);
					if (mResponse == AfisUpdateAction.CancelOperation)
					{
						MessageBox.Show(mWarnings.ToFormattedString());
						return false;
					}
					else if (mResponse == AfisUpdateAction.UpdateModuleMorphoDevice)
					{
						StringBuilder mStringBuilder = new StringBuilder();
						mStringBuilder.AppendLine(mWarnings.ToFormattedString());
						mStringBuilder.AppendLine("Do you want to update now?");
						DialogResult mUserResponse = MessageBox.Show(mStringBuilder.ToString(), "LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (mUserResponse == DialogResult.Yes)
						{
							string mMorphoService;
							MessageBox.Show("Please do NOT unplug your fingerprint scanner.", "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
							// A missing filename or a missing file throws; the throw is caught
							// below, shown to the user, and the method returns false.
							mMorphoService = SdLib.Instance.GetMorphoUpdateFilename();
							if (String.IsNullOrEmpty(mMorphoService))
								throw new Exception("No filename found for morpho device upgrade.");

							if (File.Exists(mMorphoService))
							{
								Process mProcess = null;
								// The updater is started and its process handle released at once;
								// nothing waits for it to finish.
								mProcess = Process.Start(mMorphoService);
								mProcess.Close();
							}
							else
							{
								throw new Exception(String.Format("Morpho update file not found ({0}).", mMorphoService));
							}
						}
						return false;
					}

					InitAfisUserProfile();
					ValidateUserProfile(null);
					// Online AFIS login is requested only when the editor option is on and the
					// application is currently online.
					return SdLib.Instance.AcquireFingerPrint(aRequest, Instance.Options.EditorSettings.OnlineAfisLogin && Instance.IsOnline);
				}
				catch (Exception ex)
				{
					ShowErrorMessage(ex);
					return false;
				}
			}
		}

		/// <summary>
		/// Thin pass-through to SdLib's fingerprint check for the request.
		/// </summary>
		public bool HasFingerPrint(Request aRequest)
		{
			return SdLib.Instance.ValidateFingerPrint(aRequest);
		}

		public bool RequireFingerPrint(Request aRequest)
		{
			return SdLib.Instance.RequireFingerprint(aRequest);
		}

		/// <summary>
		/// Looks only at the top-level folders of the current location's root and uses the first
		/// one of type DeletedRequests. If there is none, the request is not moved and no message
		/// is shown.
		/// </summary>
		public void MoveToDeletedFolder(Request aRequest, Folder aSourceFolder)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				Folder mDeleteFolder = null;
				foreach (Folder mFolder in SdLib.Instance.CurrentLocation.RootFolder.Folders)
				{
					if (mFolder.Type == FolderType.DeletedRequests)
					{
						mDeleteFolder = mFolder;
						break;
					}
				}

				if (mDeleteFolder != null)
				{
					SdLib.Instance.MoveRequest(aRequest, mDeleteFolder);
					MoveToFolder(aRequest, aSourceFolder, mDeleteFolder);
				}
			}
		}

		/// <summary>
		/// Returns the first top-level folder of the given type, or null. Nested folders are not
		/// searched.
		/// </summary>
		public Folder FindFolder(FolderType aFolderType)
		{
			foreach (Folder mFolder in SdLib.Instance.CurrentLocation.RootFolder.Folders)
			{
				if (mFolder.Type == aFolderType)
				{
					return mFolder;
				}
			}
			return null;
		}

		/// <summary>
		/// Applies per-target rules, checked on the folder's BaseType. An Inbox accepts only
		/// requests with RequestKey zero or below. Completed accepts only requests whose transmit
		/// status is Completed. Any other folder accepts all. Rejected requests stay where they
		/// are, and one message is shown after the whole list is processed.
		/// </summary>
		public void MoveToFolder(List<Request> aRequestList, Folder aSourceFolder, Folder aTargetFoder)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				bool mMoveComplete = true;
				if (aTargetFoder.BaseType == FolderType.Inbox)
				{
					foreach (Request mRequest in aRequestList)
					{
						if (mRequest.RequestKey <= 0)
							SdLib.Instance.MoveRequest(mRequest, aTargetFoder);
						else
							mMoveComplete = false;
					}
				}
				else if (aTargetFoder.BaseType == FolderType.Completed)
				{
					foreach (Request mRequest in aRequestList)
					{
						if (mRequest.TransmitStatus == TransmitStatus.Completed)
							SdLib.Instance.MoveRequest(mRequest, aTargetFoder);
						else
							mMoveComplete = false;
					}
				}
				else
				{
					foreach (Request mRequest in aRequestList)
					{
						SdLib.Instance.MoveRequest(mRequest, aTargetFoder);
					}
				}

				if (!mMoveComplete)
					MessageBox.Show("Not all requests could be moved.", "LorraVan", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
        
		/// <summary>
		/// Single-request move with none of the list overload's target rules.
		/// </summary>
		public void MoveToFolder(Request aRequest, Folder aSourceFolder, Folder aTargetFoder)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				SdLib.Instance.MoveRequest(aRequest, aTargetFoder);
			}
		}

		public void DeleteRequest(Request aRequest, Folder aSourceFolder)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				SdLib.Instance.DeleteRequest(aRequest);
			}
		}

		/// <summary>
		/// Asks the server to e-mail a PDF report, then lists the addresses it goes to. The user's
		/// e-mail field is split on semicolons, so two entries give two " - " lines. Validation
		/// errors are shown as information; other exceptions propagate to the caller.
		/// </summary>
		public void RequestPdfReport(ReportRequest aReportRequest)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				if (!IsLoggedIn)
				{
					ShowInfoMessage("Please Login before accessing LORRANIA Online.", MainForm);
					return;
				}
				try
				{
					SdLib.Instance.RequestPdfReport(aReportRequest.ClientKey, aReportRequest.RequestKey);

					StringBuilder mReportMessage = new StringBuilder();
					mReportMessage.AppendLine("The Report will be emailed to the following email address: ");
					string[] mEmailAddresses = SdLib.Instance.CurrentUser.EmailAddress.Split(new char[] { ';' });
					foreach (string s in mEmailAddresses)
					{
						mReportMessage.AppendFormat(" - {0}", s);
						mReportMessage.AppendLine();
					}
					ShowInfoMessage(mReportMessage.ToString(), MainForm);
				}
				catch (ESdLibValidationException ex)
				{
					ShowInfoMessage(ex.Message, MainForm);
				}
			}
		}

		/// <summary>
		/// Asks the server to clone a request and shows the reference number it returns. Unlike
		/// RequestPdfReport, this method catches no exceptions.
		/// </summary>
		public void CloneRequest(ReportRequest aReportRequest)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				if (!IsLoggedIn)
				{
					ShowInfoMessage("Please Login before accessing LORRANIA Online.", MainForm);
					return;
				}

				int mCloneReference = SdLib.Instance.CloneRequest(aReportRequest.ClientKey, aReportRequest.RequestKey);

				StringBuilder mReportMessage = new StringBuilder();
				mReportMessage.AppendFormat("A new request has bee created : {0} ", mCloneReference);
				ShowInfoMessage(mReportMessage.ToString(), MainForm);
			}
		}

		/// <summary>
		/// Opens the request's online page through the shell.
		/// </summary>
		public void LaunchPdfReport(ReportRequest aReportRequest)
		{
			using (CursorHandler mDefaultState = new CursorHandler())
			{
				if (!IsLoggedIn)
				{
					ShowInfoMessage("Please Login before accessing LORRANIA Online.", MainForm);
					return;
				}

				string mReportUrl = SdLib.Instance.GetRequestUrl(aReportRequest.RequestKey, aReportRequest.RemoteReference);
				try
				{
					Process.Start(mReportUrl);
				}
				catch (Win32Exception ex)
				{
					// For a Win32Exception, a message is shown only for this one error code; other
					// codes are caught without any message.
					if (ex.ErrorCode == -2147467259)
						ShowErrorMessage(ex.Message, null);
				}
				catch (Exception ex)
				{
					ShowErrorMessage(ex.Message, null);
				}
			}
		}

        /// <summary>
        /// Version 1 fingerprint data opens the capture form with the current AFIS input type, for
        /// viewing. Any other version shows an explanatory message instead.
        /// </summary>
        public void ViewFingerPrintProperties(Request aRequest, Form aParentForm)
        {
            FingerRequest fingerRequest = SdLib.Instance.GetAfisRequest(aRequest);
            if (fingerRequest.Version == 1)
            {
                CaptureFingerForm mForm = new CaptureFingerForm(fingerRequest);
                mForm.AfisType = SdLib.Instance.GetAfisInput();
                mForm.Owner = aParentForm;
			    mForm.ShowDialog();
            }
            else
			{
				// The properties of the fingerprint is not shown.
				System.Windows.Forms.MessageBox.Show("This fingerprint was captured with a previous version of LorraVan and the properties cannot be viewed. \n\rThis is still a valid fingerprint and will still be accepted by LORRANIA.");
            }   
        }

        /// <summary>
        /// Returns what SdLib reports after asking it to display the request's fingerprint image.
        /// </summary>
        public bool ViewFingerPrintImage(Request aRequest)
        {
            return SdLib.Instance.DisplayFingerPrintImage(aRequest);
        }
		#endregion
	}
}
