namespace hunt.DeviceTreeNode
{
    // The authority the logged-in identity holds over a device.
    public enum DeviceAuth
    {
    }
}
