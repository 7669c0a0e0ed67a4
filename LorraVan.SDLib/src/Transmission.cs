/*
 * Wraps a payload exchanged with the host together with a type tag, the sender's logon and a
 * location reference. A new instance has Type Unknown and every other property null. The
 * properties are plain get/set with no checks.
 */
using System;

using LorraVan.Business;

namespace LorraVan.SDLib
{
    /// <summary>
    /// The object and its type sent to and received from the host
    /// </summary>
    public class Transmission
    {
        // ~~~~~~~~~~~~~~~~~~~~~ //
        // Member variable       //
        // ~~~~~~~~~~~~~~~~~~~~~ //
        private TransmissionType _type = TransmissionType.Unknown;
        /// <summary>
        /// Nothing ties this value to Type, so readers should check Type before casting it.
        /// </summary>
        private object _object = null;
        private UserLogon _userLogon = null;
        /// <summary>
        /// Stays null unless a caller assigns it.
        /// </summary>
        private string _locationReference = null;
 
        // ~~~~~~~~~~~~~~~~~~~~~ //
        // Properties            //
        // ~~~~~~~~~~~~~~~~~~~~~ //
        public TransmissionType Type
        {
            get { return _type; }
            set { _type = value; }
        }
        public object Object
        {
            get { return _object; }
            set { _object = value; }
        }
        public UserLogon UserLogon
        {
            get { return _userLogon; }
            set { _userLogon = value; }
        }
        public string LocationReference
        {
            get { return _locationReference; }
            set { _locationReference = value; }
        }


        // ~~~~~~~~~~~~~~~~~~~~~ //
        // Functions             //
        // ~~~~~~~~~~~~~~~~~~~~~ //
        public Transmission()
        {
        }
    }
}
