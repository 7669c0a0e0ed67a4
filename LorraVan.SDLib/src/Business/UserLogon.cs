namespace LorraVan.Business
{
    /// <summary>
    /// Credentials of the session, passed to every service call.
    /// </summary>
    public class UserLogon
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Pin { get; set; }
        public bool TestMode { get; set; }
        public string Version { get; set; }
    }
}
