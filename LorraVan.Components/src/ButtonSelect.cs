namespace LorraVan.Components
{
    /// <summary>
    /// Raised by the button footer panel when one of its buttons goes down.
    /// </summary>
    public delegate void ButtonSelect(object sender, ButtonEventArgs e);
}
