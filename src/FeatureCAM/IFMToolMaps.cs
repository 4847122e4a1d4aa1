/*
 * Collection of tool maps: Item returns one map, GetEnumerator supports foreach, and reset is a
 * further call on the collection itself.
 */
namespace FeatureCAM {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using System.Collections.Generic;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("FBAA15B3-8BD8-4C25-965C-40C2F2CDABBA")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IFMToolMaps : System.Collections.IEnumerable {
        
        /// <summary>
        /// The returned interface pointer is typed as FMToolMap2 rather than as an interface;
        /// DispId 0 makes Item the default member for indexing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        FMToolMap2 Item([In] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the enumerator id; the custom marshaler turns the server's IEnumVARIANT
        /// into an IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void reset();
    }
}
