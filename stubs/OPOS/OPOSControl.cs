// Stand-in for the OPOS common control objects (CCO), their service objects and the devices
// behind them, which come from a Windows COM install that can't be had here. This part holds what
// the cash drawer, line display and MSR control objects share: open, claim, enable, release,
// close, check health, DirectIO and the event queue that FreezeEvents holds.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Win32;

namespace OposControl_CCO
{
    public delegate void StatusUpdateEventHandler(int Data);

    public abstract class OPOSControl
    {
        protected const int OPOS_SUCCESS = 0;
        protected const int OPOS_E_CLOSED = 101;
        private const int OPOS_E_NOTCLAIMED = 103;
        protected const int OPOS_E_DISABLED = 105;
        protected const int OPOS_E_ILLEGAL = 106;
        protected const int OPOS_E_NOEXIST = 109;
        private const int OPOS_S_CLOSED = 1;
        private const int OPOS_S_IDLE = 2;

        private readonly string deviceClass;
        private readonly List<Action> held = new List<Action>();
        /// <summary>
        /// The thread that opened the device, where its events are delivered.
        /// </summary>
        protected SynchronizationContext context;
        private bool deviceEnabled;
        private bool freezeEvents;

        protected OPOSControl(string DeviceClass)
        {
            deviceClass = DeviceClass;
            ControlObjectDescription = "OPOS " + DeviceClass + " Control (stand-in)";
            ControlObjectVersion = 1014000;
            State = OPOS_S_CLOSED;
            PowerState = 2000;
            CheckHealthText = ServiceObjectDescription = DeviceDescription = DeviceName = "";
        }

        public event StatusUpdateEventHandler StatusUpdateEvent;

        public string CheckHealthText { get; private set; }
        public int ResultCode { get; private set; }
        public int ResultCodeExtended { get; private set; }
        public int OpenResult { get; private set; }
        public int State { get; private set; }
        public int PowerState { get; private set; }
        public int PowerNotify { get; private set; }
        public int CapPowerReporting { get { return 0; } }
        public bool Claimed { get; private set; }
        public string ControlObjectDescription { get; private set; }
        public int ControlObjectVersion { get; private set; }
        public string ServiceObjectDescription { get; private set; }
        public int ServiceObjectVersion { get; private set; }
        public string DeviceDescription { get; private set; }
        public string DeviceName { get; private set; }

        public bool DeviceEnabled
        {
            get { return deviceEnabled; }
            set
            {
                if (Owned() == OPOS_SUCCESS)
                {
                    deviceEnabled = value;
                }
            }
        }

        /// <summary>
        /// While true, events are held; clearing it delivers them in order.
        /// </summary>
        public bool FreezeEvents
        {
            get { return freezeEvents; }
            set { freezeEvents = value; Result(OPOS_SUCCESS); Deliver(); }
        }

        /// <summary>
        /// Opens a device key under ServiceOPOS\class, or the device that a logical name value there
        /// points to.
        /// </summary>
        public virtual int Open(string DeviceName)
        {
            if (State != OPOS_S_CLOSED)
            {
                OpenResult = 301;
                return Result(OPOS_E_ILLEGAL);
            }
            RegistryKey classKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\OLEforRetail\ServiceOPOS\" + deviceClass);
            RegistryKey key = null;
            if (classKey != null && DeviceName != "")
            {
                string target = classKey.OpenSubKey(DeviceName) != null ? DeviceName : (classKey.GetValue(DeviceName) ?? "").ToString();
                key = target == "" ? null : classKey.OpenSubKey(target);
            }
            if (key == null)
            {
                OpenResult = 302;
                return Result(OPOS_E_NOEXIST);
            }
            this.DeviceName = (key.GetValue("DeviceName") ?? DeviceName).ToString();
            ServiceObjectDescription = (key.GetValue("Description") ?? "").ToString();
            DeviceDescription = (key.GetValue("DeviceDesc") ?? ServiceObjectDescription).ToString();
            ServiceObjectVersion = 1014000;
            OpenResult = 0;
            State = OPOS_S_IDLE;
            context = SynchronizationContext.Current;
            return Result(OPOS_SUCCESS);
        }

        public int ClaimDevice(int Timeout)
        {
            Claimed = State != OPOS_S_CLOSED;
            return Result(Claimed ? OPOS_SUCCESS : OPOS_E_CLOSED);
        }

        public int ReleaseDevice()
        {
            if (State == OPOS_S_CLOSED || !Claimed)
            {
                return Result(State == OPOS_S_CLOSED ? OPOS_E_CLOSED : OPOS_E_ILLEGAL);
            }
            deviceEnabled = Claimed = false;
            return Result(OPOS_SUCCESS);
        }

        public virtual int Close()
        {
            if (State == OPOS_S_CLOSED)
            {
                return Result(OPOS_E_CLOSED);
            }
            deviceEnabled = Claimed = false;
            held.Clear();
            State = OPOS_S_CLOSED;
            return Result(OPOS_SUCCESS);
        }

        public int CheckHealth(int Level)
        {
            string[] levels = { "Internal", "External", "Interactive" };
            int rc = Ready();
            if (rc == OPOS_SUCCESS && (Level < 1 || Level > 3))
            {
                rc = Result(OPOS_E_ILLEGAL);
            }
            if (rc == OPOS_SUCCESS)
            {
                CheckHealthText = levels[Level - 1] + " HCheck: Successful";
            }
            return rc;
        }

        /// <summary>
        /// The device takes the command and its data and prints them; nothing is changed.
        /// </summary>
        public int DirectIO(int Command, ref int pData, ref string pString)
        {
            int rc = Ready();
            if (rc == OPOS_SUCCESS)
            {
                Console.WriteLine("{0} {1} DirectIO {2}: {3} [{4}]", deviceClass, DeviceName, Command, pData, BitConverter.ToString(System.Text.Encoding.Default.GetBytes(pString)));
            }
            return rc;
        }

        /// <summary>
        /// 0 when the device is enabled, else the code of what is missing; sets ResultCode.
        /// </summary>
        protected int Ready()
        {
            return Result(State == OPOS_S_CLOSED ? OPOS_E_CLOSED : deviceEnabled ? OPOS_SUCCESS : OPOS_E_DISABLED);
        }

        /// <summary>
        /// 0 when the device is claimed, else the code of what is missing; sets ResultCode.
        /// </summary>
        protected int Owned()
        {
            return Result(State == OPOS_S_CLOSED ? OPOS_E_CLOSED : Claimed ? OPOS_SUCCESS : OPOS_E_NOTCLAIMED);
        }

        protected int Result(int Code)
        {
            ResultCode = Code;
            return Code;
        }

        protected void RaiseStatusUpdate(int Data)
        {
            Raise(delegate { if (StatusUpdateEvent != null) StatusUpdateEvent(Data); });
        }

        protected void Raise(Action fire)
        {
            held.Add(fire);
            Deliver();
        }

        /// <summary>
        /// Events reach the application after the call that raised them, through the message
        /// queue of the thread that opened the device.
        /// </summary>
        protected void Deliver()
        {
            if (context != null)
            {
                context.Post(delegate { DeliverNow(); }, null);
            }
            else
            {
                DeliverNow();
            }
        }

        protected virtual void DeliverNow()
        {
            while (!freezeEvents && held.Count > 0)
            {
                Action fire = held[0];
                held.RemoveAt(0);
                fire();
            }
        }
    }
}
