using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Read-only view of the service parameters. The text list is built once, when the parameter
    /// is created.
    /// </summary>
    public class Parameter
    {
        private LorraVan.Business.ExtParameter _parameter = null;
        private List<ParameterText> _parameterTextList = new List<ParameterText>();

        public Parameter(LorraVan.Business.ExtParameter aParameter)
        {
            _parameter = aParameter;
            if (_parameter.ParameterTextList != null)
            {
                foreach (LorraVan.Business.ExtParameterText vText in _parameter.ParameterTextList)
                    _parameterTextList.Add(new ParameterText(vText));
            }
        }

        /// <summary>
        /// Largest size in bytes of the documents of one request or answer.
        /// </summary>
        public long MaxFileSize
        {
            get { return _parameter.MaxFileSize; }
        }

        /// <summary>
        /// Extensions of the document files the service accepts.
        /// </summary>
        public List<string> FileExtensionList
        {
            get { return _parameter.FileExtensionList; }
        }

        public List<ParameterText> ParameterTextList
        {
            get { return _parameterTextList; }
        }
    }
}
