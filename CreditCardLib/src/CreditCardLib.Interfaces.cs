/*
 * Declares the managed views of COM components for card payment: card records, magnetic-stripe
 * track data and processing gateways, each created through a coclass interface whose CoClass
 * attribute names the class that new builds. The runtime lays out a COM interface's vtable only
 * from the members that interface itself declares. That is why each later card record interface
 * repeats every member of its parent before adding its own. Declaration order is slot order, so
 * reordering or dropping a member shifts every later slot. DebitCard and ValidateCard take an
 * object as IDispatch, together with an int transaction id and, for DebitCard, a CURRENCY amount.
 */
namespace CreditCardLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

#pragma warning disable 1591

    /// <summary>
    /// The first card record interface. It holds only the checksum test that CreditCardInfoClass
    /// exposes on the class itself.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("DB067D52-E26E-4833-8870-A185F794ADB1"), ComImport]
    public interface ICreditCardInfo
    {
        /// <summary>
        /// Late-bound callers reach this method by dispatch id 7, while early-bound callers use
        /// vtable index 7, right after IUnknown's three slots and IDispatch's four. The bool result
        /// crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        bool ValidateChecksum();
    }

    /// <summary>
    /// Repeats ValidateChecksum with new and adds the card holder and card data, in the order that
    /// CreditCardInfoClass implements them.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("611B3323-26F8-4793-A1F8-8B2869E88CFB"), ComImport]
    public interface ICreditCardInfo2 : ICreditCardInfo
    {
        /// <summary>
        /// No member from here on has a DispId, so in this interface slots follow declaration order
        /// alone: Number's getter is index 7 and its setter index 8, and each later accessor takes
        /// the next index.
        /// </summary>
        string Number
        {
            // The component returns a BSTR, which the marshaler copies into a managed string and
            // then frees.
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The managed string is copied into a BSTR for the duration of the call, and [In]
            // means nothing is copied back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Month and Year cross as 16-bit values, and nothing in this declaration limits their
        /// range.
        /// </summary>
        short Month
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        short Year
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        int CardType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// FirstName takes slots 15 and 16 and LastName slots 17 and 18, both marshaled as BSTR
        /// like Number.
        /// </summary>
        string FirstName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string LastName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Redeclared with new after the twelve accessors. Through this interface the method
        /// therefore sits at slot 19, not at the slot 7 it has in ICreditCardInfo, and a caller
        /// uses whichever slot the interface it holds declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool ValidateChecksum();
    }

    /// <summary>
    /// Repeats every ICreditCardInfo2 member with new, then adds the magnetic stripe record.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("DA8CDCE8-389D-4072-97A6-0DF72AD7F29B"), ComImport]
    public interface ICreditCardInfo3 : ICreditCardInfo2
    {
        /// <summary>
        /// These repeats keep slots 7 to 19 in the same order as ICreditCardInfo2, so the first
        /// slots of this vtable match that interface's.
        /// </summary>
        new string Number
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new short Month
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        new short Year
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        new int CardType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        new string FirstName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string LastName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool ValidateChecksum();

        /// <summary>
        /// The only member this interface adds, with its getter at slot 20 and its setter at slot
        /// 21.
        /// </summary>
        object MagneticStripeCard
        {
            // UnmanagedType.Struct marshals the object as a VARIANT, so a COM object, a string or
            // a number can all pass through this property.
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }

    /// <summary>
    /// Repeats every ICreditCardInfo3 member with new, then adds the customer's e-mail and the
    /// prepaid balance with its last top-up, both as COM CURRENCY.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("8275CC8C-E588-4E3F-9591-B1EF2098A497"), ComImport]
    public interface ICreditCardInfo4 : ICreditCardInfo3
    {
        /// <summary>
        /// Repeats slots 7 to 21 of ICreditCardInfo3 unchanged, so this interface's own members
        /// start at slot 22.
        /// </summary>
        new string Number
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new short Month
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        new short Year
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        new int CardType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        new string FirstName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        new string LastName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        new bool ValidateChecksum();

        new object MagneticStripeCard
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// CustomerEmail takes slots 22 and 23, Balance slots 24 and 25, and LastFillUp slots 26
        /// and 27.
        /// </summary>
        string CustomerEmail
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Currency marshals the decimal as a COM CURRENCY, a 64-bit integer scaled by 10,000 that
        /// keeps four decimal places: a balance of 19.99 travels as 199900.
        /// </summary>
        decimal Balance
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Currency)]
            set;
        }

        decimal LastFillUp
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Currency)]
            set;
        }
    }

    /// <summary>
    /// The coclass interface of CreditCardInfoClass. It carries the default interface's GUID, so
    /// new CreditCardInfo() creates the component through CoClass.
    /// </summary>
    [CoClass(typeof(CreditCardInfoClass)), Guid("DB067D52-E26E-4833-8870-A185F794ADB1"), ComImport]
    public interface CreditCardInfo : ICreditCardInfo
    {
    }

    /// <summary>
    /// The base gateway interface. IProcessingGateway2 and IProcessingGateway3 repeat these nine
    /// members with new, in this order, before their own.
    /// </summary>
    [Guid("1D8832DA-6531-4A52-8F09-47304DC09BAF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IProcessingGateway
    {
        /// <summary>
        /// The interface is IUnknown-based, so it has no IDispatch slots. Load is slot 3, then Save
        /// 4, LoadDefaultSettings 5, ShowConfigDialog 6, Init 7, Shutdown 8, IsCurrencySupported 9,
        /// DebitCard 10 and ValidateCard 11. The argument is passed as the object's IDispatch
        /// pointer.
        /// </summary>
        void Load([MarshalAs(UnmanagedType.IDispatch)][In] object pXMLDomNode);

        void Save(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pXMLDomNode);

        void LoadDefaultSettings();

        /// <summary>
        /// ComAliasName only records the type library's type name, and the value crosses as the int
        /// declared here.
        /// </summary>
        void ShowConfigDialog([ComAliasName("DeviceBaseLib.LONG_PTR")] int hParentWnd);

        /// <summary>
        /// Both arguments cross as IUnknown pointers, so any COM object fits this declaration.
        /// </summary>
        void Init(
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pSiteCash,
            [MarshalAs(UnmanagedType.IUnknown)] [In] object pLogfile);

        void Shutdown();

        /// <summary>
        /// Declared void and without PreserveSig, so the call returns no answer as a value. A
        /// failing HRESULT from the component surfaces as an exception raised by the runtime, and a
        /// successful one simply returns.
        /// </summary>
        void IsCurrencySupported([MarshalAs(UnmanagedType.BStr)][In] string sCurSym);

        /// <summary>
        /// The same HRESULT rule as IsCurrencySupported applies, so a failure the component reports
        /// reaches the caller only as an exception. The amount crosses as CURRENCY, so 12.5 is sent
        /// as 125000.
        /// </summary>
        void DebitCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [MarshalAs(UnmanagedType.Currency)] [In] decimal cyAmount,
            [In] int lTransID);

        void ValidateCard(
            [MarshalAs(UnmanagedType.IDispatch)] [In] object pCardInfo,
            [In] int lTransID);
    }

    /// <summary>
    /// The track data of a magnetic stripe card, with the dispatch ids of MagneticStripeCardClass.
    /// </summary>
    [Guid("B029292A-E876-4FD2-A93C-FE21BD669545")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IMagneticStripeCard
    {
        /// <summary>
        /// No InterfaceType is given, so the interface is dual. Its four methods take slots 7 to
        /// 10, and DispIds 50 to 53 serve late-bound callers; the declaration sets no range for
        /// Index.
        /// </summary>
        [DispId(50)]
        bool HasTrackData([In] int Index);

        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTrackData([In] int Index);

        /// <summary>
        /// pOut is an [In] BSTR, so the text only travels to the component.
        /// </summary>
        [DispId(52)]
        void PutTrackData(
            [In] int Index,
            [MarshalAs(UnmanagedType.BStr)] [In] string pOut);

        [DispId(53)]
        void ClearTrackData([In] int Index);
    }

    /// <summary>
    /// The gateways' event source interface as the classes list it. The classes declare no event,
    /// so it declares none either.
    /// </summary>
    [ComVisible(false)]
    public interface _IGatewayEvents_Event
    {
    }

    /// <summary>
    /// The coclass interfaces of the gateway classes and of MagneticStripeCardClass. Each carries
    /// its default interface's GUID.
    /// </summary>
    [CoClass(typeof(NITClass)), Guid("0DD51614-BC4B-4FED-81ED-3EE5B0B1BFC7"), ComImport]
    public interface NIT : IProcessingGateway3, _IGatewayEvents_Event
    {
    }

    /// <summary>
    /// SecurePay, VeriSign, Moneris and SecureTrading all carry IProcessingGateway's GUID. They
    /// differ only in the class their CoClass attribute creates, and each is used through
    /// IProcessingGateway's nine members.
    /// </summary>
    [CoClass(typeof(SecurePayClass)), Guid("1D8832DA-6531-4A52-8F09-47304DC09BAF"), ComImport]
    public interface SecurePay : IProcessingGateway, _IGatewayEvents_Event
    {
    }

    [CoClass(typeof(VeriSignClass)), Guid("1D8832DA-6531-4A52-8F09-47304DC09BAF"), ComImport]
    public interface VeriSign : IProcessingGateway, _IGatewayEvents_Event
    {
    }

    [CoClass(typeof(MonerisClass)), Guid("1D8832DA-6531-4A52-8F09-47304DC09BAF"), ComImport]
    public interface Moneris : IProcessingGateway, _IGatewayEvents_Event
    {
    }

    [CoClass(typeof(SecureTradingClass)), Guid("1D8832DA-6531-4A52-8F09-47304DC09BAF"), ComImport]
    public interface SecureTrading : IProcessingGateway, _IGatewayEvents_Event
    {
    }

    /// <summary>
    /// new MagneticStripeCard() creates MagneticStripeCardClass, which is then used through
    /// IMagneticStripeCard's track methods.
    /// </summary>
    [CoClass(typeof(MagneticStripeCardClass)), Guid("B029292A-E876-4FD2-A93C-FE21BD669545"), ComImport]
    public interface MagneticStripeCard : IMagneticStripeCard
    {
    }
}
