namespace LorraVan.Business
{
    /// <summary>
    /// A place requests are kept in; for a file location Reference is the root directory.
    /// </summary>
    public class Location
    {
        public string Reference { get; set; }
        public string Name { get; set; }
    }
}
