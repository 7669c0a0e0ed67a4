/*
 * Gives GetBranchesAsync's result typed as BranchList, over the same value the base Result stores.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of GetBranchesAsync.
    /// </summary>
    public class GetBranchesAsyncEventArgs : AsyncEventArgs
    {
        public new BranchList Result
        {
            get { return (BranchList)base.Result; }
            set { base.Result = value; }
        }
    }
}
