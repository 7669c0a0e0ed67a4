/*
 * Async event arguments carrying a list of strings that starts empty and can be replaced whole.
 */
using System.Collections.Generic;


// Used by findsimilar 

namespace LorraVan.SDLib
{
    public class FindSimilarAsyncArg : AsyncEventArgs
    {
        private List<string> _items = new List<string>();
        public List<string> Items { get { return _items; } set { _items = value; } }
    }
}
