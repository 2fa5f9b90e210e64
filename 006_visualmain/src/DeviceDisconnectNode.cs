namespace hunt.DeviceTreeNode
{
    // The tree node of a device the setup holds but is not connected to.
    class DeviceDisconnectNode : IDeviceNode
    {
        public DeviceDisconnectNode(string sDeviceGUID, DeviceAuth In_DeviceAuth)
            : base(sDeviceGUID, In_DeviceAuth)
        {
        }
    }
}
