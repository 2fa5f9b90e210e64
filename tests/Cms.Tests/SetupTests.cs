using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CMS_Setup;
using hunt.NetControl;
using Xunit;

namespace Cms.Tests
{
    public class SetupTests : IDisposable
    {
        private static readonly string Store = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CmsServer.accounts");
        private readonly string[] m_StoreLines;
        private readonly MyForm m_Form;

        public SetupTests()
        {
            m_StoreLines = File.Exists(Store) ? File.ReadAllLines(Store) : null;
            m_Form = new MyForm();
            m_Form.Show();
        }

        public void Dispose()
        {
            m_Form.Dispose();
            if (m_StoreLines != null)
                File.WriteAllLines(Store, m_StoreLines);
            else
                File.Delete(Store);
        }

        private T F<T>(string name) { return UiHelpers.Field<T>(m_Form, name); }

        private object Call(string method, params object[] args) { return UiHelpers.Call(m_Form, method, args); }

        // Runs action; each modal dialog it opens is answered by the next answer, in order.
        private static void Answer(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        if (f.Modal && f.Visible && !answered.Contains(f) && queue.Count > 0)
                        {
                            answered.Add(f);
                            queue.Dequeue()(f);
                        }
                };
                timer.Start();
                action();
            }
        }

        private static Action<Form> Type(params string[] texts)
        {
            return f =>
            {
                string[] boxes = { "TextInput", "TextConfirm" };
                for (int i = 0; i < texts.Length; i++)
                    UiHelpers.Field<TextBox>(f, boxes[i]).Text = texts[i];
                UiHelpers.Call(f.Controls.OfType<Button>().Single(b => b.Name == "BtnOK"), "OnClick", EventArgs.Empty);
            };
        }

        private static void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!until() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private TreeNode MenuNode(string text)
        {
            return F<Hunt.HuntTreeView>("m_treeCMSmenu").Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == text);
        }

        [Fact]
        public void BrowsePages_FromTheMenuTree()
        {
            var tree = F<Hunt.HuntTreeView>("m_treeCMSmenu");
            var shown = new List<TableLayoutPanel>();
            foreach (string page in new[] { "Group", "CMS Schedule", "Saved Schedule", "Display", "Event", "Event Schedule", "Mail", "FTP", "E-Map", "User", "Authority", "Black/White List", "Config", "Server List" })
            {
                tree.SelectedNode = MenuNode(page);
                var current = F<DBLayoutPanel>("CurrentPanel");
                Assert.True(current.Visible, page);
                Assert.DoesNotContain(current, shown);
                shown.Add(current);
            }
            Assert.Single(shown, p => p.Visible);
        }

        [Fact]
        public void ServerList_AddRenameDetectAndAutoSetARecorder()
        {
            var found = F<ListView>("ListSearchDevice");
            Call("BtnSearchServer_Clicked", null, EventArgs.Empty);
            Pump(() => found.Items.Count > 0);
            Assert.Equal(new[] { "NVR-Local", "127.0.0.1", "80" }, found.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));
            found.Items[0].Selected = true;

            var types = F<ComboBox[]>("arrayComboDeviceType");
            Answer(() => Call("BtnAddServer_Clicked", null, EventArgs.Empty), f =>
            {
                Call("BtnAutoSet_Clicked", null, EventArgs.Empty);
                types[0].SelectedIndex = 2;
                Call("BtnAutoDetectAllAddedDeviceClicked", null, EventArgs.Empty);
                Pump(() => types[0].SelectedIndex == 0);
                f.DialogResult = DialogResult.OK;
            });
            Assert.Equal("admin", F<TextBox[]>("TxtNVRConnectUser")[1].Text);
            var item = F<InterlaceListView>("ListServer").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "NVR-Local", "127.0.0.1", "80", "FLTK" }, item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));

            var node = F<TreeNode>("m_NodeServerList").Nodes[0];
            F<Hunt.HuntTreeView>("m_treeCMSmenu").SelectedNode = node;
            Assert.Equal("NVR-Local", F<TextBox>("txtDeviceName").Text);
            Call("menuRenameNVR_Clicked", null, EventArgs.Empty);
            Call("treeCMSmenu_AfterLabelEdit", null, new NodeLabelEditEventArgs(node, "Lobby"));
            Assert.Equal("Lobby", item.Text);
        }
    }
}
