/*
 * Drives the program's request and attachment forms in-process against the shared SdLib singleton.
 * Each test gets a fresh data folder with a file-type Requests location. Dispose removes that
 * location, stops SdLib's message threads and logs out, so the next test in the "Service"
 * collection starts clean. The order-number and prerequisite tests work on local files only. The
 * attachment tests first log in through LogInWithDocuments, build a saved attachment with
 * SaveNewAttachment, and then reopen it in AttachmentPropertiesForm. Modal dialogs and message
 * boxes are answered by WinForms timers that tick inside the dialog's own message loop, and
 * private members are reached by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Enterprise;
using LorraVan.Enterprise.Forms;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// Forms part B: order numbers set on saved requests, prerequisite documents removed through
    /// the Controller's document dialog, an attachment saved and sent. Uses SdLib.Instance, hence
    /// the shared collection.
    /// </summary>
    [Collection("Service")]
    public class FormsBTests : IDisposable
    {
        /// <summary>
        /// Shared fixture of the collection; its Connect is used to log in, and its DataFolder is
        /// where the upload check looks for sent files.
        /// </summary>
        private readonly ServiceFixture _service;
        /// <summary>
        /// Per-test folder holding the location's files and every document file the tests write.
        /// </summary>
        private readonly string _dataFolder;
        /// <summary>
        /// Created in the constructor under _dataFolder and deleted again in Dispose.
        /// </summary>
        private readonly Location _location;

        public FormsBTests(ServiceFixture aService)
        {
            _service = aService;
            _dataFolder = ServiceFixture.UseNewDataFolder("lv-formsb-");
            _location = ServiceFixture.AddRequestsLocation(_dataFolder, "Requests", LocationType.File);
        }

        public void Dispose()
        {
            SdLib.Instance.DeleteLocation(_location);
            SdLib.Instance.StopMessageThread();
            SdLib.Instance.StopTempMessageThread();
            SdLib.Instance.Logout();
        }

        [Fact]
        public void OrderNumberIsSavedOnEverySelectedRequest()
        {
            List<Request> vRequests = new List<Request>();
            // Two requests, so the form has to write the number to more than one request.
            for (int i = 0; i < 2; i++)
            {
                Request vRequest = SdLib.Instance.CreateRequest(_location);
                vRequest.Surname = "Order" + i;
                // Saved before the form runs, so each has a file that GetRequestFileName can find
                // when the result is checked.
                SdLib.Instance.SaveRequest(vRequest, null);
                vRequests.Add(vRequest);
            }

            using (SetOrderNumberForm vForm = new SetOrderNumberForm(vRequests))
            {
                // Show rather than ShowDialog keeps the form non-modal, so the test can fill it
                // and click on the same thread without a timer.
                vForm.Show();
                ((TextBox)vForm.Controls.Find("edtOrderNumber", true)[0]).Text = " PO-4711 ";
                ((Button)vForm.Controls.Find("btnOK", true)[0]).PerformClick();
                // The text was typed with spaces around it; the saved value checked below has
                // none, so " PO-4711 " must come back as "PO-4711".
                Assert.Equal(DialogResult.OK, vForm.DialogResult);
            }

            foreach (Request vRequest in vRequests)
            {
                // Reopened from its file, so the check sees what the form saved and not the
                // in-memory object the form was given.
                Request vSaved = SdLib.Instance.OpenFileRequest(SdLib.Instance.GetRequestFileName(vRequest));
                Assert.Equal("PO-4711", vSaved.OrderNumber);
            }
        }

        [Fact]
        public void RemovedStoredDocumentIsFlaggedAndNewOneDropped()
        {
            string vFile = Path.Combine(_dataFolder, "proof.txt");
            // A real file on disk, so AddPrerequisiteDocument has content to store under the name
            // stored.txt.
            File.WriteAllText(vFile, "proof");
            Request vRequest = SdLib.Instance.CreateRequest(_location);
            PrerequisiteGroup vGroup = new PrerequisiteGroup();
            vGroup.Key = 7;
            vGroup.Description = "Proof of address";
            SdLib.Instance.AddPrerequisiteDocument(vRequest, vGroup, "stored.txt", vFile);

            PrerequisiteDocument vStored = new PrerequisiteDocument();
            vStored.DocumentName = "stored.txt";
            vStored.FileName = "";
            // Listed with an empty FileName, like the document already stored with the request;
            // vNew below keeps a local path. After removal, the first must stay in the list and
            // the second must disappear.
            vGroup.DocumentList.Add(vStored);
            PrerequisiteDocument vNew = new PrerequisiteDocument();
            vNew.DocumentName = "new.txt";
            vNew.FileName = vFile;
            vGroup.DocumentList.Add(vNew);

            // The dialog opens modal: every row is selected, removed, and the dialog accepted.
            Timer vTimer = new Timer();
            // A WinForms timer ticks on this thread, so it still fires while the modal dialog's
            // loop runs inside ShowPrerequisiteDocuments.
            vTimer.Interval = 200;
            vTimer.Tick += delegate
            {
                // Only a visible dialog counts; ticks before it is shown find nothing and return,
                // trying again 200 ms later.
                PrerequisiteDocumentForm vForm = Application.OpenForms.OfType<PrerequisiteDocumentForm>().FirstOrDefault(f => f.Visible);
                if (vForm == null)
                    return;
                // Stopped before any click, so no later tick acts on this dialog again or on one
                // that follows.
                vTimer.Stop();
                ListView vList = (ListView)vForm.Controls.Find("lvDocuments", true)[0];
                foreach (ListViewItem vItem in vList.Items)
                    vItem.Selected = true;
                ((Button)vForm.Controls.Find("btnRemove", true)[0]).PerformClick();
                ((Button)vForm.Controls.Find("btnOK", true)[0]).PerformClick();
            };
            // Started before the call because ShowPrerequisiteDocuments blocks until the dialog
            // closes.
            vTimer.Start();
            bool vAccepted;
            try
            {
                vAccepted = Controller.Instance.ShowPrerequisiteDocuments(null, vRequest, new PrerequisiteGroupList(), vGroup);
            }
            finally
            {
                // Disposed in finally, so a failing dialog leaves no timer ticking into later
                // tests.
                vTimer.Dispose();
            }

            Assert.True(vAccepted);
            // Assert.Single also proves the new document was dropped outright, while the stored
            // one stays, marked Deleted and with no local file.
            PrerequisiteDocument vDocument = Assert.Single(vGroup.DocumentList);
            Assert.Equal("stored.txt", vDocument.DocumentName);
            Assert.True(vDocument.Deleted);
            Assert.True(string.IsNullOrEmpty(vDocument.FileName));
        }

        /// <summary>
        /// A PDF and a JPG added in the attachment form for a server request; the attachment is saved,
        /// reopened from the Attachments folder and sent, and both files reach the service.
        /// </summary>
        [Fact]
        public void AttachmentWithDocumentsIsSavedReopenedAndSent()
        {
            // Two files with one random base name and the extensions given.
            string[] vFiles = LogInWithDocuments(".pdf", ".jpg");
            Request vSaved = SaveNewAttachment(vFiles);
            // The transmit thread is needed only for sending and is stopped again in the finally
            // block.
            SdLib.Instance.StartTransmitThread();
            try
            {
                using (AttachmentPropertiesForm vForm = new AttachmentPropertiesForm(vSaved))
                {
                    vForm.Show();
                    // The toolbar button is a private field of the form, so FormButton reads it by
                    // reflection.
                    ToolStripButton vSend = FormButton(vForm, "btnSend");
                    Assert.True(vSend.Enabled, "Send is off");
                    vSend.PerformClick();
                }
                // The last folder name is the RequestKey 1001 set in SaveNewAttachment.
                string vUploads = Path.Combine(_service.DataFolder, "uploads", "RequestDocument", "1001");
                // Sending runs on the transmit thread, so the check is repeated through Pump
                // rather than made once.
                ServiceFixture.Pump(() => vFiles.All(f => File.Exists(Path.Combine(vUploads, Path.GetFileName(f)))), "documents not uploaded");
            }
            finally
            {
                SdLib.Instance.StopTransmitThread();
                // Undoes the OnLoggedIn that LogInWithDocuments called.
                Controller.Instance.OnLoggedOut();
            }
        }

        /// <summary>
        /// A saved attachment that is changed and closed asks to save it, and Yes saves it instead of discarding
        /// it as one never saved.
        /// </summary>
        [Fact]
        public void ChangedSavedAttachmentClosedWithYesIsSavedNotDiscarded()
        {
            string[] vFiles = LogInWithDocuments(".pdf", ".png");
            try
            {
                // Saved with the first file only; the second is added after the form is reopened.
                Request vSaved = SaveNewAttachment(new[] { vFiles[0] });
                AttachmentPropertiesForm vForm = new AttachmentPropertiesForm(vSaved);
                vForm.Show();
                // Adding a document changes the saved attachment, so closing the form must ask
                // whether to save.
                AddDocument(vForm, vFiles[1]);
                // The timer presses Yes in the prompt that Close raises, and disposing it
                // afterwards stops the timer.
                using (AnswerMessageWith("Yes"))
                    vForm.Close();

                Assert.True(vForm.IsDisposed, "the form stayed open");
                Request vReopened = SdLib.Instance.OpenFileRequest(SdLib.Instance.GetRequestFileName(vSaved));
                // Two documents read back from the file show that Yes saved the change; discarding
                // it would leave one.
                Assert.Equal(2, vReopened.Documents.Length);
            }
            finally
            {
                Controller.Instance.OnLoggedOut();
            }
        }

        /// <summary>
        /// Logs in to the stand-in service as the agent and writes a document file for each extension.
        /// </summary>
        private string[] LogInWithDocuments(params string[] aExtensions)
        {
            // Order matters: connect, log in to SdLib and synchronize, then bring the Controller
            // online and mark it logged in.
            _service.Connect();
            SdLib.Instance.Login("agent", "1111", "agent123", false, "5.0.0.0", "LORRAVAN");
            ServiceFixture.Synchronize();
            Controller.Instance.CheckOnline();
            Controller.Instance.OnLoggedIn();
            // A fresh name per call keeps document files from different tests apart in the folder.
            string vName = Guid.NewGuid().ToString("N");
            string[] vFiles = aExtensions.Select(x => Path.Combine(_dataFolder, vName + x)).ToArray();
            foreach (string vFile in vFiles)
                File.WriteAllText(vFile, "document");
            return vFiles;
        }

        /// <summary>
        /// A new attachment for server request 1001 with aFiles added and saved in the attachment form, as
        /// listed in the Attachments folder afterwards.
        /// </summary>
        private Request SaveNewAttachment(string[] aFiles)
        {
            Folder vAttachments = _location.RootFolder.Folders.Attachments;
            // A document-upload request saved into the location's Attachments folder.
            Request vRequest = SdLib.Instance.CreateRequest(_location, LorraVan.Business.RequestType.DocumentUpload);
            vRequest.SaveFolder = vAttachments;
            // 1001 is the key the send test's upload path is built from.
            vRequest.RequestKey = 1001;
            vRequest.ClientKey = 11;
            // The form is disposed once Save has been clicked.
            using (AttachmentPropertiesForm vForm = new AttachmentPropertiesForm(vRequest))
            {
                vForm.Show();
                foreach (string vFile in aFiles)
                    AddDocument(vForm, vFile);
                ToolStripButton vSave = FormButton(vForm, "btnSave");
                Assert.True(vSave.Enabled, "Save is off");
                vSave.PerformClick();
            }

            Request vSaved = null;
            // The predicate stores the match as it runs. Matching on Identifier is needed because
            // the listed request is a separate object from vRequest.
            ServiceFixture.Pump(() => (vSaved = SdLib.Instance.GetRequests(vAttachments).ToArray().FirstOrDefault(r => r.Identifier == vRequest.Identifier)) != null, "attachment not listed");
            return vSaved;
        }

        /// <summary>
        /// Adds aFile to the form's document list as the list's Add Document does.
        /// </summary>
        private static void AddDocument(AttachmentPropertiesForm aForm, string aFile)
        {
            // Find searches nested controls too, and [0] throws if no control has that name.
            AttachmentListViewControl vList = (AttachmentListViewControl)aForm.Controls.Find("lvDocuments", true)[0];
            AttachmentObject vObject = new AttachmentObject();
            vObject.Filename = aFile;
            vObject.AttachmentType = AttachmentType.File;
            // Invokes the list's private OnAddAttachment handler with the list as sender, as its
            // own Add Document does. The call fails with a null reference if the method is
            // renamed.
            typeof(AttachmentListViewControl).GetMethod("OnAddAttachment", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(vList, new object[] { vList, new AttachmentEventArgs(vObject) });
        }

        /// <summary>
        /// Presses aButton in the next message box shown on this thread (its dialog loop runs the timer).
        /// </summary>
        private static IDisposable AnswerMessageWith(string aButton)
        {
            // 200 ms between looks for the message box.
            Timer vTimer = new Timer();
            vTimer.Interval = 200;
            vTimer.Tick += delegate
            {
                // Copied with ToList because clicking a button closes its form, which changes
                // OpenForms while it would be enumerated.
                foreach (Form vForm in Application.OpenForms.Cast<Form>().ToList())
                    foreach (Button vButton in vForm.Controls.OfType<Button>().Where(b => b.Text.Replace("&", "") == aButton))
                    {
                        // Stopped first, so only the first matching button is ever pressed.
                        vTimer.Stop();
                        vButton.PerformClick();
                        return;
                    }
            };
            vTimer.Start();
            // Returned as IDisposable, so a using block stops and disposes the timer.
            return vTimer;
        }

        private static ToolStripButton FormButton(AttachmentPropertiesForm aForm, string aName)
        {
            // GetField returns null for an unknown name, so a renamed button surfaces here as a
            // NullReferenceException.
            return (ToolStripButton)typeof(AttachmentPropertiesForm).GetField(aName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aForm);
        }
    }
}
