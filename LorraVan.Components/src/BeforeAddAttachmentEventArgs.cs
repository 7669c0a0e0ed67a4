/*
 * Carries one attachment together with a Cancel flag that handlers can set or replace.
 */
namespace LorraVan.Components
{
    public class BeforeAddAttachmentEventArgs
    {
        private AttachmentObject _attachmentObject = null;
        /// <summary>
        /// False by default, so it stays false unless some handler sets it.
        /// </summary>
        private bool _cancel = false;

        public BeforeAddAttachmentEventArgs(AttachmentObject aAttachmentObject)
        {
            _attachmentObject = aAttachmentObject;
        }

        public bool Cancel
        {
            get
            {
                return _cancel;
            }
            set
            {
                _cancel = value;
            }
        }

        /// <summary>
        /// Handlers can replace the attachment here, and null is accepted because no check is made.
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
