/*
 * Lists additional-information records in a list view bound to bindingAddInfoList and fills it
 * through an asynchronous fetch run by the Controller singleton. Load registers the status icons
 * in a fixed order, and the image getters return positions in that order. It then subscribes to
 * Controller's fetch Started and Completed events and to SdLib's AddInfoCompleted before starting
 * the first fetch, and FormClosed removes those subscriptions. The Started handler shows a loading
 * state, and the Completed handler swaps in the new list and stamps the refresh time. Double-click
 * or the context menu opens the focused record, offering deletion for some statuses; the menu also
 * exports to CSV, and SubmitAddInfos submits selected Ready records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Components;

namespace LorraVan.Enterprise.Forms
{
    public partial class AddInfosForm : LorraVan.Components.BaseForm
    {
      
        
        public AddInfosForm()
        {
            InitializeComponent();
        }
        #region Private mehthods

        /// <summary>
        /// Handlers are attached before GetAddInfosAsync is called, so the Started and Completed
        /// events for this first fetch reach the form.
        /// </summary>
        private void AddInfosForm_Load(object sender, EventArgs e)
        {
            // Insert the status icons
            imageList.Images.Add(Properties.Resources.addinfo_16_isrequest);
            // Positions follow insertion order: 0 is-request, 1 init, 2 ready, 3 sending, 4
            // transmitted, 5 read, 6 error. GetIsRequestImage and GetStatusImage return these
            // numbers, so reordering these lines changes which icon each status shows.
            imageList.Images.Add(Properties.Resources.addinfo_16_init);
            imageList.Images.Add(Properties.Resources.addinfo_16_ready);
            imageList.Images.Add(Properties.Resources.addinfo_16_sending);
            imageList.Images.Add(Properties.Resources.addinfo_16_transmitted);
            imageList.Images.Add(Properties.Resources.addinfo_16_read);
            imageList.Images.Add(Properties.Resources.addinfo_16_error);

            // Set sense-of-progress determinants
            this.lblLastRefreshed.Text = "Loading...";
            // The busy indicator and wait cursor stay until the Completed handler swaps in the
            // info icon and restores the default cursor.
            this.imgLastRefresh.Image = Properties.Resources.indicator;
            this.Cursor = Cursors.WaitCursor;

            this.lvAddInfo.Items.Clear();
            this.lvAddInfo.EmptyListMsg = "Loading...";
            this.lvAddInfo.EmptyListMsg = "Loading...";

            // Add COntroller event handlers
            Controller.Instance.GetAddInfosCompleted += 
                new Controller.GetAddInfosCompletedDelegate(Instance_GetAddInfosCompleted);
            Controller.Instance.GetAddInfosStarted +=
                new Controller.GetAddInfosStartedDelegate(Instance_GetAddInfosStarted);

            // Get the list
            Controller.Instance.GetAddInfosAsync(this);

            // Finally prime the column display values for quick lookup
            this.colIsRequest.ImageGetter = this.GetIsRequestImage;
            this.colStatus.ImageGetter = this.GetStatusImage;
            // Group keys take effect only when grouping is shown; the designer sets ShowGroups to
            // false.
            this.colDateCaptured.GroupKeyGetter = this.GetGroupKeyDateCaptured;
            this.colIdNumber.GroupKeyGetter = this.GetGroupKeyIdNumber;

            this.lvAddInfo.RowFormatter = this.RowFormatter;

            this.colIsRequest.RendererDelegate = this.IsRequestRender;

            // When SdLib reports a finished record, the rows are redrawn from the current data
            // without a new fetch.
            SdLib.Instance.AddInfoCompleted += new AddInfoCompleteDelegate(Instance_AddInfoCompleted);
            
        }

        /// <summary>
        /// This may be raised off the UI thread. In that case it re-enters itself through Invoke,
        /// so the second call sees InvokeRequired false and resets the bindings on the UI thread.
        /// </summary>
        void Instance_AddInfoCompleted(AddInfo aAddInfo)
        {
            MethodInvoker fr = new MethodInvoker(delegate { Instance_AddInfoCompleted(aAddInfo); });
            if (InvokeRequired)
                this.Invoke(fr);
            else
                this.bindingAddInfoList.ResetBindings(false);
            
        }


        /// <summary>
        /// Centres the icon in the cell. For a cell at X=100 with width 25 and a 16-pixel icon,
        /// iImageX = (25-16)/2 + 100 = 104, using integer division. The whole cell is painted white
        /// first, so a row that is not a request shows an empty white cell. Both branches return
        /// true.
        /// </summary>
        public bool IsRequestRender(EventArgs e, Graphics g, Rectangle r, object rowObject)
        {
            int iImageX = ((r.Width - Properties.Resources.addinfo_16_isrequest.Width) / 2) + r.X;
            int iImageY = ((r.Height - Properties.Resources.addinfo_16_isrequest.Height) / 2) + r.Y;
            Rectangle rClipped = new Rectangle(iImageX, iImageY, 16, 16);
            g.FillRectangle(new SolidBrush(Color.White), r);
            if ((rowObject as AddInfo).IsRequest)
            {
                g.DrawImage(Properties.Resources.addinfo_16_isrequest, rClipped);
                return true;
            }
            else
            {
                g.FillRectangle(new SolidBrush(Color.White), rClipped);
                return true;
            }
        }

        /// <summary>
        /// Raised whenever a fetch begins, including ones started from the Refresh link. It clears
        /// the rows and puts the loading text into the list's empty message so the user sees
        /// progress.
        /// </summary>
        private void Instance_GetAddInfosStarted(SdLib.GetAddInfosAsyncEventArgs e)
        {
            // Wipe down the list
            this.lblLastRefreshed.Text = "Loading...";
            this.imgLastRefresh.Image = Properties.Resources.indicator;
            this.Cursor = Cursors.WaitCursor;
            this.lvAddInfo.Items.Clear();
            this.lvAddInfo.EmptyListMsg = "Loading...";
        }
        /// <summary>
        /// Reset the display.
        /// </summary>
        /// <param name="e"></param>
        void Instance_GetAddInfosCompleted(SdLib.GetAddInfosAsyncEventArgs e)
        {
            
            // Cursor and icon are reset before the error check, so a failed fetch still ends the
            // busy state. The error is then rethrown, and the list and timestamp keep their
            // previous contents.
            this.Cursor = Cursors.Default;
            this.imgLastRefresh.Image = Properties.Resources.Info_16pix;
            if (e.Error != null)
                throw e.Error;

            AddInfoList ail = e.Result;

              
           // Replacing the DataSource and then calling ResetBindings makes the list view rebuild
           // its rows from the new AddInfoList.
           this.bindingAddInfoList.DataSource = ail;
           this.bindingAddInfoList.ResetBindings(false);

           // Restores the designer's empty-list message, which was replaced by "Loading..." while
           // fetching.
           this.lvAddInfo.EmptyListMsg = "No additional information requests found.";
           this.lblLastRefreshed.Text = "Last refreshed on " + DateTime.Now.ToString();
        }



        /// <summary>
        /// Drops the time of day, so all rows captured on the same day share one key in yyyy-MM-dd
        /// form. Rows with no DateCaptured group under the empty string.
        /// </summary>
        private object GetGroupKeyDateCaptured(object aRow)
        {
            if (!(aRow as AddInfo).DateCaptured.HasValue)
                return string.Empty;
            else
            {
                DateTime dt = (aRow as AddInfo).DateCaptured.Value;
                dt = dt.Date;
                return dt.ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// Groups by the first six characters of IdNumber; for example, "12345678" gives "123456"
        /// and "1234" stays "1234". Null or empty values group under the empty string.
        /// </summary>
        private object GetGroupKeyIdNumber(object aRow)
        {

            if (string.IsNullOrEmpty((aRow as AddInfo).IdNumber))
                return string.Empty;
            else
                if ((aRow as AddInfo).IdNumber.Length >= 6)
                    return (aRow as AddInfo).IdNumber.Substring(0, 6);
                else
                    return (aRow as AddInfo).IdNumber;
        }

        /// <summary>
        /// Returns position 0, the is-request icon, for requests and -1 for all other rows.
        /// </summary>
        private object GetIsRequestImage(object aRow)
        {
            if ((aRow as AddInfo).IsRequest)
                return 0;
            else
                return -1;
        }

        /// <summary>
        /// Returns positions registered at load. Already sent, already received and cancelled all
        /// share position 6, and any status not listed here, such as Initialized, falls through to
        /// position 1.
        /// </summary>
        private object GetStatusImage(object aRow)
        {
            AddInfo ai = (aRow as AddInfo);
            if (ai.Status == AddInfoStatus.Ready)
                return 2;
            else if (ai.Status == AddInfoStatus.Error_Receiving)
                return 3;
            else if (ai.Status == AddInfoStatus.Sending)
                return 3;
            else if (ai.Status == AddInfoStatus.Transmitted)
                return 4;
            else if (ai.Status == AddInfoStatus.Read)
                return 5;
            else if (ai.Status == AddInfoStatus.Alerady_Sent)
                return 6;
            else if (ai.Status == AddInfoStatus.Already_Received)
                return 6;
            else if (ai.Status == AddInfoStatus.Cancelled)
                return 6;
            else
                return 1;
        }
        private object GetRowImage(object aRow)
        {
            return 0;
        }

        /// <summary>
        /// Detaches from the singleton Controller and SdLib events so they stop calling into this
        /// closed form. Removing with a new delegate instance works because delegate removal
        /// matches on target and method.
        /// </summary>
        private void AddInfosForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.colDateCaptured.GroupKeyGetter -= this.GetGroupKeyDateCaptured;
            this.colDateCaptured.ImageGetter -= this.GetRowImage;

            this.colIdNumber.GroupKeyGetter -= this.GetGroupKeyIdNumber;

            Controller.Instance.GetAddInfosCompleted -=
                new Controller.GetAddInfosCompletedDelegate(Instance_GetAddInfosCompleted);
            Controller.Instance.GetAddInfosStarted -=
                new Controller.GetAddInfosStartedDelegate(Instance_GetAddInfosStarted);
            SdLib.Instance.AddInfoCompleted -= new AddInfoCompleteDelegate(Instance_AddInfoCompleted);
            
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The new rows arrive through the Started and Completed handlers, not through this
            // call.
            Controller.Instance.GetAddInfosAsync(null);
        }

        /// <summary>
        /// Returns early when no row is focused, then reads the record at the binding source's
        /// Current position. For already-sent, already-received and cancelled records it asks
        /// whether to delete. Yes removes the record from the bound list and then deletes it
        /// through SdLib, and No opens its properties. Other statuses open the properties directly.
        /// </summary>
        private void ViewAddInfo()
        {
            if (this.lvAddInfo.FocusedItem == null)
                return;

            AddInfo ai = (this.bindingAddInfoList.Current as AddInfo);

            if (ai.Status == AddInfoStatus.Alerady_Sent)
            {
                if (MessageBox.Show(
                    "The Additional Information Request has already been sent \n" +
                    "and could not be resent.  Would you like to delete the AddInfo?",
                    "Already Sent",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    (this.bindingAddInfoList.List as AddInfoList).Remove(ai);
                    // The record is removed from the bound list first, so its row disappears when
                    // the bindings are reset at the end.
                    SdLib.Instance.DeleteAddInfo(ai);
                }
                else
                {
                    // View the properties
                    Controller.Instance.ViewAddInfoProperties(ai);
                }

            }
            else if(ai.Status == AddInfoStatus.Already_Received)
            {
                if (MessageBox.Show(
                   "Additional Information for this Request has already been received \n" +
                   "from a previous transmission. Would you like to delete the AddInfo?",
                   "Already Received",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    (this.bindingAddInfoList.List as AddInfoList).Remove(ai);
                    SdLib.Instance.DeleteAddInfo(ai);
                }
                else
                {
                    Controller.Instance.ViewAddInfoProperties(ai);
                   
                }
            }

            else if (ai.Status == AddInfoStatus.Cancelled)
            {
                if (MessageBox.Show(
                  "The Additional Information Request has been cancelled. \n" +
                  "Would you like to delete the AddInfo?",
                  "Cancelled",
                  MessageBoxButtons.YesNo,
                  MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    (this.bindingAddInfoList.List as AddInfoList).Remove(ai);
                    SdLib.Instance.DeleteAddInfo(ai);
                }
                else
                {
                    Controller.Instance.ViewAddInfoProperties(ai);
                   
                }
            }
            else
            {
                // View the properties
                Controller.Instance.ViewAddInfoProperties(ai);
                
            }
            // Redraws the rows after a deletion or after changes made in the properties view.
            this.bindingAddInfoList.ResetBindings(false);
        }

        private void lvAddInfo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ViewAddInfo();
        }

        /// <summary>
        /// Reacts only to the right button. It enables menu items from what lies under the cursor
        /// and from the selection, then shows the menu at the cursor point converted to screen
        /// coordinates.
        /// </summary>
        private void lvAddInfo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                OLVListItem lvi = this.lvAddInfo.GetItemAt(e.X, e.Y) as OLVListItem;
                this.itmViewAddInfo.Enabled = (lvi != null);

                this.itmExportToCSVAll.Enabled = this.lvAddInfo.Items.Count > 0;
                this.itmExportToCSVSelected.Enabled = this.lvAddInfo.SelectedItems.Count > 0;
                // ViewAddInfo needs a focused row, so focusing the clicked row makes View act on
                // the row under the cursor.
                if(lvi != null)
                   lvi.Focused = true;
                this.popupAddInfo.Show(this.lvAddInfo.PointToScreen(new Point(e.X,e.Y)));
            }
        }

        private void itmViewAddInfo_Click(object sender, EventArgs e)
        {
            ViewAddInfo();
        }

        private void lvAddInfo_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
        }
        /// <summary>
        /// Shows Initialized records in bold, deriving a new Font from the list's font each time a
        /// row is formatted.
        /// </summary>
        private void RowFormatter(OLVListItem olvi)
        {
            if ((olvi.RowObject as AddInfo).Status == AddInfoStatus.Initialized)
            {
                olvi.Font = new System.Drawing.Font(this.lvAddInfo.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Submits each selected row whose status is Ready and skips the rest. For three selected
        /// rows where one is not Ready, two are submitted and the message below appears once.
        /// </summary>
        public void SubmitAddInfos()
        {
            bool bSuccess = true;
            AddInfo ai;
            foreach (OLVListItem olvli in this.lvAddInfo.SelectedItems)
            {
                ai = olvli.RowObject as AddInfo;
                if (ai.Status != AddInfoStatus.Ready)
                {
                    bSuccess = false;
                }
                else
                    Controller.Instance.SubmitAddInfo(ai);
            }
            if (!bSuccess)
                Controller.Instance.ShowInfoMessage("One or more Additional Information Requests could not be submitted.", this);

            // Redraws the rows so status changes from submission become visible.
            this.bindingAddInfoList.ResetBindings(false);
        }

        private void itmExportToCSVAll_Click(object sender, EventArgs e)
        {
            // Passing true exports all rows, and passing false exports only the selected rows,
            // matching the two menu texts.
            this.lvAddInfo.ExportToCsv(true);
        }

        private void itmExportToCSVSelected_Click(object sender, EventArgs e)
        {
            this.lvAddInfo.ExportToCsv(false);
        }

        private void lvAddInfo_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects every row in the list.
            if (e.Control && e.KeyCode == Keys.A)
                this.lvAddInfo.SelectAll();
        }

        #endregion
    }
}
