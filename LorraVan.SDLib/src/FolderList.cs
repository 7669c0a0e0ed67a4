using System.Collections;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// The sub-folders of a folder. Only this library adds or removes folders; the named
    /// properties find the standard folders of a root folder by their type.
    /// </summary>
    public class FolderList : IEnumerable<Folder>
    {
        private List<Folder> _items = new List<Folder>();

        internal void Add(Folder aFolder)
        {
            _items.Add(aFolder);
        }

        internal void Remove(Folder aFolder)
        {
            _items.Remove(aFolder);
        }

        public object SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public Folder this[int index]
        {
            get { return _items[index]; }
        }

        /// <summary>
        /// The "Sent Items" folder, or null when this list has none.
        /// </summary>
        public Folder SentItems
        {
            get { return FindType(FolderType.Sent); }
        }

        public Folder Fingerprints
        {
            get { return FindType(FolderType.FingerPrints); }
        }

        public Folder Attachments
        {
            get { return FindType(FolderType.Attachments); }
        }

        private Folder FindType(FolderType aType)
        {
            foreach (Folder vFolder in _items)
            {
                if (vFolder.Type == aType)
                    return vFolder;
            }
            return null;
        }

        /// <summary>
        /// Enumerates a copy, so the message worker may add or remove folders meanwhile.
        /// </summary>
        public IEnumerator<Folder> GetEnumerator()
        {
            lock (SyncRoot)
            {
                return new List<Folder>(_items).GetEnumerator();
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
