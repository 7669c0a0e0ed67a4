/*
 * Presents a report request record to library callers as a mostly read-only view over an
 * ExtReportRequest, forwarding each property to it. Only Entity, CompanyName and RegistrationNo
 * can be written, and those writes change the wrapped record itself. The remaining members turn
 * the record into display values: a two-state status, and a name and identifier chosen by whether
 * the entity is a person or a company.
 */
using CommonExtensions;
using LorraVan.Business;
using LorraVan.Support.Extensions;
using System;

namespace LorraVan.SDLib
{
  public class ReportRequest
  {
    #region Fields

    private ExtReportRequest _extReportRequest = new ExtReportRequest();
    #endregion

    #region Properties
    /// <summary>
    /// The argument replaces the object from the field initializer; passing null makes every later
    /// property read throw NullReferenceException.
    /// </summary>
    public ReportRequest(ExtReportRequest aReportRequest)
    {
      this._extReportRequest = aReportRequest;
    }
    public Int32 ClientKey
    {
      get
      {
        return this._extReportRequest.ClientKey;
      }
    }
    public String ClientName
    {
      get
      {
        return this._extReportRequest.ClientName;
      }
    }
    public String AgentName
    {
      get
      {
        return this._extReportRequest.AgentName;
      }
    }

    public Int32 RequestKey
    {
      get
      {
        return this._extReportRequest.RequestKey;
      }
    }
    public DateTime? CaptureDate
    {
      get
      {
        return this._extReportRequest.CaptureDate;
      }
    }
    public String FirstName
    {
      get
      {
        return this._extReportRequest.FirstName;
      }
    }
    public String Surname
    {
      get
      {
        return this._extReportRequest.Surname;
      }
    }
    public String IdNumber
    {
      get
      {
        return this._extReportRequest.IdNumber;
      }
    }
    public String RemoteGroup
    {
      get
      {
        return this._extReportRequest.RemoteGroup;
      }
    }
    /// <summary>
    /// Exposed under a different name: it reads RequestRemoteKey from the wrapped record.
    /// </summary>
    public String RemoteReference
    {
      get
      {
        return this._extReportRequest.RequestRemoteKey;
      }
    }
    /// <summary>
    /// Collapses the business status to two values: Complete stays Complete and every other
    /// business status is reported as Pending.
    /// </summary>
    public RequestStatus RequestStatus
    {
      get
      {
        if (this._extReportRequest.RequestStatus == Business.RequestStatus.Complete)
          return RequestStatus.Complete;
        else
          return RequestStatus.Pending;
      }
    }

    public RequestEntity Entity
    {
      get
      {
        return _extReportRequest.Entity;
      }
      set
      {
        _extReportRequest.Entity = value;
      }
    }
    public String CompanyName
    {
      get
      {
        return _extReportRequest.CompanyName;
      }
      set
      {
        _extReportRequest.CompanyName = value;
      }
    }
    public String RegistrationNo
    {
      get
      {
        return _extReportRequest.RegistrationNo;
      }
      set
      {
        _extReportRequest.RegistrationNo = value;
      }
    }

    /// <summary>
    /// A person shows FirstName only, without Surname; any other entity kind shows CompanyName.
    /// </summary>
    public String Name
    {
      get
      {
        if (this.Entity == RequestEntity.Person)
          return _extReportRequest.FirstName;
        else
          return _extReportRequest.CompanyName;
      }
    }

    /// <summary>
    /// For a person the first non-empty of IdNumber and PersonOtherId wins, else an empty string;
    /// e.g. an empty IdNumber with PersonOtherId "P1" gives "P1". Other entities return
    /// RegistrationNo as stored.
    /// </summary>
    public String Identifier
    {
      get
      {
        if (this.Entity == RequestEntity.Person)
        {
          if (!string.IsNullOrEmpty(_extReportRequest.IdNumber)) return _extReportRequest.IdNumber;
          else if (!string.IsNullOrEmpty(this._extReportRequest.PersonOtherId)) return _extReportRequest.PersonOtherId;
          else return string.Empty;
        }
        else
          return _extReportRequest.RegistrationNo;
      }
    }

    /// <summary>
    /// Nationality, Passport and PersonOtherId return an empty string for non-person entities,
    /// whatever the wrapped record holds.
    /// </summary>
    public String Nationality
    {
      get
      {
        if (this.Entity == RequestEntity.Person)
          return _extReportRequest.Nationality;
        else
          return string.Empty;
      }
    }

    public String Passport
    {
      get
      {
        if (this.Entity == RequestEntity.Person)
          return _extReportRequest.Passport;
        else
          return string.Empty;
      }
    }

    public String PersonOtherId
    {
      get
      {
        if (this.Entity == RequestEntity.Person)
          return _extReportRequest.PersonOtherId;
        else
          return string.Empty;
      }
    }

    #endregion


  }


}
