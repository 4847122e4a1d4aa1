namespace FeatureCAM {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface of the DLL add-in connect and disconnect events. The IID is the one the
    /// provider's Init looks up.
    /// </summary>
    [Guid("3DA1FF3B-5784-4AE5-9AD0-82B664791FF2")]
    public interface _IFMDllAddInEvents {
        void OnConnect(object a, tagFMAddInFlags b);
        void OnDisConnect(tagFMAddInFlags a);
    }

    public delegate void _IFMDllAddInEvents_OnConnectEventHandler(object a, tagFMAddInFlags b);
    public delegate void _IFMDllAddInEvents_OnDisConnectEventHandler(tagFMAddInFlags a);

    /// <summary>
    /// The events as .NET code subscribes to them on a host object. ComEventInterface names the
    /// provider that the runtime creates for that object to advise the sinks.
    /// </summary>
    [ComEventInterface(typeof(_IFMDllAddInEvents), typeof(_IFMDllAddInEvents_EventProvider))]
    public interface _IFMDllAddInEvents_Event {
        event _IFMDllAddInEvents_OnConnectEventHandler OnConnect;
        event _IFMDllAddInEvents_OnDisConnectEventHandler OnDisConnect;
    }

    /// <summary>
    /// The event accessors of the provider hand on to its add_ and remove_ methods.
    /// </summary>
    internal sealed partial class _IFMDllAddInEvents_EventProvider {
        event _IFMDllAddInEvents_OnConnectEventHandler _IFMDllAddInEvents_Event.OnConnect {
            add { this.add_OnConnect(value); }
            remove { this.remove_OnConnect(value); }
        }

        event _IFMDllAddInEvents_OnDisConnectEventHandler _IFMDllAddInEvents_Event.OnDisConnect {
            add { this.add_OnDisConnect(value); }
            remove { this.remove_OnDisConnect(value); }
        }
    }
}
