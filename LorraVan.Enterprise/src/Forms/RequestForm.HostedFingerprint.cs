/*
 * Links a hosted fingerprint record to the open request. After an access check, it may delete
 * fingerprints already captured (after the user confirms) and searches hosts by ID number or
 * passport. The user then picks a host in a dialog, and that host's names and identifier overwrite
 * the request and its edit boxes. The library links the host to the first biometric item, after
 * which the item columns are refreshed and an attachment row is added.
 */
namespace LorraVan.Enterprise.Forms {
	using System;
	using System.Windows.Forms;

	using LorraVan.Components;
	using LorraVan.SDLib;

	public partial class RequestForm : BaseForm {

		public void LinkHostedFingerprint() {
			// make sure that it is a scanned request and user has rights to access hosted fingerprints
			if (SdLib.Instance.CanLinkHostedFingerPrint(Request)) {

				// The prompt appears only when existing fingerprints are not already hosted.
				// Declining aborts the whole link, and accepting deletes them before any host is
				// chosen.
				if (Request.HasFingerPrints && !SdLib.Instance.IsHostedFingerPrint(Request)) {
					if (MessageBox.Show("Fingerprints have been captured against this Request. \n\rIn order to link a hosted Finger, this fingerprint must be deleted first. Continue?", "LORRANIA LorraVan", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
						DialogResult.Yes) {
						SdLib.Instance.DeleteFingerPrint(Request);
					} else
						return;
				}

				var fpHostFilter = new FingerPrintFilter();

				// The ID number takes precedence over the passport; with neither, an
				// ArgumentException is thrown instead of returning.
				if (!string.IsNullOrEmpty(Request.IdNumber))
					fpHostFilter.IdNumber = Request.IdNumber;
				else if (!string.IsNullOrEmpty(Request.Passport))
					fpHostFilter.IdNumber = Request.Passport;
				else
					throw new ArgumentException("Idnumber or passport must be specified to search for a hosted fingerprints.");

				var frm = new SelectFingersForm(fpHostFilter);
				if (frm.ShowDialog() == DialogResult.OK) {
					Item item = null;

					// Only the first biometric item is linked; if none exists, the chosen host is
					// discarded and nothing changes.
					foreach (var item1 in Request.Items) {
						if (item1.IsBiometric) {
							item = item1;
							break;
						}
					}

					if (item != null) {
						// hosted fingerprint overrides whatever that is there in the request.
						Request.Surname = frm.FingerPrintHost.FingerPrintHostSurname;
						edtSurname.Text = frm.FingerPrintHost.FingerPrintHostSurname;

						Request.FirstNames = frm.FingerPrintHost.FingerPrintHostName;
						edtFirstName.Text = frm.FingerPrintHost.FingerPrintHostName;

						// The host identifier goes into whichever field the search used, with the
						// same precedence as the filter.
						if (!string.IsNullOrEmpty(Request.IdNumber)) {
							Request.IdNumber = frm.FingerPrintHost.FingerPrintHostIdNumber;
							edtIdNumber.Text = frm.FingerPrintHost.FingerPrintHostIdNumber;
						} else if (!string.IsNullOrEmpty(Request.Passport)) {
							Request.Passport = frm.FingerPrintHost.FingerPrintHostIdNumber;
							edtPassport.Text = frm.FingerPrintHost.FingerPrintHostIdNumber;
						}

						var fingerRequest = SdLib.Instance.CreateFingerRequest(frm.FingerPrintHost.FingerPrintHostStaticInfo, true, frm.FingerPrintHost.LocalCommunityFP);
						
						SdLib.Instance.LinkHostedFingerprint(this.Request, item, frm.FingerPrintHost, fingerRequest);

						// update the display for ask
						UpdateItemAsks();
						
						// this attachment is added to ensure user does not have to save and reopen for adding fingerprints
						// since fingerprints are related to an attachment.
						
						lvDocuments.DoAddCustom(FingerPrintHosted, false);
						UpdateControls();
						RequestDirty = true;
					}
				}
			}
		}

		private void UpdateItemAsks() {
			foreach (OLVListItem lvItem in lvItems.Items) {
				var item = lvItem.Tag as Item;
				// Columns 2 and 3 are rewritten from each row's Tag item so they show the status
				// and text after linking.
				lvItem.SubItems[2].Text = item.ItemStatus;
				lvItem.SubItems[3].Text = item.ItemText;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}		
	}
}
