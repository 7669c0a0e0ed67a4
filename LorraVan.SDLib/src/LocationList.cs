using System;
using System.Collections;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// The locations known to the library. Only this library adds or removes them; the message
    /// and transmit workers read the list under SyncRoot.
    /// </summary>
    public class LocationList : IEnumerable<Location>
    {
        private List<Location> _items = new List<Location>();

        internal void Add(Location aLocation)
        {
            _items.Add(aLocation);
        }

        internal void Remove(Location aLocation)
        {
            _items.Remove(aLocation);
        }

        public object SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public Location this[int index]
        {
            get { return _items[index]; }
        }

        /// <summary>
        /// The location whose Reference equals aReference, ignoring case. Throws when there is
        /// none.
        /// </summary>
        public Location LocationByReference(string aReference)
        {
            lock (SyncRoot)
            {
                foreach (Location vLocation in _items)
                {
                    if (string.Compare(vLocation.Reference, aReference, true) == 0)
                        return vLocation;
                }
            }
            throw new Exception(string.Format("Location \"{0}\" not found.", aReference));
        }

        public IEnumerator<Location> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}
