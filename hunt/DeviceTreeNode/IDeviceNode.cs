/*
 * Defines the abstract device tree node each device type derives from: its page, page set, UI
 * language refresh and type. It also holds static state shared by all nodes. `AssignDevice` picks
 * the concrete node class for a device type and can wrap any object in a `GCHandle`, passing it
 * out as a raw pointer. `NewPage` and `ShowSearchResult` are shared helpers for building pages and
 * filling search lists.
 */
#region Using Directives

using FTD2;

using hunt.device.RFID;


using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using hunt.NetControl;

#endregion

namespace hunt.DeviceTreeNode
{
    using DeviceTreeNode = hunt.NetControl.DeviceTreeNode;

    abstract partial class IDeviceNode
    {
        /// <summary>
        /// Static fields shared by every node: the selected device and camera index, the wait
        /// dialog, the current page and a native device manager pointer.
        /// </summary>
        public static string m_sSelectedDeviceGUID;
        public static int m_iSelectCameraIndex;
        public static FormWaitForProcessing m_FormWaitForProcessing;
        public static DBLayoutPanel m_CurrentTLB;
        public unsafe static DeviceManager* m_pDeviceManager;

        /// <summary>
        /// Each derived node supplies its page for a tree node, its page collection, a language
        /// refresh and its device type.
        /// </summary>
        public abstract DBLayoutPanel GetCurrentNodePage(DeviceTreeNode A_0);

        public abstract Dictionary<string, DBLayoutPanel> GetPageCollection();

        public abstract void UpdateUILanguage();

        public abstract ConnectDeviceType GetDeviceType();

        /// <summary>
        /// The base dispose does nothing; `MarshalAs U1` marshals the flag as a single byte.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        // A device page laid out by SetTableLayoutPanel, its controls in rows of two (a label and its value).
        protected static DBLayoutPanel NewPage(string sName, params System.Windows.Forms.Control[] Controls)
        {
            System.Windows.Forms.TableLayoutPanel Page = new DBLayoutPanel();
            SetupAP.Module1.SetTableLayoutPanel(ref Page, sName, SetupAP.Module1.frs, SetupAP.Module1.fkn, 0);
            // Controls fill row by row, two to a row: with five controls, indexes 0 to 4 land at
            // (0,0), (1,0), (0,1), (1,1) and (0,2) as (column, row).
            for (int i = 0; i < Controls.Length; i++)
            {
                Controls[i].Dock = System.Windows.Forms.DockStyle.Fill;
                Page.Controls.Add(Controls[i], i % 2, i / 2);
            }
            // The cast holds because the panel was created as a `DBLayoutPanel`.
            return (DBLayoutPanel)Page;
        }

        // Ends a device search's job and shows what it found (List<string[]>, a row a device) in the list.
        protected static void ShowSearchResult(System.Windows.Forms.ListView In_ListView, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // The job is marked finished before reading the result. If the worker failed, reading
            // `e.Result` throws, and the list is left empty after the clear.
            m_FormWaitForProcessing.FinishOneJob();
            In_ListView.Items.Clear();
            foreach (string[] Device in (List<string[]>)e.Result)
            {
                In_ListView.Items.Add(new System.Windows.Forms.ListViewItem(Device));
            }
        }
    }

    static class AssignDevice
    {
        /// <summary>
        /// Maps a device type to its node class; any unlisted type falls back to the FLTK node.
        /// </summary>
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

        /// <summary>
        /// Allocates a normal GCHandle, keeping `Obj` alive and pinned to the handle until
        /// `GCHandle.Free` is called. The pointer is the handle's value, not the object's address,
        /// and `GCHandle.FromIntPtr` turns it back. Each call makes a new handle.
        /// </summary>
        unsafe public static void* SetXDeviceCppHandle(object Obj)
        {
            GCHandle handle = GCHandle.Alloc(Obj);

            return GCHandle.ToIntPtr(handle).ToPointer();
        }
    }
}
