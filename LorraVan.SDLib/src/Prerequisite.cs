namespace LorraVan.SDLib
{
    /// <summary>
    /// One check of a prerequisite group; Done is stored with the request.
    /// </summary>
    public class Prerequisite
    {
        private LorraVan.Business.Prerequisite _prerequisite = null;

        internal Prerequisite(LorraVan.Business.Prerequisite aPrerequisite)
        {
            _prerequisite = aPrerequisite;
        }

        public string Text
        {
            get { return _prerequisite.Text; }
        }

        public string Prompt
        {
            get { return _prerequisite.Prompt; }
        }

        public bool Done
        {
            get { return _prerequisite.Done; }
            set { _prerequisite.Done = value; }
        }
    }
}
