/*
 * Defines a toolpath point on top of IFMToolpathObj, with calls to read and write its location and
 * its tool axis as separate X, Y, Z and i, j, k doubles.
 */
namespace FeatureCAM {
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("BF5C0BF1-4580-4E04-820B-3F4CECB9E207")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFMToolpathPt : IFMToolpathObj {
        
        /// <summary>
        /// Reads the position through three out doubles; GetToolAxis reads the axis the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void GetLocation(out double X, out double Y, out double Z);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void SetLocation([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double X, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double Y, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double Z);
        
        /// <summary>
        /// Sets position and tool axis in one call rather than calling SetLocation and SetToolAxis
        /// in turn; i, j and k are the axis components.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void SetLocAndToolAxis([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double X, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double Y, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double Z, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double i, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double j, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double k);
        
        /// <summary>
        /// Changes only the axis components; every value is marshaled as an R8 double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SetToolAxis([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double i, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double j, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double k);
        
        /// <summary>
        /// Returns the axis components i, j and k through out parameters, the counterpart of
        /// SetToolAxis.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void GetToolAxis(out double i, out double j, out double k);
    }
}
