using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Integration;
using LorraVan.Integration.Implementation;
using LorraVan.Properties;
using LorraVan.SDLib;
using System.Drawing.Drawing2D;
using LorraVan.Enterprise.Forms;

namespace LorraVan.Enterprise.Forms
{
    partial class ItemInputGroupListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.colDescription = new LorraVan.Components.OLVColumn();
            this.pnlItemTypeHeader = new LorraVan.Components.GradientGlassPanel(this.components);
            this.lblItemType = new System.Windows.Forms.Label();
            this.lvItems = new LorraVan.Components.ObjectListView();
            this.imageListState = new System.Windows.Forms.ImageList(this.components);
            this.pnlItemTypes = new LorraVan.Components.GradientGlassPanel(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.popupActions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmAddLine = new System.Windows.Forms.ToolStripMenuItem();
            this.itmEditLine = new System.Windows.Forms.ToolStripMenuItem();
            this.itmDeleteLine = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlItemTypeHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvItems)).BeginInit();
            this.pnlItemTypes.SuspendLayout();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
            this.popupActions.SuspendLayout();
            this.SuspendLayout();
            // 
            // colDescription
            // 
            this.colDescription.AspectName = "ItemTypeName";
            this.colDescription.ExportColumn = true;
            this.colDescription.ExportPreFix = null;
            this.colDescription.Text = "Description";
            this.colDescription.Width = 600;
            // 
            // pnlItemTypeHeader
            // 
            this.pnlItemTypeHeader.BorderBottom = 1;
            this.pnlItemTypeHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlItemTypeHeader.BorderLeft = 1;
            this.pnlItemTypeHeader.BorderRight = 1;
            this.pnlItemTypeHeader.BorderTop = 1;
            this.pnlItemTypeHeader.Controls.Add(this.lblItemType);
            this.pnlItemTypeHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemTypeHeader.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pnlItemTypeHeader.GlassEffect = false;
            this.pnlItemTypeHeader.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlItemTypeHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlItemTypeHeader.Name = "pnlItemTypeHeader";
            this.pnlItemTypeHeader.Padding = new System.Windows.Forms.Padding(1);
            this.pnlItemTypeHeader.Size = new System.Drawing.Size(621, 27);
            this.pnlItemTypeHeader.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlItemTypeHeader.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pnlItemTypeHeader.TabIndex = 77;
            // 
            // lblItemType
            // 
            this.lblItemType.AutoSize = true;
            this.lblItemType.BackColor = System.Drawing.Color.Transparent;
            this.lblItemType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblItemType.Location = new System.Drawing.Point(4, 7);
            this.lblItemType.Name = "lblItemType";
            this.lblItemType.Size = new System.Drawing.Size(109, 13);
            this.lblItemType.TabIndex = 0;
            this.lblItemType.Text = "Item input groups";
            // 
            // lvItems
            // 
            this.lvItems.AllColumns.Add(this.colDescription);
            this.lvItems.AlternateRowBackColor = System.Drawing.Color.Empty;
            this.lvItems.AlwaysGroupByColumn = null;
            this.lvItems.AlwaysGroupBySortOrder = System.Windows.Forms.SortOrder.None;
            this.lvItems.BackColor = System.Drawing.SystemColors.Window;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            colDescription});
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.EmptyListMsg = "(No available items)";
            this.lvItems.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lvItems.FullRowSelect = true;
            this.lvItems.HideSelection = false;
            this.lvItems.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lvItems.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lvItems.LastSortColumn = null;
            this.lvItems.LastSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.lvItems.Location = new System.Drawing.Point(0, 27);
            this.lvItems.MultiSelect = false;
            this.lvItems.Name = "lvItems";
            this.lvItems.SelectColumnsMenuStaysOpen = false;
            this.lvItems.SelectColumnsOnRightClick = false;
            this.lvItems.ShowGroupMenuItem = false;
            this.lvItems.ShowImagesOnSubItems = true;
            this.lvItems.Size = new System.Drawing.Size(621, 209);
            this.lvItems.SmallImageList = this.imageListState;
            this.lvItems.TabIndex = 0;
            this.lvItems.UseCompatibleStateImageBehavior = false;
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.lvItems.DoubleClick += new System.EventHandler(this.lvItems_DoubleClick);
            this.lvItems.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvItems_MouseUp);
            // 
            // imageListState
            // 
            this.imageListState.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListState.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListState.TransparentColor = System.Drawing.Color.White;
            // 
            // pnlItemTypes
            // 
            this.pnlItemTypes.BackColor = System.Drawing.Color.Transparent;
            this.pnlItemTypes.BorderBottom = 0;
            this.pnlItemTypes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.pnlItemTypes.BorderLeft = 0;
            this.pnlItemTypes.BorderRight = 0;
            this.pnlItemTypes.BorderTop = 0;
            this.pnlItemTypes.Controls.Add(this.lvItems);
            this.pnlItemTypes.Controls.Add(this.pnlItemTypeHeader);
            this.pnlItemTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemTypes.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pnlItemTypes.GlassEffect = false;
            this.pnlItemTypes.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlItemTypes.Location = new System.Drawing.Point(0, 0);
            this.pnlItemTypes.Margin = new System.Windows.Forms.Padding(0);
            this.pnlItemTypes.Name = "pnlItemTypes";
            this.pnlItemTypes.Size = new System.Drawing.Size(621, 236);
            this.pnlItemTypes.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.pnlItemTypes.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.pnlItemTypes.TabIndex = 68;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(456, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlCommand
            // 
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.btnOK);
            this.pnlCommand.Controls.Add(this.imgIndicator);
            this.pnlCommand.Controls.Add(this.btnCancel);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 236);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(621, 30);
            this.pnlCommand.TabIndex = 67;
            // 
            // imgIndicator
            // 
            this.imgIndicator.Image = global::LorraVan.Enterprise.Properties.Resources.indicator;
            this.imgIndicator.Location = new System.Drawing.Point(7, 6);
            this.imgIndicator.Name = "imgIndicator";
            this.imgIndicator.Size = new System.Drawing.Size(19, 19);
            this.imgIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIndicator.TabIndex = 1;
            this.imgIndicator.TabStop = false;
            this.imgIndicator.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(537, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // popupActions
            // 
            this.popupActions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmAddLine,
            this.itmEditLine,
            this.itmDeleteLine});
            this.popupActions.Name = "contextMenuStrip1";
            this.popupActions.Size = new System.Drawing.Size(153, 92);
            this.popupActions.Opening += new System.ComponentModel.CancelEventHandler(this.popupActions_Opening);
            // 
            // itmAddLine
            // 
            this.itmAddLine.Name = "itmAddLine";
            this.itmAddLine.Size = new System.Drawing.Size(152, 22);
            this.itmAddLine.Text = "&Add";
            this.itmAddLine.Click += new System.EventHandler(this.addToolStripMenuItem_Click);
            // 
            // itmEditLine
            // 
            this.itmEditLine.Name = "itmEditLine";
            this.itmEditLine.Size = new System.Drawing.Size(152, 22);
            this.itmEditLine.Text = "&Edit";
            this.itmEditLine.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // itmDeleteLine
            // 
            this.itmDeleteLine.Name = "itmDeleteLine";
            this.itmDeleteLine.Size = new System.Drawing.Size(152, 22);
            this.itmDeleteLine.Text = "&Delete";
            this.itmDeleteLine.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // ItemInputGroupListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(621, 266);
            this.Controls.Add(this.pnlItemTypes);
            this.Controls.Add(this.pnlCommand);
            this.Name = "ItemInputGroupListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Item Input Groups";
            this.Load += new System.EventHandler(this.ItemInputGroupListForm_Load);
            this.pnlItemTypeHeader.ResumeLayout(false);
            this.pnlItemTypeHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvItems)).EndInit();
            this.pnlItemTypes.ResumeLayout(false);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            this.popupActions.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ObjectListView lvItems;
        private Button btnOK;
        private Panel pnlCommand;
        private PictureBox imgIndicator;
        private Button btnCancel;
        private GradientGlassPanel pnlItemTypeHeader;
        private Label lblItemType;
        private GradientGlassPanel pnlItemTypes;
        private const int ImageInvalidItem = 0;
        private const int ImageValidItem = 1;
        private const string EMPTYTEXT = "<double click to add a line>";
        private ItemInputGroupList _itemInputGroupList = new ItemInputGroupList();
        private InputGroupList _inputGroupList = new InputGroupList();
        private Item _item = new Item();
        private bool _readOnly = false;
        private OLVColumn colDescription;
        private ContextMenuStrip popupActions;
        private ToolStripMenuItem itmAddLine;
        private ToolStripMenuItem itmEditLine;
        private ToolStripMenuItem itmDeleteLine;
        private ImageList imageListState;

    }
}
