namespace LorraVan.Components
{
    /// <summary>
    /// Turns the aspect value of a column into the text shown in the cell.
    /// </summary>
    public delegate string AspectToStringConverterDelegate(object value);
}
