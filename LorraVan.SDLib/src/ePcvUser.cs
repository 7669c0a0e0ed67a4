/*
 * Exposes a logged-in user's account details and settings from a business ePcvUser through
 * read-only properties, none of which can be changed through this wrapper. CanDo decodes
 * AccessLevel as a set of bit flags, one bit per AgentAccess value.
 */
using CommonExtensions;
using LorraVan.Business;
using LorraVan.Support.Extensions;
using System;


namespace LorraVan.SDLib
{
  public class ePcvUser
  {
    /// <summary>
    /// The argument replaces the default-built user from the field initializer; a null argument
    /// makes every property read throw.
    /// </summary>
    public ePcvUser(LorraVan.Business.ePcvUser aUser)
    {
      _pcvUser = aUser;
    }

    private LorraVan.Business.ePcvUser _pcvUser = new LorraVan.Business.ePcvUser();
    /// <summary>
    /// Internal access lets other assembly code reach the business user; the properties below read
    /// either this or _pcvUser, which are the same object.
    /// </summary>
    internal LorraVan.Business.ePcvUser InternalUser
    {
      get { return _pcvUser; }
    }

    public Boolean CheckForDuplicateInquiries
    {
      get
      {
        return _pcvUser.CheckForDuplicateInquiries;
      }
    }
    public Boolean Administrator
    {
      get
      {
        return _pcvUser.Administrator;
      }
    }
    public Int32 ClientKey
    {
      get
      {
        return _pcvUser.ClientKey;
      }
    }
    public String ClientName
    {
      get
      {
        return _pcvUser.ClientName;
      }
    }
    public String Username
    {
      get
      {
        return _pcvUser.Username;
      }
    }
    public Int32? Level
    {
      get
      {
        return _pcvUser.Level;
      }
    }
    public Int32 AgentKey
    {
      get
      {
        return _pcvUser.AgentKey;
      }
    }
    public String AgentName
    {
      get
      {
        return _pcvUser.AgentName;
      }
    }
    public Boolean Active
    {
      get
      {
        return _pcvUser.Active;
      }
    }
    public String AfisUserId
    {
      get
      {
        return _pcvUser.AfisUserId;
      }
    }
    public String EmailAddress
    {
      get
      {
        return InternalUser.EmailAddress;
      }
    }
    public Int32 AccessLevel
    {
      get
      {
        return InternalUser.AccessLevel;
      }
    }
    public Byte[] AfisToken
    {
      get
      {
        return InternalUser.AfisToken;
      }
    }

    /// <summary>
    /// Shifts AccessLevel right by the enum's numeric value and tests the lowest bit. Example:
    /// AccessLevel 5 (binary 101) gives true for value 0 or 2 and false for value 1. C# masks an
    /// Int32 shift count to its low five bits, so a value of 32 tests bit 0 again.
    /// </summary>
    public Boolean CanDo(AgentAccess aAgentAccess)
    {
      return (((InternalUser.AccessLevel >> (Int32)aAgentAccess) & 1) == 1);
    }

    public Boolean CanRequestReport
    {
      get
      {
        return InternalUser.CanRequestReport;
      }
    }
    public DateTime? ELastLogin
    {
      get
      {
        return InternalUser.ELastLogin;
      }
    }
    public Boolean ForceGroupUser
    {
      get { return _pcvUser.ForceGroupUser; }
    }
    public String WhatsNewUrl
    {
      get { return _pcvUser.WhatsNewUrl; }
    }
    public String HelpEmail
    {
      get { return _pcvUser.HelpEmail; }
    }
    public Boolean AllowAltEmail
    {
      get { return _pcvUser.AllowAltEmail; }
    }
    public Boolean CaptureOnly
    {
      get { return _pcvUser.CaptureOnly; }
    }
    /// <summary>
    /// Renamed here: the business member is AllowFingerprintHosting.
    /// </summary>
    public Boolean AllowFingerPrintHosting
    {
      get { return _pcvUser.AllowFingerprintHosting; }
    }
    public String RemoteReference
    {
      get { return _pcvUser.RemoteReference; }
    }
    public Boolean AllowOnlineSearch
    {
      get { return _pcvUser.AllowOnlineSearch; }
    }

    /// <summary>
    /// DeleteSentItems and DeleteSentAfterDays read the business DelSentItems and DelSentAfterDays;
    /// no check ties the day count to the flag.
    /// </summary>
    public bool DeleteSentItems
    {
      get { return _pcvUser.DelSentItems; }
    }

    public int DeleteSentAfterDays
    {
      get { return _pcvUser.DelSentAfterDays; }
    }

    public Boolean ShowSystemNotificatons
    {
      get { return _pcvUser.ShowSystemNotificatons; }
    }


    public Int32? InquiryMINKey
    {
      get { return _pcvUser.InquiryMINKey; }
    }

    public Boolean IsPrepaid
    {
      get { return _pcvUser.IsPrepaid; }
    }

    public String IndemnityPromptOnCapture
    {
      get { return _pcvUser.IndemnityPromptOnCapture; }
    }
  }
}
