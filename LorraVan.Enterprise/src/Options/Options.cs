using System;

namespace LorraVan.Enterprise
{
    /// <summary>
    /// LorraVan configuration options. Serialized to XML and kept encrypted in lorravan.dat.
    /// A new instance holds the defaults that the upgrade steps up to Version 5 set, so it
    /// carries Version 5 and no upgrade runs on it.
    /// </summary>
    [Serializable]
    public class Options
    {
        #region Fields
        private EditorSettings _editorSettings = new EditorSettings();
        private OnlineSettings _onlineSettings = new OnlineSettings(true, "www.newco.example", "/Secure/Services/epcvRequest/epcvRequest.asmx");
        private OnlineSettings _onlineSecondarySettings = new OnlineSettings(true, "www.verification-service.example", "/Secure/Services/epcvRequest/epcvRequest.asmx");
        private OnlineSettings _testOnlineSettings = new OnlineSettings(false, "www.newco.example", "/TestServices/epcvRequest/epcvRequest.asmx");
        private OnlineSettings _testOnlineSecondarySettings = new OnlineSettings(false, "www.verification-service.example", "/TestServices/epcvRequest/epcvRequest.asmx");
        private ProxySettings _proxySettings = new ProxySettings();
        private int _branchExpandLevel = 1;
        private Controller.KSFDropFileFormat _ksfDropFileFormat = Controller.KSFDropFileFormat.IdSurnameName;
        private int _updateDays = 1;
        private int _version = 5;
        private string _whatIsNewURL = null;
        #endregion

        #region Properties
        public EditorSettings EditorSettings
        {
            get { return _editorSettings; }
            set { _editorSettings = value; }
        }

        /// <summary>
        /// Live primary web service
        /// </summary>
        public OnlineSettings OnlineSettings
        {
            get { return _onlineSettings; }
            set { _onlineSettings = value; }
        }

        /// <summary>
        /// Live secondary web service
        /// </summary>
        public OnlineSettings OnlineSecondarySettings
        {
            get { return _onlineSecondarySettings; }
            set { _onlineSecondarySettings = value; }
        }

        /// <summary>
        /// Test primary web service
        /// </summary>
        public OnlineSettings TestOnlineSettings
        {
            get { return _testOnlineSettings; }
            set { _testOnlineSettings = value; }
        }

        /// <summary>
        /// Test secondary web service
        /// </summary>
        public OnlineSettings TestOnlineSecondarySettings
        {
            get { return _testOnlineSecondarySettings; }
            set { _testOnlineSecondarySettings = value; }
        }

        public ProxySettings ProxySettings
        {
            get { return _proxySettings; }
            set { _proxySettings = value; }
        }

        /// <summary>
        /// Levels expanded in the branch dialog, 0 = all levels
        /// </summary>
        public int BranchExpandLevel
        {
            get { return _branchExpandLevel; }
            set { _branchExpandLevel = value; }
        }

        public Controller.KSFDropFileFormat KsfDropFileFormat
        {
            get { return _ksfDropFileFormat; }
            set { _ksfDropFileFormat = value; }
        }

        public int UpdateDays
        {
            get { return _updateDays; }
            set { _updateDays = value; }
        }

        /// <summary>
        /// Upgrade level of the options file
        /// </summary>
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        public string WhatIsNewURL
        {
            get { return _whatIsNewURL; }
            set { _whatIsNewURL = value; }
        }
        #endregion
    }
}
