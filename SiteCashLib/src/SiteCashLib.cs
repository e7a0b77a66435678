/*
 * Declares a chain of COM interfaces, each extending the previous one, through which managed code
 * calls an external component for credits, debits, pull requests, change checks, access checks,
 * per-URL prices and helper objects. Each is ComImport, so the runtime forwards every call to the
 * COM object through its wrapper. The runtime lays out each interface's vtable only from the
 * members that interface itself declares, in order, so each derived interface repeats the
 * inherited members to keep its slots in line. A caller casts to the newest interface the object
 * supports, found by Guid, and binds early or by DispId.
 */
namespace SiteCashLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// TypeLibType combines FDual and FDispatchable. Callers can therefore
  /// bind through the vtable or late through IDispatch by DispId.
  /// </summary>
  [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("01DD16D4-D456-48E3-B5D7-C0F2D99F0E6E")]
  public interface ISiteCash5 : ISiteCash4
  {
    /// <summary>
    /// InternalCall leaves the body to the runtime, which passes the call to the COM object and
    /// raises a failing HRESULT as an exception. The amount travels as an OLE CURRENCY, a 64-bit
    /// integer scaled by 10000, so 12.5m is sent as 125000, and a decimal outside that range cannot
    /// be marshaled.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
    void Credit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
    void Debit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
    void Logoff();
    [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
    void TerminateSession();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
    int BeginPullRequest([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount, [In] int al_Timeout);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
    void CancelPullRequest([In] int al_TransactionID);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
    void CheckChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [DispId(207), MethodImpl(MethodImplOptions.InternalCall)]
    void PayOutChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    /// <summary>
    /// abs_Ref is marshaled as a BSTR, and a null string is passed as a null BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
    void ActionNotification([In] int al_WndId, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
    /// <summary>
    /// The handle is declared int, so it is marshaled as 32 bits, whatever the LONG_PTR alias name
    /// suggests. avb_Silent has no MarshalAs, and on a COM interface a bool defaults to
    /// VARIANT_BOOL, with true sent as -1 and false as 0.
    /// </summary>
    [DispId(209), MethodImpl(MethodImplOptions.InternalCall)]
    void CheckAccess([In, ComAliasName("SiteCashLib.LONG_PTR")] int ah_ParentWnd, bool avb_Silent, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
    /// <summary>
    /// The price comes back as CURRENCY, so the decimal has at most four decimal places. The zone
    /// name returns through a VARIANT, so its managed type follows what the component stores, with
    /// null for an empty VARIANT. Optional only lets late-bound callers omit it, and a C# caller
    /// must still pass an out variable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Currency)]
    [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
    decimal GetPricePerHourForURL([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool avb_IsFrame, [Optional, MarshalAs(UnmanagedType.Struct)] out object av_ZoneName_);
    [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
    void ShowPaymentInfoDialog([ComAliasName("SiteCashLib.LONG_PTR"), In] int ah_ParentWnd, [In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool ab_IsFrame);
    /// <summary>
    /// The result is the object's IDispatch pointer wrapped as object, so its members are reached
    /// late, for example through dynamic.
    /// </summary>
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(212)]
    object CreateCurrencyFormatter();
  }

  /// <summary>
  /// ISiteCash6 repeats DispIds 200 to 212 with the same signatures and order and adds nothing, so
  /// its slots after IDispatch match those of ISiteCash5, and only its Guid differs.
  /// </summary>
  [ComImport, Guid("91E35EB4-652E-488E-9BA7-0B57888B1C08"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface ISiteCash6 : ISiteCash5
  {
    [DispId(200), MethodImpl(MethodImplOptions.InternalCall)]
    void Credit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
    void Debit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(202)]
    void Logoff();
    [DispId(203), MethodImpl(MethodImplOptions.InternalCall)]
    void TerminateSession();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(204)]
    int BeginPullRequest([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount, [In] int al_Timeout);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(205)]
    void CancelPullRequest([In] int al_TransactionID);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(206)]
    void CheckChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
    void PayOutChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
    void ActionNotification([In] int al_WndId, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
    void CheckAccess([In, ComAliasName("SiteCashLib.LONG_PTR")] int ah_ParentWnd, bool avb_Silent, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
    [return: MarshalAs(UnmanagedType.Currency)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(210)]
    decimal GetPricePerHourForURL([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool avb_IsFrame, [Optional, MarshalAs(UnmanagedType.Struct)] out object av_ZoneName_);
    [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
    void ShowPaymentInfoDialog([ComAliasName("SiteCashLib.LONG_PTR"), In] int ah_ParentWnd, [In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool ab_IsFrame);
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
    object CreateCurrencyFormatter();
  }

  /// <summary>
  /// ISiteCash7 keeps 200 to 212 in the same order and appends three members. New members must go
  /// after existing ones, since reordering would shift vtable slots and early-bound calls would
  /// reach the wrong native method.
  /// </summary>
  [ComImport, Guid("C6052E3D-D87F-4C93-8613-742A24460C46"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface ISiteCash7 : ISiteCash6
  {
    [MethodImpl(MethodImplOptions.InternalCall), DispId(200)]
    void Credit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(201)]
    void Debit([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [DispId(202), MethodImpl(MethodImplOptions.InternalCall)]
    void Logoff();
    [MethodImpl(MethodImplOptions.InternalCall), DispId(203)]
    void TerminateSession();
    [DispId(204), MethodImpl(MethodImplOptions.InternalCall)]
    int BeginPullRequest([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount, [In] int al_Timeout);
    [DispId(205), MethodImpl(MethodImplOptions.InternalCall)]
    void CancelPullRequest([In] int al_TransactionID);
    [DispId(206), MethodImpl(MethodImplOptions.InternalCall)]
    void CheckChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(207)]
    void PayOutChange([In, MarshalAs(UnmanagedType.Currency)] decimal ar_Amount);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(208)]
    void ActionNotification([In] int al_WndId, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
    [MethodImpl(MethodImplOptions.InternalCall), DispId(209)]
    void CheckAccess([ComAliasName("SiteCashLib.LONG_PTR"), In] int ah_ParentWnd, bool avb_Silent, [In] int al_Type, [In, MarshalAs(UnmanagedType.BStr)] string abs_Ref);
    [return: MarshalAs(UnmanagedType.Currency)]
    [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
    decimal GetPricePerHourForURL([In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool avb_IsFrame, [Optional, MarshalAs(UnmanagedType.Struct)] out object av_ZoneName_);
    [DispId(211), MethodImpl(MethodImplOptions.InternalCall)]
    void ShowPaymentInfoDialog([ComAliasName("SiteCashLib.LONG_PTR"), In] int ah_ParentWnd, [In, MarshalAs(UnmanagedType.BStr)] string abs_URL, [In] bool ab_IsFrame);
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(212), MethodImpl(MethodImplOptions.InternalCall)]
    object CreateCurrencyFormatter();
    /// <summary>
    /// DispId 133 equals 0x85 in ISiteCash8, and 134 equals 0x86, so late-bound calls by number
    /// reach the same member through either interface.
    /// </summary>
    [DispId(133), MethodImpl(MethodImplOptions.InternalCall)]
    void Inpayment([In, MarshalAs(UnmanagedType.BStr)] string abs_DeviceName, [In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
    [return: MarshalAs(UnmanagedType.IDispatch)]
    [DispId(134), MethodImpl(MethodImplOptions.InternalCall)]
    object CreateZone();
    /// <summary>
    /// The BSTR result becomes a managed string. ab_Note, like the other bool parameters, is sent
    /// as a VARIANT_BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x87)]
    string GetCoinImageFilename([In, MarshalAs(UnmanagedType.BStr)] string abs_ISOCode, [MarshalAs(UnmanagedType.Currency), In] decimal ac_Value, [In] bool ab_Note);
  }

  /// <summary>
  /// ISiteCash8 repeats all sixteen members of ISiteCash7 in the same order, then appends two with
  /// DispIds 0x88 and 0x89, that is 136 and 137, after 0x87 = 135.
  /// </summary>
  [ComImport, Guid("BF3915A7-E0C5-4D4C-9410-290A67749167"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface ISiteCash8 : ISiteCash7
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
    /// <summary>
    /// Like CheckChange at DispId 206, this takes a CURRENCY amount, but it also returns one, so a
    /// native 25000 arrives as 2.5m.
    /// </summary>
    [return: MarshalAs(UnmanagedType.Currency)]
    [DispId(0x88), MethodImpl(MethodImplOptions.InternalCall)]
    decimal CheckChange2([MarshalAs(UnmanagedType.Currency), In] decimal acy_Amount);
    /// <summary>
    /// With no parameters and no result, a failing HRESULT is the only outcome that reaches the
    /// caller, and it comes back as an exception.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(0x89)]
    void ShowRuntimeMenu();
  }
}
