/*
 * Provides a footer strip with a menu button at its right edge and small buttons packed right to
 * left beside it, each mirrored by an entry in the menu's Buttons submenu. AddButton appends to
 * the button list and the submenu together, and RemoveButton relies on their indexes staying
 * equal. Pressing a button releases the others, checks its submenu entry and raises
 * ButtonSelected. Checking a submenu entry unchecks the rest and sets the matching button Down.
 * The show-more and show-fewer entries only raise events for a host to act on.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Collections.Generic;

namespace LorraVan.Components
{
    public class GradientGlassButtonPanel : GradientGlassPanel
	{
		#region Menu Variables
		private ContextMenuStrip popupDropDownButton;
		private System.Windows.Forms.ToolStripMenuItem itemShowMoreButtons;
		private System.Windows.Forms.ToolStripMenuItem itemShowFewerButtons;
		private System.Windows.Forms.ToolStripMenuItem itemButtons;
		#endregion
        /// <summary>
        /// Kept in the same order as the Buttons submenu's entries, one entry per button.
        /// </summary>
        List<GradientGlassButton> _buttons = new List<GradientGlassButton>();
        /// <summary>
        /// Width of each slot in the right-to-left packing done by OnPaint.
        /// </summary>
        int _buttonWidth = 22;
		/// <summary>
		/// Placed at the right edge, and OnPaint shifts every button left by its width.
		/// </summary>
		GradientGlassButton _menuButton = null;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public GradientGlassButtonPanel()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			Initialize();
		}

		public GradientGlassButtonPanel(System.ComponentModel.IContainer container)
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

			_menuButton = new MenuButton();
			_menuButton.Click += new EventHandler(MenuButton_Click);		
			Controls.Add(_menuButton);
		}

		/// <summary>
		/// Invalidates so that OnPaint repeats the layout at the new size.
		/// </summary>
		protected override void OnResize(EventArgs eventargs) 
		{
			base.OnResize(eventargs);
			Invalidate();
		}

		/// <summary>
		/// Lays out instead of drawing, placing visible buttons from last to first, one slot
		/// further left each time, with hidden ones leaving no gap. With Width 200, ButtonWidth 22
		/// and a menu button 16 wide, the last visible button gets Left 162 and the next one 140.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			// Menu Button
			_menuButton.Top = BorderTop;
			_menuButton.Left = (Width - _menuButton.Width) - BorderRight;
			_menuButton.Height = (Height - (BorderTop + BorderBottom));
			
			// Get start drawing pos
			int left = Width - ButtonWidth;

			// Dont draw right buttons, this control needs to be minimal on painting.
            for (int index = (Buttons.Count - 1); index != -1; index--)
			{
                GradientGlassButton button = Buttons[index];
                if (button.Visible)
                {
                    button.Top = BorderTop;
                    button.Width = (ButtonWidth - (BorderLeft + BorderRight));

                    button.Left = left - _menuButton.Width;
                    button.Height = (Height - (BorderTop + BorderBottom));
                    left -= ButtonWidth;
                }
			}
		}

		#region Delegates

		/// <summary>
		/// Runs whenever a button in this panel goes Down, visible or not; it releases the others,
		/// checks the submenu entry with the same text and raises ButtonSelected.
		/// </summary>
		private void GradientButtonContainer_ButtonStateChanged(object sender, ButtonStateEventArgs e)
		{
            // Check to see if this button is down
            if (e.ButtonState == ButtonState.Down)
            {
                // Set all other buttons up from down
                foreach (GradientGlassButton button in this.Buttons)
                {
                    if (button != e.GradientButton && button.ButtonState == ButtonState.Down)
                        button.ButtonState = ButtonState.Up;
                }
                foreach (ToolStripMenuItem item in itemButtons.DropDownItems)
                {
                    if (item.Text == e.GradientButton.Text)
                        item.CheckState = CheckState.Checked;
                }
                if (ButtonSelected != null)
                    ButtonSelected(this, new ButtonEventArgs(e.GradientButton));
            }
        }
		
		private void MenuButton_Click(object sender, EventArgs e)
		{
            // Opens the popup at the menu button's centre, converted to screen coordinates.
            Point P = _menuButton.PointToScreen(new Point(_menuButton.Width / 2, _menuButton.Height / 2));
			popupDropDownButton.Show(P);
		}

        /// <summary>
        /// Ignores unchecking, so only a newly checked entry acts; unchecking the others re-enters
        /// here and returns at once. This makes the submenu a single choice, and the button with
        /// the same text is set Down if one exists.
        /// </summary>
        private void ButtonItem_CheckStateChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem Item = sender as ToolStripMenuItem;
            if (Item.CheckState == CheckState.Unchecked) return;

            foreach (ToolStripMenuItem i in itemButtons.DropDownItems)
            {
                if (Item != i)
                    i.CheckState = CheckState.Unchecked;
            }


            GradientGlassButton button = GetButton(Item.Text);
            if (button != null)
                button.ButtonState = ButtonState.Down;
        }

        #endregion

        #region Events

        public event ButtonSelect ButtonSelected;

        public event EventHandler ShowMoreButtonsClick;
        public event EventHandler ShowFewerButtonsClick;

        #endregion

        #region Methods
		
		/// <summary>
		/// Throws on null. A Left of -100 keeps the button off-screen until the next OnPaint places
		/// it. The submenu entry is added at the same index as the button, which RemoveButton
		/// depends on.
		/// </summary>
		public void AddButton(GradientGlassButton aButton)
		{
			if (aButton == null)
				throw new System.ArgumentNullException("aButton");

			aButton.StickyDown = true;
			aButton.Height = Height;
			aButton.Width = this.ButtonWidth;
			aButton.Left = -100;

            Buttons.Add(aButton);
			Controls.Add(aButton);
            ToolStripMenuItem item = itemButtons.DropDownItems.Add(aButton.Text, aButton.SmallImage) as ToolStripMenuItem;
            item.CheckOnClick = true;
            item.CheckStateChanged += new EventHandler(this.ButtonItem_CheckStateChanged);
            aButton.ButtonStateChanged += new GradientGlassButton.ButtonStateChange(GradientButtonContainer_ButtonStateChanged);
		}

		/// <summary>
		/// Finds the submenu entry by the button's list index before the list removal shifts
		/// indexes; a button not in the list leaves the submenu untouched.
		/// </summary>
		public void RemoveButton(GradientGlassButton aButton)
		{
			if (aButton == null)
				throw new System.ArgumentNullException("aButton");

			int index = Buttons.IndexOf(aButton);
			if (index != -1)
				itemButtons.DropDownItems.RemoveAt(index);
			Buttons.Remove(aButton);
			Controls.Remove(aButton);
			aButton.ButtonStateChanged -= new GradientGlassButton.ButtonStateChange(GradientButtonContainer_ButtonStateChanged);
		}

		public GradientGlassButton GetButton(string aText)
		{
            foreach (GradientGlassButton button in Buttons)
			{
				if (button.Text == aText)
					return button;
			}
			return null;
		}
		#endregion
		
		#region Accessor Methods
        public List<GradientGlassButton> Buttons
        {
            get { return _buttons; }
        }

		public int ButtonWidth
		{
			get{return _buttonWidth;}
			set{_buttonWidth = value;}
		}
		#endregion

		/// <summary>
		/// Assigns the state to every button, including ones that already have it.
		/// </summary>
		public void SetButtonStates(ButtonState aState)
		{
            foreach (GradientGlassButton button in Buttons)
				button.ButtonState = aState;
		}

		#region Delegates
		/// <summary>
		/// Only the show-more and show-fewer entries raise events; a click on the Buttons entry
		/// falls through and does nothing.
		/// </summary>
		private void popupDropDownButton_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			if (e.ClickedItem == itemShowFewerButtons)
			{
				if (ShowFewerButtonsClick != null)
					ShowFewerButtonsClick(this, new EventArgs());
				return;
			}
			if (e.ClickedItem == itemShowMoreButtons)
			{
				if (ShowMoreButtonsClick != null)
					ShowMoreButtonsClick(this, new EventArgs());
				return;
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
			this.popupDropDownButton = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.itemShowMoreButtons = new System.Windows.Forms.ToolStripMenuItem();
			this.itemShowFewerButtons = new System.Windows.Forms.ToolStripMenuItem();
			this.itemButtons = new System.Windows.Forms.ToolStripMenuItem();
			this.popupDropDownButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// popupDropDownButton
			// 
			this.popupDropDownButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemShowMoreButtons,
            this.itemShowFewerButtons,
            this.itemButtons});
			this.popupDropDownButton.Name = "popupDropDownButton";
			this.popupDropDownButton.Size = new System.Drawing.Size(174, 70);
			this.popupDropDownButton.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.popupDropDownButton_ItemClicked);
			// 
			// itemShowMoreButtons
			// 
			this.itemShowMoreButtons.Name = "itemShowMoreButtons";
			this.itemShowMoreButtons.Size = new System.Drawing.Size(173, 22);
			this.itemShowMoreButtons.Text = "Show &More Buttons";
			// 
			// itemShowFewerButtons
			// 
			this.itemShowFewerButtons.Name = "itemShowFewerButtons";
			this.itemShowFewerButtons.Size = new System.Drawing.Size(173, 22);
			this.itemShowFewerButtons.Text = "Show &Fewer Buttons";
			// 
			// itemButtons
			// 
			this.itemButtons.Name = "itemButtons";
			this.itemButtons.Size = new System.Drawing.Size(173, 22);
			this.itemButtons.Text = "Buttons";
			this.popupDropDownButton.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion
	}
}
