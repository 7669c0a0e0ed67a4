using System;
using System.Windows.Forms;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Shows the indemnity of one item; OK (accepted) is only possible once the prompt is ticked.
    /// </summary>
    public partial class IndemnityForm : BaseForm
    {
        private Item _item = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="IndemnityForm"/> class.
        /// </summary>
        /// <param name="aItem">The item whose indemnity is accepted.</param>
        public IndemnityForm(Item aItem)
        {
            InitializeComponent();
            _item = aItem;
        }

        private void IndemnityForm_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            lblHeader.Text = _item.ItemTypeName;
            edtIndemnityText.Text = _item.IndemnityText;
            lblIndemnity.Text = _item.IndemnityPrompt;
        }

        private void lblIndemnity_Click(object sender, EventArgs e)
        {
            chkIndemnity.Checked = !chkIndemnity.Checked;
        }

        private void chkIndemnity_CheckedChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = chkIndemnity.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
    }
}
