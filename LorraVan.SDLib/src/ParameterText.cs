namespace LorraVan.SDLib
{
    /// <summary>
    /// A text the service supplies under a code, e.g. the indemnity declaration "INDEMDEC".
    /// </summary>
    public class ParameterText
    {
        private LorraVan.Business.ExtParameterText _parameterText = null;

        internal ParameterText(LorraVan.Business.ExtParameterText aParameterText)
        {
            _parameterText = aParameterText;
        }

        public string Code
        {
            get { return _parameterText.Code; }
        }

        public string Text
        {
            get { return _parameterText.Text; }
        }
    }
}
