/*
 * Exercises SdLib.Instance directly, without forms: saving, submitting and transmitting requests,
 * search, item prerequisites and validation, fingerprint capture with AFIS tokens, and add-info
 * answers. Each test instance logs in as agent, synchronizes and works in a file-type requests
 * location. Results land in folder files or arrive through library events, so tests poll the files
 * with WaitUntil or block on a ManualResetEvent. Event handlers are detached in finally so they do
 * not pile up on the singleton. Dispose stops the transmit thread that some tests start, then
 * deletes the location, stops the message threads and logs out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// Requests, transmission, search, add-infos and fingerprint capture through
    /// SdLib.Instance against the stand-in service.
    /// </summary>
    [Collection("Service")]
    public class SdLibRequestTests : IDisposable
    {
        /// <summary>
        /// Used both as the person's id number and as the IDNO attribute value, so the request and
        /// its item agree.
        /// </summary>
        private const string IdNumber = "8001015009087";

        private readonly string _dataFolder;
        private readonly Location _location;

        public SdLibRequestTests(ServiceFixture aService)
        {
            _dataFolder = ServiceFixture.UseNewDataFolder("lv-requests-");
            SdLib.Instance.BufferOffline = true;
            aService.Connect();
            SdLib.Instance.Login("agent", "1111", "agent123", false, "5.0.0.0", "LORRAVAN");
            ServiceFixture.Synchronize();

            _location = ServiceFixture.AddRequestsLocation(_dataFolder, "Requests", LocationType.File);
        }

        public void Dispose()
        {
            // Stopped first because some tests start it, and it would otherwise still be running
            // when the location below is deleted.
            SdLib.Instance.StopTransmitThread();
            SdLib.Instance.DeleteLocation(_location);
            SdLib.Instance.StopMessageThread();
            SdLib.Instance.StopTempMessageThread();
            SdLib.Instance.Logout();
        }

        /// <summary>
        /// Polls every 100 ms for up to 60 seconds; once the deadline passes while the condition
        /// still fails, Assert.True fails with the message. The deadline uses DateTime.Now, so a
        /// clock change during the wait moves it.
        /// </summary>
        private static void WaitUntil(Func<bool> aCondition, string aMessage)
        {
            DateTime vUntil = DateTime.Now.AddSeconds(60);
            while (!aCondition())
            {
                Assert.True(DateTime.Now < vUntil, aMessage);
                Thread.Sleep(100);
            }
        }

        private Folder FolderOf(FolderType aType)
        {
            // First throws InvalidOperationException when the root has no folder of that type.
            return _location.RootFolder.Folders.First(f => f.Type == aType);
        }

        private static string PathOf(Folder aFolder)
        {
            // A folder's files live in a directory named after the folder under the location's
            // reference, so a reference "data" and folder "Drafts" give "data/Drafts".
            return Path.Combine(aFolder.Location.Reference, aFolder.Name);
        }

        /// <summary>
        /// A request for a person with an identity-verification item filled in.
        /// </summary>
        private Request NewCompleteRequest(string aSurname)
        {
            // Gives the request a surname, first names, an id number and an identity-verification
            // item whose IDNO matches, which is what the submit tests need for ValidateSubmit to
            // pass.
            Request vRequest = SdLib.Instance.CreateRequest(_location);
            vRequest.Surname = aSurname;
            vRequest.FirstNames = "Thabo";
            vRequest.IdNumber = IdNumber;

            Item vItem = Item.Create(SdLib.Instance.GetItemTypes().Find(t => t.Code == "IDV"));
            InputGroup vGroup = vItem.InputGroupList[0];
            ItemInputLine vLine = vItem.AddGroup(vGroup).AddLine();
            vLine.AddAttribute(vGroup.InputAttributeList.Find(a => a.Code == "IDNO")).Value = IdNumber;
            vRequest.AddItem(vItem);
            return vRequest;
        }

        private static Request FindRequestFile(Folder aFolder, string aIdentifier)
        {
            string vPath = PathOf(aFolder);
            if (!Directory.Exists(vPath))
                return null;
            // Opens each .kso until one has the identifier. It returns null while the directory is
            // missing or nothing matches, so WaitUntil can poll it; every call reads all the
            // files.
            foreach (string vFile in Directory.GetFiles(vPath, "*.kso"))
            {
                Request vRequest = SdLib.Instance.OpenFileRequest(vFile);
                if (vRequest.Identifier == aIdentifier)
                    return vRequest;
            }
            return null;
        }

        [Fact]
        public void RequestIsSavedListedTransmittedAndFound()
        {
            // Eight hex characters from a new Guid make the surname differ on every run, so the
            // search below matches this run's request rather than ones left by earlier runs.
            string vSurname = "Mokoena" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Request vRequest = NewCompleteRequest(vSurname);
            List<string> vErrors = new List<string>();
            // ValidateSubmit adds its reasons to vErrors when it fails, and they are joined into
            // the assertion message; after success the request must be Ready.
            Assert.True(SdLib.Instance.ValidateSubmit(vRequest, vErrors), string.Join("; ", vErrors));
            Assert.Equal(TransmitStatus.Ready, vRequest.TransmitStatus);

            SdLib.Instance.SaveRequest(vRequest, null);
            Folder vDrafts = FolderOf(FolderType.Draft);
            // The listing is polled because the saved request can appear there only after some
            // delay.
            WaitUntil(() => SdLib.Instance.GetRequests(vDrafts).ToArray().Any(r => r.Identifier == vRequest.Identifier), "request not listed in Drafts");

            // The transmit thread has to run for the submitted request to leave the Outbox for
            // Sent Items.
            SdLib.Instance.StartTransmitThread();
            SdLib.Instance.SubmitRequest(vRequest, true);

            Request vSent = null;
            // The assignment inside the lambda keeps the last file read, so its key can be checked
            // after the wait; the request must be both in Sent Items and Transmitted.
            WaitUntil(() => (vSent = FindRequestFile(_location.RootFolder.Folders.SentItems, vRequest.Identifier)) != null && vSent.TransmitStatus == TransmitStatus.Transmitted,
                "request not transmitted into Sent Items");
            // A positive RequestKey shows the transmitted request was given a key.
            Assert.True(vSent.RequestKey > 0);

            FindRequestsAsyncEventArgs vResult = null;
            using (ManualResetEvent vDone = new ManualResetEvent(false))
            {
                // The handler is attached before the search starts so a quick completion is not
                // missed; after WaitOne succeeds, vResult has been set.
                SdLib.FindRequestsAsyncCompletedDelegate vHandler = e => { vResult = e; vDone.Set(); };
                SdLib.Instance.FindRequestsAsyncCompleted += vHandler;
                try
                {
                    RequestFilter vFilter = new RequestFilter();
                    vFilter.Surname = vSurname;
                    vFilter.TopCount = 10;
                    vFilter.RequestStatus = SearchRequestStatus.Both;
                    SdLib.Instance.FindRequestsAsync(vFilter, null);
                    Assert.True(vDone.WaitOne(TimeSpan.FromSeconds(30)), "FindRequestsAsyncCompleted not raised");
                }
                finally
                {
                    SdLib.Instance.FindRequestsAsyncCompleted -= vHandler;
                }
            }
            Assert.Null(vResult.Error);
            Assert.Contains(vResult.Result, r => r.RequestKey == vSent.RequestKey);
        }

        [Fact]
        public void DeletedItemTakesItsPrerequisitesOutOfTheSavedRequest()
        {
            Request vRequest = NewCompleteRequest("Prerequisite");
            // Adding a CRIM item gives the request prerequisite groups; deleting it must remove
            // them again, and the saved file is checked for that.
            Item vItem = Item.Create(SdLib.Instance.GetItemTypes().Find(t => t.Code == "CRIM"));
            vRequest.AddItem(vItem);
            Assert.NotEmpty(vRequest.PrerequisiteGroups);
            vRequest.DeleteItem(vItem);
            SdLib.Instance.SaveRequest(vRequest, null);

            Request vSaved = null;
            WaitUntil(() => (vSaved = FindRequestFile(FolderOf(FolderType.Draft), vRequest.Identifier)) != null, "request not saved in Drafts");
            Assert.Empty(vSaved.PrerequisiteGroups);
        }

        [Fact]
        public void FingerprintIsCapturedIntoFingerprintFolder()
        {
            Folder vFolder = _location.RootFolder.Folders.Fingerprints;
            using (ManualResetEvent vAdded = new ManualResetEvent(false))
            {
                // Only a fingerprint added to this location's Fingerprints folder sets the event;
                // additions to other folders are ignored.
                FingerprintAddDelegate vHandler = e => { if (e.Folder == vFolder) vAdded.Set(); };
                SdLib.Instance.FingerprintAdded += vHandler;
                try
                {
                    FingerRequest vFingerRequest = SdLib.Instance.CreateFingerRequest(_location);
                    vFingerRequest.Surname = "Mokoena";
                    vFingerRequest.FirstNames = "Thabo";
                    vFingerRequest.Identifier = IdNumber;

                    Assert.True(SdLib.Instance.AcquireFingerPrint(vFingerRequest, false, vFolder, null));
                    Assert.True(vAdded.WaitOne(TimeSpan.FromSeconds(30)), "FingerprintAdded not raised");
                }
                finally
                {
                    SdLib.Instance.FingerprintAdded -= vHandler;
                }
            }

            // Exactly one .ksf file must be in the folder after the capture.
            string vFile = Directory.GetFiles(PathOf(vFolder), "*.ksf").Single();
            byte[] vImage = SdLib.Instance.GetFingerPrint(SdLib.Instance.OpenFileFingerRequest(vFile));
            // These are the first four bytes of the PNG file signature, so the stored image must
            // be a PNG.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, vImage.Take(4).ToArray());
        }

        /// <summary>
        /// What Controller.InitAfisUserProfile does before every capture.
        /// </summary>
        private static void InitAfisUserProfile()
        {
            // If the current user carries an AFIS token, any stored user token is cleared;
            // otherwise a stored token must exist, or the capture cannot go ahead and an exception
            // is thrown.
            if (SdLib.Instance.CurrentUser.AfisToken != null)
            {
                if (SdLib.Instance.GetAfisUserToken() != null)
                    SdLib.Instance.SetAfisUserToken(null);
            }
            else if (SdLib.Instance.GetAfisUserToken() == null)
                throw new Exception("User does not have a AFIS profile.");
        }

        private bool CaptureVerified(Folder aFolder)
        {
            // Runs the steps the program takes before a capture, profile set-up then validation,
            // and reports whether the captured finger was verified.
            InitAfisUserProfile();
            SdLib.Instance.ValidateUserProfile(null);
            FingerRequest vFingerRequest = SdLib.Instance.CreateFingerRequest(_location);
            Assert.True(SdLib.Instance.AcquireFingerPrint(vFingerRequest, false, aFolder, null));
            return vFingerRequest.FingerVerified;
        }

        [Fact]
        public void DownloadedAfisTokenKeepsCapturesVerified()
        {
            Folder vFolder = _location.RootFolder.Folders.Fingerprints;
            SdLib.Instance.Logout();
            // The admin user starts without an AFIS token; the download below provides one.
            SdLib.Instance.Login("admin", "1111", "admin123", false, "5.0.0.0", "LORRAVAN");
            Assert.False(SdLib.Instance.HasAfisToken());
            SdLib.Instance.DownLoadAfisUserToken();
            Assert.True(SdLib.Instance.HasAfisToken());

            // Two captures in a row show that the first capture leaves the token in place.
            Assert.True(CaptureVerified(vFolder));
            Assert.True(CaptureVerified(vFolder));

            // The token stays for the next login, online and offline.
            SdLib.Instance.Logout();
            SdLib.Instance.Login("admin", "1111", "admin123", false, "5.0.0.0", "LORRAVAN");
            Assert.True(CaptureVerified(vFolder));
            SdLib.Instance.Logout();
            // Offline is set after logout so the next login runs offline, and it is restored in
            // finally so later tests log in online.
            SdLib.Instance.Mode = OnlineMode.Offline;
            try
            {
                SdLib.Instance.Login("admin", "1111", "admin123", false, "5.0.0.0", "LORRAVAN");
                Assert.True(CaptureVerified(vFolder));
            }
            finally
            {
                SdLib.Instance.Mode = OnlineMode.Online;
            }

            // Clearing the profile removes the downloaded token, so other tests do not start with
            // one.
            SdLib.Instance.ClearAfisUserProfile();
            Assert.False(SdLib.Instance.HasAfisToken());
        }

        [Fact]
        public void IncompleteRequestIsNotSubmitted()
        {
            Request vRequest = SdLib.Instance.CreateRequest(_location);
            vRequest.Surname = "Incomplete";
            // The request has no items, so ValidateSubmit fails, SubmitRequest below throws, and
            // the saved file stays in Drafts as Incomplete.
            Assert.False(SdLib.Instance.ValidateSubmit(vRequest, new List<string>()));
            SdLib.Instance.SaveRequest(vRequest, null);

            Assert.ThrowsAny<Exception>(() => SdLib.Instance.SubmitRequest(vRequest, false));
            Assert.NotNull(FindRequestFile(FolderOf(FolderType.Draft), vRequest.Identifier));
            Assert.Equal(TransmitStatus.Incomplete, vRequest.TransmitStatus);
        }

        [Fact]
        public void UndoSubmitTakesRequestBackToDrafts()
        {
            Request vRequest = NewCompleteRequest("Undo");
            Assert.True(SdLib.Instance.ValidateSubmit(vRequest, new List<string>()));
            SdLib.Instance.SaveRequest(vRequest, null);

            // The transmit thread is not started in this test, so the submitted request can be
            // found in the Outbox as Submitted.
            SdLib.Instance.SubmitRequest(vRequest, false);
            Assert.Equal(TransmitStatus.Submitted, FindRequestFile(FolderOf(FolderType.Outbox), vRequest.Identifier).TransmitStatus);

            // UndoSubmit moves the file from the Outbox back to Drafts as Ready; a second undo of
            // the same request throws.
            SdLib.Instance.UndoSubmit(vRequest);
            Assert.Null(FindRequestFile(FolderOf(FolderType.Outbox), vRequest.Identifier));
            Assert.Equal(TransmitStatus.Ready, FindRequestFile(FolderOf(FolderType.Draft), vRequest.Identifier).TransmitStatus);
            Assert.ThrowsAny<Exception>(() => SdLib.Instance.UndoSubmit(vRequest));
        }

        [Fact]
        public void ItemInputLineAndItemStatusFailOnPatternAndRequiredValue()
        {
            Item vItem = Item.Create(SdLib.Instance.GetItemTypes().Find(t => t.Code == "IDV"));
            InputGroup vGroup = vItem.InputGroupList[0];
            ItemInputLine vLine = vItem.AddGroup(vGroup).AddLine();
            // An empty line fails because it has no id number yet.
            Assert.False(SdLib.Instance.ValidateItemInputLine(vGroup, vLine));

            ItemAttribute vIdNumber = vLine.AddAttribute(vGroup.InputAttributeList.Find(a => a.Code == "IDNO"));
            // Letters in the value break the id number's pattern, so the line fails and the item
            // is Incomplete; with the valid number it becomes Complete.
            vIdNumber.Value = "80010150090AB";
            Assert.False(SdLib.Instance.ValidateItemInputLine(vGroup, vLine));
            Assert.Equal("Incomplete", vItem.ItemStatus);

            vIdNumber.Value = IdNumber;
            Assert.True(SdLib.Instance.ValidateItemInputLine(vGroup, vLine));
            Assert.Equal("Complete", vItem.ItemStatus);
        }

        [Fact]
        public void AddInfoAnswerIsSubmittedAndTransmitted()
        {
            SdLib.GetAddInfosAsyncEventArgs vResult = null;
            using (ManualResetEvent vDone = new ManualResetEvent(false))
            {
                SdLib.GetAddInfosAsyncCompletedDelegate vHandler = e => { vResult = e; vDone.Set(); };
                SdLib.Instance.GetAddInfosAsyncCompleted += vHandler;
                try
                {
                    SdLib.Instance.GetAddInfosAsync(null);
                    Assert.True(vDone.WaitOne(TimeSpan.FromSeconds(30)), "GetAddInfosAsyncCompleted not raised");
                }
                finally
                {
                    SdLib.Instance.GetAddInfosAsyncCompleted -= vHandler;
                }
            }
            Assert.Null(vResult.Error);
            // First throws if the add-infos returned hold no new request.
            AddInfo vAddInfo = vResult.Result.First(a => a.Status == AddInfoStatus.New && a.IsRequest);
            int vKey = vAddInfo.AddInfoKey;
            // Submitting before the add-info has been answered must throw.
            Assert.ThrowsAny<Exception>(() => SdLib.Instance.SubmitAddInfo(vAddInfo, false));

            // As the properties form does: answered, marked complete, saved.
            SdLib.Instance.OpenAddInfo(vAddInfo);
            vAddInfo.Feedback = "Certificate sent by courier.";
            vAddInfo.Status = AddInfoStatus.Submitted;
            SdLib.Instance.SaveAddInfo(vAddInfo);
            SdLib.Instance.CloseAddInfo(vAddInfo);
            // After saving and closing, the status the form set to Submitted reads Ready, the
            // state from which it can be submitted.
            Assert.Equal(AddInfoStatus.Ready, vAddInfo.Status);

            using (ManualResetEvent vDone = new ManualResetEvent(false))
            {
                // Filtered on the key, so a completion for any other add-info does not set the
                // event.
                AddInfoCompleteDelegate vHandler = a => { if (a.AddInfoKey == vKey) vDone.Set(); };
                SdLib.Instance.AddInfoCompleted += vHandler;
                try
                {
                    SdLib.Instance.StartTransmitThread();
                    SdLib.Instance.SubmitAddInfo(vAddInfo, true);
                    Assert.True(vDone.WaitOne(TimeSpan.FromSeconds(60)), "AddInfoCompleted not raised");
                }
                finally
                {
                    SdLib.Instance.AddInfoCompleted -= vHandler;
                }
            }
            // Read again through GetAddInfos rather than from the local object, to see the status
            // the library now holds.
            Assert.Equal(AddInfoStatus.Transmitted, SdLib.Instance.GetAddInfos().First(a => a.AddInfoKey == vKey).Status);
        }
    }
}
