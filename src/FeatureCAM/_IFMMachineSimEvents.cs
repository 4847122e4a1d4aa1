namespace FeatureCAM {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface of the machine-simulation events: the host calls these methods on each sink
    /// advised on its connection point. Where the sink takes an argument by reference, the
    /// handler's delegate takes it as out. The IID is the one the provider's Init looks up.
    /// </summary>
    [Guid("AA3AE815-C7B5-4BDE-8D68-33651F367D3B")]
    public interface _IFMMachineSimEvents {
        void CallSimEvents(ref object a);
        void DoSomething(double a);
        void MoveTool(ref object a, IMFGDocument b, double c, double d, double e, double f, double g, double h, int i, int j);
        void Spindle(IMFGDocument a, double b, tagFMMachineSimSpindleActionType c, int d);
        void ToolChange(IMFGDocument a, double b, double c, int d, int e, IFMTool f, IFMTool g);
        void SimInit(IMFGDocument a);
        void PreToolChange(IMFGDocument a, int b, int c, IFMTool d, IFMTool e);
        void PartHandle(IMFGDocument a, IFMFeature b, IFMOperation c, double d, tagFMMachineSimSteadyRestActionType e, ref string f);
    }

    public delegate void _IFMMachineSimEvents_CallSimEventsEventHandler(out object a);
    public delegate void _IFMMachineSimEvents_DoSomethingEventHandler(double a);
    public delegate void _IFMMachineSimEvents_MoveToolEventHandler(out object a, IMFGDocument b, double c, double d, double e, double f, double g, double h, int i, int j);
    public delegate void _IFMMachineSimEvents_SpindleEventHandler(IMFGDocument a, double b, tagFMMachineSimSpindleActionType c, int d);
    public delegate void _IFMMachineSimEvents_ToolChangeEventHandler(IMFGDocument a, double b, double c, int d, int e, IFMTool f, IFMTool g);
    public delegate void _IFMMachineSimEvents_SimInitEventHandler(IMFGDocument a);
    public delegate void _IFMMachineSimEvents_PreToolChangeEventHandler(IMFGDocument a, int b, int c, IFMTool d, IFMTool e);
    public delegate void _IFMMachineSimEvents_PartHandleEventHandler(IMFGDocument a, IFMFeature b, IFMOperation c, double d, tagFMMachineSimSteadyRestActionType e, out string f);

    /// <summary>
    /// The events as .NET code subscribes to them on a host object. ComEventInterface names the
    /// provider that the runtime creates for that object to advise the sinks.
    /// </summary>
    [ComEventInterface(typeof(_IFMMachineSimEvents), typeof(_IFMMachineSimEvents_EventProvider))]
    public interface _IFMMachineSimEvents_Event {
        event _IFMMachineSimEvents_CallSimEventsEventHandler CallSimEvents;
        event _IFMMachineSimEvents_DoSomethingEventHandler DoSomething;
        event _IFMMachineSimEvents_MoveToolEventHandler MoveTool;
        event _IFMMachineSimEvents_SpindleEventHandler Spindle;
        event _IFMMachineSimEvents_ToolChangeEventHandler ToolChange;
        event _IFMMachineSimEvents_SimInitEventHandler SimInit;
        event _IFMMachineSimEvents_PreToolChangeEventHandler PreToolChange;
        event _IFMMachineSimEvents_PartHandleEventHandler PartHandle;
    }

    /// <summary>
    /// The event accessors of the provider hand on to its add_ and remove_ methods.
    /// </summary>
    internal sealed partial class _IFMMachineSimEvents_EventProvider {
        event _IFMMachineSimEvents_CallSimEventsEventHandler _IFMMachineSimEvents_Event.CallSimEvents {
            add { this.add_CallSimEvents(value); }
            remove { this.remove_CallSimEvents(value); }
        }

        event _IFMMachineSimEvents_DoSomethingEventHandler _IFMMachineSimEvents_Event.DoSomething {
            add { this.add_DoSomething(value); }
            remove { this.remove_DoSomething(value); }
        }

        event _IFMMachineSimEvents_MoveToolEventHandler _IFMMachineSimEvents_Event.MoveTool {
            add { this.add_MoveTool(value); }
            remove { this.remove_MoveTool(value); }
        }

        event _IFMMachineSimEvents_SpindleEventHandler _IFMMachineSimEvents_Event.Spindle {
            add { this.add_Spindle(value); }
            remove { this.remove_Spindle(value); }
        }

        event _IFMMachineSimEvents_ToolChangeEventHandler _IFMMachineSimEvents_Event.ToolChange {
            add { this.add_ToolChange(value); }
            remove { this.remove_ToolChange(value); }
        }

        event _IFMMachineSimEvents_SimInitEventHandler _IFMMachineSimEvents_Event.SimInit {
            add { this.add_SimInit(value); }
            remove { this.remove_SimInit(value); }
        }

        event _IFMMachineSimEvents_PreToolChangeEventHandler _IFMMachineSimEvents_Event.PreToolChange {
            add { this.add_PreToolChange(value); }
            remove { this.remove_PreToolChange(value); }
        }

        event _IFMMachineSimEvents_PartHandleEventHandler _IFMMachineSimEvents_Event.PartHandle {
            add { this.add_PartHandle(value); }
            remove { this.remove_PartHandle(value); }
        }
    }
}
