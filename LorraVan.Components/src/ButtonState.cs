namespace LorraVan.Components
{
    /// <summary>
    /// State of a GradientGlassButton. Up is the same state as Normal: a released button.
    /// </summary>
    public enum ButtonState
    {
        Normal = 0,
        Up = Normal,
        Down = 1
    }
}
