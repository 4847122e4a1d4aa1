namespace FeatureCAM
{
    /// <summary>
    /// The host's running application object, as AssemblyManager.Init casts it for an add-in's
    /// static Application property. A coclass interface: it shares the IID of its default
    /// interface IApplication and adds the application events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("2A1E61AA-E224-4C5E-872B-9EDA2E28C2A7")]
    public interface Application : IApplication, _IApplicationEvents_Event
    {
    }
}
