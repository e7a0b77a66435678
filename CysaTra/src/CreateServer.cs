/*
 * Wraps a COM access-client object whose calls, apart from Initialize and the three access
 * properties, are each caught, logged to the console and replaced by a fallback such as -1, false,
 * 0, an empty string or 60. Global.BindSiteCafe constructs it and calls Initialize before anything
 * else uses it. The three login methods first fetch the hourly price and the sync interval from
 * the object and store them in Global, where the credit timer reads them on each tick. A counter
 * raised by each credit upload and cleared by SCPing lets SCClientOK report whether pings keep
 * pace with uploads.
 */
using System;
using SCNepagaClientComLib;

public class CreateServer
{
    /// <summary>
    /// Null when the constructor's COM creation failed; Initialize and the three access properties
    /// call it without a catch and then throw.
    /// </summary>
    ISCNepagaClientCom mk_SiteCafeObject;
    /// <summary>
    /// Counts UpdateCredit calls since the last SCPing; SCClientOK compares it with 5.
    /// </summary>
    uint mui_CSPing;

    /// <summary>
    /// A failed COM creation is only logged, so construction still succeeds; the failure shows up
    /// later when Initialize touches the null object.
    /// </summary>
    public CreateServer()
    {
        try
        {
            this.mk_SiteCafeObject = new SCNepagaClientComLib.SCNepagaClientComClass();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }
    }

    /// <summary>
    /// Not wrapped in a catch, so a failure reaches the caller; Global.BindSiteCafe relies on that
    /// to leave SiteCafe null.
    /// </summary>
    public void Initialize()
    {
        mk_SiteCafeObject.Init();
    }

    internal bool HasLoginAccess
    {
        get
        {
            return mk_SiteCafeObject.UserLoginEnabled;
        }
    }

    internal bool HasCodeAccess
    {
        get
        {
            return mk_SiteCafeObject.CodeLoginEnabled;
        }
    }

    internal bool HasFreeAccess
    {
        get
        {
            return mk_SiteCafeObject.FreePasswordLoginEnabled;
        }
    }

    /// <summary>
    /// Returns the COM login result, or -1 when the login call throws; the price and interval
    /// helpers catch their own errors, so they never cause the -1.
    /// </summary>
    public int Login(string as_Code, string as_Ip)
    {
        int i_Ret = -1;
        try
        {
            // Adjust PerSecond
            // Each login first refreshes the hourly price and the sync interval, so a changed
            // server price applies from the next login on.
            double NewPrice = GetPrice();
            // GetPrice yields 0 when its COM call throws, and that 0 is then stored here like any
            // other changed price.
            if(NewPrice != Global.PerHour)
                {
                Global.PerHour = NewPrice;
                // For example, 3.0 per hour gives 3.0 / 3600 = 0.000833 per second, the amount the
                // credit timer deducts from each client every tick.
                Global.PerSecond = Global.PerHour / 3600;
                }
            
            Global.ServerIntervall = SCGetServerIntervall();
            
            i_Ret = mk_SiteCafeObject.LoginCode(as_Code, as_Ip);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }

        return i_Ret;
    }

    /// <summary>
    /// Same price and interval refresh as Login, followed by a user-name and password login; -1 if
    /// the COM call throws.
    /// </summary>
    public int LoginUser(string as_UserName, string as_Password, string as_Ip)
    {
        int i_Ret = -1;
            try
            {
                // Adjust PerSecond
                double NewPrice = GetPrice();
                if (NewPrice != Global.PerHour)
                {
                    Global.PerHour = NewPrice;
                    Global.PerSecond = Global.PerHour / 3600;
                }

                Global.ServerIntervall = SCGetServerIntervall();
                
                i_Ret = mk_SiteCafeObject.LoginUser(as_UserName, as_Password, as_Ip);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Unexpected COM exception: " + ex.Message);
            }

            return i_Ret;
    }

    /// <summary>
    /// Same refresh sequence, followed by the free-password login; -1 if the COM call throws.
    /// </summary>
    public int LoginWithFreePassword(string as_Password, string as_Ip)
    {
        int i_Ret = -1;
        try
        {
            // Adjust PerSecond
            double NewPrice = GetPrice();
            if (NewPrice != Global.PerHour)
            {
                Global.PerHour = NewPrice;
                Global.PerSecond = Global.PerHour / 3600;
            }

            Global.ServerIntervall = SCGetServerIntervall();

            i_Ret = mk_SiteCafeObject.LoginWithFreePassword(as_Password, as_Ip);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }

        return i_Ret;
    }

    public bool UpdateCredit(double ad_NewValue, string as_Ip)
    {
        bool b_Ret = false;
        try
        {
            // Counted before the COM call, so an upload that throws still counts toward the
            // SCClientOK limit.
            mui_CSPing++;
            b_Ret = mk_SiteCafeObject.UpdateCredit(ad_NewValue, as_Ip);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }

        return b_Ret;
    }

    public bool Logout(string as_Ip)
    {
        bool b_Ret = false;
        try
        {
            b_Ret = mk_SiteCafeObject.Logout(as_Ip);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }

        return b_Ret;
    }

    /// <summary>
    /// Returns 0 when the call throws, and the credit timer stores that value as the client's
    /// credit.
    /// </summary>
    public double CurrentCredit(string as_Ip)
    {
        double d_Ret = 0;
        try
        {
            d_Ret = mk_SiteCafeObject.CurrentCredit(as_Ip);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }

        return d_Ret;
    }

    public string LoadString(int ai_Id)
    {
        string s_Ret = "";
        try
        {
            // Formatting through {0} turns a null COM result into an empty string.
            s_Ret = String.Format("{0}", mk_SiteCafeObject.LoadErrorString(ai_Id));
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }

        return s_Ret;
    }


    public double GetPrice()
    {
        double d_Price = 0;
        try
        {
            d_Price = mk_SiteCafeObject.BasicPrice();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }

        return d_Price;
    }


    public void SCPing()
    {
        this.mui_CSPing = 0;
    }

    /// <summary>
    /// True while at most 5 uploads have happened since the last SCPing; the sixth upload without a
    /// ping makes it false.
    /// </summary>
    public bool SCClientOK()
    {
        return (this.mui_CSPing <= 5);
    }

    public bool SCClientConnected()
    {
        bool b_Ret = false;
        try
        {
            b_Ret = mk_SiteCafeObject.IsConnected();
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }
        return b_Ret;
    }

    public int SCGetServerIntervall()
    {
        // 60 is kept only when the COM call throws.
        int i_Ret = 60; // Default
        try
        {
            i_Ret = mk_SiteCafeObject.SCGetServerIntervall();
            // Values below 10 are raised to 10; for example, 3 or 0 becomes 10, so the one-second
            // credit timer uploads at most every 10 ticks.
            if (i_Ret < 10)
            {
                i_Ret = 10; // Min is 10 seconds
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }
        return i_Ret;
    }

    public string UserMAC(string as_UserIP)
    {
        // Stays empty when the COM call throws.
        string ls_MAC = string.Empty;
        try
        {
            ls_MAC = mk_SiteCafeObject.get_UserMAC(as_UserIP);
        }
        catch (Exception ex)
        {
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }
        return ls_MAC;
    }
}
