using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// COM interop declaration of the Windows Script Host shortcut object. TypeIdentifier marks it
    /// as an embedded type that is matched to the real interface by its GUID.
    /// </summary>
    [ComImport, DefaultMember("FullName"), Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B"), TypeIdentifier]
    public interface IWshShortcut
    {
        /// <summary>
        /// DispIds must match the COM type's dispatch ids, since calls are dispatched by number and
        /// not by name. FullName is read-only and is the default member.
        /// </summary>
        [DispId(0)]
        string FullName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(1000)]
        string Arguments { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1001)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The slots of Hotkey (get, set), IconLocation (get, set) and RelativePath (set), which
        /// are not called, so that the members below keep their vtable slots.
        /// </summary>
        void _VtblGap1_5();

        [DispId(1005)]
        string TargetPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(1005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(1006)]
        int WindowStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(1006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1006)] [param: In] set; }

        [DispId(1007)]
        string WorkingDirectory { [MethodImpl(MethodImplOptions.InternalCall), DispId(1007)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The slot of Load, which is not called, so that Save keeps its vtable slot.
        /// </summary>
        void _VtblGap2_1();

        /// <summary>
        /// Writes the shortcut to disk. Property changes made before this call have no effect on
        /// the saved shortcut until it runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2001)]
        void Save();
    }
}
