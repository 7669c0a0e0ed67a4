using System;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// Settings of one online environment (live or test, primary or secondary)
    /// </summary>
    [Serializable]
    public class OnlineSettings
    {
        private WebServiceSettings _webService = new WebServiceSettings();

        public OnlineSettings()
        {
        }

        public OnlineSettings(bool aSecure, string aUri, string aSuffix)
        {
            _webService.Secure = aSecure;
            _webService.Uri = aUri;
            _webService.Suffix = aSuffix;
        }

        public WebServiceSettings WebService
        {
            get { return _webService; }
            set { _webService = value; }
        }
    }
}
