/*
 * Gives GetParameterAsync's result typed as Parameter, over the same value the base Result stores.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of GetParameterAsync.
    /// </summary>
    public class GetParameterAsyncEventArgs : AsyncEventArgs
    {
        public new Parameter Result
        {
            get { return (Parameter)base.Result; }
            set { base.Result = value; }
        }
    }
}
