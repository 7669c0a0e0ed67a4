namespace Weltadex.PCV.Business.AFIS
{
    /// <summary>
    /// The AFIS user a token was issued to.
    /// </summary>
    public class AFISUserProfile
    {
        public string UserID { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
    }
}
