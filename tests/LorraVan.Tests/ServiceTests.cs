/*
 * Calls the business layer's service classes directly, without SdLib, against the service started
 * by the shared ServiceFixture. The constructor points ServiceSettings at the fixture's URL for
 * each test. The tests cover login, the asynchronous parameter call, a request's whole path from
 * file through submit, upload, search and report, and refusals that carry service error codes.
 * They use the agent and admin accounts the service knows, and some leave changes there: a mobile
 * number, a submitted request, a reset password.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LorraVan.Business;
using LorraVan.Business.Service;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// The business layer's service calls against the stand-in service: log in, parameters, submit and upload a
    /// request, search and report, and the service's refusals.
    /// </summary>
    [Collection("Service")]
    public class ServiceTests
    {
        private readonly ServiceFixture _service;

        public ServiceTests(ServiceFixture aService)
        {
            _service = aService;
            // Set per test instance, so every test talks to this fixture's port even if another
            // fixture's URL was set before.
            ServiceSettings.SetWebUrl(aService.Url);
        }

        /// <summary>
        /// A new logon object per call, so a test can change one copy, such as its password,
        /// without affecting the others.
        /// </summary>
        private static UserLogon Agent()
        {
            return new UserLogon() { UserName = "agent", Password = "agent123", Pin = "1111", Version = "5.0.0.0" };
        }

        [Fact]
        public void LoginWithRightPasswordGivesProfileAndWrongPasswordIsRefused()
        {
            UserMethods vMethods = new UserMethods();

            LorraVan.Business.ePcvUser vUser = vMethods.Login(Agent(), "LORRAVAN");
            Assert.Equal("agent", vUser.Username);
            Assert.Equal(11, vUser.ClientKey);

            UserLogon vWrong = Agent();
            vWrong.Password = "agent124";
            Assert.Throws<ESdLibAuthenticateException>(() => vMethods.Login(vWrong, "LORRAVAN"));
        }

        [Fact]
        public void ParametersArriveThroughTheAsyncDelegate()
        {
            LorraVan.Business.AsyncCompletedEventArgs vResult = null;
            ManualResetEvent vDone = new ManualResetEvent(false);
            AsyncUserState vState = new AsyncUserState();
            // The result arrives through the delegate held in AsyncUserState, not through an
            // event. The wait handle lets the test block until the delegate runs.
            vState.Delegate = delegate(LorraVan.Business.AsyncCompletedEventArgs e) { vResult = e; vDone.Set(); };

            new UserMethods().GetParameterAsync(Agent(), vState);

            Assert.True(vDone.WaitOne(30000));
            Assert.Null(vResult.Error);
            ExtParameter vParameter = (ExtParameter)vResult.Result;
            Assert.Contains(vParameter.ParameterTextList, t => t.Code == "INDEMDEC");
            Assert.Contains("pdf", vParameter.FileExtensionList);
            Assert.True(vParameter.MaxFileSize > 0);
        }

        [Fact]
        public void SubmittedRequestIsUploadedFoundReportedAndNotUploadedTwice()
        {
            UserLogon vLogon = Agent();
            RequestMethods vMethods = new RequestMethods();
            string vFolder = Path.Combine(Path.GetTempPath(), "lv-service-req-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(vFolder);
            // A random surname suffix makes the search below find only this run's request, even
            // when the service still holds requests from earlier tests.
            string vSurname = "Upload" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string vDocument = Path.Combine(vFolder, "contract.pdf");
            // 200,000 bytes so that the upload reports progress in more than one step, which the
            // Count > 1 check expects.
            File.WriteAllBytes(vDocument, new byte[200000]);

            LorraVan.Business.Request vNew = new LorraVan.Business.Request() { FirstNames = "Jan", Surname = vSurname, IdNumber = "8001015009087" };
            vNew.Items.Add(new LorraVan.Business.Item() { ItemTypeCode = "IDV", ItemTypeName = "Identity verification" });
            string vFile = Path.Combine(vFolder, Guid.NewGuid().ToString() + ".kso");
            // Saved and read back, so the request is a FileRequest loaded from a .kso file, which
            // is what AddDocument and TransmitRequest take.
            vMethods.SaveRequestToFile(vNew, vFile);
            FileRequest vRequest = vMethods.GetRequestFromFile(vFile);
            vMethods.AddDocument(vRequest, "contract.pdf", vDocument);

            // As the transmit thread does: submit, keep the key, upload.
            vRequest.RequestKey = vMethods.SubmitRequest(vLogon, vRequest).RequestKey;
            Assert.True(vRequest.RequestKey > 0);
            List<int> vPercents = new List<int>();
            Exception vCompletedError = new Exception("not completed");
            // The progress callback records percentages and the completion callback stores the
            // error. vCompletedError starts non-null, so a missing completion call fails the null
            // check.
            vMethods.TransmitRequest(vLogon, vRequest, (p, e) => vPercents.Add(p), e => vCompletedError = e.Error);
            Assert.True(vPercents.Count > 1);
            Assert.Equal(100, vPercents[vPercents.Count - 1]);
            Assert.Null(vCompletedError);

            List<ExtReportRequest> vFound = vMethods.FindRequests(vLogon, new LorraVan.Business.RequestFilter() { Surname = vSurname, RequestStatus = SearchRequestStatus.Both });
            Assert.Single(vFound);
            Assert.Equal(vRequest.RequestKey, vFound[0].RequestKey);

            // The request's XML must carry the surname and the attached document's name.
            string vXml = vMethods.GetRequest(vLogon, vFound[0].ClientKey, vRequest.RequestKey);
            Assert.Contains("<Surname>" + vSurname + "</Surname>", vXml);
            Assert.Contains("Name=\"contract.pdf\"", vXml);

            // Uploading the same request a second time must be refused with code -510.
            FileUploadException vRefused = Assert.Throws<FileUploadException>(() => vMethods.TransmitRequest(vLogon, vRequest, null, null));
            Assert.Equal(-510, vRefused.Code);
        }

        [Fact]
        public void AnswerToCancelledAddInfoIsRefusedWithItsCode()
        {
            UserLogon vLogon = Agent();
            AddInfoMethods vMethods = new AddInfoMethods();
            // Relies on the service's data holding a cancelled AddInfo, whose answer must be
            // refused with code -310.
            AddInfoReport vCancelled = vMethods.GetAddInfos(vLogon).Find(a => a.Status == AddInfoStatus.Cancelled);
            Assert.NotNull(vCancelled);
            vCancelled.Feedback = "The employer's number is 021 000 0000.";

            FileUploadException vRefused = Assert.Throws<FileUploadException>(() => vMethods.TransmitAddInfo(vLogon, vCancelled, null, null));
            Assert.Equal(-310, vRefused.Code);
        }

        [Fact]
        public void AnAgentSavesHisOwnDetailsButNoOtherAgent()
        {
            // As MaintainAgentForm sends it: key, branch and the edited fields.
            MasterDataMethods vMethods = new MasterDataMethods();
            // Ticks modulo 10,000,000 changes between runs, so the check below cannot pass on a
            // number left over from an earlier run.
            string vMobile = "+27 82 " + DateTime.Now.Ticks % 10000000;
            vMethods.UpdateAgent(Agent(), new LorraVan.Business.Agent() { Key = 2, ClientKey = 11, IsActive = true, MobileNumber = vMobile });
            Assert.Equal(vMobile, vMethods.GetAgents(Agent()).Find(a => a.Key == 2).MobileNumber);

            // Assert.Throws demands exactly Exception and not a subtype. The update of agent key 1
            // must fail this way where key 2 succeeded.
            Assert.Throws<Exception>(() => vMethods.UpdateAgent(Agent(), new LorraVan.Business.Agent() { Key = 1, ClientKey = 11, MobileNumber = vMobile }));
        }

        [Fact]
        public void OnlyAnAdministratorMayResetAPassword()
        {
            UserMethods vMethods = new UserMethods();
            // The agent's own logon may not reset a password, and this also requires exactly
            // Exception.
            Assert.Throws<Exception>(() => vMethods.ResetPassword(Agent(), "agent", "other"));

            UserLogon vAdmin = new UserLogon() { UserName = "admin", Password = "admin123", Version = "5.0.0.0" };
            // The admin logon carries no PIN. Resetting to agent123 and then authenticating leaves
            // the agent account usable for the other tests.
            vMethods.ResetPassword(vAdmin, "agent", "agent123");
            vMethods.Authenticate(Agent());
        }
    }
}
