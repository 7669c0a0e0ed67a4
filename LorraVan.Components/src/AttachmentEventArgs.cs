/*
 * Carries one attachment object to event handlers; the constructor stores it, and handlers can
 * read or replace it.
 */
namespace LorraVan.Components
{
    public class AttachmentEventArgs
    {
        private AttachmentObject _attachmentObject = null;

        public AttachmentEventArgs(AttachmentObject aAttachmentObject)
        {
            _attachmentObject = aAttachmentObject;
        }

        /// <summary>
        /// Settable, so a handler can swap in another attachment; null is not rejected.
        /// </summary>
        public AttachmentObject AttachmentObject
        {
            get
            {
                return _attachmentObject;
            }
            set
            {
                _attachmentObject = value;
            }
        }
    }
}
