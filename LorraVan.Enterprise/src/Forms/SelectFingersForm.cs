/*
 * Shows the hosted fingerprints that match a filter and lets the user pick one active entry. The
 * search starts when the form is shown, and its result arrives through the Controller's completion
 * event, which fills the binding source behind the list. Load attaches that event handler and the
 * grid callbacks before Shown starts the search, and FormClosed detaches them again. Rows for
 * inactive hosts are struck through and tagged false, which stops the double-click from choosing
 * them. Choosing a row stores it in FingerPrintHost and closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Enterprise.Properties;
using LorraVan.SDLib;

namespace LorraVan.Enterprise.Forms
{
    public partial class SelectFingersForm : Form
    {
        /// <summary>
        /// Set once in the constructor and never null afterwards; Shown reads it for the caption
        /// and for the search.
        /// </summary>
        private FingerPrintFilter _fingerprintFilter = null;
        /// <summary>
        /// Stays null until an active row is double-clicked, so callers should read FingerPrintHost
        /// only after an OK result.
        /// </summary>
        private FingerPrintHost _fingerPrintHost = null;

        #region |  Properties  |
        /// <summary>
        /// The fingerprint that the user has selected
        /// </summary>
        public FingerPrintHost FingerPrintHost
        {
            get { return _fingerPrintHost; }
            set { _fingerPrintHost = value; }
        }
        #endregion

        #region |  Constructor/Destructor  |
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectFingersForm"/> class.
        /// </summary>
        public SelectFingersForm(FingerPrintFilter aFilter)
        {
            this.InitializeComponent();

            // The order of these adds must match the Image* constants (0 to 3), because
            // GetRowImage returns indices into this list.
            imgListFPCommunity.Images.Add(Resources.green_brolly_16);
            imgListFPCommunity.Images.Add(Resources.gray_brolly_16);
            imgListFPCommunity.Images.Add(Resources.item_16_invailid);
            imgListFPCommunity.Images.Add(Resources.dollar_16pix);

            // This check runs after the form and images are built, so a null filter throws
            // ArgumentNullException from the constructor.
            if (aFilter == null)
                throw new ArgumentNullException("aFilter");

            _fingerprintFilter = aFilter;
        }
        #endregion

        #region |  Attach Event Triggers  |
        /// <summary>
        /// Handles the Load event of the SelectFingersForm control. [Attach asynch event triggers]
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectFingersForm_Load(object sender, EventArgs e)
        {
            // Subscribing here, in Load, means the handler exists before Shown starts the search.
            // Delegate.Combine appends each callback to any getter already set on the column or
            // list.
            Controller.Instance.FindHostedFingersAsyncCompleted += new Controller.FindHostedFingersAsyncCompletedDelegate(Instance_FindHostedFingersAsyncCompleted);
            this.colDateCreated.GroupKeyGetter = (GroupKeyGetterDelegate)Delegate.Combine(this.colDateCreated.GroupKeyGetter, new GroupKeyGetterDelegate(GetGroupKeyDateCaptured));
            this.colIdNumber.GroupKeyGetter = (GroupKeyGetterDelegate)Delegate.Combine(this.colIdNumber.GroupKeyGetter, new GroupKeyGetterDelegate(GetGroupKeyIdNumber));
            this.colDateCreated.ImageGetter = (ImageGetterDelegate)Delegate.Combine(this.colDateCreated.ImageGetter, new ImageGetterDelegate(GetRowImage));
            this.lvFingers.RowFormatter = (RowFormatterDelegate)Delegate.Combine(this.lvFingers.RowFormatter, new RowFormatterDelegate(RowFormatter));
        }
        #endregion

        #region |  Asynch Event Triggers  |
        /// <summary>
        /// Called when the hosted fingerprint search completes and updates the grid with the results
        /// </summary>
        /// <param name="e">The <see cref="LorraVan.SDLib.GetFingerprintHostAsyncEventArgs"/> instance containing the event data.</param>
        private void Instance_FindHostedFingersAsyncCompleted(GetFingerprintHostAsyncEventArgs e)
        {
            this.imgIndicator.Visible = false;
            this.Cursor = Cursors.Default;
            // The busy indicator and cursor are reset before the error is rethrown, so a failed
            // search does not leave the form looking busy.
            if (e.Error != null)
                throw e.Error;

            List<FingerPrintHost> hostedFingers = e.Result;
            // ResetBindings(false) makes the bound list reread the new items. The false argument
            // means the item schema has not changed.
            this.bindingHostFingerList.DataSource = hostedFingers;
            this.bindingHostFingerList.ResetBindings(false);

            // Replaces the designer's prompt text so that an empty result reads as "nothing found"
            // rather than "enter criteria".
            if (hostedFingers.Count == 0)
                this.lvFingers.EmptyListMsg = "No hosted fingers found matching your search criteria.";
        }
        #endregion

        #region |  Detach Event Triggers  |
        /// <summary>
        /// Handles the FormClosed event of the SelectFingersForm control. [Remove asynch event triggers]
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs"/> instance containing the event data.</param>
        private void SelectFingersForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removal works with new delegate instances because delegate equality compares target
            // and method. Without it, the Controller's event would keep a reference to this closed
            // form and call it on later searches.
            Controller.Instance.FindHostedFingersAsyncCompleted -= new Controller.FindHostedFingersAsyncCompletedDelegate(Instance_FindHostedFingersAsyncCompleted);
            this.colDateCreated.GroupKeyGetter = (GroupKeyGetterDelegate)Delegate.Remove(this.colDateCreated.GroupKeyGetter, new GroupKeyGetterDelegate(GetGroupKeyDateCaptured));
            this.colIdNumber.GroupKeyGetter = (GroupKeyGetterDelegate)Delegate.Remove(this.colIdNumber.GroupKeyGetter, new GroupKeyGetterDelegate(GetGroupKeyIdNumber));
            this.colDateCreated.ImageGetter = (ImageGetterDelegate)Delegate.Remove(this.colDateCreated.ImageGetter, new ImageGetterDelegate(GetRowImage));
            this.lvFingers.RowFormatter = (RowFormatterDelegate)Delegate.Remove(this.lvFingers.RowFormatter, new RowFormatterDelegate(RowFormatter));
        }
        #endregion

        #region |  Form Event Triggers  |
        /// <summary>
        /// Handles the Shown event of the SelectFingersForm control. [Trigger Asynch events]
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SelectFingersForm_Shown(object sender, EventArgs e)
        {
            // Overwrites the caption text set in the designer with the filter's ID number.
            lblCaption.Text = string.Format("Hosted fingerprint for ID Number/Passport: {0}", this._fingerprintFilter.IdNumber);
            this.Cursor = Cursors.WaitCursor;
            imgIndicator.Visible = true;

            Controller.Instance.FindHostedFingerprintsAsync(this._fingerprintFilter);
        }
        #endregion

        #region |  View Finger Print requests based on filter  |
        /// <summary>
        /// Handles the MouseDoubleClick event of the lvFingers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void lvFingers_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the click lands on empty space, and the method then does
            // nothing.
            OLVListItem item = lvFingers.GetItemAt(e.X, e.Y) as OLVListItem;
            if (item == null)
                return;

            if (item != null)
                item.Focused = true;


            // The Tag is set by RowFormatter: false for inactive hosts, true otherwise.
            // Convert.ToBoolean(null) is false, so a row that has not been formatted is also
            // refused.
            if (!Convert.ToBoolean(item.Tag))
                return;

            // Takes the binding source's Current item rather than the clicked item's row object.
            // This depends on the list view moving Current to the focused row.
            this.FingerPrintHost = this.bindingHostFingerList.Current as FingerPrintHost;
            this.DialogResult = DialogResult.OK;

            this.Close();
        }
        #endregion

        #region |  View Static Data of selected fingerprint  |
        private void ShowStaticInfo()
        {
            // Like the double-click, this reads the host from the binding source's Current item
            // once a focused row exists.
            ListViewItem item = this.lvFingers.FocusedItem;
            if (item == null)
                return;

            FingerPrintHost host = this.bindingHostFingerList.Current as FingerPrintHost;
            Controller.Instance.ViewFingerPrintProperties(host.FingerPrintHostStaticInfo);
        }
        #endregion

        #region |  Display context menus related to rows clicked  |
        /// <summary>
        /// Handles the MouseUp event of the lvFingers control. [Display context menus]
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void lvFingers_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                OLVListItem item = lvFingers.GetItemAt(e.X, e.Y) as OLVListItem;

                // The menu still opens on empty space or with several rows selected, but its only
                // item is enabled just for a right-click on a row while exactly one row is
                // selected.
                itmViewStaticInfo.Enabled = item != null && this.lvFingers.SelectedItems.Count == 1;
                if (item != null)
                    item.Focused = true;

                // e.X and e.Y are client coordinates of the list view, so they are converted to
                // screen coordinates for Show.
                this.popupViewFingers.Show(lvFingers.PointToScreen(new System.Drawing.Point(e.X, e.Y)));
            }
        }
        #endregion

        #region |  Context Menus  |
        private void itmViewStaticInfo_Click(object sender, EventArgs e)
        {
            this.ShowStaticInfo();
        }
        #endregion

        /// <summary>
        /// Indices into imgListFPCommunity, matching the order the constructor adds its images.
        /// </summary>
        private const int ImageInsideCommunity = 0;
        private const int ImageOutsideCommunity = 1;
        private const int ImageInactive = 2;
        private const int ImagePurchasedFingerprint = 3;

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel leaves FingerPrintHost as it was, which is null unless a row was chosen
            // earlier.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region "Get grid display information based on business rules"
        /// <summary>
        /// Groups rows by calendar day. Every capture on the same day gives the same yyyy-MM-dd
        /// key, whatever its time.
        /// </summary>
        private object GetGroupKeyDateCaptured(object aRow)
        {
            return (aRow as FingerPrintHost).FingerPrintHostCreateDate.Date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Groups by the first six characters of the ID. For example, "ABC12345" gives "ABC123",
        /// "12" stays "12", and null or empty IDs all share the empty-string group.
        /// </summary>
        private object GetGroupKeyIdNumber(object aRow)
        {
            if (string.IsNullOrEmpty((aRow as FingerPrintHost).FingerPrintHostIdNumber))
                return string.Empty;

            return ((aRow as FingerPrintHost).FingerPrintHostIdNumber.Length < 6) ? (aRow as FingerPrintHost).FingerPrintHostIdNumber : (aRow as FingerPrintHost).FingerPrintHostIdNumber.Substring(0, 6);
        }

        /// <summary>
        /// Checks run in order of precedence. An inactive row gets the inactive image even if it is
        /// purchased, and a purchased row gets the dollar image even if it is in the local
        /// community.
        /// </summary>
        private object GetRowImage(object aDataRow)
        {
            FingerPrintHost h = aDataRow as FingerPrintHost;
            if (!h.FingerPrintHostActive)
                return ImageInactive;
            else if (h.PurchasedFingerprint)
                return ImagePurchasedFingerprint;
            else if (h.LocalCommunityFP)
                return ImageInsideCommunity;
            else
                return ImageOutsideCommunity;
        }

        /// <summary>
        /// Sets UseItemStyleForSubItems so the strikeout and red apply across every column. The Tag
        /// is written in both branches because the double-click handler reads it to decide whether
        /// a row may be chosen.
        /// </summary>
        private void RowFormatter(OLVListItem olvi)
        {
            FingerPrintHost h = olvi.RowObject as FingerPrintHost; ;
            if (!h.FingerPrintHostActive)
            {
                olvi.Font = new System.Drawing.Font(this.lvFingers.Font, System.Drawing.FontStyle.Strikeout);
                olvi.ForeColor = System.Drawing.Color.Red;
                olvi.UseItemStyleForSubItems = true;
                olvi.Tag = false;
            }
            else
            {
                olvi.Tag = true;
            }
        }
        #endregion
    }
}
