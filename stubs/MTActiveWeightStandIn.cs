// Stand-in for the registered weighing ActiveX control, the scale behind it and the runtime's
// COM event glue, for machines without COM. It joins the library's event provider as the runtime
// joins it for a real control, and weighs a load that a caller places; nothing else stands behind it.
namespace MTActiveScaleLib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class MTActiveWeightStandIn : MTActiveWeight, IMTActiveWeightExt, IMTActivWeightEventsExt, IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);

        private readonly Dictionary<int, IMTActiveWeightEvents> sinks = new Dictionary<int, IMTActiveWeightEvents>();
        private int lastCookie;
        private IMTActiveWeightEvents_Event provider;
        private stdole.IFontDisp font;
        private double load;
        private double zeroPoint;
        private double tare;

        private double Gross => load - zeroPoint;

        /// <summary>
        /// Places a load in kg on the scale and fires NewWeight.
        /// </summary>
        public void PlaceLoad(double kg)
        {
            load = kg;
            Fire(sink => sink.NewWeight());
        }

        /// <summary>
        /// Fires an event to every advised sink, as the control does.
        /// </summary>
        public void Fire(Action<IMTActiveWeightEvents> raise)
        {
            foreach (IMTActiveWeightEvents sink in sinks.Values.ToList())
            {
                raise(sink);
            }
        }

        /// <summary>
        /// Disposes the event provider, as the runtime does when it releases a control.
        /// </summary>
        public void Dispose()
        {
            (provider as IDisposable)?.Dispose();
        }

        private IMTActiveWeightEvents_Event Events
        {
            get
            {
                if (provider == null)
                {
                    var eventInterface = (ComEventInterfaceAttribute) Attribute.GetCustomAttribute(typeof(IMTActiveWeightEvents_Event), typeof(ComEventInterfaceAttribute));
                    provider = (IMTActiveWeightEvents_Event) Activator.CreateInstance(eventInterface.EventProvider, this);
                }
                return provider;
            }
        }

        public event IMTActiveWeightEvents_OnActivateEventHandler OnActivate { add { Events.OnActivate += value; } remove { Events.OnActivate -= value; } }
        public event IMTActiveWeightEvents_OnClickEventHandler OnClick { add { Events.OnClick += value; } remove { Events.OnClick -= value; } }
        public event IMTActiveWeightEvents_OnCreateEventHandler OnCreate { add { Events.OnCreate += value; } remove { Events.OnCreate -= value; } }
        public event IMTActiveWeightEvents_OnDblClickEventHandler OnDblClick { add { Events.OnDblClick += value; } remove { Events.OnDblClick -= value; } }
        public event IMTActiveWeightEvents_OnDestroyEventHandler OnDestroy { add { Events.OnDestroy += value; } remove { Events.OnDestroy -= value; } }
        public event IMTActiveWeightEvents_OnDeactivateEventHandler OnDeactivate { add { Events.OnDeactivate += value; } remove { Events.OnDeactivate -= value; } }
        public event IMTActiveWeightEvents_OnKeyPressEventHandler OnKeyPress { add { Events.OnKeyPress += value; } remove { Events.OnKeyPress -= value; } }
        public event IMTActiveWeightEvents_OnPaintEventHandler OnPaint { add { Events.OnPaint += value; } remove { Events.OnPaint -= value; } }
        public event IMTActiveWeightEvents_NewWeightEventHandler NewWeight { add { Events.NewWeight += value; } remove { Events.NewWeight -= value; } }
        public event IMTActiveWeightEvents_NewTareWeightEventHandler NewTareWeight { add { Events.NewTareWeight += value; } remove { Events.NewTareWeight -= value; } }
        public event IMTActiveWeightEvents_StatusChangeEventHandler StatusChange { add { Events.StatusChange += value; } remove { Events.StatusChange -= value; } }
        public event IMTActiveWeightEvents_ScaleEngineServerNotAvailableEventHandler ScaleEngineServerNotAvailable { add { Events.ScaleEngineServerNotAvailable += value; } remove { Events.ScaleEngineServerNotAvailable -= value; } }
        public event IMTActiveWeightEvents_OnMessageEventHandler OnMessage { add { Events.OnMessage += value; } remove { Events.OnMessage -= value; } }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IMTActiveWeightEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(IMTActiveWeightEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            // The cast throws InvalidCastException for a sink that lacks IMTActiveWeightEvents,
            // while a COM connection point reports such a sink with CONNECT_E_CANNOTCONNECT.
            sinks.Add(pdwCookie, (IMTActiveWeightEvents) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }

        public bool GetWeight(out short ScaleStatus, out bool HighresStable, out double GrossWeight, out double NetWeight, out double TareWeight, out double HighresWeight, out byte Precision, out byte Unit)
        {
            ScaleStatus = (short) MTActiveScaleLib.ScaleStatus.STABLE;
            HighresStable = false;
            GrossWeight = Gross;
            TareWeight = tare;
            NetWeight = GrossWeight - tare;
            HighresWeight = 0;
            Precision = 3;
            Unit = (byte) UnitCodes.kg;
            return true;
        }

        public bool Zero(out short ScaleStatus)
        {
            zeroPoint = load;
            ScaleStatus = (short) MTActiveScaleLib.ScaleStatus.ZERO_OK;
            return true;
        }

        public bool Tare(out short ScaleStatus)
        {
            tare = Gross;
            ScaleStatus = (short) MTActiveScaleLib.ScaleStatus.MANUALTARE_OK;
            Fire(sink => sink.NewTareWeight());
            return true;
        }

        public bool PreTare(double NewTareValue, byte NewTareUnit, out short ScaleStatus)
        {
            tare = NewTareValue;
            ScaleStatus = (short) MTActiveScaleLib.ScaleStatus.PRETARE_OK;
            Fire(sink => sink.NewTareWeight());
            return true;
        }

        public bool ClearTare()
        {
            tare = 0;
            return true;
        }

        public stdole.IFontDisp get_Font()
        {
            return font;
        }

        public void let_Font(stdole.IFontDisp Value)
        {
            font = Value;
        }

        public void set_Font(ref stdole.IFontDisp Value)
        {
            font = Value;
        }

        public bool GetAlibiPrint(ref int DataSetNr, out DateTime DateTime, out string GrossWeight, out string NetWeight, out string TareWeight, out string TareInfo, out string Unit, out string Reserved1, out string Reserved2, out short Authent, out string UserData, out bool CheckResult)
        {
            DateTime = default;
            GrossWeight = NetWeight = TareWeight = TareInfo = Unit = Reserved1 = Reserved2 = UserData = null;
            Authent = 0;
            CheckResult = false;
            return false;
        }

        public bool CheckAlibiPrint(ref int DataSetNr, out bool CheckResult)
        {
            CheckResult = false;
            return false;
        }

        public bool AmountScales(out byte AmountScales, out string AvailableScales)
        {
            AmountScales = 0;
            AvailableScales = null;
            return false;
        }

        public bool GetParallelIn(byte DeviceNr, out byte InPorts, out short DeviceStatus)
        {
            InPorts = 0;
            DeviceStatus = 0;
            return false;
        }

        public bool SetParallelOut(byte DeviceNr, byte OutPorts, out short DeviceStatus)
        {
            DeviceStatus = 0;
            return false;
        }

        public bool GetParallelOut(byte DeviceNr, out byte OutPorts, out short DeviceStatus)
        {
            OutPorts = 0;
            DeviceStatus = 0;
            return false;
        }

        public void AboutBox() { }
        public void Beep() { }
        public bool Reset() { return false; }
        public bool Scale(short ScaleNr) { return false; }
        public bool PrintAlibi(string UserData) { return false; }
        public bool SetScaleUpdateRate(short UpdateRate) { return false; }
        public bool SetWPA(short WPAValue) { return false; }
        public bool SetVibration(short VibrationValue) { return false; }
        public bool SetASD(short ASDValue) { return false; }
        public bool SetAutoZero(bool OnOff) { return false; }
        public bool SetAutoTare(bool OnOff) { return false; }
        public bool SetRestart(bool OnOff) { return false; }
        public bool SecondUnit(byte Unit) { return false; }
        public bool AppWindowPosition(int Left, int Top, byte Lock) { return false; }
        public bool WriteAppBlock(short AppBlockNr, short ExtendedAppBlockNr, string Information) { return false; }
        public bool WriteESPInterface(short InterfaceID, string Information) { return false; }

        public bool ReadAppBlock(short AppBlockNr, short ExtendedAppBlockNr, out string Information)
        {
            Information = null;
            return false;
        }

        public void NewDataESPInterface(out short InterfaceID, out string Information)
        {
            InterfaceID = 0;
            Information = null;
        }
    }
}
