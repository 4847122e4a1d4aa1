/*
 * Declares a COM interface, matched by its GUID, with one selection method called through dispatch
 * id 3.
 */
using System;
using System.Runtime;
using System.Reflection;
using System.Runtime.InteropServices;

namespace FeatureCAM
{
    [ComImport]
    [Guid("862CE427-587C-4CA5-A247-766C53A06A34")]
    [TypeIdentifier]
    [DefaultMember("Name")]
    public interface IFMModel
    {
        [DispId(3)]
        void Select([In] bool Selected, [In][Optional][MarshalAs(UnmanagedType.Struct)] object exclusive);
    }
}
