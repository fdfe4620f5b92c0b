/*
 * Declares a late-bound collection of items that exposes only item, the default member at DispId
 * 0. It takes a VARIANT index by reference, which the server may change, and returns the entry as
 * a dispatch object to cast.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("B9F132E9-96A9-11D2-B40F-00A0C9851B52")]
    [DefaultMember("item")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdItems
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
