using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using LorraVan.Business;
using Weltadex.PCV.Business.AFIS;
using Weltadex.PCV.Business.AFIS.ASWrapper;

namespace LorraVan.SDLib
{
   public partial class SdLib
   {
      #region Fingerprints of a request
      /// <summary>
      /// Oldest scanner driver the capture works with.
      /// </summary>
      private const string _minimumScannerDriverVersion = "1.0.0.0";

      /// <summary>
      /// Folder (under DataFolder) that keeps the prints of requests; Request.AfisRef names the file.
      /// </summary>
      private const string _requestFingerprintFolder = "RequestFingerprints";

      /// <summary>
      /// Captures the print of the person of a request with the attached scanner. A request that
      /// already has a print of its own has it replaced. Returns false when no print was taken.
      /// </summary>
      public bool AcquireFingerPrint(Request aRequest, bool aOnlineAfisLogin)
      {
         FingerRequest vFingerRequest = IsHostedFingerPrint(aRequest) ? null : GetAfisRequest(aRequest);
         if (vFingerRequest == null)
         {
            vFingerRequest = CreateFingerRequest();
            vFingerRequest._afisRequest.Surname = aRequest.Surname;
            vFingerRequest._afisRequest.FirstNames = aRequest.FirstNames;
            if (!string.IsNullOrEmpty(aRequest.IdNumber))
            {
               vFingerRequest._afisRequest.Identifier = aRequest.IdNumber;
               vFingerRequest._afisRequest.IdentifierType = "0";
            }
            else
            {
               vFingerRequest._afisRequest.Identifier = aRequest.Passport;
               vFingerRequest._afisRequest.IdentifierType = "1";
            }
            if (aRequest.DateOfBirth.HasValue)
               vFingerRequest._afisRequest.DateOfBirth = aRequest.DateOfBirth.Value;
            vFingerRequest._afisRequest.CountryOfBirth = aRequest.Country;
            vFingerRequest._afisRequest.ContactNumber = aRequest.PersonCell;
            vFingerRequest._afisRequest.ReasonForEnquiry1 = aRequest.RequestReason;
         }

         if (!AcquireFingerPrint(vFingerRequest, aOnlineAfisLogin, null, new FingerCaptureDevice()))
            return false;

         // A print taken for a request without a file of its own is kept in the request print folder.
         AfisFileRequest vFileRequest = vFingerRequest._afisRequest as AfisFileRequest;
         if (vFileRequest == null || string.IsNullOrEmpty(vFileRequest.Filename) || !File.Exists(vFileRequest.Filename))
         {
            new AfisRequestMethods().Save(ref vFingerRequest._afisRequest, RequestFingerprintFolder());
            vFileRequest = (AfisFileRequest)vFingerRequest._afisRequest;
         }

         aRequest.InternalRequest.AfisRef = vFileRequest.Filename;
         aRequest.InternalRequest.HasFingerPrints = true;
         aRequest.InternalRequest.FingerVerified = vFileRequest.FingerVerified;
         aRequest.InternalRequest.FingerPrintHostKey = null;
         aRequest.InternalRequest.FingerPrintHostClientKey = null;
         return true;
      }

      /// <summary>
      /// Tells whether prints can be taken for the request now; what is missing comes as an
      /// exception with a message for the user.
      /// </summary>
      public bool CanCaptureFingerPrint(Request aRequest)
      {
         if (!LoggedIn)
            return false;
         if (!_currentUser.CanDo(AgentAccess.CaptureFingerprints))
            throw new Exception("You are not allowed to capture fingerprints.");
         if (!RequireFingerprint(aRequest))
            throw new Exception("The request has no item that needs fingerprints.");
         if (string.IsNullOrEmpty(aRequest.Surname) || string.IsNullOrEmpty(aRequest.FirstNames))
            throw new Exception("The surname and first names are needed before fingerprints can be captured.");
         if (string.IsNullOrEmpty(aRequest.IdNumber) && string.IsNullOrEmpty(aRequest.Passport))
            throw new Exception("An ID number or passport is needed before fingerprints can be captured.");
         return true;
      }

      /// <summary>
      /// Removes the print of the request, captured or linked.
      /// </summary>
      public void DeleteFingerPrint(Request aRequest)
      {
         string vFile = aRequest.InternalRequest.AfisRef;
         if (!string.IsNullOrEmpty(vFile) && File.Exists(vFile))
            File.Delete(vFile);

         aRequest.InternalRequest.AfisRef = null;
         aRequest.InternalRequest.HasFingerPrints = false;
         aRequest.InternalRequest.FingerVerified = false;
         aRequest.InternalRequest.FingerPrintHostKey = null;
         aRequest.InternalRequest.FingerPrintHostClientKey = null;
      }

      /// <summary>
      /// Shows the captured print of the request in a window; false when the request holds no
      /// print image.
      /// </summary>
      public bool DisplayFingerPrintImage(Request aRequest)
      {
         FingerRequest vFingerRequest = GetAfisRequest(aRequest);
         byte[] vImage = vFingerRequest == null ? null : GetFingerPrint(vFingerRequest);
         if (vImage == null || vImage.Length == 0)
            return false;

         using (MemoryStream vStream = new MemoryStream(vImage))
         using (Image vBitmap = Image.FromStream(vStream))
         using (Form vForm = new Form())
         using (PictureBox vPicture = new PictureBox())
         {
            vForm.Text = string.Format("Fingerprint - {0} {1}", aRequest.FirstNames, aRequest.Surname);
            vForm.StartPosition = FormStartPosition.CenterScreen;
            vForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            vForm.MinimizeBox = false;
            vForm.MaximizeBox = false;
            vForm.ShowInTaskbar = false;
            vForm.ClientSize = vBitmap.Size;
            vPicture.Dock = DockStyle.Fill;
            vPicture.SizeMode = PictureBoxSizeMode.Zoom;
            vPicture.Image = vBitmap;
            vForm.Controls.Add(vPicture);
            vForm.ShowDialog();
         }
         return true;
      }

      /// <summary>
      /// True when the request carries a print: a linked hosted one or a captured one whose file
      /// is there.
      /// </summary>
      public bool ValidateFingerPrint(Request aRequest)
      {
         if (!aRequest.HasFingerPrints)
            return false;
         if (IsHostedFingerPrint(aRequest))
            return true;
         return !string.IsNullOrEmpty(aRequest.AfisRef) && File.Exists(aRequest.AfisRef);
      }

      /// <summary>
      /// True when an item of the request is biometric, so the request needs prints.
      /// </summary>
      public bool RequireFingerprint(Request aRequest)
      {
         foreach (Item vItem in aRequest.Items)
         {
            if (vItem.IsBiometric)
               return true;
         }
         return false;
      }

      /// <summary>
      /// The fingerprint request of the request's print; null when it has none.
      /// </summary>
      public FingerRequest GetAfisRequest(Request aRequest)
      {
         string vFile = aRequest.InternalRequest.AfisRef;
         if (string.IsNullOrEmpty(vFile) || !File.Exists(vFile))
            return null;
         return OpenFileFingerRequest(vFile);
      }

      /// <summary>
      /// The AFIS input definition of the offline cache.
      /// </summary>
      public string GetAfisInput()
      {
         return _offlineCache == null ? null : _offlineCache.AfisTypeInput;
      }

      /// <summary>
      /// Copies fingerprint files (.ksf) into aFolder. When aOriginalFiles are given (a drag
      /// within the program) the originals are removed afterwards, so the prints move.
      /// </summary>
      public void ImportFingerRequest(string[] aFiles, string[] aOriginalFiles, Folder aFolder)
      {
         if (aFolder == null)
            throw new ArgumentNullException("aFolder");
         if (aFolder.BaseType != FolderType.FingerPrints)
            throw new Exception("Fingerprints can only be saved in a folder of type fingerprint.");

         AfisRequestMethods vMethods = new AfisRequestMethods();
         string vFolderPath = RequestMethods.GetFolderPath(aFolder._folder);
         for (int i = 0; i < aFiles.Length; i++)
         {
            // Reading it first refuses a file that is not a fingerprint request.
            vMethods.GetAfisRequestFromFile(aFiles[i]);

            string vOriginal = aOriginalFiles != null && i < aOriginalFiles.Length ? aOriginalFiles[i] : null;
            if (vOriginal != null && string.Compare(Path.GetFullPath(Path.GetDirectoryName(vOriginal)), Path.GetFullPath(vFolderPath), true) == 0)
               continue;

            string vTarget = Path.Combine(vFolderPath, Path.GetFileName(aFiles[i]));
            if (File.Exists(vTarget))
               vTarget = Path.Combine(vFolderPath, Guid.NewGuid().ToString() + ".ksf");
            File.Copy(aFiles[i], vTarget);

            if (vOriginal != null && File.Exists(vOriginal))
               vMethods.Delete(vMethods.GetAfisRequestFromFile(vOriginal));
         }
      }

      private LorraVan.Business.Folder RequestFingerprintFolder()
      {
         LorraVan.Business.Location vLocation = new LorraVan.Business.Location();
         vLocation.Reference = DataFolder;
         string vPath = Path.Combine(DataFolder, _requestFingerprintFolder);
         if (!Directory.Exists(vPath))
            Directory.CreateDirectory(vPath);
         return new LorraVan.Business.Folder(_requestFingerprintFolder, vLocation, null);
      }
      #endregion

      #region Scanner
      /// <summary>
      /// Checks the scanner before a capture: none attached cancels the capture, an old driver
      /// asks for the scanner update. aWarnings receives the reasons.
      /// </summary>
      public AfisUpdateAction ValidateAFISIntegration(List<string> aWarnings)
      {
         FingerCaptureDevice vDevice = new FingerCaptureDevice();
         if (!vDevice.Connected)
         {
            aWarnings.Add("No fingerprint scanner is connected.");
            return AfisUpdateAction.CancelOperation;
         }
         if (new Version(vDevice.DriverVersion) < new Version(_minimumScannerDriverVersion))
         {
            aWarnings.Add(string.Format("The fingerprint scanner driver {0} is out of date; version {1} is needed.", vDevice.DriverVersion, _minimumScannerDriverVersion));
            return AfisUpdateAction.UpdateModuleMorphoDevice;
         }
         return AfisUpdateAction.None;
      }

      /// <summary>
      /// The scanner updater that comes with the program.
      /// </summary>
      public string GetMorphoUpdateFilename()
      {
         return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AFISwitchUpdater.exe");
      }
      #endregion

      #region AFIS user token
      /// <summary>
      /// True when the logged-on user has an AFIS token, from the service or held locally.
      /// </summary>
      public bool HasAfisToken()
      {
         if (!_loggedIn)
            return false;
         return _currentUser.AfisToken != null || GetAfisUserToken() != null;
      }

      /// <summary>
      /// The AFIS token held locally for the user (kept with the offline profile); null when none,
      /// or when that token is already the one of the session (an offline login, or taken over for
      /// a capture), so it is not counted as a second token beside the user's own.
      /// </summary>
      public byte[] GetAfisUserToken()
      {
         byte[] vLocal = _offlineUser == null ? null : _offlineUser.InternalUser.AfisToken;
         if (vLocal != null && _loggedIn && _currentUser.InternalUser.AfisToken == vLocal)
            return null;
         return vLocal;
      }

      /// <summary>
      /// Keeps aToken (null clears it) as the user's local AFIS token in the offline cache.
      /// </summary>
      public void SetAfisUserToken(byte[] aToken)
      {
         if (_offlineUser == null)
            throw new Exception("Not Logged In");
         _offlineUser.InternalUser.AfisToken = aToken;
         if (_offlineCache != null)
         {
            lock (_offlineCache)
               SaveOfflineCache();
         }
      }

      /// <summary>
      /// Fetches the user's AFIS token from the service and keeps it locally.
      /// </summary>
      public void DownLoadAfisUserToken()
      {
         CheckOnlineSession();
         byte[] vToken = new MasterDataMethods().GetAfisUserToken(_user);
         if (vToken == null || vToken.Length == 0)
            throw new Exception("The service holds no AFIS token for this user.");
         ValidateUserProfile(vToken);
         SetAfisUserToken(vToken);
      }

      /// <summary>
      /// Imports an AFIS token file (.kau) as the user's local token.
      /// </summary>
      public void ImportAfisToken(string aFileName)
      {
         byte[] vToken = File.ReadAllBytes(aFileName);
         ValidateUserProfile(vToken);
         SetAfisUserToken(vToken);
      }

      /// <summary>
      /// Checks an AFIS profile token (null: the one in effect for the user) before it is used:
      /// the user needs an AFIS user id and the token must not be empty.
      /// </summary>
      public void ValidateUserProfile(byte[] aProfile)
      {
         if (!_loggedIn)
            throw new Exception("Not Logged In");
         if (string.IsNullOrEmpty(_currentUser.AfisUserId))
            throw new Exception("User does not have a AFIS UserId.");

         byte[] vToken = aProfile;
         if (vToken == null)
            vToken = _currentUser.AfisToken ?? GetAfisUserToken();
         if (vToken == null || vToken.Length == 0)
            throw new Exception("User does not have a AFIS profile.");
      }

      /// <summary>
      /// Drops the user's AFIS token, local and of the session.
      /// </summary>
      public void ClearAfisUserProfile()
      {
         if (_loggedIn)
            _currentUser.InternalUser.AfisToken = null;
         if (_offlineUser != null)
            SetAfisUserToken(null);
      }
      #endregion

      #region Hosted fingerprints
      /// <summary>
      /// True when the print of the request is a print hosted by the service that was linked to it.
      /// </summary>
      public bool IsHostedFingerPrint(Request aRequest)
      {
         return aRequest.FingerPrintHostKey.HasValue && aRequest.FingerPrintHostKey.Value > 0;
      }

      /// <summary>
      /// A hosted print can be linked to a request that needs prints, by an online user allowed
      /// to use hosted prints.
      /// </summary>
      public bool CanLinkHostedFingerPrint(Request aRequest)
      {
         return LoggedIn && OnlineSession && _currentUser.AllowFingerPrintHosting && RequireFingerprint(aRequest);
      }

      /// <summary>
      /// Links a hosted print to the request in place of a print of its own; aFingerRequest holds
      /// the hosted print's data and is kept as the request's print file.
      /// </summary>
      public void LinkHostedFingerprint(Request aRequest, Item aItem, FingerPrintHost aFingerPrintHost, FingerRequest aFingerRequest)
      {
         if (!string.IsNullOrEmpty(aRequest.AfisRef) && File.Exists(aRequest.AfisRef))
            File.Delete(aRequest.AfisRef);

         aFingerRequest._afisRequest.FingerVerified = true;
         new AfisRequestMethods().Save(ref aFingerRequest._afisRequest, RequestFingerprintFolder());

         aRequest.InternalRequest.AfisRef = ((AfisFileRequest)aFingerRequest._afisRequest).Filename;
         aRequest.InternalRequest.HasFingerPrints = true;
         aRequest.InternalRequest.FingerVerified = true;
         aRequest.InternalRequest.FingerPrintHostKey = aFingerPrintHost.FingerPrintHostKey;
         aRequest.InternalRequest.FingerPrintHostClientKey = aFingerPrintHost.FingerPrintHostClientKey;
         aRequest.InternalRequest.FingerPrintsViewable = aFingerPrintHost.PurchasedFingerprint;
      }
      #endregion

      #region Fingerprint folders
      /// <summary>
      /// Completion of the load of a folder's files (RequestData.GetRequestsAsync): the folder's
      /// fingerprint list is refilled from it. A null result keeps the list already loaded.
      /// </summary>
      public void OnGetFingerRequestsAsyncComplete(LorraVan.Business.AsyncCompletedEventArgs e)
      {
         AsyncUserState vState = (AsyncUserState)e.UserState;
         Folder vFolder = (Folder)vState.Data;

         if (e.Error == null && !e.Cancelled && e.Result != null)
         {
            lock (vFolder._fingerRequestList.SyncRoot)
            {
               vFolder._fingerRequestList.Clear();
               foreach (object vObject in (System.Collections.IEnumerable)e.Result)
               {
                  AfisFileRequest vAfisRequest = vObject as AfisFileRequest;
                  if (vAfisRequest != null)
                     vFolder._fingerRequestList.Add(new FingerRequest(vAfisRequest));
               }
            }
         }

         GetFingerRequestsAsyncCompletedDelegate vHandler = GetFingerRequestsAsyncCompleted;
         if (vHandler != null)
         {
            GetFingerRequestsAsyncEventArgs vArgs = new GetFingerRequestsAsyncEventArgs();
            vArgs.Cancelled = e.Cancelled;
            vArgs.Error = e.Error;
            vArgs.UserState = vState.Object;
            vArgs.Result = vFolder._fingerRequestList;
            vHandler(vArgs);
         }
      }
      #endregion
   }
}
