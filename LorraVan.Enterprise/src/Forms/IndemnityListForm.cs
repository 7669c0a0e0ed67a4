using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorraVan;
using LorraVan.Components;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    public partial class IndemnityListForm : BaseForm
    {
        private List<LorraVan.SDLib.Item> _itemList = new List<LorraVan.SDLib.Item>();

        /// <summary>
        /// Initializes a new instance of the <see cref="IndemnityListForm"/> class.
        /// </summary>
        public IndemnityListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IndemnityListForm"/> class.
        /// </summary>
        /// <param name="aItemList">The a item list.</param>
        public IndemnityListForm(List<LorraVan.SDLib.Item> aItemList)
        {
            // A null list is rejected here. The parameterless constructor keeps the empty list
            // instead, so the form then shows only its filler row.
            if (aItemList == null) throw new ArgumentNullException("aItemList");

            InitializeComponent();
            _itemList = aItemList;
        }

        /// <summary>
        /// Loads the indemnity text.
        /// </summary>
        private void LoadIndemnityText()
        {
            int currentIndemnityRow = 0;
            // AddRows lets the table grow past its designer RowCount of 1 when controls are placed
            // in later rows.
            tblIndemnity.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            tblIndemnity.HorizontalScroll.Visible = false;

            foreach (Item lItem in _itemList)
            {
                // Items with no indemnity add no rows. If no item needs one, or the list is empty,
                // only the filler row remains.
                if (lItem.IndemnityType == IndemnityType.None)
                    continue;
                
                #region Row Header

                RowStyle lRow = new RowStyle(SizeType.AutoSize);
                // Each row style is inserted at the running index rather than appended. This keeps
                // the designer's single Percent 100 row last, as filler below the content. For
                // example, two items give AutoSize rows 0 to 5 and push the filler to row 6.
                tblIndemnity.RowStyles.Insert(currentIndemnityRow, lRow);

                GradientPanel lGradientPanel = new GradientPanel();
                lGradientPanel.Size = new Size(1, 27);
                lGradientPanel.StartColor = Color.FromArgb(227, 239, 255);
                lGradientPanel.EndColor = Color.FromArgb(175, 210, 255);
                lGradientPanel.PanelTextColor = Color.FromArgb(59, 97, 156);
                lGradientPanel.BorderColor = Color.FromArgb(59, 97, 156);
                lGradientPanel.PanelTextFont = new Font(new FontFamily("Tahoma"), 8.25F, FontStyle.Bold);
                lGradientPanel.ForeColor = Color.FromArgb(59, 97, 156);
                lGradientPanel.PanelText = lItem.ItemTypeName;
                TableLayoutPanelCellPosition lCellPosition = new TableLayoutPanelCellPosition(0, currentIndemnityRow);
                tblIndemnity.SetCellPosition(lGradientPanel, lCellPosition);
                // The header spans both columns: the fixed 150 pixel caption column and the
                // Percent column holding the text.
                tblIndemnity.SetColumnSpan(lGradientPanel, 2);
                lGradientPanel.PanelTextAlignment = ContentAlignment.MiddleLeft;
                lGradientPanel.Dock = DockStyle.Fill;
                tblIndemnity.Controls.Add(lGradientPanel);

                // The counter must advance after each of the three rows per item, so the cell
                // positions stay in step with the inserted row styles.
                currentIndemnityRow++;
                #endregion

                #region Indemnity Text

                lRow = new RowStyle(SizeType.AutoSize);
                tblIndemnity.RowStyles.Insert(currentIndemnityRow, lRow);

                Label lblIndemnityText = new Label();
                lblIndemnityText.Font = new Font(new FontFamily("Microsoft Sans Serif"), 8.25F, FontStyle.Bold);
                // The caption sits in column 0, right aligned against the text in column 1 of the
                // same row.
                lblIndemnityText.Text = "* Indemnity Text";
                lblIndemnityText.UseCompatibleTextRendering = true;
                lblIndemnityText.AutoSize = true;
                lblIndemnityText.TextAlign = ContentAlignment.TopRight;
                lblIndemnityText.Dock = DockStyle.Fill;
                lCellPosition = new TableLayoutPanelCellPosition(0, currentIndemnityRow);

                tblIndemnity.SetCellPosition(lblIndemnityText, lCellPosition);
                tblIndemnity.Controls.Add(lblIndemnityText);

                lblIndemnityText = new Label();
                lblIndemnityText.Font = new Font(new FontFamily("Microsoft Sans Serif"), 8.25F, FontStyle.Regular);
                lblIndemnityText.Text = lItem.IndemnityText;
                lblIndemnityText.UseCompatibleTextRendering = true;
                lblIndemnityText.AutoSize = true;

                // Item text goes in column 1 so it wraps within the Percent column, not the fixed
                // 150 pixel one.
                lCellPosition = new TableLayoutPanelCellPosition(1, currentIndemnityRow);
                tblIndemnity.SetCellPosition(lblIndemnityText, lCellPosition);
                lblIndemnityText.Dock = DockStyle.Fill;
                tblIndemnity.Controls.Add(lblIndemnityText);

                currentIndemnityRow++;

                #endregion

                #region Indemnity Prompt

                lRow = new RowStyle(SizeType.AutoSize);
                tblIndemnity.RowStyles.Insert(currentIndemnityRow, lRow);

                lblIndemnityText = new Label();
                lblIndemnityText.Font = new Font(new FontFamily("Microsoft Sans Serif"), 8.25F, FontStyle.Bold);
                lblIndemnityText.Text = "* Indemnity Prompt";
                lblIndemnityText.UseCompatibleTextRendering = true;
                lblIndemnityText.AutoSize = true;
                lblIndemnityText.TextAlign = ContentAlignment.TopRight;
                lblIndemnityText.Dock = DockStyle.Fill;
                lCellPosition = new TableLayoutPanelCellPosition(0, currentIndemnityRow);

                tblIndemnity.SetCellPosition(lblIndemnityText, lCellPosition);
                tblIndemnity.Controls.Add(lblIndemnityText);

                lblIndemnityText = new Label();
                lblIndemnityText.Font = new Font(new FontFamily("Microsoft Sans Serif"), 8.25F, FontStyle.Regular);
                lblIndemnityText.Text = lItem.IndemnityPrompt;
                lblIndemnityText.UseCompatibleTextRendering = true;
                lblIndemnityText.AutoSize = true;
                lCellPosition = new TableLayoutPanelCellPosition(1, currentIndemnityRow);
                tblIndemnity.SetCellPosition(lblIndemnityText, lCellPosition);
                lblIndemnityText.Dock = DockStyle.Fill;
                tblIndemnity.Controls.Add(lblIndemnityText);

                currentIndemnityRow++;

                #endregion
            }

        }

        /// <summary>
        /// Handles the Load event of the IndemnityListForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void IndemnityListForm_Load(object sender, EventArgs e)
        {
            // Rows are built at run time only, so the designer surface stays empty.
            if (DesignMode) return;

            LoadIndemnityText();
            // The extra 20 pixels are still limited by the designer MaximumSize width of 700.
            this.Width += 20; //space for scrollbar.
        }

        /// <summary>
        /// Handles the CellPaint event of the tblIndemnity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TableLayoutCellPaintEventArgs"/> instance containing the event data.</param>
        private void tblIndemnity_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {

        }

        /// <summary>
        /// Handles the Click event of the lblIndemnity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void lblIndemnity_Click(object sender, EventArgs e)
        {
            // Clicking the caption toggles the box. That raises CheckedChanged, so the OK button
            // follows the same rule as a direct tick.
            chkIndemnity.Checked = !chkIndemnity.Checked;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the chkIndemnity control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void chkIndemnity_CheckedChanged(object sender, EventArgs e)
        {
            // OK is usable only while the box is ticked. The designer starts it disabled to match
            // the initial unticked state.
            btnOK.Enabled = chkIndemnity.Checked;
        }

        /// <summary>
        /// Handles the Click event of the btnOK control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Cancel needs no handler, because its designer DialogResult closes the dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
