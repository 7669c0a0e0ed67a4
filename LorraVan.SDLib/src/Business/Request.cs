/*
 * Holds everything about one request: whom it concerns, the client and agent raising it, the
 * person or company details, fingerprint and document flags, remote capture data, and its items,
 * custom fields and prerequisites. The same object is serialized for the request file and for
 * SubmitRequest, which sends it and gets a Request back from the service. The XmlInclude attribute
 * lets the serializer write and read a FileRequest wherever a Request is declared.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorraVan.Business
{
    /// <summary>
    /// A verification or identification request about a person or company, as stored in a request
    /// file and sent to the service.
    /// </summary>
    [XmlInclude(typeof(FileRequest))]
    public class Request
    {
        /// <summary>
        /// The four lists start empty, not null, so a new request can be filled item by item;
        /// calling Add on a null list would throw.
        /// </summary>
        public Request()
        {
            Items = new List<Item>();
            CustomFieldList = new List<RequestCustomField>();
            PrerequisiteGroupList = new List<PrerequisiteGroupEx>();
            PrerequisiteImageList = new List<PrerequisiteImage>();
        }

        public int RequestKey { get; set; }
        /// <summary>
        /// RequestType and Entity hold their zero values, Verification and Person, until they are
        /// set.
        /// </summary>
        public RequestType RequestType { get; set; }
        public RequestEntity Entity { get; set; }
        /// <summary>
        /// State and TransmitStatus use the SDLib enums; RequestTransmitStatus gives the transmit
        /// values names for direct comparison.
        /// </summary>
        public LorraVan.SDLib.RequestState State { get; set; }
        public LorraVan.SDLib.TransmitStatus TransmitStatus { get; set; }
        public bool HoldForSubmission { get; set; }

        public int ClientKey { get; set; }
        public string ClientName { get; set; }
        public int ClientGroupKey { get; set; }
        public int GroupKey { get; set; }
        public int PrePaidPoolClient { get; set; }
        public int AgentClient { get; set; }
        public int AgentKey { get; set; }
        public string AgentName { get; set; }
        public bool RequireOrderNumber { get; set; }
        public bool RequireReason { get; set; }
        public string OrderNumber { get; set; }
        public string RequestReason { get; set; }
        public string Note { get; set; }
        public string AlternateEmail { get; set; }
        public string Source { get; set; }
        public string SourceVersion { get; set; }

        public string FirstNames { get; set; }
        public string Surname { get; set; }
        public string MaidenName { get; set; }
        public string KnownAs { get; set; }
        public string IdNumber { get; set; }
        public string OtherId { get; set; }
        public string Passport { get; set; }
        public string Country { get; set; }
        public int CountryKey { get; set; }
        public string Identifier { get; set; }
        /// <summary>
        /// Null means no date of birth was given; the other nullable dates and host keys likewise
        /// use null for not set.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string PersonCell { get; set; }
        public string PersonEmail { get; set; }
        public string CompanyName { get; set; }
        public string RegistrationNo { get; set; }

        public bool FirstnameReadOnly { get; set; }
        public bool SurnameReadOnly { get; set; }
        public bool KnownAsReadOnly { get; set; }
        public bool IdNumberReadOnly { get; set; }
        public bool PassportReadOnly { get; set; }
        public bool DobReadOnly { get; set; }

        public bool HasDocuments { get; set; }
        public bool HasFingerPrints { get; set; }
        public bool FingerVerified { get; set; }
        public long FileSize { get; set; }
        public string AfisRef { get; set; }
        public int? FingerPrintHostClientKey { get; set; }
        public int? FingerPrintHostKey { get; set; }
        public bool FingerPrintsViewable { get; set; }

        public string RemoteAgent { get; set; }
        public string RemoteClient { get; set; }
        public string RemoteGroup { get; set; }
        public string RemotePerson { get; set; }
        public string RemoteRequest { get; set; }
        public DateTime? RemoteCaptureDate { get; set; }
        public DateTime? RemoteSendDate { get; set; }

        public List<Item> Items { get; set; }
        public List<RequestCustomField> CustomFieldList { get; set; }
        /// <summary>
        /// Copies of PrerequisiteGroupEx groups, the same type the offline cache keeps in its own
        /// list.
        /// </summary>
        public List<PrerequisiteGroupEx> PrerequisiteGroupList { get; set; }
        public List<PrerequisiteImage> PrerequisiteImageList { get; set; }
    }
}
