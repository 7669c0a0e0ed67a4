/*
 * Keeps Branch objects in insertion order and lets callers count, index and enumerate them; only
 * code in the same assembly can add entries, while anyone can clear the list.
 */
using System.Collections.Generic;
using System.Collections;
using LorraVan.SDKeys;
using LorraVan.Business;
using SmartUtils.Collections;

namespace LorraVan.SDLib
{
    public class BranchList : IEnumerable<Branch>
    {
        private List<Branch> _items = new List<Branch>();

        public BranchList()
        {
        }

        /// <summary>
        /// Internal, so outside code can read and clear the list but not fill it; duplicates are
        /// kept as separate entries.
        /// </summary>
        internal void Add(Branch aBranch)
        {
            _items.Add(aBranch);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public Branch this[int index]
        {
            get { return _items[index]; }
        }

        public IEnumerator<Branch> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}
