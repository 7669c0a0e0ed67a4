using System;
using System.IO;
using Weltadex.PCV.Business.AFIS;
using Weltadex.PCV.Business.AFIS.ASWrapper;

namespace LorraVan.Business
{
    /// <summary>
    /// Capture part of the fingerprint request methods: takes a print from the scanner into a
    /// fingerprint request.
    /// </summary>
    public partial class AfisRequestMethods
    {
        /// <summary>
        /// Takes a print with aDevice (the attached scanner when null) into aRequest. The print is
        /// verified when the user holds an AFIS token with an AFIS user id; an online AFIS login
        /// needs both. With aFolder the request is saved as a new .ksf there; without one a request
        /// kept in a file is saved in place and any other is left in memory. Returns false when the
        /// scanner gave no print.
        /// </summary>
        public bool AcquireFingerPrint(ePcvUser aUser, ref AFISRequest aRequest, bool aOnlineLogin, Folder aFolder, string aAfisTypeInput, FingerCaptureDevice aDevice)
        {
            if (aUser == null)
                throw new ArgumentNullException("aUser");
            if (aRequest == null)
                throw new ArgumentNullException("aRequest");

            bool vHasToken = aUser.AfisToken != null && aUser.AfisToken.Length > 0 && !string.IsNullOrEmpty(aUser.AfisUserId);
            if (aOnlineLogin && !vHasToken)
                throw new Exception("An online AFIS login needs the user's AFIS user id and token.");

            FingerCaptureDevice vDevice = aDevice ?? new FingerCaptureDevice();
            if (!vDevice.Connected)
                throw new Exception("No fingerprint scanner is connected.");

            byte[] vImage = vDevice.Capture();
            if (vImage == null || vImage.Length == 0)
                return false;

            aRequest.FingerPrintImage = vImage;
            aRequest.FingerVerified = vHasToken;
            aRequest.DateCaptured = DateTime.Now;
            aRequest.Version = 1;
            aRequest.Status = LorraVan.SDLib.AfisRequestStatus.Completed;
            if (string.IsNullOrEmpty(aRequest.FileIdentifier))
                aRequest.FileIdentifier = Guid.NewGuid().ToString();

            string vFilename = GetFilename(aRequest);
            if (aFolder != null)
            {
                // A new print always gets its own file in the destination folder.
                if (aRequest is AfisFileRequest)
                    ((AfisFileRequest)aRequest).Filename = null;
                Save(ref aRequest, aFolder);
            }
            else if (!string.IsNullOrEmpty(vFilename) && File.Exists(vFilename))
                Save(ref aRequest, null);
            return true;
        }
    }
}
