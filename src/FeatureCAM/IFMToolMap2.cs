/*
 * Extends the tool-map interface with tool-usage and tool-life calls; because it derives from
 * IFMToolMap, its three methods follow the base members in the vtable, and each returns results
 * through out parameters rather than a return value.
 */
namespace FeatureCAM {
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Permissions;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("81FE8E23-DA29-496C-A8B9-46117DB17492")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("Tool")]
    public interface IFMToolMap2 : IFMToolMap {
        
        /// <summary>
        /// Three results come back together in one call: a count as an int and two measures as
        /// doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1001)]
        void RootToolUsage(out int HoleCnt, out double CutDistance, out double CutTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(1002)]
        void ToolLifeSettings(out tagFMToolLifeType Type, out int HoleLimit, out double DistLimit, out double TimeLimit);
        
        /// <summary>
        /// Optional ints with no declared default are sent as 0 when a C# caller leaves them out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1003)]
        void SetToolLife([In] tagFMToolLifeType Type, [Optional, In] int TimeNumberOfTools, [Optional, In] int LimitMinutesPerTool, [Optional, In] int DistanceNumberOfTools, [Optional, In] int LimitDistancePerTool, [Optional, In] int HoleCountNumberOfTools, [Optional, In] int LimitHolesPerTool);
    }
}
