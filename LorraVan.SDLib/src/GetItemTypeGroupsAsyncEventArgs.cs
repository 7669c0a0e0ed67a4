/*
 * Gives GetItemTypeGroupsAsync's result typed as ItemTypeGroupList, over the same value the base
 * Result stores.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of GetItemTypeGroupsAsync.
    /// </summary>
    public class GetItemTypeGroupsAsyncEventArgs : AsyncEventArgs
    {
        public new ItemTypeGroupList Result
        {
            get { return (ItemTypeGroupList)base.Result; }
            set { base.Result = value; }
        }
    }
}
