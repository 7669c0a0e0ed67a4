/*
 * Builds a bottom-docked navigation panel with a drag splitter on top, a stack of full-width
 * buttons beneath it, and a footer strip that holds a small twin of every button. Each AddButton
 * call creates both twins, and only their shared text links them. The panel's height decides how
 * many full buttons show, and the rest appear in the footer instead. Height changes come from
 * dragging the splitter, from the footer's show-more/fewer menu through VisibleButtonCount, or
 * from outside, and each one passes through OnSizeChanged, which snaps the height to whole rows
 * and swaps visibility. Pressing a visible twin releases the other buttons, keeps both twins in
 * step and raises ButtonItemSelected, while a right mouse-up on either twin raises
 * ButtonItemRightClicked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Collections.Generic;

namespace LorraVan.Components
{
    public class GradientGlassButtonContainer : GradientGlassPanel
    {
        #region Delegates

        /// <summary>
        /// Signature of ButtonItemSelected; the args carry a ButtonItem rebuilt from the pressed
        /// button's text, images and Tag.
        /// </summary>
        public delegate void ButtonItemSelect(object sender, ButtonItemEventArgs e);

        /// <summary>
        /// A gradient button container is sent a message to show the context menu
        /// </summary>
        public delegate void ButtonItemRightClick(object sender, ButtonItemEventArgs e);

        #endregion

        #region Events

        /// <summary>
        /// Raised only when a visible button goes Down, after every other button in both lists has
        /// been released.
        /// </summary>
        public event ButtonItemSelect ButtonItemSelected;
        /// <summary>
        /// A Gradient Button Container is sending a message that it has received a 
        /// right click from one of it's buttons
        /// </summary>
        public event ButtonItemRightClick ButtonItemRightClicked;

        #endregion

        #region Member Variables

        /// <summary>
        /// Full-size buttons in top-to-bottom order; the index sets each row's position in OnPaint
        /// and, in SetButtonVisiblity, which leading buttons stay visible.
        /// </summary>
        List<GradientGlassButton> _buttons = new List<GradientGlassButton>();
        /// <summary>
        /// Each row takes ButtonHeight plus ButtonGap, which is 32 pixels with the defaults;
        /// snapping, visibility and VisibleButtonCount all use that step.
        /// </summary>
        int _buttonHeight = 31;
        int _buttonGap = 1;
        GradientSplitterPanel _splitter = null;
        GradientGlassButtonPanel _footer = null;
        /// <summary>
        /// Set by SetSnapHeight to whether the requested height exceeds the current one;
        /// OnSizeChanged reads it to choose the order of snapping and visibility updates.
        /// </summary>
        bool _isGrowing = false;
        /// <summary>
        /// Cursor position inside the splitter at mouse down; drag deltas are measured from its Y.
        /// </summary>
        Point _splitterDownPosition = new Point();

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
       private System.ComponentModel.Container components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public GradientGlassButtonContainer() 
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            Initialize();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GradientGlassButtonContainer(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();

            Initialize();
        }

        private void Initialize()
        {
            // Set up the delegates to be drawn to the user
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);

            // Docking
            this.Dock = DockStyle.Bottom;

            // Set up the default colors
            StartColor = Color.FromArgb(101, 147, 207);
            EndColor = Color.FromArgb(101, 147, 207);

            // Borders - don't want a border, affects the buttons
            BorderTop = 0;
            BorderRight = 0;
            BorderLeft = 0;
            BorderBottom = 0;

            // Footer
            _footer = new GradientGlassButtonPanel();
            // Footer height feeds SetButtonVisiblity, SetSnapHeight and VisibleButtonCount, so
            // changing it shifts all three.
            _footer.Height = 30;
            _footer.Dock = DockStyle.Bottom;
            // Borders
            _footer.BorderTop = 0;
            _footer.BorderBottom = 1;
            _footer.BorderLeft = 1;
            _footer.BorderRight = 1;
            // Add Delegates
            _footer.ShowFewerButtonsClick += new EventHandler(Footer_ShowFewerButtonsClick);
            _footer.ShowMoreButtonsClick += new EventHandler(Footer_ShowMoreButtonsClick);
            Controls.Add(_footer);

            // Splitter
            _splitter = new GradientSplitterPanel();
            _splitter.Dock = DockStyle.Top;
            // Borders
            _splitter.BorderTop = 1;
            _splitter.BorderBottom = 1;
            _splitter.BorderLeft = 1;
            _splitter.BorderRight = 1;
            // Together these two handlers make the splitter a drag handle that resizes this
            // control.
            _splitter.MouseDown += new MouseEventHandler(Splitter_MouseDown);
            _splitter.MouseMove += new MouseEventHandler(Splitter_MouseMove);
            Controls.Add(_splitter);
        }

        #region Delegates
        
        private void Splitter_MouseDown(object sender, MouseEventArgs e)
        {
            // Splitter Mouse Down
            _splitterDownPosition = e.Location;
        }

        private void Splitter_MouseMove(object sender, MouseEventArgs e)
        {
            // Splitter Mouse Move
            if (e.Button == MouseButtons.Left)
            {
                // Dragging upward gives a positive delta, and because the control is docked at the
                // bottom a larger Height extends it upward; a press at Y 5 and a move to Y -27
                // requests 32 more pixels, one row with the defaults.
                int height = _splitterDownPosition.Y - e.Y;

                SetSnapHeight(Height + height);
            }
        }

        private void Footer_ShowFewerButtonsClick(object sender, EventArgs e)
        {
            // Footer Show Fewwer Buttons Click
            VisibleButtonCount -= 1;
        }

        private void Footer_ShowMoreButtonsClick(object sender, EventArgs e)
        {
            // Footer Show More Buttons Click
            VisibleButtonCount += 1;
        }

        #endregion

        /// <summary>
        /// Counts the whole rows that fit above the footer and shows that many leading buttons,
        /// hiding the rest and showing their footer twins, found by text, instead. With a 30-pixel
        /// footer and 32-pixel rows, height 110 gives (110-30)/32 = 2, so buttons 0 and 1 show.
        /// Layout is suspended so all visibility changes apply in one pass.
        /// </summary>
        private void SetButtonVisiblity(int aHeight)
        {
            // Calcluate number of buttons that can be displayed with this height
            int count = (aHeight - (Footer.Height)) / (ButtonHeight + ButtonGap);
            this.SuspendLayout();
            try
            {
                for (int index = 0; index < Buttons.Count; index++)
                {
                    GradientGlassButton button = Buttons[index];
                    button.Visible = index < count;
                    Footer.GetButton(button.Text).Visible = !(index < count);
                }
            }
            finally
            {
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Sets Height to the row boundary nearest the request, never below footer plus splitter
        /// and never above room for all buttons. Boundary end = base + 32·count is taken when the
        /// request lies within 16 pixels of it; a request of base+50 fails count 1 (base+48 &lt;
        /// base+50) and matches count 2, giving base+64. If end reaches 1600 with no match, Height
        /// stays unchanged. Assigning Height re-enters OnSizeChanged, and a snapped value snaps to
        /// itself.
        /// </summary>
        private void SetSnapHeight(int aHeight)
        {
            // Height Variables
            int end;
            int count;

            _isGrowing = this.Height < aHeight;

            // Requests below the bare footer plus splitter collapse to that minimum, which leaves
            // room for no rows.
            if (aHeight < Footer.Height + Splitter.Height)
            {
                this.Height = Footer.Height + Splitter.Height + BorderTop + BorderBottom;
            }
            else
            {
                // Snap the height to the button size (30 is the size of the footer)
                end = 0;
                count = 0;
                while (end < 1600)
                {
                    end = Footer.Height + Splitter.Height + BorderTop + BorderBottom + ((ButtonHeight + ButtonGap) * count);
                    // Reaching the button count caps the height so that no empty rows appear.
                    if (count == Buttons.Count)
                    {
                        this.Height = end;
                        return;
                    }

                    if (end + (ButtonHeight + ButtonGap) / 2 >= aHeight && !(end - (ButtonHeight + ButtonGap) / 2 > aHeight))
                    {
                        this.Height = end;
                        return;
                    }
                    count++;
                }
            }
        }

        #region Overriden Methods

        /// <summary>
        /// Lays out instead of drawing, placing every button, hidden or not, as a full-width row
        /// below the splitter. Row i starts at Splitter.Height + BorderTop +
        /// i·(ButtonHeight+ButtonGap), so with the defaults row 2 starts 64 pixels below the
        /// splitter.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Do not draw rign buttons, this control needs to be minimal on painting.
            for (int index = 0; index < Buttons.Count; index++)
            {
                GradientGlassButton button = Buttons[index];
                button.Left = BorderLeft;
                button.Width = this.Width - (BorderLeft + BorderRight);
                button.Top = Splitter.Height + BorderTop + (index * ButtonHeight) + (ButtonGap * index);
                button.Height = ButtonHeight;
            }
        }

        /// <summary>
        /// When growing, the height is snapped before visibility is decided, so the revealed rows
        /// match the final height. When shrinking, rows that no longer fit are hidden against the
        /// current height first and the snap follows. The flag comes from the most recent
        /// SetSnapHeight call, including the one made by the splitter drag.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (_isGrowing)
            {
                SetSnapHeight(Height);
                base.OnSizeChanged(e);
                SetButtonVisiblity(Height);
            }
            else
            {
                SetButtonVisiblity(Height);
                base.OnSizeChanged(e);
                SetSnapHeight(Height);
            }
        }

        #endregion

        /// <summary>
        /// Renames the first case-insensitive match in the main list and, separately, in the
        /// footer, so both twins keep the shared text that pairs them.
        /// </summary>
        public void ChangeButtonText(string aOldText, string aNewText)
        {
            foreach (GradientGlassButton button in Buttons)
            {
                if (button.Text.ToLower() == aOldText.ToLower())
                {
                    button.Text = aNewText;
                    break;
                }
                
            }
            foreach (GradientGlassButton button in Footer.Buttons)
            {
                if (button.Text.ToLower() == aOldText.ToLower())
                {
                    button.Text = aNewText;
                    break;
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Creates two buttons from one ButtonItem: a full-size row here and a footer twin that
        /// starts hidden, both with the item's Data in Tag. Both twins share the state and mouse-up
        /// handlers, and SetButtonVisiblity then decides at the current height which twin shows.
        /// Texts should be unique, because every later lookup pairs twins by text.
        /// </summary>
        public void AddButton(ButtonItem aButtonItem)
        {
            GradientGlassButton button = new GradientGlassButton();
            button.StickyDown = true;
            button.Text = aButtonItem.Text;
            button.Image = aButtonItem.Image;
            button.SmallImage = aButtonItem.SmallImage;
            button.Tag = aButtonItem.Data;
            button.Visible = true;
            // Borders
            button.BorderLeft = 1;
            button.BorderRight = 1;
            button.BorderTop = 0;
            button.BorderBottom = 0;
            Buttons.Add(button);
            this.Controls.Add(button);

            GradientGlassButton footerButton = new GradientGlassButton();
            footerButton.StickyDown = true;
            footerButton.Text = aButtonItem.Text;
            footerButton.Image = aButtonItem.Image;
            footerButton.SmallImage = aButtonItem.SmallImage;
            footerButton.Tag = aButtonItem.Data;
            footerButton.Visible = false;
            Footer.AddButton(footerButton);

            button.ButtonStateChanged += new GradientGlassButton.ButtonStateChange(GradientButtonContainer_ButtonStateChanged);
            footerButton.ButtonStateChanged += new GradientGlassButton.ButtonStateChange(GradientButtonContainer_ButtonStateChanged);
            button.MouseUp += new MouseEventHandler(GradientButton_MouseUp);
            footerButton.MouseUp += new MouseEventHandler(GradientButton_MouseUp);

            SetButtonVisiblity(Height);
        }

        /// <summary>
        /// Matches text exactly, unlike ChangeButtonText, and takes the last match in each list
        /// because the loops don't break. An unknown text returns before anything changes. The main
        /// button is detached and unhooked first, then its footer twin goes through
        /// Footer.RemoveButton, which also drops its submenu entry.
        /// </summary>
        public void RemoveButton(string aText)
        {
            GradientGlassButton removeMe = null;

            foreach (GradientGlassButton button in Buttons)
            {
                if (button.Text == aText)
                    removeMe = button;
            }
            if (removeMe == null)
                return;
            Buttons.Remove(removeMe);
            Controls.Remove(removeMe);
            // Unsubscribing with a new delegate instance works because delegates compare equal by
            // target and method.
            removeMe.ButtonStateChanged -= new GradientGlassButton.ButtonStateChange(GradientButtonContainer_ButtonStateChanged);
            removeMe.MouseUp -= new MouseEventHandler(GradientButton_MouseUp);

            foreach (GradientGlassButton button in Footer.Buttons)
            {
                if (button.Text == aText)
                    removeMe = button;
            }
            Footer.RemoveButton(removeMe);
            removeMe.ButtonStateChanged -= new GradientGlassButton.ButtonStateChange(GradientButtonContainer_ButtonStateChanged);
            removeMe.MouseUp -= new MouseEventHandler(GradientButton_MouseUp);
        }

        /// <summary>
        /// Sets Down on every main-list button whose text matches exactly; an unknown text changes
        /// nothing.
        /// </summary>
        public void SelectButton(string aText)
        {
            foreach (GradientGlassButton button in Buttons)
            {
                if (button.Text == aText)
                    button.ButtonState = ButtonState.Down;
            }
        }

        /// <summary>
        /// Assigns the state only to buttons that don't already have it.
        /// </summary>
        private void SetButtonsState(ButtonState aState)
        {
            foreach (GradientGlassButton button in Buttons)
            {
                if (button.ButtonState != aState)
                    button.ButtonState = aState;
            }
        }

        /// <summary>
        /// Searches only the main list by exact text and returns the first match, or null.
        /// </summary>
        public GradientGlassButton GetButton(string aText)
        {
            foreach (GradientGlassButton button in Buttons)
            {
                if (button.Text == aText)
                    return button;
            }
            return null;
        }

        #region Delegates

        /// <summary>
        /// Both twins of every button share this handler, and it acts only on a visible button
        /// going Down, so only the twin on show drives selection. The other buttons in both lists
        /// are released by text comparison, then both twins are forced Down to agree, which assumes
        /// each text has a twin in both lists. The event payload is rebuilt from the pressed
        /// button.
        /// </summary>
        private void GradientButtonContainer_ButtonStateChanged(object sender, ButtonStateEventArgs e)
        {
            // Check to see if the visible buttons are down
            if (e.ButtonState == ButtonState.Down && e.GradientButton.Visible)
            {
                // Set all other buttons up from down
                foreach (GradientGlassButton button in Buttons)
                {
                    if (button.Text != e.GradientButton.Text && button.ButtonState == ButtonState.Down)
                        button.ButtonState = ButtonState.Up;
                }
                foreach (GradientGlassButton button in Footer.Buttons)
                {
                    if (button.Text != e.GradientButton.Text && button.ButtonState == ButtonState.Down)
                        button.ButtonState = ButtonState.Up;
                }
                GetButton(e.GradientButton.Text).ButtonState = e.ButtonState;
                Footer.GetButton(e.GradientButton.Text).ButtonState = e.ButtonState;

                if (ButtonItemSelected != null)
                {
                    ButtonItem item = new ButtonItem(e.GradientButton.Text, e.GradientButton.Image, e.GradientButton.SmallImage, e.GradientButton.Tag);
                    ButtonItemSelected(this, new ButtonItemEventArgs(item));
                }
            }
        }

        /// <summary>
        /// A Gradient Button Container is sending a message that it has received a 
        /// right click from one of it's buttons
        /// </summary>
        private void GradientButton_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right-button releases are reported, and because AddButton gives both twins the
            // same data, either twin yields the same payload.
            if (e.Button != MouseButtons.Right) return;
            if (ButtonItemRightClicked != null)
            {
                ButtonItem item = new ButtonItem((sender as GradientGlassButton).Text, (sender as GradientGlassButton).Image, (sender as GradientGlassButton).SmallImage, (sender as GradientGlassButton).Tag);
                ButtonItemRightClicked(this, new ButtonItemEventArgs(item));
            }
        }

        #endregion

        #region Accessor methods

        protected List<GradientGlassButton> Buttons
        {
            get { return _buttons; }
        }

        /// <summary>
        /// Changing ButtonHeight or ButtonGap takes effect at the next layout, snap or visibility
        /// pass; the setters recompute nothing.
        /// </summary>
        public int ButtonHeight
        {
            get { return _buttonHeight; }
            set { _buttonHeight = value; }
        }

        public int ButtonGap
        {
            get { return _buttonGap; }
            set { _buttonGap = value; }
        }

        protected GradientGlassButtonPanel Footer
        {
            get { return _footer; }
        }

        protected GradientSplitterPanel Splitter
        {
            get { return _splitter; }
        }

        /// <summary>
        /// Gets or sets the number of visible buttons, based on height of control
        /// </summary>
        public int VisibleButtonCount
        {
            // Counts the visible main-list buttons, which SetButtonVisiblity keeps equal to the
            // number of rows that fit.
            get
            {
                int count = 0;
                foreach (GradientGlassButton button in _buttons)
                {
                    if (button.Visible)
                        count++;
                }
                return count;
            }
            set
            {
                // Turns a row count into a height without borders; 3 rows with the defaults give
                // 96 + Footer.Height + Splitter.Height, which OnSizeChanged then snaps and caps at
                // the button count.
                this.Height = (value * (this.ButtonHeight + this.ButtonGap)) + Footer.Height + Splitter.Height;
            }
        }


        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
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
    }
}
