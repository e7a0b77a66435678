/*
 * Holds site settings in a lazily created shared instance: title, logo, terms-of-use flags and
 * text, access flags, client timeout, currency, PayPal credentials and limits, and a list of extra
 * links. UpdateValues starts from built-in defaults and finds an install directory in the local
 * machine registry. When that directory is found, it reads a terms file and an XML configuration
 * file below it, whose nodes override the defaults. The getters return only what the last
 * UpdateValues call stored; AccessCount and Currency are derived from those values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using Microsoft.Win32;
using com.paypal.www;
public class k_Config
{
    private string ms_Title;
    private bool mb_ShowTermsOfUse;
    private bool mb_ShowFreeTermsOfUse;
    private string ms_CompanyLogo;
    /// <summary>
    /// These initial values are used until a configuration file is read; after that, the three
    /// access flags come from Global.SiteCafe.
    /// </summary>
    private bool mb_FreeAccess = true;
    private bool mb_LoginAccess = true;
    private bool mb_CodeAccess = true;
    private string ms_FreeTOU = string.Empty;
    private List<r_FreeSite> mk_FreeSites = new List<r_FreeSite>();
    private int mi_ClientTimeout;
    private string ms_CurrencySign;
    private string ms_CurrencyName;
    /// <summary>
    /// Stays true unless a configuration file is read, in which case PaypalEnabled must be -1 to
    /// keep it on.
    /// </summary>
    private bool mb_PaypalEnabled = true;
    private string ms_PaypalUsername;
    private string ms_PaypalPassword;
    private string ms_PaypalSignature;
    /// <summary>
    /// Zero until the file supplies PaypalStep. Text that does not parse gives 1, and a missing
    /// node keeps the previous value; PaypalMinimum below follows the same rules.
    /// </summary>
    private decimal mm_PaypalStep;
    private decimal mm_PaypalMinimum;

    /// <summary>
    /// False until a configuration file is read; from then on it is true unless
    /// PaypalSandboxModeEnabled is -1.
    /// </summary>
    private bool mb_UsePayPalLive;

    /// <summary>
    /// describes a link that should be displayed next to or instead of the login button
    /// </summary>
    public struct r_FreeSite
    {
        /// <summary>
        /// Describes where the link goes
        /// </summary>
        public Uri mk_Url;

        /// <summary>
        /// Describes the logo to the link
        /// </summary>
        public string ms_Logo;

        /// <summary>
        /// Describes the name of the link
        /// </summary>
        public string ms_Name;

        /// <summary>
        /// Determines if only text should be displayed as link
        /// </summary>
        public bool mb_IsTextLink;

        /// <summary>
        /// Determines if the link should be a logo
        /// </summary>
        public bool mb_IsImageLink;

        /// <summary>
        /// the position of the link. the lower the pos the more left the 
        /// link is displayed.
        /// </summary>
        public int mi_Position;
    }

    public List<r_FreeSite> FreeSites
    {
        // Returns the live list, not a copy. UpdateValues replaces it only when the file is read,
        // and keeps file order rather than sorting by mi_Position.
        get { return mk_FreeSites; }
    }

    public string CurrencySign
    {
        get { return ms_CurrencySign; }
        set { ms_CurrencySign = value; }
    }

    public string CurrencyName
    {
        get { return ms_CurrencyName; }
        set { ms_CurrencyName = value; }
    }

    public CurrencyCodeType Currency
    {
        // Parsed ignoring case from CurrencyName, so eur gives CurrencyCodeType.EUR. The name must
        // match a member, otherwise Enum.Parse throws.
        get { return (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), ms_CurrencyName, true); }
    }

    public int ClientTimeout
    {
        // 900 by default, overridden only by a clienttimeout node whose text parses as an integer.
        get { return mi_ClientTimeout; }
        set { mi_ClientTimeout = value; }
    }

    public string Title
    {
        get { return this.ms_Title; }
    }

    public bool ShowTermsOfUse
    {
        get { return this.mb_ShowTermsOfUse; }
    }

    public bool ShowFreeTermsOfUse
    {
        get { return this.mb_ShowFreeTermsOfUse; }
    }

    public string CompanyLogo
    {
        get { return this.ms_CompanyLogo; }
    }

    /// <summary>
    /// Determines if the activation code function is activated
    /// </summary>
    public bool CodeAccess
    {
        get { return this.mb_CodeAccess; }
    }

    /// <summary>
    /// Determines if the login function is activated
    /// </summary>
    public bool LoginAccess
    {
        get { return this.mb_LoginAccess; }
    }

    /// <summary>
    /// Determines if the free access function is activated
    /// </summary>
    public bool FreeAccess
    {
        get { return this.mb_FreeAccess; }
    }

    /// <summary>
    /// Text of terms of use for free access
    /// </summary>
    public string FreeTOU
    {
        get { return this.ms_FreeTOU; }
    }

    public bool PayPalAccess
    {
        get { return mb_PaypalEnabled; }
    }

    public bool UsePayPalLive
    {
        get { return mb_UsePayPalLive; }
    }

    public string PayPalUserName
    {
        get 
        {
            return ms_PaypalUsername;

        }
    }

    public string PayPalPassword
    {
        get
        {
            return ms_PaypalPassword;
        }
    }

    public string PayPalSignature
    {
        get
        {
            return ms_PaypalSignature;
        }
    }


    public decimal PayPalMinimum
    {
        get
        {
            return mm_PaypalMinimum;
        }
    }

    public decimal PayPalStep
    {
        get
        {
            return mm_PaypalStep;
        }
    }
    /// <summary>
    /// Determines the summary of the access buttons shown
    /// </summary>
    public int AccessCount
    {
        get
        {
            // Counts the enabled options among free, login, code and PayPal access, giving 0 to 4;
            // for example, free, login and PayPal on with code off gives 3.
            int rValue = 0;
            if (this.FreeAccess)
                rValue += 1;
            if (this.LoginAccess)
                rValue += 1;
            if (this.CodeAccess)
                rValue += 1;
            if (this.PayPalAccess)
                rValue += 1;


            return rValue;
        }
    }

    private static k_Config mk_Instance;

    public static k_Config Instance
    {
        get
        {
            // Created on first access and reused afterwards. Values refresh only when UpdateValues
            // is called again, and the public constructor allows separate instances as well.
            if (mk_Instance == null)
            {
                mk_Instance = new k_Config();
            }
            return mk_Instance;
        }
    }

    /// <summary>
    /// Constructor that sets all values from the widget environment
    /// </summary>
    public k_Config()
    {
        this.UpdateValues();
    }

    public void UpdateValues()
    {
        // Defaults are resource string 40000 as title, both terms-of-use flags on and the built-in
        // logo file name; each is replaced only by a non-empty node.
        string lAbstractTitle = k_Tools.LoadString(40000);
        bool lShowTermsOfUse = true;
        bool lShowFreeTermsOfUse = true;
        string lCompanyLogo = "wlan_logo_gfx.gif";

        this.mi_ClientTimeout = 900;
        // The sign starts from the current thread culture and the name as empty. A configuration
        // file later sets the name, falling back to EUR, and may replace the sign.
        this.ms_CurrencySign = Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
        this.ms_CurrencyName = string.Empty;
        // Read only; without the key the defaults stay, as without the value.
        RegistryKey lk_Key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\DRALEVIO\SiteCafe");
        // The value must be a string; any other type becomes null through as. The key is closed
        // before any file is touched.
        string ls_InstallDir = (lk_Key == null) ? null : lk_Key.GetValue("NePaGaInstallDir") as string;
        if (lk_Key != null)
            lk_Key.Close();
        if (!string.IsNullOrEmpty(ls_InstallDir))

        {
            // Get Free TOU
            string ls_FreeTOUPath = ls_InstallDir + @"\Config\Language\TOU.txt";
            // The free terms text stays empty unless this file exists; when it does, the whole
            // file is read.
            if (File.Exists(ls_FreeTOUPath))
            {
                this.ms_FreeTOU = File.ReadAllText(ls_FreeTOUPath);
            }   

            // Load configuration
            XmlDocument lk_Document = new XmlDocument();
            // With no resolver, loading does not fetch external resources such as DTDs referenced
            // by the file.
            lk_Document.XmlResolver = null;
            string ls_ConfigPath = ls_InstallDir + @"\Config\Config\SCNepagaClientComConfig.config";

            if (File.Exists(ls_ConfigPath))
            {
                lk_Document.Load(ls_ConfigPath);
                XmlNamespaceManager lk_NameSpaceManager = new XmlNamespaceManager(lk_Document.NameTable);
                // Every query uses this prefix only for the root and custom elements, while leaf
                // names such as title are unprefixed. Those leaves must therefore be in no
                // namespace in the file for XPath to match them.
                lk_NameSpaceManager.AddNamespace("scconfig", "urn:schemas-sitekiosk-com:sitecafeconfig");

                XmlNode k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/title", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    lAbstractTitle = k_Node.InnerText;

                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/CompanyLogo", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    lCompanyLogo = k_Node.InnerText;

                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/showtermsofuse", lk_NameSpaceManager);
                // A flag is true only for the exact text -1, so any other non-empty text, for
                // example 1 or true, turns it off. A missing or empty node keeps the default; the
                // same rule applies to the other flag nodes below.
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    lShowTermsOfUse = k_Node.InnerText == "-1";

                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/showfreetermsofuse", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    lShowFreeTermsOfUse = k_Node.InnerText == "-1";

                // The access flags come from Global.SiteCafe, not from the XML, and only on this
                // path; without a configuration file they keep their initial true values.
                this.mb_FreeAccess = Global.SiteCafe.HasFreeAccess;
                this.mb_CodeAccess = Global.SiteCafe.HasCodeAccess;
                this.mb_LoginAccess = Global.SiteCafe.HasLoginAccess;

                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/clienttimeout", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                {
                    int li_ClientTimeout = 0;
                    // Text that does not parse leaves the current timeout, which is 900 after the
                    // reset at the top.
                    if (int.TryParse(k_Node.InnerText, out li_ClientTimeout))
                        this.mi_ClientTimeout = li_ClientTimeout;
                }

                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/CurrencyName", lk_NameSpaceManager);
                // A missing or empty node falls back to EUR, so the name is never empty once a
                // configuration file has been read.
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    this.ms_CurrencyName = k_Node.InnerText;
                else
                    this.ms_CurrencyName = "EUR";

                // Looks for a region whose ISO currency code equals the name, comparing
                // case-sensitively, and takes its symbol; for example, USD picks the first
                // installed culture whose region uses USD. Cultures without a region throw
                // ArgumentException and are skipped. Without a match, the culture-based sign
                // remains.
                foreach (CultureInfo lk_Culture in CultureInfo.GetCultures(CultureTypes.InstalledWin32Cultures))
                {
                    if (lk_Culture != CultureInfo.InvariantCulture)
                    {
                        RegionInfo lk_Region = null;
                        try
                        {
                            lk_Region = new RegionInfo(lk_Culture.LCID);
                        }
                        catch (ArgumentException)
                        {
                            continue;
                        }

                        if (lk_Region.ISOCurrencySymbol == this.ms_CurrencyName)
                        {
                            this.ms_CurrencySign = lk_Region.CurrencySymbol;
                            break;
                        }
                    }
                }


                // Parsed with the current culture's number format; text that fails to parse sets
                // 1, while a missing node leaves the field as it was.
                decimal lm_Result = 0;
                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/PaypalStep", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                {

                    if (Decimal.TryParse(k_Node.InnerText, out lm_Result))
                    { this.mm_PaypalStep = lm_Result; }
                    else { this.mm_PaypalStep = 1; }
                }
                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/PaypalMinimum", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                {

                    if (Decimal.TryParse(k_Node.InnerText, out lm_Result))
                    { this.mm_PaypalMinimum = lm_Result; }
                    else { this.mm_PaypalMinimum = 1; }
                }
                // Credentials become empty rather than null when their node is missing or empty,
                // but they stay null when no configuration file was read.
                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/PaypalUsername", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    this.ms_PaypalUsername = k_Node.InnerText;
                else
                    this.ms_PaypalUsername = string.Empty;
                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/PaypalPassword", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    this.ms_PaypalPassword = k_Node.InnerText;
                else
                    this.ms_PaypalPassword = string.Empty;
                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/PaypalSignature", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    this.ms_PaypalSignature = k_Node.InnerText;
                else
                    this.ms_PaypalSignature = string.Empty;


                bool lb_PaypalEnabled = false;
                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/PaypalEnabled", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    lb_PaypalEnabled = k_Node.InnerText == "-1";
                // PayPal is off whenever a configuration file exists without PaypalEnabled set to
                // -1, even though it started as true.
                this.mb_PaypalEnabled = lb_PaypalEnabled;

                bool lb_SandboxModeEnabled = false;
                k_Node = lk_Document.SelectSingleNode("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/PaypalSandboxModeEnabled", lk_NameSpaceManager);
                if (k_Node != null && !string.IsNullOrEmpty(k_Node.InnerText))
                    lb_SandboxModeEnabled = k_Node.InnerText == "-1";
                // Live mode is the default; only PaypalSandboxModeEnabled set to -1 selects the
                // sandbox.
                this.mb_UsePayPalLive = !lb_SandboxModeEnabled;

                // The list is rebuilt on each read of the file, so links from an earlier call are
                // not kept.
                this.mk_FreeSites = new List<r_FreeSite>();
                foreach (XmlNode lk_LinkNode in lk_Document.SelectNodes("/scconfig:SCNepagaClientConfig-configuration/scconfig:custom/Links/Link", lk_NameSpaceManager))
                {
                    XmlElement lk_Element = lk_LinkNode as XmlElement;
                    // Only element nodes whose text is a well-formed absolute URI are kept; a
                    // relative path such as /home is skipped without error.
                    if (lk_Element != null && Uri.IsWellFormedUriString(lk_LinkNode.InnerText, UriKind.Absolute))
                    {
                        r_FreeSite lr_Site = new r_FreeSite();
                        lr_Site.mk_Url = new Uri(lk_Element.InnerText);
               
                        // Type img or text, ignoring case, sets the matching flag. Any other
                        // value, or a missing Type, leaves both flags false.
                        if (lk_Element.HasAttribute("Type") && !string.IsNullOrEmpty(lk_Element.GetAttribute("Type")))
                        {
                            lr_Site.mb_IsImageLink = lk_Element.GetAttribute("Type").Equals("img", StringComparison.InvariantCultureIgnoreCase);
                            lr_Site.mb_IsTextLink = lk_Element.GetAttribute("Type").Equals("text", StringComparison.InvariantCultureIgnoreCase);
                        }

                        if (lk_Element.HasAttribute("Logo") && !string.IsNullOrEmpty(lk_Element.GetAttribute("Logo")))
                        {
                            lr_Site.ms_Logo = lk_Element.GetAttribute("Logo");
                        }
                 
                        if (lk_Element.HasAttribute("Name") && !string.IsNullOrEmpty(lk_Element.GetAttribute("Name")))
                        {
                            lr_Site.ms_Name = lk_Element.GetAttribute("Name");
                        }
                 
                        // A missing, empty or non-integer Position gives 0; for example,
                        // Position="left" yields 0 and Position="2" yields 2.
                        if (!lk_Element.HasAttribute("Position") || string.IsNullOrEmpty(lk_Element.GetAttribute("Position")) ||
                            !int.TryParse(lk_Element.GetAttribute("Position"), out lr_Site.mi_Position))
                        {
                            lr_Site.mi_Position = 0;
                        }

                        this.mk_FreeSites.Add(lr_Site);

                    }
                }


            }
        }

        // These are assigned on every path, so the defaults set at the top apply when the registry
        // value or the configuration file is missing.
        this.ms_Title = lAbstractTitle;
        this.mb_ShowTermsOfUse = lShowTermsOfUse;
        this.mb_ShowFreeTermsOfUse = lShowFreeTermsOfUse;
        this.ms_CompanyLogo = lCompanyLogo;
    }
}
