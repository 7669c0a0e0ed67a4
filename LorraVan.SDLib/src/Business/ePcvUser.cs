using System;

namespace LorraVan.Business
{
    /// <summary>
    /// The logged-on user's profile as sent by the service and kept in the offline cache.
    /// AccessLevel is a bit mask indexed by LorraVan.SDLib.AgentAccess.
    /// </summary>
    public class ePcvUser
    {
        public string Username { get; set; }
        /// <summary>
        /// Kept for offline logon; the offline cache file holds it.
        /// </summary>
        public string Password { get; set; }
        public string Pin { get; set; }
        public int AccessLevel { get; set; }
        public bool Active { get; set; }
        public bool Administrator { get; set; }
        public byte[] AfisToken { get; set; }
        public string AfisUserId { get; set; }
        public int AgentKey { get; set; }
        public string AgentName { get; set; }
        public bool AllowAltEmail { get; set; }
        public bool AllowFingerprintHosting { get; set; }
        public bool AllowOnlineSearch { get; set; }
        public bool CanRequestReport { get; set; }
        public bool CaptureOnly { get; set; }
        public bool CheckForDuplicateInquiries { get; set; }
        public int ClientKey { get; set; }
        public string ClientName { get; set; }
        public int DelSentAfterDays { get; set; }
        public bool DelSentItems { get; set; }
        public DateTime? ELastLogin { get; set; }
        public string EmailAddress { get; set; }
        public bool ForceGroupUser { get; set; }
        public string HelpEmail { get; set; }
        public string IndemnityPromptOnCapture { get; set; }
        public int? InquiryMINKey { get; set; }
        public bool IsPrepaid { get; set; }
        public int? Level { get; set; }
        public string RemoteReference { get; set; }
        public bool ShowSystemNotificatons { get; set; }
        public string WhatsNewUrl { get; set; }
    }
}
