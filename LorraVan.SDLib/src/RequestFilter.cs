/*
 * Gives callers a search filter whose properties all read and write straight through to an
 * internal Business.RequestFilter, so the wrapper holds no state of its own. Nullable properties
 * keep null as given, and no setter validates or converts values.
 */
using System;
using System.Security;
using System.Linq.Expressions;
using CommonExtensions;
using LorraVan.Business;

namespace LorraVan.SDLib
{
  public class RequestFilter
  {
    #region Fields
    /// <summary>
    /// Internal so other code in the assembly can pass the business filter on; it is created with
    /// the wrapper and never replaced, so each property change lands on the same object.
    /// </summary>
    internal Business.RequestFilter _requestFilter = new Business.RequestFilter();
    #endregion

    #region Properties
    public Int32? RequestKey
    {
      get
      {
        return _requestFilter.RequestKey;
      }
      set
      {
        _requestFilter.RequestKey = value;
      }
    }
    public Int32 TopCount
    {
      get
      {
        return _requestFilter.TopCount;
      }
      set
      {
        _requestFilter.TopCount = value;
      }
    }
    public String Surname
    {
      get
      {
        return _requestFilter.Surname;
      }
      set
      {
        _requestFilter.Surname = value;
      }
    }
    /// <summary>
    /// Spelled Firstname here and in the business filter, unlike FirstNames on Request and
    /// PersonFilter.
    /// </summary>
    public String Firstname
    {
      get
      {
        return _requestFilter.Firstname;
      }
      set
      {
        _requestFilter.Firstname = value;
      }
    }
    public String IdNumber
    {
      get
      {
        return _requestFilter.IdNumber;
      }
      set
      {
        _requestFilter.IdNumber = value;
      }
    }
    public DateTime? DateCapturedStart
    {
      get
      {
        return _requestFilter.DateCapturedStart;
      }
      set
      {
        _requestFilter.DateCapturedStart = value;
      }
    }
    public DateTime? DateCapturedEnd
    {
      get
      {
        return _requestFilter.DateCapturedEnd;
      }
      set
      {
        _requestFilter.DateCapturedEnd = value;
      }
    }
    /// <summary>
    /// Uses SearchRequestStatus, not the RequestStatus type that ReportRequest reports.
    /// </summary>
    public SearchRequestStatus RequestStatus
    {
      get
      {
        return _requestFilter.RequestStatus;
      }
      set
      {
        _requestFilter.RequestStatus = value;
      }
    }
    public String CompanyName
    {
      get
      {
        return _requestFilter.CompanyName;
      }
      set
      {
        _requestFilter.CompanyName = value;
      }
    }
    /// <summary>
    /// The public name differs from the business member: this maps to RegistrationNo.
    /// </summary>
    public String CompanyRegistrationNum
    {
      get
      {
        return _requestFilter.RegistrationNo;
      }
      set
      {
        _requestFilter.RegistrationNo = value;
      }
    }
    public Int32? ClientKey
    {
      get
      {
        return _requestFilter.ClientKey;
      }
      set
      {
        _requestFilter.ClientKey = value;
      }
    }
    #endregion
  }
}
