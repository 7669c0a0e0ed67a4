using System.Collections.Generic;

namespace LorraVan.Business
{
    /// <summary>
    /// Server parameters: upload limits, accepted file extensions, texts and the LorraVan version
    /// window.
    /// </summary>
    public class ExtParameter
    {
        public ExtParameter()
        {
            FileExtensionList = new List<string>();
            ParameterTextList = new List<ExtParameterText>();
        }

        public long MaxFileSize { get; set; }
        public List<string> FileExtensionList { get; set; }
        public List<ExtParameterText> ParameterTextList { get; set; }
        public string MinLorraVanVersion { get; set; }
        public string MaxLorraVanVersion { get; set; }
        public string UpdateUrl { get; set; }
    }
}
