/*
 * Holds a user name and password as a serializable pair of strings. Both start as null and have no
 * validation, so any value, including null or empty, can be set and read back unchanged.
 */
using System;

namespace LorraVan.IntegrationOld
{
    [Serializable()]
    public class Token
    {
        // ~~~~~~~~~~~~~~~~~~~~~ //
        // Member variable       //
        // ~~~~~~~~~~~~~~~~~~~~~ //
        private string _userName = null;
        /// <summary>
        /// Kept as an ordinary string field, so it is included in whatever the serializer writes
        /// for this object.
        /// </summary>
        private string _Password = null;

        // ~~~~~~~~~~~~~~~~~~~~~ //
        // Properties            //
        // ~~~~~~~~~~~~~~~~~~~~~ //
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }


        // ~~~~~~~~~~~~~~~~~~~~~ //
        // Functions             //
        // ~~~~~~~~~~~~~~~~~~~~~ //
        public Token()
        {
        }


    }
}
