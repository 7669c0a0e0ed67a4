namespace LorraVan.Components
{
    /// <summary>
    /// Returns the image of a row in a column: an index or key into the SmallImageList, or an Image.
    /// </summary>
    public delegate object ImageGetterDelegate(object rowObject);
}
