/*
 * Declares a late-bound collection of groups that exposes only item, the default member at DispId
 * 0. It takes a VARIANT index by reference, which the server may change, and returns the chosen
 * entry as a dispatch object to cast.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("item")]
    [Guid("B48005ED-CF24-11D1-B37A-00A0C9851B52")]
    public interface IOAdGroups
    {
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
