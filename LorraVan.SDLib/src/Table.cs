using System;
using System.Collections.Generic;

namespace LorraVan.SDLib
{
    /// <summary>
    /// A look-up table of the service; input attributes refer to it through TableKey. A forced
    /// table only allows its own values.
    /// </summary>
    public class Table
    {
        private LorraVan.Business.MasterData.Table _table = null;
        private List<TableValue> _tableValueList = new List<TableValue>();

        public Table(LorraVan.Business.MasterData.Table aTable)
        {
            _table = aTable;
            if (_table.TableValueList != null)
            {
                foreach (LorraVan.Business.MasterData.TableValue vValue in _table.TableValueList)
                    _tableValueList.Add(new TableValue(vValue));
            }
        }

        public Int32 Key { get { return _table.Key; } }
        public bool Forced { get { return _table.Forced; } }

        public List<TableValue> TableValueList
        {
            get { return _tableValueList; }
        }
    }
}
