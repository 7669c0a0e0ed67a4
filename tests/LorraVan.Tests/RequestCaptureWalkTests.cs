using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using LorraVan.Enterprise;
using LorraVan.Enterprise.Forms;
using LorraVan.Enterprise.Support;
using LorraVan.Integration;
using LorraVan.SDLib;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// Capturing a request as a user walks it under Mono: an input line with a dependent field, and
    /// the request folder view shown again after another view.
    /// </summary>
    [Collection("Service")]
    public class RequestCaptureWalkTests : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private readonly string _dataFolder;

        public RequestCaptureWalkTests(ServiceFixture aService)
        {
            _dataFolder = ServiceFixture.UseNewDataFolder("lv-capture-");
            aService.Connect();
            SdLib.Instance.Login("admin", "1111", "admin123", false, "5.0.0.0", "LORRAVAN");
            ServiceFixture.Synchronize();

            FieldInfo vAutoComplete = typeof(Controller).GetField("_autoComplete", Private);
            if (vAutoComplete.GetValue(Controller.Instance) == null)
                vAutoComplete.SetValue(Controller.Instance, new AutoComplete());
        }

        public void Dispose()
        {
            SdLib.Instance.StopMessageThread();
            SdLib.Instance.StopTempMessageThread();
            SdLib.Instance.Logout();
        }

        /// <summary>
        /// The certificate copy of a qualification line is asked for only for a degree. The empty
        /// line's form opens with that field locked (it used to loop on Mono until the stack ran out)
        /// and opens it once the level is a degree.
        /// </summary>
        [Fact]
        public void QualificationLineLocksCertificateCopyUntilLevelIsDegree()
        {
            Item vItem = Item.Create(SdLib.Instance.GetItemTypes().Find(t => t.Code == "QUAL"));
            InputGroup vGroup = vItem.InputGroupList[0];
            ItemInputLine vLine = vItem.AddGroup(vGroup).AddLine();

            FieldsForm vForm = new FieldsForm(vLine, vGroup, false, null, null);
            vForm.Show();
            Application.DoEvents();
            try
            {
                TableLayoutPanel vFields = typeof(FieldsForm).GetField("tblAttributes", Private).GetValue(vForm) as TableLayoutPanel;
                TextBox vLevel = vFields.GetControlFromPosition(1, 1) as TextBox;
                TextBox vCopy = vFields.GetControlFromPosition(1, 3) as TextBox;
                Assert.True(vCopy.ReadOnly);

                vLevel.Text = "DEG";
                Assert.False(vCopy.ReadOnly);
            }
            finally
            {
                vForm.Close();
            }
        }

        /// <summary>
        /// The person's reference sets for the item's type fill the line: once the id number
        /// matches the only set, the issue date is taken from it.
        /// </summary>
        [Fact]
        public void IdentityLineIsPrefilledFromThePersonsReferenceSet()
        {
            Item vItem = Item.Create(SdLib.Instance.GetItemTypes().Find(t => t.Code == "IDV"));
            InputGroup vGroup = vItem.InputGroupList[0];
            ItemInputLine vLine = vItem.AddGroup(vGroup).AddLine();
            OfflineItemType vReference = new OfflineItemType() { Code = "IDV" };
            vReference.AttributeList.Add(new List<OfflineAttribute>()
            {
                new OfflineAttribute() { Index = 1, Value = "8001015009087" },
                new OfflineAttribute() { Index = 2, Value = "2012-05-14" }
            });

            FieldsForm vForm = new FieldsForm(vLine, vGroup, false, new List<IItemType>() { vReference }, vItem.ItemTypeCode);
            vForm.Show();
            Application.DoEvents();
            try
            {
                TableLayoutPanel vFields = typeof(FieldsForm).GetField("tblAttributes", Private).GetValue(vForm) as TableLayoutPanel;
                vFields.GetControlFromPosition(1, 0).Text = "8001015009087";

                Assert.Equal("2012-05-14", vFields.GetControlFromPosition(1, 1).Text);
            }
            finally
            {
                vForm.Close();
            }
        }

        /// <summary>
        /// Save and new with the client details remembered sets branch and agent again by their
        /// keys. Working offline, where no agent list can be asked for, the user's own agent keeps
        /// its name.
        /// </summary>
        [Fact]
        public void RememberedOwnAgentKeepsItsNameOffline()
        {
            Request vRequest = SdLib.Instance.CreateRequest(null);
            SdLib.Instance.Mode = OnlineMode.Offline;
            try
            {
                SdLib.Instance.SetBranch(vRequest, SdLib.Instance.CurrentUser.ClientKey);
                SdLib.Instance.SetAgent(vRequest, SdLib.Instance.CurrentUser.ClientKey, SdLib.Instance.CurrentUser.AgentKey);
            }
            finally
            {
                SdLib.Instance.Mode = OnlineMode.Online;
            }

            Assert.Equal(SdLib.Instance.CurrentUser.AgentName, vRequest.AgentName);
            Assert.Equal(SdLib.Instance.CurrentUser.ClientName, vRequest.ClientName);
        }

        /// <summary>
        /// The folder view is one form that the main form puts back after showing another view. It
        /// hooks the request events on Load, so Load must come once, or every saved request is
        /// listed again for each time the view was shown.
        /// </summary>
        [Fact]
        public void RequestFolderViewShownAgainLoadsOnce()
        {
            Form vHost = new Form();
            Panel vPanel = new Panel();
            vPanel.Dock = DockStyle.Fill;
            vHost.Controls.Add(vPanel);
            vHost.Show();
            FolderRequestForm vFolderView = new FolderRequestForm();
            Form vOtherView = new Form();
            int vLoads = 0;
            vFolderView.Load += (s, e) => vLoads++;
            try
            {
                FormUtilities.ReparentForm(vPanel, vFolderView, true);
                Application.DoEvents();
                FormUtilities.ReparentForm(vPanel, vOtherView, true);
                Application.DoEvents();
                FormUtilities.ReparentForm(vPanel, vFolderView, true);
                Application.DoEvents();

                Assert.Equal(1, vLoads);
            }
            finally
            {
                vHost.Close();
                vFolderView.Close();
                vOtherView.Close();
            }
        }
    }
}
