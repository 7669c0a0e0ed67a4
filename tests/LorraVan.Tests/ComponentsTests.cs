/*
 * Tests for the WinForms controls library. Each test drives a control directly: some host it on a
 * shown Form so window handles exist, and others use it unparented. Results are checked through
 * events, properties, child controls and rendered pixels. Solid makes single-color bitmaps so
 * images can be told apart by color. PressButton exposes the protected mouse handlers of the glass
 * button. HeaderPixel samples a SmartAssist's rendered header. NewPanel builds collapse panels
 * filled with prerequisite rows.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorraVan.Components;
using LorraVan.Components.Controls;
using Xunit;

namespace LorraVan.Tests
{
    /// <summary>
    /// Jobs of the controls library: navigation bar, attachment list, token editor, SmartAssist
    /// and the collapse panel container.
    /// </summary>
    public class ComponentsTests
    {
        /// <summary>
        /// Returns a square bitmap filled with one color that the caller then owns. The Graphics is
        /// disposed right after Clear. Because the fill is uniform, any sampled pixel inside the
        /// image has exactly aColor.
        /// </summary>
        private static Bitmap Solid(int aSize, Color aColor)
        {
            Bitmap bitmap = new Bitmap(aSize, aSize);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(aColor);
            return bitmap;
        }

        [Fact]
        public void NavigationBar_SelectingAButtonReleasesTheOthers()
        {
            // The form is shown before buttons are added, and Application.DoEvents runs pending
            // window messages before any selection is made.
            using (Form form = new Form())
            {
                GradientGlassButtonContainer container = new GradientGlassButtonContainer();
                form.Controls.Add(container);
                form.Show();
                foreach (string text in new[] { "My Requests", "Archive", "Team" })
                    container.AddButton(new ButtonItem(text, Solid(24, Color.Blue), Solid(16, Color.Blue), text + "-data"));
                container.VisibleButtonCount = 3;
                Application.DoEvents();

                List<object> selected = new List<object>();
                // Subscribing after the buttons are added means only the two SelectButton calls
                // are recorded. The expected array shows one event per selection, in call order,
                // carrying the item's Data.
                container.ButtonItemSelected += delegate(object sender, ButtonItemEventArgs e) { selected.Add(e.ButtonItem.Data); };

                container.SelectButton("Archive");
                container.SelectButton("Team");

                Assert.Equal(new object[] { "Archive-data", "Team-data" }, selected.ToArray());
                Assert.Equal(LorraVan.Components.ButtonState.Down, container.GetButton("Team").ButtonState);
                // Archive went Down on the first selection and is Up again after Team is selected.
                // This shows that selecting a button releases the one that was Down.
                Assert.Equal(LorraVan.Components.ButtonState.Up, container.GetButton("Archive").ButtonState);
                Assert.Equal(LorraVan.Components.ButtonState.Up, container.GetButton("My Requests").ButtonState);
            }
        }

        /// <summary>
        /// Needed because OnMouseDown and OnMouseUp are protected. Each press is a single click at
        /// point (2, 2) with no wheel delta.
        /// </summary>
        private class PressButton : GradientGlassButton
        {
            public void Press(MouseButtons aButton)
            {
                OnMouseDown(new MouseEventArgs(aButton, 1, 2, 2, 0));
            }

            public void Release(MouseButtons aButton)
            {
                OnMouseUp(new MouseEventArgs(aButton, 1, 2, 2, 0));
            }
        }

        [Fact]
        public void GlassButton_StickyLatchesDown_PushButtonReleases_RightClickLeavesState()
        {
            // StickyDown is left at its default here. Press, release and then setting Down again
            // produce exactly one ButtonStateChanged in total, so releasing does not undo the
            // latch and setting the current state raises nothing.
            PressButton sticky = new PressButton();
            int changes = 0;
            sticky.ButtonStateChanged += delegate(object sender, ButtonStateEventArgs e) { changes++; };
            sticky.Press(MouseButtons.Left);
            sticky.Release(MouseButtons.Left);
            sticky.ButtonState = LorraVan.Components.ButtonState.Down;
            Assert.Equal(LorraVan.Components.ButtonState.Down, sticky.ButtonState);
            Assert.Equal(1, changes);

            PressButton push = new PressButton();
            push.StickyDown = false;
            // A right-button press leaves the state Normal, so only the left button changes it.
            push.Press(MouseButtons.Right);
            Assert.Equal(LorraVan.Components.ButtonState.Normal, push.ButtonState);
            push.Press(MouseButtons.Left);
            Assert.Equal(LorraVan.Components.ButtonState.Down, push.ButtonState);
            // With StickyDown false, releasing the left button returns the button from Down to
            // Normal.
            push.Release(MouseButtons.Left);
            Assert.Equal(LorraVan.Components.ButtonState.Normal, push.ButtonState);
        }

        [Fact]
        public void AttachmentList_SetAndReadBack_WithIconsPerExtension()
        {
            AttachmentListViewControl control = new AttachmentListViewControl();
            control.AddCustomIcon("FingerPrint", Solid(32, Color.Red), Solid(16, Color.Red));
            AttachmentList list = new AttachmentList();
            // "b.PDF" differs from "a.pdf" only in the case of its extension. "FingerPrint" has no
            // path and equals the custom icon name registered above.
            foreach (string name in new[] { "/tmp/a.pdf", "/tmp/b.PDF", "/tmp/c.doc", "FingerPrint" })
            {
                AttachmentObject attachment = new AttachmentObject();
                attachment.Filename = name;
                list.Add(attachment);
            }

            control.AttachmentList = list;

            // Reading AttachmentList back returns the attachments in the order they were set.
            Assert.Equal(new[] { "/tmp/a.pdf", "/tmp/b.PDF", "/tmp/c.doc", "FingerPrint" }, control.AttachmentList.Select(a => a.Filename).ToArray());
            ListView view = control.Controls.OfType<ListView>().Single();
            // Same index for .pdf and .PDF means the icon lookup by extension ignores case, while
            // .doc gets a different image.
            Assert.Equal(view.Items[0].ImageIndex, view.Items[1].ImageIndex);
            Assert.NotEqual(view.Items[0].ImageIndex, view.Items[2].ImageIndex);
            Assert.Equal(control.IconListManager.GetCustomIcon("FingerPrint"), view.Items[3].ImageIndex);
            // Both image lists hold the same number of images, so an item's ImageIndex is valid in
            // small and large views alike.
            Assert.Equal(view.SmallImageList.Images.Count, view.LargeImageList.Images.Count);
        }

        [Fact]
        public void AttachmentList_BeforeAttachmentAddedCancelKeepsTheListUnchanged()
        {
            AttachmentListViewControl control = new AttachmentListViewControl();
            bool cancel = true;
            int added = 0;
            // The lambda captures the local cancel, so setting it to false below changes the
            // handler's answer for the second call.
            control.BeforeAttachmentAdded += delegate(object sender, BeforeAddAttachmentEventArgs e) { e.Cancel = cancel; };
            control.AttachmentAdded += delegate(object sender, AttachmentEventArgs e) { added++; };

            // When the add is cancelled, nothing is added and AttachmentAdded is not raised.
            control.DoAddCustom("FingerPrint", false);
            Assert.Empty(control.AttachmentList);
            Assert.Equal(0, added);

            cancel = false;
            control.DoAddCustom("FingerPrint", false);
            // The second call adds exactly one attachment, marked Custom, and raises
            // AttachmentAdded once.
            Assert.Equal(AttachmentType.Custom, control.AttachmentList.Single().AttachmentType);
            Assert.Equal(1, added);
        }

        [Fact]
        public void TokenEditor_SplitsTextIntoEntities()
        {
            using (Form form = new Form())
            {
                TextBox box = new TextBox();
                form.Controls.Add(box);
                form.Show();
                EntityTextEdit editor = new EntityTextEdit();
                // The editor is attached to its container and text box before any text is set.
                // EntityList is read straight after the text is assigned.
                editor.ContainerControl = form;
                editor.EditControl = box;

                // Separators appear both with and without a following space. The expected codes
                // show both forms split, with no spaces left on the codes.
                box.Text = "ann@example.org; bob@example.org;cy@example.org";

                Assert.Equal(new[] { "ann@example.org", "bob@example.org", "cy@example.org" }, editor.EntityList.Select(en => en.Code).ToArray());
            }
        }

        /// <summary>
        /// Renders the whole control into a bitmap and reads one pixel. It takes the horizontal
        /// center and, vertically, BorderTop plus HeaderImageTopPadding plus half of
        /// HeaderImageSize.Height, which is the middle of the header image row.
        /// </summary>
        private static Color HeaderPixel(SmartAssist aAssist)
        {
            using (Bitmap bitmap = new Bitmap(aAssist.Width, aAssist.Height))
            {
                aAssist.DrawToBitmap(bitmap, new Rectangle(0, 0, aAssist.Width, aAssist.Height));
                return bitmap.GetPixel(aAssist.Width / 2, aAssist.BorderTop + aAssist.HeaderImageTopPadding + aAssist.HeaderImageSize.Height / 2);
            }
        }

        [Fact]
        public void SmartAssist_HeaderFollowsTheWorstItem()
        {
            SmartAssist assist = new SmartAssist();
            assist.Size = new Size(170, 300);
            assist.HeaderImageOk = Solid(48, Color.Lime);
            assist.HeaderImageWarning = Solid(48, Color.Yellow);
            assist.HeaderImageFail = Solid(48, Color.Red);
            // With one Ok item and one help item the header shows the Ok image, so help does not
            // count against the header.
            assist.Items.Add(new AssistItem("documents", "Documents added", AssistType.Ok));
            assist.Items.Add(new AssistItem("agent", "Agent selected", AssistType.help));

            Assert.Equal(Color.Lime.ToArgb(), HeaderPixel(assist).ToArgb());

            // Changing an item obtained through GetItem changes the header, so item changes reach
            // the control.
            assist.GetItem("agent").AssistType = AssistType.action;
            Assert.Equal(Color.Yellow.ToArgb(), HeaderPixel(assist).ToArgb());

            // Fail wins over the other item's action, so the header follows the most severe item.
            assist.GetItem("documents").AssistType = AssistType.Fail;
            Assert.Equal(Color.Red.ToArgb(), HeaderPixel(assist).ToArgb());

            // An explicit HeaderImage replaces the state-chosen image even while an item has
            // failed.
            assist.HeaderImage = Solid(48, Color.Blue);
            Assert.Equal(Color.Blue.ToArgb(), HeaderPixel(assist).ToArgb());
        }

        /// <summary>
        /// Creates one PrerequisiteControl per text, each with the prompt "Done". UpdateControls
        /// runs after each addition, so the panel is laid out for the rows it holds so far.
        /// </summary>
        private static GradientCollapsePanel NewPanel(string aTitle, params string[] aPrerequisites)
        {
            GradientCollapsePanel panel = new GradientCollapsePanel();
            panel.Title = aTitle;
            foreach (string text in aPrerequisites)
            {
                PrerequisiteControl prerequisite = new PrerequisiteControl();
                prerequisite.PrerequisiteText = text;
                prerequisite.PrerequisitePrompt = "Done";
                panel.ContentControls.Add(prerequisite);
                panel.UpdateControls();
            }
            return panel;
        }

        [Fact]
        public void CollapsePanelContainer_StacksPanelsAndRestacksOnCollapse()
        {
            // With width 300 and padding 8 on every side, the first panel is expected at (8, 8)
            // with width 300 - 8 - 8 = 284. ContentGap 8 puts the second panel 8 pixels below the
            // first.
            GradientCollapsePanelContainer container = new GradientCollapsePanelContainer();
            container.Size = new Size(300, 400);
            container.Padding = new Padding(8);
            container.ContentGap = 8;
            GradientCollapsePanel first = NewPanel("Identity", "Copy of the passport", "Proof of address not older than three months");
            GradientCollapsePanel second = NewPanel("Income", "Last salary slip");
            container.CollapsePanels.Add(first);
            container.CollapsePanels.Add(second);

            // Panels are only positioned once UpdateControls runs after they are added.
            container.UpdateControls();

            Assert.Equal(new Point(8, 8), first.Location);
            Assert.Equal(284, first.Width);
            Assert.Equal(first.Bottom + 8, second.Top);
            int expandedHeight = first.Height;

            // No UpdateControls call follows. The container restacks on its own when a panel
            // collapses, which is what the second-panel check after this relies on.
            first.Collapsed = true;

            Assert.True(first.Height < expandedHeight - 50);
            Assert.Equal(first.Bottom + 8, second.Top);
        }
    }
}
