using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace LorraVan.Components
{
    /// <summary>
    /// A column of an ObjectListView. It shows one aspect (property) of the row objects and knows
    /// how to turn it into text, an image and a group key.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        #region Class Variables
        private string _aspectName;
        private string _aspectToStringFormat;
        private AspectToStringConverterDelegate _aspectToStringConverter;
        private ImageGetterDelegate _imageGetter;
        private GroupKeyGetterDelegate _groupKeyGetter;
        private RenderDelegate _rendererDelegate;
        private bool _useInitialLetterForGroup;
        private string _groupWithItemCountFormat;
        private string _groupWithItemCountSingularFormat;
        private bool _isVisible = true;
        private bool _isEditable;
        private int _minimumWidth = -1;
        private int _maximumWidth = -1;
        private bool _fillsFreeSpace;
        private bool _isTileViewColumn;
        private bool _exportColumn = true;
        private string _exportPreFix;
        #endregion

        #region Properties
        /// <summary>
        /// Name of the row object's property shown in this column; empty shows nothing.
        /// </summary>
        [Category("Behavior")]
        public string AspectName
        {
            get { return _aspectName; }
            set { _aspectName = value; }
        }

        /// <summary>
        /// Format given to string.Format with the aspect value, e.g. "{0:yyyy-MM-dd}".
        /// </summary>
        [Category("Behavior")]
        public string AspectToStringFormat
        {
            get { return _aspectToStringFormat; }
            set { _aspectToStringFormat = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AspectToStringConverterDelegate AspectToStringConverter
        {
            get { return _aspectToStringConverter; }
            set { _aspectToStringConverter = value; }
        }

        /// <summary>
        /// Gives the image of a cell: an int index or string key into the list's SmallImageList, or an Image.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ImageGetterDelegate ImageGetter
        {
            get { return _imageGetter; }
            set { _imageGetter = value; }
        }

        /// <summary>
        /// Gives the group key of a row; without it the aspect value is the key.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GroupKeyGetterDelegate GroupKeyGetter
        {
            get { return _groupKeyGetter; }
            set { _groupKeyGetter = value; }
        }

        /// <summary>
        /// Draws the cell when the list is owner-drawn; returning false lets the list draw it as usual.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RenderDelegate RendererDelegate
        {
            get { return _rendererDelegate; }
            set { _rendererDelegate = value; }
        }

        /// <summary>
        /// Groups rows by the first letter of the cell text.
        /// </summary>
        public bool UseInitialLetterForGroup
        {
            get { return _useInitialLetterForGroup; }
            set { _useInitialLetterForGroup = value; }
        }

        /// <summary>
        /// Group header when the list shows item counts: {0} is the key, {1} the count.
        /// </summary>
        public string GroupWithItemCountFormat
        {
            get { return _groupWithItemCountFormat; }
            set { _groupWithItemCountFormat = value; }
        }

        /// <summary>
        /// Group header for a group of one row; GroupWithItemCountFormat is used when empty.
        /// </summary>
        public string GroupWithItemCountSingularFormat
        {
            get { return _groupWithItemCountSingularFormat; }
            set { _groupWithItemCountSingularFormat = value; }
        }

        /// <summary>
        /// Whether the column is shown; a change takes effect on ObjectListView.RebuildColumns.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }

        public bool IsEditable
        {
            get { return _isEditable; }
            set { _isEditable = value; }
        }

        /// <summary>
        /// Smallest width the user can give the column; -1 for no limit.
        /// </summary>
        public int MinimumWidth
        {
            get { return _minimumWidth; }
            set { _minimumWidth = value; }
        }

        /// <summary>
        /// Largest width the user can give the column; -1 for no limit.
        /// </summary>
        public int MaximumWidth
        {
            get { return _maximumWidth; }
            set { _maximumWidth = value; }
        }

        /// <summary>
        /// The column takes up the width the other columns leave free.
        /// </summary>
        public bool FillsFreeSpace
        {
            get { return _fillsFreeSpace; }
            set { _fillsFreeSpace = value; }
        }

        public bool IsTileViewColumn
        {
            get { return _isTileViewColumn; }
            set { _isTileViewColumn = value; }
        }

        /// <summary>
        /// The column is written by ObjectListView.ExportToCsv.
        /// </summary>
        public bool ExportColumn
        {
            get { return _exportColumn; }
            set { _exportColumn = value; }
        }

        /// <summary>
        /// Text written in front of each exported value (keeps spreadsheets from reading IDs as numbers).
        /// </summary>
        public string ExportPreFix
        {
            get { return _exportPreFix; }
            set { _exportPreFix = value; }
        }
        #endregion

        #region Values
        /// <summary>
        /// The aspect value of the row object, null when there is none.
        /// </summary>
        internal object GetValue(object aRowObject)
        {
            if (aRowObject == null || string.IsNullOrEmpty(_aspectName)) return null;

            PropertyDescriptor vDescriptor = TypeDescriptor.GetProperties(aRowObject).Find(_aspectName, false);
            if (vDescriptor != null) return vDescriptor.GetValue(aRowObject);

            // Rows known only through interfaces may implement them explicitly.
            foreach (Type vInterface in aRowObject.GetType().GetInterfaces())
            {
                PropertyInfo vProperty = vInterface.GetProperty(_aspectName);
                if (vProperty != null) return vProperty.GetValue(aRowObject, null);
            }
            return null;
        }

        /// <summary>
        /// The text of the cell for the row object.
        /// </summary>
        internal string GetStringValue(object aRowObject)
        {
            object vValue = GetValue(aRowObject);
            if (_aspectToStringConverter != null) return _aspectToStringConverter(vValue);
            if (vValue == null) return string.Empty;
            if (!string.IsNullOrEmpty(_aspectToStringFormat)) return string.Format(_aspectToStringFormat, vValue);
            return vValue.ToString();
        }

        /// <summary>
        /// The group key of the row object.
        /// </summary>
        internal object GetGroupKey(object aRowObject)
        {
            if (_groupKeyGetter != null) return _groupKeyGetter(aRowObject);
            if (_useInitialLetterForGroup)
            {
                string vText = GetStringValue(aRowObject);
                return vText.Length == 0 ? string.Empty : vText.Substring(0, 1).ToUpper();
            }
            return GetValue(aRowObject);
        }

        /// <summary>
        /// The header of a group with that key and number of rows.
        /// </summary>
        internal string GetGroupHeader(object aKey, int aCount, bool aShowCount)
        {
            string vKey = Convert.ToString(aKey);
            if (!aShowCount || string.IsNullOrEmpty(_groupWithItemCountFormat)) return vKey;
            string vFormat = (aCount == 1 && !string.IsNullOrEmpty(_groupWithItemCountSingularFormat)) ? _groupWithItemCountSingularFormat : _groupWithItemCountFormat;
            return string.Format(vFormat, vKey, aCount);
        }
        #endregion
    }
}
