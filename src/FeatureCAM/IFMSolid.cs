/*
 * Extends the model COM interface with a name property marshalled as a BSTR and a read-only
 * selected flag.
 */
using System;
using System.Runtime;
using System.Reflection;
using System.Runtime.InteropServices;

namespace FeatureCAM
{
    [ComImport]
    [Guid("0516ACBF-5E7D-4E3D-A386-DEB4BFE2EAD2")]
    [TypeIdentifier]
    [DefaultMember("Name")]
    public interface IFMSolid : IFMModel
    {
        /// <summary>
        /// The interface's DefaultMember attribute names this property, which uses dispatch id 0.
        /// </summary>
        string Name
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        bool Selected { [DispId(2)] get; }

        /// <summary>
        /// COM interop does not carry inherited members into a derived interface's layout, so the
        /// method is declared again here with new and the same dispatch id.
        /// </summary>
        [DispId(3)]
        new void Select([In] bool Selected, [In][Optional][MarshalAs(UnmanagedType.Struct)] object exclusive);
    }

}
