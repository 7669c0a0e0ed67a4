/*
 * Shows a tree of branches loaded asynchronously through the shared Controller, and lets the user
 * pick one as the dialog result or, in View mode, browse and open properties. On Load the form
 * subscribes to the Controller's completion event and starts the request. GetBranchListCompleted
 * then stores the list and rebuilds the tree through RefreshListView, which fills it by calling
 * LoadBranchNodes recursively. Each node's Tag holds its Branch, which selection and the
 * properties menu read back, and the subscription is removed again on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
    public class BranchForm : BaseForm
    {
        private BranchList _branchList = null;
        private Branch _branch = null;
        /// <summary>
        /// When set before loading, the node whose branch Key equals this value becomes the
        /// selected node.
        /// </summary>
        private int? _branchKey = null;

        public BranchForm()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormMode is set before InitializeComponent; Load later reads it to choose between
        /// browsing and selecting.
        /// </summary>
        public BranchForm(FormMode aFormMode)
        {
            FormMode = aFormMode;
            InitializeComponent();
        }

        public int? BranchKey { get => _branchKey; set => _branchKey = value; }

        public Branch Branch
        {
            get
            {
                return _branch;
            }
        }

        /// <summary>
        /// Hides the busy indicator and rethrows any request error before touching the tree. For
        /// the header, a count of 1 gives "1 Branch listed." while 0 or 3 give the plural form.
        /// </summary>
        private void GetBranchListCompleted(GetBranchesAsyncEventArgs e)
        {
            imgIndicator.Visible = false;

            if (e.Error != null)
            {
                throw e.Error;
            }


            _branchList = e.Result;
            int vBranchCount = RefreshListView();

            if (vBranchCount == 1)
                lblClientHeader.Text = string.Format("{0} Branch listed.", vBranchCount);
            else
                lblClientHeader.Text = string.Format("{0} Branches listed.", vBranchCount);

        }

        /// <summary>
        /// BeginUpdate suspends redrawing while the tree is rebuilt, and the finally block
        /// guarantees EndUpdate even if loading throws. If no node matched BranchKey, the first
        /// root is selected. Returns the number of nodes at every depth.
        /// </summary>
        private int RefreshListView()
        {
            int c = 0;
            tvBranches.BeginUpdate();
            try
            {
                tvBranches.Nodes.Clear();
                c = LoadBranchNodes(tvBranches.Nodes, _branchList);
                if ((tvBranches.SelectedNode == null) && (tvBranches.Nodes.Count > 0))
                    tvBranches.SelectedNode = tvBranches.Nodes[0];

                if (tvBranches.SelectedNode != null)
                    tvBranches.SelectedNode.EnsureVisible();

                return c;
            }
            finally
            {
                tvBranches.EndUpdate();
            }
        }

        /// <summary>
        /// Returns a count that includes descendants, because each recursive result is added: one
        /// root with two children returns 3.
        /// </summary>
        private int LoadBranchNodes(TreeNodeCollection aNodes, BranchList aBranchList)
        {
            int c = 0;
            foreach (var branch in aBranchList)
            {
                var newNode = new TreeNode();
                newNode.Text = branch.Name;
                newNode.Tag = branch;

                // Index 0 is the active image and 1 the inactive one, matching the order Load adds
                // them to ilBranches.
                if (branch.CanCapture)
                    newNode.ImageIndex = 0;
                else
                    newNode.ImageIndex = 1;

                newNode.SelectedImageIndex = newNode.ImageIndex;
                // The node is added before the expand check below, so its Level already reflects
                // its depth in the tree.
                aNodes.Add(newNode);


                if (!branch.CanCapture)
                    newNode.ForeColor = SystemColors.GrayText;

                if ((BranchKey.HasValue) && (BranchKey.Value == branch.Key))
                {
                    tvBranches.SelectedNode = newNode;
                }

                c += LoadBranchNodes(newNode.Nodes, branch.Branches);

                // A value of zero or less expands every node. Otherwise a node expands only while
                // Level+1 is below the setting: with 2, roots (0+1<2) expand but their children
                // (1+1<2 fails) stay collapsed.
                if (Controller.Instance.Options.BranchExpandLevel <= 0)
                    newNode.Expand();
                else
                    if ((newNode.Level + 1) < Controller.Instance.Options.BranchExpandLevel)
                        newNode.Expand();

                c++;
            }
            return c;
        }

      
        private void HookEvents()
        {
            Controller.Instance.GetBranchListCompleted += new
            Controller.GetBranchListCompletedDelegate(GetBranchListCompleted);
        }

        /// <summary>
        /// Removing a newly created delegate still works because delegate equality compares the
        /// target and the method.
        /// </summary>
        private void UnhookEvents()
        {
            Controller.Instance.GetBranchListCompleted -= new
            Controller.GetBranchListCompletedDelegate(GetBranchListCompleted);
        }

        private void BranchSelectForm_Load(object sender, EventArgs e)
        {
            ilBranches.Images.Add(Resources.client_16_active);
            ilBranches.Images.Add(Resources.client_16_inactive);
            imgIndicator.Visible = true;
            lblClientHeader.Text = "Loading Branches...";

            if (FormMode == FormMode.View)
            {
                pnlCommand.Visible = true;
                lblClientHeader.Text = "View Branch List";
            }
            else
            {
                pnlCommand.Visible = false;
            }

    
            // Processes pending messages so the indicator and header text paint before the request
            // starts.
            Application.DoEvents();
       
            // Subscribing before the call ensures the completion event cannot be raised before the
            // handler is attached.
            HookEvents();
            Controller.Instance.GetBranchListAsync(this);
        }

        private void BranchSelectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UnhookEvents();
        }

        /// <summary>
        /// Stores the selected node's Branch, but sets DialogResult to OK only when that branch can
        /// capture. A non-capturing branch is kept in _branch while the dialog stays open.
        /// </summary>
        private void DoSelectBranch()
        {
            if (FormMode == FormMode.View)
                return;

            if (tvBranches.SelectedNode != null)
            {
                _branch = (tvBranches.SelectedNode.Tag as Branch);
                if (_branch.CanCapture)
                    DialogResult = DialogResult.OK;
            }
            else
            {
                _branch = null;
            }
        }

        private void tvBranches_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DoSelectBranch();
        }

        private void tvBranches_KeyDown(object sender, KeyEventArgs e)
        {
            if ((tvBranches.SelectedNode != null) && (e.KeyCode == Keys.Return))
            {
                DoSelectBranch();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape clears the choice and cancels whether or not a node is selected.
                _branch = null;
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Does nothing without a selection; otherwise passes null and the branch key to the
        /// Controller.
        /// </summary>
        public void ViewClientProperties()
        {
            TreeNode node = tvBranches.SelectedNode;
            if (node == null)
                return;

            Branch branch = (node.Tag as Branch);
            Controller.Instance.ViewClientProperties(null, branch.Key);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tvBranches_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {

        }

        private void tvBranches_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                TreeNode etnode = tvBranches.GetNodeAt(e.X, e.Y);
                // The item needs both a node under the pointer and a selected node.
                // ViewClientProperties acts on SelectedNode, which can differ from the node under
                // the pointer.
                itmClientProperties.Enabled = ((etnode != null) && (tvBranches.SelectedNode != null));

                popupClient.Show(tvBranches.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        private void itmClientProperties_Click(object sender, EventArgs e)
        {
            ViewClientProperties();
        }

        #region VS Generated Code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer-created parts, such as the image list and context menu, that
            // were registered with components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ilBranches = new System.Windows.Forms.ImageList(this.components);
            this.pnlCommand = new System.Windows.Forms.Panel();
            this.imgIndicator = new System.Windows.Forms.PictureBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tvBranches = new System.Windows.Forms.TreeView();
            this.gradientGlassPanel1 = new LorraVan.Components.GradientGlassPanel(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblClientHeader = new System.Windows.Forms.Label();
            this.popupClient = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmClientProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).BeginInit();
            this.panel3.SuspendLayout();
            this.gradientGlassPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.popupClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilBranches
            // 
            this.ilBranches.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilBranches.ImageSize = new System.Drawing.Size(16, 16);
            this.ilBranches.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlCommand
            // 
            this.pnlCommand.BackColor = System.Drawing.Color.Transparent;
            this.pnlCommand.Controls.Add(this.imgIndicator);
            this.pnlCommand.Controls.Add(this.btnClose);
            this.pnlCommand.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCommand.Location = new System.Drawing.Point(0, 327);
            this.pnlCommand.Name = "pnlCommand";
            this.pnlCommand.Size = new System.Drawing.Size(378, 30);
            this.pnlCommand.TabIndex = 64;
            // 
            // imgIndicator
            // 
            this.imgIndicator.Image = LorraVan.Enterprise.Properties.Resources.indicator;
            this.imgIndicator.Location = new System.Drawing.Point(7, 6);
            this.imgIndicator.Name = "imgIndicator";
            this.imgIndicator.Size = new System.Drawing.Size(19, 19);
            this.imgIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIndicator.TabIndex = 1;
            this.imgIndicator.TabStop = false;
            this.imgIndicator.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(294, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tvBranches);
            this.panel3.Controls.Add(this.gradientGlassPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(378, 327);
            this.panel3.TabIndex = 65;
            // 
            // tvBranches
            // 
            this.tvBranches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvBranches.FullRowSelect = true;
            this.tvBranches.ImageIndex = 0;
            this.tvBranches.ImageList = this.ilBranches;
            this.tvBranches.Location = new System.Drawing.Point(0, 27);
            this.tvBranches.Margin = new System.Windows.Forms.Padding(5);
            this.tvBranches.Name = "tvBranches";
            this.tvBranches.SelectedImageIndex = 0;
            this.tvBranches.ShowLines = false;
            this.tvBranches.Size = new System.Drawing.Size(378, 300);
            this.tvBranches.TabIndex = 58;
            this.tvBranches.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tvBranches_MouseDoubleClick);
            this.tvBranches.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvBranches_BeforeCollapse);
            this.tvBranches.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvBranches_MouseUp);
            this.tvBranches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvBranches_KeyDown);
            // 
            // gradientGlassPanel1
            // 
            this.gradientGlassPanel1.BorderBottom = 1;
            this.gradientGlassPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.gradientGlassPanel1.BorderLeft = 1;
            this.gradientGlassPanel1.BorderRight = 1;
            this.gradientGlassPanel1.BorderTop = 1;
            this.gradientGlassPanel1.Controls.Add(this.pictureBox1);
            this.gradientGlassPanel1.Controls.Add(this.lblClientHeader);
            this.gradientGlassPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gradientGlassPanel1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.GlassEffect = false;
            this.gradientGlassPanel1.GradientDirection = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientGlassPanel1.Location = new System.Drawing.Point(0, 0);
            this.gradientGlassPanel1.Name = "gradientGlassPanel1";
            this.gradientGlassPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.gradientGlassPanel1.Size = new System.Drawing.Size(378, 27);
            this.gradientGlassPanel1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.gradientGlassPanel1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gradientGlassPanel1.TabIndex = 76;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = LorraVan.Enterprise.Properties.Resources.client_16_active;
            this.pictureBox1.Location = new System.Drawing.Point(355, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // lblClientHeader
            // 
            this.lblClientHeader.AutoSize = true;
            this.lblClientHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblClientHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClientHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.lblClientHeader.Location = new System.Drawing.Point(4, 6);
            this.lblClientHeader.Name = "lblClientHeader";
            this.lblClientHeader.Size = new System.Drawing.Size(99, 13);
            this.lblClientHeader.TabIndex = 0;
            this.lblClientHeader.Text = "Select the Client";
            // 
            // popupClient
            // 
            this.popupClient.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmClientProperties});
            this.popupClient.Name = "popupClient";
            this.popupClient.Size = new System.Drawing.Size(135, 26);
            // 
            // itmClientProperties
            // 
            this.itmClientProperties.Name = "itmClientProperties";
            this.itmClientProperties.Size = new System.Drawing.Size(134, 22);
            this.itmClientProperties.Text = "Properties";
            this.itmClientProperties.Click += new System.EventHandler(this.itmClientProperties_Click);
            // 
            // BranchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(378, 357);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.pnlCommand);
            this.Name = "BranchForm";
            this.Text = "Branch List";
            this.Load += new System.EventHandler(this.BranchSelectForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BranchSelectForm_FormClosed);
            this.pnlCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgIndicator)).EndInit();
            this.panel3.ResumeLayout(false);
            this.gradientGlassPanel1.ResumeLayout(false);
            this.gradientGlassPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.popupClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList ilBranches;
        private System.Windows.Forms.Panel pnlCommand;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TreeView tvBranches;
        private System.Windows.Forms.PictureBox pictureBox1;
        private LorraVan.Components.GradientGlassPanel gradientGlassPanel1;
        private System.Windows.Forms.Label lblClientHeader;
        private System.Windows.Forms.PictureBox imgIndicator;
        private System.Windows.Forms.ContextMenuStrip popupClient;
        private System.Windows.Forms.ToolStripMenuItem itmClientProperties;
        /// <summary>
        /// Container passed to ilBranches, popupClient and gradientGlassPanel1 when they are
        /// created, so that Dispose frees them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion 
    }
}
