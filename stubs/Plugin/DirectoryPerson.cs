// Stand-in for a third-party person-directory plug-in (LorraVan.Integration): a person held in the
// directory's data file, with the flags the host reads (CanSelect, Note, read-only fields) and the
// item types the directory keeps for the person.
using System.Collections.Generic;
using LorraVan.Integration;

namespace LorraVan.PersonDirectory
{
    /// <summary>
    /// A person of the directory. Text fields are never null: a field the data file leaves out is
    /// an empty string, as IPerson asks for the date of birth.
    /// </summary>
    public class DirectoryPerson : IPersonEx1
    {
        #region Private Members

        private string _surname = "";
        private string _firstNames = "";
        private string _idNumber = "";
        private string _knownAs = "";
        private string _dateOfBirth = "";
        private string _passport = "";
        private string _remoteGroup = "";
        private string _remoteKey = "";
        private bool _canSelect = true;
        private string _note = "";
        private bool _surnameReadOnly = false;
        private bool _firstnameReadOnly = false;
        private bool _knownAsReadOnly = false;
        private bool _dobReadOnly = false;
        private bool _idNumberReadOnly = false;
        private bool _passportReadOnly = false;
        private List<IItemType> _itemTypeList = new List<IItemType>();

        #endregion

        #region IPerson

        public string Surname { get { return _surname; } set { _surname = value; } }
        public string FirstNames { get { return _firstNames; } set { _firstNames = value; } }
        public string IdNumber { get { return _idNumber; } set { _idNumber = value; } }
        public string KnownAs { get { return _knownAs; } set { _knownAs = value; } }
        public string DateOfBirth { get { return _dateOfBirth; } set { _dateOfBirth = value; } }
        public string Passport { get { return _passport; } set { _passport = value; } }
        public string RemoteGroup { get { return _remoteGroup; } set { _remoteGroup = value; } }
        public string RemoteKey { get { return _remoteKey; } set { _remoteKey = value; } }

        #endregion

        #region IPersonEx / IPersonEx1

        /// <summary>
        /// False for a person the directory blocks (e.g. already being screened); Note says why.
        /// </summary>
        public bool CanSelect { get { return _canSelect; } set { _canSelect = value; } }
        public string Note { get { return _note; } set { _note = value; } }

        public bool SurnameReadOnly { get { return _surnameReadOnly; } set { _surnameReadOnly = value; } }
        public bool FirstnameReadOnly { get { return _firstnameReadOnly; } set { _firstnameReadOnly = value; } }
        public bool KnownAsReadOnly { get { return _knownAsReadOnly; } set { _knownAsReadOnly = value; } }
        public bool DobReadOnly { get { return _dobReadOnly; } set { _dobReadOnly = value; } }
        public bool IdNumberReadOnly { get { return _idNumberReadOnly; } set { _idNumberReadOnly = value; } }
        public bool PassportReadOnly { get { return _passportReadOnly; } set { _passportReadOnly = value; } }

        #endregion

        /// <summary>
        /// The item types the directory holds for this person (returned by GetPerson).
        /// </summary>
        internal List<IItemType> ItemTypeList
        {
            get { return _itemTypeList; }
        }
    }
}
