using System;
using System.Xml.Serialization;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// Address of a web service: host, port, secure flag and path suffix
    /// </summary>
    [Serializable]
    public class WebServiceSettings
    {
        #region Fields
        private string _uri = null;
        private int _port = 80;
        private string _suffix = null;
        private bool _secure = false;
        #endregion

        #region Properties
        /// <summary>
        /// Host name of the web service
        /// </summary>
        public string Uri
        {
            get { return _uri; }
            set { _uri = value; }
        }

        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public string Suffix
        {
            get { return _suffix; }
            set { _suffix = value; }
        }

        public bool Secure
        {
            get { return _secure; }
            set { _secure = value; }
        }

        /// <summary>
        /// The full URL of the web service. Port 80 is left out.
        /// </summary>
        [XmlIgnore]
        public string Text
        {
            get { return (_secure ? "https://" : "http://") + _uri + (_port != 80 ? ":" + _port.ToString() : "") + _suffix; }
        }
        #endregion
    }
}
