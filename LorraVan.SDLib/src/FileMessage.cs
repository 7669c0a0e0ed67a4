namespace LorraVan.SDLib
{
    /// <summary>
    /// One file-system change for the message worker: what happened (MessageMode) to which path
    /// (Reference); PrevReference is the old path of a rename.
    /// </summary>
    public class FileMessage
    {
        private MessageMode _messageMode = MessageMode.None;
        private string _reference = null;
        private string _prevReference = null;

        public MessageMode MessageMode
        {
            get { return _messageMode; }
            set { _messageMode = value; }
        }

        public string Reference
        {
            get { return _reference; }
            set { _reference = value; }
        }

        public string PrevReference
        {
            get { return _prevReference; }
            set { _prevReference = value; }
        }
    }
}
