/*
 * Declares COM class wrappers for tombstone fixtures, tools, tool cribs, tool holders, tool maps
 * and toolpath arcs, so managed code can hold these objects and call their methods. Each class
 * carries a Guid naming its COM class and implements its matching interfaces. Its extern methods
 * are marked InternalCall, so the runtime sends each call to the COM object by the method's
 * DispId. The collection classes pair an Item accessor at DispId 0 with a GetEnumerator at DispId
 * -4, so callers can index them or walk them with foreach.
 */
namespace FeatureCAM {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach these
    /// members through the implemented interfaces; DefaultMember makes Item the default member,
    /// matching its DispId of 0.
    /// </summary>
    [ComImport()]
    [Guid("68AFF0C1-827C-41F1-A07B-A58F6434F975")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class FMTombstoneFixturesClass : IFMTombstoneFixtures, FMTombstoneFixtures, System.Collections.IEnumerable {

        /// <summary>
        /// The index is marshaled as a VARIANT because of UnmanagedType.Struct on an object
        /// parameter, so the COM side decides which index types and ranges it accepts; the fixture
        /// comes back as an interface wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FMTombstoneFixture Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        /// <summary>
        /// DispId -4 is the COM enumerator id; the custom marshaler wraps the returned IEnumVARIANT
        /// as a .NET IEnumerator, which is what lets the IEnumerable implementation drive foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Only angleOfFace is required; FixtureID is optional, and each omitted offset is sent as
        /// 0, so AddToSingleFace(90) passes offsets 0, 0, 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void AddToSingleFace([In] double angleOfFace, [In, Optional, MarshalAs(UnmanagedType.BStr)] string FixtureID, [In, Optional, DefaultParameterValue(0d)] double xOffset, 
            [In, Optional, DefaultParameterValue(0d)] double yOffset, [In, Optional, DefaultParameterValue(0d)] double zOffset);

        /// <summary>
        /// Every argument is optional: incrementFixtureId falls back to false and the offsets to 0,
        /// so a bare call sends false, 0, 0, 0 alongside whatever the optional FixtureID receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void AddToAllFaces([In, Optional, MarshalAs(UnmanagedType.BStr)] string FixtureID, [In, Optional, DefaultParameterValue(false)] bool incrementFixtureId, 
            [In, Optional, DefaultParameterValue(0d)] double xOffset, [In, Optional, DefaultParameterValue(0d)] double yOffset, [In, Optional, DefaultParameterValue(0d)] double zOffset);
    }
    
    /// <summary>
    /// Name is declared as the default member, so late-bound default access on a tool resolves to
    /// Name.
    /// </summary>
    [ComImport()]
    [Guid("3D6A94CC-6E89-4007-BE4D-0644766C2A24")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    public class FMToolClass : IFMTool, FMTool {

        /// <summary>
        /// newName crosses as a BSTR, and the result is handed back as an IFMTool interface
        /// wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFMTool CopyTool([In, MarshalAs(UnmanagedType.BStr)] string newName);

        /// <summary>
        /// FNonBrowsable hides this method from type library browsers; all three values come back
        /// only through out parameters, with the two strings converted from BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(18)]
        public virtual extern void GetInfoForA1ToolCopy(
                        [Out, MarshalAs(UnmanagedType.BStr)] out string tool_name, 
                        [Out, MarshalAs(UnmanagedType.BStr)] out string crib_name, 
                        out int tool_group);
    }
    
    /// <summary>
    /// No DefaultMember is set here, unlike the neighbouring classes, so a crib has no default
    /// member.
    /// </summary>
    [ComImport()]
    [Guid("17EEF57C-9975-463C-8015-5CD3418C9232")]
    [ClassInterface(ClassInterfaceType.None)]
    public class FMToolCribClass : IFMToolCrib, FMToolCrib {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void SaveCrib();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void Delete();

        /// <summary>
        /// Hidden from browsers; unlike AddTool2, it returns nothing to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(24)]
        public virtual extern void AddTool([In, MarshalAs(UnmanagedType.Interface)] IFMTool pTool);

        /// <summary>
        /// Takes a whole FMTools collection wrapper rather than a single tool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void AddTools([In, MarshalAs(UnmanagedType.Interface)] FMTools pTools);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void DeleteTool([In, MarshalAs(UnmanagedType.Interface)] IFMTool pTool);

        /// <summary>
        /// tool_groups is passed as the value of the tagFMToolGroup enum, and file_name crosses as
        /// a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void ExportTools(
                        [In] tagFMToolGroup tool_groups, 
                        [In, MarshalAs(UnmanagedType.BStr)] string file_name, 
                        [In] bool overwrite_file);

        /// <summary>
        /// Both overwrite and the result are plain ints; the COM object defines what their values
        /// mean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int ImportTools(
                        [In, MarshalAs(UnmanagedType.BStr)] string file_name, 
                        [In] int overwrite);

        /// <summary>
        /// Same input as AddTool, but returns an IFMTool interface wrapper from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFMTool AddTool2([In, MarshalAs(UnmanagedType.Interface)] IFMTool pTool);
    }

    /// <summary>
    /// Collection of cribs, indexed through Item and enumerated through GetEnumerator like the
    /// other collections here.
    /// </summary>
    [ComImport()]
    [Guid("BF128578-BEE2-478E-A83E-4CE5B67FC3A6")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class FMToolCribsClass : IFMToolCribs, FMToolCribs, System.Collections.IEnumerable {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FMToolCrib Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Name crosses as a BSTR, and the call returns the crib wrapper produced by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FMToolCrib AddToolCrib([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
    
    [ComImport()]
    [Guid("A12DD873-ECB3-4B32-8CBC-BD1562CBBA53")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Name")]
    public class FMToolHolderClass : IFMToolHolder, FMToolHolder {

        /// <summary>
        /// Takes an isMetric flag and returns the geometry as an FMGeoms wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FMGeoms GetCopyOfFormCurve([In] bool isMetric);
    }

    [ComImport()]
    [Guid("43EE9247-D54D-4F1D-8F0A-EA27B7671E29")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class FMToolHoldersClass : IFMToolHolders, FMToolHolders, System.Collections.IEnumerable {

        /// <summary>
        /// Unlike the other Item accessors, this one returns the IFMToolHolder interface rather
        /// than the coclass interface type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IFMToolHolder Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Tool is the default member here, so late-bound default access on a map resolves to it.
    /// </summary>
    [ComImport()]
    [Guid("38401BB3-03FA-4561-A9A6-977B26247FE0")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Tool")]
    public class FMToolMap2Class : IFMToolMap2, FMToolMap2 {

        /// <summary>
        /// All three usage figures come back through out parameters; nothing is returned directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1001)]
        public virtual extern void RootToolUsage(out int HoleCnt, out double CutDistance, out double CutTime);

        /// <summary>
        /// Reads the life type and its three limits through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        public virtual extern void ToolLifeSettings(out tagFMToolLifeType Type, out int HoleLimit, out double DistLimit, out double TimeLimit);

        /// <summary>
        /// Only Type is required; the six count and limit arguments are optional ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1003)]
        public virtual extern void SetToolLife(
                        [In] tagFMToolLifeType Type,
                        [In, Optional] int TimeNumberOfTools,
                        [In, Optional] int LimitMinutesPerTool,
                        [In, Optional] int DistanceNumberOfTools,
                        [In, Optional] int LimitDistancePerTool,
                        [In, Optional] int HoleCountNumberOfTools,
                        [In, Optional] int LimitHolesPerTool);
    }
    [ComImport()]
    [Guid("3FC8C5DE-7927-4627-8EFD-BC351A993CD8")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class FMToolMapsClass : IFMToolMaps, FMToolMaps, System.Collections.IEnumerable {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FMToolMap2 Item([In, MarshalAs(UnmanagedType.Struct)] object index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// Declared with a lowercase name at DispId 4, so late-bound callers must use that
        /// spelling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void reset();
    }

    /// <summary>
    /// FCanCreate marks this class in the type library as creatable by clients.
    /// </summary>
    [ComImport()]
    [Guid("75588DC9-82BD-405E-BD94-3B9451702043")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class FMToolpathArcClass : IFMToolpathArc, FMToolpathArc {

        /// <summary>
        /// The arc location comes back as three doubles through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetLocation(out double X, out double Y, out double Z);
    }
}
