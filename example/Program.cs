using System;
using System.IO;
using AssemblyManager;
using FeatureCAM;
using Host;

/// <summary>
/// Does the host's part: Example.exe ADDIN.dll [FUNCTION ...] loads the add-in through
/// AssemblyManager and calls it as the host does, then raises events through the stand-in host.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        // The full path is the key for every later manager call, so a relative argument is
        // resolved against the current directory once here.
        string path = Path.GetFullPath(args[0]);
        IAssemblyManager manager = new AssemblyManager.AssemblyManager();
        manager.InitializeNewDomain(AppDomain.CurrentDomain.SetupInformation);
        Console.WriteLine("InitializeNewDomain");
        Console.WriteLine("IsValidManaged: " + manager.IsValidManaged(path));
        manager.Load(path, Path.GetFileNameWithoutExtension(path));
        Console.WriteLine("Load");
        Console.WriteLine("IsLoaded: " + manager.IsLoaded(path));
        Console.WriteLine("OnConnect: " + manager.OnConnect(path, (int)tagFMAddInFlags.eAIF_ConnectUserLoad));
        // Index 1 onward skips the add-in path; each remaining argument is a function name, called
        // in order.
        for (int i = 1; i < args.Length; i++)
        {
            manager.CallFunction(path, args[i]);
            Console.WriteLine("CallFunction " + args[i]);
        }
        Console.WriteLine("OnDisConnect: " + manager.OnDisConnect(path, (int)tagFMAddInFlags.eAIF_DisConnectUserUnLoad));
        manager.Unload(path);
        Console.WriteLine("Unload");
        Console.WriteLine("IsLoaded: " + manager.IsLoaded(path));
        Console.WriteLine("OnClose: " + manager.OnClose());

        var host = new HostStandIn();
        _IApplicationEvents_Event application = host.Events<_IApplicationEvents_Event>();
        _IApplicationEvents_DocumentOpenEventHandler documentOpen = () => Console.WriteLine("DocumentOpen handler ran");
        application.DocumentOpen += documentOpen;
        application.DocumentBeforeClose += () => Console.WriteLine("DocumentBeforeClose handler ran");
        _IFMMachineSimEvents_Event machineSim = host.Events<_IFMMachineSimEvents_Event>();
        // The handler must assign its out parameter.
        machineSim.CallSimEvents += (out object a) => a = "set by the handler";

        host.Raise<_IApplicationEvents>(sink => sink.DocumentOpen());
        host.Raise<_IApplicationEvents>(sink => sink.DocumentBeforeClose());
        object value = "set by the host";
        // CallSimEvents takes value by reference, so a handler's assignment can replace "set by
        // the host" before it is printed.
        host.Raise<_IFMMachineSimEvents>(sink => sink.CallSimEvents(ref value));
        Console.WriteLine("CallSimEvents handed back: " + value);

        // Only DocumentOpen's handler was kept in a variable, so only it can be removed; the
        // inline DocumentBeforeClose handler stays attached.
        application.DocumentOpen -= documentOpen;
        Console.WriteLine("DocumentOpen handler removed; raising both again");
        host.Raise<_IApplicationEvents>(sink => sink.DocumentOpen());
        host.Raise<_IApplicationEvents>(sink => sink.DocumentBeforeClose());
    }
}
