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
    public class SetupTests : SetupWindowTest
    {
        private static readonly string Store = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CmsServer.accounts");

        public SetupTests() : base(Store, "Resource/Emap/Emap.xml")
        {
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
            UiHelpers.Pump(() => found.Items.Count > 0, 10);
            Assert.Equal(new[] { "NVR-Local", "127.0.0.1", "80" }, found.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));
            found.Items[0].Selected = true;

            var types = F<ComboBox[]>("arrayComboDeviceType");
            UiHelpers.AnswerDialogs<Form>(() => Call("BtnAddServer_Clicked", null, EventArgs.Empty), f =>
            {
                Call("BtnAutoSet_Clicked", null, EventArgs.Empty);
                types[0].SelectedIndex = 2;
                Call("BtnAutoDetectAllAddedDeviceClicked", null, EventArgs.Empty);
                UiHelpers.Pump(() => types[0].SelectedIndex == 0, 10);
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

            Call("menuDeleteNVR_Clicked", null, EventArgs.Empty);
            Assert.Empty(F<InterlaceListView>("ListServer").Items);
            Assert.Empty(F<Hunt.HuntTreeView>("ServerTree").Nodes[0].Nodes);
        }

        private void AddUser(string name, string password)
        {
            UiHelpers.AnswerDialogs<Form>(() => Call("BtnAddCmsUser_Clicked", null, EventArgs.Empty), UiHelpers.TypeAndOk(name), UiHelpers.TypeAndOk(password, password));
        }

        // What the window has saved, read back by a new user manager.
        private unsafe hunt.UserManager.ICmsUserManager* Saved
        {
            get { Call("SaveData"); return hunt.UserManager.ICmsUserManager.Create(); }
        }

        [Fact]
        public unsafe void UsersAndGroups_AddDeleteAndDragAUserIntoAGroup()
        {
            var groups = F<TreeView>("CmsUserGroupTree");
            var users = F<TreeView>("CmsUserTree");
            AddUser("john", "pw");
            UiHelpers.AnswerDialogs<Form>(() => Call("BtnAddCmsGroup_Clicked", null, EventArgs.Empty), UiHelpers.TypeAndOk("staff"));
            TreeNode john = users.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "john");
            TreeNode staff = groups.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "staff");

            dynamic drag = F<object>("m_UserGroupDragContext");
            UiHelpers.Call(drag, "MouseDown", john);
            Assert.Equal(DragDropEffects.Move, UiHelpers.Call(drag, "MouseMove", staff));
            UiHelpers.Call(drag, "MouseUp");
            Assert.Equal("john", staff.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal("staff", Saved->GetGroup("john"));

            UiHelpers.Call(drag, "MouseDown", staff);
            Assert.Equal(DragDropEffects.None, UiHelpers.Call(drag, "MouseMove", john));

            users.SelectedNode = john;
            Call("BtnDeleteCmsUser_Clicked", null, EventArgs.Empty);
            groups.SelectedNode = staff;
            Call("BtnDeleteCmsGroup_Clicked", null, EventArgs.Empty);
            Assert.DoesNotContain(users.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "john");
            Assert.DoesNotContain(groups.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "staff" || n.Text == "john");
            Assert.False(Saved->IsGroup("staff"));
        }

        [Fact]
        public unsafe void ChangePassword_RefusesAWrongOldOrAnEmptyNewPassword()
        {
            AddUser("mary", "old");
            var users = F<TreeView>("CmsUserTree");
            users.SelectedNode = users.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "mary");
            foreach (var attempt in new[] { new[] { "wrong", "new" }, new[] { "old", "" } })
            {
                var said = UiHelpers.CloseMessageBoxes(() => UiHelpers.AnswerDialogs<Form>(() => Call("menuUserListEdit_Clicked", null, EventArgs.Empty), UiHelpers.TypeAndOk(attempt[0]), UiHelpers.TypeAndOk(attempt[1], attempt[1])));
                Assert.Equal(new[] { "The password cannot be changed." }, said);
                Assert.True(Saved->CheckPassword("mary", "old"));
            }
            var ok = UiHelpers.CloseMessageBoxes(() => UiHelpers.AnswerDialogs<Form>(() => Call("menuUserListEdit_Clicked", null, EventArgs.Empty), UiHelpers.TypeAndOk("old"), UiHelpers.TypeAndOk("a long new password", "a long new password")));
            Assert.Empty(ok);
            Assert.True(Saved->CheckPassword("mary", "a long new password"));
        }

        [Fact]
        public unsafe void Authority_SetAUsersFunctionsAndDevices()
        {
            AddUser("ann", "pw");
            F<Hunt.HuntTreeView>("m_treeCMSmenu").SelectedNode = MenuNode("Authority");
            var who = F<Hunt.HuntTreeView>("TreeUserGroup");
            who.SelectedNode = who.Nodes.Cast<TreeNode>().Single(n => n.Text == "ann");
            var functions = F<Hunt.ReadonlyCheckTreeView>("TreeAuthority").Nodes[0];
            Assert.All(functions.Nodes.Cast<TreeNode>(), n => Assert.False(n.Checked));
            functions.Nodes[1].Checked = true;
            Assert.True(Saved->IsFunctionAuthorized("ann", 1));
            Assert.False(Saved->IsFunctionAuthorized("ann", 0));
        }

        [Fact]
        public unsafe void AuthorityRules_AdminHasAllGuestNoDeviceUserWhatIsSet()
        {
            var Users = hunt.UserManager.ICmsUserManager.Create();
            Users->AddUser("boss", hunt.user.AuthType.Admin, "pw");
            Users->AddUser("visitor", hunt.user.AuthType.Guest, "pw");
            Users->AddUser("clerk", hunt.user.AuthType.User, "pw");
            foreach (string name in new[] { "boss", "visitor", "clerk" })
            {
                Users->SetDeviceAuthority(name, "dev-1", true);
                Users->SetFunctionAuthority(name, 2, false);
            }
            Assert.True(Users->IsDeviceAuthorized("boss", "dev-2"));
            Assert.True(Users->IsFunctionAuthorized("boss", 2));
            Assert.False(Users->IsDeviceAuthorized("visitor", "dev-1"));
            Assert.True(Users->IsDeviceAuthorized("clerk", "dev-1"));
            Assert.False(Users->IsDeviceAuthorized("clerk", "dev-2"));
            Assert.False(Users->IsFunctionAuthorized("clerk", 2));
        }

        [Fact]
        public unsafe void IPRanges_OnlyForwardRangesInTheAllowOrDenyList()
        {
            var Users = hunt.UserManager.ICmsUserManager.Create();
            Assert.Equal(0, Users->AddDomainRange("10.0.0.9", "10.0.0.1", (hunt.user.ListType)2));
            Assert.Equal(0, Users->AddDomainRange("10.0.0.1", "10.0.0.9", (hunt.user.ListType)1));
            Assert.Equal(1, Users->AddDomainRange("10.0.0.1", "10.0.0.9", (hunt.user.ListType)3));
            Assert.Equal(new[] { "10.0.0.1", "10.0.0.9" }, Users->GetDomainRanges((hunt.user.ListType)3).Single());
            Assert.Empty(Users->GetDomainRanges((hunt.user.ListType)2));
            Assert.Equal(1, Users->AddDomainRange("10.0.0.250", "10.0.1.5", (hunt.user.ListType)2));
        }

        [Fact]
        public void Schedules_AddAndDeleteAnEventAndACmsSchedule()
        {
            Action<Form> mondayEightToTen = f =>
            {
                ((ComboBox)f.Controls[0]).SelectedIndex = 1;
                ((NumericUpDown)f.Controls[1]).Value = 8;
                ((NumericUpDown)f.Controls[2]).Value = 10;
                ((Button)f.Controls[3]).PerformClick();
            };
            foreach (var panelAndButtons in new[] { new[] { "EventScheduleSettingPanel", "BtnAddEventSchedule_Clicked", "BtnDeleteEventSchedule_Clicked" }, new[] { "m_ScheduleSettingPanel", "BtnAddSchedule_Clicked", "BtnDeleteSchedule_Clicked" } })
            {
                var panel = F<ScheduleSettingPanel>(panelAndButtons[0]);
                UiHelpers.AnswerDialogs<Form>(() => Call(panelAndButtons[1], null, EventArgs.Empty), mondayEightToTen);
                Assert.Equal(new uint[] { 1, 480, 600, 1 }, panel.Schedules.Single());
                Call(panelAndButtons[2], null, EventArgs.Empty);
                Assert.Empty(panel.Schedules);
            }
        }

        [Fact]
        public void Save_TheAddedUserLogsIn()
        {
            AddUser("kim", "secret");
            var said = UiHelpers.CloseMessageBoxes(() =>
            {
                Call("BtnSave_Clicked", null, EventArgs.Empty);
                UiHelpers.Pump(() => File.Exists(Store) && File.ReadAllLines(Store).Contains("Account=kim:secret"), 10);
                UiHelpers.Pump(() => false, 1);
            });
            Assert.Equal(new[] { "Saved." }, said);
            Assert.Equal(hunt.net.CmsServer.LoginResult.OK, hunt.net.CmsServer.Login("127.0.0.1", "5000", "kim", "secret"));
        }

        [Fact]
        public void Exit_ClosesTheWindow()
        {
            Call("BtnExitClicked", null, EventArgs.Empty);
            Assert.True(m_Form.IsDisposed);
        }
    }
}
