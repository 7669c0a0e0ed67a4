using LorraVan.Integration;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A copy of a person a plug-in found, kept for capture while offline (XML-serialisable).
    /// </summary>
    public class OfflinePerson : IPerson
    {
        public OfflinePerson()
        {
        }

        public OfflinePerson(IPerson aPerson)
        {
            Surname = aPerson.Surname;
            FirstNames = aPerson.FirstNames;
            IdNumber = aPerson.IdNumber;
            KnownAs = aPerson.KnownAs;
            DateOfBirth = aPerson.DateOfBirth;
            Passport = aPerson.Passport;
            RemoteGroup = aPerson.RemoteGroup;
            RemoteKey = aPerson.RemoteKey;
        }

        public string Surname { get; set; }
        public string FirstNames { get; set; }
        public string IdNumber { get; set; }
        public string KnownAs { get; set; }
        public string DateOfBirth { get; set; }
        public string Passport { get; set; }
        public string RemoteGroup { get; set; }
        public string RemoteKey { get; set; }

        /// <summary>
        /// What the kept person is known by: the plug-in's RemoteKey, or the IdNumber when the
        /// plug-in gave no key.
        /// </summary>
        public string Identifier
        {
            get { return string.IsNullOrEmpty(RemoteKey) ? IdNumber : RemoteKey; }
        }
    }
}
