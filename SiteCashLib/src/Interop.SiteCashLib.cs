/*
 * Declares the managed bindings for a COM component that takes credit, debit, payout and change
 * requests, together with the IDispatch event interfaces it raises. SiteCashClass is the creatable
 * coclass: each extern member is implemented by the COM runtime, which forwards the call to the
 * native object. _ISiteCashEvents is the outgoing interface a client receives calls on, and each
 * of the delegates below matches one of its methods. _ITransactionEvents2 and
 * _IZoneDispatchEvents2 are two smaller event interfaces of the same form.
 */
namespace SiteCashLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Creating this class creates the native object identified by the Guid. ComSourceInterfaces
    /// takes a list of source interface names separated by nulls and ended by a double null, so
    /// _ISiteCashEvents is the only event source. ClassInterfaceType.None means no extra class
    /// interface is generated, so clients reach members only through the listed interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SiteCashLib._ISiteCashEvents\0\0"), Guid("476D1841-6B58-424F-A9E5-F024F0384AB1")]
    public class SiteCashClass : ISiteCash9, SiteCash, _ISiteCashEvents_Event, PluginBaseLib.IPluginBase
    {
        /// <summary>
        /// UnmanagedType.Currency sends the decimal as an OLE CURRENCY, a 64-bit integer scaled by
        /// 10,000. For example, 2.50 travels as 25000. Values are therefore limited to four decimal
        /// places and to roughly plus or minus 922 trillion.
        /// </summary>
        [DispId(200)]
        public virtual extern void Credit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
        [DispId(201)]
        public virtual extern void Debit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
        [DispId(202)]
        public virtual extern void Logoff();
        [DispId(203)]
        public virtual extern void TerminateSession();
        /// <summary>
        /// Takes an amount and an integer timeout and returns an int. The integer type matches the
        /// al_TransactionID taken by CancelPullRequest and the transId reported by
        /// OnPullRequestCompleted.
        /// </summary>
        [DispId(204)]
        public virtual extern int BeginPullRequest([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount, [In] int al_Timeout);
        [DispId(205)]
        public virtual extern void CancelPullRequest([In] int al_TransactionID);
        [DispId(206)]
        public virtual extern void CheckChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
        [DispId(207)]
        public virtual extern void PayOutChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
        [DispId(208)]
        public virtual extern void ActionNotification([In] int al_WndId, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
        /// <summary>
        /// The parent window handle is passed as a plain int. avb_Silent has no [In] attribute, but
        /// as a bool passed by value it is still marshalled into the call only.
        /// </summary>
        [DispId(209)]
        public virtual extern void CheckAccess([In, ComAliasName("SiteCashLib.LONG_PTR")] int ah_ParentWnd, bool avb_Silent, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
        /// <summary>
        /// The zone name comes back as an optional out VARIANT (UnmanagedType.Struct on object).
        /// Callers get a boxed value or null and must test its type before using it.
        /// </summary>
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal GetPricePerHourForURL([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool avb_IsFrame, [Optional, MarshalAs(UnmanagedType.Struct)] out object av_ZoneName_);
        [DispId(211)]
        public virtual extern void ShowPaymentInfoDialog([In, ComAliasName("SiteCashLib.LONG_PTR")] int ah_ParentWnd, [In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool ab_IsFrame);
        [DispId(212)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateCurrencyFormatter();
        /// <summary>
        /// These DispIds are written in hex, 0x85 to 0x89, which is 133 to 137. They sit below the
        /// decimal range 200 to 212 used above, and dispatch clients call by number, so the values
        /// must stay as they are.
        /// </summary>
        [DispId(0x85)]
        public virtual extern void Inpayment([In, MarshalAs(UnmanagedType.BStr)] string abs_DeviceName, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
        [DispId(0x86)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateZone();
        [DispId(0x87)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCoinImageFilename([In, MarshalAs(UnmanagedType.BStr)] string abs_ISOCode, [In, MarshalAs(UnmanagedType.Currency)] decimal ac_Value, [In] bool ab_Note);
        /// <summary>
        /// Unlike CheckChange, this returns a Currency value, which arrives as a decimal with at
        /// most four fractional digits.
        /// </summary>
        [DispId(0x88)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal CheckChange2([In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
        [DispId(0x89)]
        public virtual extern void ShowRuntimeMenu();
        /// <summary>
        /// These members implement PluginBaseLib.IPluginBase and carry no DispId here. Initialize
        /// receives a string, a host object passed as IDispatch, and an integer language code.
        /// </summary>
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.BStr)] string pVal, [In, MarshalAs(UnmanagedType.IDispatch)] object pSiteKiosk, [In] int LangCode);
        public virtual extern void Uninitialize();
        public virtual extern void VerifyLicense([In] int LicKey);
        public virtual extern void Run();
        public virtual extern void Stop();
        /// <summary>
        /// SpecialName marks get_/set_ methods as property accessors, so the Type, Name, Enabled,
        /// TabTitle, PluginData and WizardPage properties are exposed in method form.
        /// </summary>
        [SpecialName]
        public virtual extern int get_Type();
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        [SpecialName]
        public virtual extern bool get_Enabled();
        /// <summary>
        /// Enabled is the only property of these with a setter; all the others are read-only.
        /// </summary>
        [SpecialName]
        public virtual extern void set_Enabled([In] bool pVal);
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_TabTitle();
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_PluginData();
        [SpecialName]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object get_WizardPage();
    }

    /// <summary>
    /// This is a dispatch-only sink interface, so the source calls each method through
    /// IDispatch::Invoke using its DispId. Renaming a method is harmless, but changing a DispId
    /// breaks event delivery.
    /// </summary>
    [ComImport, Guid("9F33A909-3CF4-4EFC-AFC5-8C7B2BF616C4"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISiteCashEvents
    {
        /// <summary>
        /// The event DispIds run in order from 0x2328 to 0x2335, which is 9000 to 9013. PreserveSig
        /// keeps the raw return instead of turning failure HRESULTs into exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2328), PreserveSig]
        void OnCreditStatusChange();
        [PreserveSig, DispId(0x2329), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDisplayTextChange();
        [DispId(0x232a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnAccessStatusChanged();
        [DispId(0x232b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnRunningOutOfCredit();
        /// <summary>
        /// transId identifies the pull request whose outcome is reported, and ab_Success gives the
        /// result.
        /// </summary>
        [DispId(0x232c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void OnPullRequestCompleted([In] int transId, [In] bool ab_Success);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x232d)]
        void OnZoneCrossing();
        [PreserveSig, DispId(0x232e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSessionBegin();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x232f)]
        void OnSessionEnd();
        [PreserveSig, DispId(0x2330), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnBalanceChange();
        [PreserveSig, DispId(0x2331), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnZoneBecameInvalid();
        [PreserveSig, DispId(0x2332), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNewSessionSettingsAvailable();
        /// <summary>
        /// OnEscrowed and OnInpayment share a signature: a device-information object passed as
        /// IDispatch and a Currency amount. OnInpaymentFailed receives only the device object.
        /// </summary>
        [DispId(0x2333), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnEscrowed([In, MarshalAs(UnmanagedType.IDispatch)] object ak_DevInfoAdapter_, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
        [PreserveSig, DispId(0x2334), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnInpayment([In, MarshalAs(UnmanagedType.IDispatch)] object ak_DevInfoAdapter_, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
        [DispId(0x2335), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnInpaymentFailed([In, MarshalAs(UnmanagedType.IDispatch)] object ak_DevInfoAdapter_);
    }

    /// <summary>
    /// ComVisible(false) keeps these handler delegates out of COM. Each one mirrors the signature
    /// of one _ISiteCashEvents method and is used for the matching managed event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnAccessStatusChangedEventHandler();

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnBalanceChangeEventHandler();

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnCreditStatusChangeEventHandler();

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnDisplayTextChangeEventHandler();

    /// <summary>
    /// Keeps the same IDispatch and Currency marshalling as OnEscrowed, so a handler receives the
    /// amount as a decimal.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnEscrowedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object ak_DevInfoAdapter_, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnInpaymentEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object ak_DevInfoAdapter_, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnInpaymentFailedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object ak_DevInfoAdapter_);

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnNewSessionSettingsAvailableEventHandler();

    /// <summary>
    /// The parameter order, transaction id then success flag, must match OnPullRequestCompleted in
    /// the sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnPullRequestCompletedEventHandler([In] int transId, [In] bool ab_Success);

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnRunningOutOfCreditEventHandler();

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnSessionBeginEventHandler();

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnSessionEndEventHandler();

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnZoneBecameInvalidEventHandler();

    [ComVisible(false)]
    public delegate void _ISiteCashEvents_OnZoneCrossingEventHandler();

    /// <summary>
    /// This is a separate dispatch event interface with its own Guid. It is not listed in
    /// SiteCashClass's ComSourceInterfaces.
    /// </summary>
    [Guid("4DFF31ED-C330-4219-AD94-8636C72CC717"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ITransactionEvents2
    {
        /// <summary>
        /// DispIds only have to be unique within one interface, so 0x2710 and 0x2711 (10000 and
        /// 10001) can be reused by _IZoneDispatchEvents2 below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x2710)]
        void OnStatusChange();
        [PreserveSig, DispId(0x2711), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTimeoutTimer();
    }

    /// <summary>
    /// This interface has the same form as _ITransactionEvents2 and reports balance changes and
    /// completed pull requests.
    /// </summary>
    [ComImport, Guid("C9ED2E6C-1595-4074-B9AF-C01B3D5EAD3C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IZoneDispatchEvents2
    {
        /// <summary>
        /// This shares DispId 0x2710 with _ITransactionEvents2.OnStatusChange. A sink tells them
        /// apart only by which connection point it subscribed to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x2710)]
        void OnBalanceChange();
        [PreserveSig, DispId(0x2711), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPullRequestCompleted([In] int transId, [In] bool ab_Success);
    }
}
