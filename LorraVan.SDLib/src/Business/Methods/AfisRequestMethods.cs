using System;
using System.IO;
using Weltadex.PCV.Business.AFIS;

namespace LorraVan.Business
{
    /// <summary>
    /// Local part of the fingerprint request methods: .ksf files holding an AFISRequest as XML,
    /// the captured print included, so a file can be mailed, exported and imported on its own.
    /// The upload is in AfisRequestMethods.Service.cs.
    /// </summary>
    public partial class AfisRequestMethods
    {
        #region Private Definition
        private const string _rootName = "AFISRequest";
        private const string _extension = ".ksf";

        /// <summary>
        /// Folder of a location that takes fingerprints saved without a folder.
        /// </summary>
        public const string FingerprintFolderName = "Fingerprints";

        private static string GetFilename(AFISRequest aRequest)
        {
            AfisFileRequest vFileRequest = aRequest as AfisFileRequest;
            return vFileRequest == null ? null : vFileRequest.Filename;
        }

        private static AfisFileRequest GetFileRequest(AFISRequest aRequest)
        {
            AfisFileRequest vFileRequest = aRequest as AfisFileRequest;
            if (vFileRequest == null || string.IsNullOrEmpty(vFileRequest.Filename))
                throw new InvalidOperationException("The fingerprint request has not been saved to a file.");
            return vFileRequest;
        }

        private static void SetFilename(AfisFileRequest aRequest, string aFileName)
        {
            aRequest.Filename = aFileName;
            aRequest.FilePath = aFileName;
        }

        private void SetStatus(AFISRequest aRequest, LorraVan.SDLib.AfisRequestStatus aStatus)
        {
            aRequest.Status = aStatus;
            string vFilename = GetFilename(aRequest);
            if (!string.IsNullOrEmpty(vFilename))
                LocalFiles.WriteXml(aRequest, _rootName, vFilename);
        }
        #endregion

        #region Files
        /// <summary>
        /// A new, unsaved fingerprint request.
        /// </summary>
        public AFISRequest New()
        {
            AfisFileRequest vRequest = new AfisFileRequest();
            vRequest.Status = LorraVan.SDLib.AfisRequestStatus.Ready;
            return vRequest;
        }

        public AfisFileRequest GetAfisRequestFromFile(string aFileName)
        {
            AfisFileRequest vRequest = (AfisFileRequest)LocalFiles.ReadXml(typeof(AfisFileRequest), _rootName, aFileName);
            SetFilename(vRequest, aFileName);
            vRequest.FileSize = new FileInfo(aFileName).Length;
            return vRequest;
        }

        /// <summary>
        /// Writes the request. With a folder it goes there (a request kept elsewhere is moved, one
        /// without a file gets a new .ksf); without one it is written to its own file, or, when it
        /// has none yet, into the Fingerprints folder of its location (created when missing).
        /// aRequest is replaced by the request as kept on disk, which is left unlocked.
        /// </summary>
        public void Save(ref AFISRequest aRequest, Folder aFolder)
        {
            string vFilename = GetFilename(aRequest);
            bool vHasFile = !string.IsNullOrEmpty(vFilename) && File.Exists(vFilename);

            if (aFolder != null)
            {
                string vFolderPath = LocalFiles.GetFolderPath(aFolder);
                if (vHasFile)
                    vFilename = LocalFiles.MoveFile(vFilename, vFolderPath);
                else if (string.IsNullOrEmpty(vFilename) || string.Compare(Path.GetFullPath(Path.GetDirectoryName(vFilename)), Path.GetFullPath(vFolderPath), StringComparison.OrdinalIgnoreCase) != 0)
                    vFilename = LocalFiles.NewFileName(vFolderPath, _extension);
            }
            else if (string.IsNullOrEmpty(vFilename))
            {
                if (aRequest.Location == null)
                    throw new InvalidOperationException("A fingerprint request without a file needs a folder or a location to be saved in.");
                vFilename = LocalFiles.NewFileName(Path.Combine(aRequest.Location.Reference, FingerprintFolderName), _extension);
            }

            AfisFileRequest vFileRequest = aRequest as AfisFileRequest;
            if (vFileRequest == null)
            {
                // A plain AFISRequest is written once and read back as a file request.
                LocalFiles.WriteXml(aRequest, _rootName, vFilename);
                vFileRequest = GetAfisRequestFromFile(vFilename);
                vFileRequest.Location = aRequest.Location;
                aRequest = vFileRequest;
                return;
            }

            SetFilename(vFileRequest, vFilename);
            LocalFiles.WriteXml(vFileRequest, _rootName, vFilename);
            vFileRequest.FileSize = new FileInfo(vFilename).Length;
        }

        /// <summary>
        /// Locks the request for editing: "x.ksf" gets "x.~ksf" beside it.
        /// </summary>
        public void Open(AFISRequest aRequest)
        {
            LocalFiles.CreateLock(GetFileRequest(aRequest).Filename);
        }

        public void Close(AFISRequest aRequest)
        {
            LocalFiles.RemoveLock(GetFileRequest(aRequest).Filename);
        }

        public bool IsLocked(AFISRequest aRequest)
        {
            string vFilename = GetFilename(aRequest);
            return !string.IsNullOrEmpty(vFilename) && LocalFiles.IsLocked(vFilename);
        }

        /// <summary>
        /// Drops the edits: the lock is removed and a request kept in a file is read back from it.
        /// A request without a file is left as it is.
        /// </summary>
        public void Cancel(ref AFISRequest aRequest)
        {
            string vFilename = GetFilename(aRequest);
            if (string.IsNullOrEmpty(vFilename))
                return;
            LocalFiles.RemoveLock(vFilename);
            if (File.Exists(vFilename))
            {
                AfisFileRequest vRequest = GetAfisRequestFromFile(vFilename);
                vRequest.Location = aRequest.Location;
                aRequest = vRequest;
            }
        }

        public void Delete(AFISRequest aRequest)
        {
            LocalFiles.DeleteFile(GetFileRequest(aRequest).Filename);
        }

        /// <summary>
        /// The folder of the request was renamed to aNewPath: only the file name is changed.
        /// </summary>
        public void ChangePath(AFISRequest aRequest, string aNewPath)
        {
            AfisFileRequest vRequest = GetFileRequest(aRequest);
            SetFilename(vRequest, LocalFiles.ChangeFolder(vRequest.Filename, aNewPath));
        }

        /// <summary>
        /// The captured print (image bytes); null when none was captured.
        /// </summary>
        public byte[] GetFingerPrint(AFISRequest aRequest)
        {
            return aRequest.FingerPrintImage;
        }
        #endregion

        #region Transmit status
        public void SetSubmitted(AFISRequest aRequest)
        {
            SetStatus(aRequest, LorraVan.SDLib.AfisRequestStatus.Submitted);
        }

        public void SetSending(AFISRequest aRequest)
        {
            SetStatus(aRequest, LorraVan.SDLib.AfisRequestStatus.Sending);
        }

        public void SetTransmitted(AFISRequest aRequest)
        {
            SetStatus(aRequest, LorraVan.SDLib.AfisRequestStatus.Transmitted);
        }
        #endregion
    }
}
