/*
 * Gives GetAfisInputAsync's result as a string, over the same value the base Result stores.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of GetAfisInputAsync.
    /// </summary>
    public class GetAfisInputAsyncEventArgs : AsyncEventArgs
    {
        public new string Result
        {
            get { return (string)base.Result; }
            set { base.Result = value; }
        }
    }
}
