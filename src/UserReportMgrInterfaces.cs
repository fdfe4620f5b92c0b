/*
 * Declares late-bound COM dispatch interfaces for a user collection, a single user and two report
 * manager variants. Each call on these interfaces goes through IDispatch::Invoke with the DispId
 * on its member. The numeric ids, not the method order, bind each C# method to a server member.
 * The MarshalAs settings convert values at the boundary: IDispatch returns become runtime-callable
 * wrappers, BStr parameters carry .NET strings, and Struct carries a VARIANT. The two report
 * manager shapes give their shared members different ids, so the interface used must be the one
 * the object actually implements.
 */
namespace ClearQuestOleServer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// The Guid is the interface id the runtime asks for when a COM object is cast to this type.
    /// DefaultMember together with DispId 0 makes item the value member, so late-bound callers can
    /// index the collection directly.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("B48005E7-CF24-11D1-B37A-00A0C9851B52"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("item")]
    public interface IOAdUsers
    {
        /// <summary>
        /// Index travels as a VARIANT by reference, so callers must pass a variable and the server
        /// may write back into it. The entry comes back as an IDispatch wrapped in a managed
        /// object.
        /// </summary>
        [DispId(0), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// Each member below is bound by its DispId, running from 13 to 25 and written partly in hex.
    /// Changing an id silently sends the call to a different server member, and the compiler cannot
    /// catch it.
    /// </summary>
    [ComImport, Guid("B48005E4-CF24-11D1-B37A-00A0C9851B52"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOAdUser
    {
        [DispId(0x0d), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        void SubscribeDatabase([MarshalAs(UnmanagedType.IDispatch)] object database);
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall), DispId(14)]
        void UnsubscribeDatabase([MarshalAs(UnmanagedType.IDispatch)] object database);
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall), DispId(15)]
        void UnsubscribeAllDatabases();
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        bool IsSubscribedToAllDatabases();
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        void SetSubscribedToAllDatabases(bool bIsSubAll);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        void SetLoginName([MarshalAs(UnmanagedType.BStr)] string new_name, [MarshalAs(UnmanagedType.BStr)] string new_password);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        bool SiteHasMastership();
        /// <summary>
        /// The VARIANT result is unpacked into an object whose runtime type is set by the server,
        /// so callers must check it before casting.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object UpgradeInfo();
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        void SetCQAuthentication([MarshalAs(UnmanagedType.BStr)] string newPW);
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall), DispId(0x16)]
        void SetLDAPAuthentication([MarshalAs(UnmanagedType.BStr)] string LDAP_Login_name);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        int GetAuthenticationMode();
        /// <summary>
        /// priv is passed through as a plain integer, and this declaration does not limit its
        /// range; GetUserPrivilege takes the same kind of value.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        void SetUserPrivilege(int priv, bool bNewValue);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        bool GetUserPrivilege(int priv);
    }

    /// <summary>
    /// Shares its interface id with ReportMgr, so an object created through new ReportMgr() can be
    /// used through this interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("3ACE8EF0-52FB-11D1-8C59-00A0C92337E5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReportMgr
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetQueryDef();
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall), DispId(2)]
        void SetHTMLFileName([MarshalAs(UnmanagedType.BStr)] string HTMLPath);
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall), DispId(3)]
        void ExecuteReport();
        /// <summary>
        /// The status comes back as a raw int with no enum attached here.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        int GetReportPrintJobStatus();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        void SetFormat(int format);
    }

    /// <summary>
    /// Uses the same member names as IReportMgr but different DispIds: ExecuteReport is 2 here and
    /// 3 there, GetReportPrintJobStatus is 3 versus 4, and SetHTMLFileName is 4 versus 2. It has no
    /// SetFormat, so one interface cannot stand in for the other.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, Guid("FC4DA50E-50B2-4E50-A779-D2F57EA3CC5D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IReportMgr8
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetQueryDef();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        void ExecuteReport();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        int GetReportPrintJobStatus();
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall), DispId(4)]
        void SetHTMLFileName([MarshalAs(UnmanagedType.BStr)] string HTMLPath);
    }
}
