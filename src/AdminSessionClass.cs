/*
 * Declares the managed side of a COM administration session object, whose methods run in native
 * code and are reached through dispatch ids 5 to 44. The empty AdminSession interface pairs with
 * AdminSessionClass through CoClass, so callers can write new AdminSession() and get a live COM
 * instance. Strings cross as BSTRs, object results come back as IDispatch or VARIANT values, and
 * out strings are filled in by the native callee. The methods cover users, groups, databases,
 * logon, schema repository location files and registration, code page checks, authentication
 * settings and site or replication state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
	/// <summary>
	/// CoClass lets C# code construct this interface directly; the compiler turns new
	/// AdminSession() into creation of AdminSessionClass. Apart from its attributes, it only
	/// exposes the members of IAdminSession.
	/// </summary>
	[ComImport]
	[Guid("B48005F5-CF24-11D1-B37A-00A0C9851B52")]
	[CoClass(typeof(AdminSessionClass))]
	public interface AdminSession : IAdminSession { }

	/// <summary>
	/// COM externs for AdminSessionClass.
	/// </summary>
	[ComImport]
	[Guid("B48005F6-CF24-11D1-B37A-00A0C9851B52")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AdminSessionClass : IAdminSession, AdminSession
	{
		/// <summary>
		/// No body exists in managed code; InternalCall together with ComImport routes each call to
		/// the COM object, and DispId 5 is the id used when the same member is called late-bound
		/// through IDispatch.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateUser([MarshalAs(UnmanagedType.BStr)] string LoginName);


		/// <summary>
		/// The user comes back as a late-bound IDispatch object, so callers reach its members
		/// through dispatch, not a typed interface.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetUser([MarshalAs(UnmanagedType.BStr)] string LoginName);


		/// <summary>
		/// Creating and getting a group follow the same pattern as users: the name goes in as a
		/// BSTR and the group object comes back as IDispatch.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateGroup([MarshalAs(UnmanagedType.BStr)] string GroupName);


		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetGroup([MarshalAs(UnmanagedType.BStr)] string GroupName);


		/// <summary>
		/// GetDatabase looks up an existing database by name, while CreateDatabase under DispId 10
		/// takes only the name and returns the new database object.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetDatabase([MarshalAs(UnmanagedType.BStr)] string DbName);


		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateDatabase(
			[MarshalAs(UnmanagedType.BStr)] string DbName);


		/// <summary>
		/// Returns nothing, so the native object is the only place a failure can be reported.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void DeleteDatabase([MarshalAs(UnmanagedType.BStr)] string DbName);


		/// <summary>
		/// All three arguments are marshalled as BSTRs in the order name, password, master database
		/// name; swapping them still compiles, because all three are plain strings.
		/// </summary>
		[DispId(12)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void Logon(
			[MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string password, 
			[MarshalAs(UnmanagedType.BStr)] string masterDbName);


		/// <summary>
		/// Six string inputs, all positional: dbset, vendor, server, database, then the read-only
		/// login and password. The result is a single BSTR.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string InstallAddDbSet(
			[MarshalAs(UnmanagedType.BStr)] string dbset, [MarshalAs(UnmanagedType.BStr)] string dbVendor, 
			[MarshalAs(UnmanagedType.BStr)] string serverArg, [MarshalAs(UnmanagedType.BStr)] string database, 
			[MarshalAs(UnmanagedType.BStr)] string ROLogin, [MarshalAs(UnmanagedType.BStr)] string ROPassword);


		[DispId(14)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string InstallDropDbSet([MarshalAs(UnmanagedType.BStr)] string dbset);


		/// <summary>
		/// Each of the five out strings is filled by the native callee. The marshaler turns each
		/// returned BSTR into a managed string, and the bool result is separate from those values.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool GetLastSchemaRepoInfo(
			[MarshalAs(UnmanagedType.BStr)] out string Vendor, [MarshalAs(UnmanagedType.BStr)] out string Server, 
			[MarshalAs(UnmanagedType.BStr)] out string database, 
			[MarshalAs(UnmanagedType.BStr)] out string ROLogin, [MarshalAs(UnmanagedType.BStr)] out string ROPassword);


		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AddSchemaRepoLocationFile(
			[MarshalAs(UnmanagedType.BStr)] string filePath);


		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void DropSchemaRepoLocationFile(
			[MarshalAs(UnmanagedType.BStr)] string filePath);


		/// <summary>
		/// The Struct return type means the result is marshalled as a VARIANT, so the managed
		/// caller receives a boxed object whose runtime type depends on what the native side put in
		/// it.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object LookupSchemaRepoLocationFiles();


		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string RegisterSchemaRepoFromFile(
			[MarshalAs(UnmanagedType.BStr)] string filePath);


		/// <summary>
		/// Takes a target dispatch object plus a function name; GetAttribute1, 2 and 3 repeat this
		/// shape, adding one more string argument each (field, then arg, then arg1 and arg2). All
		/// four return a VARIANT.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttribute([MarshalAs(UnmanagedType.IDispatch)] object obj, 
			[MarshalAs(UnmanagedType.BStr)] string func);


		/// <summary>
		/// GetAttribute with the func string plus one field string.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttribute1(
			[MarshalAs(UnmanagedType.IDispatch)] object obj, 
			[MarshalAs(UnmanagedType.BStr)] string func, 
			[MarshalAs(UnmanagedType.BStr)] string field);


		/// <summary>
		/// Adds one arg string after the field.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttribute2(
			[MarshalAs(UnmanagedType.IDispatch)] object obj, 
			[MarshalAs(UnmanagedType.BStr)] string func, 
			[MarshalAs(UnmanagedType.BStr)] string field, 
			[MarshalAs(UnmanagedType.BStr)] string arg);


		/// <summary>
		/// Takes two trailing argument strings, arg1 then arg2, after the field; this is the widest
		/// variant.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAttribute3(
			[MarshalAs(UnmanagedType.IDispatch)] object obj, 
			[MarshalAs(UnmanagedType.BStr)] string func, 
			[MarshalAs(UnmanagedType.BStr)] string field, 
			[MarshalAs(UnmanagedType.BStr)] string arg1, 
			[MarshalAs(UnmanagedType.BStr)] string arg2);


		/// <summary>
		/// IsReplicated, IsMultisiteActivated and IsSiteWorkingMaster each take no input and report
		/// state held by the native session.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsReplicated();


		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsMultisiteActivated();


		/// <summary>
		/// Same five out parameters as GetLastSchemaRepoInfo, but scoped by a leading dbset name.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool GetLastSchemaRepoInfoByDbSet(
			[MarshalAs(UnmanagedType.BStr)] string dbset, 
			[MarshalAs(UnmanagedType.BStr)] out string Vendor, 
			[MarshalAs(UnmanagedType.BStr)] out string Server, 
			[MarshalAs(UnmanagedType.BStr)] out string database, 
			[MarshalAs(UnmanagedType.BStr)] out string ROLogin, 
			[MarshalAs(UnmanagedType.BStr)] out string ROPassword);


		/// <summary>
		/// The dbset counterpart of RegisterSchemaRepoFromFile; dbset comes first, then the file
		/// path.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string RegisterSchemaRepoFromFileByDbSet(
			[MarshalAs(UnmanagedType.BStr)] string dbset, 
			[MarshalAs(UnmanagedType.BStr)] string filePath);


		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsStringInCQDataCodePage(
			[MarshalAs(UnmanagedType.BStr)] string @string);


		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool CQDataCodePageIsSet();


		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsUnsupportedClientCodePage();


		[DispId(31)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsClientCodePageCompatibleWithCQDataCodePage();


		[DispId(32)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCQDataCodePage();


		[DispId(33)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetClientCodePage();


		/// <summary>
		/// Unlike IsStringInCQDataCodePage, which returns only a bool, this returns a BSTR for the
		/// same input string.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ValidateStringInCQDataCodePage(
			[MarshalAs(UnmanagedType.BStr)] string @string);


		/// <summary>
		/// The authMode value is passed as a plain 32-bit integer with no managed validation, and
		/// GetAuthenticationAlgorithm returns the same integer type.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetAuthenticationAlgorithm(int authMode);


		[DispId(36)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetAuthenticationAlgorithm();


		/// <summary>
		/// Takes two names, the LDAP login first and the CQ login second, and returns the new user
		/// as IDispatch like CreateUser.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object CreateUserLDAPAuthenticated(
			[MarshalAs(UnmanagedType.BStr)] string LDAPloginName, [MarshalAs(UnmanagedType.BStr)] string CQloginName);


		[DispId(38)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetUserLoginName();


		/// <summary>
		/// Both the login and the pw are passed as BSTRs, and the outcome is returned as a BSTR
		/// instead of a bool.
		/// </summary>
		[DispId(39)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ValidateUserCredentials(
			[MarshalAs(UnmanagedType.BStr)] string login, [MarshalAs(UnmanagedType.BStr)] string pw);


		[DispId(40)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAuthenticationLoginName();


		[DispId(41)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool IsSiteWorkingMaster();


		/// <summary>
		/// Returns a bare int from the native side; no managed mapping is applied to it.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int GetCQLDAPMap();


		[DispId(43)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEveryoneGroupName();


		/// <summary>
		/// The type argument is a plain int passed through unchanged, and the result comes back as
		/// a BSTR.
		/// </summary>
		[DispId(44)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string IsValidName(
			[MarshalAs(UnmanagedType.BStr)] string Name, int type);
	}
}
