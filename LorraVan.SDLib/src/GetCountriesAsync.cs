namespace LorraVan.SDLib
{
    /// <summary>
    /// Provides a delegate class for GetCountries asynchronous calls.
    /// </summary>
    public delegate void GetCountriesAsyncCompletedDelegate(GetCountriesAsyncEventArgs e);
}
