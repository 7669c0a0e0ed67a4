/*
 * Keeps named lists of strings for Windows Forms autocomplete and saves them to an XML file or
 * loads them back. AutoComplete holds a list of AutoCompleteProvider objects told apart by Name,
 * and ProviderByName finds one or creates it on demand. Setting Enabled on the container copies
 * the flag to every provider it holds at that moment. A disabled provider ignores Add and hands
 * out an empty collection, and a disabled container skips saving. Enabled is left out of the XML,
 * so a loaded object starts with the field default of true.
 */
using System;
using System.Security;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;

using SmartUtils;


namespace LorraVan.Enterprise
{
    [Serializable]
    public class AutoCompleteProvider
    {

        private AutoCompleteStringCollection _autoCompleteSource = new AutoCompleteStringCollection();
        private string _name = "";
        private bool _enabled = true;

        public AutoCompleteStringCollection AutoCompleteSource
        {
            // When disabled, a new empty collection is returned on each read, so anything a
            // control adds to it is not kept.
            get
            {
				if (this.Enabled == true)
					return this._autoCompleteSource;
				else
					return new AutoCompleteStringCollection();
			}
			set
            {
                this._autoCompleteSource = value;
            }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public void Add(string aString)
        {
			// Null or empty strings are dropped before the Enabled check.
			if (string.IsNullOrEmpty(aString))
				return;
			if (this.Enabled == true)
            {
                // The Contains check keeps each string in the list once, so adding "abc" twice
                // stores it only once.
                if (!_autoCompleteSource.Contains(aString))
                {
                    this._autoCompleteSource.Add(aString);                    
                }               
            }
        }
        
        public void Clear()
        {
            // Clearing works whether or not the provider is enabled.
            this._autoCompleteSource.Clear();
        }

        public bool HasHistory()
        {
            return (_autoCompleteSource.Count > 0);
        }

        [XmlIgnore]
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

    }

    [Serializable]
    public class AutoComplete
    {
        private List<AutoCompleteProvider> _providers = new List<AutoCompleteProvider>();
        private bool _enabled = true;

        public List<AutoCompleteProvider> Providers
        {
            get { return _providers; }
        }

        /// <summary>
        /// Finds the provider by exact name match. If there is none, it creates one, adds it to the
        /// list and returns it, so the result is never null. A provider created here starts
        /// enabled, whatever the container's Enabled value is.
        /// </summary>
        public AutoCompleteProvider ProviderByName(string aName)
        {
            foreach (AutoCompleteProvider item in _providers)
            {
                if (item.Name == aName)
                    return item;
            }
            
            // Automatically create for us.
            AutoCompleteProvider newAutoComplete = new AutoCompleteProvider();
            newAutoComplete.Name = aName;
            _providers.Add(newAutoComplete);
            return newAutoComplete;
        }

        public void SaveToFile(string aFileName)
        {
            if (this.Enabled == false)
                return;
            // The whole object, including Providers and their string collections, is written out.
            // StreamWriter creates the file or overwrites it.
            XmlSerializer serializer = new XmlSerializer(typeof(AutoComplete));
            StreamWriter writer = new StreamWriter(aFileName);
            serializer.Serialize(writer, this);
            writer.Close();
        }

        public static AutoComplete LoadFromFile(string aFileName)
        {
            // Any failure, such as a missing file or malformed XML, gives a new empty AutoComplete
            // instead of an exception.
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(AutoComplete));
                using (FileStream s = new FileStream(aFileName, FileMode.Open))
                {
                    return (AutoComplete)(serializer.Deserialize(s));
                }
            }
            catch
            {
                return (new AutoComplete());
            }
        }

        public void ClearHistory()
        {
            foreach (AutoCompleteProvider provider in this._providers)
                provider.Clear();
        }

        public bool HasHistory()
        {
            foreach (AutoCompleteProvider provider in this._providers)
            {
                if (provider.HasHistory())
                    return true;
            }
            return false;
        }

        [XmlIgnore]
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                // The flag is copied to each provider that exists now, as well as being stored for
                // the container.
                foreach (AutoCompleteProvider provider in this._providers)
                {
                    provider.Enabled = value;
                }
                _enabled = value;
            }
        }
    }
}
