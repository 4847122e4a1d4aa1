/*
 * Collection of toolpath operations: Item returns one entry and GetEnumerator lets foreach walk
 * them.
 */
namespace FeatureCAM {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    using System.Collections.Generic;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("6E6049ED-8314-4DEE-A772-BEBD6C5CFFAC")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IFMToolpathOperations : System.Collections.IEnumerable {
        
        /// <summary>
        /// Item is marshaled as a bare IUnknown, so the caller casts the result to the interface it
        /// needs, such as IFMToolpathOperation, and the cast runs QueryInterface on the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object Item([In] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 is the enumerator id; the marshaler exposes the server's IEnumVARIANT as an
        /// IEnumerator.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
