/*
 * Builds a dialog with one label and one editor for each input attribute of an input group, edits
 * the attribute values of an item input line, and writes them back when OK is clicked. The
 * constructor fills a two-column table: a table-typed attribute that is forced and found in the
 * table list gets a drop-down list, and every other attribute gets a text box with autocomplete.
 * While the user edits, CheckPrepopulate compares the entered values, in field order, against the
 * item type's predefined attribute sets; once exactly one set is left, it fills the other fields
 * from that set. UpdateControls bolds the labels of required fields that are empty or too short,
 * and enables or clears fields whose dependency is or is not met. The _prepopulated and _locked
 * flags gate the matching so that it does not run during construction, does not re-enter itself,
 * and stops after the first text box is left.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorraVan.Tools;
using LorraVan.SDLib;
using SmartUtils.Support;
using LorraVan.Enterprise.Support;
using LorraVan.Integration;
using System.Drawing;
using LorraVan.Components;
using SmartUtils.Logging;

namespace LorraVan.Enterprise.Forms
{
    public partial class FieldsForm : BaseForm
    {
        /// <summary>
        /// Disables or allows editing of fields.
        /// </summary>
        private bool _readOnly = false;

        /// <summary>
        /// The type of items being created.
        /// </summary>
        private List<IItemType> _itemTypeReferenceList = null;
        /// <summary>
        /// Item type whose attribute sets drive prepopulation; while it is null, LoadAttributeSets
        /// and CheckPrepopulate return at once.
        /// </summary>
        private IItemType _itemTypeReference = null;
        /// <summary>
        /// Starts true so that CheckPrepopulate does nothing while the constructor fills controls;
        /// the constructor sets it to false at its end, and textBox_Exit sets it back to true after
        /// one full run.
        /// </summary>
        private bool _prepopulated = true;
        /// <summary>
        /// Re-entrancy guard: CheckPrepopulate sets the Text of other controls, which raises their
        /// change events and would call CheckPrepopulate again while it is still running.
        /// </summary>
        private bool _locked = false;

        /// <summary>
        /// AttributeSetItemList.
        /// </summary>
        private List<AttributeSetItem> _attributeSetItemList = new List<AttributeSetItem>();
        /// <summary>
        /// Holds one entry per attribute set of _itemTypeReference and is filled once by
        /// LoadAttributeSets; it stays empty when no item type was found.
        /// </summary>
        private List<AttributeSetItem> AttributeSetItemList
        {
            get { return _attributeSetItemList; }
        }

        /// <summary>
        /// Ties together everything for one row: its label, its editor, the line's attribute that
        /// receives the value, the input metadata, and, for drop-downs only, the lookup table.
        /// </summary>
        private class FieldItem
        {
            public Label _label = null;
            public Control _control = null;
            public ItemAttribute _field = null;
            public InputAttribute _metaData = null;
            /// <summary>
            /// Set only in the drop-down branch; btnOK_Click uses it to turn the chosen display
            /// value back into a table code.
            /// </summary>
            public Table _table = null;
        }

        /// <summary>
        /// AttributesSetItem.
        /// </summary>
        private class AttributeSetItem
        {
            private List<IAttribute> _attributeSet = null;
            /// <summary>
            /// Predefined values for one candidate set; each IAttribute is found by its 1-based
            /// Index, which matches the position of a field in _items.
            /// </summary>
            public List<IAttribute> AttributeSet
            {
                get { return _attributeSet; }
                set { _attributeSet = value; }
            }

            private bool _matched = false;
            /// <summary>
            /// True while the set still agrees with every field checked so far in the current
            /// CheckPrepopulate pass.
            /// </summary>
            public bool Matched
            {
                get { return _matched; }
                set { _matched = value; }
            }
        }

        /// <summary>
        /// Manages table list
        /// </summary>
        private TableList _tableList = null;

        /// <summary>
        /// Array of internal field items.
        /// </summary>
        private FieldItem[] _items = null;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FieldsForm(
            ItemInputLine aItemInputLine,
            InputGroup aInputGroup,
            bool aReadOnly,
            List<IItemType> aItemTypeReferenceList,
            string aItemTypeCode)
        {
            // Must run first, because the following lines set properties on pnlTypeHeader and
            // tblAttributes, which it creates.
            this.InitializeComponent();
            _readOnly = aReadOnly;
            this.pnlTypeHeader.PanelText = string.Format("{0}", aInputGroup.GroupName);

            // Initialize the table list
            _tableList = SdLib.Instance.GetTables();

            // SHOW + CONTENTS.
            _items = new FieldItem[aInputGroup.InputAttributeList.Count];
            // Drops the designer's placeholder row and controls, so the first RowStyles.Add below
            // returns index 0 and the fields start in the top row.
            this.tblAttributes.RowStyles.Clear();
            this.tblAttributes.RowCount = 1;
            this.tblAttributes.Controls.Clear();
            int i = 0;
            int row = 0;
            
            // Load the field values.
            ItemTypeReferenceList = aItemTypeReferenceList;
            // Find returns null when no type has the given code, and a null list also gives null;
            // either way attribute set matching is turned off for this form.
            ItemTypeReference = aItemTypeReferenceList == null ? null : aItemTypeReferenceList.Find(c => c.Code == aItemTypeCode);
            // Must follow the assignment above, because LoadAttributeSets reads
            // _itemTypeReference.
            LoadAttributeSets();

            // Rows are built in InputAttributeList order; i places each FieldItem at the same
            // position, and this position plus one is the Index that CheckPrepopulate looks up in
            // the attribute sets.
            foreach (InputAttribute vInputAttribute in aInputGroup.InputAttributeList)
            {
                // Get the correct field.
                ItemAttribute vField = aItemInputLine.ItemAttributeList.Find(
                        delegate(ItemAttribute c)
                        {
                            // The line's attribute is matched on its SystemCode against the input
                            // attribute's Code; when none exists, AddAttribute creates one, so
                            // every row has a field for btnOK_Click to write into.
                            return c.SystemCode == vInputAttribute.Code;
                        });
                if (vField == null)
                {
                    vField = aItemInputLine.AddAttribute(vInputAttribute);
                }

                // Create internal item.
                FieldItem vFieldItem = new FieldItem();
                _items[i] = vFieldItem;
                vFieldItem._field = vField;
                vFieldItem._metaData = vInputAttribute;

                // Create label.
                Label vLabel = new Label();
                vLabel.TextAlign = ContentAlignment.MiddleRight;
                // Each field row gets an AutoSize style, and Add returns that style's index, which
                // is used as the row number for both the label and the editor.
                row = tblAttributes.RowStyles.Add(new System.Windows.Forms.RowStyle(
                    System.Windows.Forms.SizeType.AutoSize));
                tblAttributes.RowCount = tblAttributes.RowCount + 1;

                // Configure label.
                vLabel.AutoSize = true;
                vLabel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                vLabel.Text = vInputAttribute.NameShort;
                vLabel.UseCompatibleTextRendering = true;
                vLabel.TextAlign = ContentAlignment.MiddleRight;
                // Tag keeps the input metadata with the label.
                vLabel.Tag = vInputAttribute;

                // First column is label and second is the value control.
                tblAttributes.Controls.Add(vLabel, 0, row);

                // Assign to internal item.
                vFieldItem._label = vLabel;

                // Forced comes from the table looked up for this attribute and is read only for
                // table-typed attributes; every other type leaves it false.
                bool lForcedTable = false;
                if (vInputAttribute.DataType == FieldType.Table)
                {
                    Table lTable = SdLib.Instance.GetTable(this._tableList, vInputAttribute);
                    lForcedTable = lTable.Forced;
                }

                // lFound becomes true when any table in the list has a Key equal to the
                // attribute's TableKey; when no table list is present, it stays false.
                bool lFound = false;
                if (_tableList != null)
                {
                    foreach (Table lTable in _tableList)
                    {
                        if (lTable.Key == vInputAttribute.TableKey)
                        {
                            lFound = true;
                        }
                    }
                }

                // Determine if attribute controls is a tableList or free text.
                if ((vInputAttribute.DataType == FieldType.Table) && (lForcedTable) && (lFound && !aReadOnly))
                {
                    // is TableList
                    ComboBox cb = new ComboBox();
                    if (aReadOnly)
                    {
                        cb.BackColor = SystemColors.Info;
                    }
                    else
                    {
                        cb.BackColor = SystemColors.Window;
                    }
                    cb.Enabled = !aReadOnly;
                    vFieldItem._control = cb;
                    // The table is kept on the FieldItem, so that btnOK_Click can map the selected
                    // Value back to its Code.
                    Table lTable = SdLib.Instance.GetTable(this._tableList, vInputAttribute);
                    vFieldItem._table = lTable;

                    // Counts the table entries whose Code matches the stored value; more than one
                    // match makes the choice ambiguous.
                    int selectCount = 0;
                    foreach (TableValue vTableValue in lTable.TableValueList)
                    {
                        cb.Items.Add(vTableValue.Value);
                        // Default table value.
                        if ((string.IsNullOrEmpty(vField.Value)) && (vTableValue.Default))
                        {
                            // An empty stored value shows the entry flagged Default; if several
                            // entries are flagged, the last one in the list wins, because each
                            // match overwrites Text.
                            cb.Text = vTableValue.Value;
                        }
                        // Found matching code.
                        else if (vField.Value != null && vTableValue.Code.Trim().ToLower() == vField.Value.Trim().ToLower())
                        {
                            // Codes are compared trimmed and lower-cased, so a stored value of "
                            // ab" selects an entry with the code "AB".
                            cb.Text = vTableValue.Value;
                            selectCount++;
                        }
                    }
                    // Example: the codes "M" and "m" both match a stored "m", giving selectCount
                    // 2; the entry whose Value equals the field's DisplayText is then shown
                    // instead.
                    if (selectCount > 1)
                    {
                        foreach (TableValue vTableValue in lTable.TableValueList)
                        {
                            if (vTableValue.Value.Trim().ToLower() == vField.DisplayText.Trim().ToLower())
                            {
                                cb.Text = vTableValue.Value;
                            }
                        }
                    }

                    // The handler re-runs the attribute set matching with this combo as the
                    // source, then refreshes the label styles.
                    cb.SelectedIndexChanged += new EventHandler(vControl_SelectedIndexChanged);
                    // DropDownList limits the user to the table's values, so btnOK_Click can
                    // always find a matching TableValue.
                    cb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    tblAttributes.Controls.Add(cb, 1, row);
                }
                else
                {
                    // is TextBox
                    TextBox vControl = new TextBox();
                    // Caps typed input at 255 characters.
                    vControl.MaxLength = 255;
                    if (aReadOnly)
                    {
                        vControl.BackColor = SystemColors.Info;
                    }
                    else
                    {
                        vControl.BackColor = SystemColors.Window;
                    }
                    vControl.ReadOnly = aReadOnly;
                    vFieldItem._control = vControl;
                    // Table but not forced...
                    if (vInputAttribute.DataType == FieldType.Table)
                    {
                        // A read-only table field shows the stored display text instead of the
                        // code.
                        if (aReadOnly)
                        {
                            // If read only, show the value of the table.
                            vControl.Text = vField.DisplayText;
                        }
                        else
                        {
                            // An editable table field that is not forced shows the raw stored
                            // value.
                            vControl.Text = vField.Value;
                            if (!lFound)
                            {
                                // When the attribute's table key is not in the table list, the
                                // field shows the display text and is locked, even though the form
                                // is editable.
                                vControl.Text = vField.DisplayText;
                                vControl.ReadOnly = true;
                                vControl.BackColor = SystemColors.Info;
                            }
                        }
                    }
                    else
                    {
                        vControl.Text = vField.Value;
                    }
                    // TextChanged refreshes label styles and re-matches attribute sets while
                    // typing; Leave formats the text and runs the matching that ends
                    // prepopulation.
                    vControl.TextChanged += new EventHandler(textBox1_TextChanged);
                    vControl.Leave += new EventHandler(textBox_Exit);
                    vControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                    // Autocomplete is set up only on editable forms.
                    if (!aReadOnly)
                    {
                        // add autocomplete...
                        // Generate an autocomplete source.
                        string lAutoName = vInputAttribute.Code.ToLower() + "_" + vInputAttribute.DisplaySequence;
                        // is Table...
                        if ((vInputAttribute.DataType == FieldType.Table) && Controller.Instance.IsLoggedIn)
                        {
                            // For a logged-in user, every value of the attribute's table is added
                            // to the shared provider, so the suggestions include the table values
                            // as well as values saved earlier.
                            Table lTable = SdLib.Instance.GetTable(this._tableList, vInputAttribute);
                            foreach (TableValue lTableValue in lTable.TableValueList)
                            {
                                Controller.Instance.AutoComplete.ProviderByName(lAutoName).Add(lTableValue.Value);
                            }
                        }
                        // The provider name is the lower-cased code plus "_" plus DisplaySequence,
                        // for example code "Colour" with sequence 3 gives "colour_3"; btnOK_Click
                        // adds saved values under the same name.
                        vControl.AutoCompleteCustomSource = Controller.Instance.AutoComplete.ProviderByName(lAutoName).AutoCompleteSource;
                        vControl.AutoCompleteSource = AutoCompleteSource.CustomSource;
                        vControl.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    }

                    tblAttributes.Controls.Add(vControl, 1, row);
                }

                // Increment.
                i++;
            }

            // Add empty control for filler space
            row = tblAttributes.RowStyles.Add(new System.Windows.Forms.RowStyle(
                    System.Windows.Forms.SizeType.Percent, 100F));
            // An empty label in a 100 percent row takes up any spare height, so the field rows
            // stay packed at the top.
            Label vLabelSpace = new Label();
            vLabelSpace.Text = string.Empty;
            tblAttributes.Controls.Add(vLabelSpace, 1, row);

            // Guards against an input group with no attributes, where _items is empty.
            if (_items.Length > 0)
            {
                this.ActiveControl = _items[0]._control;
            }
            // From this point on, user edits can trigger the attribute set matching.
            _prepopulated = false;
        }

        private void LoadAttributeSets()
        {
            // With no item type, the list stays empty and no prepopulation can happen.
            if (_itemTypeReference == null) return;
            if (_itemTypeReference.AttributeList != null)
            {
                // Each inner list is one predefined combination of attribute values; every set
                // starts unmatched until CheckPrepopulate resets it.
                foreach (List<IAttribute> lAttributeSet in _itemTypeReference.AttributeList)
                {
                    AttributeSetItem vAttributeSetItem = new AttributeSetItem();
                    vAttributeSetItem.AttributeSet = lAttributeSet;
                    vAttributeSetItem.Matched = false;
                    AttributeSetItemList.Add(vAttributeSetItem);
                }
            }
        }

        /// <summary>
        /// Despite the name, this marks every set as a candidate (Matched = true), so that
        /// MatchAttributeSet can then remove the sets that disagree with a field.
        /// </summary>
        private void ClearAttributeSetMatches()
        {
            // Reset all matched checks.
            foreach (AttributeSetItem vAttributeSetItem in AttributeSetItemList)
            {
                vAttributeSetItem.Matched = true;
            }
        }

        /// <summary>
        /// CheckPrepopulate stops scanning fields as soon as this count reaches exactly 1.
        /// </summary>
        private int AttributeSetMatchCount()
        {
            // How many attribute sets match all available fields.
            int lMatchedCount = 0;
            foreach (AttributeSetItem vAttributeSetItem in AttributeSetItemList)
            {
                if (vAttributeSetItem.Matched) lMatchedCount++;
            }
            return lMatchedCount;
        }

        /// <summary>
        /// Same flow as typing in a text box, except that the label styles are refreshed after the
        /// matching instead of before it.
        /// </summary>
        private void vControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckPrepopulate(sender, false, true);
            UpdateControls();
        }

        /// <summary>
        /// Returns the first attribute whose Index equals aIndex, or null when the set defines no
        /// value for that field position.
        /// </summary>
        private IAttribute AttributeByFieldIndex(int aIndex, IEnumerable<IAttribute> aAttributeList)
        {
            foreach (IAttribute lAttribute in aAttributeList)
            {
                if (lAttribute.Index == aIndex) return lAttribute;
            }
            return null;
        }

        /// <summary>
        /// Narrows the candidates by one field: a still-matched set stays matched only when its
        /// attribute at aIndex equals the control's text, trimmed and case-insensitive; a set with
        /// no attribute at that index is dropped.
        /// </summary>
        private void MatchAttributeSet(FieldItem vFieldItem, int aIndex)
        {
            foreach (AttributeSetItem vAttributeSetItem in AttributeSetItemList)
            {
                // Sets that were already dropped earlier in this pass are not looked at again, so
                // once a set is removed it cannot come back within the pass.
                if (vAttributeSetItem.Matched)
                {
                    IAttribute lAttribute = AttributeByFieldIndex(aIndex, vAttributeSetItem.AttributeSet);
                    if (lAttribute != null)
                    {
                        if (vFieldItem._control is TextBox)
                        {
                            if ((vFieldItem._control as TextBox).Text.Trim().Equals(
                                lAttribute.Value.Trim(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                vAttributeSetItem.Matched = true;
                            }
                            else
                            {
                                vAttributeSetItem.Matched = false;
                            }
                        } //----- TEXT BOX
                        else if (vFieldItem._control is ComboBox)
                        {
                            if ((vFieldItem._control as ComboBox).Text.Trim().Equals(
                                lAttribute.Value.Trim(), StringComparison.CurrentCultureIgnoreCase))
                            {
                                vAttributeSetItem.Matched = true;
                            }
                            else
                            {
                                vAttributeSetItem.Matched = false;
                            }
                        } //------COMBO BOX
                    }
                    else vAttributeSetItem.Matched = false;
                }
            }
        }

        /// <summary>
        /// Used only after exactly one set is left, so the first matched set is the unique one.
        /// </summary>
        private List<IAttribute> GetFirstMatchedAttributeSet()
        {
            foreach (AttributeSetItem vAttributeSetItem in AttributeSetItemList)
            {
                if (vAttributeSetItem.Matched) return vAttributeSetItem.AttributeSet;
            }
            return null;
        }

        /// <summary>
        /// Two passes over the fields: the first narrows the attribute sets field by field, and the
        /// second writes the winning set's values into every field except the one that raised the
        /// event.
        /// </summary>
        private void CheckPrepopulate(object aObject, bool aPopulate, bool aUpdateControls)
        {
            if (_itemTypeReference == null) return;
            // Check for initial look up...
            if (_prepopulated) return;

            // The flag is cleared in finally, so an exception during matching does not leave
            // prepopulation blocked for good.
            if (_locked) return;
            _locked = true;
            try
            {
                ClearAttributeSetMatches();
                // Start matching fields...
                bool lAllSet = false;
                // Field positions are 1-based to line up with IAttribute.Index.
                int lIndex = 1;
                foreach (FieldItem vFieldItem in _items)
                {
                    // Get attribute index store if match on all the fields.
                    MatchAttributeSet(vFieldItem, lIndex);

                    // Only lok for one match on all fields.
                    if (AttributeSetMatchCount() == 1)
                    {
                        // Example: sets A, B and C, where field 1 is "Red" and only A and B have
                        // "red", which leaves 2; field 2 is "Large" and only A has it, which
                        // leaves 1, so the loop stops and the later fields are not compared.
                        lAllSet = true;
                        break;
                    }
                    lIndex++;
                }
                // Was there a found set?
                List<IAttribute> lMatchingSet = null;
                // If the scan ended with zero sets, or with several sets after the last field, no
                // set is chosen.
                if (lAllSet) lMatchingSet = GetFirstMatchedAttributeSet();
                // Work with fields.
                IAttribute lAttribute = null;
                lIndex = 1;
                foreach (FieldItem vFieldItem in _items)
                {
                    // Get Attribute
                    if (lMatchingSet != null) lAttribute = AttributeByFieldIndex(lIndex, lMatchingSet);
                    else lAttribute = null;
                    // The control the user is editing is skipped so its text is not overwritten;
                    // every other field gets the set's value, or is emptied when no unique set was
                    // found or the set has no value at that index.
                    if (vFieldItem._control != aObject)
                    {
                        // If changing fields, leave the field alone for population...
                        if (vFieldItem._control is TextBox)
                        {
                            if (lAttribute != null) (vFieldItem._control as TextBox).Text = lAttribute.Value;
                            else (vFieldItem._control as TextBox).Text = "";
                        } //----- TEXT BOX
                        else if (vFieldItem._control is ComboBox)
                        {
                            if (lAttribute != null) (vFieldItem._control as ComboBox).Text = lAttribute.Value;
                            else (vFieldItem._control as ComboBox).Text = "";
                        } //------COMBO BOX
                    }
                    lIndex++;
                }

                // Only the call from leaving a text box passes true; after that, _prepopulated
                // makes every later call return at once.
                if (aPopulate) _prepopulated = true;
            }
            finally
            {
                _locked = false;
            }
        }

        private void FieldsForm_Load(object sender, EventArgs e)
        {
            // Sets the initial bold or regular label styles once the form loads, before any edit.
            this.UpdateControls();
        }

        /// <summary>
        /// A bold label marks a required field that is not yet satisfied; for text boxes, a
        /// DependancyCode turns Required on or off depending on another field's text.
        /// </summary>
        private void UpdateControls()
        {
            foreach (FieldItem vFieldItem in _items)
            {
                // Update label.
                if (vFieldItem._control is ComboBox)
                {
                    ComboBox vControl = (ComboBox)vFieldItem._control;
                    Label lLabel = vFieldItem._label;
                    // A required drop-down is unsatisfied when it is blank or, if MinLength is
                    // positive, shorter than MinLength, for example 2 characters against a
                    // MinLength of 3.
                    if (vFieldItem._metaData.Required && string.IsNullOrEmpty(vControl.Text.Trim()))
                        lLabel.Font = new Font(lLabel.Font, FontStyle.Bold);
                    else if (vFieldItem._metaData.Required && vFieldItem._metaData.MinLength > 0 && vControl.Text.Trim().Length < vFieldItem._metaData.MinLength)
                        lLabel.Font = new Font(lLabel.Font, FontStyle.Bold);
                    else
                        lLabel.Font = new Font(lLabel.Font, FontStyle.Regular);
                }
                else
                {
                    Label lLabel = vFieldItem._label;
                    // The first two checks apply only to text boxes without a dependency; fields
                    // with a dependency are handled by the branch below.
                    if (vFieldItem._metaData.Required && string.IsNullOrEmpty(vFieldItem._control.Text.Trim()) && vFieldItem._metaData.DependancyCode == null)
                        lLabel.Font = new Font(lLabel.Font, FontStyle.Bold);
                    else if (vFieldItem._metaData.Required && vFieldItem._metaData.MinLength > 0
                        && vFieldItem._control.Text.Trim().Length < vFieldItem._metaData.MinLength && vFieldItem._metaData.DependancyCode == null)
                        lLabel.Font = new Font(lLabel.Font, FontStyle.Bold);
                    else if (vFieldItem._metaData.DependancyCode != null)
                    {
                        // Finds the first field whose metadata Code equals this field's
                        // DependancyCode; if there is none, the field is treated as if its
                        // dependency were not met.
                        FieldItem lDependantItem = null;
                        foreach (FieldItem vFieldItemSub in _items)
                        {
                            if (vFieldItemSub._metaData.Code == vFieldItem._metaData.DependancyCode)
                            {
                                lDependantItem = vFieldItemSub;
                                break;
                            }
                        }
                        // The dependency holds only when the other control's text equals
                        // DependancyValue exactly, case-sensitive and untrimmed; for a drop-down,
                        // this is its displayed value.
                        if (lDependantItem != null && lDependantItem._control.Text == vFieldItem._metaData.DependancyValue)
                        {
                            // This writes Required onto the shared InputAttribute, so the change
                            // lasts beyond this form's controls.
                            vFieldItem._metaData.Required = true;
                            if (string.IsNullOrEmpty(vFieldItem._control.Text))
                                lLabel.Font = new Font(lLabel.Font, FontStyle.Bold);
                            else
                                lLabel.Font = new Font(lLabel.Font, FontStyle.Regular);
                            if (vFieldItem._control is TextBox)
                                (vFieldItem._control as TextBox).ReadOnly = false;
                            else
                                vFieldItem._control.Enabled = true;
                            vFieldItem._control.BackColor = SystemColors.Window;
                        }
                        else
                        {
                            lLabel.Font = new Font(lLabel.Font, FontStyle.Regular);
                            // When the dependency fails, the field is made optional and locked;
                            // clearing its text raises TextChanged, which runs UpdateControls and
                            // CheckPrepopulate again.
                            vFieldItem._metaData.Required = false;
                            if (vFieldItem._control is TextBox)
                            {
                                (vFieldItem._control as TextBox).ReadOnly = true;
                                (vFieldItem._control as TextBox).Text = "";
                            }
                            else
                                vFieldItem._control.Enabled = false;
                            vFieldItem._control.BackColor = SystemColors.Info;
                        }
                    }
                    else
                    {
                        lLabel.Font = new Font(lLabel.Font, FontStyle.Regular);
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// FormUtilities.CamelCaps reformats the text; if the text changes, TextChanged first runs
        /// a non-final match, then this call runs the matching that ends prepopulation.
        /// </summary>
        private void textBox_Exit(object sender, EventArgs e)
        {
            if (sender is TextBox) (sender as TextBox).Text = FormUtilities.CamelCaps((sender as TextBox).Text);
            CheckPrepopulate(sender, true, true);
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            this.UpdateControls();
            CheckPrepopulate(sender, false, true);
        }

        /// <summary>
        /// Runs before the dialog closes with OK (btnOK's DialogResult) and copies every control's
        /// text back into its ItemAttribute.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            int vControlIndex = 0;
            foreach (FieldItem vFieldItem in _items)
            {
                // Only drop-downs have _table set; for them, the displayed Value is stored as
                // DisplayText and its Code as Value, and if no entry matches, the field keeps its
                // previous contents.
                if (vFieldItem._metaData.DataType == FieldType.Table && vFieldItem._table != null)
                {
                    foreach (TableValue vTableValue in vFieldItem._table.TableValueList)
                    {
                        if (vFieldItem._control.Text == vTableValue.Value)
                        {
                            vFieldItem._field.Value = vTableValue.Code;
                            vFieldItem._field.DisplayText = vTableValue.Value;
                        }
                    }                    
                }
                else
                {
                    // Text boxes, including table fields shown as text boxes, store the same text
                    // as both the value and the display text.
                    vFieldItem._field.Value = vFieldItem._control.Text;
                    vFieldItem._field.DisplayText = vFieldItem._control.Text;
                }
                // Generate an autocomplete source.
                string lAutoName = vFieldItem._metaData.Code.ToLower() + "_" + vFieldItem._metaData.DisplaySequence;
                // Adds the stored value to the same provider the constructor used for this field's
                // autocomplete, so it is suggested next time.
                Controller.Instance.AutoComplete.ProviderByName(lAutoName).Add(vFieldItem._field.Value);
                vControlIndex++;
            }
        }

        /// <summary>
        /// Gets or sets the items type reference list.
        /// </summary>
        public List<IItemType> ItemTypeReferenceList
        {
            get { return _itemTypeReferenceList; }
            set { _itemTypeReferenceList = value; }
        }

        /// <summary>
        /// Gets or sets the list of predefined values to use.
        /// </summary>
        public IItemType ItemTypeReference
        {
            // Set by the constructor from the reference list; null turns prepopulation off.
            get { return _itemTypeReference; }
            set { _itemTypeReference = value; }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases components created by InitializeComponent, such as imageList1 and
            // pnlTypeHeader, which were added to this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
