namespace SiteCashLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The first interface of the chain. ISiteCash5 repeats every member it takes over, so this one
  /// declares nothing of its own that SiteCashClass implements.
  /// </summary>
  [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("E0DFD569-4E65-4460-AEFF-A02CBDF47D37")]
  public interface ISiteCash4
  {
  }

  /// <summary>
  /// The interface that SiteCashClass implements. Like ISiteCash6 to ISiteCash8 it repeats the
  /// full ISiteCash8 list in the same order, so every slot stays where it was.
  /// </summary>
  [ComImport, Guid("6496ECEB-1576-4782-895D-ECEC6FB41CAD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface ISiteCash9 : ISiteCash8
  {
    [DispId(200), MethodImpl(MethodImplOptions.InternalCall)]
    void Credit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [DispId(201), MethodImpl(MethodImplOptions.InternalCall)]
    void Debit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
    void Logoff();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
    void TerminateSession();
    [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
    int BeginPullRequest([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount, [In] int al_Timeout);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
    void CancelPullRequest([In] int al_TransactionID);
    [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
    void CheckChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
    void PayOutChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [DispId(208), MethodImpl(MethodImplOptions.InternalCall)]
    void ActionNotification([In] int al_WndId, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
    void CheckAccess([In, ComAliasName("SiteCashLib.LONG_PTR")] int ah_ParentWnd, bool avb_Silent, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
    [return: MarshalAs(UnmanagedType.Currency)]
    [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
    decimal GetPricePerHourForURL([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool avb_IsFrame, [Optional, MarshalAs(UnmanagedType.Struct)] out object av_ZoneName_);
    [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
    void ShowPaymentInfoDialog([ComAliasName("SiteCashLib.LONG_PTR"), In] int ah_ParentWnd, [In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool ab_IsFrame);
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
    object CreateCurrencyFormatter();
    [DispId(0x85), MethodImpl(MethodImplOptions.InternalCall)]
    void Inpayment([MarshalAs(UnmanagedType.BStr), In] string abs_DeviceName, [MarshalAs(UnmanagedType.Currency), In] decimal acy_Amount);
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(0x86), MethodImpl(MethodImplOptions.InternalCall)]
    object CreateZone();
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87)]
    string GetCoinImageFilename([MarshalAs(UnmanagedType.BStr), In] string abs_ISOCode, [MarshalAs(UnmanagedType.Currency), In] decimal ac_Value, [In] bool ab_Note);
    [return: MarshalAs(UnmanagedType.Currency)]
    [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall)]
    decimal CheckChange2([MarshalAs(UnmanagedType.Currency), In] decimal acy_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89)]
    void ShowRuntimeMenu();
  }

  /// <summary>
  /// The coclass interface of SiteCashClass, carrying the GUID of its default interface ISiteCash9.
  /// </summary>
  [ComImport, CoClass(typeof(SiteCashClass)), Guid("6496ECEB-1576-4782-895D-ECEC6FB41CAD")]
  public interface SiteCash : ISiteCash9, _ISiteCashEvents_Event
  {
  }

  /// <summary>
  /// The event interface that SiteCashClass lists. The class declares no event, so this declares
  /// none either.
  /// </summary>
  [ComVisible(false)]
  public interface _ISiteCashEvents_Event
  {
  }
}

namespace PluginBaseLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The kiosk's plug-in interface, with the plug-in members of SiteCashClass as the class writes
  /// them: plain methods, the property accessors included.
  /// </summary>
  [ComImport, Guid("678D0D5F-130E-4531-AA5A-A8840B7FF673"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface IPluginBase
  {
    void Initialize([In, MarshalAs(UnmanagedType.BStr)] string pVal, [In, MarshalAs(UnmanagedType.IDispatch)] object pSiteKiosk, [In] int LangCode);
    void Uninitialize();
    void VerifyLicense([In] int LicKey);
    void Run();
    void Stop();
    int get_Type();
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_Name();
    bool get_Enabled();
    void set_Enabled([In] bool pVal);
    [return: MarshalAs(UnmanagedType.BStr)]
    string get_TabTitle();
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object get_PluginData();
    [return: MarshalAs(UnmanagedType.IUnknown)]
    object get_WizardPage();
  }
}
