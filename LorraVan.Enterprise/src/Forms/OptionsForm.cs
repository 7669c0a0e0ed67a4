/*
 * Lets the user edit an Options object passed to the constructor. On Load the KSF format list is
 * filled from enum descriptions, then UpdateControls copies option values into the controls. OK
 * runs CheckErrors, and only if that passes does UpdateOptions write the controls back and the
 * dialog close with DialogResult.OK. The two proxy check boxes drive ChangeControlState, which
 * enables and colours the dependent text boxes. The clear and view buttons act at once on the
 * Controller and SdLib singletons rather than on the options.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Enterprise.Support;

namespace LorraVan.Enterprise.Forms {
	public partial class OptionsForm : BaseForm	{
		/// <summary>
		/// The settings object that UpdateControls reads and UpdateOptions writes in place; only
		/// the one-argument constructor assigns it.
		/// </summary>
		private Options _options = null;
		
		public OptionsForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public OptionsForm(Options aOptions)
		{
			_options = aOptions;

			InitializeComponent();
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, showing one message and returning
		/// false. Blank port text passes here because UpdateOptions turns it into a default.
		/// </summary>
		private bool CheckErrors() {
			if (chkChangeProxySettings.Checked) {
				if (string.IsNullOrEmpty(edtProxyHost.Text) || string.IsNullOrEmpty(edtProxyPort.Text)) {
					MessageBox.Show("Proxy Host and Proxy Port must be specified.");
					return false;
				}
			}

			if (chkProxyAuthentication.Checked) {
				if (string.IsNullOrEmpty(edtProxyUsername.Text)) {
					MessageBox.Show("Proxy Username must be specified.");
					return false;
				}
			}
			// IsPortValid accepts blank text or anything int.TryParse reads as an Int32, such as
			// "8080"; it checks no range.
			if (!IsPortValid(edtWebServicePort.Text) || !IsPortValid(edtTestWebServicePort.Text)) {
				MessageBox.Show("Web Service Port must be a number.");
				return false;
			}

			// The proxy port is checked even when the proxy box is unchecked, because
			// UpdateOptions converts that text in every case.
			if (!IsPortValid(edtProxyPort.Text)) {
				MessageBox.Show("Proxy Port must be a number.");
				return false;
			}
			return true;
		}

		private static bool IsPortValid(string aText) {
			int port;
			return string.IsNullOrEmpty(aText) || int.TryParse(aText, out port);
		}

		/// <summary>
		/// Writes every control back into _options; the Convert.ToInt32 calls rely on CheckErrors
		/// having passed first.
		/// </summary>
		private void UpdateOptions() {
			_options.OnlineSettings.WebService.Secure = (cboWebService.SelectedIndex != 0);
			_options.OnlineSettings.WebService.Uri = edtWebService.Text;
			_options.OnlineSettings.WebService.Suffix = edtWebServiceSuffix.Text;
			// A blank port saves as 80, and UpdateControls shows 80 as blank, so the value
			// round-trips.
			if (string.IsNullOrEmpty(edtWebServicePort.Text))
				_options.OnlineSettings.WebService.Port = 80;
			else
				_options.OnlineSettings.WebService.Port = Convert.ToInt32(edtWebServicePort.Text);

			_options.TestOnlineSettings.WebService.Secure = (cboTestWebService.SelectedIndex != 0);
			_options.TestOnlineSettings.WebService.Uri = edtTestWebService.Text;
			_options.TestOnlineSettings.WebService.Suffix = edtTestWebServiceSuffix.Text;
			if (string.IsNullOrEmpty(edtTestWebServicePort.Text))
				_options.TestOnlineSettings.WebService.Port = 80;
			else
				_options.TestOnlineSettings.WebService.Port = Convert.ToInt32(edtTestWebServicePort.Text);

		    // The designer limits this NumericUpDown to 1..28, so the decimal always converts to a
		    // small int.
		    _options.EditorSettings.LogsDaysExpiry = Convert.ToInt32(edtLogFileExpiryDays.Value);

			// UpdateDays is set to 1 on every save; no control feeds it.
			_options.UpdateDays = 1;
			_options.EditorSettings.AutoComplete = chkAutoComplete.Checked;
			_options.EditorSettings.AutoSend = chkAutomaticSend.Checked;
			_options.EditorSettings.ContinuesFPCapture = chkContinuesFPCapture.Checked;

			// The check box means "use a proxy", so it is stored inverted as UseDefaultProxy.
			_options.ProxySettings.UseDefaultProxy = !chkChangeProxySettings.Checked;

			_options.ProxySettings.ProxyHostName = edtProxyHost.Text;
			// A blank proxy port saves as 0, but UpdateControls shows it again as "0" rather than
			// blank.
			if (string.IsNullOrEmpty(edtProxyPort.Text))
				_options.ProxySettings.ProxyPort = 0;
			else
				_options.ProxySettings.ProxyPort = Convert.ToInt32(edtProxyPort.Text);

			_options.ProxySettings.UseProxyAuthentication = chkProxyAuthentication.Checked;
			_options.ProxySettings.ProxyUserName = edtProxyUsername.Text;
			_options.ProxySettings.ProxyPassword = edtProxyPassword.Text;

			_options.EditorSettings.OnlineAfisLogin = chkAfisOnline.Checked;

			// Turns the selected description text back into the enum value, the reverse of the
			// GetEnumDesc call that filled the list.
			_options.KsfDropFileFormat = (Controller.KSFDropFileFormat)EnumUtilities.GetEnum(lstKSFFileFormats.Text, typeof(Controller.KSFDropFileFormat));

            _options.BranchExpandLevel = (int)edtBranchLevel.Value;
		}

		/// <summary>
		/// Each value must fit its NumericUpDown range (branch level 0..20, log expiry 1..28), or
		/// the Value setter throws ArgumentOutOfRangeException.
		/// </summary>
		private void UpdateControls()
		{
			// The Clear Afis Token button is enabled only when the user is logged in and an Afis
			// token exists.
			btnClearAfisProfile.Enabled = Controller.Instance.IsLoggedIn && SdLib.Instance.HasAfisToken();
			if (SdLib.Instance.CurrentUser.CanDo(AgentAccess.SetupScreening))
			{
                edtBranchLevel.Value = _options.BranchExpandLevel;
			}

			if (_options.OnlineSettings.WebService.Secure)
				cboWebService.SelectedIndex = 1;
			else
				cboWebService.SelectedIndex = 0;
			if (_options.OnlineSettings.WebService.Port != 80)
				edtWebServicePort.Text = _options.OnlineSettings.WebService.Port.ToString("d");
			else
				edtWebServicePort.Text = "";
			edtWebService.Text = _options.OnlineSettings.WebService.Uri;
			edtWebServiceSuffix.Text = _options.OnlineSettings.WebService.Suffix;

			if (_options.TestOnlineSettings.WebService.Secure)
				cboTestWebService.SelectedIndex = 1;
			else
				cboTestWebService.SelectedIndex = 0;
			if (_options.TestOnlineSettings.WebService.Port != 80)
				edtTestWebServicePort.Text = _options.TestOnlineSettings.WebService.Port.ToString("d");
			else
				edtTestWebServicePort.Text = "";
			edtTestWebService.Text = _options.TestOnlineSettings.WebService.Uri;
			edtTestWebServiceSuffix.Text = _options.TestOnlineSettings.WebService.Suffix;

            edtBranchLevel.Value = _options.BranchExpandLevel;
			edtLogFileExpiryDays.Value = _options.EditorSettings.LogsDaysExpiry;

			chkAutoComplete.Checked = _options.EditorSettings.AutoComplete;
			chkAutomaticSend.Checked = _options.EditorSettings.AutoSend;
			chkContinuesFPCapture.Checked = _options.EditorSettings.ContinuesFPCapture;

			// Setting Checked raises CheckedChanged only when the value changes, so
			// ChangeControlState is also called explicitly at the end.
			chkChangeProxySettings.Checked = !_options.ProxySettings.UseDefaultProxy;

			edtProxyHost.Text = _options.ProxySettings.ProxyHostName;
			edtProxyPort.Text = Convert.ToString(_options.ProxySettings.ProxyPort);
			chkProxyAuthentication.Checked = _options.ProxySettings.UseProxyAuthentication;
			edtProxyUsername.Text = _options.ProxySettings.ProxyUserName;
			edtProxyPassword.Text = _options.ProxySettings.ProxyPassword;

			chkAfisOnline.Checked = _options.EditorSettings.OnlineAfisLogin;

			// The KSF format comes from Controller.Instance.Options, not from _options.
			var KSFFileFormat = Controller.Instance.Options.KsfDropFileFormat;
			string ksffileformatDesc = EnumUtilities.GetEnumDesc(KSFFileFormat);
			lstKSFFileFormats.SelectedItem = ksffileformatDesc;

			ChangeControlState();
		}

		/// <summary>
		/// The list gets one description per enum name. Because the combo box is sorted, index 0 is
		/// the alphabetically first description, a default until UpdateControls selects the saved
		/// one.
		/// </summary>
		private void OptionsForm_Load(object sender, EventArgs e)
		{
			lstKSFFileFormats.Items.Clear();
			var enums = Enum.GetNames(typeof(Controller.KSFDropFileFormat));
			foreach (string enumMember in enums)
			{
				Controller.KSFDropFileFormat value = (Controller.KSFDropFileFormat)Enum.Parse(typeof(Controller.KSFDropFileFormat), enumMember);
				lstKSFFileFormats.Items.Add(EnumUtilities.GetEnumDesc(value));
			}

			lstKSFFileFormats.SelectedIndex = 0;
			UpdateControls();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// On failure the dialog stays open and nothing is written.
			if (CheckErrors()) {
				UpdateOptions();
				DialogResult = DialogResult.OK;
			}
		}

		private void btnClearAutoComplete_Click(object sender, EventArgs e) {
			Controller.Instance.AutoComplete.ClearHistory();
			// After clearing, the button disables itself unless history remains.
			btnClearAutoComplete.Enabled = Controller.Instance.AutoComplete.HasHistory();
		}

		/// <summary>
		/// Enabled fields get a white background and disabled ones SystemColors.Info. The two check
		/// boxes are independent, so the credential fields can be enabled while host and port are
		/// disabled.
		/// </summary>
		private void ChangeControlState() {
			edtProxyHost.Enabled = chkChangeProxySettings.Checked;
			edtProxyPort.Enabled = chkChangeProxySettings.Checked;
			if (chkChangeProxySettings.Checked) {
				edtProxyHost.BackColor = Color.White;
				edtProxyPort.BackColor = Color.White;
			} else {
				edtProxyHost.BackColor = SystemColors.Info;
				edtProxyPort.BackColor = SystemColors.Info;
			}

			edtProxyUsername.Enabled = chkProxyAuthentication.Checked;
			edtProxyPassword.Enabled = chkProxyAuthentication.Checked;
			if (chkProxyAuthentication.Checked) {
				edtProxyUsername.BackColor = Color.White;
				edtProxyPassword.BackColor = Color.White;
			} else {
				edtProxyUsername.BackColor = SystemColors.Info;
				edtProxyPassword.BackColor = SystemColors.Info;
			}
		}

		private void chkUseDefaultProxy_CheckedChanged(object sender, EventArgs e)
		{
			ChangeControlState();
		}

		private void chkProxyAuthentication_CheckedChanged(object sender, EventArgs e)
		{
			ChangeControlState();
		}

		private void btnClearTempFolders_Click(object sender, EventArgs e)
		{
			// The CursorHandler is disposed whether ClearTempFolder returns or throws.
			using (new CursorHandler())
			{
				Controller.Instance.ClearTempFolder();
			}
		}

		private void btnClearAfisProfile_Click(object sender, EventArgs e)
		{
			SdLib.Instance.ClearAfisUserProfile();
			// Re-evaluates the same condition UpdateControls uses, so the button disables once the
			// token is gone.
			btnClearAfisProfile.Enabled = Controller.Instance.IsLoggedIn && SdLib.Instance.HasAfisToken();
		}

		private void btnViewLogs_Click(object sender, EventArgs e)
		{
            var logForm = new ViewFileLogForm();
            logForm.ShowDialog();
		}
	}
}
