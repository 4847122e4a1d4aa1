/*
 * Subscribes handlers through the event interfaces and checks which ones run when HostStandIn
 * raises events. host.Events creates the provider named by each interface's ComEventInterface
 * attribute. Each += and -= goes through the provider's explicit accessors to its add_ and remove_
 * methods. host.Raise calls the source-interface method on every sink advised on the matching
 * connection point. Each test gets a new host and an empty ran list, so cookies and recorded calls
 * never carry over from one test to the next.
 */
using System.Collections.Generic;
using FeatureCAM;
using Host;
using Xunit;

/// <summary>
/// Subscribes with += and -= on the event interfaces, whose providers the stand-in host creates
/// as the runtime does for a host object, and raises the events as the host does. No test removes
/// a provider's last handler: that releases the connection point, which needs a real COM object.
/// </summary>
public class EventTests
{
    readonly HostStandIn host = new HostStandIn();
    /// <summary>
    /// Handlers append to this list, so its entries, their order and their count show which
    /// handlers ran.
    /// </summary>
    readonly List<string> ran = new List<string>();

    [Fact]
    public void AnApplicationEventHandlerRunsWhenTheHostRaisesIt()
    {
        _IApplicationEvents_Event application = host.Events<_IApplicationEvents_Event>();
        application.DocumentOpen += () => ran.Add("DocumentOpen");
        // PostNCCreate is subscribed but never raised, so its absence from ran shows that raising
        // one event doesn't run another event's handlers.
        application.PostNCCreate += () => ran.Add("PostNCCreate");

        host.Raise<_IApplicationEvents>(sink => sink.DocumentOpen());
        Assert.Equal(new[] { "DocumentOpen" }, ran);
    }

    [Fact]
    public void AMachineSimEventHandlerGetsTheHostsArguments()
    {
        _IFMMachineSimEvents_Event machineSim = host.Events<_IFMMachineSimEvents_Event>();
        machineSim.DoSomething += a => ran.Add("DoSomething " + a);
        // The host passes 3 and 7 as the second and third arguments, and they arrive here as from
        // and to. DoSomething is not raised, so the list holds one entry.
        machineSim.PreToolChange += (document, from, to, oldTool, newTool) => ran.Add("PreToolChange " + from + " " + to);

        host.Raise<_IFMMachineSimEvents>(sink => sink.PreToolChange(null, 3, 7, null, null));
        Assert.Equal(new[] { "PreToolChange 3 7" }, ran);
    }

    [Fact]
    public void DllAddInConnectEventsReachTheirHandlers()
    {
        _IFMDllAddInEvents_Event addin = host.Events<_IFMDllAddInEvents_Event>();
        // The application argument is an object, so the string "host" prints as it is, and flags
        // prints as its enum name.
        addin.OnConnect += (application, flags) => ran.Add("OnConnect " + application + " " + flags);
        addin.OnDisConnect += flags => ran.Add("OnDisConnect " + flags);

        host.Raise<_IFMDllAddInEvents>(sink => sink.OnConnect("host", tagFMAddInFlags.eAIF_ConnectProgramStart));
        host.Raise<_IFMDllAddInEvents>(sink => sink.OnDisConnect(tagFMAddInFlags.eAIF_DisConnectProgramExit));
        Assert.Equal(new[] { "OnConnect host eAIF_ConnectProgramStart", "OnDisConnect eAIF_DisConnectProgramExit" }, ran);
    }

    [Fact]
    public void AddInConnectEventsReachTheirHandlers()
    {
        _IFMAddInEvents_Event addin = host.Events<_IFMAddInEvents_Event>();
        addin.OnConnect += flags => ran.Add("OnConnect " + flags);
        addin.OnDisConnect += flags => ran.Add("OnDisConnect " + flags);

        host.Raise<_IFMAddInEvents>(sink => sink.OnConnect(tagFMAddInFlags.eAIF_ConnectUserLoad));
        host.Raise<_IFMAddInEvents>(sink => sink.OnDisConnect(tagFMAddInFlags.eAIF_DisConnectUserUnLoad));
        Assert.Equal(new[] { "OnConnect eAIF_ConnectUserLoad", "OnDisConnect eAIF_DisConnectUserUnLoad" }, ran);
    }

    [Fact]
    public void AHandlerAddedTwiceRunsTwiceAndOneRemoveLeavesItRunningOnce()
    {
        _IApplicationEvents_Event application = host.Events<_IApplicationEvents_Event>();
        // The same delegate instance is added twice, so a later -= with it matches one of those
        // additions.
        _IApplicationEvents_DocumentOpenEventHandler handler = () => ran.Add("DocumentOpen");
        application.DocumentOpen += handler;
        application.DocumentOpen += handler;

        host.Raise<_IApplicationEvents>(sink => sink.DocumentOpen());
        Assert.Equal(2, ran.Count);

        application.DocumentOpen -= handler;
        // Clearing ran makes Assert.Single count only the raise that follows the removal.
        ran.Clear();
        host.Raise<_IApplicationEvents>(sink => sink.DocumentOpen());
        Assert.Single(ran);
    }

    [Fact]
    public void RemovingOneOfTwoHandlersUnadvisesOnlyItsOwnSink()
    {
        _IApplicationEvents_Event application = host.Events<_IApplicationEvents_Event>();
        _IApplicationEvents_DocumentOpenEventHandler first = () => ran.Add("first");
        _IApplicationEvents_DocumentOpenEventHandler second = () => ran.Add("second");
        application.DocumentOpen += first;
        application.DocumentOpen += second;

        // Only the handler added first is removed, so the raise must still run the second and
        // record just "second".
        application.DocumentOpen -= first;
        host.Raise<_IApplicationEvents>(sink => sink.DocumentOpen());
        Assert.Equal(new[] { "second" }, ran);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedChangesNothing()
    {
        _IFMMachineSimEvents_Event machineSim = host.Events<_IFMMachineSimEvents_Event>();
        _IFMMachineSimEvents_SimInitEventHandler added = document => ran.Add("added");
        _IFMMachineSimEvents_SimInitEventHandler neverAdded = document => ran.Add("never added");
        // A remove before any add and another after an add must neither throw nor disturb the
        // handler that was added.
        machineSim.SimInit -= neverAdded;
        machineSim.SimInit += added;
        machineSim.SimInit -= neverAdded;

        host.Raise<_IFMMachineSimEvents>(sink => sink.SimInit(null));
        Assert.Equal(new[] { "added" }, ran);
    }

    [Fact]
    public void AByRefArgumentCarriesTheHandlersValueBackToTheHost()
    {
        _IFMMachineSimEvents_Event machineSim = host.Events<_IFMMachineSimEvents_Event>();
        // The delegate takes out where the sink takes ref, so the value the handler assigns is the
        // value the host's variable holds after Raise.
        machineSim.CallSimEvents += (out object a) => a = 42;
        machineSim.PartHandle += (IMFGDocument a, IFMFeature b, IFMOperation c, double d, tagFMMachineSimSteadyRestActionType e, out string f) => f = "from the handler";

        // Both start values differ from what the handlers assign, so the assertions show the
        // handlers' values came back through ref.
        object value = "from the host";
        string part = "from the host";
        host.Raise<_IFMMachineSimEvents>(sink => sink.CallSimEvents(ref value));
        // default gives the enum's zero value; these handlers ignore every argument except f.
        host.Raise<_IFMMachineSimEvents>(sink => sink.PartHandle(null, null, null, 0, default(tagFMMachineSimSteadyRestActionType), ref part));
        Assert.Equal(42, value);
        Assert.Equal("from the handler", part);
    }
}
