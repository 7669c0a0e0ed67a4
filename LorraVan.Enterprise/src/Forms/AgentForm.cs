/*
 * Shows the agent list as a picker dialog or, in View mode, as a read-only list. On load the form
 * subscribes to the shared controller's agents-completed event and starts an async fetch, filtered
 * by BranchKey when set. The completion handler fills the list, preselecting the agent whose key
 * matches AgentKey. Double-click or Enter stores the focused agent in Agent and closes with OK,
 * but only for agents that can capture. The event is unsubscribed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LorraVan.Enterprise.Utils;
using SDLib = LorraVan.SDLib;
using LorraVan.Enterprise.Forms;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
    public partial class AgentForm : BaseForm
    {
        /// <summary>
        /// Set by DoSelectAgent; stays null until a row is chosen.
        /// </summary>
        private LorraVan.SDLib.Agent _agent = null;
        public LorraVan.SDLib.Agent Agent
        {
            get { return _agent; }
        }

        /// <summary>
        /// Key of the agent to focus when the list arrives; if no row matches, the first row is
        /// focused.
        /// </summary>
        private int? _agentKey = null;
        public int? AgentKey
        {
            get { return _agentKey; }
            set { _agentKey = value; }
        }

        /// <summary>
        /// Passed to the agent fetch as a filter; also picks which empty-list message is shown.
        /// </summary>
        private int? _branchKey = null;
        public int? BranchKey
        {
            get { return _branchKey; }
            set { _branchKey = value; }
        }
        public AgentForm()
        {
            InitializeComponent();
        }

        public AgentForm(FormMode aFormMode)
            : base(aFormMode)
        {
            this.FormMode = aFormMode;
            InitializeComponent();
        }

        #region Event Handlers
        private void GetAgentListCompleted(LorraVan.SDLib.GetAgentsAsyncEventArgs e)
        {
            // Runs when the fetch finishes; the loading indicator is hidden on both success and
            // error.
            imgIndicator.Visible = false;

            if (e.Error != null)
            {
                // On failure the error text is shown in the list's empty-list message area.
                this.lvAgents.EmptyListMsg = e.Error.Message;
            }
            else
            {
                if (e.Result.Count == 1)
                    this.lblAgentHeader.Text = string.Format("{0} Agent listed.", e.Result.Count);
                else
                    this.lblAgentHeader.Text = string.Format("{0} Agents listed.", e.Result.Count);

                RefreshListView(e.Result);
            }
        }
        #endregion

        #region Event Hooks
        private void HookEvents()
        {
            Controller.Instance.GetAgentsAsyncCompleted += new Controller.GetAgentsAsyncCompletedDelegate(GetAgentListCompleted);
        }
        #endregion

        #region Refresh ListView
        /// <summary>
        /// Updates are batched; the finally block ends the batch even on the early return for an
        /// empty list.
        /// </summary>
        private void RefreshListView(LorraVan.SDLib.AgentList aAgentList)
        {
            lvAgents.BeginUpdate();

            try
            {
                lvAgents.Items.Clear();

                if (aAgentList.Count == 0)
                {
                    if (BranchKey != null)
                        lvAgents.EmptyListMsg = "No Agents found for given Branch";
                    else
                        lvAgents.EmptyListMsg = "No Agents found";

                    return;
                }

                foreach (LorraVan.SDLib.Agent agent in aAgentList)
                {
                    var item = new OLVListItem(agent);
                    item.Text = agent.Name;

                    // Image index 0 is the active icon and 1 the inactive one, matching the order
                    // Load adds them to ilAgents.
                    if (agent.CanCapture)
                        item.SubItems.Add("Yes");
                    else
                        item.SubItems.Add("No");

                    item.Tag = agent;

                    if (agent.CanCapture)
                        item.ImageIndex = 0;
                    else
                        item.ImageIndex = 1;

                    if (!agent.CanCapture)
                        item.ForeColor = System.Drawing.SystemColors.GrayText;

                    lvAgents.Items.Add(item);

                    // If several rows matched, the last one would win; unmatched keys fall back to
                    // the first row below.
                    if (AgentKey != null && AgentKey == agent.Key)
                        lvAgents.FocusedItem = item;
                }

                if (lvAgents.FocusedItem == null && lvAgents.Items.Count > 0)
                    lvAgents.FocusedItem = lvAgents.Items[0];

                // The list is non-empty here, so a row is always focused.
                lvAgents.FocusedItem.EnsureVisible();
                lvAgents.SelectedItem = lvAgents.FocusedItem;
            }
            finally
            {
                lvAgents.EndUpdate();
            }
        }
        #endregion

        #region Event Unhook
        private void UnhookEvents()
        {
            // A new delegate for the same target and method compares equal, so this removes the
            // handler added in HookEvents.
            Controller.Instance.GetAgentsAsyncCompleted -= new Controller.GetAgentsAsyncCompletedDelegate(GetAgentListCompleted);
        }
        #endregion

        #region Form Events
        private void AgentSelectForm_Load(object sender, EventArgs e)
        {
            ilAgents.Images.Add(LorraVan.Enterprise.Properties.Resources.agent_16_active);
            ilAgents.Images.Add(LorraVan.Enterprise.Properties.Resources.agent_16_inactive);
            imgIndicator.Visible = true;
            lblAgentHeader.Text = "Loading Agent List";

            // Subscribing before the async call ensures the completion is not missed.
            HookEvents();

            if (this.FormMode == FormMode.View)
            {
                pnlCommand.Visible = true;
                lblAgentHeader.Text = "View Agent List";
            }
            else
            {
                // Outside View mode the Close button is hidden; the dialog ends through Enter,
                // Escape or double-click.
                pnlCommand.Visible = false;
            }

            Controller.Instance.GetAgentListAsync(null, BranchKey);
        }

        private void AgentSelectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this, the long-lived controller would keep calling into a closed form.
            UnhookEvents();
        }

        private void lvAgents_DoubleClick(object sender, EventArgs e)
        {
            DoSelectAgent();
        }

        /// <summary>
        /// In View mode selection does nothing, so the list is read-only.
        /// </summary>
        private void DoSelectAgent()
        {
            if (FormMode == FormMode.View)
                return;

            if (lvAgents.FocusedItem != null)
            {
                this._agent = (lvAgents.FocusedItem as OLVListItem).RowObject as LorraVan.SDLib.Agent;

                // An agent that cannot capture is still stored in _agent, but the dialog stays
                // open because DialogResult is not set.
                if (_agent.CanCapture)
                    DialogResult = DialogResult.OK;
            }
            else
            {
                this._agent = null;
            }
        }

        private void lvAgents_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.DoSelectAgent();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
