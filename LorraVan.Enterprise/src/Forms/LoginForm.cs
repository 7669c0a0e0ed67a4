using System;
using System.Windows.Forms;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Logs the user in, online or offline, on the live or (when offered) the test environment and
    /// the primary or secondary service. Closes with Retry when the user asks to change the password.
    /// </summary>
    public partial class LoginForm : BaseForm
    {
        private bool _showTestOption = false;

        public LoginForm(bool aShowTestOption)
        {
            InitializeComponent();
            _showTestOption = aShowTestOption;

            rbOnline.Checked = Controller.Instance.IsOnline;
            rbOffline.Checked = !Controller.Instance.IsOnline;
            rbPrimary.Checked = (Controller.Instance.WebUrlTarget == WebUrlTarget.Primary);
            rbSecondary.Checked = (Controller.Instance.WebUrlTarget == WebUrlTarget.Secondary);
            rbTest.Checked = aShowTestOption && Controller.Instance.TestEnvironment;
            rbLive.Checked = !rbTest.Checked;

            // Without the test option the login is always live, and the environment choice is
            // taken out of the form.
            if (!aShowTestOption)
            {
                grpEnvironment.Visible = false;
                Height -= grpEnvironment.Height + 6;
            }
        }

        /// <summary>
        /// The user name entered
        /// </summary>
        public string Username
        {
            get { return edtUsername.Text; }
        }

        private bool TestMode
        {
            get { return _showTestOption && rbTest.Checked; }
        }

        /// <summary>
        /// Points the Controller (web URL and proxy) at the chosen environment and service. The
        /// target goes first because setting TestEnvironment applies both.
        /// </summary>
        private void SetEnvironment()
        {
            if (rbSecondary.Checked)
                Controller.Instance.WebUrlTarget = WebUrlTarget.Secondary;
            else
                Controller.Instance.WebUrlTarget = WebUrlTarget.Primary;
            Controller.Instance.TestEnvironment = TestMode;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(edtUsername.Text))
            {
                Controller.Instance.ShowErrorMessage("Please enter your user name.", this);
                edtUsername.Focus();
                return;
            }

            SetEnvironment();
            try
            {
                Controller.Instance.DoLogin(edtUsername.Text, edtPassword.Text, rbOnline.Checked, TestMode, Controller.Instance.GetProductVersion());
            }
            catch (Exception ex)
            {
                Controller.Instance.ShowErrorMessage(ex.Message, this);
                edtPassword.Focus();
                edtPassword.SelectAll();
                return;
            }

            // A version outside the service's window logs out again without an exception; the
            // user has been told and the form stays open.
            if (!Controller.Instance.IsLoggedIn)
                return;

            try
            {
                Controller.Instance.DoPluginLogin(edtUsername.Text, edtPassword.Text);
            }
            catch (Exception ex)
            {
                Controller.Instance.ShowErrorMessage(ex.Message, this);
            }
            DialogResult = DialogResult.OK;
        }

        private void lnkForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (String.IsNullOrEmpty(edtUsername.Text))
            {
                Controller.Instance.ShowErrorMessage("Please enter your user name.", this);
                edtUsername.Focus();
                return;
            }

            SetEnvironment();
            try
            {
                using (new Support.CursorHandler())
                {
                    Controller.Instance.ForgotPassword(edtUsername.Text, TestMode, Controller.Instance.WebUrlTarget, Controller.Instance.GetProductVersion());
                }
            }
            catch (Exception ex)
            {
                Controller.Instance.ShowErrorMessage(ex.Message, this);
            }
        }

        private void lnkChangePassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The Controller opens the change-password form for Username on Retry; the password
            // is changed on the service chosen here.
            SetEnvironment();
            DialogResult = DialogResult.Retry;
        }
    }
}
