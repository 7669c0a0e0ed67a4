using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using LorraVan.Support;
using LorraVan.Business;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Requests
      /// <summary>
      /// A new, unsaved verification request at aLocation.
      /// </summary>
      public Request CreateRequest(Location aLocation)
      {
         return CreateRequest(aLocation, RequestType.Verification);
      }

      /// <summary>
      /// A new, unsaved request of aRequestType. Branch and agent are those of the logged-on user;
      /// keys not known yet are -1. The request gets its file on the first SaveRequest.
      /// </summary>
      public Request CreateRequest(Location aLocation, RequestType aRequestType)
      {
         FileRequest vBusinessRequest = new FileRequest();
         vBusinessRequest.RequestType = aRequestType;
         vBusinessRequest.Entity = RequestEntity.Person;
         vBusinessRequest.State = RequestState.New;
         vBusinessRequest.TransmitStatus = TransmitStatus.Incomplete;
         vBusinessRequest.Identifier = Guid.NewGuid().ToString();
         vBusinessRequest.RequestKey = -1;
         vBusinessRequest.GroupKey = -1;
         vBusinessRequest.ClientGroupKey = -1;
         vBusinessRequest.ClientKey = -1;
         vBusinessRequest.AgentClient = -1;
         vBusinessRequest.AgentKey = -1;

         if (_loggedIn)
         {
            vBusinessRequest.ClientKey = _currentUser.ClientKey;
            vBusinessRequest.ClientName = _currentUser.ClientName;
            vBusinessRequest.AgentClient = _currentUser.ClientKey;
            vBusinessRequest.AgentKey = _currentUser.AgentKey;
            vBusinessRequest.AgentName = _currentUser.AgentName;
         }

         Request vRequest = new Request();
         vRequest.InternalRequest = vBusinessRequest;
         if (aLocation != null)
            vRequest.SaveFolder = FindFolder(aLocation, FolderType.Draft);
         return vRequest;
      }

      /// <summary>
      /// Reads a request file (.kso verification, .ksd identification). Locked tells whether its
      /// lock file exists.
      /// </summary>
      public Request OpenFileRequest(string aFileName)
      {
         FileRequest vBusinessRequest = new RequestMethods().GetRequestFromFile(aFileName);
         if (string.Compare(Path.GetExtension(aFileName), ".ksd", true) == 0)
            vBusinessRequest.RequestType = RequestType.Identification;
         else
            vBusinessRequest.RequestType = RequestType.Verification;

         Request vRequest = new Request();
         vRequest.InternalRequest = vBusinessRequest;
         vRequest.Locked = new RequestMethods().IsLocked(vBusinessRequest);
         return vRequest;
      }

      /// <summary>
      /// Marks the request as being edited (lock file beside it). A request without a file has
      /// nothing to lock.
      /// </summary>
      public void OpenRequest(Request aRequest)
      {
         if (!HasFile(aRequest))
            return;
         new RequestMethods().Open(aRequest.InternalRequest);
      }

      public void CloseRequest(Request aRequest)
      {
         if (!HasFile(aRequest))
            return;
         new RequestMethods().Close(aRequest.InternalRequest);
      }

      /// <summary>
      /// Removes the lock another user or a crashed session left behind.
      /// </summary>
      public void UnlockRequest(Request aRequest)
      {
         new RequestMethods().Close(aRequest.InternalRequest);
         aRequest.Locked = false;
      }

      /// <summary>
      /// Saves the request to its own file, or into aFolder. A request that has no file yet goes
      /// into aFolder, else into its SaveFolder.
      /// </summary>
      public void SaveRequest(Request aRequest, Folder aFolder)
      {
         Folder vFolder = aFolder;
         if (vFolder == null && !HasFile(aRequest))
         {
            vFolder = aRequest.SaveFolder;
            if (vFolder == null && CurrentLocation != null)
               vFolder = FindFolder(CurrentLocation, FolderType.Draft);
            if (vFolder == null)
               throw new Exception("The request has no folder to be saved in.");
         }

         FileRequest vSaved = new RequestMethods().SaveRequest(aRequest.InternalRequest, vFolder == null ? null : vFolder._folder);
         if (!object.ReferenceEquals(vSaved, aRequest.InternalRequest))
            aRequest.InternalRequest = vSaved;
      }

      /// <summary>
      /// Deletes the request file with its documents and lock. An unsaved request leaves nothing
      /// on disk.
      /// </summary>
      public void DeleteRequest(Request aRequest)
      {
         if (!HasFile(aRequest))
            return;
         new RequestMethods().DeleteRequest(aRequest.InternalRequest);
      }

      /// <summary>
      /// A deep copy that is kept in the same file, so an editor can change it and save it over
      /// the original, or drop it.
      /// </summary>
      public Request CloneRequest(Request aRequest)
      {
         Request vRequest = new Request();
         vRequest.InternalRequest = CopyBusinessRequest(aRequest.InternalRequest);
         vRequest.Locked = aRequest.Locked;
         vRequest.SaveFolder = aRequest.SaveFolder;
         return vRequest;
      }

      /// <summary>
      /// A new, unsaved request with the person, items and documents of aRequest, for capturing
      /// and sending it again. Keys, status, hold and fingerprints are not taken over.
      /// </summary>
      public Request CloneRequestForReCapture(Request aRequest, Folder aFolder)
      {
         FileRequest vCopy = CopyBusinessRequest(aRequest.InternalRequest);
         vCopy.Filename = null;
         vCopy.Identifier = Guid.NewGuid().ToString();
         vCopy.State = RequestState.New;
         vCopy.TransmitStatus = TransmitStatus.Incomplete;
         vCopy.RequestKey = -1;
         vCopy.HoldForSubmission = false;
         vCopy.HasFingerPrints = false;
         vCopy.FingerVerified = false;
         vCopy.AfisRef = null;
         vCopy.FingerPrintHostKey = null;
         vCopy.FingerPrintHostClientKey = null;
         vCopy.RemoteCaptureDate = null;
         vCopy.RemoteSendDate = null;

         // Documents of the original go along; they are kept in memory until the first save.
         RequestMethods vMethods = new RequestMethods();
         string vTempFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
         Directory.CreateDirectory(vTempFolder);
         try
         {
            foreach (string vDocument in vMethods.GetDocuments(aRequest.InternalRequest))
            {
               string vTempFile = Path.Combine(vTempFolder, Guid.NewGuid().ToString());
               vMethods.ExportDocument(aRequest.InternalRequest, vDocument, vTempFile);
               vMethods.AddDocument(vCopy, vDocument, vTempFile);
            }
            foreach (string vDocument in vMethods.GetPrerequisiteDocuments(aRequest.InternalRequest))
            {
               string vTempFile = Path.Combine(vTempFolder, Guid.NewGuid().ToString());
               vMethods.ExportPrerequisiteDocument(aRequest.InternalRequest, vDocument, vTempFile);
               vMethods.AddPrerequisiteDocument(vCopy, vDocument, vTempFile);
            }
         }
         finally
         {
            Directory.Delete(vTempFolder, true);
         }

         Request vRequest = new Request();
         vRequest.InternalRequest = vCopy;
         vRequest.SaveFolder = aFolder;
         return vRequest;
      }

      /// <summary>
      /// Puts a request on hold (it is not submitted) or releases it; the file is saved at once.
      /// </summary>
      public void SetHoldForSubmission(Request aRequest, bool aHold)
      {
         aRequest.HoldForSubmission = aHold;
         if (HasFile(aRequest))
            new RequestMethods().SaveRequestToFile(aRequest.InternalRequest, GetFileName(aRequest));
      }

      public void SetAgent(Request aRequest, Agent aAgent)
      {
         aRequest.InternalRequest.AgentKey = aAgent.Key;
         aRequest.InternalRequest.AgentName = aAgent.Name;
         aRequest.InternalRequest.AgentClient = aAgent.BranchKey;
      }

      /// <summary>
      /// Sets the agent by its keys; the name is the logged-on user's for the user's own agent,
      /// otherwise it is looked up at the service when online.
      /// </summary>
      public void SetAgent(Request aRequest, int aAgentClientKey, int aAgentKey)
      {
         aRequest.InternalRequest.AgentClient = aAgentClientKey;
         aRequest.InternalRequest.AgentKey = aAgentKey;
         aRequest.InternalRequest.AgentName = (_currentUser != null && aAgentKey == _currentUser.AgentKey) ? _currentUser.AgentName : null;
         if (OnlineSession)
         {
            foreach (LorraVan.Business.Agent vAgent in new MasterDataMethods().GetAgents(_user))
            {
               if (vAgent.Key == aAgentKey)
               {
                  aRequest.InternalRequest.AgentName = vAgent.Name;
                  break;
               }
            }
         }
      }

      /// <summary>
      /// Sets the branch (client) of the request; the name is the logged-on user's for the user's
      /// own branch, and name and order-number/reason rules are taken from the service when online.
      /// </summary>
      public void SetBranch(Request aRequest, int aClientKey)
      {
         aRequest.InternalRequest.ClientKey = aClientKey;
         aRequest.InternalRequest.ClientName = (_currentUser != null && aClientKey == _currentUser.ClientKey) ? _currentUser.ClientName : null;
         if (OnlineSession)
         {
            foreach (Client vClient in new MasterDataMethods().GetBranches(_user))
            {
               if (vClient.Key == aClientKey)
               {
                  aRequest.InternalRequest.ClientName = vClient.Name;
                  aRequest.InternalRequest.RequireOrderNumber = vClient.RequireOrderNumber;
                  aRequest.InternalRequest.RequireReason = vClient.RequireReason;
                  aRequest.InternalRequest.PrePaidPoolClient = vClient.PrepaidPoolClientKey;
                  break;
               }
            }
         }
      }
      #endregion

      #region Validation
      /// <summary>
      /// What a request needs to be kept at all: a person needs a name or a number, a company a
      /// name or registration number.
      /// </summary>
      public bool ValidateSave(Request aRequest, List<string> aErrors)
      {
         int vCount = aErrors.Count;
         if (aRequest.EntityKind == RequestEntity.Person)
         {
            if (string.IsNullOrEmpty(aRequest.Surname) && string.IsNullOrEmpty(aRequest.FirstNames) &&
                string.IsNullOrEmpty(aRequest.IdNumber) && string.IsNullOrEmpty(aRequest.Passport) && string.IsNullOrEmpty(aRequest.OtherId))
               aErrors.Add("A surname, first name, ID number or passport is required to save the request.");
         }
         else
         {
            if (string.IsNullOrEmpty(aRequest.CompanyName) && string.IsNullOrEmpty(aRequest.RegistrationNo))
               aErrors.Add("A company name or registration number is required to save the request.");
         }
         return aErrors.Count == vCount;
      }

      /// <summary>
      /// What a request needs to be submitted. A request not yet submitted gets status Ready when
      /// it passes and Incomplete when it does not.
      /// </summary>
      public bool ValidateSubmit(Request aRequest, List<string> aErrors)
      {
         int vCount = aErrors.Count;
         ValidateSave(aRequest, aErrors);

         if (aRequest.EntityKind == RequestEntity.Person)
         {
            if (string.IsNullOrEmpty(aRequest.Surname))
               aErrors.Add("A surname is required.");
            if (string.IsNullOrEmpty(aRequest.FirstNames))
               aErrors.Add("First names are required.");
            if (!string.IsNullOrEmpty(aRequest.IdNumber))
            {
               if (!ValidateIdNumber(aRequest.IdNumber))
                  aErrors.Add("The ID number is not valid.");
            }
            else if (string.IsNullOrEmpty(aRequest.Passport) || aRequest.Passport.Trim().Length < 4)
            {
               if (string.IsNullOrEmpty(aRequest.OtherId))
                  aErrors.Add("An ID number, passport or other identification is required.");
            }
         }
         else
         {
            if (string.IsNullOrEmpty(aRequest.CompanyName))
               aErrors.Add("A company name is required.");
            if (string.IsNullOrEmpty(aRequest.RegistrationNo))
               aErrors.Add("A registration number is required.");
         }

         if (aRequest.ClientKey <= 0)
            aErrors.Add("A branch is required.");
         if (aRequest.AgentKey <= 0)
            aErrors.Add("An agent is required.");
         if (aRequest.OrderNumberRequired && string.IsNullOrEmpty(aRequest.OrderNumber))
            aErrors.Add("An order number is required.");
         if (aRequest.ReasonRequired && string.IsNullOrEmpty(aRequest.RequestReason))
            aErrors.Add("A reason for the request is required.");

         if (aRequest.Items.Count == 0)
            aErrors.Add("At least one item is required.");
         bool vAttachmentRequired = false;
         foreach (Item vItem in aRequest.Items)
         {
            if (vItem.ItemStatus == "Incomplete")
               aErrors.Add(string.Format("The item \"{0}\" is incomplete.", vItem.ItemTypeName));
            if (vItem.IsAttachmentRequired)
               vAttachmentRequired = true;
         }
         if (vAttachmentRequired && aRequest.Documents.Length == 0)
            aErrors.Add("A document must be attached to the request.");
         if (RequireFingerprint(aRequest) && !ValidateFingerPrint(aRequest))
            aErrors.Add("Fingerprints are required for a biometric item.");

         bool vValid = aErrors.Count == vCount;
         if (aRequest.TransmitStatus == TransmitStatus.Incomplete || aRequest.TransmitStatus == TransmitStatus.Ready)
            aRequest.InternalRequest.TransmitStatus = vValid ? TransmitStatus.Ready : TransmitStatus.Incomplete;
         return vValid;
      }

      /// <summary>
      /// Every prerequisite is done and every group that asks for an attachment has one.
      /// </summary>
      public bool ValidatePreRequisites(Request aRequest)
      {
         foreach (PrerequisiteGroup vGroup in aRequest.PrerequisiteGroups)
         {
            foreach (Prerequisite vPrerequisite in vGroup.PrerequisiteList)
            {
               if (!vPrerequisite.Done)
                  return false;
            }
            if (vGroup.AttachmentRequired && GetPrerequisiteGroupDocuments(aRequest, vGroup).Count == 0)
               return false;
         }
         return true;
      }

      /// <summary>
      /// A forced group user may only submit requests captured from an item-type group, or whose
      /// items match one of the groups.
      /// </summary>
      public bool ValidateRequestForGroupUse(Request aRequest)
      {
         if (!_loggedIn || !_currentUser.ForceGroupUser)
            return true;
         if (aRequest.GroupKey > 0)
            return true;

         List<string> vCodes = new List<string>();
         foreach (Item vItem in aRequest.Items)
            vCodes.Add((vItem.ItemTypeCode ?? "").Trim().ToLower());
         vCodes.Sort();

         foreach (ItemTypeGroup vGroup in GetItemTypeGroupList())
         {
            List<string> vGroupCodes = new List<string>();
            foreach (ItemTypeProxy vProxy in vGroup.ItemTypeProxyList)
               vGroupCodes.Add((vProxy.Code ?? "").Trim().ToLower());
            vGroupCodes.Sort();
            if (vGroupCodes.Count > 0 && string.Join("|", vGroupCodes.ToArray()) == string.Join("|", vCodes.ToArray()))
               return true;
         }
         return false;
      }

      /// <summary>
      /// True for a valid ID number.
      /// </summary>
      public bool ValidateIdNumber(string aIdNumber)
      {
         return new ValidateIdNumber().CheckIdNumber(aIdNumber);
      }

      /// <summary>
      /// Checks the values of one input line against the attributes of its input group:
      /// required values, minimum length, data type and custom expression.
      /// </summary>
      public bool ValidateItemInputLine(InputGroup aInputGroup, ItemInputLine aItemInputLine)
      {
         return new RequestMethods().ValidateItemInputLine(aInputGroup._inputGroup, aItemInputLine._itemInputLine);
      }

      /// <summary>
      /// Sets the status of a document-upload request that is not yet submitted: Incomplete (unsent, it
      /// may be saved and sent) when it has documents within the maximum size, else Invalid.
      /// </summary>
      public void ValidateAttachment(Request aRequest)
      {
         if (aRequest.TransmitStatus != TransmitStatus.Incomplete && aRequest.TransmitStatus != TransmitStatus.Invalid)
            return;

         long vMaxFileSize = _offlineCache == null || _offlineCache.ExtParameter == null ? 0 : _offlineCache.ExtParameter.MaxFileSize;
         bool vValid = aRequest.Documents.Length > 0 && (vMaxFileSize <= 0 || aRequest.FileSize <= vMaxFileSize);
         aRequest.InternalRequest.TransmitStatus = vValid ? TransmitStatus.Incomplete : TransmitStatus.Invalid;
      }
      #endregion

      #region Prerequisites
      /// <summary>
      /// Stores a document for a prerequisite group of the request under "groupkey_name"; the
      /// name the user gave and the stored name are kept in the request's prerequisite image list.
      /// </summary>
      public void AddPrerequisiteDocument(Request aRequest, PrerequisiteGroup aGroup, string aDocumentName, string aFileName)
      {
         string vStoredName = PrerequisiteDocumentName(aGroup, aDocumentName);
         new RequestMethods().AddPrerequisiteDocument(aRequest.InternalRequest, vStoredName, aFileName);

         if (FindPrerequisiteImage(aRequest, aGroup, aDocumentName) == null)
         {
            LorraVan.Business.PrerequisiteImage vImage = new LorraVan.Business.PrerequisiteImage();
            vImage.DocumentName = aDocumentName;
            vImage.FileName = vStoredName;
            aRequest.AddPrerequisiteImage(new PrerequisiteImage(vImage));
         }
         aRequest.InternalRequest.HasDocuments = true;
      }

      public void DeletePrerequisiteDocument(Request aRequest, PrerequisiteGroup aGroup, string aDocumentName)
      {
         new RequestMethods().DeletePrerequisiteDocument(aRequest.InternalRequest, PrerequisiteDocumentName(aGroup, aDocumentName));

         PrerequisiteImage vImage = FindPrerequisiteImage(aRequest, aGroup, aDocumentName);
         if (vImage != null)
         {
            aRequest.InternalRequest.PrerequisiteImageList.Remove(vImage.InternalImage);
            aRequest.PrerequisiteImageList.Remove(vImage);
         }
         aRequest.InternalRequest.HasDocuments = aRequest.Documents.Length > 0 || aRequest.PrerequisiteImageList.Count > 0;
      }

      /// <summary>
      /// The names of the documents stored for a prerequisite group of the request.
      /// </summary>
      public List<string> GetPrerequisiteGroupDocuments(Request aRequest, PrerequisiteGroup aGroup)
      {
         List<string> vNames = new List<string>();
         foreach (PrerequisiteImage vImage in aRequest.PrerequisiteImageList)
         {
            if (IsGroupImage(vImage, aGroup))
               vNames.Add(vImage.InternalImage.DocumentName);
         }
         return vNames;
      }

      /// <summary>
      /// A deep copy, so a dialog can change it without touching the request.
      /// </summary>
      public PrerequisiteGroupList ClonePrerequisiteGroupList(PrerequisiteGroupList aList)
      {
         PrerequisiteGroupList vList = new PrerequisiteGroupList();
         foreach (PrerequisiteGroup vGroup in aList)
         {
            PrerequisiteGroupEx vCopy = XmlUtilities.DeserializeFromXml(XmlUtilities.SerializeToXml(vGroup.InternalGroup), typeof(PrerequisiteGroupEx)) as PrerequisiteGroupEx;
            vList.Add(new PrerequisiteGroup(vCopy));
         }
         return vList;
      }

      /// <summary>
      /// Replaces the prerequisite groups of the request.
      /// </summary>
      public void AssignPrerequisiteGroupList(PrerequisiteGroupList aList, Request aRequest)
      {
         aRequest.ClearPrerequisiteGroups();
         foreach (PrerequisiteGroup vGroup in aList)
            aRequest.AddPrerequisiteGroup(vGroup);
      }

      private static string PrerequisiteDocumentName(PrerequisiteGroup aGroup, string aDocumentName)
      {
         return string.Format("{0}_{1}", aGroup.Key, aDocumentName);
      }

      private static PrerequisiteImage FindPrerequisiteImage(Request aRequest, PrerequisiteGroup aGroup, string aDocumentName)
      {
         foreach (PrerequisiteImage vImage in aRequest.PrerequisiteImageList)
         {
            if (IsGroupImage(vImage, aGroup) && string.Compare(vImage.InternalImage.DocumentName, aDocumentName, true) == 0)
               return vImage;
         }
         return null;
      }

      /// <summary>
      /// A prerequisite image belongs to the group whose key its stored document name carries.
      /// </summary>
      private static bool IsGroupImage(PrerequisiteImage aImage, PrerequisiteGroup aGroup)
      {
         return string.Compare(aImage.InternalImage.FileName, PrerequisiteDocumentName(aGroup, aImage.InternalImage.DocumentName), true) == 0;
      }
      #endregion

      #region Helpers
      /// <summary>
      /// Appends the failure to the day's log file under DataFolder\Logs.
      /// </summary>
      public void LogToFile(string aContext, Request aRequest, Exception aException)
      {
         StringBuilder vText = new StringBuilder();
         vText.AppendFormat("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, aContext);
         if (aRequest != null)
            vText.AppendFormat(" request {0} ({1} {2}, file {3})", aRequest.Identifier, aRequest.FirstNames, aRequest.Surname, GetFileName(aRequest));
         vText.AppendLine();
         if (aException != null)
            vText.AppendLine(aException.ToString());

         string vFolder = Path.Combine(string.IsNullOrEmpty(DataFolder) ? Path.GetTempPath() : DataFolder, "Logs");
         lock (_logLock)
         {
            Directory.CreateDirectory(vFolder);
            File.AppendAllText(Path.Combine(vFolder, string.Format("lorravan_{0:yyyyMMdd}.log", DateTime.Now)), vText.ToString());
         }
      }

      private readonly object _logLock = new object();

      /// <summary>
      /// Full path of the request's .kso/.ksd file; null when it was never saved.
      /// </summary>
      public string GetRequestFileName(Request aRequest)
      {
         return GetFileName(aRequest);
      }

      /// <summary>
      /// The files that hold a saved request: its .kso/.ksd file and, when it has documents, the
      /// store that keeps them beside it.
      /// </summary>
      public string[] GetRequestFiles(Request aRequest)
      {
         string vDocuments = DocumentStore.ContainerName(GetFileName(aRequest));
         return File.Exists(vDocuments) ? new string[] { GetFileName(aRequest), vDocuments } : new string[] { GetFileName(aRequest) };
      }

      private static string GetFileName(Request aRequest)
      {
         FileRequest vFileRequest = aRequest.InternalRequest as FileRequest;
         return vFileRequest == null ? null : vFileRequest.Filename;
      }

      private static bool HasFile(Request aRequest)
      {
         string vFileName = GetFileName(aRequest);
         return !string.IsNullOrEmpty(vFileName) && File.Exists(vFileName);
      }

      private static FileRequest CopyBusinessRequest(LorraVan.Business.Request aRequest)
      {
         // Requests of the library are always FileRequests (CreateRequest, OpenFileRequest).
         FileRequest vSource = (FileRequest)aRequest;
         FileRequest vCopy = (FileRequest)XmlUtilities.DeserializeFromXml(XmlUtilities.SerializeToXml(vSource), typeof(FileRequest));
         vCopy.Filename = vSource.Filename;
         vCopy.FileSize = aRequest.FileSize;
         return vCopy;
      }

      /// <summary>
      /// The location whose folder tree holds aFileName; the current location when none does.
      /// </summary>
      private Location FindLocation(string aFileName)
      {
         if (!string.IsNullOrEmpty(aFileName))
         {
            string vFullName = Path.GetFullPath(aFileName);
            lock (LocationList.SyncRoot)
            {
               foreach (Location vLocation in LocationList)
               {
                  if (string.IsNullOrEmpty(vLocation.Reference))
                     continue;
                  string vReference = Path.GetFullPath(vLocation.Reference).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                  if (vFullName.StartsWith(vReference, StringComparison.OrdinalIgnoreCase))
                     return vLocation;
               }
            }
         }
         return CurrentLocation;
      }

      /// <summary>
      /// The first folder of aType directly under the location's root; null when there is none.
      /// </summary>
      private static Folder FindFolder(Location aLocation, FolderType aType)
      {
         if (aLocation == null)
            return null;
         foreach (Folder vFolder in aLocation.RootFolder.Folders)
         {
            if (vFolder.Type == aType)
               return vFolder;
         }
         return null;
      }
      #endregion
   }
}
