using System;
using System.Collections.Specialized;
using System.Xml.Serialization;
using LorraVan.SDLib;
using LorraVan.Support;

namespace Weltadex.PCV.Business.AFIS
{
    /// <summary>
    /// A fingerprint request: the person's particulars and the captured print, kept as XML in a
    /// .ksf file.
    /// </summary>
    [Serializable, XmlRoot("AFISRequest")]
    [XmlInclude(typeof(LorraVan.Business.AfisFileRequest))]
    public class AFISRequest
    {
        public AFISRequest()
        {
            DateOfBirth = new DateTime(1900, 1, 1);
        }

        public int Version { get; set; }
        public AfisRequestStatus Status { get; set; }
        public AfisRequestState AfisRequestState { get; set; }
        public AfisRequestMode AfisRequestMode { get; set; }
        public string FileIdentifier { get; set; }
        public long FileSize { get; set; }
        public DateTime DateCaptured { get; set; }
        public bool FingerVerified { get; set; }

        public string IdentifierType { get; set; }
        public string Identifier { get; set; }
        public string FirstNames { get; set; }
        public string Surname { get; set; }
        public string Gender { get; set; }
        public string PopulationGroup { get; set; }
        public DateTime DateOfBirth { get; set; }
        public string CountryOfBirth { get; set; }
        public string ContactNumber { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string FingerprintsTakenAt { get; set; }
        public string SearchType { get; set; }
        public string PreviousCharges1 { get; set; }
        public string PreviousCharges2 { get; set; }
        public string ReasonForEnquiry1 { get; set; }
        public string ReasonForEnquiry2 { get; set; }
        public string BarCodeNumber { get; set; }
        public string ReceiptNumber { get; set; }
        public string Indemnity { get; set; }
        /// <summary>
        /// The captured print (image file bytes); base64 in the XML.
        /// </summary>
        public byte[] FingerPrintImage { get; set; }

        /// <summary>
        /// Full path of the file the request is kept in; not stored in it.
        /// </summary>
        [XmlIgnore]
        public string FilePath { get; set; }

        /// <summary>
        /// The location the request is saved to when no folder is given.
        /// </summary>
        [XmlIgnore]
        public LorraVan.Business.Location Location { get; set; }

        /// <summary>
        /// Names of the required fields that are empty.
        /// </summary>
        public StringCollection ValidateRequiredFields()
        {
            StringCollection vMissing = new StringCollection();
            if (string.IsNullOrEmpty(Surname))
                vMissing.Add("Surname");
            if (string.IsNullOrEmpty(FirstNames))
                vMissing.Add("FirstNames");
            if (string.IsNullOrEmpty(Identifier))
                vMissing.Add("Identifier");
            if (string.IsNullOrEmpty(FingerprintsTakenAt))
                vMissing.Add("FingerprintsTakenAt");
            if (string.IsNullOrEmpty(PreviousCharges1))
                vMissing.Add("PreviousCharges1");
            if (string.IsNullOrEmpty(Gender))
                vMissing.Add("Gender");
            if (string.IsNullOrEmpty(PopulationGroup))
                vMissing.Add("PopulationGroup");
            if (string.IsNullOrEmpty(SearchType))
                vMissing.Add("SearchType");
            if (string.IsNullOrEmpty(Address1))
                vMissing.Add("Address1");
            return vMissing;
        }

        /// <summary>
        /// Messages for values that are filled in but wrong: an identity number (IdentifierType "0")
        /// that is not valid, and a date of birth left at its 1900-01-01 default.
        /// </summary>
        public StringCollection ValidateFields()
        {
            StringCollection vErrors = new StringCollection();
            if (IdentifierType == "0" && !string.IsNullOrEmpty(Identifier) && !new ValidateIdNumber().CheckIdNumber(Identifier))
                vErrors.Add("Identifier is not a valid ID number");
            if (DateOfBirth == new DateTime(1900, 1, 1))
                vErrors.Add("DateOfBirth is not set");
            return vErrors;
        }
    }
}
