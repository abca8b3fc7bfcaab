/*
 * Gives .NET code a typed way to create a COM scale control, call it and receive its events. A
 * caller creates the control through the MTActiveWeight coclass interface and calls the weighing,
 * tare, zero, alibi and port methods on the dual IMTActiveWeight. The block and window methods on
 * IMTActiveWeightExt are reached by casting the same object. Events run the other way: the control
 * invokes IMTActiveWeightEvents on a sink by DispId, and the provider named on
 * IMTActiveWeightEvents_Event turns each call into a .NET event through the matching delegate.
 * InfoBlockRec and LastError mirror a record and an enumeration from the control's type library.
 */
namespace MTActiveScaleLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// No InterfaceType is given, so the runtime treats this as dual and calls through the vtable
    /// in declaration order. Inserting, removing or reordering members shifts every later slot and
    /// calls the wrong native method. Each bool result is the method's retval, and a failing
    /// HRESULT surfaces as a COMException rather than as false.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("5FE3E1A7-2D08-4E24-90DC-F24914537041")]
    public interface IMTActiveWeight
    {
        /// <summary>
        /// DispId -512 is the standard stock Font property. The getter and both setters share it
        /// and are told apart only by invoke kind.
        /// </summary>
        [DispId(-512)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: ComAliasName("stdole.IFontDisp")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        stdole.IFontDisp get_Font();
        /// <summary>
        /// The let form is the plain property put and passes the font interface by value.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName]
        void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        /// <summary>
        /// The set form is the put-by-reference and passes the interface pointer by ref, so it must
        /// keep its ref parameter.
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        /// <summary>
        /// DispId -552 is the standard stock AboutBox member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        void AboutBox();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        bool ClearTare();
        /// <summary>
        /// The short status comes back alongside the bool result, so a caller can read both from
        /// one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        bool Zero([Out] out short ScaleStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        bool Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        bool Scale([In] short ScaleNr);
        /// <summary>
        /// Takes a data set number and returns eleven outputs. The DateTime is converted from an
        /// OLE DATE and each string from a BSTR. Weights arrive here as strings, whereas GetWeight
        /// returns them as doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        bool GetAlibiPrint([In] ref int DataSetNr, [Out] out DateTime DateTime, [Out, MarshalAs(UnmanagedType.BStr)] out string GrossWeight, [Out, MarshalAs(UnmanagedType.BStr)] out string NetWeight, [Out, MarshalAs(UnmanagedType.BStr)] out string TareWeight, [Out, MarshalAs(UnmanagedType.BStr)] out string TareInfo, [Out, MarshalAs(UnmanagedType.BStr)] out string Unit, [Out, MarshalAs(UnmanagedType.BStr)] out string Reserved1, [Out, MarshalAs(UnmanagedType.BStr)] out string Reserved2, [Out] out short Authent, [Out, MarshalAs(UnmanagedType.BStr)] out string UserData, [Out] out bool CheckResult);
        /// <summary>
        /// Uses the same data set number as GetAlibiPrint but returns only CheckResult. That value
        /// is separate from the bool the method itself returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        bool CheckAlibiPrint([In] ref int DataSetNr, [Out] out bool CheckResult);
        /// <summary>
        /// UserData is marshalled to the control as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        bool PrintAlibi([In, MarshalAs(UnmanagedType.BStr)] string UserData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        bool Tare([Out] out short ScaleStatus);
        /// <summary>
        /// The tare value is a double and its unit a byte, the same width as the Unit that
        /// GetWeight reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        bool PreTare([In] double NewTareValue, [In] byte NewTareUnit, [Out] out short ScaleStatus);
        /// <summary>
        /// DispId 30 is written in decimal while its neighbours use hex; 30 equals 0x1e, so the id
        /// is unchanged by the notation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        bool AmountScales([Out] out byte AmountScales, [Out, MarshalAs(UnmanagedType.BStr)] out string AvailableScales);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        void Beep();
        /// <summary>
        /// One call fills all eight outputs, so gross, net, tare and high-resolution values come
        /// from the same reading.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        bool GetWeight([Out] out short ScaleStatus, [Out] out bool HighresStable, [Out] out double GrossWeight, [Out] out double NetWeight, [Out] out double TareWeight, [Out] out double HighresWeight, [Out] out byte Precision, [Out] out byte Unit);
        /// <summary>
        /// Input ports come back as a single byte per device, with a separate short device status.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        bool GetParallelIn([In] byte DeviceNr, [Out] out byte InPorts, [Out] out short DeviceStatus);
        /// <summary>
        /// SetParallelOut and GetParallelOut use the same byte-per-device form, so a value written
        /// by one can be compared with what the other reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        bool SetParallelOut([In] byte DeviceNr, [In] byte OutPorts, [Out] out short DeviceStatus);
        /// <summary>
        /// The set methods from here on take their value as a short, and the bool ones as
        /// VARIANT_BOOL. Each reports acceptance through its bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        bool SetScaleUpdateRate([In] short UpdateRate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        bool SetWPA([In] short WPAValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        bool SetVibration([In] short VibrationValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3b)]
        bool SetASD([In] short ASDValue);
        /// <summary>
        /// DispId 60 is decimal for 0x3c and fits between 0x3b and 0x3d.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(60)]
        bool SetAutoZero([In] bool OnOff);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3d)]
        bool SetAutoTare([In] bool OnOff);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        bool SetRestart([In] bool OnOff);
        /// <summary>
        /// The unit is passed as one byte, matching the unit bytes used elsewhere in this
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        bool SecondUnit([In] byte Unit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40)]
        bool GetParallelOut([In] byte DeviceNr, [Out] out byte OutPorts, [Out] out short DeviceStatus);
    }

    /// <summary>
    /// Coclass interface of the control: IMTActiveWeight, its default interface, with the .NET
    /// events of its source interface, so that a caller writes new MTActiveWeight().
    /// </summary>
    [ComImport, Guid("5FE3E1A7-2D08-4E24-90DC-F24914537041"), CoClass(typeof(MTActiveWeightClass))]
    public interface MTActiveWeight : IMTActiveWeight, IMTActiveWeightEvents_Event
    {
    }

    /// <summary>
    /// This is an IDispatch-only source interface. The control invokes each member by its DispId,
    /// so declaration order does not matter, but every DispId must match the one the control fires.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C6B632B3-8FE8-4B66-BEEC-D33BCD5597FA")]
    public interface IMTActiveWeightEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnActivate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnClick();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCreate();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDblClick();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDestroy();
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDeactivate();
        /// <summary>
        /// Key is passed by reference, so a handler can assign a new value to it.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In, Out] ref short Key);
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnPaint();
        /// <summary>
        /// NewWeight carries DispId 4, which sits between OnCreate and OnDblClick by number even
        /// though it is declared later.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewWeight();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewTareWeight();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StatusChange();
        /// <summary>
        /// An out parameter, so any implementation or handler must assign code before returning.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScaleEngineServerNotAvailable([Out] out short code);
        /// <summary>
        /// All four outputs are out parameters that a handler must assign. The string is marshalled
        /// as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void OnMessage([Out] out int MessageType, [Out] out int MessageSource, [Out] out int MessageNumber, [Out, MarshalAs(UnmanagedType.BStr)] out string MessageString);
    }

    /// <summary>
    /// Each delegate copies the signature of one sink method, so the provider can forward a call to
    /// handlers unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_NewTareWeightEventHandler();

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_NewWeightEventHandler();

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnActivateEventHandler();

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnClickEventHandler();

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnCreateEventHandler();

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnDblClickEventHandler();

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnDeactivateEventHandler();

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnDestroyEventHandler();

    /// <summary>
    /// The ref parameter mirrors OnKeyPress on the sink, so the delegate's Key is the same
    /// by-reference value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnKeyPressEventHandler([In, Out] ref short Key);

    /// <summary>
    /// C# requires a handler for this delegate to assign all four out parameters on every path.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnMessageEventHandler([Out] out int MessageType, [Out] out int MessageSource, [Out] out int MessageNumber, [Out, MarshalAs(UnmanagedType.BStr)] out string MessageString);

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_OnPaintEventHandler();

    /// <summary>
    /// A handler must assign code before it returns, as with any out parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler([Out] out short code);

    [ComVisible(false)]
    public delegate void IMTActiveWeightEvents_StatusChangeEventHandler();

    /// <summary>
    /// .NET event interface of IMTActiveWeightEvents; the runtime serves these events on a control
    /// through the provider that ComEventInterface names.
    /// </summary>
    [ComEventInterface(typeof(IMTActiveWeightEvents), typeof(IMTActiveWeightEvents_EventProvider)), ComVisible(false)]
    public interface IMTActiveWeightEvents_Event
    {
        /// <summary>
        /// Adding a handler to any of these events on a control instance goes through the event
        /// provider. The provider connects a sink to the control's IMTActiveWeightEvents source.
        /// </summary>
        event IMTActiveWeightEvents_OnActivateEventHandler OnActivate;
        event IMTActiveWeightEvents_OnClickEventHandler OnClick;
        event IMTActiveWeightEvents_OnCreateEventHandler OnCreate;
        event IMTActiveWeightEvents_OnDblClickEventHandler OnDblClick;
        event IMTActiveWeightEvents_OnDestroyEventHandler OnDestroy;
        event IMTActiveWeightEvents_OnDeactivateEventHandler OnDeactivate;
        event IMTActiveWeightEvents_OnKeyPressEventHandler OnKeyPress;
        event IMTActiveWeightEvents_OnPaintEventHandler OnPaint;
        event IMTActiveWeightEvents_NewWeightEventHandler NewWeight;
        event IMTActiveWeightEvents_NewTareWeightEventHandler NewTareWeight;
        event IMTActiveWeightEvents_StatusChangeEventHandler StatusChange;
        event IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler ScaleEngineServerNotAvailable;
        event IMTActiveWeightEvents_OnMessageEventHandler OnMessage;
    }

    /// <summary>
    /// Has its own IID, so it is obtained by casting the control object, which makes the runtime
    /// query for this interface. Like IMTActiveWeight it is dual, so member order is fixed by the
    /// vtable.
    /// </summary>
    [ComImport, Guid("CBF42C6F-9DCA-46BE-981D-FE4689780CA0"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMTActiveWeightExt
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AppWindowPosition([In] int Left, [In] int Top, [In] byte Lock);
        /// <summary>
        /// A block is addressed by two short numbers, and the text travels as a BSTR.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteAppBlock([In] short AppBlockNr, [In] short ExtendedAppBlockNr, [In, MarshalAs(UnmanagedType.BStr)] string Information);
        /// <summary>
        /// Takes the same two numbers as WriteAppBlock and returns the text through an out BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        bool ReadAppBlock([In] short AppBlockNr, [In] short ExtendedAppBlockNr, [Out, MarshalAs(UnmanagedType.BStr)] out string Information);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool WriteESPInterface([In] short InterfaceID, [In, MarshalAs(UnmanagedType.BStr)] string Information);
    }

    /// <summary>
    /// Holds the one member of the control that no other interface declares.
    /// </summary>
    public interface IMTActivWeightEventsExt
    {
        /// <summary>
        /// Any implementer must assign both out parameters. Information is marshalled as a BSTR.
        /// </summary>
        void NewDataESPInterface(out short InterfaceID, [MarshalAs(UnmanagedType.BStr)] out string Information);
    }

    /// <summary>
    /// The field order and Pack=4 fix the native layout, and each BSTR field is a pointer in that
    /// layout. In a 32-bit process the first BSTR sits at 0, UpdateRate at 4, AppOfWeighingplatform
    /// at 6 and PlaceOfUseCountry at 8. Reordering fields or changing a type moves every later
    /// offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4), Guid("8F056AD6-911F-4C70-BBDC-C1B4B07953E7")]
    public struct InfoBlockRec
    {
        [MarshalAs(UnmanagedType.BStr)]
        public string UpdateRateAdjValues;
        public short UpdateRate;
        public byte AppOfWeighingplatform;
        [MarshalAs(UnmanagedType.BStr)]
        public string PlaceOfUseCountry;
        public byte Approval;
        public byte CurrentLanguage;
        [MarshalAs(UnmanagedType.BStr)]
        public string AvailableLanguages;
        public byte Unit;
        public short ConversionAllowed;
        [MarshalAs(UnmanagedType.BStr)]
        public string ScaleType;
        /// <summary>
        /// Pack=4 caps alignment at 4. In a 32-bit process, after ScaleType ends at 28, this double
        /// starts at 28 rather than being padded to 32.
        /// </summary>
        public double MaxCapacity;
        public byte MaxCapacitUnit;
        public double MinCapacity;
        public byte MinCapacitUnit;
        public double MaxTareCompensation;
        public byte MaxTareCompUnit;
        public double MaxPreSetTare;
        public byte MaxPreSetTareUnit;
        public double Range0;
        public byte Range0Unit;
        public double Range0Res;
        public byte Range0ResUnit;
        public double Range1;
        public byte Range1Unit;
        public double Range1Res;
        public byte Range1ResUnit;
        public double Range2;
        public byte Range2Unit;
        public double Range2Res;
        public byte Range2ResUnit;
        public double Range3;
        public byte Range3Unit;
        public double Range3Res;
        public byte Range3ResUnit;
        public byte Verification;
        public double MinReprod;
        public byte MinReprodUnit;
        public int ZeroValueAtPowerUp;
        public byte VA;
        [MarshalAs(UnmanagedType.BStr)]
        public string VAAdjustableValues;
        public byte WPA;
        [MarshalAs(UnmanagedType.BStr)]
        public string WPAAdjustableValues;
        public byte ASD;
        [MarshalAs(UnmanagedType.BStr)]
        public string ASDAdjustableValues;
        public short AutoZeroPossible;
        public short AutoZeroOnOff;
        public short RestartPossible;
        public short RestartOnOff;
        [MarshalAs(UnmanagedType.BStr)]
        public string SoftwareNr;
        [MarshalAs(UnmanagedType.BStr)]
        public string IdentCode;
        public short AutoTarePossible;
        public short AutoTareOnOff;
        public byte SecondUnit;
        [MarshalAs(UnmanagedType.BStr)]
        public string AvailableSecondUnit;
    }

    /// <summary>
    /// Values run without gaps from 0 to 23, in a mix of decimal and hex. A new member needs a
    /// value the control itself uses.
    /// </summary>
    [Guid("4A811BAD-30D1-4032-9989-524A86FA4E72")]
    public enum LastError
    {
        OK = 0,
        NULL_STRING = 1,
        String_TO_LONG = 2,
        NO_SERIAL_INIT = 3,
        PORT_NOT_OPEN = 4,
        INIT_SERIAL_INTERFACE = 5,
        SETUP_NOT_POSSIBLE = 6,
        SCALE_NOT_AVAILABLE = 7,
        COMMAND_UNKNOWN = 8,
        NO_ANSWER_FROM_ESP = 9,
        PREVIOUS_COMMAND_NOT_FINISHED = 10,
        NO_SCALE_ENGINE_INIT = 11,
        DEV_NOT_AVAILABLE = 12,
        SERIALNUMBER_ALREADY_EXISTS = 13,
        SERIAL_NUMBER_NOT_DEFINED = 14,
        COPY_ALIBIFILE = 15,
        /// <summary>
        /// 0x10 is 16 and follows COPY_ALIBIFILE at 15, so the hex form keeps the sequence
        /// unbroken.
        /// </summary>
        DSN = 0x10,
        CONNECTION_TO_ALIBIFILE = 0x11,
        DISK_FULL_ALIBIFILE = 0x12,
        NO_ACCESS_TO_ALIBIFILE = 0x13,
        NO_DATASET_ALIBIFILE = 20,
        WEIGHT_NOT_STABLE_ALIBIFILE = 0x15,
        MT_ScaleEngineServerNotAvailable = 0x16,
        MTException = 0x17
    }
}
