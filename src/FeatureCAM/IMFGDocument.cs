namespace FeatureCAM
{
    /// <summary>
    /// The host's document. Only a parameter and return type here (IApplication.ActiveDocument,
    /// the machine-simulation events); no member of it is called, and its IID is not known.
    /// </summary>
    public interface IMFGDocument
    {
    }
}
