/*
 * Defines the COM interface for a toolpath operation on top of IFMOperation: attribute setters and
 * getters, feed, speed and tool overrides, and queries for type, center and depth. The setters
 * share one pattern: a required new value followed by an optional invalidate_toolpaths VARIANT
 * that is sent empty when omitted.
 */
namespace FeatureCAM {
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("A6183A85-3905-40BA-A346-24ABC791E4A5")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFMToolpathOperation : IFMOperation {
        
        /// <summary>
        /// Same argument shape as the feature's SetAttribute: sub_id and newVal default to empty
        /// VARIANTs, and an omitted reset is false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void SetAttribute([In] tagFMAttributeId attr_id, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object sub_id, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [Optional, In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool reset, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        /// <summary>
        /// Two enums come back together through out parameters: the feature type and the operation
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void GetOperationType(out tagFMAttributeFeatureType pFeatureType, out tagFMAttributeOperationType pOperationType);
        
        /// <summary>
        /// Returns the attribute named by the string id as a boxed VARIANT value for the caller to
        /// cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_AttributeStr([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attr_id);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void SetAttributeStr([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attr_id, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [Optional, In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool reset, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        /// <summary>
        /// newVal is passed as a BStr; invalidate_toolpaths is empty when left out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void OverrideTool([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        /// <summary>
        /// The new feed travels as an 8-byte R8 double, the same layout OverrideSpeed uses below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void OverrideFeed([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double newVal, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void OverrideSpeed([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double newVal, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        /// <summary>
        /// Reads a user attribute by string id and returns its VARIANT value boxed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_UserAttribute([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attr_id);
        
        /// <summary>
        /// reset has no declared default, so omitting it sends false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void SetUserAttribute([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attr_id, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [Optional, In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool reset, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        /// <summary>
        /// The center comes back as three doubles through out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void GetCenter(out double pX, out double pY, out double pZ);
        
        /// <summary>
        /// Hidden from type-library browsers yet callable; whichtest is sent as a plain int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void test5ax([In] int whichtest);
        
        /// <summary>
        /// Hidden as well; returns its result as an R8 double instead of through an out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        double Depth();
    }
}
