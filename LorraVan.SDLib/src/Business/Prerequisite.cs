namespace LorraVan.Business
{
    /// <summary>
    /// One entry of a prerequisite group's checklist.
    /// </summary>
    public class Prerequisite
    {
        public string Text { get; set; }
        public string Prompt { get; set; }
        public bool Done { get; set; }
    }
}
