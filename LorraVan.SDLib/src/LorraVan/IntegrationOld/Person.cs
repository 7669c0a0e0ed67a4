/*
 * Holds one person's details for XML exchange, with every string property starting as an empty
 * string rather than null. Its one serialisation rule is the first-names element, which
 * XmlSerializer reads under either of two names and writes back under the name recorded in
 * FirstNamesChoice.
 */
using System;
using System.Xml.Serialization;

namespace LorraVan.IntegrationOld
{
  public class Person
  {
    #region Properties

    private String _surname = "";
    public String Surname
    {
      get
      {
        return _surname;
      }
      set
      {
        _surname = value;
      }
    }

    private String _firstNames = "";
    /// <summary>
    /// XmlSerializer matches these member names to the element names in the XmlElement attributes
    /// below, so renaming a member breaks reading and writing that element.
    /// </summary>
    public enum FirstNamesElement
    {
      FirstNames,
      FirstName
    }

    /// <summary>
    /// Kept out of the XML itself; its default means a Person built in code is written with a
    /// FirstNames element.
    /// </summary>
    [XmlIgnore]
    public FirstNamesElement FirstNamesChoice = FirstNamesElement.FirstNames;

    /// <summary>
    /// Both element names are accepted when deserializing. When serializing, XmlSerializer picks
    /// the name given by FirstNamesChoice, which records the name that was read.
    /// </summary>
    [XmlChoiceIdentifier("FirstNamesChoice")]
    [XmlElement("FirstName")]
    [XmlElement("FirstNames")]
    public String FirstNames
    {
      get
      {
        return _firstNames;
      }
      set
      {
        _firstNames = value;
      }
    }

    private String _idNumber = "";
    public String IdNumber
    {
      get
      {
        return _idNumber;
      }
      set
      {
        _idNumber = value;
      }
    }

    private String _knownAs = "";
    public String KnownAs
    {
      get
      {
        return _knownAs;
      }
      set
      {
        _knownAs = value;
      }
    }

    /// <summary>
    /// Held as text; no date parsing or format check happens here.
    /// </summary>
    private String _dateOfBirth = "";
    public String DateOfBirth
    {
      get
      {
        return _dateOfBirth;
      }
      set
      {
        _dateOfBirth = value;
      }
    }

    private String _passport = "";
    public String Passport
    {
      get
      {
        return _passport;
      }
      set
      {
        _passport = value;
      }
    }

    private String _remoteGroup = "";
    public String RemoteGroup
    {
      get
      {
        return _remoteGroup;
      }
      set
      {
        _remoteGroup = value;
      }
    }

    private String _remoteKey = "";
    public String RemoteKey
    {
      get
      {
        return _remoteKey;
      }
      set
      {
        _remoteKey = value;
      }
    }

    #endregion
  }
}
