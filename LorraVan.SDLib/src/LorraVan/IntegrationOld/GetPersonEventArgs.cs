using System;
using System.Collections.Generic;

namespace LorraVan.IntegrationOld
{
    /// <summary>
    /// A list of attributes forming one set; lookups go by each attribute's Index value, not by its
    /// position in this list.
    /// </summary>
    public class AttributeSet : List<Attribute>
    {
        /// <summary>
        /// Method to lookup individual attributes by field index
        /// </summary>
        /// <param name="aIndex">Index (position) to locate</param>
        /// <returns></returns>
        public Attribute AttributeByFieldIndex(int aIndex)
        {
            foreach (Attribute lAttribute in this)
                if (lAttribute.Index == aIndex)
                    return lAttribute;
            return null;
        }
    }

    /// <summary>
    /// An item type code together with its attribute sets; Code starts as an empty string and
    /// AttributeList as an empty list.
    /// </summary>
    public class ItemType
    {
        public string Code { get { return _code; } set { _code = value;  } }
        /// <summary>
        /// XmlArray and XmlArrayItem fix the element names to AttributeList and AttributeSet, so
        /// renaming the property leaves the XML shape unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlArray("AttributeList")]
        [System.Xml.Serialization.XmlArrayItem("AttributeSet")]
        public List<AttributeSet> AttributeList { get { return _attributeList; } set { _attributeList = value; } }

        /// <summary>
        /// Internal variables
        /// </summary>
        string _code = "";
        List<AttributeSet> _attributeList = new List<AttributeSet>();
    }

    /// <summary>
    /// GetPersonResult - result part of the getperson async call
    /// </summary>
    public class GetPersonResult
    {
        /// <summary>
        /// Person and ItemTypeList are created up front, so a result that nobody filled in still
        /// holds an empty person and an empty list rather than nulls.
        /// </summary>
        public Person Person { get { return _person; } set { _person = value; } }
        public List<ItemType> ItemTypeList { get { return _itemTypeList; } set { _itemTypeList = value; } }

        /// <summary>
        /// Internal variables
        /// </summary>
        Person _person = new Person();
        List<ItemType> _itemTypeList = new List<ItemType>();
    }

    /// <summary>
    /// GetPersonEventArgs - The arguments for the async GetPerson call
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
        /// Error stays null on success; a handler should check it before trusting Result, which is
        /// never null by default.
        /// </summary>
        Exception _error = null;
        object _userState = null;
    }
}
