namespace LorraVan.Business
{
    /// <summary>
    /// A prerequisite document kept with a request.
    /// </summary>
    public class PrerequisiteImage
    {
        public string DocumentName { get; set; }
        public string FileName { get; set; }
    }
}
