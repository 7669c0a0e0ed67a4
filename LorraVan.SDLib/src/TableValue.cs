namespace LorraVan.SDLib
{
    /// <summary>
    /// One entry of a look-up table; Default marks the value preselected.
    /// </summary>
    public class TableValue
    {
        private LorraVan.Business.MasterData.TableValue _tableValue = null;

        internal TableValue(LorraVan.Business.MasterData.TableValue aTableValue)
        {
            _tableValue = aTableValue;
        }

        public string Code { get { return _tableValue.Code; } }
        public string Value { get { return _tableValue.Value; } }
        public bool Default { get { return _tableValue.Default; } }
    }
}
