/*
 * Puts a word-wrapped description label above a prompt check box and sizes its own height to fit
 * both. UpdateLayout measures each text at the client width minus the margins, stacks the two
 * controls and sets Height. It runs after construction, after either text changes and on every
 * size change, so a narrower width gives more wrapped lines and a taller control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LorraVan.Components.Controls
{
    /// <summary>
    /// One prerequisite line: the description text and below it a check box with the prompt.
    /// The height follows the wrapped text for the current width.
    /// </summary>
    public class PrerequisiteControl : UserControl
    {
        private Label _textLabel = new Label();
        private CheckBox _promptCheckBox = new CheckBox();
        private bool _readOnly = false;

        public PrerequisiteControl()
        {
            this.BackColor = Color.Transparent;

            _textLabel.AutoSize = false;
            _textLabel.BackColor = Color.Transparent;
            Controls.Add(_textLabel);

            _promptCheckBox.AutoSize = false;
            _promptCheckBox.BackColor = Color.Transparent;
            // With both alignments at the top left, the glyph stays level with the first line of a
            // prompt that wraps.
            _promptCheckBox.CheckAlign = ContentAlignment.TopLeft;
            _promptCheckBox.TextAlign = ContentAlignment.TopLeft;
            Controls.Add(_promptCheckBox);

            UpdateLayout();
        }

        #region Properties

        [Category("Appearance")]
        public string PrerequisiteText
        {
            get { return _textLabel.Text; }
            set { _textLabel.Text = value; UpdateLayout(); }
        }

        [Category("Appearance")]
        public string PrerequisitePrompt
        {
            get { return _promptCheckBox.Text; }
            set { _promptCheckBox.Text = value; UpdateLayout(); }
        }

        [Category("Behavior")]
        public bool PrerequisitePromptChecked
        {
            get { return _promptCheckBox.Checked; }
            set { _promptCheckBox.Checked = value; }
        }

        /// <summary>
        /// A read-only line cannot be ticked or unticked.
        /// </summary>
        [Category("Behavior")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            // Only the check box is disabled, so code can still tick or untick the line through
            // PrerequisitePromptChecked.
            set { _readOnly = value; _promptCheckBox.Enabled = !value; }
        }

        #endregion

        #region Layout

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateLayout();
        }

        private void UpdateLayout()
        {
            const int margin = 6;
            // Keeps the measuring width at least 1. For example, a control 10 pixels wide gives 10
            // - 12 = -2, which becomes 1.
            int width = Math.Max(1, ClientSize.Width - 2 * margin);
            TextFormatFlags flags = TextFormatFlags.WordBreak;

            int textHeight = 0;
            // An empty description takes no height, so the check box moves up to the top margin.
            if (!string.IsNullOrEmpty(_textLabel.Text))
                textHeight = TextRenderer.MeasureText(_textLabel.Text, Font, new Size(width, 0), flags).Height + 2;
            _textLabel.SetBounds(margin, margin, width, textHeight);

            // room for the check box glyph left of the prompt
            int promptHeight = Math.Max(18, TextRenderer.MeasureText(_promptCheckBox.Text ?? string.Empty, Font, new Size(Math.Max(1, width - 20), 0), flags).Height + 4);
            _promptCheckBox.SetBounds(margin, margin + textHeight, width, promptHeight);

            // For example, 30 pixels of text and an 18-pixel prompt give 6 + 30 + 18 + 6 = 60.
            int height = margin + textHeight + promptHeight + margin;
            // Setting Height raises SizeChanged and one more UpdateLayout. That pass has the same
            // width, gets the same height and stops here.
            if (Height != height)
                Height = height;
        }

        #endregion
    }
}
