namespace LorraVan.Components
{
    /// <summary>
    /// Returns the key that groups a row of an ObjectListView column.
    /// </summary>
    public delegate object GroupKeyGetterDelegate(object rowObject);
}
