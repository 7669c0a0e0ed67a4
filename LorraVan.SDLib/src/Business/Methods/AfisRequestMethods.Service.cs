using System.Collections.Generic;
using System.IO;
using LorraVan.Business.Service;
using Weltadex.PCV.Business.AFIS;

namespace LorraVan.Business
{
    /// <summary>
    /// Server half of AfisRequestMethods: sending a fingerprint file for hosting.
    /// </summary>
    public partial class AfisRequestMethods
    {
        /// <summary>
        /// Uploads the fingerprint file (.ksf) of aRequest. The service refuses a print it already hosts
        /// (FileUploadException -510).
        /// </summary>
        public void TransmitFingerprint(UserLogon aUserLogon, AFISRequest aRequest, TransferFileWrapper.ProgressChangedDelegate aProgress, TransferFileWrapper.WorkerCompletedDelegate aCompleted)
        {
            string vFileName = ((AfisFileRequest)aRequest).Filename;
            List<TransferFileWrapper.TransferFile> vFiles = new List<TransferFileWrapper.TransferFile>();
            vFiles.Add(new TransferFileWrapper.TransferFile() { Kind = "Fingerprint", Name = Path.GetFileName(vFileName), Data = File.ReadAllBytes(vFileName) });
            new TransferFileWrapper(aUserLogon, aProgress, aCompleted).Upload(0, 0, vFiles);
        }
    }
}
