/*
 * One fingerprint set hosted on the service, with the person's ID and names, the host and agent
 * clients, flags for community and purchased prints, an indemnity string and a note.
 */
using System;

namespace LorraVan.Business
{
    /// <summary>
    /// A set of fingerprints hosted on the service.
    /// </summary>
    public class FingerPrintHost
    {
        public int FingerPrintHostKey { get; set; }
        public int FingerPrintHostClientKey { get; set; }
        public bool FingerPrintHostActive { get; set; }
        /// <summary>
        /// Not nullable, unlike NoteDate; when unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime FingerPrintHostCreateDate { get; set; }
        public string FingerPrintHostIdNumber { get; set; }
        public string FingerPrintHostName { get; set; }
        public string FingerPrintHostSurname { get; set; }
        public string FingerPrintHostMaiden { get; set; }
        public string FingerPrintHostStaticInfo { get; set; }
        public string FingerprintHostFile { get; set; }
        public string HostClientName { get; set; }
        public int AgentClientKey { get; set; }
        public int AgentKey { get; set; }
        public string AgentName { get; set; }
        public string Indemnity { get; set; }
        public bool LocalCommunityFP { get; set; }
        public bool PurchasedFingerprint { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Null when the host carries no note date.
        /// </summary>
        public DateTime? NoteDate { get; set; }
    }
}
