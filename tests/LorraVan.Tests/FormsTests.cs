/*
 * Runs the Controller's dialog flows end to end by answering its forms from a timer. The
 * constructor points XDG_CONFIG_HOME at a fresh temp folder. Start writes an options file there
 * that aims the web service at the fixture's local port, then initializes the Controller. Dispose
 * closes the Controller only if Start got that far, restores the variable and deletes the folder.
 * Each test opens a dialog through a Controller method while AnswerForms fills it, then checks the
 * outcome through Controller or SdLib. Tests that change the agent's password put it back through
 * RestorePassword, because the service is shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Xsl;
using LorraVan.Enterprise;
using LorraVan.Enterprise.Forms;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// The Controller's dialog paths (login, change password, new location, new folder) with their
    /// forms filled and accepted as a user does. Each test starts the Controller in its own empty
    /// application data folder (XDG_CONFIG_HOME, which Mono takes for ApplicationData).
    /// </summary>
    [Collection("Service")]
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// Supplies the Port that Start writes into the options.
        /// </summary>
        private readonly ServiceFixture _service;
        private readonly string _configHome;
        /// <summary>
        /// Put back in Dispose. If the variable was unset, this is null, and setting null removes
        /// the variable again.
        /// </summary>
        private readonly string _oldConfigHome;
        /// <summary>
        /// Set only once InitializeController succeeds, so Dispose never closes a Controller this
        /// test did not start.
        /// </summary>
        private bool _started;

        public FormsTests(ServiceFixture aService)
        {
            _service = aService;
            _oldConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // A GUID in the name keeps each test's folder apart from the others.
            _configHome = Path.Combine(Path.GetTempPath(), "lv-forms-test-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _configHome);
        }

        public void Dispose()
        {
            if (_started)
                Controller.Instance.Close();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldConfigHome);
            try
            {
                // Recursive delete. A missing folder throws DirectoryNotFoundException, which
                // derives from IOException, so it is ignored like a locked file.
                Directory.Delete(_configHome, true);
            }
            catch (IOException)
            {
            }
        }

        /// <summary>
        /// Starts with saved options that point the live primary service at the stand-in.
        /// </summary>
        private void Start()
        {
            // The Data folder under LorraVan in the redirected application data folder, where the
            // options file is written.
            string vDataPath = Path.Combine(Path.Combine(_configHome, "LorraVan"), "Data");
            Directory.CreateDirectory(vDataPath);
            Options vOptions = new Options();
            // Plain HTTP to the loopback address on the fixture's port.
            vOptions.OnlineSettings.WebService.Uri = "127.0.0.1";
            vOptions.OnlineSettings.WebService.Port = _service.Port;
            vOptions.OnlineSettings.WebService.Secure = false;
            // The options are saved to file rather than set in memory, so InitializeController
            // reads them as on a normal start.
            Controller.Instance.SaveOptionsToFile(Path.Combine(vDataPath, "lorravan.dat"), vOptions);

            Assert.True(Controller.Instance.InitializeController());
            _started = true;
        }

        [Fact]
        public void LoginThroughTheLoginForm()
        {
            Start();

            // The timer is started before Login because Login blocks in the modal login form; the
            // using block stops it once Login returns.
            using (AnswerForms(f =>
            {
                SetText(f, "edtUsername", "agent");
                SetText(f, "edtPassword", "agent123");
                Click(f, "btnLogin");
            }))
                Controller.Instance.Login(false);

            Assert.True(Controller.Instance.IsLoggedIn);
            Assert.Equal("agent", SdLib.Instance.CurrentUser.Username);
        }

        [Fact]
        public void PasswordChangedFromTheLoginForm()
        {
            Start();

            // The login form's change-password link (Retry) leads to the change-password form.
            using (AnswerForms(f =>
            {
                // One answer serves both forms, because AnswerForms calls it once for each form
                // instance it sees.
                if (f is LoginForm)
                {
                    SetText(f, "edtUsername", "agent");
                    // The link is raised by reflection, as a click on it would be.
                    ClickLink(f, "lnkChangePassword");
                }
                else if (f is ChangePasswordForm)
                {
                    SetText(f, "edtOldPassword", "agent123");
                    SetText(f, "edtNewPassword", "agent456");
                    SetText(f, "edtConfirmPassword", "agent456");
                    Click(f, "btnOk");
                }
            }))
                Controller.Instance.Login(false);

            try
            {
                // Logging in with the new password proves the change reached the service.
                Controller.Instance.DoLogin("agent", "agent456", true, false, Controller.Instance.GetProductVersion());
                Assert.True(Controller.Instance.IsLoggedIn);
            }
            finally
            {
                // In finally, so the shared service gets the old password back even when the
                // assertion fails.
                RestorePassword("agent456");
            }
        }

        [Fact]
        public void UnconfirmedNewPasswordChangesNothing()
        {
            Start();

            using (AnswerForms(f =>
            {
                SetText(f, "edtOldPassword", "agent123");
                SetText(f, "edtNewPassword", "agent456");
                // The confirmation differs from the new password, so the form must not change
                // anything.
                SetText(f, "edtConfirmPassword", "agent465");
                Click(f, "btnOk");
            }))
                Controller.Instance.ChangePassword("agent", null, false, Controller.Instance.GetProductVersion());

            try
            {
                // The old password still working is the check that nothing changed.
                Controller.Instance.DoLogin("agent", "agent123", true, false, Controller.Instance.GetProductVersion());
                Assert.True(Controller.Instance.IsLoggedIn);
            }
            finally
            {
                // The login failing means the change went through anyway, so only then is the
                // password put back.
                if (!Controller.Instance.IsLoggedIn)
                    RestorePassword("agent456");
            }
        }

        [Fact]
        public void NewLocationThroughTheLocationForm()
        {
            Start();
            // Kept under the config folder, so Dispose deletes it with the rest.
            string vPath = Path.Combine(_configHome, "Branch Office");

            Location vLocation;
            using (AnswerForms(f =>
            {
                SetText(f, "edtName", "Branch Office");
                SetText(f, "edtPath", vPath);
                Click(f, "btnOk");
            }))
                vLocation = Controller.Instance.AddLocation();

            Assert.NotNull(vLocation);
            Assert.Contains(vLocation, SdLib.Instance.LocationList);
            Assert.Equal("Branch Office", vLocation.Name);
            // Reference holds the path typed into the form.
            Assert.Equal(vPath, vLocation.Reference);
            Assert.True(vLocation.Valid);
        }

        [Fact]
        public void NewFolderThroughTheFolderNameForm()
        {
            Start();
            Location vLocation = SdLib.Instance.CurrentLocation;
            // First throws if the root has no Draft-type folder.
            Folder vDrafts = vLocation.RootFolder.Folders.First(f => f.Type == FolderType.Draft);

            using (AnswerForms(f =>
            {
                SetText(f, "edtName", "Waiting");
                Click(f, "btnOk");
            }))
                Controller.Instance.NewFolder(vDrafts);

            // On disk the draft folder is named "Drafts", and the new folder is created inside it.
            Assert.True(Directory.Exists(Path.Combine(Path.Combine(vLocation.Reference, "Drafts"), "Waiting")));
            Assert.Contains(vDrafts.Folders, f => f.Name == "Waiting");
        }

        [Fact]
        public void ClientPropertiesReportNamesTheBranch()
        {
            Start();
            // Logged in directly, with no form, because this test is about the properties report.
            Controller.Instance.DoLogin("agent", "agent123", true, false, Controller.Instance.GetProductVersion());
            Controller.GetPropertiesCompletedEventArgs vArgs = null;
            Controller.GetPropertiesCompletedDelegate vHandler = e => vArgs = e;
            Controller.Instance.GetPropertiesCompleted += vHandler;
            using (Form vParent = new Form())
            {
                vParent.Show();
                Controller.Instance.ViewClientProperties(vParent, 11);
                DateTime vUntil = DateTime.Now.AddSeconds(30);
                while (vArgs == null && DateTime.Now < vUntil)
                    Application.DoEvents();
            }
            Controller.Instance.GetPropertiesCompleted -= vHandler;

            // The HTML as ReportForm computes it; Mono's browser has no engine to show it.
            XmlDocument vProperties = new XmlDocument();
            vProperties.LoadXml(vArgs.RequestProperties);
            XslCompiledTransform vXsl = new XslCompiledTransform();
            vXsl.Load(vArgs.XslPath);
            StringWriter vHtml = new StringWriter();
            // The properties XML is turned into HTML with the XSL the event names, and the
            // assertions then search that text.
            vXsl.Transform(vProperties, null, vHtml);
            Assert.Contains("<h2>Client Cape Town Branch (11)</h2>", vHtml.ToString());
            Assert.Contains("<th>RequireOrderNumber</th>", vHtml.ToString());
        }

        #region Helpers
        /// <summary>
        /// Answers the program's forms as they open on this thread (the dialog loop runs the timer):
        /// aAnswer fills and accepts each form once; message boxes are closed, and a form still open
        /// after its answer is closed (cancelled).
        /// </summary>
        private static IDisposable AnswerForms(Action<Form> aAnswer)
        {
            // Forms already answered. Seeing one of them again on a later tick means its answer
            // left it open, so that tick closes it.
            HashSet<Form> vAnswered = new HashSet<Form>();
            Timer vTimer = new Timer();
            vTimer.Interval = 300;
            vTimer.Tick += delegate
            {
                // Hidden forms are skipped.
                List<Form> vOpen = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                // Anything that is not a BaseForm is treated as a message box. These are closed
                // first and the tick returns, so program forms are answered only when no message
                // is open.
                List<Form> vMessages = vOpen.Where(f => !(f is BaseForm)).ToList();
                if (vMessages.Count > 0)
                {
                    foreach (Form vMessage in vMessages)
                        vMessage.Close();
                    return;
                }
                foreach (Form vForm in vOpen)
                {
                    // Answered after the tick returns: the timer does not tick again while its
                    // handler runs, and a message box the answer raises must still be closed.
                    if (vAnswered.Add(vForm))
                        vForm.BeginInvoke((Action)(() => aAnswer(vForm)));
                    else
                        vForm.Close();
                }
            };
            vTimer.Start();
            return vTimer;
        }

        private static Control Find(Form aForm, string aName)
        {
            // The search includes nested controls, and [0] throws if no control has that name.
            return aForm.Controls.Find(aName, true)[0];
        }

        private static void SetText(Form aForm, string aName, string aText)
        {
            Find(aForm, aName).Text = aText;
        }

        private static void Click(Form aForm, string aName)
        {
            ((Button)Find(aForm, aName)).PerformClick();
        }

        private static void ClickLink(Form aForm, string aName)
        {
            LinkLabel vLink = (LinkLabel)Find(aForm, aName);
            // OnLinkClicked is protected, so it is invoked by reflection with the first link, as a
            // click on that link raises it.
            typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(vLink, new object[] { new LinkLabelLinkClickedEventArgs(vLink.Links[0]) });
        }

        /// <summary>
        /// The tests share the stand-in service: put the agent's password back.
        /// </summary>
        private static void RestorePassword(string aChangedPassword)
        {
            try
            {
                // Changes the password from the changed value back to the original. Errors are
                // swallowed so that cleanup never hides the test's own result.
                SdLib.Instance.ChangePassword("agent", null, aChangedPassword, "agent123", false, null);
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
