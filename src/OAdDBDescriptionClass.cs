/*
 * Wraps a COM database description as a creatable class that exposes getters. The native object
 * answers each call, and string results come back as BSTRs converted to .NET strings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    /// <summary>
    /// The CoClass attribute lets code write new OAdDBDescription() and receive an
    /// OAdDBDescriptionClass instance.
    /// </summary>
    [Guid("D267C190-245F-11D1-A4ED-00A0C9243B7B")]
    [ComImport]
    [CoClass(typeof(OAdDBDescriptionClass))]
    public interface OAdDBDescription : IOAdDatabaseDesc { }

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D267C191-245F-11D1-A4ED-00A0C9243B7B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class OAdDBDescriptionClass : IOAdDatabaseDesc, OAdDBDescription
    {
        /// <summary>
        /// Dispatch IDs 1 through 7 follow declaration order. Late-bound callers resolve members by
        /// these IDs, so they must match the native object's type library.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDatabaseName();

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDatabaseSetName();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDatabaseConnectString();

        /// <summary>
        /// This is the only getter here that returns a bool rather than a BSTR.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool GetIsMaster();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDescription();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLogin();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPassword();
    }
}
