/*
 * Declares managed bindings for a COM credit-card component: a class whose members are all extern
 * and run in the registered native object, and four versions of a dual processing interface, each
 * extending the previous one. CreateCardInfo hands back a native object typed as IDispatch, and
 * the card-info parameters of the other methods take IDispatch objects of the same kind. Card
 * details such as number, expiry, names and type are set through the versioned ICreditCardInfo
 * interfaces that the class implements. No managed logic runs here; the attributes only tell the
 * runtime how to marshal each value: strings as BSTR, money as OLE CURRENCY, objects as IDispatch
 * or VARIANT. Declaration order and dispatch ids must match the native type library.
 */
namespace CreditCardLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object only
    /// through the listed interfaces. ComImport with extern members means every call goes to the
    /// registered native component with this GUID. The class holds no managed state.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("57849332-F662-4c99-9E45-8E81F014BCEB"), ComImport]
    public class CreditCardInfoClass : ICreditCardInfo, CreditCardInfo, ICreditCardInfo2, ICreditCardInfo3, ICreditCardInfo4
    {
        /// <summary>
        /// Dispatch id 7 lets late-bound callers find this method. A caller holding the class type
        /// binds to this public virtual member, while the explicit ValidateChecksum members below
        /// are reached only after casting to ICreditCardInfo2, 3 or 4. In COM interop the bool
        /// result marshals as VARIANT_BOOL by default.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ValidateChecksum();

        /// <summary>
        /// Explicit implementation, so it is reachable only through an ICreditCardInfo2 reference.
        /// Both accessors cross into native code, and the string becomes a BSTR each way; In on the
        /// setter means the value is passed in only, with nothing copied back.
        /// </summary>
        extern string ICreditCardInfo2.Number
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Month and Year are 16-bit. An int value has to be cast, and in unchecked code an
        /// out-of-range value wraps silently: 70000 becomes 4464 (70000 − 65536).
        /// </summary>
        extern short ICreditCardInfo2.Month
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern short ICreditCardInfo2.Year
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// No enum is applied, so any int crosses the managed side unchanged.
        /// </summary>
        extern int ICreditCardInfo2.CardType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string ICreditCardInfo2.FirstName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ICreditCardInfo2.LastName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Distinct from the public ValidateChecksum: a call made through an ICreditCardInfo2
        /// reference binds here and uses that interface's slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICreditCardInfo2.ValidateChecksum();

        /// <summary>
        /// ICreditCardInfo3 repeats the six properties and adds MagneticStripeCard. Each explicit
        /// implementation is a separate member, so changing the marshaling on one leaves the
        /// same-named members of other versions untouched.
        /// </summary>
        extern string ICreditCardInfo3.Number
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern short ICreditCardInfo3.Month
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern short ICreditCardInfo3.Year
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern int ICreditCardInfo3.CardType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string ICreditCardInfo3.FirstName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ICreditCardInfo3.LastName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICreditCardInfo3.ValidateChecksum();

        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT. The runtime type of the value chooses
        /// the VARIANT type: a string becomes VT_BSTR, an int becomes VT_I4, and null becomes
        /// VT_EMPTY. The getter converts the returned VARIANT back into a boxed managed value.
        /// </summary>
        extern object ICreditCardInfo3.MagneticStripeCard
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// ICreditCardInfo4 repeats the ICreditCardInfo3 members and adds CustomerEmail, Balance
        /// and LastFillUp further down.
        /// </summary>
        extern string ICreditCardInfo4.Number
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern short ICreditCardInfo4.Month
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern short ICreditCardInfo4.Year
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern int ICreditCardInfo4.CardType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern string ICreditCardInfo4.FirstName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        extern string ICreditCardInfo4.LastName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICreditCardInfo4.ValidateChecksum();

        extern object ICreditCardInfo4.MagneticStripeCard
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Struct)]
            set;
        }

        extern string ICreditCardInfo4.CustomerEmail
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Currency marshaling stores the decimal as a 64-bit integer scaled by 10,000, so 12.34m
        /// crosses as 123400. Digits past the fourth decimal place are not kept, and a magnitude
        /// above about 922 trillion throws OverflowException before native code runs.
        /// </summary>
        extern decimal ICreditCardInfo4.Balance
        {
            [return: MarshalAs(UnmanagedType.Currency)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Currency)]
            set;
        }

        /// <summary>
        /// Uses the same CURRENCY conversion and range as Balance.
        /// </summary>
        extern decimal ICreditCardInfo4.LastFillUp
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
    /// No method in these interfaces uses PreserveSig. A failing HRESULT from native code is
    /// therefore thrown as an exception, and each int result is the native return value, not a
    /// status code.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5DE746A2-CA8A-45E9-939E-812C5449D27F"), ComImport]
    public interface ICreditCard
    {
        /// <summary>
        /// The result arrives as a runtime COM wrapper. Casting it to a managed interface performs
        /// a QueryInterface and throws InvalidCastException if the native object does not expose
        /// that interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        object CreateCardInfo();
        /// <summary>
        /// 0x33 is dispatch id 51. pCardInfo is passed as an IDispatch pointer, and Amount uses the
        /// CURRENCY conversion, so 25.5m crosses as 255000.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        int DebitCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] decimal Amount);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        int ValidateCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        /// <summary>
        /// Returns a managed string converted from the native BSTR result. EmailAddr is sent as a
        /// BSTR in one direction only.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        string CreateReceiptText([In, MarshalAs(UnmanagedType.IDispatch)] object pTransactionData, [MarshalAs(UnmanagedType.BStr), In] string EmailAddr);
    }

    /// <summary>
    /// Adds three methods after the four repeated ones. The new keyword hides the base members, so
    /// a call through an ICreditCard2 reference uses this interface's own vtable slots.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("F421D0BF-F41A-4403-B4A0-E9E1E7DE4645"), ComImport]
    public interface ICreditCard2 : ICreditCard
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        new object CreateCardInfo();
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        new int DebitCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In, MarshalAs(UnmanagedType.Currency)] decimal Amount);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        new int ValidateCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        new string CreateReceiptText([In, MarshalAs(UnmanagedType.IDispatch)] object pTransactionData, [MarshalAs(UnmanagedType.BStr), In] string EmailAddr);
        /// <summary>
        /// Only this method takes an amount; FillUpCardEnd receives just the card object, so any
        /// amount must be supplied here.
        /// </summary>
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        int FillUpCardBegin([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] decimal cyAmount);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        int FillUpCardEnd([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        /// <summary>
        /// Returns an int, so unlike the currency properties it carries no fractional digits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)]
        int GetCardBalance([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
    }

    /// <summary>
    /// Adds three notification methods, dispatch ids 0x41 to 0x43 (65 to 67), after the seven
    /// inherited ones.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B21932C0-2FE9-4202-8381-AC6A85A5A3F3"), ComImport]
    public interface ICreditCard3 : ICreditCard2
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        new object CreateCardInfo();
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        new int DebitCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] decimal Amount);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        new int ValidateCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        new string CreateReceiptText([In, MarshalAs(UnmanagedType.IDispatch)] object pTransactionData, [MarshalAs(UnmanagedType.BStr), In] string EmailAddr);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        new int FillUpCardBegin([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] decimal cyAmount);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        new int FillUpCardEnd([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall)]
        new int GetCardBalance([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        /// <summary>
        /// UnmanagedType.Error passes hResult as a raw HRESULT value, so a failure code such as a
        /// negative int is delivered as data and not thrown. lTransID has the same name and type as
        /// the id in NotifyOnProgressChange.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyOnTransactionComplete([In] int lTransID, [MarshalAs(UnmanagedType.IDispatch), In] object pCreditCardInfo, [MarshalAs(UnmanagedType.BStr), In] string ErrorTxt, [In, MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In, MarshalAs(UnmanagedType.Error)] int hResult);
        /// <summary>
        /// lCur and lMax are plain ints; nothing on the managed side checks that lCur stays within
        /// lMax or that lMax is non-zero.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyOnProgressChange([In] int lTransID, [In] int lCur, [In] int lMax, [In, MarshalAs(UnmanagedType.BStr)] string sStatusTxt);
        /// <summary>
        /// The amount goes through the CURRENCY conversion, so values are limited to four decimal
        /// places.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyOnOutpayment([In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
    }

    /// <summary>
    /// TypeLibType FDual | FDispatchable marks a dual interface that can also be called through IDispatch. Each
    /// derived interface repeats every base member with "new" because COM interop builds the vtable
    /// only from members declared in the interface itself. Keep the members in this order and keep
    /// their DispIds: reordering them, or dropping a repeated member, moves every later slot and
    /// calls the wrong native method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("80C447C5-56AE-42D4-8181-5D4157F81A37"), ComImport]
    public interface ICreditCard4 : ICreditCard3
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        new object CreateCardInfo();
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        new int DebitCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [MarshalAs(UnmanagedType.Currency), In] decimal Amount);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        new int ValidateCard([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        new string CreateReceiptText([In, MarshalAs(UnmanagedType.IDispatch)] object pTransactionData, [MarshalAs(UnmanagedType.BStr), In] string EmailAddr);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        new int FillUpCardBegin([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo, [In, MarshalAs(UnmanagedType.Currency)] decimal cyAmount);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall)]
        new int FillUpCardEnd([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall)]
        new int GetCardBalance([In, MarshalAs(UnmanagedType.IDispatch)] object pCardInfo);
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        new void NotifyOnTransactionComplete([In] int lTransID, [MarshalAs(UnmanagedType.IDispatch), In] object pCreditCardInfo, [MarshalAs(UnmanagedType.BStr), In] string ErrorTxt, [In, MarshalAs(UnmanagedType.Currency)] decimal cyAmount, [In, MarshalAs(UnmanagedType.Error)] int hResult);
        [DispId(0x42), MethodImpl(MethodImplOptions.InternalCall)]
        new void NotifyOnProgressChange([In] int lTransID, [In] int lCur, [In] int lMax, [In, MarshalAs(UnmanagedType.BStr)] string sStatusTxt);
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall)]
        new void NotifyOnOutpayment([In, MarshalAs(UnmanagedType.Currency)] decimal acy_Amount);
        /// <summary>
        /// Ids 0x44 and 0x45 (68 and 69) come after all inherited members. The bool result marshals
        /// as VARIANT_BOOL, and any int can be passed as lServiceID.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall)]
        bool GatewayServiceEnabled([In] int lServiceID);
        /// <summary>
        /// The order of attributes inside the brackets has no effect; only the member's position
        /// and its dispatch id matter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45)]
        bool GatewayServiceActivated([In] int lServiceID);
    }
}
