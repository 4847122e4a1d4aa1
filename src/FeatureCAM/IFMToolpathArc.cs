/*
 * Adds to the toolpath-object base a single call that returns an arc's location as three doubles
 * through out parameters.
 */
namespace FeatureCAM {
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("51E72884-B322-4961-9790-1BCB06F00791")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFMToolpathArc : IFMToolpathObj {
        
        /// <summary>
        /// DispId 3 here differs from the DispId 4 used by GetLocation on IFMToolpathPt, so
        /// late-bound name lookup resolves per interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void GetLocation(out double X, out double Y, out double Z);
    }
}
