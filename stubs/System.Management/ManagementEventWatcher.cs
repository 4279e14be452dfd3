// Stand-in for the WMI classes of System.Management that USB_Props uses. Mono's own assembly
// throws NotImplementedException in new WqlEventQuery(...), and this machine has no WMI and no
// USB events to report: the watcher starts and stops and never raises EventArrived.
// Only the members USB_Props calls are here.
namespace System.Management
{
    public class WqlEventQuery
    {
        public WqlEventQuery(string queryOrEventClassName) { }
    }

    public class ManagementBaseObject
    {
        /// <summary>No WMI object exists here, so no property has a value.</summary>
        public object this[string propertyName] => null;
    }

    public class EventArrivedEventArgs : EventArgs
    {
        public ManagementBaseObject NewEvent { get; }
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class ManagementEventWatcher : IDisposable
    {
        public ManagementEventWatcher(WqlEventQuery query) { }

#pragma warning disable CS0067 // no USB event ever arrives on this machine
        public event EventArrivedEventHandler EventArrived;
#pragma warning restore CS0067

        public void Start() { }

        public void Stop() { }

        public void Dispose() { }
    }
}
