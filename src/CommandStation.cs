using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DR5000.Helpers;

namespace DR5000
{
    /// <summary>
    /// Values that windows bind to: each change raises PropertyChanged.
    /// </summary>
    public abstract class Bindable : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

            // Mono's CurrencyManager hands an item's change on to the bound controls only when
            // the list that holds the item (a BindingSource's) is reset.
            foreach (Delegate handler in PropertyChanged?.GetInvocationList() ?? new Delegate[0])
                if (handler.Target is IBindingList list)
                    list.GetType().GetMethod("ResetBindings").Invoke(list, null);
        }
    }

    /// <summary>
    /// One detector input: the block address reports the locos (RailCom), the feedback address
    /// reports occupancy. Addresses are 1-based; the factory enables both.
    /// </summary>
    public class RC_Input : Bindable
    {
        int blockAddress, feedBackAddress;
        bool blockEnabled = true, feedBackEnabled = true;

        public int BlockAddress { get => blockAddress; set => Set(ref blockAddress, value); }
        public bool BlockEnabled { get => blockEnabled; set => Set(ref blockEnabled, value); }
        public int FeedBackAddress { get => feedBackAddress; set => Set(ref feedBackAddress, value); }
        public bool FeedBackEnabled { get => feedBackEnabled; set => Set(ref feedBackEnabled, value); }
    }

    /// <summary>
    /// The module's RailCom configuration, starting at the factory settings.
    /// </summary>
    public class RailCom : Bindable
    {
        int moduleNumber = 1, detectCount = 31, polarityCount = 7, polarityDelay = 100, muxTime = 33;
        int reportDelay = 100, qosSuppress = 10, qosDelta = 5, speedDelta = 3;
        bool reportAfterPowerOn, report7D, reportRX8, reportSpeed, reportQoS, reportContainer, logDetection, useChannel2;

        public int ModuleNumber { get => moduleNumber; set => Set(ref moduleNumber, value); }
        public bool ReportAfterPowerOn { get => reportAfterPowerOn; set => Set(ref reportAfterPowerOn, value); }
        public bool Report7D { get => report7D; set => Set(ref report7D, value); }
        public bool ReportRX8 { get => reportRX8; set => Set(ref reportRX8, value); }
        public bool ReportSpeed { get => reportSpeed; set => Set(ref reportSpeed, value); }
        public bool ReportQoS { get => reportQoS; set => Set(ref reportQoS, value); }
        public bool ReportContainer { get => reportContainer; set => Set(ref reportContainer, value); }
        public bool LogDetection { get => logDetection; set => Set(ref logDetection, value); }
        public bool UseChannel2 { get => useChannel2; set => Set(ref useChannel2, value); }
        public int DetectCount { get => detectCount; set => Set(ref detectCount, value); }
        public int PolarityCount { get => polarityCount; set => Set(ref polarityCount, value); }
        public int PolarityDelay { get => polarityDelay; set => Set(ref polarityDelay, value); }
        public int MuxTime { get => muxTime; set => Set(ref muxTime, value); }
        public int ReportDelay { get => reportDelay; set => Set(ref reportDelay, value); }
        public int QoSSuppress { get => qosSuppress; set => Set(ref qosSuppress, value); }
        public int QoSDelta { get => qosDelta; set => Set(ref qosDelta, value); }
        public int SpeedDelta { get => speedDelta; set => Set(ref speedDelta, value); }

        /// <summary>
        /// Inputs 0-15: blocks 1-16 and feedbacks 17-32 from the factory.
        /// </summary>
        public RC_Input[] Inputs = Enumerable.Range(0, 16).Select(i => new RC_Input { BlockAddress = i + 1, FeedBackAddress = i + 17 }).ToArray();

        public RC_Input Global = new RC_Input { BlockAddress = 33, FeedBackAddress = 34 };
    }

    public enum RailcomReporting { OFF, ON }

    /// <summary>
    /// The module's LocoNet settings.
    /// </summary>
    public class LocoNet : Bindable
    {
        RailcomReporting railComReport;

        public RailcomReporting RailComReport { get => railComReport; set => Set(ref railComReport, value); }
    }

    /// <summary>
    /// The last CV value a loco answered on the main (POM).
    /// </summary>
    public class ProgResult
    {
        public int ProgAddress;
        public int ProgValue;
    }

    /// <summary>
    /// The link to the module on its serial port, and the settings read from it. The lines both
    /// ways are those of the module's protocol; every line goes to the log. Without an open port
    /// (demo mode) commands are only logged.
    /// </summary>
    public class CommandStation : Bindable
    {
        public enum ConnectionVia { USB, Demo }

        public delegate void FeedbackEventHandler(string sender, int feedback, OnOff state, ContactSet.BUS_t bus, int address, char polarity);
        public delegate void RailComConfigEventHandler();
        public delegate void USBConnectEventHandler(string device);
        public delegate void ProgStatusHandler(string bus, string log);

        public event FeedbackEventHandler FeedbackChanged;
        public event RailComConfigEventHandler RailComConfigChanged;
        public event USBConnectEventHandler USBConnected;
        public event USBConnectEventHandler USBDisconnected;
        public event ProgStatusHandler ProgStatus;

        static CommandStation instance;

        /// <summary>
        /// Setting it (an import) hands the settings read into the station in use, so that the
        /// open port, the main window, the event subscribers and the windows' bindings stay.
        /// </summary>
        public static CommandStation Instance
        {
            get { return instance ?? (instance = new CommandStation()); }
            set
            {
                CopySettings(value.rc, Instance.rc);
                for (int i = 0; i < Instance.rc.Inputs.Length; i++)
                    CopySettings(value.rc.Inputs[i], Instance.rc.Inputs[i]);
                CopySettings(value.rc.Global, Instance.rc.Global);
                CopySettings(value.lnet, Instance.lnet);
            }
        }

        static void CopySettings(object from, object to)
        {
            foreach (PropertyInfo p in to.GetType().GetProperties())
                if (p.CanWrite && p.PropertyType.IsValueType)
                    p.SetValue(to, p.GetValue(from));
        }

        [XmlIgnore]
        public DR5000_Main DR5000 { get; set; }

        public RailCom rc = new RailCom();
        public LocoNet lnet = new LocoNet();

        [XmlIgnore]
        public ProgResult prg = new ProgResult();

        string serialNumber, version, comPortName, lnetPort, xnetPort;

        [XmlIgnore]
        public string SerialNumber { get => serialNumber; set => Set(ref serialNumber, value); }
        [XmlIgnore]
        public string Version { get => version; set => Set(ref version, value); }
        [XmlIgnore]
        public string COMPortName { get => comPortName; set => Set(ref comPortName, value); }
        [XmlIgnore]
        public string LNET_Port { get => lnetPort; set => Set(ref lnetPort, value); }
        [XmlIgnore]
        public string XNET_Port { get => xnetPort; set => Set(ref xnetPort, value); }
        [XmlIgnore]
        public ConnectionVia ConnectVia { get; set; } = ConnectionVia.USB;

        SerialPort port;
        Thread reader;
        SynchronizationContext gui;

        /// <summary>
        /// Every line logged so far; the log window shows it.
        /// </summary>
        internal readonly StringBuilder LogText = new StringBuilder();

        public bool IsDemo => port == null;

        public bool OpenCOMPort(bool log)
        {
            try
            {
                SerialPort p = new SerialPort(COMPortName, 115200) { NewLine = "\r\n", ReadTimeout = 200 };
                p.Open();
                port = p;
            }
            catch (Exception e)
            {
                if (log) Log("[USB] " + COMPortName + ": " + e.Message);
                return false;
            }

            // Mono raises no DataReceived: a thread reads, and each line is handled on the thread
            // that opened the port.
            gui = SynchronizationContext.Current ?? new SynchronizationContext();
            reader = new Thread(ReadCOMPort) { IsBackground = true };
            reader.Start(port);
            if (log) Log("[USB] " + COMPortName + " open");
            return true;
        }

        public void CloseCOMPort(bool log)
        {
            if (port == null)
                return;

            SerialPort p = port;
            port = null;
            p.Close();
            reader.Join();
            if (log) Log("[USB] " + COMPortName + " closed");
        }

        void ReadCOMPort(object open)
        {
            SerialPort p = (SerialPort)open;
            while (port == p)
            {
                try
                {
                    string line = p.ReadLine();
                    gui.Post(_ => Receive(line), null);
                }
                catch (TimeoutException)
                {
                }
                catch (Exception e)
                {
                    if (port == p) Log("[USB] " + e.Message);
                    break;
                }
            }
        }

        /// <summary>
        /// Sends one command line. Without an open port it is only logged behind demoTag, and
        /// false is returned.
        /// </summary>
        public bool WriteCOMPort(string command, string demoTag)
        {
            if (port == null)
            {
                Log(demoTag + " " + command);
                return false;
            }

            port.Write(command + "\r\n");
            Log("[TX] " + command);
            DR5000?.USB_TXLed_Panel.Flash(50, 3, 0);
            return true;
        }

        static readonly Dictionary<string, string> RailComKeys = new Dictionary<string, string>
        {
            { "MO", "ModuleNumber" }, { "RO", "ReportAfterPowerOn" }, { "7D", "Report7D" }, { "RX", "ReportRX8" },
            { "RS", "ReportSpeed" }, { "RQ", "ReportQoS" }, { "RC", "ReportContainer" }, { "LD", "LogDetection" },
            { "C2", "UseChannel2" }, { "DC", "DetectCount" }, { "PC", "PolarityCount" }, { "PD", "PolarityDelay" },
            { "MT", "MuxTime" }, { "RD", "ReportDelay" }, { "QS", "QoSSuppress" }, { "QD", "QoSDelta" }, { "SD", "SpeedDelta" }
        };

        static readonly Dictionary<string, string> InputKeys = new Dictionary<string, string>
        {
            { "BA", "BlockAddress" }, { "BE", "BlockEnabled" }, { "FA", "FeedBackAddress" }, { "FE", "FeedBackEnabled" }
        };

        /// <summary>
        /// One line from the module, on the GUI thread: turned into settings and events.
        /// </summary>
        internal void Receive(string line)
        {
            Log("[RX] " + line);
            DR5000?.USB_RXLed_Panel.Flash(50, 3, 0);

            string[] f = line.Split(' ');
            if (line.StartsWith("DR.V:"))
                Version = line.Substring(5);
            else if (line.StartsWith("DR.P:"))
                SerialNumber = line.Substring(5);
            else if (f[0] == "DR.C:RC")
            {
                for (int i = 1; i + 1 < f.Length; i += 2)
                    SetRailCom(f[i], f[i + 1]);
                RailComConfigChanged?.Invoke();
            }
            else if (f[0] == "DR.C:LN" && f.Length == 3 && f[1] == "RR")
                lnet.RailComReport = (RailcomReporting)int.Parse(f[2]);
            else if (f[0].StartsWith("[RC") && f.Length >= 3 && f[1].StartsWith("F:"))
            {
                // Occupancy has no loco; a RailCom report adds the loco and its direction.
                bool railCom = f.Length >= 5;
                FeedbackChanged?.Invoke(f[0], int.Parse(f[1].Substring(2)), f[2] == "0" ? OnOff.Off : OnOff.On, ContactSet.BUS_t.RC,
                                        railCom ? int.Parse(f[3]) : 0, railCom ? f[4][0] : ' ');
            }
            else if (f[0].StartsWith("[RC") && f.Length == 6 && f[1].StartsWith("POM:"))
            {
                prg.ProgAddress = int.Parse(f[1].Substring(4));
                prg.ProgValue = int.Parse(f[5]);
                ProgStatus?.Invoke(f[0], line);
            }
        }

        /// <summary>
        /// One key and value of a DR.C:RC line: a module setting, or BA/BE/FA/FE of input 0-15
        /// or G (global).
        /// </summary>
        void SetRailCom(string key, string value)
        {
            object target = rc;
            if (!RailComKeys.TryGetValue(key, out string name) && key.Length > 2 && InputKeys.TryGetValue(key.Substring(0, 2), out name))
                target = key.Substring(2) == "G" ? rc.Global : rc.Inputs[int.Parse(key.Substring(2))];
            if (name == null)
                return;

            PropertyInfo p = target.GetType().GetProperty(name);
            p.SetValue(target, p.PropertyType == typeof(bool) ? (object)(value == "1") : int.Parse(value));
        }

        /// <summary>
        /// Adds a line to the log, from any thread.
        /// </summary>
        public void Log(string line)
        {
            lock (LogText)
                LogText.AppendLine(line);
        }

        /// <summary>
        /// Every settings window that the main window opens, once each.
        /// </summary>
        IEnumerable<PropertyForm> Windows =>
            DR5000 == null ? Enumerable.Empty<PropertyForm>()
                           : DR5000.Controls.OfType<HoverLabel>().Select(l => l.ClickForm).OfType<PropertyForm>().Distinct();

        /// <summary>
        /// Queries each group of settings once: the RailCom configuration (the Module window's,
        /// inputs included) and LocoNet.
        /// </summary>
        public void LoadFromDR5000()
        {
            foreach (PropertyForm window in Windows.Where(w => w is Module_Props || w is LNET_Props))
                window.LoadFromDR5000();
        }

        public void SaveToDR5000()
        {
            foreach (PropertyForm window in Windows)
            {
                window.SaveToDR5000();
                window.IsDirty = false;
            }
        }

        public void USBConnect(string device)
        {
            USBConnected?.Invoke(device);
        }

        public void USBDisconnect(string device)
        {
            USBDisconnected?.Invoke(device);
        }

        /// <summary>
        /// Waits ms milliseconds while the windows keep running.
        /// </summary>
        public static void Delay(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }
    }
}
