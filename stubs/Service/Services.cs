// Stand-in for the remote service: the three SOAP services (document/literal, XmlSerializer) at the paths the client
// uses: epcvRequest.asmx (session, parameters, master data, requests, search, reports), epcvService.asmx (add-infos,
// notifications, hosted fingerprints, AFIS token, environment) and filetransfer.asmx (chunked uploads).
// Parameter names are part of the XML: they match the client proxies in 003 Business/Service.
using System.ServiceModel;
using LorraVan.Business;
using LorraVan.Business.MasterData;

namespace LorraVan.StandInService
{
    [ServiceContract(Namespace = Program.Ns, Name = "epcvRequest")]
    public class EpcvRequestService
    {
        private readonly Store _store;
        private readonly IHttpContextAccessor _http;

        public EpcvRequestService(Store aStore, IHttpContextAccessor aHttp)
        {
            _store = aStore;
            _http = aHttp;
        }

        [OperationContract(Action = Program.Ns + "/Ping")]
        public bool Ping() { return true; }

        [OperationContract(Action = Program.Ns + "/Login")]
        public ePcvUser Login(UserLogon aUserLogon, string aApplication) { return _store.Login(aUserLogon, aApplication); }

        [OperationContract(Action = Program.Ns + "/Authenticate")]
        public void Authenticate(UserLogon aUserLogon) { _store.Authenticate(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/ForgotPassword")]
        public void ForgotPassword(string aUserName, bool aTestMode, string aVersion) { _store.ForgotPassword(aUserName); }

        [OperationContract(Action = Program.Ns + "/ChangePassword")]
        public void ChangePassword(string aUserName, string aOldPassword, string aNewPassword) { _store.ChangePassword(aUserName, aOldPassword, aNewPassword); }

        [OperationContract(Action = Program.Ns + "/ResetPassword")]
        public void ResetPassword(UserLogon aUserLogon, string aAgentUserName, string aNewPassword) { _store.ResetPassword(aUserLogon, aAgentUserName, aNewPassword); }

        [OperationContract(Action = Program.Ns + "/GetParameter")]
        public ExtParameter GetParameter(UserLogon aUserLogon)
        {
            HttpRequest r = _http.HttpContext.Request;
            return _store.GetParameter(aUserLogon, r.Scheme + "://" + r.Host.Value);
        }

        [OperationContract(Action = Program.Ns + "/GetItemTypes")]
        public List<ItemType> GetItemTypes(UserLogon aUserLogon) { return _store.GetItemTypes(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/GetItemTypeGroups")]
        public List<ItemTypeGroup> GetItemTypeGroups(UserLogon aUserLogon) { return _store.GetItemTypeGroups(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/SaveItemTypeGroups")]
        public void SaveItemTypeGroups(UserLogon aUserLogon, List<ItemTypeGroup> aGroups) { _store.SaveItemTypeGroups(aUserLogon, aGroups); }

        [OperationContract(Action = Program.Ns + "/GetTables")]
        public List<Table> GetTables(UserLogon aUserLogon) { return _store.GetTables(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/GetPrerequisites")]
        public List<PrerequisiteGroupEx> GetPrerequisites(UserLogon aUserLogon) { return _store.GetPrerequisites(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/GetCountries")]
        public List<Country> GetCountries(UserLogon aUserLogon) { return _store.GetCountries(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/GetBranches")]
        public List<Client> GetBranches(UserLogon aUserLogon) { return _store.GetBranches(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/GetAgents")]
        public List<Agent> GetAgents(UserLogon aUserLogon) { return _store.GetAgents(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/UpdateAgent")]
        public void UpdateAgent(UserLogon aUserLogon, Agent aAgent) { _store.UpdateAgent(aUserLogon, aAgent); }

        [OperationContract(Action = Program.Ns + "/SubmitRequest")]
        public Request SubmitRequest(UserLogon aUserLogon, Request aRequest) { return _store.SubmitRequest(aUserLogon, aRequest); }

        [OperationContract(Action = Program.Ns + "/FindRequests")]
        public List<ExtReportRequest> FindRequests(UserLogon aUserLogon, RequestFilter aFilter) { return _store.FindRequests(aUserLogon, aFilter); }

        [OperationContract(Action = Program.Ns + "/GetPendingRequests")]
        public List<ExtReportRequest> GetPendingRequests(UserLogon aUserLogon) { return _store.GetPendingRequests(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/GetRequestsCapturedToday")]
        public List<ExtReportRequest> GetRequestsCapturedToday(UserLogon aUserLogon) { return _store.GetRequestsCaptured(aUserLogon, DateTime.Today); }

        [OperationContract(Action = Program.Ns + "/GetRequestsCapturedYesterday")]
        public List<ExtReportRequest> GetRequestsCapturedYesterday(UserLogon aUserLogon) { return _store.GetRequestsCaptured(aUserLogon, DateTime.Today.AddDays(-1)); }

        [OperationContract(Action = Program.Ns + "/GetRequest")]
        public string GetRequest(UserLogon aUserLogon, int aClientKey, int aRequestKey) { return _store.GetRequest(aUserLogon, aClientKey, aRequestKey); }

        [OperationContract(Action = Program.Ns + "/GetRequestProperties")]
        public string GetRequestProperties(UserLogon aUserLogon, int aClientKey, int aRequestKey) { return _store.GetRequestProperties(aUserLogon, aClientKey, aRequestKey); }

        [OperationContract(Action = Program.Ns + "/RequestPdfReport")]
        public void RequestPdfReport(UserLogon aUserLogon, int aClientKey, int aRequestKey) { _store.RequestPdfReport(aUserLogon, aClientKey, aRequestKey); }

        [OperationContract(Action = Program.Ns + "/CloneRequest")]
        public int CloneRequest(UserLogon aUserLogon, int aClientKey, int aRequestKey) { return _store.CloneRequest(aUserLogon, aClientKey, aRequestKey); }
    }

    [ServiceContract(Namespace = Program.Ns, Name = "epcvService")]
    public class EpcvService
    {
        private readonly Store _store;

        public EpcvService(Store aStore)
        {
            _store = aStore;
        }

        [OperationContract(Action = Program.Ns + "/GetAddInfos")]
        public List<AddInfoReport> GetAddInfos(UserLogon aUserLogon) { return _store.GetAddInfos(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/SubmitAddInfo")]
        public void SubmitAddInfo(UserLogon aUserLogon, AddInfoReport aAddInfo) { _store.SubmitAddInfo(aUserLogon, aAddInfo); }

        [OperationContract(Action = Program.Ns + "/GetNotifications")]
        public List<Notification> GetNotifications(UserLogon aUserLogon) { return _store.GetNotifications(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/SetNotificationStatus")]
        public void SetNotificationStatus(UserLogon aUserLogon, int aNotificationKey, LorraVan.SDLib.NotificationStatus aStatus) { _store.SetNotificationStatus(aUserLogon, aNotificationKey, aStatus); }

        [OperationContract(Action = Program.Ns + "/GetHostedFingers")]
        public List<FingerPrintHost> GetHostedFingers(UserLogon aUserLogon, FingerPrintFilter aFilter) { return _store.GetHostedFingers(aUserLogon, aFilter); }

        [OperationContract(Action = Program.Ns + "/GetAfisUserToken")]
        public byte[] GetAfisUserToken(UserLogon aUserLogon) { return _store.GetAfisUserToken(aUserLogon); }

        [OperationContract(Action = Program.Ns + "/GetEnvironment")]
        public SmartEnvironment GetEnvironment(UserLogon aUserLogon) { return _store.GetEnvironment(aUserLogon); }
    }

    [ServiceContract(Namespace = Program.Ns, Name = "FileTransfer")]
    public class FileTransferService
    {
        private readonly Store _store;

        public FileTransferService(Store aStore)
        {
            _store = aStore;
        }

        [OperationContract(Action = Program.Ns + "/BeginUpload")]
        public string BeginUpload(UserLogon aUserLogon, string aKind, int aClientKey, int aKey, string aFileName, long aFileSize) { return _store.BeginUpload(aUserLogon, aKind, aClientKey, aKey, aFileName, aFileSize); }

        [OperationContract(Action = Program.Ns + "/UploadChunk")]
        public long UploadChunk(UserLogon aUserLogon, string aTransferId, byte[] aBuffer, long aOffset) { return _store.UploadChunk(aUserLogon, aTransferId, aBuffer, aOffset); }

        [OperationContract(Action = Program.Ns + "/EndUpload")]
        public void EndUpload(UserLogon aUserLogon, string aTransferId) { _store.EndUpload(aUserLogon, aTransferId); }
    }
}
