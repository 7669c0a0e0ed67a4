using System.Collections.Generic;
using LorraVan.Business.Service;

namespace LorraVan.Business
{
    /// <summary>
    /// Server half of AddInfoMethods: the list of additional information requests and sending an answer.
    /// </summary>
    public partial class AddInfoMethods
    {
        public List<AddInfoReport> GetAddInfos(UserLogon aUserLogon)
        {
            EpcvService vService = new EpcvService();
            return ServiceFaults.Call(() => vService.GetAddInfos(aUserLogon));
        }

        /// <summary>
        /// Completes through aState.Delegate with Result = List&lt;AddInfoReport&gt;.
        /// </summary>
        public void GetAddInfosAsync(UserLogon aUserLogon, AsyncUserState aState)
        {
            ServiceAsync.Run(aState, () => GetAddInfos(aUserLogon));
        }

        /// <summary>
        /// Uploads the documents of the answer, then the answer itself. The service refuses with
        /// FileUploadException: -300 already received, -310 cancelled, -510 document already uploaded.
        /// </summary>
        public void TransmitAddInfo(UserLogon aUserLogon, AddInfoReport aAddInfo, TransferFileWrapper.ProgressChangedDelegate aProgress, TransferFileWrapper.WorkerCompletedDelegate aCompleted)
        {
            List<TransferFileWrapper.TransferFile> vFiles = new List<TransferFileWrapper.TransferFile>();
            foreach (string vName in GetDocuments(aAddInfo))
                vFiles.Add(new TransferFileWrapper.TransferFile() { Kind = "AddInfoDocument", Name = vName, Data = GetDocumentData(aAddInfo, vName) });
            new TransferFileWrapper(aUserLogon, aProgress, aCompleted).Upload(aAddInfo.ClientKey, aAddInfo.AddInfoKey, vFiles);

            // The answer travels as a plain AddInfoReport (the file-backed AddInfoFile is not a wire type).
            AddInfoReport vAnswer = new AddInfoReport();
            vAnswer.AddInfoKey = aAddInfo.AddInfoKey;
            vAnswer.ClientKey = aAddInfo.ClientKey;
            vAnswer.InquiryKey = aAddInfo.InquiryKey;
            vAnswer.Status = aAddInfo.Status;
            vAnswer.Feedback = aAddInfo.Feedback;
            vAnswer.Entity = aAddInfo.Entity;
            vAnswer.CompanyName = aAddInfo.CompanyName;
            vAnswer.CompanyRegistration = aAddInfo.CompanyRegistration;
            vAnswer.Nationality = aAddInfo.Nationality;
            vAnswer.Passport = aAddInfo.Passport;
            vAnswer.MustReceive = aAddInfo.MustReceive;
            vAnswer.HasDocuments = vFiles.Count > 0;

            EpcvService vService = new EpcvService();
            ServiceFaults.Call(() => vService.SubmitAddInfo(aUserLogon, vAnswer));
        }
    }
}
