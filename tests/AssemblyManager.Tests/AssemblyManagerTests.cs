/*
 * Checks AssemblyManager through its IAssemblyManager members by loading SampleAddIn.dll from the
 * test output folder and reading back the lines the add-in writes to the console. xUnit builds a
 * new instance for each test. Its constructor sends Console.Out into a StringWriter, and Dispose
 * puts the old writer back. AddInOutput drains that buffer, so a test can throw away what Load
 * printed before it checks the next call. NeverLoaded.dll is the path the tests use for a file
 * that does not exist.
 */
using System;
using System.IO;
using AssemblyManager;
using FeatureCAM;
using Xunit;

// AssemblyManager's load table and the sample add-in's state are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives a real AssemblyManager through IAssemblyManager, as the host does, with the sample
/// add-in; what the add-in prints is what it got.
/// </summary>
public class AssemblyManagerTests : IDisposable
{
    static readonly string AddIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SampleAddIn.dll");
    static readonly string NeverLoaded = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NeverLoaded.dll");

    /// <summary>
    /// Dispose restores this writer; without it, later tests and the runner would keep writing into
    /// this test's buffer.
    /// </summary>
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    readonly IAssemblyManager manager = new AssemblyManager.AssemblyManager();

    public AssemblyManagerTests()
    {
        Console.SetOut(output);
    }

    public void Dispose()
    {
        Console.SetOut(console);
    }

    string[] AddInOutput()
    {
        // Each Console.WriteLine ends in Environment.NewLine, so "A\r\nB\r\n" on Windows splits to
        // ["A", "B"]; RemoveEmptyEntries drops the empty entry after the last line break.
        string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        // Clearing the buffer makes each call return only what was written since the last call,
        // which is why several tests call AddInOutput once right after Load.
        output.GetStringBuilder().Clear();
        return lines;
    }

    [Fact]
    public void InitializeNewDomainRegistersWithTheHost()
    {
        // A separate instance typed as the concrete class is used, because InitializationFlags is
        // read on that type and not through IAssemblyManager.
        var domainManager = new AssemblyManager.AssemblyManager();
        ((IAssemblyManager)domainManager).InitializeNewDomain(new AppDomainSetup());
        Assert.Equal(AppDomainManagerInitializationOptions.RegisterWithHost, domainManager.InitializationFlags);
    }

    [Fact]
    public void IsValidManagedIsTrueForAManagedAssembly()
    {
        Assert.True(manager.IsValidManaged(AddIn));
    }

    [Fact]
    public void IsValidManagedIsFalseForAFileThatIsNotAnAssemblyAndForAMissingFile()
    {
        // GetTempFileName creates the file, and the text makes it a file that exists but is not an
        // assembly, which is a different case from the missing file checked below.
        string text = Path.GetTempFileName();
        File.WriteAllText(text, "not an assembly");
        try
        {
            Assert.False(manager.IsValidManaged(text));
            Assert.False(manager.IsValidManaged(NeverLoaded));
        }
        finally
        {
            // The finally block deletes the temp file even when an assertion fails.
            File.Delete(text);
        }
    }

    [Fact]
    public void LoadRunsInitAssemblyBeforeAttachEventHandlers()
    {
        manager.Load(AddIn, "SampleAddIn");

        // The sequence must match exactly, so InitAssembly has to run and print before
        // AttachEventHandlers.
        Assert.Equal(new[] { "SampleAddIn: InitAssembly", "SampleAddIn: AttachEventHandlers" }, AddInOutput());
    }

    [Fact]
    public void LoadOfAMissingFileDoesNothing()
    {
        manager.Load(NeverLoaded, "NeverLoaded");

        Assert.Empty(AddInOutput());
        // The test only passes if Load returned without throwing for the missing path.
        Assert.False(manager.IsLoaded(NeverLoaded));
    }

    [Fact]
    public void IsLoadedTurnsTrueWhenLoadSucceeds()
    {
        Assert.False(manager.IsLoaded(AddIn));
        manager.Load(AddIn, "SampleAddIn");
        Assert.True(manager.IsLoaded(AddIn));
    }

    [Fact]
    public void OnConnectAndOnDisConnectHandTheFlagsToTheAddIn()
    {
        manager.Load(AddIn, "SampleAddIn");
        AddInOutput();

        // The flags go in as an int, and the add-in prints the enum's name, so its output shows
        // the int came back as the same tagFMAddInFlags value.
        Assert.True(manager.OnConnect(AddIn, (int)tagFMAddInFlags.eAIF_ConnectUserLoad));
        Assert.True(manager.OnDisConnect(AddIn, (int)tagFMAddInFlags.eAIF_DisConnectUserUnLoad));
        // The add-in prints "null" for a null application argument, so OnConnect gave it no
        // application object here.
        Assert.Equal(new[] { "SampleAddIn: OnConnect(null, eAIF_ConnectUserLoad)", "SampleAddIn: OnDisConnect(eAIF_DisConnectUserUnLoad)" }, AddInOutput());
    }

    [Fact]
    public void OnConnectAndOnDisConnectOfAPathNeverLoadedReturnFalse()
    {
        Assert.False(manager.OnConnect(NeverLoaded, (int)tagFMAddInFlags.eAIF_ConnectProgramStart));
        Assert.False(manager.OnDisConnect(NeverLoaded, (int)tagFMAddInFlags.eAIF_DisConnectProgramExit));
    }

    [Fact]
    public void CallFunctionRunsTheAddInsCommandByName()
    {
        manager.Load(AddIn, "SampleAddIn");
        AddInOutput();

        manager.CallFunction(AddIn, "SayHello");
        Assert.Equal(new[] { "SampleAddIn: SayHello" }, AddInOutput());
    }

    [Fact]
    public void CallFunctionOfAnUnknownNameDoesNothing()
    {
        manager.Load(AddIn, "SampleAddIn");
        AddInOutput();

        manager.CallFunction(AddIn, "NoSuchCommand");
        // An unknown command name writes nothing, and the test passes only if CallFunction did not
        // throw.
        Assert.Empty(AddInOutput());
    }

    [Fact]
    public void UnloadRunsRemoveEventHandlersAndMarksThePathUnloaded()
    {
        manager.Load(AddIn, "SampleAddIn");
        AddInOutput();

        manager.Unload(AddIn);
        Assert.Equal(new[] { "SampleAddIn: RemoveEventHandlers" }, AddInOutput());
        Assert.False(manager.IsLoaded(AddIn));
    }

    [Fact]
    public void OnCloseSucceedsForAnAddInThatHoldsNoHostObjects()
    {
        manager.Load(AddIn, "SampleAddIn");

        Assert.True(manager.OnClose());
    }
}
