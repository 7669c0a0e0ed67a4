/*
 * Wraps a private list of Country objects: any caller may read, count, index, enumerate or clear
 * it, but only code in this assembly can add or insert.
 */
using System.Collections;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    public class CountryList :IEnumerable<Country>, IEnumerable
    {
        private List<Country> _items = new List<Country>();

        public void Clear()
        {
            _items.Clear();
        }

        internal void Add(Country aCountry)
        {
            _items.Add(aCountry);
        }

        internal void Insert(int aIndex, Country aCountry)
        {
            // An index from zero to Count is accepted, with Count appending at the end; any other
            // index throws.
            _items.Insert(aIndex, aCountry);
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public Country this[int index]
        {
            get { return _items[index]; }
        }

        public IEnumerator<Country> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

}
