using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// An ObjectListView that shows the rows of a data source (a BindingSource or a list). It
    /// follows the source's changes, and selecting a row moves the source's current position.
    /// </summary>
    public class DataListView : ObjectListView
    {
        #region Class Variables
        private object _dataSource;
        // Set while the rows are rebuilt, so the emptied list does not move the current position.
        private bool _rebuilding;
        #endregion

        #region Properties
        /// <summary>
        /// The BindingSource or list whose items are the rows.
        /// </summary>
        [Category("Data")]
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                IBindingList vOld = _dataSource as IBindingList;
                if (vOld != null) vOld.ListChanged -= new ListChangedEventHandler(DataSource_ListChanged);
                _dataSource = value;
                IBindingList vNew = _dataSource as IBindingList;
                if (vNew != null) vNew.ListChanged += new ListChangedEventHandler(DataSource_ListChanged);
                RebuildRows();
            }
        }
        #endregion

        #region Rows
        private IList SourceList
        {
            get
            {
                IListSource vListSource = _dataSource as IListSource;
                return vListSource != null ? vListSource.GetList() : _dataSource as IList;
            }
        }

        private void RebuildRows()
        {
            _rebuilding = true;
            try
            {
                SetObjects(SourceList);
            }
            finally
            {
                _rebuilding = false;
            }
        }

        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            IList vList = SourceList;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemAdded:
                    AddObject(vList[e.NewIndex]);
                    break;
                case ListChangedType.ItemChanged:
                    RefreshObject(vList[e.NewIndex]);
                    break;
                case ListChangedType.Reset:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemMoved:
                    RebuildRows();
                    break;
            }
        }
        #endregion

        #region Currency
        /// <summary>
        /// Moves the source's current position to the focused selected row (else the first selected one).
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!_rebuilding && _dataSource != null)
            {
                ListViewItem vItem = (FocusedItem != null && FocusedItem.Selected) ? FocusedItem : (SelectedItems.Count > 0 ? SelectedItems[0] : null);
                OLVListItem vOlvItem = vItem as OLVListItem;
                ICurrencyManagerProvider vProvider = _dataSource as ICurrencyManagerProvider;
                CurrencyManager vManager = vProvider != null ? vProvider.CurrencyManager : (BindingContext != null ? BindingContext[_dataSource] as CurrencyManager : null);
                if (vOlvItem != null && vManager != null)
                {
                    int vPosition = vManager.List.IndexOf(vOlvItem.RowObject);
                    if (vPosition >= 0) vManager.Position = vPosition;
                }
            }
            base.OnSelectedIndexChanged(e);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            IBindingList vOld = _dataSource as IBindingList;
            if (disposing && vOld != null) vOld.ListChanged -= new ListChangedEventHandler(DataSource_ListChanged);
            base.Dispose(disposing);
        }
    }
}
