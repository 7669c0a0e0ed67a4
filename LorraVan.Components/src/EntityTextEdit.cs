/*
 * Adds token-based editing and autocomplete to a TextBox: the text is split on separator
 * characters into Entity objects, and a hidden ListBox on the host Form offers autocomplete codes
 * that start with the token under the caret. Assigning EditControl creates the ListBox, fresh
 * lists and the default ';' and ' ' separators, then subscribes to TextBox and ListBox events, so
 * ContainerControl must already hold a Form and any lists assigned earlier are replaced. Each text
 * change re-parses the whole text into EntityList and refreshes the suggestions. Choosing one
 * rewrites that token's Code, and PopulateEditBox rebuilds the text as codes joined by "; ". Arrow
 * keys and mouse clicks move to or select whole tokens, and the file also defines the list type
 * and a read-only holder for a button and its state.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace LorraVan.Components
{
    [Serializable]
    public class EntityTextEdit : System.ComponentModel.Component
    {
        /// <summary>
        /// Suggestion list, created by SetupControl as a hidden child of the Form in
        /// ContainerControl and moved under the caret by the TextChanged handler.
        /// </summary>
        private ListBox _listBox = null;
        private ContainerControl _containerControl = null;
        private Control _editControl = null;
        /// <summary>
        /// Rebuilt from the whole text by ParseEntities on every text change, so Entity objects
        /// taken from it are replaced by new ones after each edit.
        /// </summary>
        private EntityList _entityList = null; // entities currently parsed                
        /// <summary>
        /// Source of suggestions; UpdateList appends the EntityList entries it does not yet
        /// contain.
        /// </summary>
        private EntityList _autoCompleteList = null;    // entities used for autocomplete
        /// <summary>
        /// Characters that end a token; PopulateEditBox writes "; " between codes, and with both
        /// defaults present that text parses back into the same tokens.
        /// </summary>
        private List<char> _separatorList = null;
        /// <summary>
        /// When true, leaving the TextBox and calling PopulateEditBox(true) both merge the current
        /// entities into the autocomplete list.
        /// </summary>
        private bool _updateAutoCompleteList;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityTextEdit()
        {
            InitializeComponent();          
        }


        /// <summary>
        /// Registers the component with the container, which disposes it along with the container,
        /// then runs InitializeComponent.
        /// </summary>
        public EntityTextEdit(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);
			InitializeComponent();
		}
		
        #region Public Properties
        /// <summary>
        /// ContainerControl used to host ListBox
        /// </summary>
        [Browsable(true),Category("Behaviour"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ContainerControl ContainerControl
		{
			get
			{
				return _containerControl;
			}
			set
			{
				_containerControl = value;
			}
		}

        /// <summary>
        /// Site of the component; at design time the root ContainerControl is used as ContainerControl
        /// </summary>
        public override System.ComponentModel.ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
                if (value == null)
                {
                }
                else
                {
                    //have to get the service showing we're in design mode
                    IDesignerHost host = (value.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) as System.ComponentModel.Design.IDesignerHost); 
                    // When the designer host's root component is a ContainerControl, it becomes
                    // ContainerControl, so a component placed on a form at design time is bound to
                    // that form without setting the property by hand.
                    if (host != null)
                    {
                        IComponent comp = host.RootComponent;
                        if (comp is ContainerControl)
                        {
                            ContainerControl = (comp as ContainerControl);
                        }
                        
                    }
                }
            }
        }

        /// <summary>
        /// Runs on each EditControl assignment; the Form cast is used without a null check, so
        /// ContainerControl must be a Form by then, and the new lists replace any EntityList,
        /// AutoCompleteList or SeparatorList set earlier.
        /// </summary>
        private void SetupControl()
        {
            _listBox = new ListBox();
            Form frm = (ContainerControl as Form);
            frm.Controls.Add(_listBox);
            _listBox.Parent = frm;
            _listBox.Visible = false;
            this._entityList = new EntityList();
            this._separatorList = new List<char>();
            this._autoCompleteList = new EntityList();
            this._separatorList.Add(';');
            this._separatorList.Add(' ');

        }

        /// <summary>
        /// True subscribes the TextBox's TextChanged, MouseUp, KeyDown and Leave and the ListBox's
        /// KeyDown and Leave; false removes the same six, which works because delegates to the same
        /// method on the same instance compare equal.
        /// </summary>
        private void HookEvents(bool Hook)
        {
            if (Hook)
            {
                this._editControl.TextChanged += new EventHandler(EntityTextEdit_TextChanged);
                this._editControl.MouseUp += new MouseEventHandler(EntityTextEdit_MouseUp);
                this._editControl.KeyDown += new KeyEventHandler(EntityTextEdit_KeyDown);
                this._editControl.Leave += new EventHandler(EntityTextEdit_Leave);
                this._listBox.KeyDown += new KeyEventHandler(_listBox_KeyDown);
                this._listBox.Leave +=new EventHandler(_listBox_Leave);
            }
            else
            {
                this._editControl.TextChanged -= new EventHandler(EntityTextEdit_TextChanged);
                this._editControl.MouseUp -= new MouseEventHandler(EntityTextEdit_MouseUp);
                this._editControl.KeyDown -= new KeyEventHandler(EntityTextEdit_KeyDown);
                this._listBox.KeyDown -= new KeyEventHandler(_listBox_KeyDown);
                this._editControl.Leave -= new EventHandler(EntityTextEdit_Leave);
                this._listBox.Leave -= new EventHandler(_listBox_Leave);
            }
        }

        /// <summary>
        /// Hides the suggestions once focus leaves the list, for example when the user clicks back
        /// into the TextBox.
        /// </summary>
        private void _listBox_Leave(object sender, EventArgs e)
        {
            _listBox.Visible = false;
        }

        /// <summary>
        /// Add any new values to AutoComplete
        /// </summary>
        public void UpdateList()
        {
                // Adds each entity whose Code, trimmed and upper-cased, matches no autocomplete
                // entry, so "ab " and "AB" count as the same code. The Entity object itself is
                // added, so the autocomplete entry shares that reference.
                foreach (Entity newEntity in this.EntityList)
                {
                    bool found = false;

                    foreach (Entity storeEntity in this.AutoCompleteList)
                    {
                        if (newEntity.Code.Trim().ToUpper() == storeEntity.Code.Trim().ToUpper())
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        this.AutoCompleteList.Add(newEntity);
                    }
                }

        }

        /// <summary>
        /// When focus has moved into the suggestion list, the text is left alone and the list stays
        /// open so the user can pick from it; otherwise the text is rewritten from the parsed
        /// entities without taking focus and the list is hidden.
        /// </summary>
        private void EntityTextEdit_Leave(object sender, EventArgs e)
        {
            //sanitize the textbox input when user clicks off control
            if (!this._listBox.Focused)
			    PopulateEditBox(false);

            if (this.UpdateAutoCompleteList)
                UpdateList();

            //Close listbox incase it's open
            if (!_listBox.Focused)
                _listBox.Visible = false;
           
        }

        /// <summary>
        /// Code when user press enter on the List
        /// </summary>
        void _listBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Tab in the list replaces the Code of the token at the TextBox caret with
            // the selected text; nothing changes when no token is found there.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                if (this._listBox.SelectedItem != null)
                {
                    Entity tokenEntity = this.GetEntity(this.SelectionStart);
                    if (tokenEntity == null)
                        return;

                    // PopulateEditBox removes every ';' from each code before joining, so this ';'
                    // does not appear in the rebuilt text.
                    tokenEntity.Code = Convert.ToString(this._listBox.SelectedItem) + ";";
                    // Rebuilds the text, returns focus to the TextBox and puts the caret at the
                    // end.
                    PopulateEditBox(true);
                    _listBox.Visible = false;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                _listBox.Visible = false;
            }
        }
        [Browsable(true), Category("Behaviour"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool UpdateAutoCompleteList
        {
            get { return _updateAutoCompleteList; }
            set { _updateAutoCompleteList = value; }
        }
        /// <summary>
        /// Selection length of the EditControl
        /// </summary>
        [Browsable(false), Category("Behaviour"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionLength 
        {
            // SelectionLength and SelectionStart forward to the TextBox and throw when EditControl
            // is unset or is any other control type.
            get 
            {
                if (this.EditControl == null)
                    throw new Exception("EditControl property cannot be null");

                if (this._editControl is TextBox) 
                    return (_editControl as TextBox).SelectionLength;
                
                throw new NotImplementedException("TextBox is the only supported controls currently");
            }
            set 
            {
                if (this.EditControl == null)
                    throw new Exception("EditControl property cannot be null");

                if (this._editControl is TextBox)
                    (_editControl as TextBox).SelectionLength = value;
                else
                    throw new NotImplementedException("TextBox  is the only supported controls currently");
            }
        }

        /// <summary>
        /// Selection start of the EditControl
        /// </summary>
        [Browsable(false), Category("Behaviour"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectionStart
        {
            get
            {
                if (this.EditControl == null)
                    throw new Exception("EditControl property cannot be null");

                if (this._editControl is TextBox)
                    return (_editControl as TextBox).SelectionStart;
                
                throw new NotImplementedException("TextBox is the only supported controls currently");
            }
            set
            {
                if (this.EditControl == null)
                    throw new Exception("EditControl property cannot be null");

                if (this._editControl is TextBox)
                    (_editControl as TextBox).SelectionStart = value;
                else
                    throw new NotImplementedException("TextBox is the only supported controls currently");
            }
        }

        /// <summary>
        /// Get / Set EditControl we want to add the entity functionality to
        /// </summary>
        [Browsable(true),Category("Behaviour"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Control EditControl
        {
            get { return _editControl; }
            set
            {
                // Null is ignored, keeping the current control and its handlers; only a TextBox is
                // accepted.
                if (value == null)
                    return;

                if (!(value is TextBox))
                    throw new NotImplementedException("TextBox is the only supported controls currently");
                
                this._editControl = value;

                // The ListBox and lists are created before hooking, because HookEvents subscribes
                // to the new ListBox.
                SetupControl();
                HookEvents(_editControl != null);
            }
        }

        /// <summary>
        /// List of all Entities that appear in the EditBox
        /// </summary>
        [Browsable(false), Category("Behaviour"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EntityList EntityList
        {
            get { return _entityList; }
            set { _entityList = value; }
        }

        /// <summary>
        /// Get/Set the ListOfEntities used to populate the AutoComplete
        /// </summary>
        [Browsable(false), Category("Behaviour"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EntityList AutoCompleteList
        {
            get { return _autoCompleteList; }
            set { _autoCompleteList = value; }
        }


        /// <summary>
        /// Get / Set the Separator List
        /// </summary>
        [Browsable(false), Category("Behaviour"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public List<char> SeparatorList
        {
            get { return _separatorList; }
            set { _separatorList = value; }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Lists autocomplete codes that start with aToken and are not already in EntityList. The
        /// presence test ignores case but the prefix test does not: with token "ab" and codes
        /// "abc", "Abd" and "ab", only "abc" is listed, since "Abd" fails the prefix and "ab" is
        /// the token itself, already in EntityList.
        /// </summary>
        private void populateIntellisense(string aToken)
        {
            _listBox.Items.Clear();
            foreach (Entity entity in this._autoCompleteList)
            {
                bool inEntityList = false;
                foreach (Entity EntityListEntity in _entityList)
                {
                    if (EntityListEntity.Code.ToUpper() == entity.Code.ToUpper())
                        inEntityList = true;
                }

                if (inEntityList)
                    continue;

                if (entity.Code.StartsWith(aToken))
                    _listBox.Items.Add(entity.Code);
            }
        }

        /// <summary>
        /// Writes the current internal EntityList out to the TextBox
        /// </summary>
        public void PopulateEditBox(bool KeepFocus)
        {
            // Codes are trimmed and stripped of ';' and then joined with "; ", so entities "ab;"
            // and " cd" give "ab; cd". Assigning Text raises TextChanged when the text differs,
            // which re-parses it into new Entity objects.
            string newText = "";

            string spacer = "";
            foreach (Entity entity in this._entityList)
            {
                if (entity.Code.Contains(";"))
                   entity.Code = entity.Code.Replace(";", "");
                newText += spacer + entity.Code.Trim();
                spacer = "; ";
            }
            this._editControl.Text = newText;

            // Without KeepFocus only the text is rewritten; focus, caret and the autocomplete list
            // are left as they are.
            if (!KeepFocus)
                return;

            this._editControl.Focus();
            this.SelectionLength = 0;
            this.SelectionStart = _editControl.Text.Length;

            // Runs after the text is set, so it merges the entities re-parsed from the new text.
            if (this.UpdateAutoCompleteList)
                UpdateList();

        }

        /// <summary>
        /// Gets the Y,X point that the ListBox needs to be pasted to in order to work correctly 
        /// </summary>
        /// <returns>Y,X Point</returns>
        private Point GetPoint()
        {
            // The width of the text before the caret, in the TextBox font, is the horizontal
            // offset. The control's top-left goes to screen coordinates through its parent, then
            // to Form client coordinates one control height lower: a TextBox at (10, 20) directly
            // on the form, 20 high, with 30 pixels of text before the caret, gives (40, 40).
            Graphics g = Graphics.FromHwnd(_editControl.Handle);
            SizeF textBeforeCaretSize = g.MeasureString(_editControl.Text.Substring(0, SelectionStart), _editControl.Font);
            
            Point absPoint = _editControl.Parent.PointToScreen(new Point(_editControl.Location.X, _editControl.Location.Y));
            Point relPoint = (ContainerControl as Form).PointToClient(new Point(absPoint.X, absPoint.Y + _editControl.Height));

            return new Point(relPoint.X + (int)textBeforeCaretSize.Width, relPoint.Y);
        }

        /// <summary>
        /// Linear scan of SeparatorList; with an empty list no character ends a token.
        /// </summary>
        private bool IsSeparator(char aChar)
        {
            foreach (char separator in _separatorList)
            {
                if (aChar == separator)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if a given "token" is a valid entity
        /// </summary>
        /// <param name="Position">Position on the string</param>
        /// <returns>True if the token is a valid entity</returns>
        public bool IsEntity(int Position)
        {
            // True only when Position is strictly inside a token: 0 < Position < length, and
            // neither the character at Position nor the one before it is a separator. For "ab;cd",
            // positions 1 and 4 give true, while 0, 2, 3 and 5 give false, so a caret at either
            // edge of a token is not inside it.
            int currentPosition = Position;

            //not between start and end of string
            if (currentPosition <= 0)
                return false;

            //out of range
            if (currentPosition >= _editControl.Text.Length)
                return false;

            // if we are on a separator
            if (IsSeparator(_editControl.Text[currentPosition]))
                return false;

            //if there is a separator before
            if (!IsSeparator(_editControl.Text[currentPosition]) && IsSeparator(_editControl.Text[currentPosition - 1]))
                return false;

            //if there is a splitter before and after
            if (IsSeparator(_editControl.Text[currentPosition]) && IsSeparator(_editControl.Text[currentPosition - 1]))
                return false;

            return true;
        }

        /// <summary>
        /// Gets the Entity selected at aPosition
        /// </summary>
        /// <param name="aPosition">Position to search from</param>
        /// <returns>Entity Object</returns>
        public Entity GetEntity(int aPosition)
        {
            // Finds the token touching aPosition, counting a caret just after a token's last
            // character as touching it, and returns the first entity whose Code equals that token
            // exactly, case included.
            int before = 0;
            int after = 0;
            bool Good = false;

            if (_editControl.Text.Length == 0)
            {
                return null;
            }

            //EOL
            if (aPosition == _editControl.Text.Length)
            {
                before = aPosition - 1;
                after = aPosition - 1;
                Good = true;

                if (IsSeparator(_editControl.Text[after]))
                    return null;
            }

            //if not EOL and not beginning, split char is on my right, or right-1 is a splitter
            else if (!IsSeparator(_editControl.Text[aPosition]) || ((aPosition > 0) && !IsSeparator(_editControl.Text[aPosition - 1])))
            {
                // Otherwise the search starts at aPosition when the character there or the one
                // before it belongs to a token. For "ab;cd" at 2, the ';' itself, the preceding
                // 'b' qualifies: before walks back to 0, after stays at 2, and the token is "ab".
                before = aPosition;
                after = aPosition;
                Good = true;
            }


            // Reached when aPosition sits on a separator that is preceded by another separator or
            // by nothing.
            if (!Good)
                return null;

            // before stops just after the previous separator or at 0, and after stops on the next
            // separator or at the text length, so Substring(before, after - before) is the whole
            // token.
            while (before > 0)
            {
                if (IsSeparator(_editControl.Text[before - 1]))
                {
                    break;
                }

                before--;
            }
            while (after <= _editControl.Text.Length - 1)
            {
                if (IsSeparator(_editControl.Text[after]))
                {
                    break;
                }

                after++;
            }

            // For a caret at the end of "ab;cd", before and after both start at 4 and end at 3 and
            // 5, giving "cd".
            foreach (Entity entity in this._entityList)
            {
                if (_editControl.Text.Substring(before, after - before) == entity.Code)
                {
                    return entity;
                }
            }
           
            return null;            
        }

        /// <summary>
        /// Positions the cursor at the start or end of an Entity
        /// Also possible to highlight, if aCursorBehavior is HighLight
        /// </summary>
        /// <param name="aPosition">Position to search from</param>
        /// <param name="aCursorBehavior">Left = SelectionStart, Right = SelectionEnd, HighLight = Highlight</param>
        /// <returns>Entity Object</returns>
        private Entity DoPositionCursor(int aPosition,CursorBehavior aCursorBehavior)
        {
            // Outside a token the caret is simply placed at aPosition with nothing selected, which
            // also drops any existing selection.
            if (!IsEntity(aPosition))
            {
                SelectionStart = aPosition;
                SelectionLength = 0;
                return null;
            }

            // Same token bounds as in GetEntity: before ends just after the previous separator,
            // after on the next separator or at the end.
            int before = aPosition;
            int after = aPosition;

            while (before > 0)
            {
                if (IsSeparator(_editControl.Text[before -1]))
                {
                    break;
                }

                before--;
            }
            while (after <= _editControl.Text.Length-1)
            {
                if (IsSeparator(_editControl.Text[after]))
                {
                    break;
                }

                after++;
            }

           
                // HighLight selects the whole token, Left puts the caret at its start and Right at
                // its end.
                if (aCursorBehavior == CursorBehavior.HighLight)
                {
                    if (_editControl is TextBox)
                        (_editControl as TextBox).Select(before, after - before);
                }
                else if (aCursorBehavior == CursorBehavior.Left)
                    SelectionStart = before;
                else if (aCursorBehavior == CursorBehavior.Right)
                    SelectionStart = after;

            foreach (Entity entity in this._entityList)
            {
                if (_editControl.Text.Substring(before, after - before) == entity.Code)
                {
                    return entity;
                }
            }

            // Throws a plain Exception when no entity's Code equals the token text exactly.
            throw new Exception();
        }

        /// <summary>
        /// Get the Entity tokens from the given String
        /// </summary>
        /// <param name="aString">String to parse</param>
        private void ParseEntities(string aString)
        {
            // Characters build up in item until a separator is met or the last character is added,
            // and the collected text becomes a new Entity with "" as its second argument. For
            // example, "ab; cd" yields "ab" and "cd", with no entry for the space, and a trailing
            // separator adds nothing.
            _entityList.Clear();
            string item = null;

            int i = 0;
            bool addNow = false;

            while (i < aString.Length)
            {
                if (IsSeparator(aString[i]))
                {
                    addNow = true;
                }
                else
                    if (i == aString.Length - 1) // end of string
                    {
                        addNow = true;
                        item += aString[i].ToString();
                    }
                    else
                    {
                        item += aString[i].ToString();
                    }

                if (addNow)
                {
                    addNow = false;

                    // item is null after each add and between consecutive separators, which is
                    // what skips empty tokens.
                    if (item != null)
                    {
                        Entity entity = new Entity(item, "");
                        item = null;
                        _entityList.Add(entity);
                    }
                }

                i++;
            }
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// EditControl text changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EntityTextEdit_TextChanged(object sender, EventArgs e)
        {
            // The whole text is parsed before the token at the caret is looked up, so the lookup
            // sees the edited text.
            ParseEntities(_editControl.Text);
            Entity entity = GetEntity(SelectionStart);

            if (entity == null)
            {
                _listBox.Visible = false;
            }
            else
            {
                // The token's own Code is the prefix. The list is shown only when something
                // matched, with its first item preselected so Enter takes it at once.
                populateIntellisense(entity.Code);

                _listBox.Location = GetPoint();
                _listBox.Visible = _listBox.Items.Count > 0;
                if (_listBox.Items.Count > 0)
                    _listBox.SelectedIndex = 0;

                if (_listBox.Visible)
                    _listBox.BringToFront();
            }

        }

        /// <summary>
        /// Code when mouse button releases
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EntityTextEdit_MouseUp(object sender, MouseEventArgs e)
        {
            // A click inside a token selects the whole token; elsewhere the caret stays where it
            // landed with no selection.
            DoPositionCursor(SelectionStart, CursorBehavior.HighLight);
        }

        private void EntityTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // When the caret is not at the end, Right moves past the next character and, if that
            // lands inside a token, on to the token's end: for "ab;cd" a caret at 0 jumps to 2,
            // and a caret at 2 steps to 3.
            if (e.KeyCode == Keys.Right)
            {
                if (this._editControl.Text.Length > this.SelectionStart && IsEntity(SelectionStart + 1))
                {
                        // Clearing the selection first keeps a highlighted token from staying
                        // selected as the caret moves.
                        if (this._editControl is TextBox)
                                (this._editControl as TextBox).DeselectAll();
                       
                        this.DoPositionCursor(SelectionStart + 1, CursorBehavior.Right);
                        // SuppressKeyPress stops the key from being passed on to the TextBox, so
                        // the caret moves only as set here.
                        e.SuppressKeyPress = true;
                }
                else if (this._editControl.Text.Length > this.SelectionStart && !IsEntity(SelectionStart + 1))
                {
                        if (this._editControl is TextBox)
                                (this._editControl as TextBox).DeselectAll();

                        this.DoPositionCursor(SelectionStart + 1, CursorBehavior.Right);
                        e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Left && SelectionStart > 0 && IsEntity(SelectionStart - 1))
            {
                // Left jumps to the start of the token holding the character before the caret: for
                // "ab;cd" a caret at 5 moves to 3. When that character is not inside a token, the
                // TextBox handles the key itself.
                if (this._editControl is TextBox)
                      (this._editControl as TextBox).DeselectAll();

                this.DoPositionCursor(this.SelectionStart -1, CursorBehavior.Left);
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Up and Down never reach the TextBox; with suggestions showing and not empty,
                // focus moves into the list, whose own KeyDown handler then takes Enter, Tab and
                // Escape.
                e.SuppressKeyPress = true;
                if (!_listBox.Visible)
                {
                    return;
                }

                if (_listBox.Items.Count > 0)
                {
                    _listBox.Focus();
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter never reaches the TextBox. With a suggestion selected, it replaces the
                // caret's token as the list's Enter handler does, adding ';' only when the
                // suggestion has none.
                e.SuppressKeyPress = true;
                if (this._listBox.Visible && this._listBox.SelectedItem != null)
                {
                    Entity tokenEntity  = this.GetEntity(this.SelectionStart);
                    if (tokenEntity == null)
                        return;

                    tokenEntity.Code = Convert.ToString(this._listBox.SelectedItem);

                    if (!Convert.ToString(_listBox.SelectedItem).Contains(";"))
                        tokenEntity.Code += ";";

                    PopulateEditBox(true);
                    _listBox.Visible = false;
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape only hides the list and leaves the text unchanged.
                _listBox.Visible = false;
            }

        }

        #endregion

        #region Clean up
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// Disposes the container made by InitializeComponent only for an explicit Dispose
			// call, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
		}
		#endregion

        #endregion
    }

    /// <summary>
    /// EntityList
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot("EntityList")]
    public class EntityList : List<Entity>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EntityList()
        {
        }
    }

    #region Public Classes

    /// <summary>
    /// gradient glass Button EventArgs
    /// </summary>
    public class ButtonStateEventArgs 
    {
        /// <summary>
        /// Set once by the constructor and exposed through get-only properties; the Up default is
        /// always overwritten there.
        /// </summary>
        private GradientGlassButton _gradientButton = null;
        private ButtonState _buttonState = ButtonState.Up;

        /// <summary>
        /// CTOR
        /// </summary>
        /// <param name="aButton">glass button control</param>
        /// <param name="aState">Button State</param>
        public ButtonStateEventArgs(GradientGlassButton aButton, ButtonState aState)
        {
            _gradientButton = aButton;
            _buttonState = aState;
        }

        /// <summary>
        /// Glass button control
        /// </summary>
        public GradientGlassButton GradientButton
        {
            get { return _gradientButton; }
        }

        /// <summary>
        /// Button State
        /// </summary>
        public ButtonState ButtonState
        {
            get { return _buttonState; }            
        }
    }
    #endregion 
}
