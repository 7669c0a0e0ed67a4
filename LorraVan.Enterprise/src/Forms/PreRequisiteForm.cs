/*
 * Shows a dialog of checklist items grouped by prerequisite group for one request, with a
 * documents footer on each group. The constructor stores the group list and request and decides
 * whether the form is read-only. The Load event builds one collapsible panel per group with one
 * PrerequisiteControl per item. OK copies each control's checked state back to its
 * Prerequisite.Done. Each group's Attachments button opens the documents view through the
 * Controller and then refreshes that group's document label.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components.Controls;
using LorraVan.Components;
using LorraVan.Enterprise.Properties;

namespace LorraVan.Enterprise.Forms
{
    public class PreRequisiteForm : BaseForm
    {
        private PrerequisiteGroupList _prerequisiteGroupList = new PrerequisiteGroupList();
        private Request _request = new Request();
        /// <summary>
        /// Set once in the constructor and copied to every PrerequisiteControl, so it must be set
        /// before LoadPrerequisite runs.
        /// </summary>
        private bool _readOnly = false;
        const string STR_DocumentRequired = "Documents are required";
        const string STR_ZeroDocument = "No documents required";
        const string STR_OneDocument = "{0} Documents attached ";
        const string STR_MoreDocuments = "{0} Documents attached ";

        private Panel panel2;
        private Button btnCancel;
        private Button btnOK;
        private GradientCollapsePanelContainer panelContainer;
        private IContainer components = null;
        
        public PreRequisiteForm(PrerequisiteGroupList aPrerequisiteGroupList, Request aRequest)
        {
            InitializeComponent();
            _prerequisiteGroupList = aPrerequisiteGroupList;
            _request = aRequest;
            // Editable only when the request is unlocked and its TransmitStatus is Ready or
            // Unsent; for example, a locked Unsent request is still read-only.
            _readOnly = aRequest.Locked ||
                (
                    (aRequest.TransmitStatus != TransmitStatus.Ready) &&
                    (aRequest.TransmitStatus != TransmitStatus.Unsent)
                );
        }

        public void LoadPrerequisite(PrerequisiteGroup aGroup, GradientCollapsePanel aPanel)
        {
            PrerequisiteControl _prerequisite;
            foreach (Prerequisite _checkList in aGroup.PrerequisiteList)
            {
                // Tag keeps the source Prerequisite so btnOK_Click can write the checked state
                // back to it.
                _prerequisite = new PrerequisiteControl();
                _prerequisite.PrerequisiteText = _checkList.Text;
                _prerequisite.PrerequisitePrompt = _checkList.Prompt;
                _prerequisite.PrerequisitePromptChecked = _checkList.Done;
                _prerequisite.Tag = _checkList;
                _prerequisite.ReadOnly = _readOnly;
                aPanel.ContentControls.Add(_prerequisite);
                // Called after each add, so the panel's layout is refreshed once per item, not
                // once per group.
                aPanel.UpdateControls();
            }
        }

        /// <summary>
        /// Get only those documents not marked for deletion
        /// </summary>
        /// <param name="aDocumentList"></param>
        /// <returns></returns>
        public int GetDocumentCount(PrerequisiteDocumentList aDocumentList)
        {
            // Counts only documents whose Deleted flag is false; for example, 5 documents with 2
            // marked deleted gives 3, and an empty list gives 0.
            int _result=0;
            foreach (PrerequisiteDocument _document in aDocumentList)
            {
                if (!_document.Deleted) _result++;
            }
            return _result;
        }

        public void UpdateDocumentLabel(PrerequisiteGroup aGroup, Label vLabel)
        {
            // Colour is reset first so a label that was red turns black again once documents are
            // attached.
            vLabel.ForeColor = Color.Black;
            int _count=GetDocumentCount(aGroup.DocumentList);
            // With a non-zero count the text shows that count; for example, 3 remaining documents
            // gives "3 Documents attached ".
            if (_count > 0)
                if (_count == 1)
                    vLabel.Text = String.Format(STR_OneDocument, _count);
                else
                    vLabel.Text = String.Format(STR_MoreDocuments, _count);
            else
            {
                if (aGroup.AttachmentRequired)
                {
                    vLabel.Text = STR_DocumentRequired;
                    vLabel.ForeColor = Color.Red;
                }
                else
                {
                    // The label starts bold from LoadFooter; only the zero-documents, not-required
                    // case switches it to regular.
                    vLabel.Font = new Font(Font, FontStyle.Regular);
                    vLabel.Text = STR_ZeroDocument;
                }
            }
        }

        public void LoadFooter(PrerequisiteGroup aGroup, GradientCollapsePanel aPanel)
        {
            Button _button = new Button();
            _button.Text = "Attachments";
            _button.Dock = DockStyle.Right;
            // The button keeps its collapse panel, whose Tag holds the group, so Button_Click can
            // find both.
            _button.Tag = aPanel;
            _button.UseVisualStyleBackColor = true;
            _button.Click += new EventHandler(Button_Click);

            Label _label = new Label();
            _label.Font = new Font(Font, FontStyle.Bold);
            _label.Dock = DockStyle.Fill;
            _label.BackColor= Color.Transparent;
            // The label keeps its group so Button_Click can find it among the footer controls by
            // reference.
            _label.Tag = aGroup;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            UpdateDocumentLabel(aGroup, _label);
            
            _button.UseVisualStyleBackColor = true;
            
            
            GradientPanel _panel = new GradientPanel();
            _panel.Padding = new Padding(6, 4, 6, 4);
            // With the 4-pixel top and bottom padding, the footer is the button's height plus 8.
            _panel.Height = _button.Height + _panel.Padding.Top + _panel.Padding.Bottom;
            _panel.StartColor = Color.FromArgb(227, 239, 255);
            _panel.EndColor = Color.FromArgb(227, 239, 255);
            _panel.BorderWidth = 0;
            _panel.Controls.Add(_button);
            _panel.Controls.Add(_label);
            aPanel.FooterControl = _panel;
        }

        public void LoadPrerequisiteGroups()
        {
            GradientCollapsePanel _collapsePanel;
            // Each call adds new panels to the container without clearing it.
            foreach (PrerequisiteGroup _prerequisitegroup in _prerequisiteGroupList)
            {
                _collapsePanel = new GradientCollapsePanel();
                _collapsePanel.Title = _prerequisitegroup.Description;
                _collapsePanel.Tag = _prerequisitegroup;
                panelContainer.CollapsePanels.Add(_collapsePanel);
                LoadPrerequisite(_prerequisitegroup, _collapsePanel);
                LoadFooter(_prerequisitegroup, _collapsePanel);
            }
        }

        public void LoadPrerequisites()
        {
            LoadPrerequisiteGroups();
            // Container layout is refreshed once, after all groups have been added.
            panelContainer.UpdateControls();
        }

        private void RequestPreRequisiteForm_Load(object sender, EventArgs e)
        {
            // Skips loading in the designer, where the form has no real data.
            if (DesignMode) return;
            LoadPrerequisites();
        }

        void CheckedChanged(object sender, System.EventArgs e)
        {
            Prerequisite _prerequisite = (sender as CheckBox).Tag as Prerequisite;
            if (_prerequisite == null) return;
            _prerequisite.Done = (sender as CheckBox).Checked; 
        }


        /// <summary>
        /// Walks the control tree recursively and sets every nested CheckBox to aValue.
        /// </summary>
        private void SelectAllChecks(bool aValue, Control aControl)
        {
            foreach (Control _control in aControl.Controls)
            {
                if (_control is CheckBox) (_control as CheckBox).Checked = aValue;
                if (_control.HasChildren) SelectAllChecks(aValue, _control);
            }
        }


        /// <summary>
        /// Cancel has no handler, so only OK writes the controls' states back to the Prerequisite
        /// objects; closing with Cancel leaves their Done values unchanged.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            PrerequisiteControl _prerequisiteControl = null;
            Prerequisite _prerequisite=null;
            foreach (GradientCollapsePanel _collapsePanel in panelContainer.CollapsePanels)
            {
                foreach (Control _control in _collapsePanel.ContentControls)
                {
                    // Only PrerequisiteControl items are copied back; any other content controls
                    // are skipped.
                    if (_control is PrerequisiteControl)
                    {
                        _prerequisiteControl = _control as PrerequisiteControl;
                        _prerequisite = _prerequisiteControl.Tag as Prerequisite;
                        _prerequisite.Done = _prerequisiteControl.PrerequisitePromptChecked;
                    }
                }
            }                    
        }

        private void Button_Click(object sender, EventArgs e)
        {
            Button _button = sender as Button;
            // Only footer buttons have a Tag; the chain is button, then collapse panel, then
            // group.
            if (_button.Tag != null)
            {
                GradientCollapsePanel _panel = _button.Tag as GradientCollapsePanel;
                PrerequisiteGroup _group = _panel.Tag as PrerequisiteGroup;
                Controller.Instance.ShowPrerequisiteDocuments(this,_request,_prerequisiteGroupList, _group);
                // After the documents call returns, the document count may have changed, so the
                // label whose Tag is this group is recomputed and repainted at once.
                foreach (Control _control in _panel.FooterControl.Controls)
                {
                    if ((_control is Label) && (_control.Tag == _group))
                    {
                        Label _label = _control as Label;
                        UpdateDocumentLabel(_group, _label);
                        _label.Refresh();
                        break;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns panelContainer, so disposing it releases that control
            // too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: a bottom bar with OK and Cancel, whose DialogResult values close
        /// the dialog, and a scrolling container that fills the rest and receives the group panels
        /// at load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panel2 = new Panel();
            btnCancel = new Button();
            btnOK = new Button();
            panelContainer = new GradientCollapsePanelContainer(components);
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BackColor = Color.Transparent;
            panel2.Controls.Add(btnCancel);
            panel2.Controls.Add(btnOK);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 485);
            panel2.Name = "panel2";
            panel2.Size = new Size(422, 31);
            panel2.TabIndex = 75;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(343, 5);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(264, 5);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 0;
            btnOK.Text = "&OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // panelContainer
            // 
            panelContainer.AutoScroll = true;
            panelContainer.BackColor = SystemColors.Control;
            panelContainer.BorderColor = Color.FromArgb(0, 45, 150);
            panelContainer.BorderWidth = 0;
            panelContainer.ContentGap = 8;
            panelContainer.Dock = DockStyle.Fill;
            panelContainer.EndColor = Color.White;
            panelContainer.GradientFillStyle = LinearGradientMode.Horizontal;
            panelContainer.Location = new Point(0, 0);
            panelContainer.Name = "panelContainer";
            panelContainer.Padding = new Padding(8);
            panelContainer.PanelText = Resources.String;
            panelContainer.PanelTextAlignment = ContentAlignment.MiddleLeft;
            panelContainer.PanelTextColor = Color.White;
            panelContainer.PanelTextFont = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold);
            panelContainer.Size = new Size(422, 485);
            panelContainer.StartColor = Color.White;
            panelContainer.TabIndex = 76;
            // 
            // PreRequisiteForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(422, 516);
            Controls.Add(panelContainer);
            Controls.Add(panel2);
            Name = "PreRequisiteForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Prerequisite Prompt";
            Load += new EventHandler(RequestPreRequisiteForm_Load);
            panel2.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
