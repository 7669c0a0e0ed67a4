using System.Collections.Generic;
using System.IO;
using LorraVan.Business.Service;

namespace LorraVan.Business
{
    /// <summary>
    /// Server half of RequestMethods: submit and upload, online search, reports.
    /// </summary>
    public partial class RequestMethods
    {
        #region Submit and upload

        /// <summary>
        /// Sends the request data; the result is the request as the service holds it, with its RequestKey.
        /// </summary>
        public Request SubmitRequest(UserLogon aUserLogon, Request aRequest)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.SubmitRequest(aUserLogon, aRequest));
        }

        /// <summary>
        /// Uploads the documents and prerequisite documents of a submitted request (and its fingerprint file when
        /// HasFingerPrints and AfisRef names an existing .ksf file). Throws FileUploadException when the service
        /// refuses a file (-510 already uploaded).
        /// </summary>
        public void TransmitRequest(UserLogon aUserLogon, Request aRequest, TransferFileWrapper.ProgressChangedDelegate aProgress, TransferFileWrapper.WorkerCompletedDelegate aCompleted)
        {
            List<TransferFileWrapper.TransferFile> vFiles = GetTransferFiles(aRequest);
            if (aRequest.HasFingerPrints && !string.IsNullOrEmpty(aRequest.AfisRef) && File.Exists(aRequest.AfisRef))
                vFiles.Add(new TransferFileWrapper.TransferFile() { Kind = "RequestDocument", Name = Path.GetFileName(aRequest.AfisRef), Data = File.ReadAllBytes(aRequest.AfisRef) });
            new TransferFileWrapper(aUserLogon, aProgress, aCompleted).Upload(aRequest.ClientKey, aRequest.RequestKey, vFiles);
        }

        /// <summary>
        /// Uploads the documents of the attachment request in file aFileName to the service request aRequestKey.
        /// aDocumentKey is not used by the service (-1).
        /// </summary>
        public void TransmitDocuments(UserLogon aUserLogon, int aClientKey, int aRequestKey, int aDocumentKey, string aFileName, TransferFileWrapper.ProgressChangedDelegate aProgress, TransferFileWrapper.WorkerCompletedDelegate aCompleted)
        {
            Request vRequest = GetRequestFromFile(aFileName);
            new TransferFileWrapper(aUserLogon, aProgress, aCompleted).Upload(aClientKey, aRequestKey, GetTransferFiles(vRequest));
        }

        private List<TransferFileWrapper.TransferFile> GetTransferFiles(Request aRequest)
        {
            List<TransferFileWrapper.TransferFile> vFiles = new List<TransferFileWrapper.TransferFile>();
            foreach (string vName in GetDocuments(aRequest))
                vFiles.Add(new TransferFileWrapper.TransferFile() { Kind = "RequestDocument", Name = vName, Data = GetDocumentData(aRequest, vName) });
            foreach (string vName in GetPrerequisiteDocuments(aRequest))
                vFiles.Add(new TransferFileWrapper.TransferFile() { Kind = "PrerequisiteDocument", Name = vName, Data = GetPrerequisiteDocumentData(aRequest, vName) });
            return vFiles;
        }

        #endregion

        #region Online lists

        public List<ExtReportRequest> FindRequests(UserLogon aUserLogon, RequestFilter aFilter)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.FindRequests(aUserLogon, aFilter));
        }

        /// <summary>
        /// Completes through aState.Delegate with Result = List&lt;ExtReportRequest&gt;.
        /// </summary>
        public void FindRequestsAsync(UserLogon aUserLogon, RequestFilter aFilter, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => FindRequests(aUserLogon, aFilter));
        }

        public void GetPendingRequestsAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceAsync.Run(aState, () => ServiceFaults.Call(() => vService.GetPendingRequests(aUserLogon)));
        }

        public void GetRequestsCapturedTodayAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceAsync.Run(aState, () => ServiceFaults.Call(() => vService.GetRequestsCapturedToday(aUserLogon)));
        }

        public void GetRequestsCapturedYesterdayAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceAsync.Run(aState, () => ServiceFaults.Call(() => vService.GetRequestsCapturedYesterday(aUserLogon)));
        }

        #endregion

        #region Reports

        /// <summary>
        /// The report XML of a request held by the service.
        /// </summary>
        public string GetRequest(UserLogon aUserLogon, int aClientKey, int aRequestKey)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetRequest(aUserLogon, aClientKey, aRequestKey));
        }

        /// <summary>
        /// Completes with Result = report XML and UserData = URL of the stylesheet that renders it. aHost is the
        /// options' host; the stylesheet comes from the service the URL setting points at.
        /// </summary>
        public void GetRequestAsync(UserLogon aUserLogon, int aClientKey, int aRequestKey, string aHost, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetRequest(aUserLogon, aClientKey, aRequestKey), ServiceSettings.ReportXslUrl);
        }

        public string GetRequestProperties(UserLogon aUserLogon, int aClientKey, int aRequestKey)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.GetRequestProperties(aUserLogon, aClientKey, aRequestKey));
        }

        /// <summary>
        /// Completes with Result = properties XML and UserData = URL of the stylesheet.
        /// </summary>
        public void GetRequestPropertiesAsync(UserLogon aUserLogon, int aClientKey, int aRequestKey, string aHost, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetRequestProperties(aUserLogon, aClientKey, aRequestKey), ServiceSettings.ReportXslUrl);
        }

        /// <summary>
        /// The service e-mails a PDF report to the user. Throws ESdLibValidationException when it refuses.
        /// </summary>
        public void RequestPdfReport(UserLogon aUserLogon, int aClientKey, int aRequestKey)
        {
            EpcvRequest vService = new EpcvRequest();
            ServiceFaults.Call(() => vService.RequestPdfReport(aUserLogon, aClientKey, aRequestKey));
        }

        /// <summary>
        /// The service copies the request for a re-check; returns the new request key.
        /// </summary>
        public int CloneRequest(UserLogon aUserLogon, int aClientKey, int aRequestKey)
        {
            EpcvRequest vService = new EpcvRequest();
            return ServiceFaults.Call(() => vService.CloneRequest(aUserLogon, aClientKey, aRequestKey));
        }

        #endregion
    }
}
