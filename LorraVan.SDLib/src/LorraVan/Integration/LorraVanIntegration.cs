using System;
using System.Collections.Generic;
using System.Linq;

namespace LorraVan.Integration
{
    /// <summary>
    /// IPersonEnumerator - provides an enumerator we can 
    /// the host that returns the IPerson object as a list of persons
    /// </summary>
    /// <typeparam name="IPerson"></typeparam>
    public class IPersonEnumerator<IPerson> : IEnumerator<IPerson>
    {
        #region " IEnumerator implimentation "
        /// <summary>
        /// The enumerator keeps its own copy of the array, so later changes to the source array's
        /// length do not change what it yields.
        /// </summary>
        protected System.Collections.ArrayList _persons;
        protected int _index;
        protected IPerson _current;

        /// <summary>
        /// Contructor - creates the internal list
        /// </summary>
        public IPersonEnumerator()
        {
            _persons = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Constructor with IPerson array which will be converted into a list for
        /// the enumerator object
        /// </summary>
        /// <param name="persons">IPerson array</param>
        public IPersonEnumerator(IPerson[] persons)
        {
            _persons = new System.Collections.ArrayList(persons.Length);
            _persons.AddRange(persons);
            // Starts one before the first element, as IEnumerator requires; the first MoveNext
            // moves to index zero.
            _index = -1;
            _current = default(IPerson);
        }

        #region IEnumerator Members

        public virtual IPerson Current
        {
            get { return _current; }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return _current; }
        }

        /// <summary>
        /// After Dispose the list is null, so a following MoveNext throws NullReferenceException
        /// instead of returning false.
        /// </summary>
        public virtual void Dispose()
        {
            _persons = null;
            _current = default(IPerson);
            _index = -1;
        }

        public virtual bool MoveNext()
        {
            // The index keeps increasing on every call past the end, so Current stays at the last
            // element after MoveNext returns false.
            if (++_index < _persons.Count)
            {
                _current = (IPerson)_persons[_index];
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reset clears Current and goes back to before the first element; the stored list is kept.
        /// </summary>
        public virtual void Reset()
        {
            _current = default(IPerson);
            _index = -1;
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// IAttributeEnumerator - provides an enumerator we can 
    /// the host that returns the IAttribute object as a list of attributes
    /// </summary>
    /// <typeparam name="IAttribute"></typeparam>
    public class IAttributeEnumerator<IAttribute> : IEnumerator<IAttribute>
    {
        #region " IEnumerator implimentation "
        protected System.Collections.ArrayList _attributes;
        protected int _index;
        protected IAttribute _current;

        /// <summary>
        /// Contructor - creates the internal list
        /// </summary>
        public IAttributeEnumerator()
        {
            _attributes = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Constructor with IAttribute array which will be converted into a list for
        /// the enumerator object
        /// </summary>
        /// <param name="persons">IAttribute array</param>
        public IAttributeEnumerator(IAttribute[] persons)
        {
            _attributes = new System.Collections.ArrayList(persons.Length);
            _attributes.AddRange(persons);
            _index = -1;
            _current = default(IAttribute);
        }

        #region IEnumerator Members

        public virtual IAttribute Current
        {
            get { return _current; }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return _current; }
        }

        public virtual void Dispose()
        {
            _attributes = null;
            _current = default(IAttribute);
            _index = -1;
        }

        public virtual bool MoveNext()
        {
            if (++_index < _attributes.Count)
            {
                _current = (IAttribute)_attributes[_index];
                return true;
            }
            return false;
        }
        public virtual void Reset()
        {
            _current = default(IAttribute);
            _index = -1;
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// IItemTypeEnumerator - provides an enumerator we can 
    /// the host that returns the IItemType object as a list of item types
    /// </summary>
    /// <typeparam name="IItemType"></typeparam>
    public class IItemTypeEnumerator<IItemType> : IEnumerator<IItemType>
    {
        #region " IEnumerator implimentation "
        protected System.Collections.ArrayList _itemTypes;
        protected int _index;
        protected IItemType _current;

        /// <summary>
        /// Contructor - creates the internal list
        /// </summary>
        public IItemTypeEnumerator()
        {
            _itemTypes = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Constructor with IItemType array which will be converted into a list for
        /// the enumerator object
        /// </summary>
        /// <param name="persons">IItemType array</param>
        public IItemTypeEnumerator(IItemType[] persons)
        {
            _itemTypes = new System.Collections.ArrayList(persons.Length);
            _itemTypes.AddRange(persons);
            _index = -1;
            _current = default(IItemType);
        }

        #region IEnumerator Members

        public virtual IItemType Current
        {
            get { return _current; }
        }

        object System.Collections.IEnumerator.Current
        {
            get { return _current; }
        }

        public virtual void Dispose()
        {
            _itemTypes = null;
            _current = default(IItemType);
            _index = -1;
        }

        public virtual bool MoveNext()
        {
            if (++_index < _itemTypes.Count)
            {
                _current = (IItemType)_itemTypes[_index];
                return true;
            }
            return false;
        }

        public virtual void Reset()
        {
            _current = default(IItemType);
            _index = -1;
        }

        #endregion
        #endregion
    }

    /// <summary>
    /// LorraVanException
    /// A LorraVan specific exception incase the
    /// host program wants to do exception handling
    /// </summary>
    public class LorraVanException : Exception
    {
        /// <summary>
        /// Code stays null when it is not set; ExitLorraVan decides whether the host closes or
        /// only shows the message.
        /// </summary>
        private string _code = null;
        private bool _exitLorraVan = false;
        
        /// <summary>
        /// The message goes to Exception.Message; code and exit flag can be changed later through
        /// their setters.
        /// </summary>
        public LorraVanException(string aMessage,
                                    string aCode,
                                    bool aExitLorraVan)
            : base(aMessage)
        {
            _code = aCode;
            _exitLorraVan = aExitLorraVan;
        }

        /// <summary>
        /// If the service needs to an communicate a specific error code
        /// back to the host program for specific handling then this property
        /// should be used
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        /// <summary>
        /// If the service is raising an exception that the host program
        /// needs to exit LorraVan then set this property to true,
        /// if it should just abort something at least let LorraVan display an error
        /// message then set this property to false
        /// </summary>
        public bool ExitLorraVan
        {
            get { return _exitLorraVan; }
            set { _exitLorraVan = value; }
        }
    }

    /// <summary>
    /// GetPersonsEventArgs
    /// Event arguments to return IPerson objects from the async
    /// GetPersons call
    /// </summary>
    public class GetPersonsEventArgs
    {
        /// <summary>
        /// A person list collection implementing IPerson
        /// </summary>
        public List<IPerson> PersonList
        {
            get { return _personList; }
            set { _personList = value; }
        }

        /// <summary>
        /// Any error that may have occured during the processing of the getpersons async method
        /// </summary>
        public Exception Error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// UserState object that may have been passed through coming into the async method
        /// </summary>
        public object UserState
        {
            get { return _userState; }
            set { _userState = value; }
        }

        /// <summary>
        /// Internal variables
        /// </summary>
        List<IPerson> _personList = new List<IPerson>();
        Exception _error = null;
        object _userState = null;
    }

    /// <summary>
    /// GetPersonsResult
    /// Result object to return IPerson and IItemType objects from a query
    /// of a specific person and their linked ItemTypes
    /// </summary>
    public class GetPersonResult
    {
        public IPerson Person { get { return _person; } set { _person = value; } }
        public List<IItemType> ItemTypeList { get { return _itemTypeList; } set { _itemTypeList = value; } }

        /// <summary>
        /// Internal variables
        /// </summary>
        IPerson _person = null;
        List<IItemType> _itemTypeList = new List<IItemType>();
    }

    /// <summary>
    /// GetPersonEventArgs
    /// Event arguments GetPersonResult objects from the async
    /// GetPerson call
    /// </summary>
    public class GetPersonEventArgs
    {
        /// <summary>
        /// The GetPersonResult 
        /// </summary>
        public GetPersonResult Result { get { return _result; } set { _result = value; } }
        /// <summary>
        /// Any error that may have occured during the processing of the getperson async method
        /// </summary>
        public Exception Error { get { return _error; } set { _error = value; } }
        /// <summary>
        /// UserState object that may have been passed through coming into the async method
        /// </summary>
        public object UserState { get { return _userState; } set { _userState = value; } }

        /// <summary>
        /// Internal variables
        /// </summary>
        GetPersonResult _result = new GetPersonResult();
        /// <summary>
        /// Error stays null on success; Result is never null by default, but its Person may be.
        /// </summary>
        Exception _error = null;
        object _userState = null;
    }

    /// <summary>
    /// PersonFilter
    /// A default IPersonFilterEx implementation
    /// </summary>
    public class PersonFilter : IPersonFilterEx
    {
        public string Surname { get { return _surname; } set { _surname = value; } }
        public string FirstNames { get { return _firstNames; }set { _firstNames = value; } }
        public string IdNumber { get { return _idNumber; } set { _idNumber = value; } }
        public string DateOfBirth { get { return _dateOfBirth; } set { _dateOfBirth = value; } }
        public string Passport { get { return _passport; } set { _passport = value; } }
        public int TopCount { get { return _topCount; } set { _topCount = value; } }
        public string Reference { get { return _reference; } set { _reference = value; } }
        
        /// <summary>
        /// Internal variables
        /// </summary>
        private string _surname = "";
        private string _firstNames = "";
        private string _idNumber = "";
        private string _dateOfBirth = "";
        private string _passport = "";
        private string _reference = "";
        private int _topCount;
    }

    /// <summary>
    /// IPerson interface that defines a person object to be returned
    /// by the GetPersons and GetPerson methods
    /// </summary>
    public interface IPerson
    {
        /// <summary>
        /// Surname field
        /// </summary>
        string Surname { get; set; }
        /// <summary>
        /// FirstNames field
        /// </summary>
        [System.Xml.Serialization.XmlElement("FirstNames")]
        [System.Xml.Serialization.XmlElement("FirstName")]
        string FirstNames { get; set; }
        /// <summary>
        /// IdNumber field
        /// </summary>
        string IdNumber { get; set; }
        /// <summary>
        /// KnownAs field
        /// </summary>
        string KnownAs { get; set; }
        /// <summary>
        /// Date of birth field, do not allow nulls we just want an empty string if no date
        /// </summary>
        string DateOfBirth { get; set; }
        /// <summary>
        /// Passport field
        /// </summary>
        string Passport { get; set; }
        /// <summary>
        /// RemoteGroup field
        /// </summary>
        string RemoteGroup { get; set; }
        /// <summary>
        /// RemoteKey field
        /// </summary>
        string RemoteKey { get; set; }
    }

    /// <summary>
    /// IAttribute interface that defines an attribute to be returned
    /// as part of a person history by the GetPerson method
    /// </summary>
    public interface IAttribute
    {
        /// <summary>
        /// Index field
        /// </summary>
        int Index { get; set; }
        /// <summary>
        /// Value field
        /// </summary>
        [System.Xml.Serialization.XmlElement("Value")]
        [System.Xml.Serialization.XmlElement("value")] 
        string Value { get; set; }
        /// <summary>
        /// TableKey field
        /// </summary>
        string TableKey { get; set; }
    }

    /// <summary>
    /// IAttributeEx interface that defines an attribute to be returned
    /// as part of a person history by the GetPerson method
    /// </summary>
    public interface IAttributeEx : IAttribute
    {
        /// <summary>
        /// Code field
        /// </summary>
        string Code {get;set;}
    }

    /// <summary>
    /// IItemType interface that defines an itemtype to be returned
    /// that will have the attributes and there values that have been
    /// stored with this itemtype, these will be layed out as sets of attributes
    /// </summary>
    public interface IItemType
    {
        /// <summary>
        /// Itemtype Code field
        /// </summary>
        string Code { get; set; }
        /// <summary>
        /// List implimentation of IAttribute sets
        /// </summary>
        [System.Xml.Serialization.XmlArray("AttributeList")]
        [System.Xml.Serialization.XmlArrayItem("AttributeSet")]
        IEnumerable<IEnumerable<IAttribute>> AttributeList { get; set; }
    }

    /// <summary>
    /// ILorraVanIntegration
    /// Defines the integration setup for LorraVan
    /// </summary>
    public interface ILorravanIntegration
    {
        string Caption { get; set; }
        string HomeURI { get; set; }
    }

    /// <summary>
    /// IPersonEx1 interface that defines a person object to be returned
    /// by the GetPersons and GetPerson methods and can set the status in the
    /// update dataset to read only etc. I don't want to change the existing
    /// IPerson interface as we already have a number of implementations using this interface
    /// </summary>
    public interface IPersonEx1 : IPersonEx
    {
        /// <summary>
        /// Make a field readonly in the integration if the listed person should be able to say
        /// change the persons Surname, but never the custom names.
        /// </summary>
        bool SurnameReadOnly { get; set; }

        /// <summary>
        /// Make a field readonly in the integration if the listed person should be able to say
        /// change the persons Surname, but never the custom names.
        /// </summary>
        bool FirstnameReadOnly { get; set; }


        /// <summary>
        /// Make a field readonly in the integration if the listed person should be able to say
        /// change the persons Surname, but never the custom names.
        /// </summary>
        bool KnownAsReadOnly { get; set; }

        /// <summary>
        /// Make a field readonly in the integration if the listed person should be able to say
        /// change the persons Surname, but never the custom names.
        /// </summary>
        bool DobReadOnly { get; set; }

        /// <summary>
        /// Make a field readonly in the integration if the listed person should be able to say
        /// change the persons Surname, but never the custom names.
        /// </summary>
        bool IdNumberReadOnly { get; set; }

        /// <summary>
        /// Make a field readonly in the integration if the listed person should be able to say
        /// change the persons Surname, but never the custom names.
        /// </summary>
        bool PassportReadOnly { get; set; }
    }


    /// <summary>
    /// IPersonEx interface that defines a person object to be returned
    /// by the GetPersons and GetPerson methods and can get feedback through
    /// the host users interface on the populated persons. Is the person selectable?,
    /// if selectable what is it about the person that the user needs to know?
    /// </summary>
    public interface IPersonEx : IPerson
    {
        /// <summary>
        /// CanSelect tells the host whether the user may pick this person, and Note holds what the
        /// user should be told about the person.
        /// </summary>
        bool CanSelect { get; set; }
        string Note { get; set; }
    }

    /// <summary>
    /// IPersonFilter - A person filter interface that defines exactly what is returned from this
    /// if top count is zero then just return the topmost most likely dataset in the dataset, don't return all otherwise it is hard for the client to manage
    /// </summary>
    public interface IPersonFilter
    {
        string Surname { get; set; }
        string FirstNames { get; set; }
        string IdNumber { get; set; }
        string DateOfBirth { get; set; }
        string Passport { get; set; }
        int TopCount { get; set; }
    }

    /// <summary>
    /// IPersonFilterEx - A person filter interface that defines exactly what is returned from this
    /// if top count is zero then just return the topmost most likely dataset in the dataset, don't return all otherwise it is hard for the client to manage
    /// </summary>
    public interface IPersonFilterEx : IPersonFilter
    {
        string Reference { get; set; }
    }

    /// <summary>
    /// IToken interface that defines all required methods to interface between the host and
    /// the service provider
    /// </summary>
    public interface IToken
    {
        /// <summary>
        /// UserName property
        /// </summary>
        string UserName { get; set; }
        /// <summary>
        /// Password property
        /// </summary>
        string Password { get; set; }
    }

    /// <summary>
    /// ITokenEx interface that defines all required methods to interface between the host and
    /// the service provider, the client program that the service, which passes reference/version information
    /// into the service so that it may be logged appropriatly.
    /// </summary>
    public interface ITokenEx : IToken
    {
        /// <summary>
        /// Reference property
        /// </summary>
        string Reference { get; set; }
        /// <summary>
        /// Version property
        /// </summary>
        string Version { get; set; }
    }

    /// <summary>
    /// ILorraVanIntegrationLogin interface to contain a method that will assist in setting up the Token object for later calls
    /// if the username/password needs to be requested from the user, this scenario is when 
    /// the username/password has been set up in the local database
    /// </summary>
    public interface ILorraVanIntegrationLogin
    {
        /// <summary>
        /// Login method, pass in a Token that may be initialized from a table in the local database, if this information
        /// comes back blank, do a user requests, then update the token object which will be stored locally and
        /// can be re-used for querying
        /// </summary>
        /// <param name="aToken"></param>
        void Login(IToken aToken);
    }

    /// <summary>
    /// ILorraVanIntegrationPerson interface to contain all persons based methods, GetPersons and GetPerson are both required
    /// </summary>
    public interface ILorraVanIntegrationPerson
    {
        /// <summary>
        /// GetPersons method, pass in a PersonFilter object and we respond with a PersonList
        /// </summary>
        /// <param name="aPersonFilter"></param>
        /// <param name="aToken"></param>
        /// <returns></returns>
        IEnumerable<IPerson> GetPersons(IPersonFilter aPersonFilter, IToken aToken);

        /// <summary>
        /// GetPerson method, passin in a Person object and we respond with a person object with additional attribute
        /// information filled in for the autofilling of screening data, we don't need to provide all, CNIC seems to be a lot of log information
        /// </summary>
        /// <param name="aPerson"></param>
        /// <param name="aToken"></param>
        /// <returns></returns>
        GetPersonResult GetPerson(IPerson aPerson, IToken aToken);
    }
}
