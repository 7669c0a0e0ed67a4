namespace LorraVan.Enterprise
{
    /// <summary>
    /// Which of the two web service hosts of an environment is used
    /// </summary>
    public enum WebUrlTarget
    {
        Primary,
        Secondary
    }
}
