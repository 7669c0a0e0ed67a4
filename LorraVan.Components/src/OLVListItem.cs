using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// A row of an ObjectListView; it keeps the object whose aspects fill its cells.
    /// </summary>
    public class OLVListItem : ListViewItem
    {
        private object _rowObject;

        public OLVListItem(object aRowObject)
        {
            _rowObject = aRowObject;
        }

        /// <summary>
        /// The object shown by this row.
        /// </summary>
        public object RowObject
        {
            get { return _rowObject; }
            set { _rowObject = value; }
        }
    }
}
