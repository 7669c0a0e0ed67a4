/*
 * Criteria of a hosted-fingerprint search: a client key plus the name, maiden name and ID number
 * fields also held on FingerPrintHost.
 */
namespace LorraVan.Business
{
    /// <summary>
    /// Criteria of a hosted-fingerprint search.
    /// </summary>
    public class FingerPrintFilter
    {
        public int ReportClientKey { get; set; }
        public string Surname { get; set; }
        public string Firstname { get; set; }
        public string MaidenName { get; set; }
        public string IdNumber { get; set; }
    }
}
