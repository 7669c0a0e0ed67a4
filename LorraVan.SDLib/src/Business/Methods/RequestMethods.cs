using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using LorraVan.SDLib;

namespace LorraVan.Business
{
    /// <summary>
    /// Local part of the request methods: the request files (.kso verification, .ksd
    /// identification) under a location's folder tree, their documents, items and transmit
    /// status. The server part (submit, upload, search, reports) is in RequestMethods.Service.cs.
    /// </summary>
    public partial class RequestMethods
    {
        #region Private Definition
        private const string _rootName = "Request";

        private static string GetFilename(Request aRequest)
        {
            FileRequest vFileRequest = aRequest as FileRequest;
            return vFileRequest == null ? null : vFileRequest.Filename;
        }

        private static FileRequest GetFileRequest(Request aRequest)
        {
            FileRequest vFileRequest = aRequest as FileRequest;
            if (vFileRequest == null || string.IsNullOrEmpty(vFileRequest.Filename))
                throw new InvalidOperationException("The request has not been saved to a file.");
            return vFileRequest;
        }

        private static string GetExtension(Request aRequest)
        {
            return aRequest.RequestType == RequestType.Identification ? ".ksd" : ".kso";
        }

        /// <summary>
        /// Sets the status and, for a request kept in a file, rewrites the file.
        /// </summary>
        private void SetTransmitStatus(Request aRequest, TransmitStatus aStatus)
        {
            aRequest.TransmitStatus = aStatus;
            string vFilename = GetFilename(aRequest);
            if (!string.IsNullOrEmpty(vFilename))
                SaveRequestToFile(aRequest, vFilename);
        }
        #endregion

        #region Files and folders
        /// <summary>
        /// Directory of a business folder: location reference, parent folder names, folder name.
        /// </summary>
        public static string GetFolderPath(Folder aFolder)
        {
            return LocalFiles.GetFolderPath(aFolder);
        }

        /// <summary>
        /// Reads a request file. The result carries its Filename, the size of file and documents
        /// and whether it has documents.
        /// </summary>
        public FileRequest GetRequestFromFile(string aFileName)
        {
            FileRequest vRequest = (FileRequest)LocalFiles.ReadXml(typeof(FileRequest), _rootName, aFileName);
            vRequest.Filename = aFileName;
            vRequest.State = RequestState.Existing;
            vRequest.FileSize = LocalFiles.GetSize(aFileName);
            vRequest.HasDocuments = DocumentStore.GetNames(vRequest, aFileName, false).Length > 0 || DocumentStore.GetNames(vRequest, aFileName, true).Length > 0 || vRequest.PrerequisiteImageList.Count > 0;
            return vRequest;
        }

        /// <summary>
        /// Writes aRequest to aFileName. Documents added before the request had a file go into the
        /// new file's document store; a request kept in another file takes a copy of that file's
        /// documents along. The Filename of aRequest is not changed.
        /// </summary>
        public void SaveRequestToFile(Request aRequest, string aFileName)
        {
            LocalFiles.WriteXml(aRequest, _rootName, aFileName);

            string vOldFilename = GetFilename(aRequest);
            if (!string.IsNullOrEmpty(vOldFilename) && File.Exists(vOldFilename) &&
                string.Compare(Path.GetFullPath(vOldFilename), Path.GetFullPath(aFileName), StringComparison.OrdinalIgnoreCase) != 0)
                DocumentStore.CopyContainer(vOldFilename, aFileName);

            DocumentStore.Flush(aRequest, aFileName);
        }

        /// <summary>
        /// Saves a request. With no folder it is written to its own file. With a folder it is
        /// written there: a request without a file gets a new one (.kso or .ksd by request type),
        /// a request kept in another folder is moved first. Returns the request as kept on disk;
        /// that is aRequest itself when it already was a FileRequest.
        /// </summary>
        public FileRequest SaveRequest(Request aRequest, Folder aFolder)
        {
            FileRequest vFileRequest = aRequest as FileRequest;
            string vFilename = GetFilename(aRequest);
            bool vHasFile = !string.IsNullOrEmpty(vFilename) && File.Exists(vFilename);

            if (vHasFile)
            {
                if (aFolder != null)
                {
                    MoveRequest(vFileRequest, aFolder);
                    vFilename = vFileRequest.Filename;
                }
            }
            else if (aFolder != null)
            {
                string vFolderPath = GetFolderPath(aFolder);
                if (string.IsNullOrEmpty(vFilename) || string.Compare(Path.GetFullPath(Path.GetDirectoryName(vFilename)), Path.GetFullPath(vFolderPath), StringComparison.OrdinalIgnoreCase) != 0)
                    vFilename = LocalFiles.NewFileName(vFolderPath, GetExtension(aRequest));
            }
            else if (string.IsNullOrEmpty(vFilename))
                throw new ArgumentNullException("aFolder", "A request without a file needs a folder to be saved in.");

            aRequest.State = RequestState.Existing;
            if (vFileRequest == null)
            {
                // A plain business request is written once and read back as a FileRequest.
                SaveRequestToFile(aRequest, vFilename);
                return GetRequestFromFile(vFilename);
            }

            vFileRequest.Filename = vFilename;
            SaveRequestToFile(vFileRequest, vFilename);
            vFileRequest.FileSize = LocalFiles.GetSize(vFilename);
            return vFileRequest;
        }

        /// <summary>
        /// Moves the request file (with its documents and lock) into aFolder; Filename follows.
        /// </summary>
        public void MoveRequest(Request aRequest, Folder aFolder)
        {
            FileRequest vFileRequest = GetFileRequest(aRequest);
            vFileRequest.Filename = LocalFiles.MoveFile(vFileRequest.Filename, GetFolderPath(aFolder));
        }

        /// <summary>
        /// The folder of the request was renamed to aNewPath: only Filename is changed.
        /// </summary>
        public void ChangePath(Request aRequest, string aNewPath)
        {
            FileRequest vFileRequest = GetFileRequest(aRequest);
            vFileRequest.Filename = LocalFiles.ChangeFolder(vFileRequest.Filename, aNewPath);
        }

        /// <summary>
        /// Deletes the request file, its documents and its lock.
        /// </summary>
        public void DeleteRequest(Request aRequest)
        {
            LocalFiles.DeleteFile(GetFileRequest(aRequest).Filename);
        }

        /// <summary>
        /// Number of request and fingerprint files (.kso, .ksd, .ksf) directly in the folder.
        /// </summary>
        public int GetRequestCount(Folder aFolder)
        {
            string vPath = GetFolderPath(aFolder);
            if (!Directory.Exists(vPath))
                return 0;

            int vCount = 0;
            foreach (string vFile in Directory.GetFiles(vPath))
            {
                string vExtension = Path.GetExtension(vFile).ToLower();
                if (vExtension == ".kso" || vExtension == ".ksd" || vExtension == ".ksf")
                    vCount++;
            }
            return vCount;
        }
        #endregion

        #region Open / close
        /// <summary>
        /// Marks the request as being edited: "x.kso" gets "x.~kso" beside it.
        /// </summary>
        public void Open(Request aRequest)
        {
            LocalFiles.CreateLock(GetFileRequest(aRequest).Filename);
        }

        public void Close(Request aRequest)
        {
            LocalFiles.RemoveLock(GetFileRequest(aRequest).Filename);
        }

        public bool IsLocked(Request aRequest)
        {
            string vFilename = GetFilename(aRequest);
            return !string.IsNullOrEmpty(vFilename) && LocalFiles.IsLocked(vFilename);
        }
        #endregion

        #region Items
        public void AddItem(Request aRequest, Item aItem)
        {
            aRequest.Items.Add(aItem);
        }

        public void DeleteItem(Request aRequest, Item aItem)
        {
            aRequest.Items.Remove(aItem);
        }

        /// <summary>
        /// The entered values of the item joined by ", ", line after line; the display text of a
        /// value is preferred. Items still holding legacy attributes show those.
        /// </summary>
        public string GetItemText(Item aItem)
        {
            List<string> vParts = new List<string>();
            foreach (ItemInputGroup vGroup in aItem.ItemInputGroupList)
            {
                foreach (ItemInputLine vLine in vGroup.InputLineList)
                {
                    foreach (ItemAttribute vAttribute in vLine.ItemAttributeList)
                    {
                        string vText = string.IsNullOrEmpty(vAttribute.DisplayText) ? vAttribute.Value : vAttribute.DisplayText;
                        if (!string.IsNullOrEmpty(vText) && vText.Trim().Length > 0)
                            vParts.Add(vText.Trim());
                    }
                }
            }
            if (vParts.Count == 0)
            {
                foreach (ItemAttributeLegacy vAttribute in aItem.ItemAttributeLegacyList)
                {
                    string vText = string.IsNullOrEmpty(vAttribute.DisplayText) ? vAttribute.Value : vAttribute.DisplayText;
                    if (!string.IsNullOrEmpty(vText) && vText.Trim().Length > 0)
                        vParts.Add(vText.Trim());
                }
            }
            return string.Join(", ", vParts.ToArray());
        }

        /// <summary>
        /// "Incomplete" while a required attribute of the item type has no value on some line of
        /// its group (or the group has no line) or a line fails ValidateItemInputLine, otherwise
        /// "Complete".
        /// </summary>
        public string GetItemStatus(Request aRequest, Item aItem)
        {
            foreach (InputGroup vInputGroup in aItem.InputGroupList)
            {
                ItemInputGroup vItemGroup = aItem.ItemInputGroupList.Find(c => c.MetaInputKey == vInputGroup.MetaInputKey && c.InputGroupKey == vInputGroup.MetaInputGroupKey);
                if (vItemGroup == null || vItemGroup.InputLineList.Count == 0)
                {
                    if (vInputGroup.InputAttributeList.Exists(c => c.Required))
                        return "Incomplete";
                }
                else if (vItemGroup.InputLineList.Exists(c => !ValidateItemInputLine(vInputGroup, c)))
                    return "Incomplete";
            }
            return "Complete";
        }

        /// <summary>
        /// Checks the values of one input line against the attributes of its input group:
        /// required values, minimum length, data type and custom expression.
        /// </summary>
        public bool ValidateItemInputLine(InputGroup aInputGroup, ItemInputLine aItemInputLine)
        {
            foreach (InputAttribute vInputAttribute in aInputGroup.InputAttributeList)
            {
                ItemAttribute vItemAttribute = aItemInputLine.ItemAttributeList.Find(c => c.SystemCode == vInputAttribute.Code);
                string vValue = vItemAttribute == null ? null : vItemAttribute.Value;

                if (string.IsNullOrEmpty(vValue) || vValue.Trim().Length == 0)
                {
                    if (vInputAttribute.Required)
                        return false;
                    continue;
                }
                if (vInputAttribute.MinLength > 0 && vValue.Trim().Length < vInputAttribute.MinLength)
                    return false;
                if (!ValidateFieldValue(vInputAttribute.DataType, vValue))
                    return false;
                if (!string.IsNullOrEmpty(vInputAttribute.CustomRegEx) && !Regex.IsMatch(vValue, vInputAttribute.CustomRegEx))
                    return false;
            }
            return true;
        }

        private bool ValidateFieldValue(FieldType aFieldType, string aValue)
        {
            decimal vNumber;
            DateTime vDate;
            switch (aFieldType)
            {
                case FieldType.Integer:
                    long vInteger;
                    return long.TryParse(aValue.Trim(), out vInteger);
                case FieldType.Float:
                case FieldType.Currency:
                case FieldType.Percent:
                    return decimal.TryParse(aValue.Trim().TrimEnd('%'), out vNumber);
                case FieldType.Date:
                    return DateTime.TryParse(aValue.Trim(), out vDate);
                case FieldType.Boolean:
                    string vBool = aValue.Trim().ToLower();
                    return vBool == "true" || vBool == "false" || vBool == "yes" || vBool == "no" || vBool == "1" || vBool == "0";
                default:
                    return true;
            }
        }
        #endregion

        #region Documents
        public void AddDocument(Request aRequest, string aDocumentName, string aFileName)
        {
            DocumentStore.Add(aRequest, GetFilename(aRequest), aDocumentName, false, aFileName);
            aRequest.HasDocuments = true;
        }

        public void DeleteDocument(Request aRequest, string aDocumentName)
        {
            DocumentStore.Delete(aRequest, GetFilename(aRequest), aDocumentName, false);
        }

        public string[] GetDocuments(Request aRequest)
        {
            return DocumentStore.GetNames(aRequest, GetFilename(aRequest), false);
        }

        public byte[] GetDocumentData(Request aRequest, string aDocumentName)
        {
            return DocumentStore.GetData(aRequest, GetFilename(aRequest), aDocumentName, false);
        }

        public void ExportDocument(Request aRequest, string aDocumentName, string aFileName)
        {
            File.WriteAllBytes(aFileName, GetDocumentData(aRequest, aDocumentName));
        }

        public void AddPrerequisiteDocument(Request aRequest, string aDocumentName, string aFileName)
        {
            DocumentStore.Add(aRequest, GetFilename(aRequest), aDocumentName, true, aFileName);
            aRequest.HasDocuments = true;
        }

        public void DeletePrerequisiteDocument(Request aRequest, string aDocumentName)
        {
            DocumentStore.Delete(aRequest, GetFilename(aRequest), aDocumentName, true);
        }

        public string[] GetPrerequisiteDocuments(Request aRequest)
        {
            return DocumentStore.GetNames(aRequest, GetFilename(aRequest), true);
        }

        public byte[] GetPrerequisiteDocumentData(Request aRequest, string aDocumentName)
        {
            return DocumentStore.GetData(aRequest, GetFilename(aRequest), aDocumentName, true);
        }

        public void ExportPrerequisiteDocument(Request aRequest, string aDocumentName, string aFileName)
        {
            File.WriteAllBytes(aFileName, GetPrerequisiteDocumentData(aRequest, aDocumentName));
        }
        #endregion

        #region Transmit status
        public void SetReady(Request aRequest)
        {
            SetTransmitStatus(aRequest, RequestTransmitStatus.Ready);
        }

        public void SetSubmitted(Request aRequest)
        {
            SetTransmitStatus(aRequest, RequestTransmitStatus.Submitted);
        }

        public void SetSending(Request aRequest)
        {
            SetTransmitStatus(aRequest, RequestTransmitStatus.Sending);
        }

        public void SetSent(Request aRequest)
        {
            SetTransmitStatus(aRequest, RequestTransmitStatus.Sent);
        }

        public void SetTransmitting(Request aRequest)
        {
            SetTransmitStatus(aRequest, RequestTransmitStatus.Transmitting);
        }

        public void SetTransmitted(Request aRequest)
        {
            SetTransmitStatus(aRequest, RequestTransmitStatus.Transmitted);
        }
        #endregion
    }
}
