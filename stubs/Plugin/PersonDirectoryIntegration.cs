// Stand-in for a third-party person-directory plug-in (LorraVan.Integration). The real plug-ins
// are written by third parties and cannot be had; this one answers the host's person searches from
// a small data file it ships (persons.xml beside the dll, or the file chosen in its setup, kept in
// PersonDirectory.settings beside the dll). The host loads it from <program folder>/Plugins.
using System;
using System.Collections.Generic;
using System.IO;
using LorraVan.Integration;

namespace LorraVan.PersonDirectory
{
    /// <summary>
    /// Person search plug-in: login, person search with a filter, one person with the item types
    /// the directory holds for it, and setup of the data file.
    /// </summary>
    public class PersonDirectoryIntegration : ILorravanIntegration, ILorraVanIntegrationLogin, ILorraVanIntegrationPerson, ILorraVanIntegrationSetup
    {
        #region Private Members

        /// <summary>
        /// The file beside the dll that keeps the data file chosen in Setup.
        /// </summary>
        private const string SettingsFileName = "PersonDirectory.settings";
        private const string DefaultDataFileName = "persons.xml";

        private string _caption = "Person Directory";
        private string _homeURI = "";
        /// <summary>
        /// The user the host logged in with (Login); null until then.
        /// </summary>
        private string _userName = null;

        #endregion

        #region ILorravanIntegration

        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        public string HomeURI
        {
            get { return _homeURI; }
            set { _homeURI = value; }
        }

        #endregion

        #region Data file

        /// <summary>
        /// The folder the plug-in was loaded from.
        /// </summary>
        private static string PluginFolder
        {
            get { return Path.GetDirectoryName(typeof(PersonDirectoryIntegration).Assembly.Location); }
        }

        /// <summary>
        /// The directory's data file: the one chosen in Setup, else persons.xml beside the dll. A
        /// relative path is taken from the plug-in's folder.
        /// </summary>
        public string DataFile
        {
            get
            {
                string vSettings = Path.Combine(PluginFolder, SettingsFileName);
                string vFile = File.Exists(vSettings) ? File.ReadAllText(vSettings).Trim() : "";
                if (vFile.Length == 0)
                    vFile = DefaultDataFileName;
                return Path.Combine(PluginFolder, vFile);
            }
            set
            {
                File.WriteAllText(Path.Combine(PluginFolder, SettingsFileName), value);
            }
        }

        #endregion

        #region ILorraVanIntegrationLogin

        /// <summary>
        /// Takes the host user's details: the directory answers only a token that carries a user
        /// name and password, and after a login only that user's.
        /// </summary>
        public void Login(IToken aToken)
        {
            // A new login of the host (another user after a logout) replaces the user.
            _userName = null;
            CheckToken(aToken);
            _userName = aToken.UserName;
        }

        private void CheckToken(IToken aToken)
        {
            if (aToken == null || string.IsNullOrEmpty(aToken.UserName) || string.IsNullOrEmpty(aToken.Password))
                throw new LorraVanException("The person directory needs the user's name and password.", "LOGIN", false);
            if (_userName != null && !string.Equals(_userName, aToken.UserName, StringComparison.OrdinalIgnoreCase))
                throw new LorraVanException(string.Format("The person directory is logged in as \"{0}\", not \"{1}\".", _userName, aToken.UserName), "LOGIN", false);
        }

        #endregion

        #region ILorraVanIntegrationPerson

        /// <summary>
        /// The persons of the directory that match the filter (see PersonDirectory.Find).
        /// </summary>
        public IEnumerable<IPerson> GetPersons(IPersonFilter aPersonFilter, IToken aToken)
        {
            CheckToken(aToken);
            return new PersonDirectory(DataFile).Find(aPersonFilter).ConvertAll<IPerson>(p => p);
        }

        /// <summary>
        /// The directory's record of the person with the item types it holds for the person.
        /// </summary>
        public GetPersonResult GetPerson(IPerson aPerson, IToken aToken)
        {
            CheckToken(aToken);
            DirectoryPerson vPerson = new PersonDirectory(DataFile).FindPerson(aPerson);
            if (vPerson == null)
                throw new LorraVanException(string.Format("{0} {1} is not in the person directory.", aPerson.FirstNames, aPerson.Surname), "NOTFOUND", false);

            GetPersonResult vResult = new GetPersonResult();
            vResult.Person = vPerson;
            vResult.ItemTypeList = new List<IItemType>(vPerson.ItemTypeList);
            return vResult;
        }

        #endregion

        #region ILorraVanIntegrationSetup

        /// <summary>
        /// Shows the data file the directory reads and lets the user choose another.
        /// </summary>
        public void Setup()
        {
            using (PersonDirectorySetupForm vForm = new PersonDirectorySetupForm())
            {
                vForm.DataFile = DataFile;
                if (vForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    DataFile = vForm.DataFile;
            }
        }

        #endregion
    }
}
