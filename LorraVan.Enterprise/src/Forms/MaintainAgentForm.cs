/*
 * Edits an existing agent's mobile number, SMS permission and active, administrator and
 * offline-login flags in a dialog. The caller passes the agent and whether it is the one logged
 * in. Load copies the agent into the controls. Save sends a new Agent, holding only the keys and
 * the edited values, to SdLib.Instance.UpdateAgent, then writes the same values back onto the
 * passed agent and closes with OK.
 */
using System;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Maintain an existing agent
    /// </summary>
    public partial class MaintainAgentForm : BaseForm
    {
        private LorraVan.SDLib.Agent _agent = null;
        private bool _isloggedInAgent = false;

        /// <summary>
        /// Only stores its arguments; the controls are filled on Load, so aAgent must be non-null
        /// by the time the form is shown.
        /// </summary>
        public MaintainAgentForm(LorraVan.SDLib.Agent aAgent, bool IsLoggedInAgent)
        {
            InitializeComponent();
            _agent = aAgent;
            _isloggedInAgent = IsLoggedInAgent;
        }

        private void MaintainAgentForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            edtName.Text = _agent.Name;
            edtMobileNumber.Text = _agent.MobileNumber;
            chkAllowSMS.Checked = _agent.CanSMS;
            chkActive.Checked = _agent.IsActive;
            chkAdministrator.Checked = _agent.IsAdministrator;
            chkLoginOffline.Checked = _agent.BlockLogonOffline;

            // Cannot deactivate self
            chkActive.Enabled = !_isloggedInAgent;
            // The logged-in agent also cannot drop their own administrator right or offline-login
            // block, but their mobile number and SMS box stay editable.
            chkAdministrator.Enabled = !_isloggedInAgent;
            chkLoginOffline.Enabled = !_isloggedInAgent;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (new Support.CursorHandler())
            {
                LorraVan.SDLib.Agent tmpAgent = new LorraVan.SDLib.Agent();
                tmpAgent.WeltadexAgent = new Business.Agent();

                tmpAgent.BranchKey = _agent.BranchKey;
                tmpAgent.Key = _agent.Key;
                tmpAgent.IsActive = chkActive.Checked;
                tmpAgent.IsAdministrator = chkAdministrator.Checked;
                tmpAgent.BlockLogonOffline = chkLoginOffline.Checked;

                tmpAgent.MobileNumber = edtMobileNumber.Text;
                tmpAgent.CanSMS = chkAllowSMS.Checked;

                // The passed agent is changed only after this call returns, so if it throws,
                // _agent keeps its old values and the dialog stays open.
                SdLib.Instance.UpdateAgent(tmpAgent);

                _agent.BlockLogonOffline = chkLoginOffline.Checked;
                _agent.IsActive = chkActive.Checked;
                _agent.IsAdministrator = chkAdministrator.Checked;
                _agent.MobileNumber = edtMobileNumber.Text;
                _agent.CanSMS = chkAllowSMS.Checked;

                DialogResult = DialogResult.OK;
            }
        }
    }
}
