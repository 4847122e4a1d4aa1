namespace FeatureCAM
{
    /// <summary>
    /// The host's running DLL add-in object, as AssemblyManager.Init casts it for an add-in's
    /// static Addin property; it carries the DLL add-in connect and disconnect events. Its IID is
    /// not known.
    /// </summary>
    public interface FMDllAddIn : _IFMDllAddInEvents_Event
    {
    }
}
