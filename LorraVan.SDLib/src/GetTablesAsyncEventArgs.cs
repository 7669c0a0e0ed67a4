/*
 * Gives GetTablesAsync's result typed as TableList, over the same value the base Result stores.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of GetTablesAsync.
    /// </summary>
    public class GetTablesAsyncEventArgs : AsyncEventArgs
    {
        public new TableList Result
        {
            get { return (TableList)base.Result; }
            set { base.Result = value; }
        }
    }
}
