/*
 * Wraps a business prerequisite group. Key, ClientKey, Description and Summary read and write
 * straight through to the wrapped group. The check and document lists are wrapper lists built
 * once, in the internal constructor. A Prerequisite's Done writes through to its business check,
 * but adding to or removing from these lists leaves the wrapped group's lists unchanged. Equality
 * uses only Key and ClientKey.
 */
using System;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A group of prerequisites (checks and documents) that items of certain types bring into a
    /// request. Two groups are equal when Key and ClientKey match.
    /// </summary>
    public class PrerequisiteGroup
    {
        private LorraVan.Business.PrerequisiteGroupEx _group = null;
        private List<Prerequisite> _prerequisiteList = new List<Prerequisite>();
        private PrerequisiteDocumentList _documentList = new PrerequisiteDocumentList();

        /// <summary>
        /// A fresh business group stands behind this wrapper, so both wrapper lists start empty.
        /// </summary>
        public PrerequisiteGroup()
        {
            _group = new LorraVan.Business.PrerequisiteGroupEx();
        }

        internal PrerequisiteGroup(LorraVan.Business.PrerequisiteGroupEx aGroup)
        {
            _group = aGroup;
            // A null list in the business group leaves the matching wrapper list empty instead of
            // failing.
            if (_group.PrerequisiteList != null)
            {
                foreach (LorraVan.Business.Prerequisite vPrerequisite in _group.PrerequisiteList)
                    _prerequisiteList.Add(new Prerequisite(vPrerequisite));
            }
            if (_group.DocumentList != null)
            {
                foreach (LorraVan.Business.PrerequisiteDocument vDocument in _group.DocumentList)
                    _documentList.Add(new PrerequisiteDocument(vDocument));
            }
        }

        /// <summary>
        /// Gives code in this assembly the wrapped group, which carries any key, description or
        /// summary set through this wrapper.
        /// </summary>
        internal LorraVan.Business.PrerequisiteGroupEx InternalGroup
        {
            get { return _group; }
        }

        public Int32 Key
        {
            get { return _group.Key; }
            set { _group.Key = value; }
        }

        public Int32 ClientKey
        {
            get { return _group.ClientKey; }
            set { _group.ClientKey = value; }
        }

        public string Description
        {
            get { return _group.Description; }
            set { _group.Description = value; }
        }

        public string Summary
        {
            get { return _group.Summary; }
            set { _group.Summary = value; }
        }

        public bool AttachmentRequired
        {
            get { return _group.AttachmentRequired; }
        }

        public List<Prerequisite> PrerequisiteList
        {
            get { return _prerequisiteList; }
        }

        /// <summary>
        /// The documents as the dialogs edit them; SdLib stores the files with the request.
        /// </summary>
        public PrerequisiteDocumentList DocumentList
        {
            get { return _documentList; }
        }

        public override bool Equals(object aObject)
        {
            PrerequisiteGroup vOther = aObject as PrerequisiteGroup;
            if (vOther == null)
                return false;
            // A null or non-group argument is unequal; Description, Summary and the lists play no
            // part.
            return Key == vOther.Key && ClientKey == vOther.ClientKey;
        }

        public override int GetHashCode()
        {
            // XOR of the two keys: Key 5 with ClientKey 3 gives 6, and so does Key 3 with
            // ClientKey 5. Such collisions are harmless because Equals still compares each key.
            return Key ^ ClientKey;
        }
    }
}
