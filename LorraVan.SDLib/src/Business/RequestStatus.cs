namespace LorraVan.Business
{
    /// <summary>
    /// Status of a request on the service, as reported by a search.
    /// </summary>
    public enum RequestStatus
    {
        Pending = 0,
        Complete = 1
    }
}
