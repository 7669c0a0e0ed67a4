/*
 * Wraps a business request for library callers, forwarding most properties straight to the held
 * LorraVan.Business.Request and keeping wrapper lists of items, prerequisite groups, custom fields
 * and prerequisite images beside the business lists. Assigning InternalRequest rebuilds every
 * wrapper list through ReloadInternalRequest, converting legacy item attributes into grouped
 * attributes on the way. Item and prerequisite changes go through methods that update the business
 * list and the wrapper list together, and adding or deleting an item adds or drops prerequisite
 * groups offered to the current user. Document handling is delegated to a new RequestMethods on
 * each call.
 */
using CommonExtensions;
using LorraVan.Business;
using LorraVan.Support.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorraVan.SDLib
{
  public class Request
  {
    #region Fields

    /// <summary>
    /// Null until InternalRequest is assigned; ReloadInternalRequest and the forwarding properties
    /// dereference it, so using them first throws NullReferenceException.
    /// </summary>
    internal LorraVan.Business.Request _request = null;
    /// <summary>
    /// Wrappers for _request.Items in the same order; ReloadInternalRequest refills it, and AddItem
    /// and DeleteItem change it together with the business list.
    /// </summary>
    internal ItemList _items = new ItemList();
    internal PrerequisiteGroupList _prerequisiteGroups = new PrerequisiteGroupList();
    /// <summary>
    /// Copies of the business custom fields; ReloadInternalRequest clears and refills it from
    /// CustomFieldList, so entries added straight to this list are lost on the next reload.
    /// </summary>
    public List<CustomField> CustomFields = new List<CustomField>();
    internal PrerequisiteImageList _prerequisiteImageList = new PrerequisiteImageList();
    private RequestState _requestState = RequestState.Existing;
    private object _syncRoot = new Object();
    private Folder _saveFolder = null;
    private bool _locked = false;
    #endregion

    #region Properties
    /// <summary>
    /// Held on the wrapper only: it is not written to the business request and a reload leaves it
    /// as it was.
    /// </summary>
    public bool Locked
    {
      get
      {
        return _locked;
      }
      set
      {
        _locked = value;
      }
    }

    /// <summary>
    /// Formats a byte count for display in binary units: above 2^30 bytes as Gb and above 2^20 as
    /// Mb with two decimals, otherwise as whole Kb.
    /// </summary>
    private string CalcFileSize(long aNumBytes)
    {
      string vReturn = "";

      // The comparisons are strict, so exactly 1048576 bytes shows as "1024 Kb", while 2147483648
      // bytes shows as "2.00 Gb".
      if (aNumBytes > 1073741824)
        vReturn = String.Format("{0:0.00} Gb", aNumBytes / 1073741824d);
      else
        if (aNumBytes > 1048576)
        vReturn = String.Format("{0:0.00} Mb", aNumBytes / 1048576d);
      else
        vReturn = String.Format("{0:0} Kb", aNumBytes / 1024d);

      // A count small enough to round to zero Kb, such as 0 or 300 bytes (0.29 Kb), is shown as 1
      // Kb.
      if (vReturn == "0 Kb") vReturn = "1 Kb";
      return vReturn;
    }



    #endregion
    #region Public InternalProperties
    /// <summary>
    /// Setting this swaps the business request and at once rebuilds every wrapper list, so Item and
    /// PrerequisiteGroup wrappers taken earlier are dropped from this request's lists.
    /// </summary>
    internal LorraVan.Business.Request InternalRequest
    {
      get
      {
        return _request;
      }
      set
      {
        _request = value;
        ReloadInternalRequest();
      }
    }

    /// <summary>
    /// Rebuilds items, prerequisite groups, custom fields and prerequisite images from _request,
    /// then recalculates HasDocuments. Items carrying legacy attributes are converted in place on
    /// the business item, and any item whose type or attributes cannot be matched stops the whole
    /// reload with an exception.
    /// </summary>
    public void ReloadInternalRequest()
    {
      _items.Clear();
      foreach (LorraVan.Business.Item vBusinessItem in _request.Items)
      {
        Item vItem = new Item();
        vItem.Request = this;
        vItem.InternalItem = vBusinessItem;
        _items.Add(vItem);

        // Only business items that still hold legacy attributes are converted; others are wrapped
        // as they are.
        if (vBusinessItem.ItemAttributeLegacyList.Count > 0)
        {
          // The item type list comes from the SdLib singleton and is fetched again for each legacy
          // item.
          ItemTypeList vAllitemTypes = SdLib.Instance.GetItemTypes();
          // Codes are compared trimmed and lower-cased, so a type code " Abc " matches an item
          // code "abc".
          ItemType vItemType = vAllitemTypes.Find(c => c.Code.Trim().ToLower() == vItem.ItemTypeCode.Trim().ToLower());

          //error if not found
          if (vItemType == null)
          {
            StringBuilder vStrBld = new StringBuilder();
            vStrBld.AppendLine("This request was captured with an older version of LorraVan [MNE-Error].");
            vStrBld.AppendLine("One or more ItemTypes are no longer available.");
            vStrBld.AppendLine("Please connect ONLINE and try again.");

            throw new Exception(vStrBld.ToString());
          }

          //error if no input groups
          if (vItemType.InternalItemType.InputGroupList.Count == 0)
          {
            StringBuilder vStrBld = new StringBuilder();
            vStrBld.AppendLine("This request was captured with an older version of LorraVan.");
            vStrBld.AppendLine("One or more ItemTypes cannot be fully described [MIG-Error].");
            vStrBld.AppendLine("Please connect ONLINE and try again.");

            throw new Exception(vStrBld.ToString());
          }

          // The type's input groups are copied onto the business item first, because the attribute
          // lookup below searches their flattened attribute list.
          vBusinessItem.InputGroupList.Assign(vItemType.InternalItemType.InputGroupList);

          // Every legacy attribute of this item goes onto one line of one group, keyed by the
          // first input group.
          ItemInputGroup vInputGroup = vItem.AddGroup(vBusinessItem.InputGroupList[0].MetaInputKey, vBusinessItem.InputGroupList[0].MetaInputGroupKey);
          ItemInputLine vLine = vInputGroup.AddLine();

          foreach (LorraVan.Business.ItemAttributeLegacy vLegacyItemAttribute in vBusinessItem.ItemAttributeLegacyList)
          {
            // Each legacy attribute becomes a new business ItemAttribute carrying its text, index,
            // value and name; its SystemCode is filled from the matched input attribute.
            LorraVan.Business.ItemAttribute vBusinessItemAttribute = new LorraVan.Business.ItemAttribute();

            vBusinessItemAttribute.DisplayText = vLegacyItemAttribute.DisplayText;
            vBusinessItemAttribute.Index = vLegacyItemAttribute.Index;
            vBusinessItemAttribute.Value = vLegacyItemAttribute.Value;
            vBusinessItemAttribute.Name = vLegacyItemAttribute.Name;

            // The legacy Index is matched against DisplaySequence: an attribute with Index 3 takes
            // the Code of the input attribute whose DisplaySequence is 3.
            LorraVan.Business.InputAttribute vInputAttribute = vBusinessItem.InputGroupList.FlatInputAttributeList.Find(c => c.DisplaySequence == vBusinessItemAttribute.Index);

            if (vInputAttribute == null)
            {
              StringBuilder vStrBld = new StringBuilder();
              vStrBld.AppendLine("This request was captured with an older version of LorraVan.");
              vStrBld.AppendLine("One or more Attributes cannot be fully described [MIA-Error].");
              vStrBld.AppendLine("Please connect ONLINE and try again.");

              throw new Exception(vStrBld.ToString());
            }

            vBusinessItemAttribute.SystemCode = vInputAttribute.Code;

            ItemAttribute vItemAttribute = new ItemAttribute(vBusinessItemAttribute);

            vLine.AddAttribute(vItemAttribute);
          }

          // Emptying the legacy list means a later reload finds Count 0 and does not convert these
          // attributes a second time.
          vBusinessItem.ItemAttributeLegacyList.Clear();
        }
      }

      // Reached only if every item was handled; an exception above leaves _items holding just the
      // items processed so far and these three lists unchanged.
      _prerequisiteGroups.Clear();
      foreach (LorraVan.Business.PrerequisiteGroupEx vBusinessGroup in _request.PrerequisiteGroupList)
      {
        PrerequisiteGroup vGroup = new PrerequisiteGroup(vBusinessGroup);
        _prerequisiteGroups.Add(vGroup);
      }

      CustomFields.Clear();
      foreach (LorraVan.Business.RequestCustomField vBusinessRequestCustomField in _request.CustomFieldList)
      {
        CustomField vCustomField = new CustomField();
        vCustomField.Code = vBusinessRequestCustomField.Code;
        vCustomField.Label = vBusinessRequestCustomField.Label;
        vCustomField.Value = vBusinessRequestCustomField.Value;
        CustomFields.Add(vCustomField);
      }

      _prerequisiteImageList.Clear();
      foreach (LorraVan.Business.PrerequisiteImage vBusinessPrerequisiteImage in _request.PrerequisiteImageList)
      {
        PrerequisiteImage vPrerequisiteImage = new PrerequisiteImage(vBusinessPrerequisiteImage);
        _prerequisiteImageList.Add(vPrerequisiteImage);
      }

      // True when Documents is non-empty or any prerequisite image was loaded;
      // PrerequisiteDocuments are not counted.
      InternalRequest.HasDocuments = this.Documents.Length > 0 || this.PrerequisiteImageList.Count > 0;
    }

    #endregion

    #region Public Properties
    public RequestState State
    {
      get
      {
        return _request.State;
      }
    }
    public LorraVan.Business.RequestType RequestType
    {
      get
      {
        return _request.RequestType;
      }
      set
      {
        _request.RequestType = value;
      }
    }
    public TransmitStatus TransmitStatus
    {
      get
      {
        return _request.TransmitStatus;
      }
    }
    public String RegistrationNo
    {
      get
      {
        return _request.RegistrationNo;
      }
      set
      {
        _request.RegistrationNo = value;
      }
    }
    public LorraVan.Business.RequestEntity EntityKind
    {
      get
      {
        return _request.Entity;
      }
      set
      {
        _request.Entity = value;
      }
    }
    public String CompanyName
    {
      get
      {
        return _request.CompanyName;
      }
      set
      {
        _request.CompanyName = value;
      }
    }
    public Int32 ClientKey
    {
      get
      {
        return _request.ClientKey;
      }
      set
      {
        _request.ClientKey = value;
      }
    }
    public Int32 PrePaidPoolClient
    {
      get
      {
        return _request.PrePaidPoolClient;
      }
      set
      {
        _request.PrePaidPoolClient = value;
      }
    }
    public Int32 RequestKey
    {
      get
      {
        return _request.RequestKey;
      }
      set
      {
        _request.RequestKey = value;
      }
    }
    public Int32 AgentClient
    {
      get
      {
        return _request.AgentClient;
      }
    }
    public Int32 AgentKey
    {
      get
      {
        return _request.AgentKey;
      }
    }

    public String ClientName
    {
      get
      {
        return _request.ClientName;
      }
      set
      {
        _request.ClientName = value;
      }
    }
    public String AgentName
    {
      get
      {
        return _request.AgentName;
      }
    }
    public String Source
    {
      get
      {
        return _request.Source;
      }
      set
      {
        _request.Source = value;
      }
    }
    public String OrderNumber
    {
      get
      {
        return _request.OrderNumber;
      }
      set
      {
        _request.OrderNumber = value;
      }
    }
    public String RequestReason
    {
      get
      {
        return _request.RequestReason;
      }
      set
      {
        _request.RequestReason = value;
      }
    }
    public String Note
    {
      get
      {
        return _request.Note;
      }
      set
      {
        _request.Note = value;
      }
    }
    public String FirstNames
    {
      get
      {
        return _request.FirstNames;
      }
      set
      {
        _request.FirstNames = value;
      }
    }
    public String Surname
    {
      get
      {
        return _request.Surname;
      }
      set
      {
        _request.Surname = value;
      }
    }
    public String MaidenName
    {
      get
      {
        return _request.MaidenName;
      }
      set
      {
        _request.MaidenName = value;
      }
    }
    public String KnownAs
    {
      get
      {
        return _request.KnownAs;
      }
      set
      {
        _request.KnownAs = value;
      }
    }
    public String IdNumber
    {
      get
      {
        return _request.IdNumber;
      }
      set
      {
        _request.IdNumber = value;
      }
    }
    public String OtherId
    {
      get
      {
        return _request.OtherId;
      }
      set
      {
        _request.OtherId = value;
      }
    }
    public String Passport
    {
      get
      {
        return _request.Passport;
      }
      set
      {
        _request.Passport = value;
      }
    }
    public String Country
    {
      get
      {
        return _request.Country;
      }
      set
      {
        _request.Country = value;
      }
    }
    public Int32 CountryKey
    {
      get
      {
        return _request.CountryKey;
      }
      set
      {
        _request.CountryKey = value;
      }
    }
    public String Identifier
    {
      get
      {
        return _request.Identifier;
      }
      set
      {
        _request.Identifier = value;
      }
    }
    public DateTime? DateOfBirth
    {
      get
      {
        return _request.DateOfBirth;
      }
      set
      {
        _request.DateOfBirth = value;
      }
    }
    
    public String PersonCell
    {
      get
      {
        return _request.PersonCell;
      }
      set
      {
        _request.PersonCell = value;
      }
    }
    public String PersonEmail
    {
      get
      {
        return _request.PersonEmail;
      }
      set
      {
        _request.PersonEmail = value;
      }
    }
    public String AlternateEmail
    {
      get
      {
        return _request.AlternateEmail;
      }
      set
      {
        _request.AlternateEmail = value;
      }
    }
    public Boolean OrderNumberRequired
    {
      get
      {
        return _request.RequireOrderNumber;
      }
    }
    public Boolean ReasonRequired
    {
      get
      {
        return _request.RequireReason;
      }
    }
    public Boolean HasFingerPrints
    {
      get
      {
        return _request.HasFingerPrints;
      }
    }
    public Boolean FingerVerified
    {
      get
      {
        return _request.FingerVerified;
      }
    }
    public Int64 FileSize
    {
      get
      {
        return _request.FileSize;
      }
    }
    /// <summary>
    /// Formatted on each read; a FileSize of 1500000 bytes gives "1.43 Mb".
    /// </summary>
    public String FileSizeDisplay
    {
      get
      {
        return CalcFileSize(this.FileSize);
      }
    }
    public String RemoteGroup
    {
      get
      {
        return _request.RemoteGroup;
      }
      set
      {
        _request.RemoteGroup = value;
      }
    }
    public DateTime? RemoteCaptureDate
    {
      get
      {
        return _request.RemoteCaptureDate;
      }
    }
    public DateTime? RemoteSendDate
    {
      get
      {
        return _request.RemoteSendDate;
      }
    }
    public Int32? FingerPrintHostClientKey
    {
      get
      {
        return _request.FingerPrintHostClientKey;
      }
      set
      {
        _request.FingerPrintHostClientKey = value;
      }
    }
    public Int32? FingerPrintHostKey
    {
      get
      {
        return _request.FingerPrintHostKey;
      }
      set
      {
        _request.FingerPrintHostKey = value;
      }
    }
    public Boolean FingerPrintsViewable
    {
      get
      {
        return _request.FingerPrintsViewable;
      }
      set
      {
        _request.FingerPrintsViewable = value;
      }
    }

    /// <summary>
    /// Adds to the business list and the wrapper list together, so a later reload, which rebuilds
    /// wrappers from the business list, yields the same groups.
    /// </summary>
    public void AddPrerequisiteGroup(PrerequisiteGroup aPrerequisiteGroup)
    {
      this.InternalRequest.PrerequisiteGroupList.Add(aPrerequisiteGroup.InternalGroup);
      this.PrerequisiteGroups.Add(aPrerequisiteGroup);
    }
    /// <summary>
    /// Clears both lists for the same reason.
    /// </summary>
    public void ClearPrerequisiteGroups()
    {
      this.InternalRequest.PrerequisiteGroupList.Clear();
      this.PrerequisiteGroups.Clear();
    }
    /// <summary>
    /// Same two-list pattern as AddPrerequisiteGroup; HasDocuments is not recalculated here.
    /// </summary>
    public void AddPrerequisiteImage(PrerequisiteImage aPrerequisiteImage)
    {
      this.InternalRequest.PrerequisiteImageList.Add(aPrerequisiteImage.InternalImage);
      this.PrerequisiteImageList.Add(aPrerequisiteImage);
    }


    /// <summary>
    /// Registers the business item through RequestMethods, points the item at this wrapper and
    /// appends it; the user's matching prerequisite groups follow only while GroupKey is zero or
    /// below.
    /// </summary>
    public void AddItem(Item aItem)
    {
      new RequestMethods().AddItem(this.InternalRequest, aItem.InternalItem);
      aItem.InternalRequest = this;
      this.Items.Add(aItem);

      if (GroupKey <= 0)
      {
        AddTypePreRequisitesToRequest(aItem);
      }
    }

    /// <summary>
    /// Adds each prerequisite group offered to the current user whose type list names the item's
    /// category and type. Nothing is added when no user is logged in or the user has ForceGroupUser
    /// set.
    /// </summary>
    private void AddTypePreRequisitesToRequest(Item vItem)
    {

      //Only add if user is already logged in
      if (SdLib.Instance.CurrentUser == null ||
            SdLib.Instance.CurrentUser.ForceGroupUser)
        return;

      List<PrerequisiteGroupEx> vRequisites = SdLib.Instance.GetPreRequisiteFromUser();

      foreach (PrerequisiteGroupEx vPrereq in vRequisites)
      {
        bool vOk = false;
        // A group matches when any one of its types has both keys equal, e.g. an item with
        // category 4 and type 7 matches a group listing (4, 7) among others.
        foreach (PrerequisiteType vType in vPrereq.PrerequisiteTypeList)
        {
          if (vType.CategoryKey == vItem.ItemTypeCategoryKey && vType.TypeKey == vItem.ItemTypeTypeKey)
          {
            vOk = true;
            break;
          }
        }

        if (vOk)
        {
          PrerequisiteGroup vGroup = new PrerequisiteGroup(vPrereq);
          // Contains uses the default equality of PrerequisiteGroup to decide whether this group
          // is already on the request.
          if (!this.PrerequisiteGroups.Contains(vGroup))
            AddPrerequisiteGroup(new PrerequisiteGroup(vPrereq));
        }
      }
    }

    /// <summary>
    /// Removes the item from the business request and the wrapper list, then drops prerequisite
    /// groups tied to its type once no remaining item shares that type.
    /// </summary>
    public void DeleteItem(Item aItem)
    {
      new RequestMethods().DeleteItem(this.InternalRequest, aItem.InternalItem);
      this._items.Remove(aItem);

      //Only check if user is already logged in
      if (SdLib.Instance.CurrentUser == null ||
            SdLib.Instance.CurrentUser.ForceGroupUser)
        return;

      // Groups stay while another item has the same category and type: deleting one of two (4, 7)
      // items keeps them, deleting the last removes them.
      bool vExist = _items.Exists(c => c.ItemTypeCategoryKey == aItem.ItemTypeCategoryKey && c.ItemTypeTypeKey == aItem.ItemTypeTypeKey);

      if (vExist) return;


      // The groups are removed from both the business PrerequisiteGroupList and the wrapper
      // list, so a reload does not bring them back.
      Predicate<PrerequisiteGroupEx> vForItemType = c => c.PrerequisiteTypeList.Exists(x =>
          x.CategoryKey == aItem.ItemTypeCategoryKey && x.TypeKey == aItem.ItemTypeTypeKey);
      // A group listing several types is removed as soon as one of them has no item left, even
      // when another listed type still has items.
      this.InternalRequest.PrerequisiteGroupList.RemoveAll(vForItemType);
      PrerequisiteGroups.RemoveAll(c => vForItemType(c.InternalGroup));


    }

    /// <summary>
    /// The live wrapper list; adding to it directly bypasses the business request update and
    /// prerequisite handling that AddItem performs.
    /// </summary>
    public ItemList Items
    {
      get
      {
        return this._items;
      }
    }
    /// <summary>
    /// Stored on the business request; ReloadInternalRequest recalculates it, while AddDocument and
    /// DeleteDocument here do not set it.
    /// </summary>
    public bool HasDocuments
    {
      get
      {
        return _request.HasDocuments;
      }
    }
    /// <summary>
    /// Document methods each build a new RequestMethods and act on the business request alone; no
    /// wrapper list changes.
    /// </summary>
    public void AddDocument(string aDocumentName, string aFileName)
    {
      new RequestMethods().AddDocument(this.InternalRequest, aDocumentName, aFileName);
    }
    public void DeleteDocument(string aDocumentName)
    {
      new RequestMethods().DeleteDocument(this.InternalRequest, aDocumentName);
    }
    /// <summary>
    /// Writes the business request only; wrapper-only state such as Locked and SaveFolder is not
    /// passed along.
    /// </summary>
    public void SaveAs(string aFileName)
    {
      new RequestMethods().SaveRequestToFile(_request, aFileName);
    }
    /// <summary>
    /// Fetched through a new RequestMethods on every read; ReloadInternalRequest reads it to set
    /// HasDocuments.
    /// </summary>
    public string[] Documents
    {
      get
      {
        return new RequestMethods().GetDocuments(this.InternalRequest);
      }

    }
    public void ExportDocument(string aDocumentName, string aFileName)
    {
      new RequestMethods().ExportDocument(this._request, aDocumentName, aFileName);
    }

    public void AddPrerequisiteDocument(string aDocumentName, string aFileName)
    {
      new RequestMethods().AddPrerequisiteDocument(this.InternalRequest, aDocumentName, aFileName);
    }
    public void DeletePrerequisiteDocument(string aDocumentName)
    {
      new RequestMethods().DeletePrerequisiteDocument(this.InternalRequest, aDocumentName);
    }

    /// <summary>
    /// A separate set from Documents, kept through its own RequestMethods calls.
    /// </summary>
    public string[] PrerequisiteDocuments
    {
      get
      {
        return new RequestMethods().GetPrerequisiteDocuments(this.InternalRequest);
      }

    }
    public void ExportPrerequisiteDocument(string aDocumentName, string aFileName)
    {
      new RequestMethods().ExportPrerequisiteDocument(this._request, aDocumentName, aFileName);
    }

    public String AfisRef
    {
      get
      {
        return _request.AfisRef;
      }
    }
    public String RemoteClient
    {
      get
      {
        return _request.RemoteClient;
      }
      set
      {
        _request.RemoteClient = value;
      }
    }
    public String RemoteAgent
    {
      get
      {
        return _request.RemoteAgent;
      }
      set
      {
        _request.RemoteAgent = value;
      }
    }
    public String RemotePerson
    {
      get
      {
        return _request.RemotePerson;
      }
      set
      {
        _request.RemotePerson = value;
      }
    }
    public String RemoteRequest
    {
      get
      {
        return _request.RemoteRequest;
      }
      set
      {
        _request.RemoteRequest = value;
      }
    }
    public String SourceVersion
    {
      get
      {
        return _request.SourceVersion;
      }
      set
      {
        _request.SourceVersion = value;
      }
    }
    public Boolean HoldForSubmission
    {
      get
      {
        return _request.HoldForSubmission;
      }
      set
      {
        _request.HoldForSubmission = value;
      }
    }
    
    public Int32 ClientGroupKey
    {
      get
      {
        return this.InternalRequest.ClientGroupKey;
      }
      set
      {
        this.InternalRequest.ClientGroupKey = value;
      }
    }
    /// <summary>
    /// AddItem reads this: at zero or below, adding an item also adds the user's matching
    /// prerequisite groups.
    /// </summary>
    public Int32 GroupKey
    {
      get
      {
        return this.InternalRequest.GroupKey;
      }
      set
      {
        this.InternalRequest.GroupKey = value;
      }
    }

    /// <summary>
    /// The read-only flags are stored values only; no setter in this class checks them before
    /// writing.
    /// </summary>
    public Boolean SurnameReadOnly
    {
      get
      {
        return this.InternalRequest.SurnameReadOnly;
      }
      set
      {
        this.InternalRequest.SurnameReadOnly = value;
      }
    }
    public Boolean FirstnameReadOnly
    {
      get
      {
        return this.InternalRequest.FirstnameReadOnly;
      }
      set
      {
        this.InternalRequest.FirstnameReadOnly = value;
      }
    }
    public Boolean IdNumberReadOnly
    {
      get
      {
        return this.InternalRequest.IdNumberReadOnly;
      }
      set
      {
        this.InternalRequest.IdNumberReadOnly = value;
      }
    }
    public Boolean KnownAsReadOnly
    {
      get
      {
        return this.InternalRequest.KnownAsReadOnly;
      }
      set
      {
        this.InternalRequest.KnownAsReadOnly = value;
      }
    }
    public Boolean DobReadOnly
    {
      get
      {
        return this.InternalRequest.DobReadOnly;
      }
      set
      {
        this.InternalRequest.DobReadOnly = value;
      }
    }
    public Boolean PassportReadOnly
    {
      get
      {
        return this.InternalRequest.PassportReadOnly;
      }
      set
      {
        this.InternalRequest.PassportReadOnly = value;
      }
    }

    /// <summary>
    /// Held on the wrapper only, like Locked.
    /// </summary>
    public Folder SaveFolder
    {
      get
      {
        return _saveFolder;
      }
      set
      {
        _saveFolder = value;
      }
    }

    /// <summary>
    /// Live wrapper list; change it through AddPrerequisiteGroup and ClearPrerequisiteGroups so the
    /// business list stays matched.
    /// </summary>
    public PrerequisiteGroupList PrerequisiteGroups
    {
      get { return this._prerequisiteGroups; }
    }

    public PrerequisiteImageList PrerequisiteImageList
    {
      get { return this._prerequisiteImageList; }
    }

    /// <summary>
    /// A person shows FirstNames only, without Surname; every other entity kind shows CompanyName.
    /// </summary>
    public String DisplayName
    {
      get
      {
        if (this.EntityKind == RequestEntity.Person)
          return _request.FirstNames;
        else
          return _request.CompanyName;
      }
    }

    /// <summary>
    /// For a person the first non-empty of IdNumber and OtherId wins, else an empty string; e.g. an
    /// empty IdNumber with OtherId "X12" gives "X12". Other entities give RegistrationNo.
    /// </summary>
    public String DisplayIdentifier
    {
      get
      {
        if (this.EntityKind == RequestEntity.Person)
        {
          if (!string.IsNullOrEmpty(this._request.IdNumber)) return _request.IdNumber;
          else if (!string.IsNullOrEmpty(this._request.OtherId)) return this._request.OtherId;
          else return string.Empty;
        }
        else
          return _request.RegistrationNo;
      }
    }


    #endregion

  }


}
