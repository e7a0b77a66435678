/*
 * Holds one client's login state, keyed by IP address, and passes login, credit and logout calls
 * on to Global.SiteCafe. Verify or VerifyExt runs Login, which picks the SiteCafe login call from
 * Mode and from the credentials set earlier through the properties. A nonzero result code becomes
 * Message text, and Credit is then reloaded from SiteCafe. UpdateCredit sends Credit back to
 * SiteCafe. When SiteCafe reports the client as not OK, UpdateCredit calls Detach, which deletes
 * the local k_Database record and ends in a logout. Ping refreshes that record.
 */
using System;
using System.Web;
using System.Net;

public class Client
{
    public enum LoginMode
    {
        Code = 0,
        UserAccount,
        FreePassword,
        PayPal
    }


    private IPAddress mk_Ip;
    private string ms_MAC;
    private string ms_Code;
    private string ms_UserName;
    private string ms_FreePassword;
    private string ms_Password;
    private LoginMode mk_Mode;
    private double md_Credit;
    private int mi_CodeStatus;
    private string ms_Message;
    private bool mb_Detached = false;
    private bool mb_UnlimitedAccess = false;
    private System.Web.SessionState.HttpSessionState mk_Session;
    private k_Database mk_Database;
    public k_Database Database { get { return mk_Database; } }
    /// <summary>
    /// UpdateCredit compares the formatted credit with this value and skips the SiteCafe update
    /// when they match.
    /// </summary>
    private string ms_OldValue = "";

    /// <summary>
    /// The local database record is keyed by the address's hash, the key under which Global keeps
    /// the client.
    /// </summary>
    public Client(IPAddress ak_Ip, string as_Code)
    {
        mk_Ip = ak_Ip;
        mk_Database = new k_Database(ak_Ip.GetHashCode());
        ms_Code = as_Code;
        md_Credit = 0;
    }

    public IPAddress Ip
    {
        get { return mk_Ip; }
    }

    public LoginMode Mode
    {
        get { return mk_Mode; }
    }

    public string UserMAC
    {
        get { return ms_MAC; }
        set { ms_MAC = value; }
    }

    public String IpAsString
    {
        get { return mk_Ip.ToString(); }
    }

    public string UserName
    {
        get { if (ms_UserName != null) { return ms_UserName; } else { return ""; } }
        set { ms_UserName = value; }
    }

    public string Password
    {
        get { if (ms_Password != null) { return ms_Password; } else { return ""; } }
        set { ms_Password = value; }
    }

    public string FreePassword
    {
        get { if (ms_FreePassword != null) { return ms_FreePassword; } else { return ""; } }
        set { ms_FreePassword = value; }
    }

    public string Code
    {
        get { if (ms_Code != null) { return ms_Code; } else { return ""; } }
        set { ms_Code = value; }
    }

    public double Credit
    {
        get { return md_Credit; }
        set { md_Credit = value; }
    }

    public string CreditAsString
    {
        get { return md_Credit.ToString("F"); }
    }

    public DateTime TimeLeft
    {
        // Turns credit into hours at Global.PerHour per hour and returns that span as the ticks of
        // a DateTime, so for less than a day only the time part carries meaning. For example,
        // credit 3 at PerHour 2 gives 1.5 hours, which reads as 01:30. A PerHour of 0 returns
        // DateTime.MaxValue instead of dividing by zero.
        get {
            if (Global.PerHour != 0)
            {
                return new DateTime((long)(md_Credit / Global.PerHour * (new TimeSpan(1, 0, 0).Ticks)));
            }
            else
            {
                return DateTime.MaxValue;
            }
        }
        
    }

    public System.Web.SessionState.HttpSessionState Session
    {
        get { return mk_Session; }
        set { mk_Session = value; }
    }

    public int HashCode
    {
        get { return mk_Ip.GetHashCode(); }
    }

    public string Message
    {
        get { return ms_Message; }
    }

    public bool Detached
    {
        get { return mb_Detached; }
    }

	public bool UnlimitedAccess
	{
		get { return mb_UnlimitedAccess; }
		set { mb_UnlimitedAccess = value; }
	}

    /// <summary>
    /// Mode is stored first because Login reads it. The result is true only for code 0, and any
    /// other code is turned into Message text by LoadString. Credit and UserMAC are reloaded from
    /// SiteCafe on success and on failure alike.
    /// </summary>
    public bool Verify(LoginMode ak_Mode)
    {
        bool ret = false;

        mk_Mode = ak_Mode;
        int code = Login();
        mi_CodeStatus = code;
        ms_Message = "";
        if (mi_CodeStatus == 0)
        {
            ret = true;
        }
        else
        {
            ms_Message = Global.SiteCafe.LoadString(code);
            mi_CodeStatus = 0;
        }
        md_Credit = Global.SiteCafe.CurrentCredit(IpAsString);
        ms_MAC = Global.SiteCafe.UserMAC(IpAsString);
        return ret;
    }

    /// <summary>
    /// A FreePassword login sets UnlimitedAccess, and every other mode clears it. UserAccount sends
    /// the user name and password. Every other mode, Code or PayPal, falls through to the code
    /// login.
    /// </summary>
    private int Login()
    {
        if (mk_Mode == LoginMode.FreePassword)
        {
			UnlimitedAccess = true;
            return Global.SiteCafe.LoginWithFreePassword(ms_FreePassword, IpAsString);
        }
		UnlimitedAccess = false;
        if (mk_Mode == LoginMode.UserAccount)
        {
            return Global.SiteCafe.LoginUser(ms_UserName, ms_Password, IpAsString);
        }
        return Global.SiteCafe.Login(ms_Code, IpAsString);
    }

    public bool VerifyPassword()
    {
		return true;
    }

    /// <summary>
    /// Works like Verify but keeps the current Mode, leaves UserMAC unchanged and returns the raw
    /// SiteCafe result code, where 0 means success.
    /// </summary>
    public int VerifyExt()
    {
        int code = Login();
        mi_CodeStatus = code;
        ms_Message = "";
        if (mi_CodeStatus != 0)
        {
            ms_Message = Global.SiteCafe.LoadString(code);
            mi_CodeStatus = 0;
        }
        md_Credit = Global.SiteCafe.CurrentCredit(IpAsString);
        return code;
    }

    public bool IsSCClientConnected()
    {
        bool b = Global.SiteCafe.SCClientConnected();
        if (!b)
        {
            ms_Message = Global.SiteCafe.LoadString(30126);
        }
        return b;
    }

    public bool UpdateCredit()
    {
        bool ret = false;
        // Formatting in en-US keeps the comparison and the value sent free of the server culture's
        // decimal separator, so 2.5 becomes "2.50".
        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US", false);
        string newValue = md_Credit.ToString("F", ci);

        if (String.Compare(newValue, ms_OldValue) == 0)
		{
			return true;
		}

        ret = Global.SiteCafe.UpdateCredit(md_Credit, IpAsString);
        // This check runs only while attached, so the nested UpdateCredit call made by Detach
        // skips it and goes straight to the logout instead of detaching again.
        if (!mb_Detached && !Global.SiteCafe.SCClientOK())
        {
            k_Database.Log("Update Credit!");
            this.Detach();
        }
        // Once detached, whether here or earlier, the logout result replaces the update result.
        if (mb_Detached)
        {
            ret = Global.SiteCafe.Logout(IpAsString);
        }
        return ret;
    }

    public void Ping()
    {
        mk_Database.CheckOrUpdateClient();
    }

    /// <summary>
    /// The flag is set before UpdateCredit is called, so that call sends the final credit and then
    /// logs the client out.
    /// </summary>
    public bool Detach()
    {
        mk_Database.DeleteClient();
        mb_Detached = true;
        return UpdateCredit();
    }
}
