using System;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Changes a user's password on the service; the old password authorises the change.
    /// </summary>
    public partial class ChangePasswordForm : BaseForm
    {
        private string _pin = null;
        private bool _testMode = false;
        private string _version = null;

        public ChangePasswordForm(string aUsername, string aPin, bool aTestMode, string aVersion)
        {
            InitializeComponent();
            _pin = aPin;
            _testMode = aTestMode;
            _version = aVersion;

            // A known user (the one logged in, or the one named at login) is not changed here.
            edtUsername.Text = aUsername;
            edtUsername.ReadOnly = !String.IsNullOrEmpty(aUsername);
            ActiveControl = edtUsername.ReadOnly ? edtOldPassword : edtUsername;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (edtNewPassword.Text != edtConfirmPassword.Text)
            {
                Controller.Instance.ShowErrorMessage("The new password and its confirmation do not match.", this);
                edtConfirmPassword.Focus();
                edtConfirmPassword.SelectAll();
                return;
            }

            try
            {
                using (new Support.CursorHandler())
                {
                    SdLib.Instance.ChangePassword(edtUsername.Text, _pin, edtOldPassword.Text, edtNewPassword.Text, _testMode, _version);
                }
            }
            catch (Exception ex)
            {
                Controller.Instance.ShowErrorMessage(ex.Message, this);
                return;
            }

            // The running session signs every call with the password it logged in with, so it
            // takes the new one when its own user changed it.
            if ((SdLib.Instance.UserLogon != null) && (SdLib.Instance.UserLogon.UserName == edtUsername.Text))
                SdLib.Instance.UserLogon.Password = edtNewPassword.Text;

            Controller.Instance.ShowInfoMessage("Your password has been changed.", this);
            DialogResult = DialogResult.OK;
        }
    }
}
