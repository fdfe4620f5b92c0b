/*
 * Declares late-bound access to a folder held by a COM server. It covers the folder's identity
 * (name, path, database id, parent), replica mastership, creating, renaming and listing children,
 * and reading and changing permissions. Each method that returns IDispatch hands back a raw COM
 * object wrapped by the runtime, which the caller casts to the interface it needs. The permission
 * editors take a permissions object, while Commit and Revert take no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    /// <summary>
    /// Calls are routed by DispId through IDispatch::Invoke, so ids 1 to 33 must stay in step with
    /// the server. Reordering the declarations changes nothing, but renumbering one makes calls
    /// reach a different server member.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("98720365-0491-4910-82A5-93266CFC84B2")]
    public interface IOAdFolder
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(1)]
        string GetName();

        /// <summary>
        /// extend_option is an int sent unchanged to the server, which decides what each value
        /// means.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPathname(int extend_option);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(3)]
        int GetDbId();

        /// <summary>
        /// The parent comes back as an untyped dispatch object; casting it to an interface runs
        /// QueryInterface with that interface's Guid and throws if the object does not support it.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetParent();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(5)]
        bool SiteHasMastership();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMasterReplicaName();

        /// <summary>
        /// replicaName is marshalled as a BSTR, and a null string reaches the server as a null
        /// BSTR.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetMasterReplicaName([MarshalAs(UnmanagedType.BStr)] string replicaName);

        /// <summary>
        /// The new folder is returned as a dispatch object, so it must be cast before any folder
        /// member can be called on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateFolder([MarshalAs(UnmanagedType.BStr)] string Name);

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void DeleteFolder([MarshalAs(UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Both arguments are strings, so the compiler will not catch a call that swaps the old and
        /// new names; they go to the server in the declared order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(10)]
        void RenameFolder(
            [MarshalAs(UnmanagedType.BStr)] string oldName,
            [MarshalAs(UnmanagedType.BStr)] string newName
        );

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(11)]
        void Refresh();

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSubfolders();

        /// <summary>
        /// The three arguments are passed through unchanged, and the result is a VARIANT converted
        /// to object, so inspect its runtime type before casting.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetChildNames(int item_type, bool asFullPathname, int name_option);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(14)]
        object GetChildDbIds(int itemType);

        /// <summary>
        /// Every permission query from DispId 15 to 23 returns a dispatch object to cast. The
        /// ForGroup and ForUser variants differ from one another only in whether they send a group
        /// name or a user name as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPossiblePermissions();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPermission();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPermissionForGroup([MarshalAs(UnmanagedType.BStr)] string GroupName);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPermissionForUser([MarshalAs(UnmanagedType.BStr)] string username);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetAppliedPermissions();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetAppliedPermissionsForGroup([MarshalAs(UnmanagedType.BStr)] string GroupName);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetAppliedPermissionsForUser([MarshalAs(UnmanagedType.BStr)] string username);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object DiscoverPermissionsForGroup([MarshalAs(UnmanagedType.BStr)] string GroupName);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object DiscoverPermissionsForUser([MarshalAs(UnmanagedType.BStr)] string username);

        /// <summary>
        /// SetPermissions, AddPermissions and RemovePermissions each send one permissions object as
        /// IDispatch. CommitPermissions and RevertPermissions return nothing, so their effect shows
        /// only in later permission reads.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void SetPermissions([MarshalAs(UnmanagedType.IDispatch)] object pOapermissions);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(25)]
        void AddPermissions([MarshalAs(UnmanagedType.IDispatch)] object pOapermissions);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RemovePermissions([MarshalAs(UnmanagedType.IDispatch)] object pOapermissions);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void CommitPermissions();

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void RevertPermissions();

        /// <summary>
        /// kindAsName is an int option sent as is, and the VARIANT result reaches the caller as an
        /// object of unchecked type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(29)]
        object GetAllGroupPermissions(int kindAsName);

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(30)]
        bool IsReadable();

        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        bool IsWritable();

        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(32)]
        bool CanChangePermissions();

        /// <summary>
        /// Looks up a single child by name and returns it as a dispatch object, whereas
        /// GetSubfolders at DispId 12 takes no name.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetSubfolder([MarshalAs(UnmanagedType.BStr)] string childName);
    }
}
