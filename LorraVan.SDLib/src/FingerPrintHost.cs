/*
 * Mirrors a business-layer fingerprint host record as settable properties. Every property reads
 * and writes the same-named member of the object held in _fingerprinthost, so nothing else is
 * stored here. The public constructor takes the record to wrap and replaces the default one made
 * by the field initializer.
 */
using System;

using LorraVan.Support;

namespace LorraVan.SDLib
{
    public class FingerPrintHost
    {
		/// <summary>
		/// The field initializer runs before this body, so the default object built there is
		/// dropped as soon as the argument is stored. The argument is not checked.
		/// </summary>
		public FingerPrintHost(LorraVan.Business.FingerPrintHost aFingerprinthost)
		{
			_fingerprinthost = aFingerprinthost;
		}

        /// <summary>
        /// Internal field, visible across the library, holding the record that every property below
        /// reads and writes. After construction it holds the constructor's argument until other
        /// library code reassigns it.
        /// </summary>
        internal LorraVan.Business.FingerPrintHost _fingerprinthost = new LorraVan.Business.FingerPrintHost();
        public int FingerPrintHostClientKey { get { return _fingerprinthost.FingerPrintHostClientKey; } set { _fingerprinthost.FingerPrintHostClientKey = value; } }
        public int FingerPrintHostKey { get { return _fingerprinthost.FingerPrintHostKey; } set { _fingerprinthost.FingerPrintHostKey = value; } }
        public int AgentClientKey { get { return _fingerprinthost.AgentClientKey; } set { _fingerprinthost.AgentClientKey = value; } }
        public int AgentKey { get { return _fingerprinthost.AgentKey; } set { _fingerprinthost.AgentKey = value; } }
        public string FingerPrintHostName { get { return _fingerprinthost.FingerPrintHostName; } set { _fingerprinthost.FingerPrintHostName = value; } }
        public string FingerPrintHostSurname { get { return _fingerprinthost.FingerPrintHostSurname; } set { _fingerprinthost.FingerPrintHostSurname = value; } }
        public string FingerPrintHostMaiden { get { return _fingerprinthost.FingerPrintHostMaiden; } set { _fingerprinthost.FingerPrintHostMaiden = value; } }
        public string FingerPrintHostIdNumber { get { return _fingerprinthost.FingerPrintHostIdNumber; } set { _fingerprinthost.FingerPrintHostIdNumber = value; } }
        public string FingerPrintHostStaticInfo { get { return _fingerprinthost.FingerPrintHostStaticInfo; } set { _fingerprinthost.FingerPrintHostStaticInfo = value; } }
        /// <summary>
        /// The create date is non-nullable while NoteDate below is nullable, so only the note date
        /// can be absent.
        /// </summary>
        public DateTime FingerPrintHostCreateDate { get { return _fingerprinthost.FingerPrintHostCreateDate; } set { _fingerprinthost.FingerPrintHostCreateDate = value; } }
        public bool FingerPrintHostActive { get { return _fingerprinthost.FingerPrintHostActive; } set { _fingerprinthost.FingerPrintHostActive = value; } }
        public string FingerprintHostFile { get { return _fingerprinthost.FingerprintHostFile; } set { _fingerprinthost.FingerprintHostFile = value; } }
        public string HostClientName { get { return _fingerprinthost.HostClientName; } set { _fingerprinthost.HostClientName = value; } }
        public string AgentName { get { return _fingerprinthost.AgentName; } set { _fingerprinthost.AgentName = value; } }
        public bool LocalCommunityFP { get { return _fingerprinthost.LocalCommunityFP; } set { _fingerprinthost.LocalCommunityFP = value; } }
        public string Note { get { return _fingerprinthost.Note; } set { _fingerprinthost.Note = value; } }
        public DateTime? NoteDate { get { return _fingerprinthost.NoteDate; } set { _fingerprinthost.NoteDate = value; } }
        public bool PurchasedFingerprint { get { return _fingerprinthost.PurchasedFingerprint; } set { _fingerprinthost.PurchasedFingerprint = value; } }
        public string Indemnity { get { return _fingerprinthost.Indemnity; } set { _fingerprinthost.Indemnity = value; } }

        #region Public Definition

        #endregion

    }
}
