/*
 * Serializable record of one attachment: a file name and an attachment type, both freely settable.
 */
namespace LorraVan.Components
{
    [System.Serializable]
    public class AttachmentObject
    {
        public AttachmentObject() { }

        /// <summary>
        /// Starts null until set, and the setter accepts any string without checks.
        /// </summary>
        private string _filename = null;
        public string Filename
        {
            get
            {
                return _filename;
            }
            set
            {
                _filename = value;
            }
        }

        /// <summary>
        /// Defaults to File when no type is assigned.
        /// </summary>
        private AttachmentType _attachmentType = AttachmentType.File;
        public AttachmentType AttachmentType
        {
            get
            {
                return _attachmentType;
            }
            set
            {
                _attachmentType = value;
            }
        }
    }
}
