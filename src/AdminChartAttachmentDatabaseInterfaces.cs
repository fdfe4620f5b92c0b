/*
 * Declares six COM dispatch interfaces through which managed code calls COM objects late-bound.
 * Each call goes through IDispatch under the DispId on its member, not under the member's name.
 * Strings travel as BSTR, VARIANT values arrive as object, and COM objects come back as IDispatch
 * references that callers cast to the interface they need. Some members take or return such
 * references, as IChartMgr.SetResultSet and the item members do. The managed side keeps no state
 * of its own; whatever state exists lives in the COM object behind each reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;

namespace ClearQuestOleServer
{
    /// <summary>
    /// Casting a COM reference to IAdminSession asks the object for this Guid, so a wrong Guid
    /// makes the cast fail. The members use DispIds 5 through 44 with no gaps. Calls are dispatched
    /// by DispId, so declarations may be reordered freely, but a changed DispId reaches a different
    /// member.
    /// </summary>
    [ComImport()]
    [Guid("B48005F5-CF24-11D1-B37A-00A0C9851B52")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IAdminSession
    {
	    /// <summary>
	    /// The new object comes back as an IDispatch reference typed object. Callers cast it to the
	    /// interface they need, as the example program does with the results of BuildEntity and
	    /// GetEntityDef.
	    /// </summary>
	    [DispId(5)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    object CreateUser([MarshalAs(UnmanagedType.BStr)] string LoginName);

	    [DispId(6)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    object GetUser([MarshalAs(UnmanagedType.BStr)] string LoginName);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(7)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    object CreateGroup([MarshalAs(UnmanagedType.BStr)] string GroupName);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    [DispId(8)]
	    object GetGroup([MarshalAs(UnmanagedType.BStr)] string GroupName);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(9)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    object GetDatabase([MarshalAs(UnmanagedType.BStr)] string DbName);

	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    [DispId(10)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    object CreateDatabase([MarshalAs(UnmanagedType.BStr)] string DbName);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(11)]
	    void DeleteDatabase([MarshalAs(UnmanagedType.BStr)] string DbName);

	    /// <summary>
	    /// All three arguments are BSTRs and the method returns nothing. Dispatch arguments travel
	    /// by position, so the COM object receives Name, password and masterDbName in exactly this
	    /// order.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(12)]
	    void Logon([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string password, [MarshalAs(UnmanagedType.BStr)] string masterDbName);

	    /// <summary>
	    /// Takes six BSTR arguments in a fixed positional order and returns a BSTR. All six are
	    /// strings, so the compiler cannot catch ROLogin and ROPassword passed in the wrong slots.
	    /// </summary>
	    [DispId(13)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    string InstallAddDbSet([MarshalAs(UnmanagedType.BStr)] string dbset, [MarshalAs(UnmanagedType.BStr)] string dbVendor, [MarshalAs(UnmanagedType.BStr)] string serverArg, [MarshalAs(UnmanagedType.BStr)] string database, [MarshalAs(UnmanagedType.BStr)] string ROLogin, [MarshalAs(UnmanagedType.BStr)] string ROPassword);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(14)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string InstallDropDbSet([MarshalAs(UnmanagedType.BStr)] string dbset);

	    /// <summary>
	    /// The five values come back through out BSTR parameters, and the bool return is separate
	    /// from them. Callers read both the flag and the out values.
	    /// </summary>
	    [DispId(15)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    bool GetLastSchemaRepoInfo([MarshalAs(UnmanagedType.BStr)] out string Vendor, [MarshalAs(UnmanagedType.BStr)] out string Server, [MarshalAs(UnmanagedType.BStr)] out string database, [MarshalAs(UnmanagedType.BStr)] out string ROLogin, [MarshalAs(UnmanagedType.BStr)] out string ROPassword);

	    [DispId(16)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    void AddSchemaRepoLocationFile([MarshalAs(UnmanagedType.BStr)] string filePath);

	    [DispId(17)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    void DropSchemaRepoLocationFile([MarshalAs(UnmanagedType.BStr)] string filePath);

	    /// <summary>
	    /// The result is returned as a VARIANT, so its managed type is whatever the COM value maps
	    /// to. Callers cast it and get InvalidCastException on a mismatch.
	    /// </summary>
	    [DispId(18)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.Struct)]
	    object LookupSchemaRepoLocationFiles();

	    [DispId(19)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string RegisterSchemaRepoFromFile([MarshalAs(UnmanagedType.BStr)] string filePath);

	    /// <summary>
	    /// GetAttribute, GetAttribute1, GetAttribute2 and GetAttribute3 all start with obj and
	    /// func. After those they take zero, one, two and three more BSTR arguments. Each has its
	    /// own DispId, from 20 to 23, and each returns a VARIANT.
	    /// </summary>
	    [DispId(20)]
	    [return: MarshalAs(UnmanagedType.Struct)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    object GetAttribute([MarshalAs(UnmanagedType.IDispatch)] object obj, [MarshalAs(UnmanagedType.BStr)] string func);

	    [DispId(21)]
	    [return: MarshalAs(UnmanagedType.Struct)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    object GetAttribute1([MarshalAs(UnmanagedType.IDispatch)] object obj, [MarshalAs(UnmanagedType.BStr)] string func, [MarshalAs(UnmanagedType.BStr)] string field);

	    [DispId(22)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.Struct)]
	    object GetAttribute2([MarshalAs(UnmanagedType.IDispatch)] object obj, [MarshalAs(UnmanagedType.BStr)] string func, [MarshalAs(UnmanagedType.BStr)] string field, [MarshalAs(UnmanagedType.BStr)] string arg);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(23)]
	    [return: MarshalAs(UnmanagedType.Struct)]
	    object GetAttribute3([MarshalAs(UnmanagedType.IDispatch)] object obj, [MarshalAs(UnmanagedType.BStr)] string func, [MarshalAs(UnmanagedType.BStr)] string field, [MarshalAs(UnmanagedType.BStr)] string arg1, [MarshalAs(UnmanagedType.BStr)] string arg2);

	    [DispId(24)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    bool IsReplicated();

	    [DispId(25)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    bool IsMultisiteActivated();

	    /// <summary>
	    /// Has the same five out parameters as GetLastSchemaRepoInfo at DispId 15, with a dbset
	    /// argument in front of them.
	    /// </summary>
	    [DispId(26)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    bool GetLastSchemaRepoInfoByDbSet([MarshalAs(UnmanagedType.BStr)] string dbset, [MarshalAs(UnmanagedType.BStr)] out string Vendor, [MarshalAs(UnmanagedType.BStr)] out string Server, [MarshalAs(UnmanagedType.BStr)] out string database, [MarshalAs(UnmanagedType.BStr)] out string ROLogin, [MarshalAs(UnmanagedType.BStr)] out string ROPassword);

	    /// <summary>
	    /// Relates to RegisterSchemaRepoFromFile at DispId 19 the way DispId 26 relates to DispId
	    /// 15: one extra leading dbset argument and the same BSTR result.
	    /// </summary>
	    [DispId(27)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string RegisterSchemaRepoFromFileByDbSet([MarshalAs(UnmanagedType.BStr)] string dbset, [MarshalAs(UnmanagedType.BStr)] string filePath);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(28)]
	    bool IsStringInCQDataCodePage([MarshalAs(UnmanagedType.BStr)] string @string);

	    [DispId(29)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    bool CQDataCodePageIsSet();

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(30)]
	    bool IsUnsupportedClientCodePage();

	    [DispId(31)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    bool IsClientCodePageCompatibleWithCQDataCodePage();

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(32)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string GetCQDataCodePage();

	    [return: MarshalAs(UnmanagedType.BStr)]
	    [DispId(33)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    string GetClientCodePage();

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    [DispId(34)]
	    string ValidateStringInCQDataCodePage([MarshalAs(UnmanagedType.BStr)] string @string);

	    /// <summary>
	    /// authMode is a plain int with no enum, so nothing on the managed side limits which values
	    /// are sent. The getter at DispId 36 likewise returns a bare int.
	    /// </summary>
	    [DispId(35)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    void SetAuthenticationAlgorithm(int authMode);

	    [DispId(36)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    int GetAuthenticationAlgorithm();

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(37)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    object CreateUserLDAPAuthenticated([MarshalAs(UnmanagedType.BStr)] string LDAPloginName, [MarshalAs(UnmanagedType.BStr)] string CQloginName);

	    [DispId(38)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    string GetUserLoginName();

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(39)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string ValidateUserCredentials([MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string pw);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    [DispId(40)]
	    string GetAuthenticationLoginName();

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(41)]
	    bool IsSiteWorkingMaster();

	    [DispId(42)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    int GetCQLDAPMap();

	    [return: MarshalAs(UnmanagedType.BStr)]
	    [DispId(43)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    string GetEveryoneGroupName();

	    /// <summary>
	    /// Returns a BSTR rather than a bool despite its name, so callers must inspect the string.
	    /// The int type argument is passed through unchecked.
	    /// </summary>
	    [return: MarshalAs(UnmanagedType.BStr)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(44)]
	    string IsValidName([MarshalAs(UnmanagedType.BStr)] string Name, int type);
    }

    /// <summary>
    /// Three members, at DispIds 8, 9 and 10. SetResultSet takes any COM object as IDispatch, and
    /// each Make method takes a path as a BSTR and returns a bool. Whatever SetResultSet stores
    /// lives in the COM object, so later calls must go to that same reference.
    /// </summary>
    [ComImport()]
    [Guid("4C183050-FF8F-11D0-A051-00A0C9233DE1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IChartMgr
    {
	    [DispId(8)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    void SetResultSet([MarshalAs(UnmanagedType.IDispatch)] object lpResultSet);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(9)]
	    bool MakeJPEG([MarshalAs(UnmanagedType.BStr)] string pszPathName);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(10)]
	    bool MakePNG([MarshalAs(UnmanagedType.BStr)] string pszPathName);
    }

    /// <summary>
    /// Only Load, at DispId 5, can be called through this declaration. It takes a file path as a
    /// BSTR and reports through its bool result.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("CE573C27-3B54-11D1-B2BF-00A0C9851B52")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOAdAttachment
    {
	    [DispId(5)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    bool Load([MarshalAs(UnmanagedType.BStr)] string TempFile);
    }

    /// <summary>
    /// DefaultMember names item, and item has DispId 0, the IDispatch value member. Languages with
    /// default-member syntax can therefore reach item by indexing the object directly.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("CE573C21-3B54-11D1-B2BF-00A0C9851B52")]
    [DefaultMember("item")]
    public interface IOAdAttachmentFields
    {
	    /// <summary>
	    /// Index is a VARIANT passed by reference. A C# caller must pass an object variable with
	    /// ref, not a literal, and the COM object may write back into that variable.
	    /// </summary>
	    [DispId(0)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }

    [ComImport()]
    [Guid("CE573C25-3B54-11D1-B2BF-00A0C9851B52")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("item")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IOAdAttachments
    {
	    /// <summary>
	    /// Add and Delete both return a bool. Delete takes its Subscript by value, unlike item's
	    /// ref Index, so it accepts a literal directly.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(2)]
	    bool Add([MarshalAs(UnmanagedType.BStr)] string filename, [MarshalAs(UnmanagedType.BStr)] string Description);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(3)]
	    bool Delete([MarshalAs(UnmanagedType.Struct)] object Subscript);

	    [DispId(0)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    object item([MarshalAs(UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// The DispIds here are 17 to 22 and 27. The numbers in between are not declared, so they
    /// cannot be called through this interface.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("B48005F0-CF24-11D1-B37A-00A0C9851B52")]
    public interface IOAdDatabase
    {
	    [DispId(17)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    void Upgrade([MarshalAs(UnmanagedType.IDispatch)] object schemaRev);

	    [DispId(18)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    void SetInitialSchemaRev([MarshalAs(UnmanagedType.IDispatch)] object schemaRev);

	    /// <summary>
	    /// [Optional] lets a C# caller leave varForceEmpty out. The same holds for
	    /// ApplyPropertyChangesWithCopy at DispId 20, and both methods return a BSTR.
	    /// </summary>
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(19)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string ApplyPropertyChanges([Optional, MarshalAs(UnmanagedType.Struct)] object varForceEmpty);

	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [DispId(20)]
	    [return: MarshalAs(UnmanagedType.BStr)]
	    string ApplyPropertyChangesWithCopy([Optional, MarshalAs(UnmanagedType.Struct)] object varForceEmpty);

	    [DispId(21)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    void UpgradeMasterUserInfo();

	    [DispId(22)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    void ApplyTimeoutValuesToDb();

	    /// <summary>
	    /// include_inactive is a bool, which a dispatch call carries as a VARIANT_BOOL. The users
	    /// come back as an IDispatch reference for the caller to cast.
	    /// </summary>
	    [DispId(27)]
	    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
	    [return: MarshalAs(UnmanagedType.IDispatch)]
	    object GetAllUsers(bool include_inactive);
    }
}
