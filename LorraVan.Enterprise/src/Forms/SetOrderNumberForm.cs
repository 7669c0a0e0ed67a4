/*
 * Takes the caller's list of requests, lists them in lvRequests when the form loads, and on OK
 * writes the trimmed order number into each request and saves it through
 * SdLib.Instance.SaveRequest. Requests are handled one at a time in list order. If any step
 * throws, the error is shown and the form stays open. The dialog returns OK only after every
 * request has been saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorraVan.SDLib;
using LorraVan.Enterprise.Support;

namespace LorraVan.Enterprise.Forms
{
    /// <summary>
    /// Sets one order number on the selected requests and saves them.
    /// </summary>
    public partial class SetOrderNumberForm : BaseForm
    {
        /// <summary>
        /// Both Load and OK read this list, so it must not be null.
        /// </summary>
        private List<Request> _requests = null;

        public SetOrderNumberForm(List<Request> aRequests)
        {
            InitializeComponent();
            _requests = aRequests;
        }

        /// <summary>
        /// Gives every request the order number and saves it in its file.
        /// </summary>
        private void ApplyOrderNumber(string aOrderNumber)
        {
            // Changes are not rolled back. For example, with three requests where the second save
            // throws, the first stays saved with the new number, the second holds it only in
            // memory, and the third is untouched.
            foreach (Request vRequest in _requests)
            {
                vRequest.OrderNumber = aOrderNumber;
                SdLib.Instance.SaveRequest(vRequest, null);
            }
        }

        #region Form Events
        private void SetOrderNumberForm_Load(object sender, EventArgs e)
        {
            // Returns early at design time so the request list is not read.
            if (DesignMode) return;

            // The header text matches the count: one request gives "1 Request", and four give "4
            // Requests".
            if (_requests.Count == 1)
                lblHeader.Text = "Set the Order Number of 1 Request";
            else
                lblHeader.Text = string.Format("Set the Order Number of {0} Requests", _requests.Count);
            lvRequests.SetObjects(_requests);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            using (new CursorHandler(this))
            {
                try
                {
                    // Surrounding spaces are removed, so " A-12 " becomes "A-12". An empty or
                    // all-space entry is still applied as an empty string.
                    ApplyOrderNumber(edtOrderNumber.Text.Trim());
                }
                catch (Exception ex)
                {
                    Controller.Instance.ShowErrorMessage(ex);
                    return;
                }
            }
            // This line is reached only if no exception was raised, so the OK result means every
            // request was saved.
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
