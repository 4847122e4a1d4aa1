/*
 * Exposes the host's tool-holder collection to managed code: Item fetches one holder and
 * GetEnumerator lets foreach walk them, with each call going to the COM object.
 */
namespace FeatureCAM {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Dual and dispatchable, so calls may go through the vtable or IDispatch;
    /// member order and DispIds must match the type library exactly.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("ED2399CF-12A9-413A-A869-DAD428BDA3E4")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Item")]
    public interface IFMToolHolders : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId 0 is the COM default member, matching DefaultMember, so the collection can be
        /// indexed directly; the index travels as a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IFMToolHolder Item([In] [MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// DispId -4 marks the enumerator; the custom marshaler wraps the returned IEnumVARIANT as
        /// an IEnumerator for foreach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, C" +
            "ustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3" +
            "a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
