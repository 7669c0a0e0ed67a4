namespace LorraVan.Components
{
    /// <summary>
    /// Used on SplitButton ButtonClick event
    /// </summary>
    public class ButtonItemEventArgs
    {
        /// <summary>
        /// Holds the clicked item as given; the constructor does not check it for null.
        /// </summary>
        private ButtonItem _buttonItem = null;

        /// <summary>
        /// Initializes new instance of the ButtonItemEventArgs class
        /// </summary>
        /// <param name="aButtonItem">Instance of the ButtonItem that was clicked</param>
        public ButtonItemEventArgs(ButtonItem aButtonItem)
        {
            _buttonItem = aButtonItem;
        }

        /// <summary>
        /// Gets Button item that was clicked
        /// </summary>
        public ButtonItem ButtonItem{get{return _buttonItem;}}
    }

    /// <summary>
    /// Instance of this class represents one selectable item on the 
    /// SplitButton.
    /// </summary>
    public class ButtonItem
    {
        /// <summary>
        /// Initializes new instance of the ButtonItem class
        /// </summary>
        /// <param name="aText">Text of the item</param>
        /// <param name="aImage">
        /// 24*24 pixels image that is used on button panel.
        /// </param>
        /// <param name="aSmallImage">
        /// 16*16 pixels image that is used on the list that drops down when
        /// the drop part of the button is clicked.
        /// </param>
        public ButtonItem(string aText,System.Drawing.Image aImage, System.Drawing.Image aSmallImage):this(aText,aImage,aSmallImage,null){}

        /// <summary>
        /// These are set once in the constructor and exposed read-only, so an item never changes
        /// after creation.
        /// </summary>
        private string _text = null;
        private System.Drawing.Image _image = null;
        private System.Drawing.Image _smallImage = null;
        /// <summary>
        /// Data is the only optional value; the three-argument constructor passes null here.
        /// </summary>
        private object _data = null;

        /// <summary>
        /// Initializes new instance of the ButtonItem class
        /// </summary>
        /// <param name="aText">Text of the item</param>
        /// <param name="aImage">
        /// 24*24 pixels image that is used on button panel.
        /// </param>
        /// <param name="aSmallImage">
        /// 16*16 pixels image that is used on the list that drops down when
        /// the drop part of the button is clicked.
        /// </param>
        /// <param name="aData">Any user defined data</param>
        public ButtonItem(string aText,System.Drawing.Image aImage, System.Drawing.Image aSmallImage, object aData)
        {
            // An empty text is rejected the same as null, both raising ArgumentNullException
            // naming aText.
            if(string.IsNullOrEmpty(aText)) throw new System.ArgumentNullException("aText");
            if(aImage == null) throw new System.ArgumentNullException("aImage");
            if(aSmallImage == null) throw new System.ArgumentNullException("aSmallImage");

            // Sizes must match exactly, so a 32x32 or 16x16 image passed as the large image is
            // rejected rather than scaled; both images are checked only after all three null
            // checks pass.
            if(aImage.Width != 24 || aImage.Height != 24)
                throw new System.ArgumentException("Image must have height and width of 24 pixels");
            if(aSmallImage.Width != 16 || aSmallImage.Height != 16)
                throw new System.ArgumentException("Image must have height and width of 16 pixels");
            
            // Fields are assigned only after every check passes, so a throwing constructor leaves
            // no partly filled item.
            _text = aText;
            _image = aImage;
            _smallImage = aSmallImage;
            _data = aData;
        }

        /// <summary>
        /// Gets Text of the item
        /// </summary>
        public string Text{get{return _text;}}
        /// <summary>
        /// Gets 24*24 pixel image for this item
        /// </summary>
        public System.Drawing.Image Image{get{return _image;}}
        /// <summary>
        /// Gets 16*16 pixel image for this item
        /// </summary>
        public System.Drawing.Image SmallImage{get{return _smallImage;}}
        /// <summary>
        /// Gets user defined data for this item
        /// </summary>
        public object Data{get{return _data;}}
    }
}
