// Stand-in for the CMS server (the connection AP) that the login connects to, locally, remotely or
// through P2P, and that commands the recorders. It runs in-process and keeps its port and accounts in
// the plain settings file CmsServer.accounts shipped beside the program ("Port=<port>" and
// "Account=<user>:<password>" lines). It reaches only this machine (localhost, 127.x, ::1, the machine's
// own names and addresses); any other address is unreachable. A wrong user or password is refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;

namespace hunt.net
{
    internal static class CmsServer
    {
        public enum LoginResult
        {
            OK,
            UNREACHABLE,
            WRONG_ACCOUNT
        }

        public static LoginResult Login(String In_sHost, String In_sPort, String In_sUser, String In_sPassword)
        {
            String _Port = null;
            List<String> _Accounts = new List<String>();
            foreach (String _Line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CmsServer.accounts")))
            {
                if (_Line.StartsWith("Port="))
                {
                    _Port = _Line.Substring(5).Trim();
                }
                else if (_Line.StartsWith("Account="))
                {
                    _Accounts.Add(_Line.Substring(8).Trim());
                }
            }

            if (IsThisMachine(In_sHost.Trim()) == false || In_sPort.Trim() != _Port)
            {
                return LoginResult.UNREACHABLE;
            }

            return _Accounts.Contains(In_sUser + ":" + In_sPassword) ? LoginResult.OK : LoginResult.WRONG_ACCOUNT;
        }

        private static Boolean IsThisMachine(String In_sHost)
        {
            IPAddress _Address;

            if (String.Equals(In_sHost, "localhost", StringComparison.OrdinalIgnoreCase) ||
                String.Equals(In_sHost, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase) ||
                String.Equals(In_sHost, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            if (IPAddress.TryParse(In_sHost, out _Address) == false)
            {
                return false;
            }

            if (IPAddress.IsLoopback(_Address))
            {
                return true;
            }

            foreach (NetworkInterface _Interface in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation _Unicast in _Interface.GetIPProperties().UnicastAddresses)
                {
                    if (_Unicast.Address.Equals(_Address))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
