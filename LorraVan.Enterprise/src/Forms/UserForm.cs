/*
 * Fills a read-only dialog with the current user's properties when the form loads. Most values
 * come from SdLib.Instance.CurrentUser, plus an AFIS token check and an editor option. The
 * designer gives the value labels their own names as text, so UserForm_Load must run to replace
 * them before the user sees them.
 */
using System;
using System.Windows.Forms;
using LorraVan.Operators;
using LorraVan.SDLib;


namespace LorraVan.Enterprise.Forms 
{
    public partial class UserForm : BaseForm
    {
        public UserForm() 
        {
            // Builds the controls and hooks Load to UserForm_Load, where all values get filled in.
            InitializeComponent();
        }

        private void UserForm_Load(Object sender, EventArgs e) 
        {
            // Name, client and email are copied as they are, with no fallback for empty values.
            lblAgentName.Text = SdLib.Instance.CurrentUser.AgentName;
            lblClientName.Text = SdLib.Instance.CurrentUser.ClientName;
            lblAgentEmail.Text = SdLib.Instance.CurrentUser.EmailAddress;

            if (String.IsNullOrEmpty(SdLib.Instance.CurrentUser.AfisUserId))
                lblAfisUserId.Text = "None";
            else
                lblAfisUserId.Text = SdLib.Instance.CurrentUser.AfisUserId;

            if (SdLib.Instance.CurrentUser.Administrator)
                lblAdministrator.Text = "Yes";
            else
                lblAdministrator.Text = "No";

            if (SdLib.Instance.CurrentUser.Active)
                lblActive.Text = "Yes";
            else
                lblActive.Text = "No";

            if (SdLib.Instance.CurrentUser.CaptureOnly)
                lblCaptureOnly.Text = "Yes";
            else
                lblCaptureOnly.Text = "No";

            if (SdLib.Instance.CurrentUser.ForceGroupUser)
                lblForceGroupUser.Text = "Yes";
            else
                lblForceGroupUser.Text = "No";

            // This row shows whether an AFIS token is held, not a user flag.
            if (SdLib.Instance.HasAfisToken())
                lblAfisUserProfile.Text = "Yes";
            else
                lblAfisUserProfile.Text = "No";

            // Shows "Yes" only when the user has verification access and online AFIS login is
            // turned on in the editor settings.
            if (SdLib.Instance.CurrentUser.CanDo(AgentAccess.PerformVerification) && 
                Controller.Instance.Options.EditorSettings.OnlineAfisLogin)
                lblAfisOnlineLogin.Text = "Yes";
            else
                lblAfisOnlineLogin.Text = "No";

            // A missing last login shows "None"; otherwise it is shown as year-month-day with
            // 24-hour time and seconds.
            if (!SdLib.Instance.CurrentUser.ELastLogin.HasValue)
                lblPreviousLogin.Text = "None";
            else
                lblPreviousLogin.Text = SdLib.Instance.CurrentUser.ELastLogin.Value.ToString("yyyy-MM-dd HH:mm:ss");
            
            if (SdLib.Instance.CurrentUser.AllowFingerPrintHosting)
                lblFingerprintHosting.Text = "Yes";
            else
                lblFingerprintHosting.Text = "No";

            // A null or empty reference shows "Not Specified".
            if (String.IsNullOrEmpty(SdLib.Instance.CurrentUser.RemoteReference))
                lblRemoteReference.Text = "Not Specified";
            else
                lblRemoteReference.Text = SdLib.Instance.CurrentUser.RemoteReference;
        }
    }
}
