using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace LorraVan.Business
{
    /// <summary>
    /// Loads the requests kept in a folder off the caller's thread.
    /// </summary>
    public class RequestData
    {
        /// <summary>
        /// Reads every request file (.kso, .ksd) and fingerprint file (.ksf) directly in aFolder on a
        /// thread-pool thread, then calls aState.Delegate there with Result = List&lt;object&gt; of
        /// FileRequest and AfisFileRequest objects (requests first) and UserState = aState, so the
        /// folder rides along in aState.Data. A file that cannot be read is left out; a folder
        /// that cannot be listed completes with Error set.
        /// </summary>
        public void GetRequestsAsync(Folder aFolder, AsyncUserState aState)
        {
            ThreadPool.QueueUserWorkItem(delegate(object aUnused)
            {
                AsyncCompletedEventArgs vArgs = new AsyncCompletedEventArgs();
                vArgs.UserState = aState;
                try
                {
                    List<object> vResult = new List<object>();
                    List<string> vFingerFiles = new List<string>();
                    string vPath = LocalFiles.GetFolderPath(aFolder);
                    string[] vFiles = Directory.Exists(vPath) ? Directory.GetFiles(vPath) : new string[0];
                    Array.Sort(vFiles, StringComparer.OrdinalIgnoreCase);

                    foreach (string vFile in vFiles)
                    {
                        string vExtension = Path.GetExtension(vFile).ToLower();
                        try
                        {
                            if (vExtension == ".kso" || vExtension == ".ksd")
                                vResult.Add(new RequestMethods().GetRequestFromFile(vFile));
                            else if (vExtension == ".ksf")
                                vFingerFiles.Add(vFile);
                        }
                        catch
                        {
                        }
                    }
                    foreach (string vFile in vFingerFiles)
                    {
                        try
                        {
                            AfisFileRequest vRequest = new AfisRequestMethods().GetAfisRequestFromFile(vFile);
                            vRequest.Location = aFolder.Location;
                            vResult.Add(vRequest);
                        }
                        catch
                        {
                        }
                    }
                    vArgs.Result = vResult;
                }
                catch (Exception ex)
                {
                    vArgs.Error = ex;
                }

                if (aState != null && aState.Delegate != null)
                    aState.Delegate(vArgs);
            });
        }
    }
}
