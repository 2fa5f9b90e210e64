// Stands in for the device manager (DeviceManager, native), which searches the network for recorders and
// cameras, detects their type, connects to them and reads and writes their settings. The devices it finds are
// the ones listed in the plain settings file DeviceManager.devices shipped beside the program ("Device=<name>:
// <ip>:<port>:<type>:<user>:<password>:<firmware>" lines, type 1 FLTK, 2 QT, 3 RS). It reaches only this
// machine: a device at any other address is unreachable; a wrong user or password is refused. A device added to
// the setup keeps the settings the pages give it (while the program runs); its disks and directories are this
// machine's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;

internal struct DeviceManager
{
    private static List<string[]> ReadDevices()
    {
        List<string[]> vDevices = new List<string[]>();
        foreach (string sLine in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceManager.devices")))
        {
            if (sLine.StartsWith("Device="))
            {
                vDevices.Add(sLine.Substring(7).Trim().Split(':'));
            }
        }
        return vDevices;
    }

    private static bool IsThisMachine(string sHost)
    {
        IPAddress Address;
        if (string.Equals(sHost, "localhost", StringComparison.OrdinalIgnoreCase) || string.Equals(sHost, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }
        if (!IPAddress.TryParse(sHost, out Address))
        {
            return false;
        }
        if (IPAddress.IsLoopback(Address))
        {
            return true;
        }
        foreach (NetworkInterface Interface in NetworkInterface.GetAllNetworkInterfaces())
        {
            foreach (UnicastIPAddressInformation Unicast in Interface.GetIPProperties().UnicastAddresses)
            {
                if (Unicast.Address.Equals(Address))
                {
                    return true;
                }
            }
        }
        return false;
    }

    // Name, IP and port of each device that answers the search.
    public List<string[]> SearchDevice()
    {
        List<string[]> vFound = new List<string[]>();
        foreach (string[] Device in ReadDevices())
        {
            if (IsThisMachine(Device[1]))
            {
                vFound.Add(new string[] { Device[0], Device[1], Device[2] });
            }
        }
        return vFound;
    }

    // The device type (ConnectDeviceType) of the device at the address, 0 when it cannot be reached or refuses the login.
    public int DetectDeviceType(string sIP, string sPort, string sUser, string sPassword)
    {
        if (!IsThisMachine(sIP))
        {
            return 0;
        }
        foreach (string[] Device in ReadDevices())
        {
            if (Device[1] == sIP && Device[2] == sPort && Device[4] == sUser && Device[5] == sPassword)
            {
                return int.Parse(Device[3]);
            }
        }
        return 0;
    }

    // The settings of each device added, by its GUID.
    private static Dictionary<string, Dictionary<string, string>> s_DicDeviceSetting = new Dictionary<string, Dictionary<string, string>>();

    // Connects a device added to the setup under its GUID: it answers with its address, its user and its firmware.
    public void AddDevice(string sGUID, string sIP, string sPort, string sUser, string sPassword)
    {
        Dictionary<string, string> Setting = new Dictionary<string, string>();
        Setting["IP"] = sIP;
        Setting["Port"] = sPort;
        Setting["User"] = sUser;
        foreach (string[] Device in ReadDevices())
        {
            if (Device[1] == sIP && Device[2] == sPort && Device.Length > 6)
            {
                Setting["Firmware"] = Device[6];
            }
        }
        lock (s_DicDeviceSetting)
        {
            s_DicDeviceSetting[sGUID] = Setting;
        }
    }

    // A setting of the device, "" when it holds none.
    public string GetSetting(string sGUID, string sKey)
    {
        string sValue;
        lock (s_DicDeviceSetting)
        {
            return (s_DicDeviceSetting.ContainsKey(sGUID) && s_DicDeviceSetting[sGUID].TryGetValue(sKey, out sValue)) ? sValue : "";
        }
    }

    public void SetSetting(string sGUID, string sKey, string sValue)
    {
        lock (s_DicDeviceSetting)
        {
            if (s_DicDeviceSetting.ContainsKey(sGUID))
            {
                s_DicDeviceSetting[sGUID][sKey] = sValue;
            }
        }
    }

    // The number of video streams of a camera: the main and the sub stream.
    public static unsafe int GetMaxBitStreamNum(DeviceManager* pDeviceManager)
    {
        return 2;
    }

    // The disks of the device (this machine): name, type, format, size and free space in GB, ready, state.
    public List<string[]> GetDiskList(string sGUID)
    {
        List<string[]> vDisks = new List<string[]>();
        foreach (DriveInfo Drive in DriveInfo.GetDrives())
        {
            if (Drive.IsReady && Drive.TotalSize > 0)
            {
                vDisks.Add(new string[] { Drive.Name, Drive.DriveType.ToString(), Drive.DriveFormat, (Drive.TotalSize >> 30).ToString(), (Drive.AvailableFreeSpace >> 30).ToString(), "Yes", Drive.AvailableFreeSpace > 0 ? "Good" : "Full" });
            }
        }
        return vDisks;
    }

    // The directories of the device (this machine) under a path of '\\'-separated names ("" for its drives), each
    // with whether it has directories under it.
    public List<Tuple<string, bool>> GetSubDirectory(string sGUID, string sPath)
    {
        List<Tuple<string, bool>> vDirs = new List<Tuple<string, bool>>();
        string[] vNames = Directory.GetLogicalDrives();
        if (sPath.Length > 0)
        {
            // The drive, then the names under it.
            string[] vParts = sPath.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            vNames = Directory.GetDirectories(vParts[0].TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar + string.Join(Path.DirectorySeparatorChar.ToString(), vParts, 1, vParts.Length - 1));
        }
        foreach (string sDir in vNames)
        {
            bool bHasSub;
            try
            {
                bHasSub = Directory.GetDirectories(sDir).Length > 0;
            }
            catch (Exception)
            {
                continue;
            }
            vDirs.Add(Tuple.Create(sPath.Length == 0 ? sDir.TrimEnd('\\') : Path.GetFileName(sDir), bHasSub));
        }
        vDirs.Sort((a, b) => string.CompareOrdinal(a.Item1, b.Item1));
        return vDirs;
    }
}
