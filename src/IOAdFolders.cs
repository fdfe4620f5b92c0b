/*
 * Declares a late-bound collection of folders with two lookups that each return a dispatch object
 * to cast. One is item, the default member at DispId 0, which takes a VARIANT index by reference;
 * the other is ItemByName, which takes a BSTR name.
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
    [Guid("950B1875-3E96-481B-8C26-84E0B4CB54A7")]
    [DefaultMember("item")]
    public interface IOAdFolders
    {
        /// <summary>
        /// Because Index is passed by reference, the server may change the caller's variable.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        object item([MarshalAs(UnmanagedType.Struct)] ref object Index);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ItemByName([MarshalAs(UnmanagedType.BStr)] string strIndex);
    }
}
