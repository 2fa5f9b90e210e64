using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Live;
using Xunit;

namespace Cms.Tests
{
    public class LiveTests
    {
        // a FormLiveHandle on the engine handle of the live AP opened as number In_iLiveAPNum (the wrappers read it at +4)
        private static unsafe FormHandle.FormLiveHandle* Handle(int In_iLiveAPNum)
        {
            int* handle = (int*)Module1.@new(8U);
            handle[1] = In_iLiveAPNum;
            return (FormHandle.FormLiveHandle*)handle;
        }

        private static MenuItem ContextMenuItem(FormLive form, string text)
        {
            ContextMenu menu = UiHelpers.Field<ContextMenu>(form, "m_contextMenu");
            return menu.MenuItems.Cast<MenuItem>().Concat(menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>())).First(m => m.Text == text);
        }

        // double-clicks the display at (x, y) and returns the channel the engine then shows alone
        private static unsafe int DoubleClickedChannel(FormLive form, int x, int y)
        {
            UiHelpers.Call(form, "groupBoxDisplay_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
            int iCh;
            Module1.IsDisplayAlone(Handle(UiHelpers.Field<int>(form, "m_iLiveAPNum")), &iCh);
            UiHelpers.Call(form, "groupBoxDisplay_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, x, y, 0));
            return iCh;
        }

        [Fact]
        public void SplitButtons_ChangeTheChannelUnderTheMouse()
        {
            using (var form = new FormLive(51))
            {
                form.Show();
                UiHelpers.Field<Button>(form, "button2x2").PerformClick();
                Assert.Equal(3, DoubleClickedChannel(form, 1200, 700));
                UiHelpers.Field<Button>(form, "button1x1").PerformClick();
                Assert.Equal(0, DoubleClickedChannel(form, 1200, 700));
            }
        }

        [Fact]
        public void GroupAndPage_FillTheTreeAndTheSplitButtons()
        {
            using (var form = new FormLive(52))
            {
                form.Show();
                UiHelpers.Field<ComboBox>(form, "comboBoxSplitGroup").SelectedIndex = 1;
                TreeView tree = UiHelpers.Field<TreeView>(form, "treeViewSplitPage");
                Assert.Equal(new[] { "Level 1", "Level 2" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(16, tree.Nodes[0].Nodes.Count);
                Assert.True(UiHelpers.Field<Button>(form, "button4x4").Visible);

                tree.SelectedNode = tree.Nodes[1];
                Assert.Equal(1, UiHelpers.Field<ComboBox>(form, "comboBoxSplitPage").SelectedIndex);
                Assert.True(UiHelpers.Field<Button>(form, "button2x2").Visible);
                Assert.False(UiHelpers.Field<Button>(form, "button3x3").Visible);
            }
        }

        [Fact]
        public unsafe void ContextMenu_FlipsAndRotatesTheClickedChannel()
        {
            using (var form = new FormLive(53))
            {
                form.Show();
                UiHelpers.Call(form, "groupBoxDisplay_MouseDown", null, new MouseEventArgs(MouseButtons.Right, 1, 100, 100, 0));
                UiHelpers.Call(form, "context_menu_on_click", ContextMenuItem(form, "Flip"), EventArgs.Empty);
                UiHelpers.Call(form, "context_menu_on_click", ContextMenuItem(form, "Rotate 90"), EventArgs.Empty);

                tagPOINT pos;
                pos.x = 100;
                pos.y = 100;
                hunt.play.transform_info info;
                Assert.True(Module1.GetTransformInfo(Handle(53), &pos, &info));
                Assert.True(info.m_bFlip);
                Assert.False(info.m_bMirror);
                Assert.Equal(1, (int)info.m_enRotation);
                pos.x = 1500;
                Module1.GetTransformInfo(Handle(53), &pos, &info);
                Assert.False(info.m_bFlip);
            }
        }

        [Fact]
        public void SaveJPG_ShowsTheEnginesFrameInTheSnapshotTool()
        {
            using (var form = new FormLive(54))
            {
                form.Show();
                UiHelpers.Call(form, "context_menu_on_click", ContextMenuItem(form, "SIF"), EventArgs.Empty);
                Size size = Size.Empty;
                string path = null;
                UiHelpers.WhileOpen<SaveJPGTool.FormSaveJPGTool>(tool =>
                {
                    path = UiHelpers.Field<string>(tool, "m_sImagePath");
                    using (Image image = Image.FromStream(new MemoryStream(File.ReadAllBytes(path))))
                    {
                        size = image.Size;
                    }
                }, () => UiHelpers.Field<Button>(form, "buttonSaveJPG").PerformClick());
                Assert.Equal(new Size(352, 240), size);
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void RememberedStatus_ComesBackWhenTheApOpensAgain()
        {
            using (var form = new FormLive(55))
            {
                form.Show();
                UiHelpers.Field<ComboBox>(form, "comboBoxSplitGroup").SelectedIndex = 1;
                UiHelpers.Field<TreeView>(form, "treeViewSplitPage").SelectedNode = UiHelpers.Field<TreeView>(form, "treeViewSplitPage").Nodes[1];
                UiHelpers.Field<Button>(form, "button1x1").PerformClick();
                UiHelpers.Field<ComboBox>(form, "comboBoxRememberStatus").SelectedIndex = 1;
            }
            using (var form = new FormLive(55))
            {
                form.Show();
                Assert.Equal(1, UiHelpers.Field<ComboBox>(form, "comboBoxRememberStatus").SelectedIndex);
                Assert.Equal(1, UiHelpers.Field<ComboBox>(form, "comboBoxSplitGroup").SelectedIndex);
                Assert.Equal(1, UiHelpers.Field<ComboBox>(form, "comboBoxSplitPage").SelectedIndex);
                Assert.Equal(0, DoubleClickedChannel(form, 1200, 700));
                UiHelpers.Field<ComboBox>(form, "comboBoxRememberStatus").SelectedIndex = 0;
            }
            using (var form = new FormLive(55))
            {
                Assert.Equal(0, UiHelpers.Field<ComboBox>(form, "comboBoxSplitGroup").SelectedIndex);
            }
        }

        [Fact]
        public void ToolCaptions_TakeTheDragOfAnotherCaptionOnly()
        {
            using (var form = new FormLive(56))
            {
                form.Show();
                Button audio = UiHelpers.Field<Button>(form, "buttonAudioCaption");
                var caption = new DragEventArgs(new DataObject(UiHelpers.Field<Button>(form, "buttonSplitCaption")), 0, 0, 0, DragDropEffects.Move, DragDropEffects.None);
                UiHelpers.Call(form, "buttonCaption_DragEnter", audio, caption);
                Assert.Equal(DragDropEffects.Move, caption.Effect);
                var text = new DragEventArgs(new DataObject(DataFormats.Text, "a file name"), 0, 0, 0, DragDropEffects.Move, DragDropEffects.None);
                UiHelpers.Call(form, "buttonCaption_DragEnter", audio, text);
                Assert.Equal(DragDropEffects.None, text.Effect);
            }
        }
    }
}
