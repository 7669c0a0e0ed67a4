using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// A ListView whose rows are objects. Each OLVColumn shows one aspect of the row objects; the
    /// list sorts by a column (header click), groups rows, draws cell images and renderers, shows a
    /// message while empty and exports its rows to CSV.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        #region ISupportInitialize
        /// <summary>
        /// The designer brackets the list's set-up with BeginInit/EndInit; nothing is deferred.
        /// </summary>
        public void BeginInit() { }

        public void EndInit() { }
        #endregion

        #region Class Variables
        private List<OLVColumn> _allColumns = new List<OLVColumn>();
        private OLVColumn _lastSortColumn;
        private SortOrder _lastSortOrder = SortOrder.None;
        private OLVColumn _alwaysGroupByColumn;
        private SortOrder _alwaysGroupBySortOrder = SortOrder.None;
        private bool _showItemCountOnGroups;
        private bool _sortGroupItemsByPrimaryColumn = true;
        private string _emptyListMsg;
        private Font _emptyListMsgFont;
        private RowFormatterDelegate _rowFormatter;
        private Color _alternateRowBackColor = Color.Empty;
        private Color _highlightBackgroundColor = Color.Empty;
        private Color _highlightForegroundColor = Color.Empty;
        private bool _showImagesOnSubItems;
        private bool _selectColumnsOnRightClick;
        private bool _selectColumnsMenuStaysOpen;
        private bool _showGroupMenuItem;
        private SortOrder _sorting = SortOrder.None;
        // True while the groups in Groups were built by this list (not by the caller).
        private bool _ownGroups;
        private bool _selectionPending;
        private bool _resizing;
        // Mono draws the rows on an inner control that covers the list; the empty-list message is
        // painted on it. On Windows it is null and the list paints the message itself (WndProc).
        private Control _itemArea;
        #endregion

        #region Events
        /// <summary>
        /// Raised once after a burst of selection changes, when the application goes idle.
        /// </summary>
        public event EventHandler SelectionChanged;
        #endregion

        #region Init
        public ObjectListView()
        {
            FieldInfo vField = typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance);
            if (vField != null) _itemArea = vField.GetValue(this) as Control;
            if (_itemArea != null) _itemArea.Paint += new PaintEventHandler(ItemArea_Paint);
        }

        protected override void Dispose(bool disposing)
        {
            if (_selectionPending) Application.Idle -= new EventHandler(Application_Idle);
            _selectionPending = false;
            base.Dispose(disposing);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Every column of the list, hidden ones included. RebuildColumns shows the visible ones.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<OLVColumn> AllColumns
        {
            get { return _allColumns; }
        }

        /// <summary>
        /// The column the rows are sorted by (and grouped by, unless AlwaysGroupByColumn is set).
        /// </summary>
        [Browsable(false)]
        public OLVColumn LastSortColumn
        {
            get { return _lastSortColumn; }
            set { _lastSortColumn = value; }
        }

        public SortOrder LastSortOrder
        {
            get { return _lastSortOrder; }
            set { _lastSortOrder = value; }
        }

        /// <summary>
        /// Groups by this column whatever the sort column is; null groups by the sort column.
        /// </summary>
        [Browsable(false)]
        public OLVColumn AlwaysGroupByColumn
        {
            get { return _alwaysGroupByColumn; }
            set { _alwaysGroupByColumn = value; }
        }

        public SortOrder AlwaysGroupBySortOrder
        {
            get { return _alwaysGroupBySortOrder; }
            set { _alwaysGroupBySortOrder = value; }
        }

        /// <summary>
        /// Group headers use the grouping column's GroupWithItemCount(Singular)Format.
        /// </summary>
        public bool ShowItemCountOnGroups
        {
            get { return _showItemCountOnGroups; }
            set { _showItemCountOnGroups = value; }
        }

        public bool SortGroupItemsByPrimaryColumn
        {
            get { return _sortGroupItemsByPrimaryColumn; }
            set { _sortGroupItemsByPrimaryColumn = value; }
        }

        /// <summary>
        /// Text painted over the list while it has no rows.
        /// </summary>
        [Category("Appearance")]
        public string EmptyListMsg
        {
            get { return _emptyListMsg; }
            set
            {
                _emptyListMsg = value;
                Invalidate();
                if (_itemArea != null) _itemArea.Invalidate();
            }
        }

        [Category("Appearance")]
        public Font EmptyListMsgFont
        {
            get { return _emptyListMsgFont; }
            set { _emptyListMsgFont = value; }
        }

        /// <summary>
        /// Called for each row after its cells are filled.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RowFormatterDelegate RowFormatter
        {
            get { return _rowFormatter; }
            set { _rowFormatter = value; }
        }

        public Color AlternateRowBackColor
        {
            get { return _alternateRowBackColor; }
            set { _alternateRowBackColor = value; }
        }

        public Color HighlightBackgroundColor
        {
            get { return _highlightBackgroundColor; }
            set { _highlightBackgroundColor = value; }
        }

        public Color HighlightForegroundColor
        {
            get { return _highlightForegroundColor; }
            set { _highlightForegroundColor = value; }
        }

        /// <summary>
        /// Columns other than the first show their ImageGetter images (the list is then owner-drawn).
        /// </summary>
        public bool ShowImagesOnSubItems
        {
            get { return _showImagesOnSubItems; }
            set { _showImagesOnSubItems = value; }
        }

        public bool SelectColumnsOnRightClick
        {
            get { return _selectColumnsOnRightClick; }
            set { _selectColumnsOnRightClick = value; }
        }

        public bool SelectColumnsMenuStaysOpen
        {
            get { return _selectColumnsMenuStaysOpen; }
            set { _selectColumnsMenuStaysOpen = value; }
        }

        public bool ShowGroupMenuItem
        {
            get { return _showGroupMenuItem; }
            set { _showGroupMenuItem = value; }
        }

        /// <summary>
        /// Kept for the designer only: the list orders its rows itself through LastSortColumn and
        /// LastSortOrder, so the base list must never sort them by their text.
        /// </summary>
        public new SortOrder Sorting
        {
            get { return _sorting; }
            set { _sorting = value; }
        }

        /// <summary>
        /// The only selected row, or null. Setting it selects just that row.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ListViewItem SelectedItem
        {
            get { return SelectedItems.Count == 1 ? SelectedItems[0] : null; }
            set
            {
                SelectedItems.Clear();
                if (value == null) return;
                value.Selected = true;
                value.Focused = true;
                value.EnsureVisible();
            }
        }

        /// <summary>
        /// Index of the only selected row, or -1. Setting it selects just that row.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get { return SelectedIndices.Count == 1 ? SelectedIndices[0] : -1; }
            set { SelectedItem = value < 0 ? null : Items[value]; }
        }
        #endregion

        #region Rows
        /// <summary>
        /// Shows one row per object, sorted and grouped as the list is.
        /// </summary>
        public void SetObjects(IEnumerable aObjects)
        {
            BeginUpdate();
            try
            {
                Items.Clear();
                if (aObjects != null)
                {
                    List<ListViewItem> vItems = new List<ListViewItem>();
                    foreach (object vRowObject in aObjects) vItems.Add(MakeItem(vRowObject));
                    Items.AddRange(vItems.ToArray());
                }
                Arrange();
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// Appends a row for the object.
        /// </summary>
        public void AddObject(object aRowObject)
        {
            Items.Add(MakeItem(aRowObject));
            if (ShowGroups) GroupItems();
        }

        /// <summary>
        /// Removes the row of the object.
        /// </summary>
        public void RemoveObject(object aRowObject)
        {
            int vIndex = IndexOf(aRowObject);
            if (vIndex < 0) return;
            Items.RemoveAt(vIndex);
            if (ShowGroups) GroupItems();
        }

        /// <summary>
        /// Reads the aspects of the object's row again.
        /// </summary>
        public void RefreshObject(object aRowObject)
        {
            int vIndex = IndexOf(aRowObject);
            if (vIndex < 0) return;
            FillItem((OLVListItem)Items[vIndex]);
            if (ShowGroups) GroupItems();
            // Renderers draw from the object, so the row is redrawn even when no text changed.
            if (IsHandleCreated) RedrawItems(vIndex, vIndex, true);
        }

        /// <summary>
        /// Index of the row showing that very object, -1 if there is none.
        /// </summary>
        public int IndexOf(object aRowObject)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                OLVListItem vItem = Items[i] as OLVListItem;
                if (vItem != null && vItem.RowObject == aRowObject) return i;
            }
            return -1;
        }

        /// <summary>
        /// Selects every row.
        /// </summary>
        public void SelectAll()
        {
            BeginUpdate();
            try
            {
                foreach (ListViewItem vItem in Items) vItem.Selected = true;
            }
            finally
            {
                EndUpdate();
            }
        }

        private OLVListItem MakeItem(object aRowObject)
        {
            OLVListItem vItem = new OLVListItem(aRowObject);
            FillItem(vItem);
            return vItem;
        }

        /// <summary>
        /// Fills the cells of the row from the visible columns, then lets RowFormatter style it.
        /// </summary>
        private void FillItem(OLVListItem aItem)
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn vColumn = Columns[i] as OLVColumn;
                string vText = vColumn == null ? string.Empty : vColumn.GetStringValue(aItem.RowObject);
                if (i == 0) aItem.Text = vText;
                else if (i < aItem.SubItems.Count) aItem.SubItems[i].Text = vText;
                else aItem.SubItems.Add(vText);
            }
            while (aItem.SubItems.Count > Math.Max(Columns.Count, 1)) aItem.SubItems.RemoveAt(aItem.SubItems.Count - 1);

            OLVColumn vFirst = Columns.Count > 0 ? Columns[0] as OLVColumn : null;
            if (vFirst != null && vFirst.ImageGetter != null)
            {
                object vImage = vFirst.ImageGetter(aItem.RowObject);
                if (vImage is int) aItem.ImageIndex = (int)vImage;
                else if (vImage is string) aItem.ImageKey = (string)vImage;
            }
            if (NeedsOwnerDraw()) OwnerDraw = true;
            if (_rowFormatter != null) _rowFormatter(aItem);
        }

        /// <summary>
        /// Renderers and images beside the first column can only be drawn by the list itself.
        /// </summary>
        private bool NeedsOwnerDraw()
        {
            if (OwnerDraw) return false;
            for (int i = 0; i < Columns.Count; i++)
            {
                OLVColumn vColumn = Columns[i] as OLVColumn;
                if (vColumn == null) continue;
                if (vColumn.RendererDelegate != null) return true;
                if (i > 0 && vColumn.ImageGetter != null && _showImagesOnSubItems) return true;
            }
            return false;
        }
        #endregion

        #region Columns
        /// <summary>
        /// Shows the columns of AllColumns whose IsVisible is set, in that order, and refills the rows.
        /// </summary>
        public void RebuildColumns()
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (OLVColumn vColumn in _allColumns)
                {
                    if (vColumn.IsVisible) Columns.Add(vColumn);
                }
                foreach (ListViewItem vItem in Items)
                {
                    if (vItem is OLVListItem) FillItem((OLVListItem)vItem);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        protected override void OnColumnWidthChanging(ColumnWidthChangingEventArgs e)
        {
            OLVColumn vColumn = Columns[e.ColumnIndex] as OLVColumn;
            if (vColumn != null && ((vColumn.MinimumWidth >= 0 && e.NewWidth < vColumn.MinimumWidth) ||
                (vColumn.MaximumWidth >= 0 && e.NewWidth > vColumn.MaximumWidth)))
            {
                e.Cancel = true;
                e.NewWidth = vColumn.Width;
            }
            base.OnColumnWidthChanging(e);
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            if (_resizing) return;
            _resizing = true;
            try
            {
                OLVColumn vColumn = Columns[e.ColumnIndex] as OLVColumn;
                if (vColumn != null && vColumn.MinimumWidth >= 0 && vColumn.Width < vColumn.MinimumWidth) vColumn.Width = vColumn.MinimumWidth;
                if (vColumn != null && vColumn.MaximumWidth >= 0 && vColumn.Width > vColumn.MaximumWidth) vColumn.Width = vColumn.MaximumWidth;
                ResizeFreeSpaceColumns();
            }
            finally
            {
                _resizing = false;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (_resizing) return;
            _resizing = true;
            try
            {
                ResizeFreeSpaceColumns();
            }
            finally
            {
                _resizing = false;
            }
        }

        /// <summary>
        /// Shares the width the other columns leave free among the FillsFreeSpace columns.
        /// </summary>
        private void ResizeFreeSpaceColumns()
        {
            List<OLVColumn> vFillers = new List<OLVColumn>();
            int vFree = ClientSize.Width;
            foreach (ColumnHeader vHeader in Columns)
            {
                OLVColumn vColumn = vHeader as OLVColumn;
                if (vColumn != null && vColumn.FillsFreeSpace) vFillers.Add(vColumn);
                else vFree -= vHeader.Width;
            }
            foreach (OLVColumn vColumn in vFillers)
            {
                vColumn.Width = Math.Max(vFree / vFillers.Count, Math.Max(vColumn.MinimumWidth, 0));
            }
        }
        #endregion

        #region Sorting and Grouping
        /// <summary>
        /// Sorts the rows by the column's aspect and regroups them when ShowGroups is on.
        /// </summary>
        public void Sort(OLVColumn aColumn, SortOrder aOrder)
        {
            _lastSortColumn = aColumn;
            _lastSortOrder = aOrder;
            BeginUpdate();
            try
            {
                Arrange();
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>
        /// A header click sorts by that column, ascending first, then toggling.
        /// </summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            OLVColumn vColumn = Columns[e.Column] as OLVColumn;
            if (vColumn == null) return;
            Sort(vColumn, (vColumn == _lastSortColumn && _lastSortOrder == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending);
        }

        private void Arrange()
        {
            if (_lastSortColumn != null && _lastSortOrder != SortOrder.None) SortItems(_lastSortColumn, _lastSortOrder);
            if (ShowGroups) GroupItems();
        }

        /// <summary>
        /// Puts the rows in the order of the column's aspect values; equal values keep their order.
        /// </summary>
        private void SortItems(OLVColumn aColumn, SortOrder aOrder)
        {
            int vCount = Items.Count;
            ListViewItem[] vItems = new ListViewItem[vCount];
            object[] vValues = new object[vCount];
            int[] vOrder = new int[vCount];
            ListViewGroup[] vGroups = new ListViewGroup[vCount];
            for (int i = 0; i < vCount; i++)
            {
                vItems[i] = Items[i];
                vGroups[i] = vItems[i].Group;
                OLVListItem vItem = vItems[i] as OLVListItem;
                vValues[i] = vItem == null ? null : aColumn.GetValue(vItem.RowObject);
                vOrder[i] = i;
            }
            int vSign = aOrder == SortOrder.Descending ? -1 : 1;
            Array.Sort(vOrder, delegate(int x, int y)
            {
                int vResult = vSign * CompareValues(vValues[x], vValues[y]);
                return vResult != 0 ? vResult : x.CompareTo(y);
            });

            List<ListViewItem> vSelected = new List<ListViewItem>();
            foreach (ListViewItem vItem in SelectedItems) vSelected.Add(vItem);
            ListViewItem vFocused = FocusedItem;

            ListViewItem[] vSorted = new ListViewItem[vCount];
            for (int i = 0; i < vCount; i++) vSorted[i] = vItems[vOrder[i]];
            Items.Clear();
            Items.AddRange(vSorted);
            // Groups made by the caller stay with their rows.
            for (int i = 0; i < vCount; i++)
            {
                if (vItems[i].Group != vGroups[i]) vItems[i].Group = vGroups[i];
            }
            foreach (ListViewItem vItem in vSelected) vItem.Selected = true;
            if (vFocused != null) vFocused.Focused = true;
        }

        private static int CompareValues(object aX, object aY)
        {
            if (aX == null) return aY == null ? 0 : -1;
            if (aY == null) return 1;
            if (aX is IComparable && aX.GetType() == aY.GetType()) return ((IComparable)aX).CompareTo(aY);
            return string.Compare(aX.ToString(), aY.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Groups the rows by AlwaysGroupByColumn, else by the sort column. Groups the caller made
        /// itself are left alone.
        /// </summary>
        private void GroupItems()
        {
            if (Groups.Count > 0 && !_ownGroups) return;
            OLVColumn vColumn = _alwaysGroupByColumn ?? _lastSortColumn;
            if (vColumn == null) return;
            SortOrder vOrder = (_alwaysGroupByColumn != null && _alwaysGroupBySortOrder != SortOrder.None) ? _alwaysGroupBySortOrder : _lastSortOrder;

            List<object> vKeys = new List<object>();
            Dictionary<object, List<ListViewItem>> vRows = new Dictionary<object, List<ListViewItem>>();
            foreach (ListViewItem vItem in Items)
            {
                OLVListItem vOlvItem = vItem as OLVListItem;
                object vKey = vOlvItem == null ? null : vColumn.GetGroupKey(vOlvItem.RowObject);
                if (vKey == null) vKey = string.Empty;
                List<ListViewItem> vList;
                if (!vRows.TryGetValue(vKey, out vList))
                {
                    vList = new List<ListViewItem>();
                    vRows.Add(vKey, vList);
                    vKeys.Add(vKey);
                }
                vList.Add(vItem);
            }
            int vSign = vOrder == SortOrder.Descending ? -1 : 1;
            vKeys.Sort(delegate(object x, object y) { return vSign * CompareValues(x, y); });

            Groups.Clear();
            foreach (object vKey in vKeys)
            {
                ListViewGroup vGroup = new ListViewGroup(vColumn.GetGroupHeader(vKey, vRows[vKey].Count, _showItemCountOnGroups));
                Groups.Add(vGroup);
                foreach (ListViewItem vItem in vRows[vKey]) vItem.Group = vGroup;
            }
            _ownGroups = true;
        }
        #endregion

        #region Selection
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_selectionPending) return;
            _selectionPending = true;
            Application.Idle += new EventHandler(Application_Idle);
        }

        private void Application_Idle(object sender, EventArgs e)
        {
            Application.Idle -= new EventHandler(Application_Idle);
            _selectionPending = false;
            OnSelectionChanged(EventArgs.Empty);
        }

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }
        #endregion

        #region Drag and drop
        /// <summary>
        /// An error of a drop handler goes to Application.ThreadException; Mono only writes it to the console.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs drgevent)
        {
            try
            {
                base.OnDragDrop(drgevent);
            }
            catch (Exception ex)
            {
                Application.OnThreadException(ex);
            }
        }
        #endregion

        #region Drawing
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // In Details view each cell is drawn in OnDrawSubItem.
            e.DrawDefault = View != View.Details;
            base.OnDrawItem(e);
        }

        /// <summary>
        /// Cells with a renderer or a sub-item image are drawn here; the others as usual.
        /// </summary>
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            OLVColumn vColumn = e.Header as OLVColumn;
            OLVListItem vItem = e.Item as OLVListItem;
            object vRowObject = vItem == null ? null : vItem.RowObject;
            object vImage = null;
            if (vColumn != null && vColumn.ImageGetter != null && e.ColumnIndex > 0 && _showImagesOnSubItems)
                vImage = vColumn.ImageGetter(vRowObject);

            bool vDone = false;
            if (vColumn != null && vColumn.RendererDelegate != null)
            {
                DrawCellBackground(e);
                vDone = vColumn.RendererDelegate(e, e.Graphics, e.Bounds, vRowObject);
            }
            if (!vDone)
            {
                if (vImage == null) e.DrawDefault = true;
                else DrawImageCell(e, vImage);
            }
            base.OnDrawSubItem(e);
        }

        private bool IsCellSelected(DrawListViewSubItemEventArgs e)
        {
            return e.Item.Selected && (FullRowSelect || e.ColumnIndex == 0) && (Focused || !HideSelection);
        }

        private void DrawCellBackground(DrawListViewSubItemEventArgs e)
        {
            Color vBack = IsCellSelected(e) ? SystemColors.Highlight : (e.Item.UseItemStyleForSubItems ? e.Item.BackColor : e.SubItem.BackColor);
            using (SolidBrush vBrush = new SolidBrush(vBack)) e.Graphics.FillRectangle(vBrush, e.Bounds);
        }

        private void DrawImageCell(DrawListViewSubItemEventArgs e, object aImage)
        {
            DrawCellBackground(e);
            Rectangle vBounds = e.Bounds;
            Image vImage = aImage as Image;
            if (SmallImageList != null && aImage is int && (int)aImage >= 0 && (int)aImage < SmallImageList.Images.Count) vImage = SmallImageList.Images[(int)aImage];
            if (SmallImageList != null && aImage is string) vImage = SmallImageList.Images[(string)aImage];
            if (vImage != null)
            {
                e.Graphics.DrawImage(vImage, vBounds.X + 2, vBounds.Y + (vBounds.Height - vImage.Height) / 2, vImage.Width, vImage.Height);
                vBounds = new Rectangle(vBounds.X + vImage.Width + 4, vBounds.Y, Math.Max(vBounds.Width - vImage.Width - 4, 0), vBounds.Height);
            }
            Font vFont = e.Item.UseItemStyleForSubItems ? e.Item.Font : e.SubItem.Font;
            Color vFore = IsCellSelected(e) ? SystemColors.HighlightText : (e.Item.UseItemStyleForSubItems ? e.Item.ForeColor : e.SubItem.ForeColor);
            TextRenderer.DrawText(e.Graphics, e.SubItem.Text, vFont, vBounds, vFore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // WM_PAINT: the list has drawn itself; the empty-list message goes on top.
            if (m.Msg == 0x000F && _itemArea == null && Items.Count == 0 && !string.IsNullOrEmpty(_emptyListMsg))
            {
                using (Graphics vGraphics = CreateGraphics()) DrawEmptyListMsg(vGraphics, ClientRectangle);
            }
        }

        private void ItemArea_Paint(object sender, PaintEventArgs e)
        {
            if (Items.Count == 0 && !string.IsNullOrEmpty(_emptyListMsg)) DrawEmptyListMsg(e.Graphics, _itemArea.ClientRectangle);
        }

        /// <summary>
        /// Centres the empty-list message in the given area.
        /// </summary>
        private void DrawEmptyListMsg(Graphics aGraphics, Rectangle aBounds)
        {
            TextRenderer.DrawText(aGraphics, _emptyListMsg, _emptyListMsgFont ?? Font, aBounds, SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }
        #endregion

        #region Export
        /// <summary>
        /// Asks for a file and writes all rows (aAll) or the selected rows to it as CSV.
        /// </summary>
        public void ExportToCsv(bool aAll)
        {
            using (SaveFileDialog vDialog = new SaveFileDialog())
            {
                vDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                vDialog.DefaultExt = "csv";
                if (vDialog.ShowDialog() != DialogResult.OK) return;
                using (StreamWriter vWriter = new StreamWriter(vDialog.FileName, false, Encoding.UTF8))
                {
                    WriteCsv(vWriter, aAll);
                }
            }
        }

        /// <summary>
        /// Writes a header row and one line per row for the columns marked ExportColumn; each value
        /// gets the column's ExportPreFix in front.
        /// </summary>
        internal void WriteCsv(TextWriter aWriter, bool aAll)
        {
            List<OLVColumn> vColumns = _allColumns.FindAll(delegate(OLVColumn c) { return c.ExportColumn; });
            string[] vFields = new string[vColumns.Count];
            for (int i = 0; i < vColumns.Count; i++) vFields[i] = CsvField(vColumns[i].Text);
            aWriter.WriteLine(string.Join(",", vFields));

            IEnumerable vItems = aAll ? (IEnumerable)Items : SelectedItems;
            foreach (ListViewItem vItem in vItems)
            {
                object vRowObject = vItem is OLVListItem ? ((OLVListItem)vItem).RowObject : null;
                for (int i = 0; i < vColumns.Count; i++) vFields[i] = CsvField(vColumns[i].ExportPreFix + vColumns[i].GetStringValue(vRowObject));
                aWriter.WriteLine(string.Join(",", vFields));
            }
        }

        private static string CsvField(string aValue)
        {
            if (aValue == null) return string.Empty;
            if (aValue.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0) return aValue;
            return "\"" + aValue.Replace("\"", "\"\"") + "\"";
        }
        #endregion
    }
}
