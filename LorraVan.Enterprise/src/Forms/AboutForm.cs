using System;
using System.Windows.Forms;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// The about box: product name and version.
    /// </summary>
    public partial class AboutForm : BaseForm
    {
        public AboutForm()
        {
            InitializeComponent();
            lblVersion.Text = String.Format(lblVersion.Text, Controller.Instance.GetProductVersion());
        }
    }
}
