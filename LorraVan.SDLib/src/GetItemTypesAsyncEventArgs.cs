/*
 * Gives GetItemTypesAsync's result typed as ItemTypeList, over the same value the base Result
 * stores.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of GetItemTypesAsync.
    /// </summary>
    public class GetItemTypesAsyncEventArgs : AsyncEventArgs
    {
        public new ItemTypeList Result
        {
            get { return (ItemTypeList)base.Result; }
            set { base.Result = value; }
        }
    }
}
