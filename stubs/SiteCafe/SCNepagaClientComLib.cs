// Stand-in for the café's access client (SCNepagaClientComLib), outside code that can't be had
// here: the members that the portal's CreateServer calls, working on the shared store of
// k_SiteCafeStore.cs.
using System;
using System.IO;
using System.Linq;
using SiteCafeStandIn;

namespace SCNepagaClientComLib
{
    /// <summary>
    /// The access client's interface as CreateServer calls it.
    /// </summary>
    public interface ISCNepagaClientCom
    {
        void Init();
        bool UserLoginEnabled { get; }
        bool CodeLoginEnabled { get; }
        bool FreePasswordLoginEnabled { get; }
        int LoginCode(string bsCode, string bsIp);
        int LoginUser(string bsUserName, string bsPassword, string bsIp);
        int LoginWithFreePassword(string bsPassword, string bsIp);
        bool UpdateCredit(double dNewValue, string bsIp);
        bool Logout(string bsIp);
        double CurrentCredit(string bsIp);
        object LoadErrorString(int lId);
        double BasicPrice();
        bool IsConnected();
        int SCGetServerIntervall();
        string get_UserMAC(string bsIp);
    }

    /// <summary>
    /// The access client on the shared store.
    /// </summary>
    public class SCNepagaClientComClass : ISCNepagaClientCom
    {
        private k_SiteCafeStore mk_Store;

        public void Init()
        {
            mk_Store = k_SiteCafeStore.Instance;
        }

        public bool UserLoginEnabled { get { return mk_Store.mb_UserLogin; } }
        public bool CodeLoginEnabled { get { return mk_Store.mb_CodeLogin; } }
        public bool FreePasswordLoginEnabled { get { return mk_Store.mb_FreePasswordLogin; } }

        public int LoginCode(string bsCode, string bsIp)
        {
            k_Code lk_Code;
            lock (mk_Store)
                lk_Code = mk_Store.mk_Codes.FirstOrDefault(c => c.ms_Name == bsCode);
            return mk_Store.Login(lk_Code == null ? null : mk_Store.mk_Accounts[lk_Code.mi_AccountIndex], false, bsIp);
        }

        public int LoginUser(string bsUserName, string bsPassword, string bsIp)
        {
            k_Account lk_Account;
            lock (mk_Store)
                lk_Account = mk_Store.mk_Accounts.FirstOrDefault(a => a.ms_User != null && a.ms_User == bsUserName && a.ms_Password == bsPassword);
            return mk_Store.Login(lk_Account, false, bsIp);
        }

        public int LoginWithFreePassword(string bsPassword, string bsIp)
        {
            if (mk_Store.Session(bsIp) == null && !mk_Store.mk_FreePasswords.Contains(bsPassword))
                return k_SiteCafeStore.mi_WrongLogin;
            return mk_Store.Login(null, true, bsIp);
        }

        /// <summary>
        /// Stores the credit that the portal uploads; false for an address without a session.
        /// </summary>
        public bool UpdateCredit(double dNewValue, string bsIp)
        {
            lock (mk_Store)
            {
                k_Session lk_Session = mk_Store.Session(bsIp);
                if (lk_Session == null)
                    return false;
                lk_Session.md_Credit = dNewValue;
                if (lk_Session.mk_Account != null)
                    lk_Session.mk_Account.mm_Amount = (decimal)dNewValue;
                return true;
            }
        }

        public bool Logout(string bsIp)
        {
            lock (mk_Store)
                return mk_Store.mk_Sessions.Remove(bsIp);
        }

        public double CurrentCredit(string bsIp)
        {
            k_Session lk_Session = mk_Store.Session(bsIp);
            return lk_Session == null ? 0 : lk_Session.md_Credit;
        }

        public object LoadErrorString(int lId)
        {
            return mk_Store.LoadString(lId);
        }

        public double BasicPrice()
        {
            return mk_Store.md_PricePerHour;
        }

        public bool IsConnected()
        {
            return mk_Store.mb_Connected;
        }

        public int SCGetServerIntervall()
        {
            return mk_Store.mi_ServerInterval;
        }

        /// <summary>
        /// The hardware address of a logged-in guest, from the system's neighbour table.
        /// </summary>
        public string get_UserMAC(string bsIp)
        {
            if (mk_Store.Session(bsIp) == null || !File.Exists("/proc/net/arp"))
                return String.Empty;
            foreach (string ls_Line in File.ReadAllLines("/proc/net/arp").Skip(1))
            {
                string[] lk_Columns = ls_Line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (lk_Columns.Length > 3 && lk_Columns[0] == bsIp)
                    return lk_Columns[3].ToUpperInvariant().Replace(':', '-');
            }
            return String.Empty;
        }
    }
}
