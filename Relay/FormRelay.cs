// The relay window of the live AP: the relays of a device, one check box each; ticking one switches the relay
// on or off through the live engine.
using System;
using System.Windows.Forms;
using FormHandle;

namespace Relay
{
    internal class FormRelay : Form
    {
        private FlowLayoutPanel flowLayoutPanelRelay;
        private unsafe FormLiveHandle* m_hLiveHandle;
        private string m_sDeviceGUID;

        // In_mapRelay: relay index (+16) to on/off (+20)
        public unsafe FormRelay(FormLiveHandle* In_hLiveHandle, string In_sDeviceGUID, RelayMap* In_mapRelay)
        {
            m_hLiveHandle = In_hLiveHandle;
            m_sDeviceGUID = In_sDeviceGUID;
            InitializeComponent();
            for (byte* pNode = Module1.GetMapFirstNode(In_mapRelay); !Module1.IsMapEnd(pNode); pNode = Module1.GetMapNextNode(pNode))
            {
                CheckBox checkBoxRelay = new CheckBox();
                checkBoxRelay.Text = "Relay " + (*(int*)(pNode + 16) + 1);
                checkBoxRelay.Tag = *(int*)(pNode + 16);
                checkBoxRelay.Checked = *(int*)(pNode + 20) != 0;
                checkBoxRelay.CheckedChanged += new EventHandler(checkBoxRelay_CheckedChanged);
                flowLayoutPanelRelay.Controls.Add(checkBoxRelay);
            }
        }

        private void InitializeComponent()
        {
            this.flowLayoutPanelRelay = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            this.flowLayoutPanelRelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelRelay.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelRelay.Name = "flowLayoutPanelRelay";
            this.ClientSize = new System.Drawing.Size(200, 130);
            this.Controls.Add(this.flowLayoutPanelRelay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormRelay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relay";
            this.ResumeLayout(false);
        }

        private unsafe void checkBoxRelay_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBoxRelay = (CheckBox)sender;
            byte* wsDeviceGUID = stackalloc byte[24];
            Module1.AssignWideString((std.bu*)wsDeviceGUID, m_sDeviceGUID);
            Module1.SetRelay(m_hLiveHandle, (std.bu*)wsDeviceGUID, (int)checkBoxRelay.Tag, checkBoxRelay.Checked);
            Module1.FreeWideString((std.bu*)wsDeviceGUID);
        }
    }
}
