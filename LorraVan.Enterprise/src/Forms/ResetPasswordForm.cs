/*
 * Checks that an agent user name was entered and that the new password matches its confirmation,
 * then passes both to SdLib.Instance.ResetPassword under a wait cursor. If a check fails or the
 * call throws, an error message is shown and the dialog stays open. On success an info message
 * names the agent and the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// An administrator sets a new password for one of the agents.
    /// </summary>
    public partial class ResetPasswordForm : BaseForm
    {
        public ResetPasswordForm()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(edtUsername.Text))
            {
                Controller.Instance.ShowErrorMessage("Please enter the agent's user name.", this);
                edtUsername.Focus();
                return;
            }
            // Plain string equality is exact and case-sensitive, so "Secret1" and "secret1" are
            // rejected as a mismatch.
            if (edtNewPassword.Text != edtConfirmPassword.Text)
            {
                Controller.Instance.ShowErrorMessage("The new password and its confirmation do not match.", this);
                edtConfirmPassword.Focus();
                // The wrong confirmation is selected so that typing replaces it.
                edtConfirmPassword.SelectAll();
                return;
            }

            try
            {
                // The using block ends the wait cursor even when ResetPassword throws, before the
                // catch shows the error.
                using (new Support.CursorHandler())
                {
                    SdLib.Instance.ResetPassword(edtUsername.Text, edtNewPassword.Text);
                }
            }
            catch (Exception ex)
            {
                Controller.Instance.ShowErrorMessage(ex.Message, this);
                return;
            }

            Controller.Instance.ShowInfoMessage(String.Format("The password of {0} has been reset.", edtUsername.Text), this);
            // Setting DialogResult closes the modal form and hands OK back to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
