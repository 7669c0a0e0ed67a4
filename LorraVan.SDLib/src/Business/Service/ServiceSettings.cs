using System;

namespace LorraVan.Business.Service
{
    /// <summary>
    /// Where the service proxies connect. SdLib.SetWebURL hands in the request service URL from the options
    /// (…/Secure/Services/epcvRequest/epcvRequest.asmx live, …/TestServices/epcvRequest/epcvRequest.asmx test);
    /// the other services and the report stylesheet live on the same host and port.
    /// </summary>
    public static class ServiceSettings
    {
        /// <summary>
        /// XML namespace of every operation and data type of the three services.
        /// </summary>
        public const string Namespace = "urn:lorravan:epcv";

        private static string _webUrl = null;

        public static void SetWebUrl(string aUrl)
        {
            _webUrl = aUrl;
        }

        public static string WebUrl
        {
            get { return _webUrl; }
        }

        /// <summary>
        /// Milliseconds a single service call may take.
        /// </summary>
        public const int Timeout = 100000;

        /// <summary>
        /// scheme://host[:port] of the request service URL.
        /// </summary>
        public static string BaseUrl
        {
            get
            {
                if (String.IsNullOrEmpty(_webUrl))
                    throw new InvalidOperationException("The web service URL is not set.");
                Uri vUri = new Uri(_webUrl);
                return vUri.GetLeftPart(UriPartial.Authority);
            }
        }

        public static string EpcvServiceUrl
        {
            get { return BaseUrl + "/ksoServices/ksoServicesepcv/epcvService.asmx"; }
        }

        public static string FileTransferUrl
        {
            get { return BaseUrl + "/ksoServices/ksoServicesFiletransfer/filetransfer.asmx"; }
        }

        public static string ReportXslUrl
        {
            get { return BaseUrl + "/ksoUpdates/report.xslt"; }
        }
    }
}
