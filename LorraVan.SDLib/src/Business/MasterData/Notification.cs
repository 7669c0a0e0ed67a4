using System;

namespace LorraVan.Business.MasterData
{
    /// <summary>
    /// A message from the service to an agent; its Status (unread, read, deleted) is kept by the service.
    /// </summary>
    public class Notification
    {
        public int Key { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        public string Sender { get; set; }
        public DateTime Date { get; set; }
        public LorraVan.SDLib.MessageType Type { get; set; }
        public LorraVan.SDLib.NotificationStatus Status { get; set; }
    }
}
