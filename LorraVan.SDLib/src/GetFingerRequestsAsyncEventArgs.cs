/*
 * Gives GetFingerRequestsAsync's result typed as FingerRequestList; code holding it as
 * AsyncEventArgs sees the same value.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of GetFingerRequestsAsync.
    /// </summary>
    public class GetFingerRequestsAsyncEventArgs : AsyncEventArgs
    {
        public new FingerRequestList Result
        {
            get { return (FingerRequestList)base.Result; }
            set { base.Result = value; }
        }
    }
}
