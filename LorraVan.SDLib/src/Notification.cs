/*
 * Exposes a business notification read-only, except Status. Every property reads the wrapped
 * object directly, so InternalNotification hands back an object that already carries any status
 * set here.
 */
using System;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A message the service sent to the user.
    /// </summary>
    public class Notification
    {
        private LorraVan.Business.MasterData.Notification _notification = null;

        public Notification(LorraVan.Business.MasterData.Notification aNotification)
        {
            _notification = aNotification;
        }

        internal LorraVan.Business.MasterData.Notification InternalNotification
        {
            get { return _notification; }
        }

        public Int32 Key { get { return _notification.Key; } }
        public string Subject { get { return _notification.Subject; } }
        public string Message { get { return _notification.Message; } }
        public string Sender { get { return _notification.Sender; } }
        public DateTime Date { get { return _notification.Date; } }
        public MessageType Type { get { return _notification.Type; } }

        /// <summary>
        /// Writes through to the wrapped notification; nothing is kept on this wrapper.
        /// </summary>
        public NotificationStatus Status
        {
            get { return _notification.Status; }
            set { _notification.Status = value; }
        }
    }
}
