/*
 * Wraps a SiteCafeServer COM object to issue and look up prepaid codes, each tied to an account
 * that holds the amount. The constructor binds the instance to a named code group, creating the
 * group if needed, and every code made later goes into that group. New code names come from the
 * current time plus random digits, and a name that is already taken is retried. Lookups turn COM
 * errors into null or an empty r_SiteCafeCode.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SQLite;

public class k_SiteCafeServer
{
	private SiteCafeServer.SiteCafeServerClass mk_SiteCafeServer;
	private int mi_CodeGroupID;
	private int mi_DaysValid;

	/// <summary>
	/// Name of the code group this instance works in. It is set once in the constructor.
	/// </summary>
	public string CodeListName;



	public k_SiteCafeServer() : this("Paypal Accounts", 90)
	{}

	/// <summary>
	/// Wraps a COM creation failure with a message saying that the service must be installed. When
	/// several groups share the name, the index of the last match is kept.
	/// </summary>
	public k_SiteCafeServer(string as_StandardCodelistName, int ai_DaysValid)
	{
        this.CodeListName = as_StandardCodelistName;

        try
        {
            this.mk_SiteCafeServer = new SiteCafeServer.SiteCafeServerClass();
        }
        catch (System.Runtime.InteropServices.COMException e)
        {
            throw new System.Runtime.InteropServices.COMException("SiteCafeService needs to be installed on this computer and fully functional in order to use CreditCard payment!", e);
        }

		SiteCafeServer.ISiteCafeVariantCollection codeGroups
			= (this.mk_SiteCafeServer.Codes as SiteCafeServer.ISiteCafeCodes).GetCodeGroups(0, 0) as SiteCafeServer.ISiteCafeVariantCollection;
		bool create = true;

		// Check if group already exists
		if (codeGroups.Count > 0)
		{
			foreach (SiteCafeServer.ISiteCafeCodeGroup codeGroup in codeGroups)
			{
				if (codeGroup.Name == this.CodeListName)
				{
					create = false;
					this.mi_CodeGroupID = codeGroup.Index;
				}
			}
		}

		if (create)
		{
			this.mi_CodeGroupID = (this.mk_SiteCafeServer.Codes as SiteCafeServer.ISiteCafeCodes).CreateGroup(this.CodeListName);
		}

		this.mi_DaysValid = ai_DaysValid;
	}

	/// <summary>
	/// Returns null when the COM lookup throws, which GetFreeCodeName treats as "name is free".
	/// </summary>
	private SiteCafeServer.ISiteCafeCode GetCodeInt(string as_Code)
	{
		SiteCafeServer.ISiteCafeCode Code = null;
		try
		{
			Code = (this.mk_SiteCafeServer.Codes as SiteCafeServer.ISiteCafeCodes).GetCodeByName(as_Code) as SiteCafeServer.ISiteCafeCode;	
		}
		catch (System.Runtime.InteropServices.COMException)
		{
			return null;
		}

		return Code;
	}
	
	private SiteCafeServer.ISiteCafeCode GetCodeInt(int ai_Code)
	{
		SiteCafeServer.ISiteCafeCode Code = null;
        try
		{
			Code = (this.mk_SiteCafeServer.Codes as SiteCafeServer.ISiteCafeCodes).GetCodeByIndex(ai_Code) as SiteCafeServer.ISiteCafeCode;
		}
		catch (System.Runtime.InteropServices.COMException)
		{
			return null;
		}
		return Code;
	}

	private SiteCafeServer.ISiteCafeAccount GetAccount(int ai_AccountIdx)
	{
		SiteCafeServer.ISiteCafeAccount Account = null;
        try
		{
			Account = (this.mk_SiteCafeServer.Accounts as SiteCafeServer.ISiteCafeAccounts).GetAccountByIndex(ai_AccountIdx) as SiteCafeServer.ISiteCafeAccount;	
		}
		catch (System.Runtime.InteropServices.COMException)
		{
			return null;
		}
		return Account;
	}

    /// <summary>
    /// Pads with one zero per power of ten that is at most ai_MaxCount and above the number, e.g.
    /// (5, 10) gives "05", (42, 1000) gives "0042", (7, 1000) gives "0007".
    /// </summary>
    private string GetLeadingZeroes(int ai_Number, int ai_MaxCount)
    {
        int Max = 1;
        string LeadingZeroes = string.Empty;
        while (Max < ai_MaxCount)
        {
            Max *= 10;
            if (ai_Number < Max)
            {
                LeadingZeroes += "0";
            }
        }
        // A number at or above ai_MaxCount gets no zeros: (2024, 1000) gives "2024", while (0, 10)
        // gives "00".
        return string.Format("{0}{1}", LeadingZeroes, ai_Number);
    }

	/// <summary>
	/// Builds two-digit month and day, a four-digit year, two-digit hour and minute, and a
	/// four-digit random part from 0 to 9998, which is 16 characters for four-digit years. A name
	/// that already exists is retried with fresh random digits.
	/// </summary>
	private string GetFreeCodeName()
	{
		byte[] randomBytes = new byte[4];
		using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
		{
			rng.GetBytes(randomBytes);
		}
		int rd = (int)(BitConverter.ToUInt32(randomBytes, 0) % 9999);
		DateTime d = DateTime.Now;
		string CodeName = string.Format("{0}{1}{2}{3}{4}{5}",
            this.GetLeadingZeroes(d.Month, 10),
            this.GetLeadingZeroes(d.Day, 10),
            this.GetLeadingZeroes(d.Year, 1000),
            this.GetLeadingZeroes(d.Hour, 10),
            this.GetLeadingZeroes(d.Minute, 10),
            this.GetLeadingZeroes(rd, 1000)
        );

		if (this.GetCodeInt(CodeName) != null)
		{
			CodeName = this.GetFreeCodeName();
		}

		return CodeName;
	}

	/// <summary>
	/// Creates an account that is valid for mi_DaysValid days, converted to seconds, so 90 days
	/// gives 7,776,000. It then creates the code linked to that account and to this instance's
	/// group, and returns both indexes with the name and the amount.
	/// </summary>
	public r_SiteCafeCode CreateCode(decimal am_Amount)
	{
		r_SiteCafeCode Code = new r_SiteCafeCode();
        Code.Code = this.GetFreeCodeName();
        Code.Amount = am_Amount;

		int iAccountIdx = (this.mk_SiteCafeServer.Accounts as SiteCafeServer.ISiteCafeAccounts).Create(1, 0, mi_DaysValid * 24 * 3600, 0, am_Amount, 0, true, true);
        int iCodeIdx = (this.mk_SiteCafeServer.Codes as SiteCafeServer.ISiteCafeCodes).Create(Code.Code, iAccountIdx, this.mi_CodeGroupID);

        Code.AccountIdx = iAccountIdx;
        Code.Idx = iCodeIdx;


		return Code;
	}

	public r_SiteCafeCode GetCode(string as_Code)
	{
		SiteCafeServer.ISiteCafeCode Code = this.GetCodeInt(as_Code);
		// GetCodeInt returns null for an unknown code; the result is then empty.
		if (Code == null)
		{
			return new r_SiteCafeCode();
		}
		SiteCafeServer.ISiteCafeAccount Account = this.GetAccount(Code.AccountIndex);

		return new r_SiteCafeCode(Code, Account);
	}

	/// <summary>
	/// Looks the code up by index instead of by name. An unknown index gives an empty
	/// r_SiteCafeCode, as the name lookup does.
	/// </summary>
	public r_SiteCafeCode GetCode(int ai_Code)
	{
		SiteCafeServer.ISiteCafeCode Code = this.GetCodeInt(ai_Code);
		if (Code == null)
		{
			return new r_SiteCafeCode();
		}
		SiteCafeServer.ISiteCafeAccount Account = this.GetAccount(Code.AccountIndex);

		return new r_SiteCafeCode(Code, Account);
	}

	/// <summary>
	/// Fetches the account directly by index, not through GetAccount, so a COM error here is not
	/// caught.
	/// </summary>
	public void AddAmountToCode(r_SiteCafeCode ar_Code, decimal am_Amount)
	{
		SiteCafeServer.ISiteCafeAccount Account = (this.mk_SiteCafeServer.Accounts as SiteCafeServer.ISiteCafeAccounts).GetAccountByIndex(ar_Code.AccountIdx) as SiteCafeServer.ISiteCafeAccount;
		Account.Add(am_Amount, 0, 1, "Inpayment by PayPal!");
	}
}

public struct r_SiteCafeCode
{
	public int Idx;
	public string Code;
	public int AccountIdx;
	public decimal Amount;

	internal r_SiteCafeCode(SiteCafeServer.ISiteCafeCode ak_Code, SiteCafeServer.ISiteCafeAccount ak_Account)
	{
		// Zeroes every field first, so the struct is fully assigned before the individual fields
		// are set, as C# struct constructors require.
		this = new r_SiteCafeCode();
		this.Idx = ak_Code.Index;
		this.Code = ak_Code.Name;
		this.AccountIdx = ak_Code.AccountIndex;
        // The account's current amount is converted to decimal, so Amount reflects the live
        // balance rather than the amount at creation.
        this.Amount = (decimal)ak_Account.CurAmount;
	}
}
