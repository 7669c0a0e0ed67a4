/*
 * Holds the proxy choice that Options keeps in its ProxySettings property, stored with the other
 * options. Every property passes straight through to its field.
 */
using System;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// Proxy used for the web services
    /// </summary>
    [Serializable]
    public class ProxySettings
    {
        #region Fields
        /// <summary>
        /// A new instance uses the default proxy without authentication. The host, port and
        /// credential fields below start as null or 0.
        /// </summary>
        private bool _useDefaultProxy = true;
        private bool _useProxyAuthentication = false;
        private string _proxyHostName = null;
        /// <summary>
        /// Port 0 is only the unset value of a new instance. Unlike WebServiceSettings, which
        /// starts at 80, no port is assumed here.
        /// </summary>
        private int _proxyPort = 0;
        private string _proxyUserName = null;
        private string _proxyPassword = null;
        #endregion

        #region Properties
        public bool UseDefaultProxy
        {
            get { return _useDefaultProxy; }
            set { _useDefaultProxy = value; }
        }

        public bool UseProxyAuthentication
        {
            get { return _useProxyAuthentication; }
            set { _useProxyAuthentication = value; }
        }

        public string ProxyHostName
        {
            get { return _proxyHostName; }
            set { _proxyHostName = value; }
        }

        public int ProxyPort
        {
            get { return _proxyPort; }
            set { _proxyPort = value; }
        }

        public string ProxyUserName
        {
            get { return _proxyUserName; }
            set { _proxyUserName = value; }
        }

        public string ProxyPassword
        {
            get { return _proxyPassword; }
            set { _proxyPassword = value; }
        }
        #endregion
    }
}
