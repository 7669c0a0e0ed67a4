/*
 * Drives the request editor, RequestForm, through its private controls and click handlers after
 * SdLib has logged in, and checks saving, reopening, sending to the Outbox, a passport-hosted
 * print and a locked request. The constructor logs in, synchronizes, adds a local requests
 * location, then fills in the Controller state that the program's startup would make. Dispose
 * removes the location, stops both message threads and logs the Controller out. Controls and
 * handlers are reached by reflection by name, so renaming one in RequestForm breaks these tests
 * only when they run.
 */
using System;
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
    /// The request editor (RequestForm) against SdLib logged in to the stand-in service: fill, save, reopen.
    /// </summary>
    [Collection("Service")]
    public class RequestFormTests : IDisposable
    {
        /// <summary>
        /// Private instance members; every reflected field and handler lookup in RequestForm and
        /// Controller uses these flags.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string _dataFolder;
        private readonly Location _location;

        public RequestFormTests(ServiceFixture aService)
        {
            _dataFolder = ServiceFixture.UseNewDataFolder("lv-requestform-");
            SdLib.Instance.BufferOffline = true;
            aService.Connect();
            // Login needs the connection made just above, and Synchronize then runs for the
            // logged-in agent before the location is added.
            SdLib.Instance.Login("agent", "1111", "agent123", false, "5.0.0.0", "LORRAVAN");
            ServiceFixture.Synchronize();

            _location = ServiceFixture.AddRequestsLocation(_dataFolder, "My Requests", LocationType.Local);

            // Controller.Run makes the auto-complete history and the options; the tests do not run the program.
            FieldInfo vAutoComplete = typeof(Controller).GetField("_autoComplete", Private);
            // Set only when missing, because the Controller is a singleton shared by every test in
            // the collection and an earlier test may already have made them.
            if (vAutoComplete.GetValue(Controller.Instance) == null)
                vAutoComplete.SetValue(Controller.Instance, new AutoComplete());
            if (Controller.Instance.Options == null)
                Controller.Instance.Options = new Options();
            // The library login above is DoLogin's; the Controller marks it as DoLogin does.
            Controller.Instance.OnLoggedIn();
        }

        /// <summary>
        /// Undoes the constructor: the location goes first, then both message threads are stopped,
        /// and Controller.Logout ends the session the library login began.
        /// </summary>
        public void Dispose()
        {
            SdLib.Instance.DeleteLocation(_location);
            SdLib.Instance.StopMessageThread();
            SdLib.Instance.StopTempMessageThread();
            Controller.Instance.Logout();
        }

        private static T Get<T>(RequestForm aForm, string aName) where T : class
        {
            // A misspelt name makes GetField return null, so GetValue throws; a field of another
            // type yields null through the as cast.
            return typeof(RequestForm).GetField(aName, Private).GetValue(aForm) as T;
        }

        private static void Click(RequestForm aForm, string aHandler)
        {
            // Calls the private handler directly with the form as sender. This bypasses whether
            // the control is enabled, so tests check Enabled themselves before a click.
            typeof(RequestForm).GetMethod(aHandler, Private).Invoke(aForm, new object[] { aForm, EventArgs.Empty });
        }

        private static RequestForm ShowForm(Request aRequest)
        {
            RequestForm vForm = new RequestForm(aRequest);
            // DoEvents lets the Load handler and queued messages run, so the controls hold the
            // request's values before the test reads them.
            vForm.Show();
            Application.DoEvents();
            return vForm;
        }

        private Folder FolderOf(FolderType aType)
        {
            foreach (Folder vFolder in _location.RootFolder.Folders)
                if (vFolder.Type == aType)
                    return vFolder;
            // Throwing with the folder type fails the test clearly instead of passing a null
            // folder on.
            throw new InvalidOperationException("no " + aType + " folder");
        }

        /// <summary>
        /// An identity verification item with its id number field filled, as FieldsForm fills it.
        /// </summary>
        private static Item IdentityItem(string aIdNumber)
        {
            ItemType vType = SdLib.Instance.GetItemTypes().Find(t => t.Code == "IDV");
            Item vItem = Item.Create(vType);
            // The item gets one line in its first input group, with only the IDNO attribute set.
            InputGroup vGroup = vItem.InputGroupList[0];
            ItemInputLine vLine = vItem.AddGroup(vGroup).AddLine();
            vLine.AddAttribute(vGroup.InputAttributeList.Find(a => a.Code == "IDNO")).Value = aIdNumber;
            return vItem;
        }

        [Fact]
        public void FilledRequestIsSavedAndReopensWithItsValues()
        {
            Folder vDrafts = FolderOf(FolderType.Draft);
            Request vRequest = SdLib.Instance.CreateRequest(_location);
            vRequest.SaveFolder = vDrafts;
            vRequest.AddItem(IdentityItem("8503125009087"));

            RequestForm vForm = ShowForm(vRequest);
            // Save and New on a request that cannot be saved yet keeps it open with its item.
            Click(vForm, "btnSaveAndNew_ButtonClick");
            // Same checks that the form still holds this request object and that no new request
            // has replaced it.
            Assert.Same(vRequest, vForm.Request);
            // The text, with its two trailing spaces, must match exactly what the form shows after
            // a successful save.
            Assert.NotEqual("Request Saved  ", Get<ToolStripStatusLabel>(vForm, "lblStatus").Text);
            Get<TextBox>(vForm, "edtSurname").Text = "Mokoena";
            Get<TextBox>(vForm, "edtFirstName").Text = "Thabo";
            Get<TextBox>(vForm, "edtIdNumber").Text = "8503125009087";
            Get<TextBox>(vForm, "edtPersonCell").Text = "0821234567";
            // Typing into the boxes marks the request dirty; the save below clears the flag.
            Assert.True(vForm.RequestDirty);
            Click(vForm, "btnSave_Click");
            Assert.False(vForm.RequestDirty);
            vForm.Close();

            // Reopened from its file, as a .kso given on the command line is.
            string[] vFiles = Directory.GetFiles(Path.Combine(_location.Reference, vDrafts.Name), "*.kso");
            // The Drafts directory is the location's reference path joined with the folder name,
            // and it must hold exactly one .kso file.
            Assert.Single(vFiles);
            Request vSaved = SdLib.Instance.OpenFileRequest(vFiles[0]);
            Assert.Equal("Mokoena", vSaved.Surname);
            // The date of birth comes from the id number.
            Assert.Equal(new DateTime(1985, 3, 12), vSaved.DateOfBirth);

            RequestForm vReopened = ShowForm(vSaved);
            try
            {
                Assert.Equal("Thabo", Get<TextBox>(vReopened, "edtFirstName").Text);
                Assert.Equal("8503125009087", Get<TextBox>(vReopened, "edtIdNumber").Text);
                Assert.Equal("0821234567", Get<TextBox>(vReopened, "edtPersonCell").Text);
                Assert.False(vReopened.RequestDirty);

                ObjectListView vItems = Get<ObjectListView>(vReopened, "lvItems");
                Assert.Single(vItems.Items);
                Assert.Equal("Identity verification", vItems.Items[0].Text);
                // The fourth column of the item's row must contain the id number; other text may
                // surround it.
                Assert.Contains("8503125009087", vItems.Items[0].SubItems[3].Text);

                // Submitted from the form: it leaves Drafts for the Outbox.
                Assert.True(Get<ToolStripButton>(vReopened, "btnSendAndClose").Enabled);
                Click(vReopened, "btnSendAndClose_Click");
                Assert.False(vReopened.RequestDirty);
                // Sending removes the file from Drafts and puts exactly one .kso in the Outbox,
                // which is read back for its status and names.
                Assert.Empty(Directory.GetFiles(Path.Combine(_location.Reference, vDrafts.Name), "*.kso"));
                Request vSubmitted = SdLib.Instance.OpenFileRequest(Assert.Single(Directory.GetFiles(
                    Path.Combine(_location.Reference, FolderOf(FolderType.Outbox).Name), "*.kso")));
                Assert.Equal(TransmitStatus.Submitted, vSubmitted.TransmitStatus);
                Assert.Equal("Thabo", vSubmitted.FirstNames);
            }
            finally
            {
                vReopened.Close();
            }
        }

        /// <summary>
        /// A request made from a print hosted under a passport has the passport in Passport, as the
        /// print's static information types it, and no ID number.
        /// </summary>
        [Fact]
        public void RequestFromAPassportHostedPrintHasThePassport()
        {
            LorraVan.Business.FingerPrintHost vHost = new LorraVan.Business.FingerPrintHost();
            vHost.FingerPrintHostSurname = "Dlamini";
            vHost.FingerPrintHostName = "Sipho";
            vHost.FingerPrintHostIdNumber = "M00417325";
            // The host's id number field also holds the passport number, yet the form must leave
            // the ID number box empty.
            vHost.FingerPrintHostStaticInfo = "<AFISRequest><Surname>Dlamini</Surname><Identifier>M00417325</Identifier><IdentifierType>1</IdentifierType></AFISRequest>";

            // Controller.Run makes the main window, over which the request form is placed.
            FieldInfo vMainForm = typeof(Controller).GetField("_mainForm", Private);
            using (Form vMain = new Form())
            {
                // NewRequestFromFinger needs the Controller's main form; the field is set to a
                // throwaway form and reset to null in finally, so later tests never see a disposed
                // window.
                vMainForm.SetValue(Controller.Instance, vMain);
                try
                {
                    Controller.Instance.NewRequestFromFinger(vMain, new FingerPrintHost(vHost));
                }
                finally
                {
                    vMainForm.SetValue(Controller.Instance, null);
                }
            }

            // The new form is not returned, so it is found among the open forms; Single fails if
            // an earlier test left a RequestForm open.
            RequestForm vForm = Application.OpenForms.OfType<RequestForm>().Single();
            try
            {
                Assert.Equal("M00417325", Get<TextBox>(vForm, "edtPassport").Text);
                Assert.Equal("", Get<TextBox>(vForm, "edtIdNumber").Text);
            }
            finally
            {
                vForm.Dispose();
            }
        }

        [Fact]
        public void RequestLockedBySomeoneElseOpensReadOnly()
        {
            Request vRequest = SdLib.Instance.CreateRequest(_location);
            vRequest.SaveFolder = FolderOf(FolderType.Draft);
            // Locked is set before the form is shown, so the form opens read-only with saving and
            // sending disabled.
            vRequest.Locked = true;

            RequestForm vForm = ShowForm(vRequest);
            try
            {
                Assert.False(Get<ToolStripButton>(vForm, "btnSave").Enabled);
                Assert.False(Get<ToolStripButton>(vForm, "btnSendAndClose").Enabled);
                Assert.True(Get<TextBox>(vForm, "edtSurname").ReadOnly);
                Assert.Equal("Locked", Get<SmartAssist>(vForm, "smartAssist").HeaderText);
            }
            finally
            {
                vForm.Close();
            }
        }
    }
}
