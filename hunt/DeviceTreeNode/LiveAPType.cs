namespace hunt.DeviceTreeNode
{
    // The kind of live view a device page opens.
    internal enum LiveAPType
    {
    }
}
