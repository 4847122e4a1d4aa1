/*
 * Defines the COM interface for a toolpath feature, adding to IFMFeature calls to select, delete,
 * measure, locate and attribute it. Most inputs are VARIANTs or VARIANT_BOOLs with defaults, so C#
 * callers can omit trailing arguments. Several setters also take an invalidate_toolpaths argument
 * that is passed with each change. Attribute access comes in pairs: SetAttribute works by enum id,
 * get_AttributeStr and SetAttributeStr by string id, and get_UserAttribute and SetUserAttribute
 * handle user attributes.
 */
namespace FeatureCAM {
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("8C9F0BDE-98FA-4447-860E-BB648C8FEA4B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IFMToolpathFeature : IFMFeature {
        
        /// <summary>
        /// Selected goes as a VARIANT_BOOL; exclusive is a VARIANT, and leaving it out sends null,
        /// which marshals as an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Select([In] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool Selected, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object exclusive);
        
        /// <summary>
        /// Returns its flag as a VARIANT_BOOL and writes elevation through an out parameter; normal
        /// and ucs are VARIANTs left empty when omitted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool IsPlanar(out double elevation, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object normal, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ucs);
        
        /// <summary>
        /// Unlike the setters below, invalidate_toolpaths is a VARIANT_BOOL here and defaults to
        /// true, so a plain Delete() passes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Delete([Optional, In, DefaultParameterValue(true), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool invalidate_toolpaths);
        
        /// <summary>
        /// The six out extents come first, then the frame: coordinate_system defaults to eCS_World,
        /// and specified_ucs_or_setup, a VARIANT, is empty unless given.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void BoundingBox([Optional, Out] out double minX, [Optional, Out] out double minY, [Optional, Out] out double minZ, [Optional, Out] out double maxX, [Optional, Out] out double maxY, [Optional, Out] out double maxZ, [Optional, In, DefaultParameterValue(tagFMCoordinateSpace.eCS_World)] tagFMCoordinateSpace coordinate_system, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object specified_ucs_or_setup);
        
        /// <summary>
        /// Hidden in the type library: the member stays callable but is not
        /// listed to browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1005)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void Edit();
        
        /// <summary>
        /// attr_id picks the attribute from tagFMAttributeId; sub_id and newVal are VARIANTs that
        /// default to empty. reset has no declared default, so an omitted value is false, and
        /// invalidate_toolpaths is a VARIANT rather than a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1007)]
        void SetAttribute([In] tagFMAttributeId attr_id, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object sub_id, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [Optional, In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool reset, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        /// <summary>
        /// The feature type is returned through an out enum rather than a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1008)]
        void GetFeatureType(out tagFMFeatureType pFeatureType);
        
        /// <summary>
        /// Hidden like Edit; writes the three coordinates through out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1009)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void GetLocation([Optional, Out] out double X, [Optional, Out] out double Y, [Optional, Out] out double Z);
        
        /// <summary>
        /// Each coordinate is a VARIANT defaulting to empty, unlike the doubles GetLocation
        /// returns, so a call may leave any coordinate empty.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1010)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void SetLocation([Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object X, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Y, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Z);
        
        /// <summary>
        /// Written as a get_ method, so it is called with the string id and returns the attribute
        /// value boxed from a VARIANT; the caller casts it to the expected type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1011)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_AttributeStr([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attr_id);
        
        /// <summary>
        /// Counterpart of get_AttributeStr: newVal is any VARIANT, reset is false when omitted, and
        /// invalidate_toolpaths is an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1012)]
        void SetAttributeStr([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attr_id, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [Optional, In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool reset, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        /// <summary>
        /// Reads a user attribute by string id, returning its VARIANT value as a boxed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1014)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object get_UserAttribute([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attr_id);
        
        /// <summary>
        /// Same argument shape as SetAttributeStr, applied to user attributes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1015)]
        void SetUserAttribute([In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string attr_id, [In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal, [Optional, In, MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool reset, [Optional, In, DefaultParameterValue(null), MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object invalidate_toolpaths);
        
        /// <summary>
        /// Returns every location setting in one call through eleven out parameters, in the same
        /// order in which SetFeatureLocation takes them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1016)]
        void GetFeatureLocation([Optional, Out] out tagFMFeatureLocationType locationType, [Optional, Out] out double X, [Optional, Out] out double Y, [Optional, Out] out double Z, [Optional, Out] out double angle, [Optional, Out] out double radialLateralOffset, [Optional, Out] out double radialAngle, [Optional, Out] out double radialRadius, [Optional, Out] out double BAxisTiltAngle, [Optional, Out] out bool relativePosition, [Optional, Out] out bool flipAnchor);
        
        /// <summary>
        /// The first eight arguments are required. BAxisTiltAngle defaults to 90, relativePosition
        /// to true, flipAnchor to false and invalidate_toolpaths to true. error_message is an out
        /// BStr placed before the last argument, so a positional call that sets
        /// invalidate_toolpaths must also supply it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1017)]
        void SetFeatureLocation([In] tagFMFeatureLocationType locationType, [In] double X, [In] double Y, [In] double Z, [In] double angle, [In] double radialLateralOffset, [In] double radialAngle, [In] double radialRadius, [Optional, In, DefaultParameterValue(90d), MarshalAs(System.Runtime.InteropServices.UnmanagedType.R8)] double BAxisTiltAngle, [Optional, In, DefaultParameterValue(true), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool relativePosition, [Optional, In, DefaultParameterValue(false), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool flipAnchor, [Optional, Out, MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string error_message, [Optional, In, DefaultParameterValue(true), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool invalidate_toolpaths);
        
        /// <summary>
        /// remove defaults to false; the flags come back as an int return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1018)]
        int AFRBeforeCreateFlags([Optional, In, DefaultParameterValue(false), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool remove);
        
        /// <summary>
        /// Both names default to empty strings, the four switches from feed_speed_overrides to
        /// all_attributes default to false, and invalidate_toolpaths defaults to true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1019)]
        void CopyPartLibraryAttributes([Optional, In, DefaultParameterValue(""), MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string part_library_name, [Optional, In, DefaultParameterValue(""), MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string source_name, [Optional, In, DefaultParameterValue(false), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool feed_speed_overrides, [Optional, In, DefaultParameterValue(false), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool tool_overrides, [Optional, In, DefaultParameterValue(false), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool set_attributes, [Optional, In, DefaultParameterValue(false), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool all_attributes, [Optional, In, DefaultParameterValue(true), MarshalAs(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool invalidate_toolpaths);
    }
}
