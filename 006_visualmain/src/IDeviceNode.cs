#region Using Directives

using FTD2;

using hunt.device.RFID;


using System.IO.Ports;
using System.Runtime.InteropServices;

#endregion

namespace hunt.DeviceTreeNode
{
    static class AssignDevice
    {
        public static IDeviceNode SetupDevice(ConnectDeviceType In_DeviceType, string sDeviceGUID, DeviceAuth In_DeviceAuth)
        {
            IDeviceNode IReturnHandle;

            switch (In_DeviceType)
            {
                case ConnectDeviceType.eDeviceType_NoDevice:
                    IReturnHandle = new DeviceDisconnectNode(sDeviceGUID, In_DeviceAuth);
                    break;

                case ConnectDeviceType.eDeviceType_FLTK:
                    IReturnHandle = new DeviceFLTKNode(sDeviceGUID, In_DeviceAuth);
                    break;

                case ConnectDeviceType.eDeviceType_QT:
                    IReturnHandle = new DeviceQTNode(sDeviceGUID, In_DeviceAuth);
                    break;

                case ConnectDeviceType.eDeviceType_RS:
                    IReturnHandle = new DeviceRSNode(sDeviceGUID, In_DeviceAuth);
                    break;

                default:
                    IReturnHandle = new DeviceFLTKNode(sDeviceGUID, In_DeviceAuth);
                    break;
            }

            return IReturnHandle;
        }

        unsafe public static void* SetXDeviceCppHandle(object Obj)
        {
            GCHandle handle = GCHandle.Alloc(Obj);

            return GCHandle.ToIntPtr(handle).ToPointer();
        }
    }
}
