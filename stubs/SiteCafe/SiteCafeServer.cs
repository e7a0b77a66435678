// Stand-in for the café's code server (SiteCafeServer), outside code that can't be had here: the
// code and account store that the portal's k_SiteCafeServer calls, on the shared store of
// k_SiteCafeStore.cs. Unknown names and indexes throw COMException, as the real server does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SiteCafeStandIn;

namespace SiteCafeServer
{
    public interface ISiteCafeVariantCollection : IEnumerable
    {
        int Count { get; }
    }

    public interface ISiteCafeCodeGroup
    {
        int Index { get; }
        string Name { get; }
    }

    public interface ISiteCafeCode
    {
        int Index { get; }
        string Name { get; }
        int AccountIndex { get; }
    }

    public interface ISiteCafeAccount
    {
        decimal CurAmount { get; }
        void Add(decimal cyAmount, int lPaymentType, int lCount, string bsDescription);
    }

    public interface ISiteCafeCodes
    {
        object GetCodeGroups(int lFirst, int lCount);
        int CreateGroup(string bsName);
        object GetCodeByName(string bsName);
        object GetCodeByIndex(int lIndex);
        int Create(string bsName, int lAccountIndex, int lGroupIndex);
    }

    public interface ISiteCafeAccounts
    {
        object GetAccountByIndex(int lIndex);
        int Create(int lType, int lFlags, int lValidSeconds, int lReserved, decimal cyAmount, int lReserved2, bool bActive, bool bRechargeable);
    }

    /// <summary>
    /// The code server with its code and account collections.
    /// </summary>
    public class SiteCafeServerClass
    {
        private readonly k_Codes mk_Codes = new k_Codes(k_SiteCafeStore.Instance);
        private readonly k_Accounts mk_Accounts = new k_Accounts(k_SiteCafeStore.Instance);

        public object Codes { get { return mk_Codes; } }
        public object Accounts { get { return mk_Accounts; } }
    }

    internal class k_Collection : List<object>, ISiteCafeVariantCollection
    {
    }

    internal class k_CodeGroup : ISiteCafeCodeGroup
    {
        public int Index { get; set; }
        public string Name { get; set; }
    }

    internal class k_CodeView : ISiteCafeCode
    {
        private readonly k_Code mk_Code;
        public k_CodeView(k_Code ak_Code) { mk_Code = ak_Code; }
        public int Index { get { return mk_Code.mi_Index; } }
        public string Name { get { return mk_Code.ms_Name; } }
        public int AccountIndex { get { return mk_Code.mi_AccountIndex; } }
    }

    internal class k_AccountView : ISiteCafeAccount
    {
        private readonly k_SiteCafeStore mk_Store;
        private readonly k_Account mk_Account;
        public k_AccountView(k_SiteCafeStore ak_Store, k_Account ak_Account) { mk_Store = ak_Store; mk_Account = ak_Account; }
        public decimal CurAmount { get { lock (mk_Store) return mk_Account.mm_Amount; } }

        public void Add(decimal cyAmount, int lPaymentType, int lCount, string bsDescription)
        {
            lock (mk_Store)
                mk_Account.mm_Amount += cyAmount;
        }
    }

    internal class k_Codes : ISiteCafeCodes
    {
        private readonly k_SiteCafeStore mk_Store;
        public k_Codes(k_SiteCafeStore ak_Store) { mk_Store = ak_Store; }

        public object GetCodeGroups(int lFirst, int lCount)
        {
            k_Collection lk_Groups = new k_Collection();
            lock (mk_Store)
                for (int li_Index = 0; li_Index < mk_Store.mk_Groups.Count; li_Index++)
                    lk_Groups.Add(new k_CodeGroup { Index = li_Index, Name = mk_Store.mk_Groups[li_Index] });
            return lk_Groups;
        }

        public int CreateGroup(string bsName)
        {
            lock (mk_Store)
            {
                mk_Store.mk_Groups.Add(bsName);
                return mk_Store.mk_Groups.Count - 1;
            }
        }

        public object GetCodeByName(string bsName)
        {
            lock (mk_Store)
            {
                k_Code lk_Code = mk_Store.mk_Codes.FirstOrDefault(c => c.ms_Name == bsName);
                if (lk_Code == null)
                    throw new COMException("Unknown code " + bsName);
                return new k_CodeView(lk_Code);
            }
        }

        public object GetCodeByIndex(int lIndex)
        {
            lock (mk_Store)
            {
                if (lIndex < 0 || lIndex >= mk_Store.mk_Codes.Count)
                    throw new COMException("Unknown code index " + lIndex);
                return new k_CodeView(mk_Store.mk_Codes[lIndex]);
            }
        }

        public int Create(string bsName, int lAccountIndex, int lGroupIndex)
        {
            return mk_Store.CreateCode(bsName, lAccountIndex, lGroupIndex).mi_Index;
        }
    }

    internal class k_Accounts : ISiteCafeAccounts
    {
        private readonly k_SiteCafeStore mk_Store;
        public k_Accounts(k_SiteCafeStore ak_Store) { mk_Store = ak_Store; }

        public object GetAccountByIndex(int lIndex)
        {
            lock (mk_Store)
            {
                if (lIndex < 0 || lIndex >= mk_Store.mk_Accounts.Count)
                    throw new COMException("Unknown account index " + lIndex);
                return new k_AccountView(mk_Store, mk_Store.mk_Accounts[lIndex]);
            }
        }

        public int Create(int lType, int lFlags, int lValidSeconds, int lReserved, decimal cyAmount, int lReserved2, bool bActive, bool bRechargeable)
        {
            return mk_Store.CreateAccount(cyAmount).mi_Index;
        }
    }
}
