namespace FeatureCAM {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Host object interfaces that the interop files use only as parameter, return or base types;
    /// no member of them is called here. A coclass interface extends its default interface and,
    /// where the files give that interface's IID, shares it.
    /// </summary>
    public interface IFMTool {
    }

    public interface FMTool : IFMTool {
    }

    public interface FMTools {
    }

    public interface IFMToolCrib {
    }

    public interface FMToolCrib : IFMToolCrib {
    }

    public interface IFMToolCribs {
    }

    public interface FMToolCribs : IFMToolCribs {
    }

    public interface IFMToolHolder {
    }

    public interface FMToolHolder : IFMToolHolder {
    }

    [ComImport()]
    [Guid("ED2399CF-12A9-413A-A869-DAD428BDA3E4")]
    public interface FMToolHolders : IFMToolHolders {
    }

    public interface FMGeoms {
    }

    public interface IFMToolMap {
    }

    [ComImport()]
    [Guid("81FE8E23-DA29-496C-A8B9-46117DB17492")]
    public interface FMToolMap2 : IFMToolMap2 {
    }

    [ComImport()]
    [Guid("FBAA15B3-8BD8-4C25-965C-40C2F2CDABBA")]
    public interface FMToolMaps : IFMToolMaps {
    }

    public interface IFMToolpathObj {
    }

    [ComImport()]
    [Guid("51E72884-B322-4961-9790-1BCB06F00791")]
    public interface FMToolpathArc : IFMToolpathArc {
    }

    public interface IFMTombstoneFixtures {
    }

    public interface FMTombstoneFixtures : IFMTombstoneFixtures {
    }

    public interface FMTombstoneFixture {
    }

    public interface IFMFeature {
    }

    public interface IFMOperation {
    }
}
