/*
 * Plain data holder for four strings (user name, password, reference and version), exposed through
 * read/write properties over private backing fields. There is no validation or derived state, so
 * any value, including null, is stored and returned unchanged.
 */
using System;
using SmartUtils;

namespace LorraVan.Integration
{
    #region Token POCO

    public class Token : ITokenEx, IToken
    {
        #region Private Members

        /// <summary>
        /// All four backing fields start as null, so reading a property before its setter has run
        /// returns null rather than an empty string.
        /// </summary>
        private string _userName = null;
        private string _password = null;
        private string _reference = null;
        private string _version = null;

        #endregion

        #region Public Members

        public string UserName
        {
            get
            {
                return _userName;
            }
            set
            {
                _userName = value;
                return;
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
                return;
            }
        }

        public string Reference
        {
            get
            {
                return _reference;
            }
            set
            {
                _reference = value;
                return;
            }
        }

        public string Version
        {
            get
            {
                return _version;
            }
            set
            {
                _version = value;
                return;
            }
        }

        #endregion
    }

    #endregion
}
