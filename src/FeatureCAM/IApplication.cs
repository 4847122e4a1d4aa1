/*
 * Declares a COM interop interface for an application object, so managed code can read its active
 * document, path, UI and dongle flags, turret details and major type library version by dispatch
 * ID.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace FeatureCAM
{
    [ComImport, DefaultMember("Name"), TypeIdentifier, Guid("2A1E61AA-E224-4C5E-872B-9EDA2E28C2A7")]
    public interface IApplication
    {
        IMFGDocument ActiveDocument { [DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        string path { [DispId(16)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        tagFMUIType InterfaceFlags { [DispId(26)]  get; [DispId(26)] [param: In]  set; }

        tagFMUIType DongleFlags { [DispId(27)] get; }

        /// <summary>
        /// Takes a turret and reports its availability, ID, main and sub access and tool
        /// capabilities through out parameters.
        /// </summary>
        [DispId(73)]
        void GetTurnTurretInfo([In] tagFMTurretType turret, [Optional, Out] out bool available, [Optional, Out] out tagFMTurretIDType turret_id, [Optional, Out] out bool access_main, [Optional, Out] out bool access_sub, [Optional, Out] out bool live_tools, [Optional, Out] out bool baxis_tools);

        int MajorTLBVersionNum { [DispId(123)] get; }

    }
}
