/*
 * Wraps a COM collection of databases as a creatable class whose only mapped member, item, returns
 * one entry as a dispatch object.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [Guid("1F632611-D0B1-11D1-B37A-00A0C9851B52")]
    [ComImport]
    [CoClass(typeof(OAdDatabasesClass))]
    public interface OAdDatabases : IOAdDatabases { }

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1F632613-D0B1-11D1-B37A-00A0C9851B52")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("item")]
    [ComImport]
    public class OAdDatabasesClass : IOAdDatabases, OAdDatabases
    {
        /// <summary>
        /// Dispatch ID 0 together with the DefaultMember attribute makes item the default member.
        /// Index is passed by reference as a VARIANT.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
}
