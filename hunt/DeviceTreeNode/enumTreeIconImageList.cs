namespace hunt.DeviceTreeNode
{
    // Indexes of the icons of the setup tree image list.
    internal enum enumTreeIconImageList
    {
        enumTreeIconImageList_IPCamSelect,
        enumTreeIconImageList_IPCamDisconnect = 2
    }
}
