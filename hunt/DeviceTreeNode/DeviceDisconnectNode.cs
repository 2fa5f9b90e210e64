using System.Collections.Generic;
using hunt.NetControl;

namespace hunt.DeviceTreeNode
{
    // The tree node of a device the setup holds but is not connected to: it has no pages.
    class DeviceDisconnectNode : IDeviceNode
    {
        public DeviceDisconnectNode(string sDeviceGUID, DeviceAuth In_DeviceAuth)
            : base(sDeviceGUID, In_DeviceAuth)
        {
        }

        public override DBLayoutPanel GetCurrentNodePage(hunt.NetControl.DeviceTreeNode A_0)
        {
            return new DBLayoutPanel();
        }

        public override Dictionary<string, DBLayoutPanel> GetPageCollection()
        {
            return new Dictionary<string, DBLayoutPanel>();
        }

        public override void UpdateUILanguage()
        {
        }

        public override ConnectDeviceType GetDeviceType()
        {
            return ConnectDeviceType.eDeviceType_NoDevice;
        }
    }
}
