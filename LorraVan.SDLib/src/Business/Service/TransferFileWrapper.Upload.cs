using System;
using System.Collections.Generic;
using System.ComponentModel;
using LorraVan.Business.Service;
using LorraVan.SDLib;

namespace LorraVan.Business
{
    /// <summary>
    /// Upload half: sends files to the file transfer service in chunks, reports progress over all files of one
    /// transfer through ProgressChanged and the end (with the error, if any) through WorkerCompleted.
    /// </summary>
    public partial class TransferFileWrapper
    {
        /// <summary>
        /// One file of a transfer: the kind tells the service what it belongs to (RequestDocument,
        /// PrerequisiteDocument, AddInfoDocument, Fingerprint).
        /// </summary>
        internal class TransferFile
        {
            public string Kind;
            public string Name;
            public byte[] Data;
        }

        private const int ChunkSize = 65536;

        private UserLogon _userLogon = null;
        private ProgressChangedDelegate _progressChanged = null;
        private WorkerCompletedDelegate _workerCompleted = null;

        internal TransferFileWrapper(UserLogon aUserLogon, ProgressChangedDelegate aProgressChanged, WorkerCompletedDelegate aWorkerCompleted)
        {
            _userLogon = aUserLogon;
            _progressChanged = aProgressChanged;
            _workerCompleted = aWorkerCompleted;
        }

        /// <summary>
        /// Sends the files for the service object aKey (request or add-info key) of client aClientKey. A refusal
        /// throws FileUploadException (-510 already uploaded, -300 already received, -310 cancelled); any failure
        /// is also passed to WorkerCompleted.
        /// </summary>
        internal void Upload(int aClientKey, int aKey, List<TransferFile> aFiles)
        {
            Exception vError = null;
            try
            {
                long vTotalBytes = 0;
                foreach (TransferFile vFile in aFiles)
                    vTotalBytes += vFile.Data.Length;

                long vSent = 0;
                DateTime vStarted = DateTime.Now;
                FileTransfer vService = new FileTransfer();
                for (int i = 0; i < aFiles.Count; i++)
                {
                    TransferFile vFile = aFiles[i];
                    string vSummary = String.Format("Sending {0} ({1} of {2})", vFile.Name, i + 1, aFiles.Count);
                    string vTransferId = ServiceFaults.Call(() => vService.BeginUpload(_userLogon, vFile.Kind, aClientKey, aKey, vFile.Name, vFile.Data.Length));
                    long vOffset = 0;
                    do
                    {
                        int vLength = (int)Math.Min(ChunkSize, vFile.Data.Length - vOffset);
                        byte[] vBuffer = new byte[vLength];
                        Array.Copy(vFile.Data, vOffset, vBuffer, 0, vLength);
                        long vChunkOffset = vOffset;
                        ServiceFaults.Call(() => vService.UploadChunk(_userLogon, vTransferId, vBuffer, vChunkOffset));
                        vOffset += vLength;
                        vSent += vLength;
                        ReportProgress(vSummary, vStarted, vTotalBytes, vSent);
                    }
                    while (vOffset < vFile.Data.Length);
                    ServiceFaults.Call(() => vService.EndUpload(_userLogon, vTransferId));
                }
            }
            catch (Exception ex)
            {
                vError = ex;
                throw;
            }
            finally
            {
                if (_workerCompleted != null)
                    _workerCompleted(new RunWorkerCompletedEventArgs(null, vError, false));
            }
        }

        private void ReportProgress(string aSummary, DateTime aStarted, long aTotalBytes, long aSent)
        {
            if (_progressChanged == null)
                return;
            double vElapsed = (DateTime.Now - aStarted).TotalSeconds;
            TransmitProgressEventArgs vArgs = new TransmitProgressEventArgs();
            vArgs.SummaryText = aSummary;
            vArgs.TotalBytes = aTotalBytes;
            vArgs.TotalBytesSent = aSent;
            vArgs.TimeElapsed = vElapsed;
            vArgs.TimeRemaining = aSent > 0 ? vElapsed * (aTotalBytes - aSent) / aSent : 0;
            int vPercent = aTotalBytes > 0 ? (int)(aSent * 100 / aTotalBytes) : 100;
            _progressChanged(vPercent, vArgs);
        }
    }
}
