namespace LorraVan.Business
{
    /// <summary>
    /// Kind of request. Verification requests are kept in .kso files, identification requests in
    /// .ksd files. The client names the same two kinds Private_Task (a request for checks) and
    /// Adult / DocumentUpload (documents sent for a request already on the service).
    /// </summary>
    public enum RequestType
    {
        Verification = 0,
        Private_Task = 0,
        Identification = 1,
        Adult = 1,
        DocumentUpload = 1
    }
}
