using System.Collections.Generic;

namespace LorraVan.Business.MasterData
{
    /// <summary>
    /// A look-up table for attributes of data type Table (InputAttribute.TableKey). Forced: only listed values are valid.
    /// </summary>
    public class Table
    {
        public Table()
        {
            TableValueList = new List<TableValue>();
        }

        public int Key { get; set; }
        public string Name { get; set; }
        public bool Forced { get; set; }
        public List<TableValue> TableValueList { get; set; }
    }
}
