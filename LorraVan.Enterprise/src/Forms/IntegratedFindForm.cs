/*
 * Searches for persons through the integration plugin and shows the matches in a bound list view.
 * The search button builds a person filter from the non-empty criteria fields and a credential
 * token from the current logon, then runs GetPersons on a BackgroundWorker so the form stays
 * responsive. When the worker completes, the results are copied into a list that feeds the binding
 * source, and the Note column is shown when the first result is an IPersonEx. The right-click
 * menu, double-click and row formatting all check IPersonEx.CanSelect so that a new request cannot
 * be started for a person who cannot be selected. LorraVanIntegration must be set before
 * searching, and the person handlers cast it to ILorraVanIntegrationPerson.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Enterprise.Support;
using LorraVan.Integration;
using LorraVan.SDLib;
using Point = System.Drawing.Point;

namespace LorraVan.Enterprise.Forms
{
    public partial class IntegratedFindForm : BaseForm
    {
        /// <summary>
        /// Holds the worker for the latest search. Each click replaces it, and the completion
        /// handler uses this reference to tell the current search from older ones.
        /// </summary>
        private BackgroundWorker _getPersonsBackgroundWorker = null;

        private ILorravanIntegration _lorraVanIntegration = null;
        public ILorravanIntegration LorraVanIntegration
        {
            get { return _lorraVanIntegration; }
            set { _lorraVanIntegration = value; }
        }
        private IEnumerable<IPerson> _personList = null;

        public IEnumerable<IPerson> PersonList
        {
            get { return _personList; }
            set { _personList = value; }
        }
        private IPersonFilter _personFilter = null;

        public IPersonFilter PersonFilter
        {
            get { return _personFilter; }
            set { _personFilter = value; }
        }

        public IntegratedFindForm()
        {
            InitializeComponent();
        }



        #region GetPerson Background Thread

        /// <summary>
        /// Packs the token and filter into the single argument object that RunWorkerAsync passes to
        /// DoWork.
        /// </summary>
        private class GetPersonsArgument
        {
            public IToken Token = null;
            public IPersonFilter PersonFilter = null;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (LorraVanIntegration == null)
            {
                Controller.Instance.ShowErrorMessage("Plugin not found", null);
                return;
            }
            // Only non-empty fields are copied, so blank boxes leave those filter properties
            // unset. Date of birth is sent only when the checkbox is ticked, formatted like
            // 1980-03-07.
            IPersonFilterEx personFilter = new PersonFilter();
            if (!string.IsNullOrEmpty(edtIdNumber.Text))
                personFilter.IdNumber = edtIdNumber.Text;
            if (!string.IsNullOrEmpty(edtSurname.Text))
                personFilter.Surname = edtSurname.Text;
            if (!string.IsNullOrEmpty(edtName.Text))
                personFilter.FirstNames = edtName.Text;
            if (!string.IsNullOrEmpty(edtPassport.Text))
                personFilter.Passport = edtPassport.Text;
            if (cbIncludeDates.Checked)
                personFilter.DateOfBirth = dtpStartDate.Value.ToString("yyyy-MM-dd");
            if (!string.IsNullOrEmpty(edtReference.Text))
                personFilter.Reference = edtReference.Text;
            // udTopCount has a minimum of 1 and the NumericUpDown default maximum of 100, so
            // TopCount falls between 1 and 100, with 50 as the start value.
            personFilter.TopCount = Convert.ToInt32(udTopCount.Value);
            ITokenEx token = new Token();
            token.UserName = SdLib.Instance.UserLogon.UserName;
            token.Password = SdLib.Instance.UserLogon.Password;
            token.Reference = SdLib.Instance.CurrentUser.RemoteReference;
            token.Version = SdLib.Instance.UserLogon.Version;
            GetPersonsArgument argument = new GetPersonsArgument();
            argument.Token = token;
            argument.PersonFilter = personFilter;
            Cursor = Cursors.WaitCursor;

            // CancelAsync only requests cancellation. The older worker can still finish, but its
            // completion is ignored because the field is pointed at the new worker below.
            if (_getPersonsBackgroundWorker != null)
            {
                _getPersonsBackgroundWorker.CancelAsync();
            }

            this.lvRequest.EmptyListMsg = "Searching...";
            // Each search gets its own worker, which lets the completion handler identify a stale
            // search by its sender.
            this._getPersonsBackgroundWorker = new BackgroundWorker();
            this._getPersonsBackgroundWorker.WorkerSupportsCancellation = true;
            this._getPersonsBackgroundWorker.DoWork += new DoWorkEventHandler(_getPersonsBackgroundWorker_DoWork);
            this._getPersonsBackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_getPersonsBackgroundWorker_RunWorkerCompleted);
            _getPersonsBackgroundWorker.RunWorkerAsync(argument);
        }

        private void _getPersonsBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A worker replaced by a newer search leaves the current results and handlers alone.
            if (!ReferenceEquals(sender, _getPersonsBackgroundWorker))
                return;
            // Handlers are detached only after a successful run. After an error, the worker keeps
            // them until a newer search replaces it.
            if (!e.Cancelled && e.Error == null)
            {
                _getPersonsBackgroundWorker.DoWork -= new DoWorkEventHandler(_getPersonsBackgroundWorker_DoWork);
                _getPersonsBackgroundWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(_getPersonsBackgroundWorker_RunWorkerCompleted);
                IEnumerable<IPerson> personList = e.Result as IEnumerable<IPerson>;
                // The result is copied into a List so the binding source gets an indexable list
                // instead of a lazy enumerable.
                List<IPerson> personListCopy = new List<IPerson>(personList);
                // Only the first row decides column visibility. For example, an empty result or a
                // plain IPerson result hides Note. Can Select stays hidden in both branches.
                if (personListCopy.Count > 0 && personListCopy[0] is IPersonEx)
                {
                    colNote.IsVisible = true;
                    colCanCapture.IsVisible = false;
                }
                else
                {
                    colNote.IsVisible = false;
                    colCanCapture.IsVisible = false;
                }
                // Applies the IsVisible changes above before the new data is bound.
                lvRequest.RebuildColumns();
                bindingRequestList.DataSource = personListCopy;
                bindingRequestList.ResetBindings(false);
                this.lvRequest.EmptyListMsg = "No Persons found.";
                Cursor = Cursors.WaitCursor;
            }
            Cursor = Cursors.Default;
            // The error is shown after the cursor is restored, so the message box does not appear
            // over a wait cursor.
            if (e.Error != null)
            {
                Controller.Instance.ShowErrorMessage(e.Error);
            }
        }

        /// <summary>
        /// Runs on a worker thread and touches no controls. Anything GetPersons throws comes back
        /// to the completion handler as e.Error.
        /// </summary>
        private void _getPersonsBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            GetPersonsArgument argument = e.Argument as GetPersonsArgument;

            IEnumerable<IPerson> personList = null;

            personList = (LorraVanIntegration as ILorraVanIntegrationPerson).GetPersons(argument.PersonFilter, argument.Token);

            e.Result = personList;
        }
        #endregion



        /// <summary>
        /// Returns early when nothing is focused, and takes the person from the binding source's
        /// Current position. CanSelect is not checked here because MouseUp disables this item for
        /// rows that cannot be selected.
        /// </summary>
        private void itmNewRequest_Click(object sender, EventArgs e)
        {
            ListViewItem lvItem = this.lvRequest.FocusedItem;
            if (lvItem == null) return;

            IPerson person = bindingRequestList.Current as IPerson;

            Controller.Instance.NewRequest(person, LorraVanIntegration as ILorraVanIntegrationPerson);
        }

        private void lvRequest_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem lvItem = this.lvRequest.GetItemAt(e.X, e.Y);
                // Starts as true so that rows which are not IPersonEx count as selectable.
                bool canSelect = true;
                OLVListItem olvi = lvItem as OLVListItem;
                if (olvi != null && olvi.RowObject is IPersonEx)
                    canSelect = (olvi.RowObject as IPersonEx).CanSelect;
                // Enable/Disable New Request and Offline Cache PopUpMenuItems
                this.itmNewRequest.Enabled = (lvItem != null && lvRequest.SelectedItems.Count == 1 ? canSelect : false);
                // The offline cache entry also needs exactly one selected row, plus the controller
                // reporting online and logged in.
                this.itmAddToOfflineCache.Enabled = (lvRequest.SelectedItems.Count == 1 && Controller.Instance.IsOnline && Controller.Instance.IsLoggedIn ? canSelect : false);
                // Enable/Disable ExportCSV PopUpMenuItems
                this.itmExportToCSVAll.Enabled = (lvRequest.Items.Count > 0);
                this.itmExportToCSVSelected.Enabled = (lvRequest.SelectedItems.Count > 0);

                // Focuses the clicked row because the menu item handlers read FocusedItem.
                if (lvItem != null) lvItem.Focused = true;

                this.popupViewRequests.Show(lvRequest.PointToScreen(new Point(e.X, e.Y)));
            }
        }

        /// <summary>
        /// Ignores the double-click for an IPersonEx whose CanSelect is false. Plain IPerson rows
        /// always go through to NewRequest.
        /// </summary>
        private void lvRequest_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem lvItem = this.lvRequest.FocusedItem;
            if (lvItem == null) return;
            IPersonEx person;
            if (bindingRequestList.Current is IPersonEx)
            {
                person = bindingRequestList.Current as IPersonEx;
                if (!person.CanSelect) return;
            }

            IPerson person2 = bindingRequestList.Current as IPerson;

            Controller.Instance.NewRequest(person2, LorraVanIntegration as ILorraVanIntegrationPerson);
        }

        /// <summary>
        /// Passing false exports only the selected rows.
        /// </summary>
        private void itmExportToCSVSelected_Click(object sender, EventArgs e)
        {
            this.lvRequest.ExportToCsv(false);
        }

        /// <summary>
        /// Passing true exports every row in the list.
        /// </summary>
        private void itmExportToCSVAll_Click(object sender, EventArgs e)
        {
            this.lvRequest.ExportToCsv(true);
        }

        private void itmAddToOfflineCache_Click(object sender, EventArgs e)
        {
            // The using block disposes the cursor handler even after the early return or an
            // exception from GetPerson.
            using (CursorHandler cursorHandler = new CursorHandler())
            {
                ListViewItem lvItem = this.lvRequest.FocusedItem;
                if (lvItem == null) return;

                IPerson person = bindingRequestList.Current as IPerson;
                ITokenEx token = new Token();
                token.UserName = SdLib.Instance.UserLogon.UserName;
                token.Password = SdLib.Instance.UserLogon.Password;
                token.Version = SdLib.Instance.UserLogon.Version;
                token.Reference = SdLib.Instance.CurrentUser.RemoteReference;
                // Fetches the full record with a fresh token, then stores the person with its
                // ItemTypeList for offline use.
                GetPersonResult personResult = (LorraVanIntegration as ILorraVanIntegrationPerson).GetPerson(person, token);
                SdLib.Instance.AddOfflinePerson(person, personResult.ItemTypeList);
            }
        }
        private void IntegratedFindForm_Load(object sender, EventArgs e)
        {
            // Skips hooking the formatter when the form is hosted in the designer.
            if (this.DesignMode)
                return;
            // Hook Row Format event - this will allow us to change the fore color of the row
            lvRequest.RowFormatter = RowFormatter;
        }

        /// <summary>
        /// Greys out IPersonEx rows whose CanSelect is false. All other rows keep the default
        /// colour.
        /// </summary>
        private void RowFormatter(OLVListItem olvi)
        {
            if (olvi.RowObject is IPersonEx)
            {
                IPersonEx person = olvi.RowObject as IPersonEx;
                if (!person.CanSelect)
                    olvi.ForeColor = SystemColors.GrayText;
            }
        }
    }
}
