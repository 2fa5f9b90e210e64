using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Hunt;
using hunt.NetControl;
using Xunit;

namespace Cms.Tests
{
    public class ControlsTests
    {
        private static readonly MouseEventArgs NoButton = new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0);
        private static readonly MouseEventArgs LeftButton = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);

        [Fact]
        public void NumberTextBox_KeepsItsRangeAndTakesOnlyDigits()
        {
            var box = new NumberTextBox(5, 50);
            Assert.Equal("5", box.Text);
            Assert.Equal(5, box.Value);
            Assert.ThrowsAny<Exception>(() => new NumberTextBox(10, 5));
            box.Value = 42;
            Assert.Equal("42", box.Text);
            Assert.ThrowsAny<Exception>(() => box.Value = 51);
            Assert.Equal(42, box.Value);

            var letter = new KeyPressEventArgs('a');
            UiHelpers.Call(box, "OnKeyPress", letter);
            Assert.True(letter.Handled);
            var digit = new KeyPressEventArgs('7');
            UiHelpers.Call(box, "OnKeyPress", digit);
            Assert.False(digit.Handled);
            var backspace = new KeyPressEventArgs('\b');
            UiHelpers.Call(box, "OnKeyPress", backspace);
            Assert.False(backspace.Handled);

            // Leaving with a value out of range puts back the text from before the key press.
            box.Text = "99";
            UiHelpers.Call(box, "OnLeave", EventArgs.Empty);
            Assert.Equal("42", box.Text);
            box.Text = "30";
            Assert.Equal(30, box.Value);
        }

        private static string[] ThreeImages()
        {
            Color[] colors = { Color.Red, Color.Green, Color.Blue };
            var paths = new string[3];
            for (int i = 0; i < 3; i++)
            {
                paths[i] = Path.Combine(Path.GetTempPath(), "imagebutton" + i + ".png");
                using (var bmp = new Bitmap(4, 4))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.Clear(colors[i]);
                    bmp.Save(paths[i]);
                }
            }
            return paths;
        }

        [Fact]
        public void ImageButton_ShowsImageAndForeColorOfEachMouseState()
        {
            string[] images = ThreeImages();
            var button = new ImageButton();
            button.SetImages(images[0], images[1], images[2]);
            Assert.Equal(3, button.ImageList.Images.Count);

            // Without fore colours the text colour stays as it is.
            button.ForeColor = Color.Yellow;
            UiHelpers.Call(button, "OnMouseDown", LeftButton);
            Assert.Equal(Color.Yellow, button.ForeColor);

            button.SetForeColor(Color.White, Color.Black, Color.Orange);
            UiHelpers.Call(button, "OnMouseDown", LeftButton);
            Assert.Equal(1, button.ImageIndex);
            Assert.Equal(Color.Black, button.ForeColor);

            int mouseUps = 0, mouseMoves = 0;
            button.MouseUp += (s, e) => mouseUps++;
            button.MouseMove += (s, e) => mouseMoves++;
            UiHelpers.Call(button, "OnMouseMove", NoButton);
            Assert.Equal(2, button.ImageIndex);
            Assert.Equal(Color.Orange, button.ForeColor);
            Assert.Equal(1, mouseMoves);
            Assert.Equal(0, mouseUps);

            UiHelpers.Call(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(0, button.ImageIndex);
            Assert.Equal(Color.White, button.ForeColor);
        }

        [Fact]
        public void SwitchImageButton_StaysPressedWhileSwitchedOn()
        {
            string[] images = ThreeImages();
            var button = new SwitchImageButton();
            button.SetImages(images[0], images[1], images[2]);
            button.SetForeColor(Color.White, Color.Black, Color.Orange);
            int mouseUps = 0, clicks = 0;
            button.MouseUp += (s, e) => mouseUps++;
            button.Click += (s, e) => clicks++;

            button.ButtonSwitch(true);
            // a left click as the window system sends it: button down, then up
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            wndProc.Invoke(button, new object[] { Message.Create(button.Handle, 0x201, (IntPtr)1, (IntPtr)0x10001) });
            wndProc.Invoke(button, new object[] { Message.Create(button.Handle, 0x202, IntPtr.Zero, (IntPtr)0x10001) });
            UiHelpers.Call(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(1, button.ImageIndex);
            Assert.Equal(Color.Black, button.ForeColor);
            Assert.Equal(1, mouseUps);
            Assert.Equal(1, clicks);

            button.ButtonSwitch();
            UiHelpers.Call(button, "OnMouseMove", NoButton);
            Assert.Equal(1, mouseUps);
            UiHelpers.Call(button, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(0, button.ImageIndex);
            Assert.Equal(Color.White, button.ForeColor);
        }

        [Fact]
        public void ReadonlyCheckTreeView_CheckReachesChildrenButNotReadOnlyNodes()
        {
            using (var form = new Form())
            {
                var tree = new ReadonlyCheckTreeView { Dock = DockStyle.Fill, CheckBoxes = true };
                var child = new ReadonlyCheckTreeNode("child");
                var parent = new ReadonlyCheckTreeNode("parent", new TreeNode[] { child });
                var locked = new ReadonlyCheckTreeNode("locked") { ReadOnly = true };
                tree.Nodes.Add(parent);
                tree.Nodes.Add(locked);
                form.Controls.Add(tree);
                form.Show();

                UiHelpers.Call(tree, "OnNodeMouseClick", ClickOnCheckBox(parent));
                Assert.True(parent.Checked);
                Assert.True(child.Checked);
                Assert.Equal(1, child.StateImageIndex);

                UiHelpers.Call(tree, "OnNodeMouseClick", ClickOnCheckBox(locked));
                Assert.False(locked.Checked);

                // A click on the text, not on the box, changes nothing.
                UiHelpers.Call(tree, "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(parent, MouseButtons.Left, 1, parent.Bounds.Right - 1, parent.Bounds.Top));
                Assert.True(parent.Checked);

                UiHelpers.Call(tree, "OnNodeMouseClick", ClickOnCheckBox(parent));
                Assert.Equal(0, parent.StateImageIndex);
                Assert.Equal(0, child.StateImageIndex);
            }
        }

        private static TreeNodeMouseClickEventArgs ClickOnCheckBox(TreeNode node)
        {
            return new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.Left - 8, node.Bounds.Top + 2);
        }

        [Fact]
        public void HuntTreeView_DoubleClickBesideANodeExpandsAndCollapsesIt()
        {
            using (var form = new Form { Width = 300, Height = 200 })
            {
                var tree = new HuntTreeView { Dock = DockStyle.Fill };
                TreeNode node = tree.Nodes.Add("group");
                node.Nodes.Add("camera");
                form.Controls.Add(tree);
                form.Show();

                var doubleClick = new MouseEventArgs(MouseButtons.Left, 2, node.Bounds.Right + 20, node.Bounds.Top + node.Bounds.Height / 2, 0);
                UiHelpers.Call(tree, "OnMouseDoubleClick", doubleClick);
                Assert.True(node.IsExpanded);
                UiHelpers.Call(tree, "OnMouseDoubleClick", doubleClick);
                Assert.False(node.IsExpanded);
            }
        }
    }
}
