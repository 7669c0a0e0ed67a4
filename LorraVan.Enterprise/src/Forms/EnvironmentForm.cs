/*
 * Shows the name and values of the SdLib smart environment in a list, filled when the form loads.
 */
using System;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
	public partial class EnvironmentForm : BaseForm
	{
		public EnvironmentForm()
		{
			InitializeComponent();
		}

		private void EnvironmentForm_Load(object sender, EventArgs e)
		{
			var ev = SdLib.Instance.GetSmartEnvironment();
			// With no environment, the heading and the designer's default row stay as they are.
			if (ev == null)
				return;
			pnlHeading.PanelText = string.Format(@"Environment: {0}", ev.Name);
			lvStrings.BeginUpdate();
			try
			{
				// Clearing first removes the designer's default row before the environment's
				// values are added.
				lvStrings.Items.Clear();
				foreach(var sv in ev.SmartValueList )
				{
					ListViewItem lvi = new ListViewItem(sv.SmvName);
					lvi.SubItems.Add(sv.Value);
					lvStrings.Items.Add(lvi);
				}
			}
			finally
			{
				lvStrings.EndUpdate();
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
