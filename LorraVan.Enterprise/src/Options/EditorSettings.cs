/*
 * Holds the editor and behaviour options that Options keeps in its EditorSettings property, so
 * they are serialized and stored with the rest of the options. Each property reads and writes its
 * backing field directly, with no checks.
 */
using System;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// Editor and behaviour settings of the Options
    /// </summary>
    [Serializable]
    public class EditorSettings
    {
        #region Fields
        /// <summary>
        /// A new instance starts with auto-complete on and the other three switches off.
        /// </summary>
        private bool _autoComplete = true;
        private bool _autoSend = false;
        private bool _continuesFPCapture = false;
        private bool _onlineAfisLogin = false;
        /// <summary>
        /// The default of 14 days lies inside the 1 to 28 range that the property documents.
        /// </summary>
        private int _logsDaysExpiry = 14;
        #endregion

        #region Properties
        public bool AutoComplete
        {
            get { return _autoComplete; }
            set { _autoComplete = value; }
        }

        public bool AutoSend
        {
            get { return _autoSend; }
            set { _autoSend = value; }
        }

        public bool ContinuesFPCapture
        {
            get { return _continuesFPCapture; }
            set { _continuesFPCapture = value; }
        }

        public bool OnlineAfisLogin
        {
            get { return _onlineAfisLogin; }
            set { _onlineAfisLogin = value; }
        }

        /// <summary>
        /// Days after which log files are deleted (1 to 28)
        /// </summary>
        public int LogsDaysExpiry
        {
            get { return _logsDaysExpiry; }
            set { _logsDaysExpiry = value; }
        }
        #endregion
    }
}
