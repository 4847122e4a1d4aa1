/*
 * Bridges .NET event subscriptions to a COM connection point. Each add method takes the monitor on
 * this provider and runs Init if no connection point is held yet. It then advises a new sink
 * helper, records the returned cookie and the handler in that helper's field for the event, and
 * appends the helper to one list shared by every event. Each remove method scans that list from
 * the front for the first helper whose field for its event equals the handler, removes it and
 * unadvises it by cookie. When that helper was the only one left, the connection point wrapper is
 * released and both fields are cleared, so the next add looks the connection point up again. The
 * container is supplied to the constructor and is queried only on the first add, while Dispose
 * invokes Finalize through reflection and then suppresses finalization.
 */
namespace FeatureCAM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    
    internal sealed partial class _IApplicationEvents_EventProvider : _IApplicationEvents_Event, IDisposable
    {
        /// <summary>
        /// Each subscribed handler gets its own sink helper and its own Advise on the one shared
        /// connection point, so N handlers across all events mean N separate connections. Every add
        /// and remove method holds the monitor on this instance while it touches the fields below.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers in subscription order, for all events together. Null until the first add
        /// and again after the last remove. It is set together with m_ConnectionPoint in Init and
        /// cleared together with it on teardown.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means there is no live connection: either nothing has subscribed yet or the last
        /// subscriber was removed. Every add checks this to decide whether Init must run first.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface identified by the id below and
        /// starts an empty sink list. Callers run it only under the lock and only when
        /// m_ConnectionPoint is null, so a list that still holds sinks is never replaced. It needs
        /// the container passed to the constructor; a null container fails here, not at
        /// construction.
        /// </summary>
        private void Init()
        {
            // The out local receives the runtime callable wrapper for the connection point; the
            // field takes it over, and the remove that empties the list is the code that later
            // releases it.
            IConnectionPoint pCP = null;
            // This id must name the outgoing interface the sink helper implements, because
            // FindConnectionPoint is matched on it and nothing else.
            Guid riid = new Guid(new byte[] {
                        72, 
                        124, 
                        80, 
                        31, 
                        246, 
                        72, 
                        49, 
                        75, 
                        177, 
                        131, 
                        211, 
                        250, 
                        186, 
                        142, 
                        167, 
                        54});
            // Through the ComTypes interface a failing HRESULT surfaces as an exception. Both
            // fields are then still null, so the next add simply runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            // Once this field is set, the null check at the top of every add skips Init, until a
            // remove that empties the list clears it again.
            this.m_ConnectionPoint = pCP;
            // The list is created only after the lookup succeeded, so a failed lookup never leaves
            // a list without a connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Subscribes handler to FeatureEdit. Each call opens a new connection even when the same
        /// delegate is already subscribed, so adding it twice delivers the event twice and needs
        /// two removes. A null handler is still advised, and no remove can ever match it because
        /// remove skips null delegate fields.
        /// </summary>
        public void add_FeatureEdit(_IApplicationEvents_FeatureEditEventHandler handler)
        {
            // Explicit Monitor.Enter/Exit rather than a lock statement; the finally below releases
            // the monitor even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            // Enter sits before the try, so if taking the monitor ever failed, the finally would
            // not try to exit a monitor this thread does not hold.
            try
            {
                // Lazy setup: the first subscription after construction, or after the last removal
                // tore the connection down, reconnects here.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // The helper is created only after any Init has succeeded, so a failed lookup
                // allocates no helper. Each call gets its own instance and never shares one with
                // another subscription.
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                // The zero is only a definite starting value for the local; Advise supplies the
                // real cookie through the out parameter.
                int cookie = 0;
                // Advise runs before the helper is stored. If it throws, the helper is never
                // added, so the list holds only helpers that carry a valid cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only handle Unadvise accepts; remove reads it back from this
                // helper.
                sinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper and all the others stay null,
                // which is how remove tells which event a helper belongs to.
                sinkHelper.m_FeatureEditDelegate = handler;
                // Subscription order is kept; remove scans from the front, so of two equal
                // delegates the older subscription is dropped first.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Released on every path, so an exception from Init, Advise or Add leaves this
                // thread holding no monitor.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes handler from FeatureEdit. At most one connection is removed: the first
        /// helper whose FeatureEdit delegate equals handler. An unknown or null handler, or a
        /// provider that has nothing subscribed, leaves everything unchanged.
        /// </summary>
        public void remove_FeatureEdit(_IApplicationEvents_FeatureEditEventHandler handler)
        {
            // Taking the monitor before reading either field means no concurrent add can run Init
            // or append a helper while this scan is under way.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before the first add and after the last connection was torn down; there is
                // nothing to remove then.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Count is read once before the loop. The loop always breaks right after
                    // RemoveAt, so the stale value is never used to index the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    // The scan starts at index 0, the oldest subscription of any event, and moves
                    // forward one entry at a time.
                    int index = 0;
                    // This guard matters for a list that exists but is empty. That state arises
                    // when Init succeeded and the Advise of that first add then threw, and the
                    // do-while would otherwise read index 0 of an empty list.
                    if ((0 < count))
                    {
                        do
                        {
                            // Only add methods put entries into this list, and each puts a sink
                            // helper, so the cast succeeds. Example: [A FeatureEdit h, B
                            // DocumentOpen h, C FeatureEdit h] with remove_FeatureEdit(h) gives
                            // count 3, A matches at index 0 and is removed and unadvised, and B
                            // and C stay.
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers for other events have a null delegate here and are skipped.
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method on the same object matches the stored
                            // one.
                            if (((sinkHelper.m_FeatureEditDelegate != null) 
                                        && sinkHelper.m_FeatureEditDelegate.Equals(handler)))
                            {
                                // The entry leaves the list before Unadvise runs. If Unadvise
                                // throws, the exception propagates with the entry already gone and
                                // the connection point still held.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise is given the cookie recorded when this helper was
                                // advised. Under the connection-point contract the source then
                                // drops its reference to the sink, so the helper and its delegate
                                // can be collected once nothing else holds them.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the size before removal, so 1 < count means at least
                                // one other helper still uses the connection point. Example: count
                                // 3, one removed, 2 remain, and the connection stays open.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Count was 1, so the list is now empty. The runtime callable
                                // wrapper is released and both fields are cleared, so the next add
                                // runs Init and looks the connection point up again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // From here on the field is null, and every later add takes the
                                // Init branch.
                                this.m_ConnectionPoint = null;
                                // Clearing the list as well means the next remove for any event
                                // returns at its null check instead of scanning an empty list.
                                this.m_aEventSinkHelpers = null;
                                // Stop after the first match even when further equal delegates
                                // follow; each one needs its own remove.
                                break;
                            }
                            // Reached only when the current helper did not match. If index reaches
                            // count, the loop ends with the list and the connection unchanged.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // Exit runs on every path, including a throw from Unadvise or ReleaseComObject.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to PreToolpathCreate on a connection of its own; the cookie kept on
        /// the helper is what remove later hands to Unadvise.
        /// </summary>
        public void add_PreToolpathCreate(_IApplicationEvents_PreToolpathCreateEventHandler handler)
        {
            // Locking on the provider instance itself means any other code that locks the same
            // object waits on these calls, and these calls wait on it.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // When a connection is already live, this branch is skipped and the existing
                    // connection point and list are reused as they stand.
                    this.Init();
                }
                // The new helper has every delegate field null until one is set below, so it
                // answers to no event but PreToolpathCreate.
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // The helper is advised on the shared connection point, which stays open while any
                // helper of any event remains in the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is stored before the helper reaches the list, so any helper that a
                // remove finds already carries the value Unadvise needs.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PreToolpathCreateDelegate = handler;
                // Each successful add grows the list by one. Remove later compares that length
                // with 1 to decide whether the connection point can go.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Drops the first helper whose PreToolpathCreate delegate equals handler. Helpers
        /// subscribed to other events never match, because their PreToolpathCreate field is null.
        /// </summary>
        public void remove_PreToolpathCreate(_IApplicationEvents_PreToolpathCreateEventHandler handler)
        {
            // The same monitor guards every add and remove, so this scan never sees a helper that
            // is half set up.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no helper exists for any event, so nothing could match
                // handler.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: helpers [X DocumentNew, Y PreToolpathCreate h] give count 2. Index
                    // 0 is skipped because X's PreToolpathCreate field is null, and index 1
                    // matches and is removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_PreToolpathCreateDelegate != null) 
                                        && sinkHelper.m_PreToolpathCreateDelegate.Equals(handler)))
                            {
                                // RemoveAt shifts every later entry down one place. The scan stops
                                // right after it, so no entry is skipped or visited twice.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Uses the count taken before RemoveAt: with 2 helpers before, 1
                                // remains and the connection point is kept.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // ReleaseComObject lowers the wrapper's reference count and its
                                // return value is not used. The field is cleared next, so the
                                // released wrapper is never called again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Only entries that do not match move the index on; a match always
                            // leaves the loop through one of the two breaks.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // The monitor is released even when handler matched nothing.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to SideRecogAfterCreate. If Advise throws, the finally releases the
        /// monitor and no helper is recorded.
        /// </summary>
        public void add_SideRecogAfterCreate(_IApplicationEvents_SideRecogAfterCreateEventHandler handler)
        {
            // Monitor.Enter is reentrant: if this thread already holds the provider's monitor, the
            // call goes ahead instead of blocking.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                // Advise writes the cookie through the out parameter; the zero only gives the
                // local a definite value.
                int cookie = 0;
                // The sink helper is handed to COM through a COM-callable wrapper, and the source
                // holds that reference until Unadvise. That keeps the helper and its handler
                // reachable for as long as the subscription lasts.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Between Advise and this assignment the helper is already connected, but its
                // SideRecogAfterCreate field is still null.
                sinkHelper.m_SideRecogAfterCreateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Paired with the Enter at the top of the method; the monitor is exited whether or
                // not the subscription was recorded.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first SideRecogAfterCreate helper matching handler. If that was the last
        /// helper of any event, the connection point is released as well.
        /// </summary>
        public void remove_SideRecogAfterCreate(_IApplicationEvents_SideRecogAfterCreateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // count is the list size before any removal, and the comparison with 1 further
                    // down depends on that older value.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // With count 0 no entry is read and nothing changes.
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SideRecogAfterCreateDelegate != null) 
                                        && sinkHelper.m_SideRecogAfterCreateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Example with count 1: the lone helper matches, RemoveAt leaves
                                // the list empty, Unadvise runs, 1 < 1 is false, and the code goes
                                // on to release the connection point.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count includes helpers of every event, not only
                                // SideRecogAfterCreate ones, so a subscriber to any other event
                                // keeps the connection point alive.
                                if ((1 < count))
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advancing past a helper leaves it advised and in place.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to DocumentOpen, reconnecting first if an earlier removal tore the
        /// connection point down.
        /// </summary>
        public void add_DocumentOpen(_IApplicationEvents_DocumentOpenEventHandler handler)
        {
            // Every add and remove serializes on this one monitor, so a DocumentOpen subscription
            // and a removal for another event never interleave their list updates.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // After a full teardown this call looks the connection point up again through
                    // the container stored by the constructor and starts a new, empty list.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // If the connection point refuses the sink, the failure surfaces here as an
                // exception, before any field of the helper is set.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentOpenDelegate = handler;
                // Appending keeps the list in subscription order across all events, which is the
                // order every remove scans in.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentOpen subscription. For a handler added twice, the second
        /// subscription stays live until a second call.
        /// </summary>
        public void remove_DocumentOpen(_IApplicationEvents_DocumentOpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [P DocumentOpen h, Q DocumentOpen2 h] gives count 2. P matches at
                    // index 0 and is removed, 1 < 2 holds, and Q keeps the connection open even
                    // though it belongs to another event.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            // Only the DocumentOpen field is examined, so a helper created by
                            // add_DocumentOpen2 is skipped here whatever it holds.
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentOpenDelegate != null) 
                                        && sinkHelper.m_DocumentOpenDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs after RemoveAt and before the count test. This
                                // helper's connection therefore ends whether or not the shared
                                // connection point survives.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Last helper gone: the wrapper is released and both fields
                                // nulled, so the state matches a freshly constructed provider.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index moves on only past helpers whose DocumentOpen field is
                            // null or unequal.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to DocumentNew. The helper is appended only after Advise has returned
        /// a cookie.
        /// </summary>
        public void add_DocumentNew(_IApplicationEvents_DocumentNewEventHandler handler)
        {
            // The whole subscription happens under the monitor, so no remove can observe the
            // helper before its cookie and delegate are both set.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // The source may deliver events to this helper as soon as Advise succeeds, before
                // the delegate is stored just below.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentNewDelegate = handler;
                // The list and the connection point change under the same monitor, so a concurrent
                // remove runs either wholly before this subscription or wholly after it.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // The finally is the only place the monitor is exited, whichever way the method
                // leaves.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest DocumentNew subscription equal to handler; delegates subscribed to
        /// other events are never touched, even when they are the same delegate instance.
        /// </summary>
        public void remove_DocumentNew(_IApplicationEvents_DocumentNewEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example with no match: [R DocumentOpen h] with remove_DocumentNew(h) gives
                    // count 1. R's DocumentNew field is null, index becomes 1, the loop ends and R
                    // stays advised.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentNewDelegate != null) 
                                        && sinkHelper.m_DocumentNewDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count still includes the helper just removed, so this test asks
                                // whether anything else was in the list.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // This releases the provider's own wrapper for the connection
                                // point. The container passed to the constructor is not released
                                // here.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moving on leaves earlier helpers untouched; the list is modified
                            // only at the matching index.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // Exits the monitor taken at the top of the method, on the normal and on the
                // exceptional path.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to DocumentActivate with its own Advise and cookie.
        /// </summary>
        public void add_DocumentActivate(_IApplicationEvents_DocumentActivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The lookup uses the single interface id inside Init, so DocumentActivate
                    // shares its connection point with every other event.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Each Advise returns its own cookie for that connection. This is how two
                // subscriptions of the same delegate stay separately removable.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentActivateDelegate = handler;
                // The list now holds this helper after every helper advised before it, whatever
                // event those helpers serve.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Released even if Init or Advise threw, so a failed subscription leaves the
                // provider usable for the next call.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentActivate subscription. Removing the last DocumentActivate handler
        /// releases the connection point only if no helper for any other event remains.
        /// </summary>
        public void remove_DocumentActivate(_IApplicationEvents_DocumentActivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Taken under the monitor, so no add can grow the list between this read and
                    // the end of the scan.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            // Delegate equality also needs the same target object. Handlers bound
                            // to one instance method on two different objects are not equal, so
                            // removing one leaves the other.
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentActivateDelegate != null) 
                                        && sinkHelper.m_DocumentActivateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: count 4 before removal leaves 3 helpers, so the break
                                // keeps the connection point; only count 1 reaches the release
                                // below.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Only the removal that empties the list gets here, so the
                                // connection point is released once per Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances the scan; when index equals the snapshot count, every
                            // helper has been checked.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes handler to DocumentDeactivate; all add methods share the Init path, so
        /// whichever event subscribes first opens the connection.
        /// </summary>
        public void add_DocumentDeactivate(_IApplicationEvents_DocumentDeactivateEventHandler handler)
        {
            // The add runs completely under the monitor, from the null check through the append.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // The helper is the object COM calls back; the handler is reached only through the
                // delegate field set on it below.
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Advise can be called many times on one connection point; each call adds one more
                // sink connection and does not replace an earlier one.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentDeactivateDelegate = handler;
                // The helper joins the shared list, so remove_DocumentDeactivate and the removes
                // of all other events walk past it.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DocumentDeactivate subscription matched by delegate equality, not by
        /// reference identity.
        /// </summary>
        public void remove_DocumentDeactivate(_IApplicationEvents_DocumentDeactivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [D1 DocumentDeactivate h, D2 DocumentDeactivate h] and one remove
                    // give count 2. D1 at index 0 matches and goes, D2 stays subscribed, and a
                    // second call is needed for it.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentDeactivateDelegate != null) 
                                        && sinkHelper.m_DocumentDeactivateDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie recorded at subscription ends exactly this helper's
                                // connection and no other.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Only reached when this removal emptied the list; the connection
                                // point obtained by Init is the only reference this class holds to
                                // it.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Clearing the field makes the next add run Init, which fetches a
                                // new wrapper through the container.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Helpers for other events, and DocumentDeactivate helpers with other
                            // delegates, fall through to here.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentBeforeClose. Calls from several threads serialize on the
        /// monitor, so two first subscriptions cannot both run Init.
        /// </summary>
        public void add_DocumentBeforeClose(_IApplicationEvents_DocumentBeforeCloseEventHandler handler)
        {
            // Enter blocks until any other add or remove on this provider has finished.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws on the very first subscription, the connection point and the
                // empty list from Init stay in place, and the next add reuses them without a new
                // lookup.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler goes into the DocumentBeforeClose field only; DocumentBeforeClose2
                // subscriptions use their own add method and field.
                sinkHelper.m_DocumentBeforeCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Always exits the monitor, so a throw here does not block later subscriptions on
                // other threads.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first DocumentBeforeClose helper equal to handler and unadvises it with the
        /// cookie stored at subscription.
        /// </summary>
        public void remove_DocumentBeforeClose(_IApplicationEvents_DocumentBeforeCloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // A list that exists but is empty yields count 0 here and the guard below
                    // skips the scan.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            // For a handler on a static method the delegate target is null, so
                            // equality depends on the method alone and any delegate for that
                            // static method matches.
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentBeforeCloseDelegate != null) 
                                        && sinkHelper.m_DocumentBeforeCloseDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie identifies only this helper's connection, so other
                                // subscriptions of the same delegate keep receiving the event.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Reached when count was 1; the list that held that single helper
                                // is now empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves to the next helper in subscription order.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentBeforePrint with a separate connection per call.
        /// </summary>
        public void add_DocumentBeforePrint(_IApplicationEvents_DocumentBeforePrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is looked up lazily, so building a provider that nobody
                // subscribes to never queries the container.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // A cookie is meaningful only to the connection point that issued it. The list
                // holding the cookies is discarded together with that connection point on
                // teardown, so no old cookie is ever handed to a new one.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate field for DocumentBeforePrint is what remove_DocumentBeforePrint
                // compares; the other fields of this helper stay null.
                sinkHelper.m_DocumentBeforePrintDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Exits the monitor acquired at entry.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentBeforePrint subscription; a handler never added leaves the list and
        /// the connection unchanged.
        /// </summary>
        public void remove_DocumentBeforePrint(_IApplicationEvents_DocumentBeforePrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [E DocumentBeforePrint g, F DocumentBeforePrint h] with remove(h)
                    // gives count 2. Index 0 fails equality, index 1 matches, F is removed and
                    // unadvised, and E stays.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentBeforePrintDelegate != null) 
                                        && sinkHelper.m_DocumentBeforePrintDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With E still in the list, count 2 passes this test and the
                                // method breaks with the connection open.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Reached only when the list held this one helper; the wrapper is
                                // no longer needed by any subscription.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances past E in the example above to reach F.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentBeforeSave. The delegate is stored on the helper only
        /// after Advise has returned.
        /// </summary>
        public void add_DocumentBeforeSave(_IApplicationEvents_DocumentBeforeSaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null here on the first add or after the last helper was removed; any other value
                // means a connection is live.
                if ((this.m_ConnectionPoint == null))
                {
                    // Init may throw, for example when the container cannot supply the connection
                    // point; the monitor is still released by the finally.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // The helper is connected from this call on; its cookie and delegate are filled in
                // only after it returns.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentBeforeSaveDelegate = handler;
                // Adding the helper is the last step, so the list holds only helpers that already
                // carry both a cookie and a delegate.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Exits the monitor whether the subscription was recorded or not.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentBeforeSave subscription. The scan stops at the first match, so
        /// duplicate subscriptions need one call each.
        /// </summary>
        public void remove_DocumentBeforeSave(_IApplicationEvents_DocumentBeforeSaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Read once under the monitor; it cannot change during the scan except through
                    // this method's own RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            // A multicast handler equals a stored one only if both hold the same
                            // invocation list in the same order. Removing a combined delegate
                            // therefore does not match helpers that hold its parts.
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentBeforeSaveDelegate != null) 
                                        && sinkHelper.m_DocumentBeforeSaveDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise is called on the connection point still held in the
                                // field, which is the one that issued this cookie.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // After release, the only path back to a connection is the Init
                                // call in a later add.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Only the DocumentBeforeSave field decides a match, so helpers for
                            // every other event are passed over here.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to HoleRecogAfterCreate on a new connection.
        /// </summary>
        public void add_HoleRecogAfterCreate(_IApplicationEvents_HoleRecogAfterCreateEventHandler handler)
        {
            // Serializes with every other subscription change on this provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Opens the shared connection if no helper of any event currently exists.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // The call returns a new cookie even when the same handler is already subscribed
                // to HoleRecogAfterCreate.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_HoleRecogAfterCreateDelegate = handler;
                // The helper's position records its subscription order, which decides which of two
                // equal handlers a remove drops.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one HoleRecogAfterCreate subscription. After it, both fields are null only if it
        /// was the very last helper in the list.
        /// </summary>
        public void remove_HoleRecogAfterCreate(_IApplicationEvents_HoleRecogAfterCreateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [G HoleRecogBeforeCreate h, H HoleRecogAfterCreate h] and
                    // remove_HoleRecogAfterCreate(h) give count 2. G's HoleRecogAfterCreate field
                    // is null, H matches at index 1 and goes, and G stays.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_HoleRecogAfterCreateDelegate != null) 
                                        && sinkHelper.m_HoleRecogAfterCreateDelegate.Equals(handler)))
                            {
                                // The entry is taken out first, so no later scan can match this
                                // helper again.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Two or more helpers before removal means at least one remains,
                                // so the connection point must stay.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Count was 1, so no helper is left to receive events through this
                                // connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The next index is checked against the original count, which is valid
                            // because nothing was removed on this path.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // Exits the monitor taken at the top of the method.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to HoleRecogBeforeCreate. This is a different delegate field from
        /// HoleRecogBeforeCreate2, so subscribing here does not affect that event.
        /// </summary>
        public void add_HoleRecogBeforeCreate(_IApplicationEvents_HoleRecogBeforeCreateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Checks the connection point, not the list, to decide whether Init is needed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Advise connects a new sink even if another helper with an equal
                // HoleRecogBeforeCreate delegate is already connected.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Setting this field and leaving HoleRecogBeforeCreate2 null is what keeps the two
                // events apart in the remove methods.
                sinkHelper.m_HoleRecogBeforeCreateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Exits the monitor on every path.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one HoleRecogBeforeCreate subscription; helpers stored under
        /// HoleRecogBeforeCreate2 are not considered.
        /// </summary>
        public void remove_HoleRecogBeforeCreate(_IApplicationEvents_HoleRecogBeforeCreateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [J HoleRecogBeforeCreate2 h, K HoleRecogBeforeCreate h] gives count
                    // 2. J's HoleRecogBeforeCreate field is null, K matches and is removed, and J
                    // stays connected.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_HoleRecogBeforeCreateDelegate != null) 
                                        && sinkHelper.m_HoleRecogBeforeCreateDelegate.Equals(handler)))
                            {
                                // Removing at the matching index leaves the order of the remaining
                                // helpers unchanged.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count is the pre-removal size, so 1 < count holds exactly when a
                                // helper is still in the list.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // The list was emptied by this removal, so this wrapper serves no
                                // subscription any more.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The do-while condition compares against the snapshot, which equals
                            // the live size on this path.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to SimulationGougeDetected with its own cookie.
        /// </summary>
        public void add_SimulationGougeDetected(_IApplicationEvents_SimulationGougeDetectedEventHandler handler)
        {
            // Entering the monitor makes the check-then-Init step below atomic with respect to
            // other callers.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs only when no connection point is held; it creates the list that the
                    // append below writes to.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // On success the source holds the helper until Unadvise is called with the cookie
                // from this call.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SimulationGougeDetectedDelegate = handler;
                // This append is what makes the subscription visible to
                // remove_SimulationGougeDetected.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SimulationGougeDetected subscription, the oldest equal one first.
        /// </summary>
        public void remove_SimulationGougeDetected(_IApplicationEvents_SimulationGougeDetectedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: three SimulationGougeDetected subscriptions of h give count 3. The
                    // first call removes index 0 and keeps the connection, and two more calls are
                    // needed to clear the rest.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            // The entry at index is read before any removal, so it is always
                            // within the list's current bounds.
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SimulationGougeDetectedDelegate != null) 
                                        && sinkHelper.m_SimulationGougeDetectedDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Ends this helper's connection; helpers after it in the list
                                // remain connected.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Reached after the last helper is gone; the connection point has
                                // no remaining sinks from this provider.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next candidate; the scan is linear in the number of subscriptions
                            // across all events.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // Exits the monitor even if the scan found nothing.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to PostNCCreate. Init runs here only if no connection is currently
        /// open.
        /// </summary>
        public void add_PostNCCreate(_IApplicationEvents_PostNCCreateEventHandler handler)
        {
            // Enter and the finally's Exit bracket all reads and writes of the two fields.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // After teardown this call obtains the connection point again from the same
                    // container field.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // The helper joins the connection point's sinks; until Unadvise, the source may
                // call it.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the PostNCCreate field is set, so this helper is invisible to PreNCCreate
                // and PostNCSave removes.
                sinkHelper.m_PostNCCreateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one PostNCCreate subscription; with no subscriptions at all the list is null and
        /// the method returns at once.
        /// </summary>
        public void remove_PostNCCreate(_IApplicationEvents_PostNCCreateEventHandler handler)
        {
            // No field is read before the monitor is held.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [L PostNCCreate h] and remove_PostNCCreate(h) give count 1. L
                    // matches, the list empties, Unadvise runs and the connection point is
                    // released.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_PostNCCreateDelegate != null) 
                                        && sinkHelper.m_PostNCCreateDelegate.Equals(handler)))
                            {
                                // The list drops this helper before the connection ends.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With count 1, as in the example above, this test fails and
                                // teardown follows.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Decrements the wrapper's count; the field is cleared next so the
                                // wrapper is not touched again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Skips helpers of other events and unequal PostNCCreate delegates.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to UserFeatureVerify on a connection of its own.
        /// </summary>
        public void add_UserFeatureVerify(_IApplicationEvents_UserFeatureVerifyEventHandler handler)
        {
            // Takes the provider's monitor, the same one every add and remove uses.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Creates a connection point and an empty list together, so the append below
                    // always has a list to write to.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects the helper; a failure here leaves the list exactly as it was.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UserFeatureVerifyDelegate = handler;
                // Subscription order across events is preserved, so the first UserFeatureVerify
                // match a remove finds is the oldest one.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one UserFeatureVerify subscription and unadvises it before deciding whether the
        /// shared connection point can go.
        /// </summary>
        public void remove_UserFeatureVerify(_IApplicationEvents_UserFeatureVerifyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [M UserFeatureVerify h, N MillFeedSpeed k] and
                    // remove_UserFeatureVerify(h) give count 2. M goes, N keeps the connection
                    // open.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            // Entries are typed as object in the ArrayList, so each one is cast
                            // back to the helper type before its fields are read.
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_UserFeatureVerifyDelegate != null) 
                                        && sinkHelper.m_UserFeatureVerifyDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise comes before the test on count, so the helper's
                                // connection ends in both branches below.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // The last remaining subscription is gone, so the provider gives
                                // up its wrapper.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Continues the forward scan.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to MillFeedSpeed; a duplicate add produces a second connection and a
        /// second delivery.
        /// </summary>
        public void add_MillFeedSpeed(_IApplicationEvents_MillFeedSpeedEventHandler handler)
        {
            // Blocks concurrent adds and removes until this subscription is fully recorded.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Only the first subscription after construction or after teardown performs
                    // the lookup.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // A duplicate add connects a second sink holding an equal delegate; the source
                // calls each one.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MillFeedSpeedDelegate = handler;
                // Each duplicate gets its own entry, so each needs its own remove.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MillFeedSpeed subscription matched by delegate equality.
        /// </summary>
        public void remove_MillFeedSpeed(_IApplicationEvents_MillFeedSpeedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [S MillFeedSpeed h, T MillFeedSpeed h] and one remove give count 2.
                    // S is removed, 1 < 2 holds, and T keeps the event coming.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MillFeedSpeedDelegate != null) 
                                        && sinkHelper.m_MillFeedSpeedDelegate.Equals(handler)))
                            {
                                // After this, T from the example sits at index 0.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Keeps the connection point whenever another helper of any event
                                // is in the list.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Runs only when the removed helper was the sole entry.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Non-matching helpers stay where they are.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to UserOperationDefaultTool with its own Advise.
        /// </summary>
        public void add_UserOperationDefaultTool(_IApplicationEvents_UserOperationDefaultToolEventHandler handler)
        {
            // Serializes this add with all other subscription changes.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Lazily opens the shared connection; no lookup happens if a connection is
                    // already held.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Each call gets its own connection and cookie even for an equal handler.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UserOperationDefaultToolDelegate = handler;
                // Recorded last, after the cookie and delegate are set on the helper.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first UserOperationDefaultTool helper equal to handler.
        /// </summary>
        public void remove_UserOperationDefaultTool(_IApplicationEvents_UserOperationDefaultToolEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [U UserOperationFeedSpeed h, V UserOperationDefaultTool h] gives
                    // count 2. U is skipped because its UserOperationDefaultTool field is null, V
                    // matches and is removed, and U keeps the connection.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_UserOperationDefaultToolDelegate != null) 
                                        && sinkHelper.m_UserOperationDefaultToolDelegate.Equals(handler)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Ends the removed helper's connection using its own cookie.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Last helper gone: the wrapper is released and both fields are
                                // cleared just below.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Steps past helpers that hold no equal UserOperationDefaultTool
                            // delegate.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to UserOperationFeedSpeed. The monitor is held across Advise, so the
        /// list and the connection point change together.
        /// </summary>
        public void add_UserOperationFeedSpeed(_IApplicationEvents_UserOperationFeedSpeedEventHandler handler)
        {
            // No other add or remove on this provider can run until the finally exits the monitor.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Fills both fields when they are null; the lookup may throw, and then nothing
                    // is recorded.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects the helper to the source.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UserOperationFeedSpeedDelegate = handler;
                // After this the helper is both connected and listed, the state every remove
                // expects.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one UserOperationFeedSpeed subscription; an unmatched handler leaves the list
        /// unchanged.
        /// </summary>
        public void remove_UserOperationFeedSpeed(_IApplicationEvents_UserOperationFeedSpeedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example with an unmatched handler: [W UserOperationFeedSpeed g] and
                    // remove(h) give count 1. g does not equal h, index becomes 1, the loop ends,
                    // and W and the connection are unchanged.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_UserOperationFeedSpeedDelegate != null) 
                                        && sinkHelper.m_UserOperationFeedSpeedDelegate.Equals(handler)))
                            {
                                // Removal happens only after equality has been confirmed.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // When other helpers remain, the method breaks here and leaves the
                                // connection open.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Runs when the list became empty through this removal.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Increments towards the snapshot count.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to UserOperationToolPath on a new connection.
        /// </summary>
        public void add_UserOperationToolPath(_IApplicationEvents_UserOperationToolPathEventHandler handler)
        {
            // Holds the monitor for the whole subscription.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Looks up the connection point only when none is currently held.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Returns a cookie that only this helper's entry records.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UserOperationToolPathDelegate = handler;
                // The list grows by exactly one entry per successful add.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one UserOperationToolPath subscription, releasing the connection point if it
        /// leaves the list empty.
        /// </summary>
        public void remove_UserOperationToolPath(_IApplicationEvents_UserOperationToolPathEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [Y UserOperationToolPath h] gives count 1. Y matches, RemoveAt
                    // empties the list, and after Unadvise the connection point is released and
                    // both fields become null.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_UserOperationToolPathDelegate != null) 
                                        && sinkHelper.m_UserOperationToolPathDelegate.Equals(handler)))
                            {
                                // Takes the helper out of the shared list before its connection is
                                // ended.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Fails in the example above, since 1 < 1 is false.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the provider's wrapper once no subscription of any
                                // event is left.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Continues with the next helper in subscription order.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to StockMaterialChanged with its own cookie.
        /// </summary>
        public void add_StockMaterialChanged(_IApplicationEvents_StockMaterialChangedEventHandler handler)
        {
            // Enters the provider's monitor before touching any state.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Opens the connection when this is the first subscription of any event.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Adds one more sink to the shared connection point.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_StockMaterialChangedDelegate = handler;
                // Appended after all current helpers, so older StockMaterialChanged subscriptions
                // are found first by remove.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest StockMaterialChanged subscription equal to handler.
        /// </summary>
        public void remove_StockMaterialChanged(_IApplicationEvents_StockMaterialChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [Z1 StockMaterialChanged h, Z2 UserAttributeChanged h, Z3
                    // StockMaterialChanged h] gives count 3. Z1 is removed, and Z2 and Z3 stay
                    // with the connection open.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_StockMaterialChangedDelegate != null) 
                                        && sinkHelper.m_StockMaterialChangedDelegate.Equals(handler)))
                            {
                                // Later entries such as Z2 and Z3 shift down one index.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count 3 in the example passes this test, so the method breaks.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Only a list of exactly one helper reaches this release.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on to the next helper.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to CreateAnnotationText. An exception from Init or Advise reaches the
        /// caller after the monitor is released.
        /// </summary>
        public void add_CreateAnnotationText(_IApplicationEvents_CreateAnnotationTextEventHandler handler)
        {
            // Every change to the list and connection point happens while this monitor is held.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init sets the connection point before it creates the list, so a lookup that
                    // throws leaves both fields null.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // A failure to advise propagates to the caller with nothing recorded.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CreateAnnotationTextDelegate = handler;
                // The helper becomes removable only after this append.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one CreateAnnotationText subscription.
        /// </summary>
        public void remove_CreateAnnotationText(_IApplicationEvents_CreateAnnotationTextEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [AA CreateAnnotationText h] and remove_CreateAnnotationText(k),
                    // where k is a different delegate, give count 1. AA does not match, so the
                    // loop ends and AA stays.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_CreateAnnotationTextDelegate != null) 
                                        && sinkHelper.m_CreateAnnotationTextDelegate.Equals(handler)))
                            {
                                // Executed only on an equal CreateAnnotationText delegate.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Decides between keeping the shared connection and tearing it
                                // down.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // The connection point is released only when no helper of any
                                // event remains.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances without changing the list.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to HoleRecogBeforeCreate2, stored in its own field, apart from
        /// HoleRecogBeforeCreate.
        /// </summary>
        public void add_HoleRecogBeforeCreate2(_IApplicationEvents_HoleRecogBeforeCreate2EventHandler handler)
        {
            // Holds the monitor for the duration of the subscription.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Shares the same connection point lookup as every other event.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects this helper; the cookie returned is unique to this connection.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the HoleRecogBeforeCreate2 field is set, so remove_HoleRecogBeforeCreate
                // never matches this helper.
                sinkHelper.m_HoleRecogBeforeCreate2Delegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one HoleRecogBeforeCreate2 subscription; a delegate subscribed only to
        /// HoleRecogBeforeCreate is not found here.
        /// </summary>
        public void remove_HoleRecogBeforeCreate2(_IApplicationEvents_HoleRecogBeforeCreate2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [BB HoleRecogBeforeCreate2 h, CC HoleRecogBeforeCreate2 h] gives
                    // count 2. BB is removed first, CC stays subscribed, and the connection stays
                    // open.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_HoleRecogBeforeCreate2Delegate != null) 
                                        && sinkHelper.m_HoleRecogBeforeCreate2Delegate.Equals(handler)))
                            {
                                // Removes the oldest equal HoleRecogBeforeCreate2 helper.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With CC still in the list, as in the example, the break keeps
                                // the connection point.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Reached only when the removed helper was the sole entry of the
                                // whole list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Passes over helpers of other events.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to SetupActivate on a connection of its own.
        /// </summary>
        public void add_SetupActivate(_IApplicationEvents_SetupActivateEventHandler handler)
        {
            // Acquires the monitor shared by all add and remove methods.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Creates the connection and list if this is the first live subscription.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects a new sink for this subscription alone.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SetupActivateDelegate = handler;
                // Records the subscription for a later remove_SetupActivate.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SetupActivate subscription matched by delegate equality.
        /// </summary>
        public void remove_SetupActivate(_IApplicationEvents_SetupActivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [DD SetupActivate h] and a second remove_SetupActivate(h) after DD
                    // is already gone. The list is null by then, so the call returns without
                    // scanning.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_SetupActivateDelegate != null) 
                                        && sinkHelper.m_SetupActivateDelegate.Equals(handler)))
                            {
                                // The first equal SetupActivate helper is removed here.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Checks whether any helper remained before this removal.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the wrapper after the last helper of any event is gone.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Continues the scan for an equal SetupActivate delegate.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentOpen2, kept in its own field, apart from DocumentOpen; a
        /// handler needs a separate add for each.
        /// </summary>
        public void add_DocumentOpen2(_IApplicationEvents_DocumentOpen2EventHandler handler)
        {
            // Blocks other subscription changes until this add completes.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Finds the connection point lazily on the first subscription.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // DocumentOpen2 subscriptions connect through the same connection point as
                // DocumentOpen ones.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentOpen2Delegate = handler;
                // Appends the DocumentOpen2 helper; remove_DocumentOpen skips it because its
                // DocumentOpen field is null.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentOpen2 subscription; DocumentOpen subscriptions are left alone.
        /// </summary>
        public void remove_DocumentOpen2(_IApplicationEvents_DocumentOpen2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [EE DocumentOpen h, FF DocumentOpen2 h] and remove_DocumentOpen2(h)
                    // give count 2. EE is skipped, FF is removed, and EE keeps the connection.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentOpen2Delegate != null) 
                                        && sinkHelper.m_DocumentOpen2Delegate.Equals(handler)))
                            {
                                // Removes the DocumentOpen2 helper at the matched index.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // EE in the example still counts, so the connection point is kept.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Runs only when the removed helper was the last one of any event.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Steps past helpers whose DocumentOpen2 field is null or unequal.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentNew2, separate from DocumentNew.
        /// </summary>
        public void add_DocumentNew2(_IApplicationEvents_DocumentNew2EventHandler handler)
        {
            // Holds the monitor across the whole subscription.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Creates the connection point and list on first use.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Adds a sink connection for this DocumentNew2 subscription.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentNew2Delegate = handler;
                // Makes the helper visible to remove_DocumentNew2.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentNew2 subscription, the oldest equal one first.
        /// </summary>
        public void remove_DocumentNew2(_IApplicationEvents_DocumentNew2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [GG DocumentNew2 h, HH DocumentNew2 h] and two removes. The first
                    // call removes GG with count 2 and keeps the connection, and the second
                    // removes HH with count 1 and tears it down.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentNew2Delegate != null) 
                                        && sinkHelper.m_DocumentNew2Delegate.Equals(handler)))
                            {
                                // Removes the matching DocumentNew2 helper.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // On the first call of the example count is 2 and this break is
                                // taken.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // On the second call of the example count is 1 and the wrapper is
                                // released here.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Continues to the next helper.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentActivate2, separate from DocumentActivate.
        /// </summary>
        public void add_DocumentActivate2(_IApplicationEvents_DocumentActivate2EventHandler handler)
        {
            // Acquires the provider's monitor.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // The shared connection is opened here only if none exists.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects the helper; events may arrive through it from now on.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentActivate2Delegate = handler;
                // Records the subscription in order with helpers for all other events.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentActivate2 subscription.
        /// </summary>
        public void remove_DocumentActivate2(_IApplicationEvents_DocumentActivate2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [II DocumentActivate h] and remove_DocumentActivate2(h) give count
                    // 1. II's DocumentActivate2 field is null, nothing matches, and II stays.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentActivate2Delegate != null) 
                                        && sinkHelper.m_DocumentActivate2Delegate.Equals(handler)))
                            {
                                // Executed only for a helper whose DocumentActivate2 field equals
                                // handler.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Keeps the connection while any other helper remains.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the connection point only when the list is empty.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances the index.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentDeactivate2, separate from DocumentDeactivate.
        /// </summary>
        public void add_DocumentDeactivate2(_IApplicationEvents_DocumentDeactivate2EventHandler handler)
        {
            // Serializes with all other add and remove calls.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Looks up the connection point if no subscription is currently live.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Returns a cookie that only this helper records.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentDeactivate2Delegate = handler;
                // Lists the helper after all earlier subscriptions.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one DocumentDeactivate2 subscription; the shared connection survives while other
        /// helpers remain.
        /// </summary>
        public void remove_DocumentDeactivate2(_IApplicationEvents_DocumentDeactivate2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [JJ DocumentDeactivate2 h, KK PostNCSave k] gives count 2. JJ is
                    // removed and KK keeps the connection point in use.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentDeactivate2Delegate != null) 
                                        && sinkHelper.m_DocumentDeactivate2Delegate.Equals(handler)))
                            {
                                // Removes the DocumentDeactivate2 helper at this index.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count includes KK from the example, so the break is taken.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the wrapper only when this removal leaves no helper at
                                // all.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Continues past helpers that do not match.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentBeforeClose2, separate from DocumentBeforeClose.
        /// </summary>
        public void add_DocumentBeforeClose2(_IApplicationEvents_DocumentBeforeClose2EventHandler handler)
        {
            // Takes the monitor before reading the connection point field.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Performs the lazy lookup on the first subscription.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects a separate sink for this DocumentBeforeClose2 subscription.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentBeforeClose2Delegate = handler;
                // Appends the helper so a later remove can find its cookie.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentBeforeClose2 subscription.
        /// </summary>
        public void remove_DocumentBeforeClose2(_IApplicationEvents_DocumentBeforeClose2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [LL DocumentBeforeClose h, MM DocumentBeforeClose2 h] and
                    // remove_DocumentBeforeClose2(h) give count 2. LL is skipped, MM is removed,
                    // and LL stays.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentBeforeClose2Delegate != null) 
                                        && sinkHelper.m_DocumentBeforeClose2Delegate.Equals(handler)))
                            {
                                // Removes MM in the example above.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // LL still counts, so the connection point is kept.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Reached only after the sole remaining helper has been removed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Next entry in subscription order.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentBeforePrint2, separate from DocumentBeforePrint.
        /// </summary>
        public void add_DocumentBeforePrint2(_IApplicationEvents_DocumentBeforePrint2EventHandler handler)
        {
            // Acquires the provider's monitor.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Lazily establishes the shared connection point.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Adds this helper to the source's connections.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentBeforePrint2Delegate = handler;
                // Records the helper after its cookie and delegate are set.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentBeforePrint2 subscription.
        /// </summary>
        public void remove_DocumentBeforePrint2(_IApplicationEvents_DocumentBeforePrint2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [NN DocumentBeforePrint2 h] and remove_DocumentBeforePrint2(h) give
                    // count 1. NN is removed, the connection point is released, and both fields
                    // are cleared.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentBeforePrint2Delegate != null) 
                                        && sinkHelper.m_DocumentBeforePrint2Delegate.Equals(handler)))
                            {
                                // Removes the matching DocumentBeforePrint2 helper.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Fails when count was 1, as in the example, so teardown follows.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the wrapper for the connection point.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances to the next entry.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to DocumentBeforeSave2, separate from DocumentBeforeSave.
        /// </summary>
        public void add_DocumentBeforeSave2(_IApplicationEvents_DocumentBeforeSave2EventHandler handler)
        {
            // Holds the monitor for the whole subscription.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Opens the connection on the first subscription of any event.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Advises the helper; a refusal surfaces as an exception before anything is
                // recorded.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DocumentBeforeSave2Delegate = handler;
                // After this, the helper takes part in every remove scan.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DocumentBeforeSave2 subscription; duplicates need one call each.
        /// </summary>
        public void remove_DocumentBeforeSave2(_IApplicationEvents_DocumentBeforeSave2EventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: two DocumentBeforeSave2 subscriptions of h and one remove give
                    // count 2. The older one is removed and the newer keeps receiving the event.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DocumentBeforeSave2Delegate != null) 
                                        && sinkHelper.m_DocumentBeforeSave2Delegate.Equals(handler)))
                            {
                                // Drops only the first match; later equal helpers keep their
                                // place.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // With the newer duplicate still listed, this break keeps the
                                // connection.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Reached only when no helper of any event remains after this
                                // removal.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves the scan forward.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to PostNCSave with its own Advise and cookie.
        /// </summary>
        public void add_PostNCSave(_IApplicationEvents_PostNCSaveEventHandler handler)
        {
            // Enters the provider-wide monitor.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Looks up the connection point if this is the first live subscription.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects the helper; the source may call it once this returns.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PostNCSaveDelegate = handler;
                // Makes the PostNCSave subscription removable.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one PostNCSave subscription.
        /// </summary>
        public void remove_PostNCSave(_IApplicationEvents_PostNCSaveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [OO PostNCCreate h, PP PostNCSave h] and remove_PostNCSave(h) give
                    // count 2. OO is skipped because its PostNCSave field is null, PP is removed,
                    // and OO stays.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_PostNCSaveDelegate != null) 
                                        && sinkHelper.m_PostNCSaveDelegate.Equals(handler)))
                            {
                                // Removes PP in the example.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // OO remains, so the connection point is kept.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the wrapper once this removal has emptied the list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Continues past helpers of other events.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to NewFeatureCreate on a new connection.
        /// </summary>
        public void add_NewFeatureCreate(_IApplicationEvents_NewFeatureCreateEventHandler handler)
        {
            // Takes the monitor shared by every subscription method.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Creates the connection point and list when neither exists.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Each subscription connects its own sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NewFeatureCreateDelegate = handler;
                // Appended last, after cookie and delegate are set.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the oldest NewFeatureCreate subscription equal to handler.
        /// </summary>
        public void remove_NewFeatureCreate(_IApplicationEvents_NewFeatureCreateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [QQ NewFeatureCreate g, RR NewFeatureCreate h, SS NewFeatureCreate
                    // h] and remove(h) give count 3. QQ fails equality, RR matches at index 1 and
                    // is removed, and SS stays.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_NewFeatureCreateDelegate != null) 
                                        && sinkHelper.m_NewFeatureCreateDelegate.Equals(handler)))
                            {
                                // RR is removed here; SS moves down to index 1.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count 3 passes this test, so the connection remains.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Only a single-entry list reaches this release.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Passes QQ in the example to reach RR.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to UserAttributeChanged with its own cookie.
        /// </summary>
        public void add_UserAttributeChanged(_IApplicationEvents_UserAttributeChangedEventHandler handler)
        {
            // Acquires the monitor before any state is read or written.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Runs the lookup only when no connection point is held.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Adds a new connection for this UserAttributeChanged subscription.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UserAttributeChangedDelegate = handler;
                // The subscription becomes visible to remove only once this append has run.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one UserAttributeChanged subscription.
        /// </summary>
        public void remove_UserAttributeChanged(_IApplicationEvents_UserAttributeChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [TT UserAttributeChanged h] and remove_UserAttributeChanged(h) give
                    // count 1. TT is removed and unadvised, and the connection point is released.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_UserAttributeChangedDelegate != null) 
                                        && sinkHelper.m_UserAttributeChangedDelegate.Equals(handler)))
                            {
                                // Removes the matched helper from the shared list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count was 1 in the example, so this test fails and teardown
                                // follows.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the connection point wrapper held since Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Advances past non-matching helpers.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to ActionAfterImport on a connection of its own.
        /// </summary>
        public void add_ActionAfterImport(_IApplicationEvents_ActionAfterImportEventHandler handler)
        {
            // Holds the monitor for the full add.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Opens the shared connection if nothing is subscribed.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects the sink and obtains its cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ActionAfterImportDelegate = handler;
                // Records the helper for later removal.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ActionAfterImport subscription; an unknown handler changes nothing.
        /// </summary>
        public void remove_ActionAfterImport(_IApplicationEvents_ActionAfterImportEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [UU ActionAfterImport h, VV PreNCCreate h] and
                    // remove_ActionAfterImport(k), where k is not equal to h, give count 2.
                    // Neither helper matches and both stay.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ActionAfterImportDelegate != null) 
                                        && sinkHelper.m_ActionAfterImportDelegate.Equals(handler)))
                            {
                                // Removes only a helper whose ActionAfterImport delegate equals
                                // handler.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Keeps the connection when any other helper was present.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the wrapper once no helper is left.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Continues the scan.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes handler to PreNCCreate, opening the connection first if none is live.
        /// </summary>
        public void add_PreNCCreate(_IApplicationEvents_PreNCCreateEventHandler handler)
        {
            // Serializes this add with every other add and remove.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init runs here only if no connection point is held, including after a full
                    // teardown.
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int cookie = 0;
                // Connects this helper as one more sink on the shared connection point.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PreNCCreateDelegate = handler;
                // The helper is now in the list that every remove scans.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one PreNCCreate subscription, releasing the connection point when it was the
        /// last helper of any event.
        /// </summary>
        public void remove_PreNCCreate(_IApplicationEvents_PreNCCreateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // Example: [WW PreNCCreate h, XX PreNCCreate h] and two removes. The first
                    // removes WW with count 2, and the second removes XX with count 1 and releases
                    // the connection point.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            _IApplicationEvents_SinkHelper sinkHelper = ((_IApplicationEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_PreNCCreateDelegate != null) 
                                        && sinkHelper.m_PreNCCreateDelegate.Equals(handler)))
                            {
                                // Removes the oldest equal PreNCCreate helper.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // On the second call of the example count is 1, so the code goes
                                // on to teardown.
                                if ((1 < count))
                                {
                                    break;
                                }
                                // Releases the wrapper after the last helper of any event is gone.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // Moves on to the next helper.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // Exits the monitor on every path.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the container only; no connection is made until the first add. Casting a COM
        /// object queries it for IConnectionPointContainer and throws InvalidCastException if it
        /// does not implement it, while a null container passes the cast and fails later in Init.
        /// </summary>
        public _IApplicationEvents_EventProvider(object container)
        {
            // Init reads this field each time it runs, so the same container serves every
            // reconnection after a full teardown.
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalizer's cleanup now, then tells the garbage collector not to run the
        /// finalizer a second time.
        /// </summary>
        public void Dispose()
        {
            // Object.Finalize is protected, hence the NonPublic and Instance flags. Invoking the
            // virtual method through reflection dispatches to the override on this instance's
            // runtime type, and an exception thrown inside arrives wrapped in a
            // TargetInvocationException.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Runs only after the cleanup returned. If that cleanup throws, this line is not
            // reached and the finalizer stays registered.
            GC.SuppressFinalize(this);
        }
    }
}
