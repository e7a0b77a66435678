// Stand-in for the café's access server and code server, which are outside code that can't be had
// here. One in-process store, filled from the XML data file that the appSettings key
// "SiteCafe.DataFile" names (relative paths from the application's folder), serves both the access
// client (SCNepagaClientComLib) and the code server (SiteCafeServer), so a code that the portal
// creates and credits is a code a guest can log in with. The data file holds:
//   <SiteCafe connected="true" pricePerHour="3" serverInterval="60" userLogin="true" codeLogin="true" freePasswordLogin="true">
//     <Code name="ABC123" credit="2.50" />
//     <Account user="alice" password="secret" credit="1.00" />
//     <FreePassword>open</FreePassword>
//     <String id="30126">text</String>
//   </SiteCafe>
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SiteCafeStandIn
{
    /// <summary>
    /// An account with its credit, and for user accounts the login name and password.
    /// </summary>
    public class k_Account
    {
        public int mi_Index;
        public string ms_User;
        public string ms_Password;
        public decimal mm_Amount;
    }

    /// <summary>
    /// A prepaid code, bound to its account and code group.
    /// </summary>
    public class k_Code
    {
        public int mi_Index;
        public string ms_Name;
        public int mi_AccountIndex;
        public int mi_GroupIndex;
    }

    /// <summary>
    /// A logged-in address: its credit, whether it has unlimited access, and its account, if any.
    /// </summary>
    public class k_Session
    {
        public double md_Credit;
        public bool mb_Unlimited;
        public k_Account mk_Account;
    }

    /// <summary>
    /// The shared store. Every member locks the store itself.
    /// </summary>
    public class k_SiteCafeStore
    {
        /// <summary>String id of a refused login: unknown code, user or password.</summary>
        public const int mi_WrongLogin = 30100;
        /// <summary>String id of a refused login: the account has no credit left.</summary>
        public const int mi_NoCredit = 30101;

        private static k_SiteCafeStore mk_Instance;

        public bool mb_Connected = true;
        public bool mb_UserLogin = true;
        public bool mb_CodeLogin = true;
        public bool mb_FreePasswordLogin = true;
        public double md_PricePerHour = 3.0;
        public int mi_ServerInterval = 60;
        public readonly List<k_Account> mk_Accounts = new List<k_Account>();
        public readonly List<k_Code> mk_Codes = new List<k_Code>();
        public readonly List<string> mk_Groups = new List<string>();
        public readonly List<string> mk_FreePasswords = new List<string>();
        public readonly Dictionary<int, string> mk_Strings = new Dictionary<int, string>();
        public readonly Dictionary<string, k_Session> mk_Sessions = new Dictionary<string, k_Session>();

        public static k_SiteCafeStore Instance
        {
            get
            {
                lock (typeof(k_SiteCafeStore))
                {
                    if (mk_Instance == null)
                        mk_Instance = Load(ConfigurationManager.AppSettings["SiteCafe.DataFile"]);
                    return mk_Instance;
                }
            }
        }

        private static k_SiteCafeStore Load(string as_DataFile)
        {
            k_SiteCafeStore lk_Store = new k_SiteCafeStore();
            if (String.IsNullOrEmpty(as_DataFile))
                return lk_Store;
            XElement lk_Root = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, as_DataFile)).Root;
            lk_Store.mb_Connected = (bool?)lk_Root.Attribute("connected") ?? true;
            lk_Store.mb_UserLogin = (bool?)lk_Root.Attribute("userLogin") ?? true;
            lk_Store.mb_CodeLogin = (bool?)lk_Root.Attribute("codeLogin") ?? true;
            lk_Store.mb_FreePasswordLogin = (bool?)lk_Root.Attribute("freePasswordLogin") ?? true;
            lk_Store.md_PricePerHour = (double?)lk_Root.Attribute("pricePerHour") ?? 3.0;
            lk_Store.mi_ServerInterval = (int?)lk_Root.Attribute("serverInterval") ?? 60;
            foreach (XElement lk_Code in lk_Root.Elements("Code"))
            {
                k_Account lk_Account = lk_Store.CreateAccount((decimal)lk_Code.Attribute("credit"));
                lk_Store.CreateCode((string)lk_Code.Attribute("name"), lk_Account.mi_Index, -1);
            }
            foreach (XElement lk_User in lk_Root.Elements("Account"))
            {
                k_Account lk_Account = lk_Store.CreateAccount((decimal)lk_User.Attribute("credit"));
                lk_Account.ms_User = (string)lk_User.Attribute("user");
                lk_Account.ms_Password = (string)lk_User.Attribute("password");
            }
            lk_Store.mk_FreePasswords.AddRange(lk_Root.Elements("FreePassword").Select(e => e.Value));
            foreach (XElement lk_String in lk_Root.Elements("String"))
                lk_Store.mk_Strings[(int)lk_String.Attribute("id")] = lk_String.Value;
            return lk_Store;
        }

        public k_Account CreateAccount(decimal am_Amount)
        {
            lock (this)
            {
                k_Account lk_Account = new k_Account { mi_Index = mk_Accounts.Count, mm_Amount = am_Amount };
                mk_Accounts.Add(lk_Account);
                return lk_Account;
            }
        }

        public k_Code CreateCode(string as_Name, int ai_AccountIndex, int ai_GroupIndex)
        {
            lock (this)
            {
                k_Code lk_Code = new k_Code { mi_Index = mk_Codes.Count, ms_Name = as_Name, mi_AccountIndex = ai_AccountIndex, mi_GroupIndex = ai_GroupIndex };
                mk_Codes.Add(lk_Code);
                return lk_Code;
            }
        }

        /// <summary>
        /// Opens a session for the address on the given account; an address that already has a
        /// session keeps it. Returns 0 or the string id that says why the login was refused.
        /// </summary>
        public int Login(k_Account ak_Account, bool ab_Unlimited, string as_Ip)
        {
            lock (this)
            {
                if (mk_Sessions.ContainsKey(as_Ip))
                    return 0;
                if (ak_Account == null && !ab_Unlimited)
                    return mi_WrongLogin;
                if (!ab_Unlimited && ak_Account.mm_Amount <= 0)
                    return mi_NoCredit;
                mk_Sessions[as_Ip] = new k_Session { mk_Account = ak_Account, mb_Unlimited = ab_Unlimited, md_Credit = ab_Unlimited ? 0 : (double)ak_Account.mm_Amount };
                return 0;
            }
        }

        public k_Session Session(string as_Ip)
        {
            lock (this)
            {
                k_Session lk_Session;
                mk_Sessions.TryGetValue(as_Ip, out lk_Session);
                return lk_Session;
            }
        }

        public string LoadString(int ai_Id)
        {
            string ls_Text;
            return mk_Strings.TryGetValue(ai_Id, out ls_Text) ? ls_Text : String.Format(CultureInfo.InvariantCulture, "(Missing String ID: {0})", ai_Id);
        }
    }
}
