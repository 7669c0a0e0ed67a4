namespace LorraVan.Business
{
    /// <summary>
    /// Whom a request is about. Individual is another name for Person.
    /// </summary>
    public enum RequestEntity
    {
        Person = 0,
        Individual = 0,
        Company = 1
    }
}
