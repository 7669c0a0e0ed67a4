/*
 * Holds person search criteria as plain get/set properties with empty-string defaults; unlike
 * Person it carries no XML attributes and no KnownAs or remote fields, and DateOfBirth is text
 * here too.
 */
using System;

namespace LorraVan.IntegrationOld
{
  public class PersonFilter
  {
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


    /// <summary>
    /// TopCount starts at 0 because Int32 fields default to zero; the setter enforces no range.
    /// </summary>
    private Int32 _topCount;
    public Int32 TopCount
    {
      get
      {
        return _topCount;
      }
      set
      {
        _topCount = value;
      }
    }
  }



}
