/*
 * Wraps a business-layer add-info report and exposes its fields as properties. Most are read-only,
 * while Status, AddInfoKey, Feedback, MustReceive and the identity and company setters write
 * straight into the wrapped report. Instances are built only inside the library through the
 * internal constructor. The same report is reachable through InternalAddInfo, so the transmit
 * worker and these properties read and change one object. FileSizeDisplay formats FileSize in
 * binary units, and Name and Identifier pick person or company fields by Entity.
 */
using System;


using LorraVan.Business;
using LorraVan.Support;

namespace LorraVan.SDLib
{
    public class AddInfo
    {
        #region Internal Definition
        /// <summary>
        /// Replaced by the constructor's argument, which is stored as given without a null check,
        /// so every property reads whatever report the caller passed in.
        /// </summary>
        private AddInfoReport _internalAddInfo = new AddInfoReport();

        /// <summary>
        /// New - for the transmit code
        /// </summary>
        /// <param name="aAddInfoReport"></param>
        internal AddInfo(LorraVan.Business.AddInfoReport aAddInfoReport)
        {
            // Keeps the caller's report itself, so later changes through the setters here are
            // changes to that report.
            _internalAddInfo = aAddInfoReport;
        }

        #endregion

        #region Private Definition

        /// <summary>
        /// Picks the largest unit the size strictly exceeds, dividing by powers of 1024. For
        /// example, 5,000,000 bytes is above 1,048,576 and shows 4.77 Mb, while exactly 1,048,576
        /// bytes is not above it and shows 1024 Kb.
        /// </summary>
        private string CalcFileSize(long aNumBytes)
        {
            string size = "";
            if (aNumBytes > 1073741824)
                size = string.Format("{0:0.00} Gb", (double)aNumBytes / 1073741824D);
            else if (aNumBytes > 1048576)
                size = string.Format("{0:0.00} Mb", (double)aNumBytes / 1048576D);
            else
                size = string.Format("{0:0} Kb", (double)aNumBytes / 1024D);


            // Sizes under half a kilobyte round to 0 Kb, so 300 bytes (0.29) and zero bytes are
            // both reported as 1 Kb.
            if (size == "0 Kb")
                size = "1 Kb";
            return size;
        }

        #endregion

        #region Public Definition

        public DateTime? DateCaptured { get { return _internalAddInfo.DateCaptured; } }

        public int ClientKey { get { return _internalAddInfo.ClientKey; } }

        /// <summary>
        /// Public names differ from the report's here: RequestKey reads InquiryKey, ItemKey reads
        /// CredentialKey, and Text below reads Note.
        /// </summary>
        public int RequestKey { get { return _internalAddInfo.InquiryKey; } }

        public int ItemKey { get { return _internalAddInfo.CredentialKey; } }

        public string Surname { get { return _internalAddInfo.Surname; } }

        public string FirstName { get { return _internalAddInfo.FirstName; } }

        public string IdNumber { get { return _internalAddInfo.IdNumber; } }

        public string Text { get { return _internalAddInfo.Note; } }

        public string UserCapturedName { get { return (_internalAddInfo.UserCapturedName); } }

        public string UserCapturedEmail { get { return (_internalAddInfo.UserCapturedEmail); } }

        public string UserCapturedPhone { get { return (_internalAddInfo.UserCapturedPhone); } }

        public string UserCapturedFax { get { return (_internalAddInfo.UserCapturedFax); } }

        /// <summary>
        /// The setter writes into the shared report, so the transmit worker's status checks see the
        /// change.
        /// </summary>
        public AddInfoStatus Status { get { return _internalAddInfo.Status; } set { _internalAddInfo.Status = value; } }

        internal AddInfoReport InternalAddInfo
        {
            get { return _internalAddInfo; }
        }

        public int AddInfoKey { get { return _internalAddInfo.AddInfoKey; } set { _internalAddInfo.AddInfoKey = value; } }

        public int AddInfoTypeKey { get { return InternalAddInfo.AddInfoTypeKey; } }

        public bool HasDocuments { get { return _internalAddInfo.HasDocuments; } }

        public string Feedback { get { return (_internalAddInfo.Feedback); } set { _internalAddInfo.Feedback = value; } }

        public bool IsRequest { get { return _internalAddInfo.IsRequest; } }

        public string Description { get { return _internalAddInfo.Description; } }

        public string Asks { get { return _internalAddInfo.Asks; } }

        public int FileSize { get { return _internalAddInfo.FileSize; } }

        /// <summary>
        /// Computed on each read; the int FileSize is widened to long for CalcFileSize.
        /// </summary>
        public string FileSizeDisplay { get { return CalcFileSize(this.FileSize); } }

        public bool MustReceive
        {
            get { return _internalAddInfo.MustReceive; }
            set { _internalAddInfo.MustReceive = value; }
        }

        public string Nationality { get { return _internalAddInfo.Nationality; } set { _internalAddInfo.Nationality = value; } }
        public string Passport { get { return _internalAddInfo.Passport; } set { _internalAddInfo.Passport = value; } }
        public RequestEntity Entity { get { return _internalAddInfo.Entity; } set { _internalAddInfo.Entity = value; } }
        public string CompanyName { get { return _internalAddInfo.CompanyName; } set { _internalAddInfo.CompanyName = value; } }
        public string CompanyRegistration
        {
            get { return _internalAddInfo.CompanyRegistration; }
            set { _internalAddInfo.CompanyRegistration = value; }
        }

        public string Name  // if this is a natural person show the name otherwise the company name
        {
            get
            {
                // Any Entity value other than Individual falls to the company fields, and for
                // individuals only FirstName is returned, without Surname.
                if (Entity == RequestEntity.Individual) return _internalAddInfo.FirstName;
                else return _internalAddInfo.CompanyName;
            }
        }

        public string Identifier // if this is a natural person show the id number otherwise show the company reg number
        {
            get
            {
                if (Entity == RequestEntity.Individual) return _internalAddInfo.IdNumber;
                else return _internalAddInfo.CompanyRegistration;
            }
        }

        #endregion
    }
}
