/*
 * Connects .NET delegates to three COM outgoing event interfaces through the standard
 * connection-point protocol. Each event provider wraps an object that implements
 * IConnectionPointContainer. It looks up its connection point only when the first handler is
 * added, and for every added handler it creates a fresh sink helper, Advises it, and keeps it in a
 * list with its cookie. The COM source then calls the sink's interface methods, and each sink
 * forwards only the event whose delegate it holds. Removing a handler Unadvises its sink; removing
 * the last one releases the connection point and drops the list, so the next add starts over.
 */
namespace FeatureCAM {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// The provider's add_ methods hand this sink to the COM connection point, and the source then
    /// calls its interface methods directly. An add_ method fills in only one delegate field per
    /// sink, so on a given sink every method but one finds a null delegate and returns with no
    /// effect. The attributes hide the type in type-library views and give it no generated class
    /// interface, so COM reaches it only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IFMMachineSimEvents_SinkHelper : _IFMMachineSimEvents {
        /// <summary>
        /// Set only by add_CallSimEvents; stays null on sinks created for any other event.
        /// </summary>
        public _IFMMachineSimEvents_CallSimEventsEventHandler m_CallSimEventsDelegate;
        
        /// <summary>
        /// Set only by add_DoSomething; null on every other sink.
        /// </summary>
        public _IFMMachineSimEvents_DoSomethingEventHandler m_DoSomethingDelegate;
        
        /// <summary>
        /// Set only by add_MoveTool.
        /// </summary>
        public _IFMMachineSimEvents_MoveToolEventHandler m_MoveToolDelegate;
        
        /// <summary>
        /// Set only by add_Spindle.
        /// </summary>
        public _IFMMachineSimEvents_SpindleEventHandler m_SpindleDelegate;
        
        /// <summary>
        /// Set only by add_ToolChange.
        /// </summary>
        public _IFMMachineSimEvents_ToolChangeEventHandler m_ToolChangeDelegate;
        
        /// <summary>
        /// Set only by add_SimInit.
        /// </summary>
        public _IFMMachineSimEvents_SimInitEventHandler m_SimInitDelegate;
        
        /// <summary>
        /// Set only by add_PreToolChange.
        /// </summary>
        public _IFMMachineSimEvents_PreToolChangeEventHandler m_PreToolChangeDelegate;
        
        /// <summary>
        /// Set only by add_PartHandle.
        /// </summary>
        public _IFMMachineSimEvents_PartHandleEventHandler m_PartHandleDelegate;
        
        /// <summary>
        /// Holds the cookie returned by IConnectionPoint.Advise. The remove_ methods pass it back
        /// to Unadvise, which detaches exactly this sink and leaves the others in place. It is 0
        /// from construction until the add_ method stores the real value.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The source passes a by reference, but the handler receives it as an out parameter. A C#
        /// handler must therefore assign it before returning, and that assigned value goes back to
        /// the source. With no handler on this sink, a keeps whatever the source passed in.
        /// </summary>
        public void CallSimEvents(ref object a) {
            if ((this.m_CallSimEventsDelegate != null)) {
                this.m_CallSimEventsDelegate(out a);
                return;
            }
        }

        /// <summary>
        /// Passes the double on unchanged. It does nothing when this sink was registered for a
        /// different event.
        /// </summary>
        public void DoSomething(double a) {
            if ((this.m_DoSomethingDelegate != null)) {
                this.m_DoSomethingDelegate(a);
                return;
            }
        }

        /// <summary>
        /// The six doubles and two ints are passed straight through in their order. Only a travels
        /// back to the source, and the handler writes it through its out parameter, the same way as
        /// in CallSimEvents.
        /// </summary>
        public void MoveTool(ref object a, IMFGDocument b, double c, double d, double e, double f, double g, double h, int i, int j) {
            if ((this.m_MoveToolDelegate != null)) {
                this.m_MoveToolDelegate(out a, b, c, d, e, f, g, h, i, j);
                return;
            }
        }

        /// <summary>
        /// The spindle action enum value and the document are handed to the handler as received,
        /// with no check on their values.
        /// </summary>
        public void Spindle(IMFGDocument a, double b, tagFMMachineSimSpindleActionType c, int d) {
            if ((this.m_SpindleDelegate != null)) {
                this.m_SpindleDelegate(a, b, c, d);
                return;
            }
        }

        /// <summary>
        /// Both tool references and the numeric arguments go to the handler unchanged. The sink
        /// neither inspects nor releases the COM objects.
        /// </summary>
        public void ToolChange(IMFGDocument a, double b, double c, int d, int e, IFMTool f, IFMTool g) {
            if ((this.m_ToolChangeDelegate != null)) {
                this.m_ToolChangeDelegate(a, b, c, d, e, f, g);
                return;
            }
        }

        /// <summary>
        /// Gives the handler only the document. A sink made for another event ignores this call.
        /// </summary>
        public void SimInit(IMFGDocument a) {
            if ((this.m_SimInitDelegate != null)) {
                this.m_SimInitDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Same forwarding pattern as ToolChange, with two ints and two tools and no doubles.
        /// </summary>
        public void PreToolChange(IMFGDocument a, int b, int c, IFMTool d, IFMTool e) {
            if ((this.m_PreToolChangeDelegate != null)) {
                this.m_PreToolChangeDelegate(a, b, c, d, e);
                return;
            }
        }

        /// <summary>
        /// Only f flows back to the source: the handler must assign it through out. When this sink
        /// holds no PartHandle handler, f stays as the source passed it.
        /// </summary>
        public void PartHandle(IMFGDocument a, IFMFeature b, IFMOperation c, double d, tagFMMachineSimSteadyRestActionType e, ref string f) {
            if ((this.m_PartHandleDelegate != null)) {
                this.m_PartHandleDelegate(a, b, c, d, e, out f);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create sinks. Every field
        /// starts cleared; the add_ method then stores the cookie after Advise returns and sets
        /// exactly one delegate.
        /// </summary>
        internal _IFMMachineSimEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_CallSimEventsDelegate = null;
            this.m_DoSomethingDelegate = null;
            this.m_MoveToolDelegate = null;
            this.m_SpindleDelegate = null;
            this.m_ToolChangeDelegate = null;
            this.m_SimInitDelegate = null;
            this.m_PreToolChangeDelegate = null;
            this.m_PartHandleDelegate = null;
        }
    }

    internal sealed partial class _IFMMachineSimEvents_EventProvider : _IFMMachineSimEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The constructor sets this once, and only Init reads it to find the connection point. It
        /// therefore has to remain usable for as long as handlers may be added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Lists every sink currently advised through this provider, in the order they were added,
        /// for all eight events together. It is null before the first add and again after the last
        /// remove; the remove_ methods test for that null.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means no connection point is held, so each add_ method calls Init first. It
        /// is released with ReleaseComObject and reset to null when the last sink is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface whose ID comes from the 16-byte
        /// array below, and starts a new empty sink list. It is called only under the provider lock
        /// and only when m_ConnectionPoint is null, so any earlier list has already been dropped.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes and stores the first three
            // groups little-endian, so the array is not the textual form of the ID read left to
            // right.
            System.Guid tempMachineSimEventsGuid = new System.Guid(new byte[] {
                        21,
                        232,
                        58,
                        170,
                        181,
                        199,
                        222,
                        75,
                        141,
                        104,
                        51,
                        101,
                        31,
                        54,
                        125,
                        59});
            // The ComTypes signature turns a failing HRESULT into an exception. In that case
            // neither field is assigned, m_ConnectionPoint stays null, and the next add_ call
            // tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempMachineSimEventsGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A fresh list is made whenever a connection point is found, so sinks from an earlier
            // connection never mix with new ones.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Every call makes its own sink and its own Advise, even when handlers already exist. The
        /// source therefore holds one connection per handler, and adding the same delegate twice
        /// makes it run twice per event.
        /// </summary>
        public void add_CallSimEvents(_IFMMachineSimEvents_CallSimEventsEventHandler handler) {
            // Locks on the provider itself, so Init, Advise and the list update cannot interleave
            // with another add_ or remove_ call. The finally block releases the lock even if Init
            // or Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                // Runs on the first subscription, or on the first one after the last handler was
                // removed: find the connection point and create the list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMMachineSimEvents_SinkHelper tempSinkHelper = new _IFMMachineSimEvents_SinkHelper();
                int tempCookie;
                // Advise runs before the delegate is stored, so an event the source raises in that
                // gap reaches a sink with no handler and is ignored. If Advise throws, the sink
                // never enters the list and the lock is still released.
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_CallSimEventsDelegate = handler;
                // The list keeps the sink reachable from managed code, and it is what the remove_
                // methods search.
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes only the first sink whose CallSimEvents delegate equals handler under
        /// Delegate.Equals, which means same type, method and target. A handler added twice needs
        /// two removes. An unknown handler, or a call before any add, changes nothing.
        /// </summary>
        public void remove_CallSimEvents(_IFMMachineSimEvents_CallSimEventsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is connected, so there is nothing to unadvise.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read before the removal, so count > 1 below means other sinks
                    // remain. Example: with 3 sinks, removing one leaves 2 and the connection
                    // stays; with 1 sink, removing it takes the release path.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMMachineSimEvents_SinkHelper tempSinkHelper = ((_IFMMachineSimEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Sinks registered for other events hold null here and are skipped, which
                        // is how one list serves all eight events.
                        if ((((tempSinkHelper.m_CallSimEventsDelegate != null) 
                                    && tempSinkHelper.m_CallSimEventsDelegate.Equals(handler)) 
                                    == true)) {
                            // RemoveAt shifts the later items down, but every path after it breaks
                            // out of the loop, so the shifted index is never used.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The stored cookie tells the source which of its advises to drop.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // The last sink is gone: release the wrapper's reference to the
                            // connection point and clear both fields, so the next add_ call runs
                            // Init and looks the point up again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_CallSimEvents, but the handler goes into the DoSomething slot of the
        /// new sink.
        /// </summary>
        public void add_DoSomething(_IFMMachineSimEvents_DoSomethingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMMachineSimEvents_SinkHelper tempSinkHelper = new _IFMMachineSimEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_DoSomethingDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the DoSomething slot only; sinks created for other events never match here.
        /// </summary>
        public void remove_DoSomething(_IFMMachineSimEvents_DoSomethingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMMachineSimEvents_SinkHelper tempSinkHelper = ((_IFMMachineSimEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_DoSomethingDelegate != null) 
                                    && tempSinkHelper.m_DoSomethingDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Here count includes sinks of every event, not just DoSomething ones,
                            // so a DoSomething removal keeps the connection while sinks for other
                            // events remain.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A new sink and its own Advise for each MoveTool handler, following the lock and lazy
        /// Init pattern of add_CallSimEvents.
        /// </summary>
        public void add_MoveTool(_IFMMachineSimEvents_MoveToolEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMMachineSimEvents_SinkHelper tempSinkHelper = new _IFMMachineSimEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_MoveToolDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvises only the first sink whose MoveTool delegate equals handler.
        /// </summary>
        public void remove_MoveTool(_IFMMachineSimEvents_MoveToolEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Example: with one MoveTool sink and one Spindle sink in the list, count is
                    // 2. Removing the MoveTool handler takes the break at count > 1, and the
                    // connection point stays for the Spindle sink.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMMachineSimEvents_SinkHelper tempSinkHelper = ((_IFMMachineSimEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_MoveToolDelegate != null) 
                                    && tempSinkHelper.m_MoveToolDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Spindle handler through its own sink and cookie.
        /// </summary>
        public void add_Spindle(_IFMMachineSimEvents_SpindleEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMMachineSimEvents_SinkHelper tempSinkHelper = new _IFMMachineSimEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_SpindleDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Detaches one Spindle handler. The connection point is released only when this sink was
        /// the only one left in the list.
        /// </summary>
        public void remove_Spindle(_IFMMachineSimEvents_SpindleEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMMachineSimEvents_SinkHelper tempSinkHelper = ((_IFMMachineSimEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_SpindleDelegate != null) 
                                    && tempSinkHelper.m_SpindleDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // With the list null, later remove_ calls return at once until an add_
                            // call rebuilds it through Init.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a ToolChange handler on a new sink of its own.
        /// </summary>
        public void add_ToolChange(_IFMMachineSimEvents_ToolChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMMachineSimEvents_SinkHelper tempSinkHelper = new _IFMMachineSimEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ToolChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one matching ToolChange sink and unadvises it by its cookie.
        /// </summary>
        public void remove_ToolChange(_IFMMachineSimEvents_ToolChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMMachineSimEvents_SinkHelper tempSinkHelper = ((_IFMMachineSimEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_ToolChangeDelegate != null) 
                                    && tempSinkHelper.m_ToolChangeDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // The list and the connection point are cleared together; together
                            // with Init setting both, this keeps them either both null or both
                            // set.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a SimInit handler; the first handler of any event for this provider triggers
        /// the connection-point lookup.
        /// </summary>
        public void add_SimInit(_IFMMachineSimEvents_SimInitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMMachineSimEvents_SinkHelper tempSinkHelper = new _IFMMachineSimEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_SimInitDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SimInit subscription. A handler never added here leaves the list and the
        /// connection untouched.
        /// </summary>
        public void remove_SimInit(_IFMMachineSimEvents_SimInitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMMachineSimEvents_SinkHelper tempSinkHelper = ((_IFMMachineSimEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_SimInitDelegate != null) 
                                    && tempSinkHelper.m_SimInitDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a PreToolChange handler in the same way as the other add_ methods.
        /// </summary>
        public void add_PreToolChange(_IFMMachineSimEvents_PreToolChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMMachineSimEvents_SinkHelper tempSinkHelper = new _IFMMachineSimEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PreToolChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink holding an equal PreToolChange delegate and drops it.
        /// </summary>
        public void remove_PreToolChange(_IFMMachineSimEvents_PreToolChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMMachineSimEvents_SinkHelper tempSinkHelper = ((_IFMMachineSimEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_PreToolChangeDelegate != null) 
                                    && tempSinkHelper.m_PreToolChangeDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a PartHandle handler; that handler is also expected to assign the string that
        /// flows back to the source.
        /// </summary>
        public void add_PartHandle(_IFMMachineSimEvents_PartHandleEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMMachineSimEvents_SinkHelper tempSinkHelper = new _IFMMachineSimEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_PartHandleDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one PartHandle subscription, with the same last-sink release as the other
        /// remove_ methods.
        /// </summary>
        public void remove_PartHandle(_IFMMachineSimEvents_PartHandleEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMMachineSimEvents_SinkHelper tempSinkHelper = ((_IFMMachineSimEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_PartHandleDelegate != null) 
                                    && tempSinkHelper.m_PartHandleDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only casts and stores the container; no COM call happens until the first add_. An object
        /// that does not support IConnectionPointContainer makes the cast throw
        /// InvalidCastException here.
        /// </summary>
        public _IFMMachineSimEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Invokes Finalize on this instance through reflection, because C# code cannot call it
        /// directly. SuppressFinalize then keeps the garbage collector from calling it again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the connect and disconnect events of this interface. As with the simulation sink,
    /// each instance carries one delegate, so a sink made for OnConnect ignores OnDisConnect calls
    /// and the reverse.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IFMDllAddInEvents_SinkHelper : _IFMDllAddInEvents {
        /// <summary>
        /// Set only by add_OnConnect of _IFMDllAddInEvents_EventProvider.
        /// </summary>
        public _IFMDllAddInEvents_OnConnectEventHandler m_OnConnectDelegate;

        /// <summary>
        /// Set only by add_OnDisConnect; null on sinks made for OnConnect.
        /// </summary>
        public _IFMDllAddInEvents_OnDisConnectEventHandler m_OnDisConnectDelegate;

        /// <summary>
        /// The cookie from Advise, kept so that remove_ can Unadvise this one sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the object and the add-in flags to the handler as received. Nothing comes back to
        /// the source.
        /// </summary>
        public void OnConnect(object a, tagFMAddInFlags b) {
            if ((this.m_OnConnectDelegate != null)) {
                this.m_OnConnectDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// Forwards the flags to the disconnect handler when this sink holds one.
        /// </summary>
        public void OnDisConnect(tagFMAddInFlags a) {
            if ((this.m_OnDisConnectDelegate != null)) {
                this.m_OnDisConnectDelegate(a);
                return;
            }
        }

        /// <summary>
        /// All fields start cleared; the provider fills in the cookie and one delegate after
        /// Advise.
        /// </summary>
        internal _IFMDllAddInEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnConnectDelegate = null;
            this.m_OnDisConnectDelegate = null;
        }
    }

    internal sealed partial class _IFMDllAddInEvents_EventProvider : _IFMDllAddInEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Stored by the constructor and read only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by both events; null whenever no sink is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Looked up lazily by Init and released when the last sink of either event is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same lookup as the simulation provider's Init, for a different interface ID, called
        /// under the lock only while m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempDllAddInEventsGuid = new System.Guid(new byte[] {
                        59,
                        255,
                        161,
                        61,
                        132,
                        87,
                        229,
                        74,
                        154,
                        208,
                        130,
                        182,
                        100,
                        121,
                        31,
                        242});
            // A failure here throws, leaving both fields unchanged, so a later add_ retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempDllAddInEventsGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One new sink and one Advise per call. Adding the same handler twice makes it run twice
        /// on each connect.
        /// </summary>
        public void add_OnConnect(_IFMDllAddInEvents_OnConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMDllAddInEvents_SinkHelper tempSinkHelper = new _IFMDllAddInEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Drops the first sink whose OnConnect delegate equals handler. If it was the only sink,
        /// connect and disconnect sinks counted together, the connection point is released too.
        /// </summary>
        public void remove_OnConnect(_IFMDllAddInEvents_OnConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // Example: with one OnConnect sink and one OnDisConnect sink, count is 2, so
                    // removing the OnConnect handler keeps the connection for the other sink.
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMDllAddInEvents_SinkHelper tempSinkHelper = ((_IFMDllAddInEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_OnConnectDelegate != null) 
                                    && tempSinkHelper.m_OnConnectDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Releases the wrapper's reference and clears both fields, so the next
                            // add_ call rebuilds them through Init.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnConnect, with the handler stored in the disconnect slot.
        /// </summary>
        public void add_OnDisConnect(_IFMDllAddInEvents_OnDisConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMDllAddInEvents_SinkHelper tempSinkHelper = new _IFMDllAddInEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnDisConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the OnDisConnect slot only and removes at most one sink per call.
        /// </summary>
        public void remove_OnDisConnect(_IFMDllAddInEvents_OnDisConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMDllAddInEvents_SinkHelper tempSinkHelper = ((_IFMDllAddInEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_OnDisConnectDelegate != null) 
                                    && tempSinkHelper.m_OnDisConnectDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts and stores the container without contacting the connection point. A wrong object
        /// type throws InvalidCastException here.
        /// </summary>
        public _IFMDllAddInEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Runs Finalize on this instance by reflection, then tells the garbage collector not to
        /// run it again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the second pair of connect and disconnect events. OnConnect here receives only the
    /// flags, whereas _IFMDllAddInEvents_SinkHelper also passes an object. Each instance still
    /// forwards just the one event its provider set.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IFMAddInEvents_SinkHelper : _IFMAddInEvents {
        /// <summary>
        /// Set only by add_OnConnect of _IFMAddInEvents_EventProvider.
        /// </summary>
        public _IFMAddInEvents_OnConnectEventHandler m_OnConnectDelegate;

        /// <summary>
        /// Set only by add_OnDisConnect of the same provider.
        /// </summary>
        public _IFMAddInEvents_OnDisConnectEventHandler m_OnDisConnectDelegate;

        /// <summary>
        /// Advise cookie that remove_ later hands to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards the flags to the connect handler; it returns with no effect on a sink
        /// registered for disconnect.
        /// </summary>
        public void OnConnect(tagFMAddInFlags a) {
            if ((this.m_OnConnectDelegate != null)) {
                this.m_OnConnectDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Forwards the flags to the disconnect handler, if this sink holds one.
        /// </summary>
        public void OnDisConnect(tagFMAddInFlags a) {
            if ((this.m_OnDisConnectDelegate != null)) {
                this.m_OnDisConnectDelegate(a);
                return;
            }
        }

        /// <summary>
        /// Starts with no handler and a zero cookie until the provider's add_ method fills them in.
        /// </summary>
        internal _IFMAddInEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnConnectDelegate = null;
            this.m_OnDisConnectDelegate = null;
        }
    }

    internal sealed partial class _IFMAddInEvents_EventProvider : _IFMAddInEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Read only by Init to locate the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sinks for both events in add order; null when nothing is advised.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected; each add_ method checks it before Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for this interface's ID and creates an empty sink list;
        /// the caller holds the lock.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempAddInEventsGuid = new System.Guid(new byte[] {
                        187,
                        83,
                        179,
                        6,
                        34,
                        135,
                        84,
                        77,
                        168,
                        175,
                        160,
                        93,
                        7,
                        140,
                        44,
                        255});
            // Throws if the container has no connection point for this ID, leaving
            // m_ConnectionPoint null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tempAddInEventsGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds one subscription per call under the provider lock, connecting lazily on first use.
        /// </summary>
        public void add_OnConnect(_IFMAddInEvents_OnConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMAddInEvents_SinkHelper tempSinkHelper = new _IFMAddInEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink with an equal OnConnect delegate. When it was the last sink in
        /// the list, it also releases the connection point.
        /// </summary>
        public void remove_OnConnect(_IFMAddInEvents_OnConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMAddInEvents_SinkHelper tempSinkHelper = ((_IFMAddInEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_OnConnectDelegate != null) 
                                    && tempSinkHelper.m_OnConnectDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie saved at add time, so other sinks on the
                            // same connection point keep receiving events.
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers a disconnect handler on its own new sink.
        /// </summary>
        public void add_OnDisConnect(_IFMAddInEvents_OnDisConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IFMAddInEvents_SinkHelper tempSinkHelper = new _IFMAddInEvents_SinkHelper();
                int tempCookie;
                this.m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnDisConnectDelegate = handler;
                this.m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one matching disconnect sink. An absent handler or a null list leaves
        /// everything as it was.
        /// </summary>
        public void remove_OnDisConnect(_IFMAddInEvents_OnDisConnectEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    for (
                    ; (i < count); 
                    i = (i + 1)) {
                        _IFMAddInEvents_SinkHelper tempSinkHelper = ((_IFMAddInEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if ((((tempSinkHelper.m_OnDisConnectDelegate != null) 
                                    && tempSinkHelper.m_OnDisConnectDelegate.Equals(handler)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Last sink removed: release the connection point and clear the list,
                            // so a later add_ reconnects from the start.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container as IConnectionPointContainer; no connection point is looked up
        /// until a handler is added.
        /// </summary>
        public _IFMAddInEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Invokes Finalize by reflection, then suppresses the garbage collector's own call to it.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
