/*
 * Wraps a COM database object as a creatable class whose calls run in the native object. Two calls
 * take a schema revision as a dispatch object, and two apply property changes and return a BSTR.
 * The rest take no arguments, except a user listing that takes a flag and returns a dispatch
 * object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [Guid("B48005F0-CF24-11D1-B37A-00A0C9851B52")]
    [ComImport]
    [CoClass(typeof(OAdDatabaseClass))]
    public interface OAdDatabase : IOAdDatabase { }

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B48005F2-CF24-11D1-B37A-00A0C9851B52")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class OAdDatabaseClass : IOAdDatabase, OAdDatabase
    {
        /// <summary>
        /// The schema revision must be a COM object that can be marshaled as IDispatch.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void Upgrade([MarshalAs(UnmanagedType.IDispatch)] object schemaRev);

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void SetInitialSchemaRev([MarshalAs(UnmanagedType.IDispatch)] object schemaRev);

        /// <summary>
        /// The Optional attribute lets callers omit varForceEmpty; when it is supplied, it is
        /// passed as a VARIANT.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ApplyPropertyChanges(
            [MarshalAs(UnmanagedType.Struct), Optional] object varForceEmpty);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ApplyPropertyChangesWithCopy(
            [MarshalAs(UnmanagedType.Struct), Optional] object varForceEmpty);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void UpgradeMasterUserInfo();

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void ApplyTimeoutValuesToDb();

        /// <summary>
        /// include_inactive is marshaled as a bool, and the listing comes back as a late-bound
        /// dispatch object.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetAllUsers(bool include_inactive);
    }
}
