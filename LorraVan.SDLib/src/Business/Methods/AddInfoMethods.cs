using System;
using System.IO;

namespace LorraVan.Business
{
    /// <summary>
    /// Local part of the add-info methods: an answered additional-information request is kept as
    /// a .ksa file (AddInfoReport XML) with its documents beside it, and steps through its send
    /// status there. Listing and upload are in AddInfoMethods.Service.cs.
    /// </summary>
    public partial class AddInfoMethods
    {
        #region Private Definition
        private const string _rootName = "AddInfoReport";
        private const string _extension = ".ksa";

        private static string GetFilename(AddInfoReport aAddInfo)
        {
            AddInfoFile vFile = aAddInfo as AddInfoFile;
            return vFile == null ? null : vFile.FileName;
        }

        private static AddInfoFile GetFile(AddInfoReport aAddInfo)
        {
            AddInfoFile vFile = aAddInfo as AddInfoFile;
            if (vFile == null || string.IsNullOrEmpty(vFile.FileName))
                throw new InvalidOperationException("The additional information has not been saved to a file.");
            return vFile;
        }

        private void SetStatus(AddInfoReport aAddInfo, LorraVan.SDLib.AddInfoStatus aStatus)
        {
            aAddInfo.Status = aStatus;
            string vFilename = GetFilename(aAddInfo);
            if (!string.IsNullOrEmpty(vFilename))
                LocalFiles.WriteXml(aAddInfo, _rootName, vFilename);
        }

        private static void SetSize(AddInfoReport aAddInfo, string aFileName)
        {
            aAddInfo.FileSize = (int)LocalFiles.GetSize(aFileName);
            aAddInfo.HasDocuments = DocumentStore.GetNames(aAddInfo, aFileName, false).Length > 0;
        }
        #endregion

        #region Files
        public AddInfoFile GetAddInfoFromFile(string aFileName)
        {
            AddInfoFile vAddInfo = (AddInfoFile)LocalFiles.ReadXml(typeof(AddInfoFile), _rootName, aFileName);
            vAddInfo.FileName = aFileName;
            SetSize(vAddInfo, aFileName);
            return vAddInfo;
        }

        /// <summary>
        /// Writes the add-info to its own file, or, when it has none, to "&lt;AddInfoKey&gt;.ksa" in
        /// aFolderPath (so the same server add-info always maps to the same file). Documents added
        /// before it had a file go along. Returns the add-info as kept on disk; that is aAddInfo
        /// itself when it already was an AddInfoFile.
        /// </summary>
        public AddInfoFile SaveAddInfo(AddInfoReport aAddInfo, string aFolderPath)
        {
            string vFilename = GetFilename(aAddInfo);
            if (string.IsNullOrEmpty(vFilename))
            {
                if (aAddInfo.AddInfoKey > 0)
                    vFilename = Path.Combine(aFolderPath, aAddInfo.AddInfoKey.ToString() + _extension);
                else
                    vFilename = LocalFiles.NewFileName(aFolderPath, _extension);
            }

            LocalFiles.WriteXml(aAddInfo, _rootName, vFilename);
            DocumentStore.Flush(aAddInfo, vFilename);

            AddInfoFile vFile = aAddInfo as AddInfoFile;
            if (vFile == null)
                return GetAddInfoFromFile(vFilename);

            vFile.FileName = vFilename;
            SetSize(vFile, vFilename);
            return vFile;
        }

        /// <summary>
        /// Locks the add-info for editing: "x.ksa" gets "x.~ksa" beside it.
        /// </summary>
        public void Open(AddInfoReport aAddInfo)
        {
            LocalFiles.CreateLock(GetFile(aAddInfo).FileName);
        }

        public void Close(AddInfoReport aAddInfo)
        {
            LocalFiles.RemoveLock(GetFile(aAddInfo).FileName);
        }

        public bool IsLocked(AddInfoReport aAddInfo)
        {
            string vFilename = GetFilename(aAddInfo);
            return !string.IsNullOrEmpty(vFilename) && LocalFiles.IsLocked(vFilename);
        }

        /// <summary>
        /// Deletes the file, its documents and its lock.
        /// </summary>
        public void Delete(AddInfoReport aAddInfo)
        {
            LocalFiles.DeleteFile(GetFile(aAddInfo).FileName);
        }
        #endregion

        #region Documents
        /// <summary>
        /// Stores the file under its own name (without the folder), replacing one of that name.
        /// </summary>
        public void AddDocument(AddInfoReport aAddInfo, string aFileName)
        {
            DocumentStore.Add(aAddInfo, GetFilename(aAddInfo), Path.GetFileName(aFileName), false, aFileName);
            aAddInfo.HasDocuments = true;
        }

        public void DeleteDocument(AddInfoReport aAddInfo, string aDocumentName)
        {
            DocumentStore.Delete(aAddInfo, GetFilename(aAddInfo), aDocumentName, false);
            aAddInfo.HasDocuments = GetDocuments(aAddInfo).Length > 0;
        }

        public string[] GetDocuments(AddInfoReport aAddInfo)
        {
            return DocumentStore.GetNames(aAddInfo, GetFilename(aAddInfo), false);
        }

        public byte[] GetDocumentData(AddInfoReport aAddInfo, string aDocumentName)
        {
            return DocumentStore.GetData(aAddInfo, GetFilename(aAddInfo), aDocumentName, false);
        }

        public void ExportDocument(AddInfoReport aAddInfo, string aDocumentName, string aFileName)
        {
            File.WriteAllBytes(aFileName, GetDocumentData(aAddInfo, aDocumentName));
        }
        #endregion

        #region Transmit status
        public void SetSubmitted(AddInfoReport aAddInfo)
        {
            SetStatus(aAddInfo, LorraVan.SDLib.AddInfoStatus.Submitted);
        }

        public void SetSending(AddInfoReport aAddInfo)
        {
            SetStatus(aAddInfo, LorraVan.SDLib.AddInfoStatus.Sending);
        }

        public void SetTransmitted(AddInfoReport aAddInfo)
        {
            SetStatus(aAddInfo, LorraVan.SDLib.AddInfoStatus.Transmitted);
        }

        public void SetAlreadyUploaded(AddInfoReport aAddInfo)
        {
            SetStatus(aAddInfo, LorraVan.SDLib.AddInfoStatus.AlreadyUploaded);
        }

        public void SetAlreadyReceived(AddInfoReport aAddInfo)
        {
            SetStatus(aAddInfo, LorraVan.SDLib.AddInfoStatus.AlreadyReceived);
        }

        public void SetCancelled(AddInfoReport aAddInfo)
        {
            SetStatus(aAddInfo, LorraVan.SDLib.AddInfoStatus.Cancelled);
        }
        #endregion
    }
}
