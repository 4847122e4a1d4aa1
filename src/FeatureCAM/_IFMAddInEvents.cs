namespace FeatureCAM {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface of the add-in connect and disconnect events. The IID is the one the
    /// provider's Init looks up.
    /// </summary>
    [Guid("06B353BB-8722-4D54-A8AF-A05D078C2CFF")]
    public interface _IFMAddInEvents {
        void OnConnect(tagFMAddInFlags a);
        void OnDisConnect(tagFMAddInFlags a);
    }

    public delegate void _IFMAddInEvents_OnConnectEventHandler(tagFMAddInFlags a);
    public delegate void _IFMAddInEvents_OnDisConnectEventHandler(tagFMAddInFlags a);

    /// <summary>
    /// The events as .NET code subscribes to them on a host object. ComEventInterface names the
    /// provider that the runtime creates for that object to advise the sinks.
    /// </summary>
    [ComEventInterface(typeof(_IFMAddInEvents), typeof(_IFMAddInEvents_EventProvider))]
    public interface _IFMAddInEvents_Event {
        event _IFMAddInEvents_OnConnectEventHandler OnConnect;
        event _IFMAddInEvents_OnDisConnectEventHandler OnDisConnect;
    }

    /// <summary>
    /// The event accessors of the provider hand on to its add_ and remove_ methods.
    /// </summary>
    internal sealed partial class _IFMAddInEvents_EventProvider {
        event _IFMAddInEvents_OnConnectEventHandler _IFMAddInEvents_Event.OnConnect {
            add { this.add_OnConnect(value); }
            remove { this.remove_OnConnect(value); }
        }

        event _IFMAddInEvents_OnDisConnectEventHandler _IFMAddInEvents_Event.OnDisConnect {
            add { this.add_OnDisConnect(value); }
            remove { this.remove_OnDisConnect(value); }
        }
    }
}
