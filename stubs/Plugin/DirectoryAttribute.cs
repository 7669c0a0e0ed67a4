// Stand-in for a third-party person-directory plug-in (LorraVan.Integration): one attribute value
// of an item type the directory holds for a person, as read from the plug-in's data file.
using LorraVan.Integration;

namespace LorraVan.PersonDirectory
{
    /// <summary>
    /// One value of an attribute set; Index is the 1-based display position of the item type's
    /// input attribute the value belongs to.
    /// </summary>
    public class DirectoryAttribute : IAttribute
    {
        #region Private Members

        private int _index = 0;
        private string _value = "";
        private string _tableKey = "";

        #endregion

        #region Public Members

        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public string TableKey
        {
            get { return _tableKey; }
            set { _tableKey = value; }
        }

        #endregion
    }
}
