/*
 * Gives GetCountriesAsync's result typed as CountryList, over the same value the base Result
 * stores.
 */
namespace LorraVan.SDLib
{
    /// <summary>
    /// Result of GetCountriesAsync.
    /// </summary>
    public class GetCountriesAsyncEventArgs : AsyncEventArgs
    {
        public new CountryList Result
        {
            get { return (CountryList)base.Result; }
            set { base.Result = value; }
        }
    }
}
