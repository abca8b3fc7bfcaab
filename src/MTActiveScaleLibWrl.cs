/*
 * Declares the managed COM interop surface for an ActiveX weighing control. It holds enums whose
 * values cross the COM boundary as plain numbers, and MTActiveWeightClass, whose extern members
 * have no managed body and are handed by the runtime to the COM object registered under the class
 * Guid. Creating the class with new activates that object. Each call then marshals its arguments,
 * with strings as BSTRs, and hands back a bool plus out values. Outputs named ScaleStatus and Unit
 * are typed short and byte, so reading them as ScaleStatus or UnitCodes takes a cast.
 */
namespace MTActiveScaleLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid gives the enum its identity in the type library. Values run without a gap from 0 to
    /// 0x39 (57), and hex and decimal literals are mixed: MTSetDisplayNet = 20 sits between 0x13
    /// (19) and 0x15 (21). Renumbering or inserting a member changes what a given number means on
    /// the COM side.
    /// </summary>
    [Guid("6CA9217C-FA2F-45D3-AD69-806454886C6B")]
    public enum MTMessageSource
    {
        MTUnknown = 0,
        MTGetInfoBlock = 1,
        MTGetReadyToUse = 2,
        MTGetDefaultScale = 3,
        MTGetGrossWeight = 4,
        MTGetInMotion = 5,
        MTGetInNetMode = 6,
        MTGetOutOfRangeError = 7,
        MTGetAtZero = 8,
        MTGetTareWeight = 9,
        MTGetUnits = 10,
        MTGetUnitsCode = 11,
        MTSetDefaultScale = 12,
        MTGetDisplayAlias = 13,
        MTGetDisplayGross = 14,
        MTGetDisplayNet = 15,
        MTGetDisplayTare = 0x10,
        MTGetLastError = 0x11,
        MTSetDisplayAlias = 0x12,
        MTSetDisplayGross = 0x13,
        MTSetDisplayNet = 20,
        MTSetDisplayTare = 0x15,
        MTSetAppWindowActive = 0x16,
        MTCheckAlibiPrint = 0x17,
        MTClearTare = 0x18,
        MTGetAlibiPrint = 0x19,
        MTReset = 0x1a,
        MTScale = 0x1b,
        MTZero = 0x1c,
        MTPrintAlibi = 0x1d,
        MTPreTare = 0x1e,
        MTTare = 0x1f,
        MTAmountScales = 0x20,
        MTBeep = 0x21,
        MTGetWeight = 0x22,
        MTGetParallelIn = 0x23,
        MTSetParallelOut = 0x24,
        MTGetSerialNumber = 0x25,
        MTGetSoftwareNumberESPPAC = 0x26,
        MTGetSoftwareNumberScaleEngine = 0x27,
        MTSecondUnit = 40,
        MTSetASD = 0x29,
        MTSetAutoTare = 0x2a,
        MTSetAutoZero = 0x2b,
        MTSetRestart = 0x2c,
        MTSetScaleUpdateRate = 0x2d,
        MTAppWindowPosition = 0x2e,
        MTGetCurrentScaleStatus = 0x2f,
        MTReadAppBlock = 0x30,
        MTWriteAppBlock = 0x31,
        MTSetVibration = 50,
        MTSetWPA = 0x33,
        MTGetParallelOut = 0x34,
        MTGetScaleData = 0x35,
        MTGetCurrentScale = 0x36,
        MTGetVersion = 0x37,
        MTGetNetWeight = 0x38,
        MTAppWindowActive = 0x39
    }

    /// <summary>
    /// Members take the implicit values 0 to 4 in declaration order, so reordering them changes
    /// their numbers.
    /// </summary>
    [Guid("0049DF1F-D1F9-4CA3-9D92-68A3AED33DAE")]
    public enum MTMessageType
    {
        MessageType_Unknown,
        MessageType_Error,
        MessageType_Info,
        MessageType_KeyDown,
        MessageType_KeyUp
    }

    /// <summary>
    /// The ScaleStatus outputs of Zero, Tare, PreTare and GetWeight are short, while this enum is
    /// int-based, so a cast such as (ScaleStatus)status reads them. No member uses 10 to 13. Such a
    /// number still casts without error, but Enum.IsDefined reports it false.
    /// </summary>
    [Guid("84CC9DC3-3FE1-4892-A9A2-D6881AE4DBE5")]
    public enum ScaleStatus
    {
        STABLE = 1,
        DYNAMIK = 2,
        OVERLOAD = 3,
        UNDERLOAD = 4,
        INVALID = 5,
        ZERO_OK = 6,
        ZERO_OVER = 7,
        ZERO_UNDER = 8,
        ZERO_NOT_PERFORMED = 9,
        SET_SCALE_OK = 14,
        SET_SCALE_ERROR = 15,
        CLEARTARE_OK = 0x10,
        CLEARTARE_NOT_PERFORMED = 0x11,
        PRETARE_OK = 0x12,
        PRETARE_NOT_PERFORMED = 0x13,
        PRETARE_PARAMETER_FAULT = 20,
        PRETARE_RANGE_BELOW = 0x15,
        PRETARE_RANGE_EXCEEDED = 0x16,
        MANUALTARE_OK = 0x17,
        MANUALTARE_NOT_PERFORMED = 0x18,
        MANULATARE_PARAMETER_FAULT = 0x19,
        MANUALTARE_RANGE_BELOW = 0x1a,
        MANUALTARE_RANGEEXCEEDED = 0x1b,
        RESET_OK = 0x1c,
        RESET_FAULT = 0x1d,
        BEEP_OK = 30,
        GET_PARALLEL_IN_OK = 0x1f,
        GET_PARALLEL_IN_FAULT = 0x20,
        SET_PARALLEL_OUT_OK = 0x21,
        SET_PARALLEL_OUT_FAULT = 0x22,
        PARALLEL_EL = 0x23,
        GET_SERIAL_NUMBER_OK = 0x24,
        SET_SERIAL_NUMBER_OK = 0x25,
        SET_MASTERMODE_OK = 0x26,
        MASTERMODE_FAULT = 0x27,
        GET_PARALLEL_OUT_OK = 40,
        GET_PARALLEL_OUT_FAULT = 0x29,
        /// <summary>
        /// TypeLibVarFlags.FHidden marks this member hidden in the type library. It stays usable from
        /// .NET.
        /// </summary>
        [TypeLibVar(TypeLibVarFlags.FHidden)]
        HIGHRES_STABLE = 0x2a
    }

    /// <summary>
    /// The values 0 to 3 are explicit, so reordering members leaves their numbers unchanged.
    /// </summary>
    [Guid("39867796-43D9-489F-9219-2F512A76D419")]
    public enum TxActiveFormBorderStyle
    {
        afbNone = 0,
        afbSingle = 1,
        afbSunken = 2,
        afbRaised = 3
    }

    /// <summary>
    /// mbLeft, mbRight and mbMiddle take 0, 1 and 2 from declaration order.
    /// </summary>
    [Guid("A389A7DA-7A19-4C0D-AEB7-97D417A21F74")]
    public enum TxMouseButton
    {
        mbLeft,
        mbRight,
        mbMiddle
    }

    /// <summary>
    /// poNone, poProportional and poPrintToFit take 0, 1 and 2 from declaration order.
    /// </summary>
    [Guid("D9287988-1622-4F37-B828-FC197D55C6BB")]
    public enum TxPrintScale
    {
        poNone,
        poProportional,
        poPrintToFit
    }

    /// <summary>
    /// PreTare's NewTareUnit, SecondUnit's Unit and GetWeight's Unit are bytes. Every value here
    /// fits in a byte, but converting either way needs an explicit cast: (byte)UnitCodes.kg is 2.
    /// none = 0 is also what an unset UnitCodes field holds.
    /// </summary>
    [Guid("B3058A07-437C-44F4-99C7-538500BE4FDA")]
    public enum UnitCodes
    {
        none = 0,
        g = 1,
        kg = 2,
        lb = 3,
        oz = 4,
        ozt = 5,
        dwt = 6
    }

    /// <summary>
    /// ComImport with this Guid makes new MTActiveWeightClass() create the registered COM object
    /// rather than a managed one. ClassInterfaceType.None means no class interface is generated for
    /// it. The ComSourceInterfaces string is a null-separated list ended by a double null, and here
    /// it names the single source interface IMTActiveWeightEvents. FCanCreate and FControl mark the
    /// coclass as creatable and as a control in the type library.
    /// </summary>
    [ComImport, Guid("C6A7C386-EEB3-4213-989B-479212D83457"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("MTActiveScaleLib.IMTActiveWeightEvents\0\0")]
    public class MTActiveWeightClass : IMTActiveWeight, MTActiveWeight, IMTActiveWeightEvents_Event, IMTActiveWeightExt, IMTActivWeightEventsExt
    {
        /// <summary>
        /// DispId -512 is the standard font property id. get_Font, let_Font and set_Font all share
        /// it: let passes the font by value as a property put, and set passes it by reference as a
        /// put-by-reference. TypeLibFuncFlags.FHidden hides them from the type library.
        /// </summary>
        [DispId(-512), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")]
        public virtual extern stdole.IFontDisp get_Font();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void let_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] stdole.IFontDisp Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-512), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_Font([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] ref stdole.IFontDisp Value);
        /// <summary>
        /// DispId -552 is the standard id of an ActiveX control's AboutBox method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// MethodCodeType.Runtime with InternalCall means the runtime, not managed code, carries
        /// out the call. DispId sets the id used when the member is reached through IDispatch.
        /// ClearTare has no status output, unlike Zero and Tare.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern bool ClearTare();
        /// <summary>
        /// C# callers must supply an out variable, as in Zero(out short status). The bool result
        /// and the status both come from this one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        public virtual extern bool Zero(out short ScaleStatus);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Reset();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Scale([In] short ScaleNr);
        /// <summary>
        /// Eleven outputs return from one call. The DATE value arrives as a managed DateTime. The
        /// weights arrive as BSTR strings, unlike GetWeight's doubles. Unit is also a string here,
        /// so it cannot be cast to UnitCodes as GetWeight's byte Unit can. CheckResult is reported
        /// here as well as by CheckAlibiPrint.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetAlibiPrint([In] ref int DataSetNr, out DateTime DateTime, [MarshalAs(UnmanagedType.BStr)] out string GrossWeight, [MarshalAs(UnmanagedType.BStr)] out string NetWeight, [MarshalAs(UnmanagedType.BStr)] out string TareWeight, [MarshalAs(UnmanagedType.BStr)] out string TareInfo, [MarshalAs(UnmanagedType.BStr)] out string Unit, [MarshalAs(UnmanagedType.BStr)] out string Reserved1, [MarshalAs(UnmanagedType.BStr)] out string Reserved2, out short Authent, [MarshalAs(UnmanagedType.BStr)] out string UserData, out bool CheckResult);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool CheckAlibiPrint([In] ref int DataSetNr, out bool CheckResult);
        /// <summary>
        /// UserData goes in as a BSTR, and GetAlibiPrint also hands back a UserData string.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PrintAlibi([In, MarshalAs(UnmanagedType.BStr)] string UserData);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Tare(out short ScaleStatus);
        /// <summary>
        /// The tare value is a double and its unit a byte. For example, PreTare(1.5,
        /// (byte)UnitCodes.kg, out s) passes unit 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern bool PreTare([In] double NewTareValue, [In] byte NewTareUnit, out short ScaleStatus);
        /// <summary>
        /// The count is a byte, so it can only report 0 to 255. AvailableScales comes back as one
        /// BSTR string rather than a list.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AmountScales(out byte AmountScales, [MarshalAs(UnmanagedType.BStr)] out string AvailableScales);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void Beep();
        /// <summary>
        /// Gross, net, tare and high-resolution weights come back as doubles, with Precision and
        /// Unit as bytes and the status as a short. HighresStable is a separate bool, even though
        /// ScaleStatus also defines HIGHRES_STABLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        public virtual extern bool GetWeight(out short ScaleStatus, out bool HighresStable, out double GrossWeight, out double NetWeight, out double TareWeight, out double HighresWeight, out byte Precision, out byte Unit);
        /// <summary>
        /// GetParallelIn, SetParallelOut and GetParallelOut address a device by a byte DeviceNr.
        /// Each carries the port state as one byte and reports a short DeviceStatus.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetParallelIn([In] byte DeviceNr, out byte InPorts, out short DeviceStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        public virtual extern bool SetParallelOut([In] byte DeviceNr, [In] byte OutPorts, out short DeviceStatus);
        /// <summary>
        /// SetScaleUpdateRate, SetWPA, SetVibration and SetASD each pass one short to the COM
        /// object and report success as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        public virtual extern bool SetScaleUpdateRate([In] short UpdateRate);
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetWPA([In] short WPAValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        public virtual extern bool SetVibration([In] short VibrationValue);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetASD([In] short ASDValue);
        /// <summary>
        /// SetAutoZero, SetAutoTare and SetRestart take a managed bool. In a COM interop method it
        /// marshals by default as a VARIANT_BOOL.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetAutoZero([In] bool OnOff);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool SetAutoTare([In] bool OnOff);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        public virtual extern bool SetRestart([In] bool OnOff);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        public virtual extern bool SecondUnit([In] byte Unit);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool GetParallelOut([In] byte DeviceNr, out byte OutPorts, out short DeviceStatus);
        /// <summary>
        /// The members from here through NewDataESPInterface carry no DispId attribute, unlike
        /// those above. AppWindowPosition takes its Lock flag as a byte, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool AppWindowPosition([In] int Left, [In] int Top, [In] byte Lock);
        /// <summary>
        /// WriteAppBlock and ReadAppBlock address a block by the pair AppBlockNr and
        /// ExtendedAppBlockNr. They move its content as a BSTR string, in and out respectively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WriteAppBlock([In] short AppBlockNr, [In] short ExtendedAppBlockNr, [In, MarshalAs(UnmanagedType.BStr)] string Information);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ReadAppBlock([In] short AppBlockNr, [In] short ExtendedAppBlockNr, [MarshalAs(UnmanagedType.BStr)] out string Information);
        /// <summary>
        /// WriteESPInterface sends a BSTR to the interface named by a short InterfaceID, and
        /// NewDataESPInterface hands back the same pair of types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool WriteESPInterface([In] short InterfaceID, [In, MarshalAs(UnmanagedType.BStr)] string Information);
        /// <summary>
        /// NewDataESPInterface returns void, so it gives no success flag, and only its two outputs
        /// report a result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void NewDataESPInterface(out short InterfaceID, [MarshalAs(UnmanagedType.BStr)] out string Information);
        /// <summary>
        /// These extern events have no managed storage. Adding or removing a handler is carried out
        /// by the runtime against the event source named in ComSourceInterfaces on the class.
        /// </summary>
        public virtual extern event IMTActiveWeightEvents_OnActivateEventHandler OnActivate;
        public virtual extern event IMTActiveWeightEvents_OnClickEventHandler OnClick;
        public virtual extern event IMTActiveWeightEvents_OnCreateEventHandler OnCreate;
        public virtual extern event IMTActiveWeightEvents_OnDblClickEventHandler OnDblClick;
        public virtual extern event IMTActiveWeightEvents_OnDestroyEventHandler OnDestroy;
        public virtual extern event IMTActiveWeightEvents_OnDeactivateEventHandler OnDeactivate;
        public virtual extern event IMTActiveWeightEvents_OnKeyPressEventHandler OnKeyPress;
        public virtual extern event IMTActiveWeightEvents_OnPaintEventHandler OnPaint;
        /// <summary>
        /// NewWeight, NewTareWeight, StatusChange, ScaleEngineServerNotAvailable and OnMessage
        /// follow the window events. Each uses its own handler delegate from IMTActiveWeightEvents.
        /// </summary>
        public virtual extern event IMTActiveWeightEvents_NewWeightEventHandler NewWeight;
        public virtual extern event IMTActiveWeightEvents_NewTareWeightEventHandler NewTareWeight;
        public virtual extern event IMTActiveWeightEvents_StatusChangeEventHandler StatusChange;
        public virtual extern event IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler ScaleEngineServerNotAvailable;
        public virtual extern event IMTActiveWeightEvents_OnMessageEventHandler OnMessage;
    }
}
