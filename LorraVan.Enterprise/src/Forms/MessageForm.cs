/*
 * Shows an exception's message in a modal dialog with an optional, read-only details box holding
 * the exception's full ToString text. The details button toggles that box and switches the client
 * height between two fixed values. The copy button copies the same text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Shows an error with its message. The details button shows the exception type and stack
    /// trace (inner exceptions included); the copy button puts them on the clipboard.
    /// </summary>
    public class MessageForm : BaseForm
    {
        /// <summary>
        /// CollapsedHeight equals the details box's top (122), so the box lies just below the
        /// visible area; ExpandedHeight is 122 + 238 box height + 12 margin = 372.
        /// </summary>
        private const int CollapsedHeight = 122;
        private const int ExpandedHeight = 372;

        private Exception _exception = null;
        private PictureBox picIcon;
        private Label lblMessage;
        private TextBox edtDetails;
        private Button btnDetails;
        private Button btnCopy;
        private Button btnOK;

        public MessageForm(Exception aException)
        {
            _exception = aException;
            InitializeComponent();
            // aException must not be null, since its Message and ToString are read here.
            lblMessage.Text = aException.Message;
            edtDetails.Text = aException.ToString();
        }

        /// <summary>
        /// Shows the error modally
        /// </summary>
        public static DialogResult ShowDialog(Exception aException)
        {
            // The using disposes the form once the modal dialog returns.
            using (MessageForm vForm = new MessageForm(aException))
            {
                return vForm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the error modally over aOwner
        /// </summary>
        public static DialogResult ShowDialog(Exception aException, IWin32Window aOwner)
        {
            using (MessageForm vForm = new MessageForm(aException))
            {
                return vForm.ShowDialog(aOwner);
            }
        }

        private void InitializeComponent()
        {
            this.picIcon = new PictureBox();
            this.lblMessage = new Label();
            this.edtDetails = new TextBox();
            this.btnDetails = new Button();
            this.btnCopy = new Button();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // picIcon
            // 
            this.picIcon.Image = Resources.error_32pix;
            this.picIcon.Location = new Point(12, 12);
            this.picIcon.Size = new Size(32, 32);
            this.picIcon.SizeMode = PictureBoxSizeMode.CenterImage;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblMessage.Location = new Point(56, 12);
            this.lblMessage.Size = new Size(376, 72);
            // 
            // btnDetails
            // 
            this.btnDetails.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btnDetails.Image = Resources.show_tracebtn_16;
            this.btnDetails.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDetails.Location = new Point(12, 90);
            this.btnDetails.Size = new Size(90, 24);
            this.btnDetails.Text = "Details";
            this.btnDetails.TextAlign = ContentAlignment.MiddleRight;
            this.btnDetails.Click += new EventHandler(this.btnDetails_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.btnCopy.Image = Resources.copy_16;
            this.btnCopy.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCopy.Location = new Point(108, 90);
            this.btnCopy.Size = new Size(90, 24);
            this.btnCopy.Text = "Copy";
            this.btnCopy.TextAlign = ContentAlignment.MiddleRight;
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(357, 90);
            this.btnOK.Size = new Size(75, 24);
            this.btnOK.Text = "OK";
            // 
            // edtDetails
            // 
            this.edtDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.edtDetails.Location = new Point(12, 122);
            this.edtDetails.Multiline = true;
            this.edtDetails.ReadOnly = true;
            this.edtDetails.ScrollBars = ScrollBars.Both;
            this.edtDetails.Size = new Size(420, 238);
            this.edtDetails.Visible = false;
            this.edtDetails.WordWrap = false;
            // 
            // MessageForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(444, CollapsedHeight);
            this.Controls.Add(this.picIcon);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnDetails);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.edtDetails);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.PersistState = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "LorraVan - Error";
            this.ResumeLayout(false);
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            edtDetails.Visible = !edtDetails.Visible;
            // Starting collapsed, the first click shows the box and sets height 372; the next
            // click hides it and returns to 122.
            ClientSize = new Size(ClientSize.Width, edtDetails.Visible ? ExpandedHeight : CollapsedHeight);
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(_exception.ToString());
        }
    }
}
