/*
 * Holds the gateway's process-wide state in static fields and drives per-second metering from two
 * timers. The first constructed application instance creates the client table, the timers, the
 * driver and the COM access client, resolves the hosts that guests may reach before login, and
 * clears any leftover clients. AddClient registers a client under its address hash code, tells the
 * driver and starts the one-second credit timer. Each tick deducts the per-second price from every
 * client, uploads credit every ServerIntervall seconds and removes clients whose credit has run
 * out. BeginRequest sends remote requests for any other host to the gateway's login page.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading;
using System.Net;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Runtime.InteropServices;
using System.Timers;
using System.Diagnostics;

public class Global : System.Web.HttpApplication
{
    /// <summary>
    /// Converts a dotted IPv4 string to its 32-bit value in network byte order.
    /// </summary>
    [DllImport("Ws2_32.dll")]
    static extern int inet_addr(string ip);

    /// <summary>
    /// Keyed by IPAddress.GetHashCode of each client's address, so every lookup and removal must
    /// build its key the same way.
    /// </summary>
    private static Hashtable mk_Clients = null;
    /// <summary>
    /// Created disabled; AddClient enables it, and it is stopped when the table empties or every
    /// client is overdue.
    /// </summary>
    private static System.Timers.Timer mk_CreditTimer = null;
    private static System.Timers.Timer mk_DatabaseTimer = null;

    // Parameters
    private static double md_ElapsedSeconds = 0;
    /// <summary>
    /// Replaced by 3.0 in the first constructor and afterwards by the price fetched at each login.
    /// </summary>
    private static double md_PerHour = 1.0;
    private static double md_PerSecond;
    /// <summary>
    /// Seconds between credit uploads; each login overwrites it with the value from CreateServer,
    /// which is raised to at least 10.
    /// </summary>
    private static int mi_ServerIntervall = 60;

    // Driver
    private static NPGDrv mk_Driver = null;

    /// <summary>
    /// Host that remote requests must name; Bind sets it from the driver or from the local host.
    /// </summary>
    private static string ms_Gateway = "localhost";

    // SiteCafeServer
    private static k_SiteCafeServer mk_SiteCafeServer = null;

    private static CreateServer mk_SiteCafe = null;
    public static object mk_ConnectionLocker = new object();

    public static k_SiteCafeServer SiteCafeServer
    {
        get
        {
            return mk_SiteCafeServer;
        }
        set
        {
            mk_SiteCafeServer = value;
        }
    }

    public static CreateServer SiteCafe
    {
        get
        {
            return mk_SiteCafe;
        }
        set
        {
            mk_SiteCafe = value;
        }
    }

    public static Hashtable Clients
    {
        get
        {
            return mk_Clients;
        }
        set
        {
            mk_Clients = value;
        }
    }

    public static double PerSecond
    {
        get
        {
            return md_PerSecond;
        }
        set
        {
            md_PerSecond = value;
        }
    }

    public static double PerHour
    {
        get
        {
            return md_PerHour;
        }
        set
        {
            md_PerHour = value;
        }
    }

    public static int ServerIntervall
    {
        get
        {
            return mi_ServerIntervall;
        }
        set
        {
            mi_ServerIntervall = value;
        }
    }

    public static NPGDrv Driver
    {
        get
        {
            return mk_Driver;
        }
        set
        {
            mk_Driver = value;
        }
    }

    public static string Gateway
    {
        get
        {
            return ms_Gateway;
        }
        set
        {
            ms_Gateway = value;
        }
    }

    /// <summary>
    /// ASP.NET creates several HttpApplication instances; the null check on the static credit timer
    /// makes the first one do the shared setup, while InitializeComponent runs in each.
    /// </summary>
    public Global()
    {
        if (mk_CreditTimer == null)
        {
            // Not enabled here; metering starts only when AddClient enables it for the first
            // client.
            mk_CreditTimer = new System.Timers.Timer(1000);
            ((System.ComponentModel.ISupportInitialize)(mk_CreditTimer)).BeginInit();
            mk_CreditTimer.Elapsed += new System.Timers.ElapsedEventHandler(CreditTimer_Elapsed);
            ((System.ComponentModel.ISupportInitialize)(mk_CreditTimer)).EndInit();

            // Enabled at once and fires every 30 seconds, whether or not any client is present.
            mk_DatabaseTimer = new System.Timers.Timer(30 * 1000);
            ((System.ComponentModel.ISupportInitialize)(mk_DatabaseTimer)).BeginInit();
            mk_DatabaseTimer.Elapsed += new System.Timers.ElapsedEventHandler(DatabaseTimer_Elapsed);
            ((System.ComponentModel.ISupportInitialize)(mk_DatabaseTimer)).EndInit();
            mk_DatabaseTimer.Enabled = true;

            // The methods below still lock SyncRoot so that multi-step updates and enumeration are
            // not interleaved.
            mk_Clients = Hashtable.Synchronized(new Hashtable());
            mk_Driver = new NPGDrv();
            // Follows the driver's creation because Bind initializes the driver and reads its
            // gateway address.
            Bind();
            BindSiteCafe();
            BindSiteCafeServer();
            // With 3.0 per hour, each one-second tick deducts 3.0 / 3600 = 0.000833 credit.
            md_PerHour = 3.0;
            md_PerSecond = md_PerHour / 3600;

            List<uint> k_BlockList = new List<uint>();
            // Host names are resolved once, at startup, and only their IPv4 addresses are
            // collected.
            foreach (k_Config.r_FreeSite r_FreeSite in k_Config.Instance.FreeSites)
            {
                AddIpsByHostname(ref k_BlockList, r_FreeSite.mk_Url.DnsSafeHost);
            }
            if (k_Config.Instance.PayPalAccess)
            {
                AddIpsByHostname(ref k_BlockList, "www.paypal.com");
                AddIpsByHostname(ref k_BlockList, "www.paypalobjects.com");
                AddIpsByHostname(ref k_BlockList, "developer.paypal.com");
                AddIpsByHostname(ref k_BlockList, "www.sandbox.paypal.com");
            }

            // Must follow the creation of the table and the credit timer, both of which
            // RemoveAllClients uses; it also deletes every stored client row.
            RemoveAllClients();
            mk_Driver.SetIPv4BlockList(k_BlockList.ToArray());
        }

        InitializeComponent();
    }

    private void BindSiteCafeServer()
    {
        mk_SiteCafeServer = new k_SiteCafeServer();
    }

    /// <summary>
    /// A failed DNS lookup skips that host and writes the error to the event log under the source
    /// NePaGaSv, creating that source on first use.
    /// </summary>
    private void AddIpsByHostname(ref List<uint> ak_BlockList, string as_Hostname)
    {
        IPAddress[] k_Addresses;
        try
        {
            k_Addresses = Dns.GetHostAddresses(as_Hostname);
            foreach (IPAddress k_Address in k_Addresses)
            {
                // inet_addr returns the address in network byte order; the cast keeps those bits
                // unchanged for the driver. It takes IPv4 addresses only.
                if (k_Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    ak_BlockList.Add((uint)Global.inet_addr(k_Address.ToString()));
                }
            }
        }
        catch (Exception ex)
        {
            if (!EventLog.SourceExists("NePaGaSv"))
            {
                EventLog.CreateEventSource("NePaGaSv", "Network Payment Gateway Service");
            }
            EventLog k_EventLog = new EventLog();
            k_EventLog.Source = "NePaGaSv";
            k_EventLog.WriteEntry(ex.Message);
            k_EventLog.Dispose();
        }
    }

    /// <summary>
    /// If driver initialization throws, the gateway becomes the first address of the local host
    /// name, or stays the host name itself when it resolves to no address.
    /// </summary>
    public static void Bind()
    {
        try
        {
            mk_Driver.Initialize();
            ms_Gateway = mk_Driver.GatewayIP.ToString();
        }
        catch(Exception)
        {
            ms_Gateway = Dns.GetHostName();
            IPAddress[] k_IPs = Dns.GetHostAddresses(ms_Gateway);
            string s = "Local IP Addresses: ";
            for(int i = 0; i < k_IPs.Length; i++)
            {
                s = s + k_IPs[i].ToString();
                if(i+1 < k_IPs.Length)
                {
                    s = s + ", ";
                }
            }
            if (k_IPs.Length > 0)
            {
                ms_Gateway = k_IPs[0].ToString();
            }
        }
    }

    /// <summary>
    /// IPAddress.Parse throws on text it cannot read; the session stores the parsed address in its
    /// normalized text form.
    /// </summary>
    protected void Session_Start(object sender, EventArgs e)
    {
        IPAddress k_ClientIp = IPAddress.Parse(Request.UserHostAddress);

        Session["ClientIp"] = k_ClientIp.ToString();
        Session["Browser"] = Request.Browser.Browser;
    }

    /// <summary>
    /// Requests from the machine itself pass unchanged, except the root path, which goes to the
    /// stats page.
    /// </summary>
    protected void Application_BeginRequest(object sender, EventArgs e)
    {
        Uri k_Uri = Request.Url;
        if (Request.IsLocal)
        {
            if (k_Uri.LocalPath.Equals("/"))
            {
                Response.Redirect("http://" + k_Uri.Host + "/stats.aspx");
                return;
            }
        }
        else
        {
            // A guest request naming any host other than the gateway is sent to the login page,
            // with the requested URL escaped into origUrl.
            if (!k_Uri.Host.Equals(ms_Gateway))
            {
                if (k_Uri.PathAndQuery.Equals("/login.aspx"))
                {
                    // Cuts the 11 characters of "/login.aspx" from the end, so a URL of some host
                    // plus /login.aspx is passed on as just that host.
                    k_Uri = new Uri(k_Uri.ToString().Remove(k_Uri.ToString().Length - 11));
                }
                // Asks the browser not to reuse this connection for the redirected request.
                Response.AppendHeader("Connection", "close");
                Response.Redirect("http://" + ms_Gateway + "/login.aspx?origUrl=" + Uri.EscapeDataString(k_Uri.ToString()));
                return;
            }
            // A request already on the gateway, but linked from a page on another host, is
            // redirected as well, with the referring page as origUrl.
            if (Request.UrlReferrer != null && !Request.UrlReferrer.Host.Equals(ms_Gateway))
            {
                Response.AppendHeader("Connection", "close");
                Response.Redirect("http://" + ms_Gateway + "/login.aspx?origUrl=" + Uri.EscapeDataString(Request.UrlReferrer.ToString()));
            }
        }
    }

    protected void Session_End(object sender, EventArgs e)
    {
    }

    private void InitializeComponent()
    {
    }

    /// <summary>
    /// Adding the same address again replaces the earlier entry; the driver call and the timer
    /// start happen outside the lock.
    /// </summary>
    public static void AddClient(IPAddress ak_Ip, Client ak_Client)
    {
        lock (mk_Clients.SyncRoot)
        {
            mk_Clients[ak_Ip.GetHashCode()] = ak_Client;
        }

        if (mk_Driver != null)
        {
            mk_Driver.SetIPv4Addr(ak_Ip, true);
        }

        // A client added while the timer is stopped resets the interval counter and starts it;
        // RemoveClient stops it when the table is empty, the timer when all clients are overdue.
        if (!mk_CreditTimer.Enabled)
        {
            md_ElapsedSeconds = 0;
            mk_CreditTimer.Enabled = true;
        }

    }
    
    public static void RemoveClient(IPAddress ak_Ip)
    {
        Global.RemoveClient(ak_Ip.GetHashCode());
    }

    /// <summary>
    /// Lookup, removal and the timer stop on an empty table share one lock; the driver call and
    /// Detach follow outside it. An unknown key does nothing.
    /// </summary>
    public static void RemoveClient(int ai_HashCode)
    {
        if (mk_Clients.ContainsKey(ai_HashCode))
        {
            Client k_Client = null;
            lock (mk_Clients.SyncRoot)
            {
                k_Client = (Client)mk_Clients[ai_HashCode];
                mk_Clients.Remove(ai_HashCode);

                if (mk_Clients.Count == 0)
                {
                    mk_CreditTimer.Enabled = false;
                }
            }

            if (k_Client != null)
            {
                if (mk_Driver != null)
                {
                    mk_Driver.SetIPv4Addr(k_Client.Ip, false);
                }
                k_Database.Log("Remove Client!");
                k_Client.Detach();
            }
        }
    }

    /// <summary>
    /// Stopping the timer first keeps new ticks from starting while the table is emptied.
    /// </summary>
    public static void RemoveAllClients()
    {
        mk_CreditTimer.Enabled = false;
        lock (mk_Clients.SyncRoot)
        {
            foreach (Client k_Client in mk_Clients.Values)
            {
                k_Database.Log("Remove ALL Clients!");
                k_Client.Detach();
            }
            mk_Clients.Clear();

            // Keeps the stored client rows in step with the now-empty table.
            k_Database.ExecuteSQLNonQuery("DELETE FROM [Clients]");
        }

        if (mk_Driver != null)
        {
            mk_Driver.SetIPv4Addr(IPAddress.Any, false);
        }
    }

    public static void AllowAllClients()
    {
        if (mk_Driver != null)
        {
            mk_Driver.SetIPv4Addr(IPAddress.None, true);
        }
    }
    
    /// <summary>
    /// With the 1000 ms interval, each tick adds 1 second; with ServerIntervall 60, the sixtieth
    /// tick sets the upload flag and resets the count to 0.
    /// </summary>
    private static void CreditTimer_Elapsed(object sender, ElapsedEventArgs e)
    {
        md_ElapsedSeconds += (mk_CreditTimer.Interval / 1000.0);
        bool b_UpdateCredit = false;
        if (md_ElapsedSeconds >= mi_ServerIntervall)
        {
            b_UpdateCredit = true;
            md_ElapsedSeconds = 0;
        }

        // Timed-out keys are collected here and removed after the loop, because removing entries
        // while enumerating Values would invalidate the enumerator.
        ArrayList k_ClientsTimedOut = new ArrayList();

        lock (mk_Clients.SyncRoot)
        {
            foreach (Client k_Client in mk_Clients.Values)
            {
                // Clamped at 0; for example, credit 0.002 at 0.000833 per second gives 0.001167,
                // then 0.000333, then 0 on the third tick.
                k_Client.Credit = Math.Max(0, k_Client.Credit - md_PerSecond);
                
                // The 1e-12 threshold absorbs floating-point remainders that subtraction leaves
                // just above zero; unlimited clients are never timed out in this branch.
                if (k_Client.Credit <= 1e-12 && !k_Client.UnlimitedAccess)
                {
                    k_ClientsTimedOut.Add(k_Client.Ip.GetHashCode());
                    // Stop timer, if all client are overdue
                    if (mk_Clients.Count - k_ClientsTimedOut.Count == 0)
                    {
                        mk_CreditTimer.Enabled = false;
                    }
                }
                else if(b_UpdateCredit)
                {
                    // Upload USED Credit every SERVERINTERVALL
                    bool b_Success = k_Client.UpdateCredit();
                    if(!b_Success)
                    {
                        // Unlimited Access is EXPIRED -> Remove Client!
                        if (k_Client.UnlimitedAccess && k_Client.Credit <= 1e-12)
                        {
                            k_ClientsTimedOut.Add(k_Client.Ip.GetHashCode());
                            // Stop timer, if all client are overdue
                            if (mk_Clients.Count - k_ClientsTimedOut.Count == 0)
                            {
                                mk_CreditTimer.Enabled = false;
                            }
                        }
                        // Take local credit value
                        k_Client.Credit = mk_SiteCafe.CurrentCredit(k_Client.IpAsString);
                    }
                }
            }
        }

        // Each key is looked up again and null entries are skipped; the client's session is
        // abandoned before RemoveClient detaches it.
        foreach (int i_Key in k_ClientsTimedOut)
        {
            Client k_Client = (Client)mk_Clients[i_Key];
            if (k_Client != null)
            {
                if (k_Client.Session != null)
                {
                    k_Client.Session.Abandon();
                }
                RemoveClient(k_Client.Ip.GetHashCode());
            }
        }
    }

    /// <summary>
    /// Fires every 30 seconds. Only Detach is called here; the table entry and the driver state are
    /// left as they are.
    /// </summary>
    private void DatabaseTimer_Elapsed(object sender, ElapsedEventArgs e)
    {
        List<int> k_OverDueClients = k_Database.GetClientsOverdue();
        foreach (int i_Key in k_OverDueClients)
        {
            // A guest who pinged without logging in has a record but is not in the table.
            Client k_Client = mk_Clients[i_Key] as Client;
            if (k_Client != null)
            {
                k_Client.Detach();
            }
        }
    }

    /// <summary>
    /// A COM creation failure in the CreateServer constructor is only logged there, so it surfaces
    /// when Initialize uses the null object and lands in this catch.
    /// </summary>
    public static void BindSiteCafe()
    {
        try
        {
            mk_SiteCafe = new CreateServer();
            mk_SiteCafe.Initialize();
        }
        catch (Exception ex)
        {
            // Without an initialized access client, SiteCafe stays null, as its callers expect.
            mk_SiteCafe = null;
            Console.WriteLine("Unexpected COM exception: " + ex.Message);
        }
    }

    /// <summary>
    /// Same fallback as k_Tools.LoadString; for example, id 42 with no access client gives
    /// "(Missing String ID: 42)".
    /// </summary>
    public string MessageID(int id)
    {
        if (mk_SiteCafe != null)
            return mk_SiteCafe.LoadString(id);

        return String.Format("(Missing String ID: {0})", id);
    }
}
