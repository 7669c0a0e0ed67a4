/*
 * Wraps a fingerprint request from the AFIS business layer, passing most property reads and writes
 * straight to the wrapped object so that this class is its XML-serializable face under the root
 * element AFISRequest. Validation, state, mode and verification come from the wrapped request
 * unchanged. FileSizeDisplay is the only derived value, turning the byte count into a short text.
 * XmlSerializer writes and reads only public properties that have both a getter and a setter, so
 * get-only members such as State, Mode, FilePath and FingerVerified are not carried in the XML.
 */
using System;
using System.Xml.Serialization;
using Weltadex.PCV.Business.AFIS; 
using System.Security.Cryptography;
using System.Collections.Specialized;

namespace LorraVan.SDLib
{
	[Serializable, XmlRoot("AFISRequest")]
	public class FingerRequest
	{
		/// <summary>
		/// Internal so other classes in this library can reach the wrapped request; every property
		/// here goes through it.
		/// </summary>
		internal AFISRequest _afisRequest = null;

		/// <summary>
		/// XmlSerializer needs this parameterless constructor; it creates an empty request so
		/// deserialized values have an object to be stored in.
		/// </summary>
		public FingerRequest()
		{
			_afisRequest = new AFISRequest();
		}

		/// <summary>
		/// Wraps the given request without copying it, so changes made through this wrapper show up
		/// in that object; a null argument leads to a NullReferenceException on first property use.
		/// </summary>
		public FingerRequest(AFISRequest aAFISRequest)
		{
			_afisRequest = aAFISRequest;
		}

		/// <summary>
		/// Picks the largest unit the size strictly exceeds, so exactly 1048576 bytes shows as 1024
		/// Kb, 2621440 bytes as 2.50 Mb and 3000 bytes as 3 Kb; the decimal separator follows the
		/// current culture.
		/// </summary>
		private string CalcFileSize(long aNumBytes)
		{
			string Result = "";

			if (aNumBytes > 1024 * 1024 * 1024) // 1Gb
				Result = String.Format("{0:0.00} Gb", aNumBytes / (1024.0 * 1024 * 1024));
			else
				if (aNumBytes > 1024 * 1024) // 1Mb
					Result = String.Format("{0:0.00} Mb", aNumBytes / (1024.0 * 1024));
			else
				Result = String.Format("{0:0} Kb", aNumBytes / 1024.0); // Kb

			// Sizes under half a kilobyte, including 0, round to 0 Kb and are shown as 1 Kb
			// instead; for example 500 bytes is about 0.49 Kb before rounding.
			if (Result == "0 Kb")
				Result = "1 Kb";

			return Result;
		}

		/// <summary>
		/// Both validation methods return the wrapped request's collection of messages unchanged.
		/// </summary>
		public StringCollection ValidateRequiredFields()
		{
            return _afisRequest.ValidateRequiredFields();
		}

        public StringCollection ValidateFields()
        {
            return _afisRequest.ValidateFields();
        }

        public AfisRequestState State
        {
            get { return _afisRequest.AfisRequestState; }
        }

        public AfisRequestMode Mode
        {
            get { return _afisRequest.AfisRequestMode; }
        }

		[XmlElement("Identifier")]
		public string Identifier
		{
			get { return _afisRequest.Identifier; }
			set { _afisRequest.Identifier = value; }
		}

		[XmlElement("FirstNames")]
		public string FirstNames
		{
			get { return _afisRequest.FirstNames; }
			set { _afisRequest.FirstNames = value; }
		}

		[XmlElement("Surname")]
		public string Surname
		{
			get { return _afisRequest.Surname; }
			set { _afisRequest.Surname = value; }
		}

		[XmlElement("CountryOfBirth")]
		public string CountryOfBirth
		{
			get { return _afisRequest.CountryOfBirth; }
			set { _afisRequest.CountryOfBirth = value; }
		}

		[XmlElement("DateOfBirth")]
		public DateTime DateOfBirth
		{
			get { return _afisRequest.DateOfBirth; }
			set { _afisRequest.DateOfBirth = value; }
		}

		[XmlElement("ContactNumber")]
		public string ContactNumber
		{
			get { return _afisRequest.ContactNumber; }
			set { _afisRequest.ContactNumber = value; }
		}

		[XmlElement("Address1")]
		public string Address1
		{
			get { return _afisRequest.Address1; }
			set { _afisRequest.Address1 = value; }
		}

		[XmlElement("Address2")]
		public string Address2
		{
			get { return _afisRequest.Address2; }
			set { _afisRequest.Address2 = value; }
		}

		[XmlElement("PreviousCharges1")]
		public string PreviousCharges1
		{
			get { return _afisRequest.PreviousCharges1; }
			set { _afisRequest.PreviousCharges1 = value; }
		}

		[XmlElement("PreviousCharges2")]
		public string PreviousCharges2
		{
			get { return _afisRequest.PreviousCharges2; }
			set { _afisRequest.PreviousCharges2 = value; }
		}

		[XmlElement("FingerprintsTakenAt")]
		public string FingerprintsTakenAt
		{
			get { return _afisRequest.FingerprintsTakenAt; }
			set { _afisRequest.FingerprintsTakenAt = value; }
		}

		[XmlElement("ReasonForEnquiry1")]
		public string ReasonForEnquiry1
		{
            get { return _afisRequest.ReasonForEnquiry1; }
            set { _afisRequest.ReasonForEnquiry1 = value; }
		}

		[XmlElement("ReasonForEnquiry2")]
		public string ReasonForEnquiry2
		{
            get { return _afisRequest.ReasonForEnquiry2; }
            set { _afisRequest.ReasonForEnquiry2 = value; }
		}

		[XmlElement("BarCodeNumber")]
		public string BarCodeNumber
		{
			get { return _afisRequest.BarCodeNumber; }
			set { _afisRequest.BarCodeNumber = value; }
		}

		[XmlElement("ReceiptNumber")]
		public string ReceiptNumber
		{
            get { return _afisRequest.ReceiptNumber; }
            set { _afisRequest.ReceiptNumber = value; }
		}

		/// <summary>
		/// Has a setter but no XmlElement attribute, so XmlSerializer writes it under its property
		/// name.
		/// </summary>
		public AfisRequestStatus Status
		{
			get { return _afisRequest.Status; }
			set { _afisRequest.Status = value; }
		}

		[XmlElement("IdentifierType")]
		public string IdentifierType
		{
			get { return _afisRequest.IdentifierType; }
			set { _afisRequest.IdentifierType = value; }
		}

		[XmlElement("SearchType")]
		public string SearchType
		{
			get { return _afisRequest.SearchType; }
			set { _afisRequest.SearchType = value; }
		}

		[XmlElement("PopulationGroup")]
		public string PopulationGroup
		{
			get { return _afisRequest.PopulationGroup; }
			set { _afisRequest.PopulationGroup = value; }
		}

		[XmlElement("Gender")]
		public string Gender
		{
			get { return _afisRequest.Gender; }
			set { _afisRequest.Gender = value; }
		}

		[XmlElement("DateCaptured")]
		public DateTime DateCaptured
		{
			get { return _afisRequest.DateCaptured; }
			set { _afisRequest.DateCaptured = value;}
		}

		[XmlElement("FileSize")]
		public long FileSize
		{
			get { return _afisRequest.FileSize; }
			set { _afisRequest.FileSize = value; }
		}

		public bool FingerVerified
		{
            get { return _afisRequest.FingerVerified; }
		}

		/// <summary>
		/// Left out of the XML because it is recalculated from FileSize on each read.
		/// </summary>
		[XmlIgnore]
		public string FileSizeDisplay
		{
			get { return CalcFileSize(FileSize); }
		}

		[XmlElement("FileIdentifier")]
        public string FileIdentifier
		{
            get { return _afisRequest.FileIdentifier; }
            set { _afisRequest.FileIdentifier = value; }
		}

		public string FilePath
		{
			get { return _afisRequest.FilePath; }
        }

		[XmlElement("Version")]
		public int Version
		{
			get { return _afisRequest.Version; }
		}

        [XmlElement("Indemnity")]
        public string Indemnity
        {
            get { return _afisRequest.Indemnity; }
            set { _afisRequest.Indemnity = value; }
        }
	}
}
