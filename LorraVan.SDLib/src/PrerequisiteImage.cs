namespace LorraVan.SDLib
{
    /// <summary>
    /// A prerequisite document stored with a request.
    /// </summary>
    public class PrerequisiteImage
    {
        private LorraVan.Business.PrerequisiteImage _image = null;

        public PrerequisiteImage(LorraVan.Business.PrerequisiteImage aImage)
        {
            _image = aImage;
        }

        internal LorraVan.Business.PrerequisiteImage InternalImage
        {
            get { return _image; }
        }
    }
}
