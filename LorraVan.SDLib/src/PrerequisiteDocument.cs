namespace LorraVan.SDLib
{
    /// <summary>
    /// A document of a prerequisite group as the prerequisite dialogs edit it: FileName is a new
    /// file to add, Deleted marks a stored document to remove.
    /// </summary>
    public class PrerequisiteDocument
    {
        private LorraVan.Business.PrerequisiteDocument _document = null;

        public PrerequisiteDocument()
        {
            _document = new LorraVan.Business.PrerequisiteDocument();
        }

        internal PrerequisiteDocument(LorraVan.Business.PrerequisiteDocument aDocument)
        {
            _document = aDocument;
        }

        public string DocumentName
        {
            get { return _document.DocumentName; }
            set { _document.DocumentName = value; }
        }

        public string FileName
        {
            get { return _document.FileName; }
            set { _document.FileName = value; }
        }

        public bool Deleted
        {
            get { return _document.Deleted; }
            set { _document.Deleted = value; }
        }
    }
}
