/*
 * Loads the agent list asynchronously through the Controller and shows it in an ObjectListView,
 * with icons, Yes/No columns and grey rows for inactive agents. MaintainAgentsListForm_Load
 * installs the column delegates, subscribes to GetAgentsAsyncCompleted and starts the request with
 * the form as user state. GetAgentListCompleted then fills the list on the UI thread.
 * Double-click, Enter and the Edit button all go through EditAgent, which refreshes only the
 * edited row. The event handler is detached when the form closes.
 */
using System;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Administrators: lists the agents and opens the selected one for maintenance.
    /// </summary>
    public partial class MaintainAgentsListForm : BaseForm
    {
        // Image indexes in ilAgents, in the order MaintainAgentsListForm_Load adds them.
        private const int ImageActive = 0;
        private const int ImageAdministrator = 1;
        private const int ImageInactive = 2;

        public MaintainAgentsListForm()
        {
            InitializeComponent();
        }

        #region Event Handlers
        /// <summary>
        /// The list arrives on a worker thread; it is shown on the form's thread. Answers asked for
        /// by other forms are ignored.
        /// </summary>
        private void GetAgentListCompleted(GetAgentsAsyncEventArgs e)
        {
            // The request at the end of MaintainAgentsListForm_Load passes this form as user
            // state, so only that request's answer gets past this check.
            if (e.UserState != this)
                return;
            if (InvokeRequired)
            {
                // Re-enters this method on the UI thread; the user-state check passes again there
                // because e is unchanged.
                BeginInvoke(new MethodInvoker(delegate { GetAgentListCompleted(e); }));
                return;
            }

            // The indicator is hidden on both the error and the success path.
            imgIndicator.Visible = false;
            if (e.Error != null)
            {
                // On error the message appears in the empty list, and the header keeps "Loading
                // Agent List".
                lvAgents.EmptyListMsg = e.Error.Message;
                return;
            }

            // Singular or plural header: 1 gives "1 Agent listed.", while 0 or 5 give "0 Agents
            // listed." or "5 Agents listed.".
            if (e.Result.Count == 1)
                lblAgentHeader.Text = string.Format("{0} Agent listed.", e.Result.Count);
            else
                lblAgentHeader.Text = string.Format("{0} Agents listed.", e.Result.Count);

            // Replaces "Loading..." so that an empty result reads "No Agents found".
            lvAgents.EmptyListMsg = "No Agents found";
            lvAgents.SetObjects(e.Result);
            // Selecting the first row lets Enter or Edit act at once without a click.
            if (lvAgents.Items.Count > 0)
                lvAgents.SelectedIndex = 0;
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Inactive wins over administrator, so an inactive administrator gets image 2, not 1.
        /// </summary>
        private object GetAgentImage(object aRow)
        {
            Agent vAgent = aRow as Agent;
            if (!vAgent.IsActive)
                return ImageInactive;
            else if (vAgent.IsAdministrator)
                return ImageAdministrator;
            else
                return ImageActive;
        }

        private string YesNo(object aValue)
        {
            // Anything that is not a boxed true, null included, shows as "No".
            return (aValue is bool && (bool)aValue) ? "Yes" : "No";
        }

        private void RowFormatter(OLVListItem aItem)
        {
            // Sets the colour in both branches, so an active row gets the list's own colour rather
            // than the grey.
            if (!(aItem.RowObject as Agent).IsActive)
                aItem.ForeColor = System.Drawing.SystemColors.GrayText;
            else
                aItem.ForeColor = lvAgents.ForeColor;
        }

        /// <summary>
        /// Opens the selected agent; its row shows the saved values afterwards.
        /// </summary>
        private void EditAgent()
        {
            OLVListItem vItem = lvAgents.SelectedItem as OLVListItem;
            // Null when nothing is selected, for example on an empty list; then all three triggers
            // do nothing.
            if (vItem == null)
                return;

            Agent vAgent = vItem.RowObject as Agent;
            // The logged-in administrator may not deactivate himself here either.
            MaintainAgentForm vForm = new MaintainAgentForm(vAgent, vAgent.Key == SdLib.Instance.CurrentUser.AgentKey);
            vForm.Owner = this;
            // On any other result the row is not refreshed.
            if (vForm.ShowDialog() == DialogResult.OK)
                lvAgents.RefreshObject(vAgent);
        }
        #endregion

        #region Form Events
        private void MaintainAgentsListForm_Load(object sender, EventArgs e)
        {
            // The order of these images fixes ImageActive, ImageAdministrator and ImageInactive.
            ilAgents.Images.Add(LorraVan.Enterprise.Properties.Resources.agent_16_active);
            ilAgents.Images.Add(LorraVan.Enterprise.Properties.Resources.agent_16_active_admin);
            ilAgents.Images.Add(LorraVan.Enterprise.Properties.Resources.agent_16_inactive);

            // These delegates are set before the request starts, so they are in place when
            // SetObjects runs.
            colAgentName.ImageGetter = this.GetAgentImage;
            colActive.AspectToStringConverter = this.YesNo;
            colAdministrator.AspectToStringConverter = this.YesNo;
            colCanSMS.AspectToStringConverter = this.YesNo;
            lvAgents.RowFormatter = this.RowFormatter;

            imgIndicator.Visible = true;
            lblAgentHeader.Text = "Loading Agent List";
            lvAgents.EmptyListMsg = "Loading...";

            // The handler is attached before the request, so a fast answer still reaches it.
            Controller.Instance.GetAgentsAsyncCompleted += new Controller.GetAgentsAsyncCompletedDelegate(GetAgentListCompleted);
            Controller.Instance.GetAgentListAsync(this, null);
        }

        private void MaintainAgentsListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Delegate removal matches by target and method, so this new delegate detaches the one
            // added in Load.
            Controller.Instance.GetAgentsAsyncCompleted -= new Controller.GetAgentsAsyncCompletedDelegate(GetAgentListCompleted);
        }

        private void lvAgents_DoubleClick(object sender, EventArgs e)
        {
            EditAgent();
        }

        private void lvAgents_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                EditAgent();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditAgent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
