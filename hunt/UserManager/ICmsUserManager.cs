using System;
using System.Collections.Generic;
using System.IO;
using hunt.user;
using hunt.user.authority;

namespace hunt.UserManager
{
    // The CMS user manager (ICmsUserManager, implemented by UserManagement): the users and groups, their
    // authority over the CMS functions and the devices, and the allow/deny lists of IP ranges. The rules
    // are the ones of Module1 (AuthAdmin, AuthUser, AuthGuest, UserImp::ChangePassword, UserManagement).
    // The identities are kept in the CMS server's account store, CmsServer.accounts: "Account=<user>:
    // <password>" lines, which the login checks, and "Identity=<name>:<type>:<auth>:<group>:<functions>:
    // <devices>" lines.
    internal unsafe partial struct ICmsUserManager
    {
        private class Identity
        {
            public string Name;
            public IdentityType Type;
            public AuthType Auth;
            public string Password = "";
            public string Group = "";
            public HashSet<int> Functions = new HashSet<int>();
            public HashSet<string> Devices = new HashSet<string>();
        }

        private static Dictionary<long, List<Identity>> m_Identities = new Dictionary<long, List<Identity>>();

        private static string StorePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CmsServer.accounts"); }
        }

        private List<Identity> Identities
        {
            get
            {
                fixed (ICmsUserManager* self = &this)
                {
                    return m_Identities[(long)self];
                }
            }
        }

        private Identity Find(string sName)
        {
            return Identities.Find(x => x.Name == sName);
        }

        public static ICmsUserManager* Create()
        {
            byte* pManager = (byte*)Module1.@new(64u);
            for (int i = 0; i < 64; i++)
            {
                pManager[i] = 0;
            }
            List<Identity> vIdentities = new List<Identity>();
            m_Identities.Add((long)pManager, vIdentities);
            string[] vLines = File.Exists(StorePath) ? File.ReadAllLines(StorePath) : new string[0];
            foreach (string sLine in vLines)
            {
                if (sLine.StartsWith("Identity="))
                {
                    string[] Fields = sLine.Substring(9).Split(':');
                    Identity NewIdentity = new Identity { Name = Fields[0], Type = (IdentityType)int.Parse(Fields[1]), Auth = (AuthType)int.Parse(Fields[2]), Group = Fields[3] };
                    foreach (string sFunction in Fields[4].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        NewIdentity.Functions.Add(int.Parse(sFunction));
                    }
                    NewIdentity.Devices.UnionWith(Fields[5].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    vIdentities.Add(NewIdentity);
                }
            }
            foreach (string sLine in vLines)
            {
                if (sLine.StartsWith("Account="))
                {
                    string[] Fields = sLine.Substring(8).Trim().Split(new char[] { ':' }, 2);
                    Identity User = vIdentities.Find(x => x.Name == Fields[0]);
                    if (User == null)
                    {
                        User = new Identity { Name = Fields[0], Type = IdentityType.Type_User, Auth = (Fields[0] == "admin") ? AuthType.Admin : AuthType.User };
                        vIdentities.Add(User);
                    }
                    User.Password = Fields[1];
                }
            }
            return (ICmsUserManager*)pManager;
        }

        public int Save()
        {
            List<string> vLines = new List<string>();
            if (File.Exists(StorePath))
            {
                vLines.AddRange(File.ReadAllLines(StorePath));
            }
            vLines.RemoveAll(x => x.StartsWith("Account=") || x.StartsWith("Identity="));
            foreach (Identity Item in Identities)
            {
                if (Item.Type == IdentityType.Type_User)
                {
                    vLines.Add("Account=" + Item.Name + ":" + Item.Password);
                }
                vLines.Add("Identity=" + Item.Name + ":" + (int)Item.Type + ":" + (int)Item.Auth + ":" + Item.Group + ":" + string.Join(",", Item.Functions) + ":" + string.Join(",", Item.Devices));
            }
            File.WriteAllLines(StorePath, vLines);
            return 1;
        }

        public List<string> GetIdentityList(IdentityType Type)
        {
            return Identities.FindAll(x => x.Type == Type).ConvertAll(x => x.Name);
        }

        public bool IsGroup(string sName)
        {
            Identity Item = Find(sName);
            return Item != null && Item.Type == IdentityType.Type_Group;
        }

        public string GetGroup(string sName)
        {
            return Find(sName).Group;
        }

        public AuthType GetAuth(string sName)
        {
            return Find(sName).Auth;
        }

        public int AddUser(string sName, AuthType Auth, string sPassword)
        {
            if (sName.Length == 0 || Find(sName) != null)
            {
                return 0;
            }
            Identities.Add(new Identity { Name = sName, Type = IdentityType.Type_User, Auth = Auth, Password = sPassword });
            return 1;
        }

        public int AddGroup(string sName, AuthType Auth)
        {
            if (sName.Length == 0 || Find(sName) != null)
            {
                return 0;
            }
            Identities.Add(new Identity { Name = sName, Type = IdentityType.Type_Group, Auth = Auth });
            return 1;
        }

        public int DeleteIdentity(string sName)
        {
            Identity Item = Find(sName);
            if (Item == null)
            {
                return 0;
            }
            foreach (Identity Member in Identities.FindAll(x => x.Group == sName))
            {
                Member.Group = Item.Group;
            }
            Identities.Remove(Item);
            return 1;
        }

        // Puts an identity in a group ("" is the root); a user takes the authority type of the group.
        public int MoveIdentityToGroup(string sName, string sGroup)
        {
            Identity Item = Find(sName);
            Identity Group = Find(sGroup);
            if (Item == null || (sGroup.Length > 0 && (Group == null || Group.Type != IdentityType.Type_Group)))
            {
                return 0;
            }
            Item.Group = sGroup;
            if (Item.Type == IdentityType.Type_User && Group != null)
            {
                Item.Auth = Group.Auth;
            }
            return 1;
        }

        public void SetAuth(string sName, AuthType Auth)
        {
            Find(sName).Auth = Auth;
        }

        public bool CheckPassword(string sName, string sPassword)
        {
            Identity Item = Find(sName);
            return Item != null && Item.Type == IdentityType.Type_User && Item.Password == sPassword;
        }

        // UserImp::ChangePassword (Module1.ChangeUserPassword) on the user's password.
        public bool ChangePassword(string sName, string sOldPassword, string sNewPassword)
        {
            Identity Item = Find(sName);
            byte* pUser = (byte*)Module1.@new(64u);
            std.eu* pPassword = Module1.NewWString(Item.Password);
            std.eu* pOld = Module1.NewWString(sOldPassword);
            std.eu* pNew = Module1.NewWString(sNewPassword);
            Module1.memmove(pUser, pPassword, 24u);
            bool bChanged = Module1.ChangeUserPassword((UserImp*)(pUser + 36), pOld, pNew);
            Item.Password = Module1.WStringToString((std.eu*)pUser);
            Module1.DeleteWString((std.eu*)pUser);
            Module1.delete((void*)pPassword);
            Module1.DeleteWString(pOld);
            Module1.DeleteWString(pNew);
            return bChanged;
        }

        public bool IsFunctionAuthorized(string sName, int iFunction)
        {
            Identity Item = Find(sName);
            if (Item.Auth == AuthType.Admin)
            {
                return Module1.AdminIsFunctionAuthorized((AuthAdmin*)null, null);
            }
            return Item.Functions.Contains(iFunction);
        }

        public void SetFunctionAuthority(string sName, int iFunction, bool bAuthorized)
        {
            Identity Item = Find(sName);
            switch (Item.Auth)
            {
                case AuthType.Admin:
                    Module1.AdminSetFunctionAuthority((AuthAdmin*)null, null, bAuthorized);
                    break;
                case AuthType.Guest:
                    Module1.GuestSetFunctionAuthority((AuthGuest*)null, null, bAuthorized);
                    break;
                default:
                    if (bAuthorized)
                    {
                        Item.Functions.Add(iFunction);
                    }
                    else
                    {
                        Item.Functions.Remove(iFunction);
                    }
                    break;
            }
        }

        public bool IsDeviceAuthorized(string sName, string sGUID)
        {
            Identity Item = Find(sName);
            switch (Item.Auth)
            {
                case AuthType.Admin:
                    return Module1.AdminIsDeviceAuthorized((AuthAdmin*)null, null);
                case AuthType.Guest:
                    return Module1.GuestIsDeviceAuthorized((AuthGuest*)null, null);
                default:
                    return Item.Devices.Contains(sGUID);
            }
        }

        public void SetDeviceAuthority(string sName, string sGUID, bool bAuthorized)
        {
            Identity Item = Find(sName);
            switch (Item.Auth)
            {
                case AuthType.Admin:
                    Module1.AdminSetDeviceAuthority((AuthAdmin*)null, null, bAuthorized);
                    break;
                case AuthType.Guest:
                    Module1.GuestSetDeviceAuthority((AuthGuest*)null, null, bAuthorized);
                    break;
                default:
                    if (bAuthorized)
                    {
                        Item.Devices.Add(sGUID);
                    }
                    else
                    {
                        Item.Devices.Remove(sGUID);
                    }
                    break;
            }
        }

        // UserManagement's allow/deny lists (Module1.AddDomainRangeToList): a range from sStart to sEnd in the list of In_Type.
        public int AddDomainRange(string sStart, string sEnd, ListType In_Type)
        {
            int* pDomain = stackalloc int[8];
            string[] Start = sStart.Split('.');
            string[] End = sEnd.Split('.');
            for (int i = 0; i < 4; i++)
            {
                pDomain[i] = int.Parse(Start[i]);
                pDomain[4 + i] = int.Parse(End[i]);
            }
            fixed (ICmsUserManager* self = &this)
            {
                return Module1.AddDomainRangeToList((UserManagement*)self, (DomainRange*)pDomain, &In_Type);
            }
        }

        public List<string[]> GetDomainRanges(ListType In_Type)
        {
            List<string[]> vRanges = new List<string[]>();
            fixed (ICmsUserManager* self = &this)
            {
                int* pList = (int*)Module1.GetDomainRangeList((std.aoc*)((byte*)self + 12), &In_Type);
                for (int* pDomain = (int*)(long)pList[0]; pDomain < (int*)(long)pList[1]; pDomain += 8)
                {
                    vRanges.Add(new string[] { pDomain[0] + "." + pDomain[1] + "." + pDomain[2] + "." + pDomain[3], pDomain[4] + "." + pDomain[5] + "." + pDomain[6] + "." + pDomain[7] });
                }
            }
            return vRanges;
        }
    }
}
