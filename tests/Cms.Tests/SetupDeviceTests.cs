using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CMS_Setup;
using hunt.DeviceTreeNode;
using hunt.NetControl;
using Xunit;

namespace Cms.Tests
{
    public class SetupDeviceTests : SetupWindowTest
    {
        // A recorder or camera of DeviceManager.devices, added to the server list as the Add button does.
        private IDeviceNode AddDevice(string sName, string sPort, int iType)
        {
            UiHelpers.Call(m_Form, "AddServer", sName, "127.0.0.1", sPort, "admin", "admin", iType);
            return F<TreeNode>("m_NodeServerList").Nodes.Cast<IDeviceNode>().Last();
        }

        // Selects the page node of the device in the menu tree; returns the page the window shows.
        private DBLayoutPanel Open(IDeviceNode device, string sFunction)
        {
            Func<TreeNodeCollection, IEnumerable<TreeNode>> all = null;
            all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes)));
            F<Hunt.HuntTreeView>("m_treeCMSmenu").SelectedNode = all(device.Nodes).OfType<DeviceTreeNode>().Single(n => n.NodeFunction == sFunction);
            var page = F<DBLayoutPanel>("CurrentPanel");
            Assert.True(page.Visible, sFunction);
            Assert.Same(device.GetPageCollection()[sFunction], page);
            return page;
        }

        private static T Page<T>(IDeviceNode device, string name) { return UiHelpers.Field<T>(device, name); }

        [Fact]
        public void OpenThePagesOfACameraAndARecorder()
        {
            var camera = AddDevice("Cam-Local", "8080", 2);
            foreach (string page in new[] { "Network Setup", "Audio and Video", "Recording Schedule", "Event Settings", "User Account", "Time and Date", "Firmware Upgrade" })
                Open(camera, page);
            Open(camera, "Network Setup");
            Assert.Equal("127.0.0.1", Page<TextBox>(camera, "textBoxIP_Address").Text);
            Assert.Equal("8080", Page<TextBox>(camera, "textBoxNetwork_Setup_Http_Port").Text);
            Open(camera, "User Account");
            Assert.Equal(new object[] { "admin" }, Page<ListBox>(camera, "listBoxUser_Account_User_Name").Items.Cast<object>());
            Open(camera, "Firmware Upgrade");
            Assert.Equal("1.4.2", Page<Label>(camera, "labelFirmware_Information_Current_NVR_Firmware_Version_Value").Text);

            var recorder = AddDevice("NVR-Local", "80", 1);
            var status = Page<DataGridView>(recorder, "NetworkStatusGrid");
            Open(recorder, "Network Status");
            UiHelpers.Pump(() => status.Rows.Count > 0, 5);
            Assert.Equal("127.0.0.1", status.Rows[0].Cells[1].Value);
            Open(recorder, "HDD S.M.A.R.T.");
            Assert.Contains(Page<DataGridView>(recorder, "SmartGrid").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "/");
        }

        [Fact]
        public void ChangeASetting_TheRecorderKeepsIt()
        {
            var first = AddDevice("NVR-Local", "80", 1);
            var second = AddDevice("NVR-Local", "80", 1);
            var mode = Page<ComboBox>(first, "ComboRecordMode");
            Open(first, "Record Setup");
            mode.SelectedIndex = 2;
            Open(second, "Record Setup");
            Assert.Equal(0, mode.SelectedIndex);
            Open(first, "HDD S.M.A.R.T.");
            Open(first, "Record Setup");
            Assert.Equal(2, mode.SelectedIndex);
        }

        [Fact]
        public void CopyASchedule_ToOtherDays()
        {
            var camera = AddDevice("Cam-Local", "8080", 2);
            Open(camera, "Recording Schedule");
            var schedules = Page<ScheduleSettingPanel>(camera, "m_ScheduleSettingPanel");
            schedules.SetSchedule(1, 480, 600, 1);
            Assert.Equal(1, UiHelpers.AnswerDialogs<SchduleCopyForm>(() => UiHelpers.Call(camera, "BtnCopySchedule_Clicked", null, EventArgs.Empty), f =>
            {
                f.arrayCheckWeekday[3].Checked = true;
                f.arrayCheckWeekday[5].Checked = true;
                ((Button)f.AcceptButton).PerformClick();
            }));
            Assert.Equal(new[] { "1 480 600", "3 480 600", "5 480 600" }, schedules.Schedules.Select(x => x[0] + " " + x[1] + " " + x[2]).OrderBy(x => x));
        }

        [Fact]
        public void ChooseABackupFolder()
        {
            var camera = AddDevice("Cam-Local", "8080", 2);
            Open(camera, "System");
            Assert.Equal(1, UiHelpers.AnswerDialogs<ChooseDirectory>(() => UiHelpers.Call(camera, "BtnSystemBrowse_Clicked", null, EventArgs.Empty), f =>
            {
                var tree = f.Controls.OfType<TreeView>().Single();
                tree.Nodes[0].Expand();
                TreeNode root = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "/");
                root.Expand();
                tree.SelectedNode = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "tmp");
                ((Button)f.Controls.OfType<Button>().Single(b => b.Text == "OK")).PerformClick();
            }));
            Assert.Equal("/\\tmp\\", Page<TextBox>(camera, "textBoxSystem_Browse_Directory").Text);
        }
    }
}
