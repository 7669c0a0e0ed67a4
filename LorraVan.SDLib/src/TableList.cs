using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// Typed list of Table.
    /// </summary>
    public class TableList : List<Table>
    {
        public TableList() : base() { }
    }
}
