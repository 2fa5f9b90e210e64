// Stands in for the device manager (DeviceManager, native), which searches the network for recorders and
// cameras, detects their type and connects to them. The devices it finds are the ones listed in the plain
// settings file DeviceManager.devices shipped beside the program ("Device=<name>:<ip>:<port>:<type>:<user>:
// <password>" lines, type 1 FLTK, 2 QT, 3 RS). It reaches only this machine: a device at any other address
// is unreachable; a wrong user or password is refused.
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
}
