/*
 * Keeps one shared device configuration (authorization and type) plus a lazily built device node.
 * It hands native code a handle to that node and forwards language changes to `IDeviceNode`.
 */
using Telnet;
using WindowsFormsApplication1;
using System.Windows.Forms;

namespace hunt.DeviceTreeNode
{
    internal static class SetAP
    {
        #region Declare
        public static DeviceAuth m_DeviceAuth;
        public static ConnectDeviceType m_Device;
        public static IDeviceNode m_IDeviceNode;

        /// <summary>
        /// Resets the cached node so the next handle request builds one for the new type and
        /// authorization.
        /// </summary>
        public static void transferParameter(DeviceAuth In_DeviceAuth, ConnectDeviceType In_Device)
        {
            m_DeviceAuth = In_DeviceAuth;
            m_Device = In_Device;
            m_IDeviceNode = null;
        }

        /// <summary>
        /// Builds the node on first use with a null GUID. Each call then allocates a fresh GCHandle
        /// for the same node.
        /// </summary>
        unsafe public static void* PassiveMainHandle()
        {
            if (m_IDeviceNode == null)
            {
                m_IDeviceNode = AssignDevice.SetupDevice(m_Device, null, m_DeviceAuth);
            }

            return AssignDevice.SetXDeviceCppHandle(m_IDeviceNode);
        }

        public static int SetLanguage(string In_wsLanguageName)
        {
            return IDeviceNode.SetLanguage(In_wsLanguageName);
        }
        #endregion
    }
}
