// Stand-in for the gateway's network driver (NPGDrv), a device that is not rebuilt here. It is
// compiled into the portal's assembly. It keeps the allowed addresses and the block list, and
// writes each change to the portal's log (k_Database.Log). The gateway address comes from the
// appSettings key "NPGDrv.GatewayIP", so a run points the gateway at an address of this machine.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

public class NPGDrv
{
    private IPAddress mk_GatewayIP;
    private string ms_Adapter;
    private bool mb_AllowAll;
    private readonly HashSet<IPAddress> mk_Allowed = new HashSet<IPAddress>();
    private uint[] mk_BlockList = new uint[0];

    public bool IsInitialized { get { return mk_GatewayIP != null; } }
    public IPAddress GatewayIP { get { return mk_GatewayIP; } }
    public string Adapter { get { return ms_Adapter; } }

    /// <summary>
    /// Takes the gateway address from the setting and finds the adapter that holds it; throws
    /// where the setting is missing.
    /// </summary>
    public void Initialize()
    {
        IPAddress lk_Gateway = IPAddress.Parse(ConfigurationManager.AppSettings["NPGDrv.GatewayIP"]);
        NetworkInterface lk_Adapter = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(
            n => n.GetIPProperties().UnicastAddresses.Any(a => a.Address.Equals(lk_Gateway)));
        ms_Adapter = lk_Adapter != null ? lk_Adapter.Name : "none";
        mk_GatewayIP = lk_Gateway;
    }

    /// <summary>
    /// Allows or blocks one address; IPAddress.Any with false blocks everyone, IPAddress.None with
    /// true allows everyone.
    /// </summary>
    public void SetIPv4Addr(IPAddress ak_Ip, bool ab_Allow)
    {
        lock (mk_Allowed)
        {
            if (ak_Ip.Equals(IPAddress.Any) && !ab_Allow)
            {
                mk_Allowed.Clear();
                mb_AllowAll = false;
            }
            else if (ak_Ip.Equals(IPAddress.None) && ab_Allow)
                mb_AllowAll = true;
            else if (ab_Allow)
                mk_Allowed.Add(ak_Ip);
            else
                mk_Allowed.Remove(ak_Ip);
        }
        k_Database.Log(String.Format("NPGDrv: {0} {1}", ab_Allow ? "allow" : "block", ak_Ip));
    }

    public void SetIPv4BlockList(uint[] ak_BlockList)
    {
        mk_BlockList = ak_BlockList;
        k_Database.Log(String.Format("NPGDrv: block list of {0} addresses", ak_BlockList.Length));
    }
}
