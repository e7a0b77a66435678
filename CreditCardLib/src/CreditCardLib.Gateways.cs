/*
 * Declares managed views of native COM payment-gateway components so .NET code can create them and
 * call into them. The ComImport interfaces fix vtable layouts, and the ComImport classes stand for
 * creatable COM objects whose extern members the runtime forwards to the native object. Each
 * gateway class also names _IGatewayEvents as its event source for sinks. Settings nodes, card
 * data and site objects cross the boundary as IDispatch or IUnknown pointers, amounts as COM
 * CURRENCY and text as BSTR. No type here holds managed state.
 */
namespace CreditCardLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

#pragma warning disable 1591

    /// <summary>
    /// For an IUnknown-based interface, native slots follow declaration order, so the inherited
    /// members are restated with new before the four members this interface adds. Dropping or
    /// reordering a restated line would move FillUpCardBegin and everything after it onto the wrong
    /// native slots.
    /// </summary>
    [Guid("0DD51614-BC4B-4FED-81ED-3EE5B0B1BFC7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IProcessingGateway3 : IProcessingGateway
    {
        /// <summary>
        /// The node argument must be something the marshaler can hand over as an IDispatch pointer,
        /// since it is passed as IDispatch rather than as a typed interface.
        /// </summary>
        new void Load([MarshalAs(UnmanagedType.IDispatch)][In] object pXMLDomNode);

        new void Save(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        new void LoadDefaultSettings();

        /// <summary>
        /// ComAliasName only records the LONG_PTR name in metadata; the value actually marshaled is
        /// the 32-bit int declared here.
        /// </summary>
        new void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        new void Init(
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pSiteCash,
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pLogfile);

        new void Shutdown();

        /// <summary>
        /// Methods in a ComImport interface without PreserveSig turn a failing HRESULT into a
        /// managed exception. A void method like this one therefore reports its outcome only by
        /// returning normally or by throwing.
        /// </summary>
        new void IsCurrencySupported([MarshalAs(UnmanagedType.BStr)][In] string sCurSym);

        /// <summary>
        /// CURRENCY is a 64-bit integer scaled by 10,000, so 12.34 crosses as 123400. Digits past
        /// the fourth decimal place do not survive, and amounts outside that integer's range cannot
        /// be represented.
        /// </summary>
        new void DebitCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        new void ValidateCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);

        /// <summary>
        /// FillUpCardBegin takes an amount and FillUpCardEnd does not. Both take card info and a
        /// transaction id in the same positions as DebitCard.
        /// </summary>
        void FillUpCardBegin(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        void FillUpCardEnd(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);

        void GetCardBalance(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);

        /// <summary>
        /// All three results come back as out parameters. The card info is marshaled as a typed COM
        /// interface rather than as IDispatch.
        /// </summary>
        void GetLastTransactionInfo(
            [MarshalAs(UnmanagedType.Interface)] out CreditCardInfo ppCardInfo,
            out int pTransactionType,
            out int pTransactionTime);
    }

    /// <summary>
    /// Stands for the native NIT coclass. It is the only gateway class here that implements
    /// IProcessingGateway3, so only through it can callers reach the fill-up, balance and
    /// last-transaction members.
    /// </summary>
    [Guid("A87CE44D-0FF8-43E4-ABA9-47BCDE4CF73C")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
    [ComImport]
    public class NITClass : IProcessingGateway3, NIT, _IGatewayEvents_Event
    {
        /// <summary>
        /// extern with no body means the runtime dispatches each call to the wrapped COM object.
        /// The order of members in this class has no effect on native slots; the interfaces fix
        /// that order.
        /// </summary>
        public virtual extern void Load([MarshalAs(UnmanagedType.IDispatch)][In] object pXMLDomNode);

        public virtual extern void Save(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        public virtual extern void LoadDefaultSettings();

        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        public virtual extern void Init(
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pSiteCash,
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pLogfile);

        public virtual extern void Shutdown();

        public virtual extern void IsCurrencySupported([MarshalAs(UnmanagedType.BStr)][In] string sCurSym);

        public virtual extern void DebitCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        public virtual extern void ValidateCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);

        /// <summary>
        /// Reached through IProcessingGateway3's slots that come after the restated base members.
        /// </summary>
        public virtual extern void FillUpCardBegin(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        public virtual extern void FillUpCardEnd(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);

        public virtual extern void GetCardBalance(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);

        /// <summary>
        /// Same out-parameter marshaling as the interface declaration, which it must match for the
        /// runtime to bind the implementation.
        /// </summary>
        public virtual extern void GetLastTransactionInfo(
            [MarshalAs(UnmanagedType.Interface)] out CreditCardInfo ppCardInfo,
            out int pTransactionType,
            out int pTransactionTime);
    }

    /// <summary>
    /// Implements only the base gateway interface, so this object exposes no fill-up, balance or
    /// change-handling members through this declaration.
    /// </summary>
    [Guid("2EBF9C53-12E4-490E-A9D5-183332FEBCF0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
    [ComImport]
    public class SecurePayClass : IProcessingGateway, SecurePay, _IGatewayEvents_Event
    {
        /// <summary>
        /// The remaining extern members mirror IProcessingGateway one for one, each forwarded to
        /// the native object.
        /// </summary>
        public virtual extern void Load([MarshalAs(UnmanagedType.IDispatch)][In] object pXMLDomNode);

        public virtual extern void Save(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        public virtual extern void LoadDefaultSettings();

        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        public virtual extern void Init(
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pSiteCash,
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pLogfile);

        public virtual extern void Shutdown();

        public virtual extern void IsCurrencySupported([MarshalAs(UnmanagedType.BStr)][In] string sCurSym);

        /// <summary>
        /// Amount marshaled as CURRENCY, with the four-decimal-place limit that implies.
        /// </summary>
        public virtual extern void DebitCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        public virtual extern void ValidateCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);
    }

    /// <summary>
    /// Unlike the gateway classes it carries neither FCanCreate nor an event source, and it is
    /// reached through IMagneticStripeCard.
    /// </summary>
    [Guid("59F03CD5-DE7D-454A-85D4-F5818654A59C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class MagneticStripeCardClass : IMagneticStripeCard, MagneticStripeCard
    {
        /// <summary>
        /// Explicit DispIds 50 to 53 fix the IDispatch member ids, so late-bound callers must use
        /// these numbers regardless of member order.
        /// </summary>
        [DispId(50)]
        public virtual extern bool HasTrackData([In] int Index);

        /// <summary>
        /// The track text comes back as a BSTR converted to a managed string.
        /// </summary>
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTrackData([In] int Index);

        /// <summary>
        /// Index selects the track, the same way as in HasTrackData, GetTrackData and
        /// ClearTrackData. The string goes out as a BSTR.
        /// </summary>
        [DispId(52)]
        public virtual extern void PutTrackData(
            [In] int Index,
            [MarshalAs(UnmanagedType.BStr)] [In] string pOut);

        [DispId(53)]
        public virtual extern void ClearTrackData([In] int Index);
    }

    /// <summary>
    /// Extends the base interface the same way IProcessingGateway3 does, with the base members
    /// restated first so native slot order holds. It then adds two read-only properties and three
    /// change-handling methods.
    /// </summary>
    [Guid("ED7F6D98-03A3-4A3A-AF89-E1D76BF126BA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IProcessingGateway2 : IProcessingGateway
    {
        new void Load(
            [MarshalAs(UnmanagedType.IDispatch)][In] object pXMLDomNode);

        new void Save(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        new void LoadDefaultSettings();

        new void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        new void Init(
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pSiteCash,
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pLogfile);

        new void Shutdown();

        new void IsCurrencySupported(
            [MarshalAs(UnmanagedType.BStr)] [In] string sCurSym);

        new void DebitCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        new void ValidateCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);

        /// <summary>
        /// The explicit DispId gives late-bound callers the same member id the type library uses.
        /// The getter hands back the collection as an IDispatch-wrapped object typed only as object
        /// here.
        /// </summary>
        [DispId(0x60010009)]
        object CreditCards
        {
            // InternalCall marks the getter as implemented outside managed code, in line with the
            // ComImport interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(0x6001000A)]
        string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// CheckChange and PayOutChange both take a CURRENCY amount and return nothing. Any refusal
        /// therefore shows up as an exception from a failing HRESULT.
        /// </summary>
        void CheckChange([MarshalAs(UnmanagedType.Currency)][In] decimal acy_Amount);

        void PayOutChange(
            [MarshalAs(UnmanagedType.Currency)] [In] decimal acy_Amount);

        /// <summary>
        /// Takes no arguments, so whatever it completes is tracked inside the native object.
        /// </summary>
        void FinalizeTransactions();
    }

    /// <summary>
    /// Another creatable gateway with only the base interface and the _IGatewayEvents source. The
    /// "\0\0" ending is the terminator format ComSourceInterfaces expects for its list of names.
    /// </summary>
    [Guid("B9BAE269-BAD6-41EB-A84F-FDFC938CB93A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
    [ComImport]
    public class VeriSignClass : IProcessingGateway, VeriSign, _IGatewayEvents_Event
    {
        public virtual extern void Load([MarshalAs(UnmanagedType.IDispatch)][In] object pXMLDomNode);

        public virtual extern void Save(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        public virtual extern void LoadDefaultSettings();

        public virtual extern void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        public virtual extern void Init(
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pSiteCash,
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pLogfile);

        public virtual extern void Shutdown();

        public virtual extern void IsCurrencySupported([MarshalAs(UnmanagedType.BStr)][In] string sCurSym);

        /// <summary>
        /// Same signature as the interface slot it implements; changing a MarshalAs here would
        /// break binding to that slot.
        /// </summary>
        public virtual extern void DebitCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        public virtual extern void ValidateCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);
    }

    /// <summary>
    /// Same shape as VeriSignClass, differing only in its coclass Guid and the coclass interface it
    /// implements.
    /// </summary>
    [Guid("D6D4F1C7-6B3F-42E4-8DE7-95C1549A2A7F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
    [ComImport]
    public class MonerisClass : IProcessingGateway, Moneris, _IGatewayEvents_Event
    {
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        public virtual extern void Save(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        public virtual extern void LoadDefaultSettings();

        public virtual extern void ShowConfigDialog(
            [ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        public virtual extern void Init(
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pSiteCash,
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pLogfile);

        public virtual extern void Shutdown();

        public virtual extern void IsCurrencySupported(
            [MarshalAs(UnmanagedType.BStr)] [In] string sCurSym);

        /// <summary>
        /// The amount crosses as CURRENCY and the transaction id as a plain 32-bit int.
        /// </summary>
        public virtual extern void DebitCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        public virtual extern void ValidateCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);
    }

    /// <summary>
    /// Last of the gateway coclasses. It is creatable, raises _IGatewayEvents, and exposes just the
    /// base gateway members.
    /// </summary>
    [Guid("23BC2233-B1ED-49B5-8BF7-C70A193A00DB")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CreditCardLib._IGatewayEvents\0\0")]
    [ComImport]
    public class SecureTradingClass : IProcessingGateway, SecureTrading, _IGatewayEvents_Event
    {
        public virtual extern void Load(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        public virtual extern void Save(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        public virtual extern void LoadDefaultSettings();

        public virtual extern void ShowConfigDialog(
            [ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        public virtual extern void Init(
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pSiteCash,
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pLogfile);

        public virtual extern void Shutdown();

        public virtual extern void IsCurrencySupported(
            [MarshalAs(UnmanagedType.BStr)] [In] string sCurSym);

        public virtual extern void DebitCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        /// <summary>
        /// Card info goes to native code as IDispatch, and the outcome is seen only as a normal
        /// return or an exception.
        /// </summary>
        public virtual extern void ValidateCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);
    }

#pragma warning restore 1591
}
