/*
 * Declares a creatable COM class in which every member is an extern call that the runtime forwards
 * to the native session object, so no logic runs in managed code. Each method has a dispatch ID
 * and marshaling attributes that set how values cross the boundary. Strings travel as BSTRs.
 * Object results arrive either as VARIANTs, which are boxed values the caller must inspect, or as
 * IDispatch pointers to further COM objects. Objects returned by one call, such as BuildEntity or
 * BuildQuery results, are passed back as IDispatch arguments to others like EditEntity or
 * BuildResultSet. All state lives in the native object behind the runtime callable wrapper, and
 * the managed class holds none.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ClearQuestOleServer
{
    [Guid("94773111-72E8-11D0-A42E-00A024DED613")]
    [ComImport]
    [CoClass(typeof(SessionClass))]
    public interface Session : IOAdSession { }

    /// <summary>
    /// ComImport with this Guid makes new SessionClass() ask COM to create the object registered
    /// under that class ID instead of running a managed constructor. ClassInterfaceType.None means
    /// no class interface is generated, so callers reach the members through IOAdSession and
    /// Session. The Guid must stay unchanged or creation targets a different or unregistered class.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("94773112-72E8-11D0-A42E-00A024DED613")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SessionClass : IOAdSession, Session
    {
        /// <summary>
        /// Every member follows this pattern. extern with InternalCall means the runtime supplies
        /// the body and dispatches to the native object. The DispId records the dispatch number
        /// used for calls through IDispatch, so it must agree with the native type's numbering, and
        /// swapping two DispIds would route calls to the wrong member. A bool result marshals as a
        /// COM VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern bool IsMetadataReadonly();
        /// <summary>
        /// Struct on the return marshals a VARIANT into object, so the caller gets a boxed value
        /// whose runtime type the declaration does not fix. Check that type before casting; the
        /// same holds for every name-list getter declared this way.
        /// </summary>
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetAuxEntityDefNames();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetReqEntityDefNames();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetEntityDefNames();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSubmitEntityDefNames();
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetQueryEntityDefNames();
        /// <summary>
        /// IDispatch on the return hands back another COM object typed only as object. It can later
        /// be passed to EditEntity, DeleteEntity, MarkEntityAsDuplicate and the other calls that
        /// take an IDispatch record.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(8)]
        public virtual extern object BuildEntity([MarshalAs(UnmanagedType.BStr)] string entity_def_name);
        /// <summary>
        /// Both arguments are inputs. The record crosses as an IDispatch pointer, a form that
        /// objects returned by BuildEntity, GetEntity or LoadEntity already have. The action name
        /// goes as a BSTR, and nothing comes back, so the only failure signal is whatever the
        /// runtime raises from the call.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EditEntity([MarshalAs(UnmanagedType.IDispatch), In] object entity, [In, MarshalAs(UnmanagedType.BStr)] string edit_action_name);
        /// <summary>
        /// Takes a query definition as IDispatch and returns another IDispatch object. BuildQuery,
        /// BuildSQLQuery and OpenQueryDef all return IDispatch objects, but because every one is
        /// typed as object, whether a given one is accepted here is settled only at run time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object BuildResultSet([In, MarshalAs(UnmanagedType.IDispatch)] object query_def);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object OpenQueryDef([In, MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// Looks a record up by entity definition name plus display name, while GetEntityByDbId
        /// uses an int id instead. LoadEntity, LoadEntityByDbId, EntityExists, EntityExistsByDbId,
        /// EntityVisible and EntityVisibleByDbId repeat these same two key shapes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetEntity([In, MarshalAs(UnmanagedType.BStr)] string entity_def_name, [In, MarshalAs(UnmanagedType.BStr)] string display_name);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetEntityByDbId([In, MarshalAs(UnmanagedType.BStr)] string entity_def_name, [In] int db_id);
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void TestingThrowException([In] int exception_code);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(15)]
        public virtual extern object GetEntityDef([In, MarshalAs(UnmanagedType.BStr)] string entity_def_name);
        /// <summary>
        /// All three arguments are inputs: the record to mark and the record it duplicates travel
        /// as IDispatch pointers, and the action name as a BSTR. Both records share the type
        /// object, so swapping them is not caught at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void MarkEntityAsDuplicate([In, MarshalAs(UnmanagedType.IDispatch)] object entity_to_mark, [MarshalAs(UnmanagedType.IDispatch), In] object entity_it_duplicates, [MarshalAs(UnmanagedType.BStr), In] string duplicate_action_name);
        /// <summary>
        /// The reverse operation takes only the marked record and an action name, not the record it
        /// was marked against.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void UnmarkEntityAsDuplicate([In, MarshalAs(UnmanagedType.IDispatch)] object entity, [MarshalAs(UnmanagedType.BStr), In] string unduplicate_action_name);
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetServerInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void OutputDebugString([In, MarshalAs(UnmanagedType.BStr)] string the_string);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OutputTextMessage([In, MarshalAs(UnmanagedType.BStr)] string the_message);
        /// <summary>
        /// Login name, password and database name go in as BSTRs, and database_set does too.
        /// session_type is a plain 32-bit int whose allowed values this class does not list.
        /// Nothing is returned, so a failed logon shows up only as an error from the call itself.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void UserLogon([MarshalAs(UnmanagedType.BStr), In] string login_name, [MarshalAs(UnmanagedType.BStr), In] string password, [MarshalAs(UnmanagedType.BStr), In] string database_name, [In] int session_type, [In, MarshalAs(UnmanagedType.BStr)] string database_set);
        /// <summary>
        /// The user getters that follow return BSTRs that the marshaler turns into managed strings.
        /// A null BSTR from the native side arrives as null, not as an empty string, so callers
        /// should allow for null.
        /// </summary>
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetUserLoginName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern string GetUserFullName();
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserEmail();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern string GetUserPhone();
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserMiscInfo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserGroups();
        /// <summary>
        /// The three names go in as BSTRs, and the result comes back as a VARIANT holding whatever
        /// the native call returns for that master database, login and database set.
        /// </summary>
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetAccessibleDatabases([MarshalAs(UnmanagedType.BStr), In] string master_db_name, [MarshalAs(UnmanagedType.BStr), In] string user_login_name, [In, MarshalAs(UnmanagedType.BStr)] string db_set_name);
        /// <summary>
        /// Starts from raw SQL text, while BuildQuery below starts from a primary entity definition
        /// name. Both return IDispatch objects typed only as object.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object BuildSQLQuery([In, MarshalAs(UnmanagedType.BStr)] string sql_string);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object BuildQuery([In, MarshalAs(UnmanagedType.BStr)] string primary_entitydef_name);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetSessionDatabase();
        /// <summary>
        /// Unlike the other getters, results come back through two ref VARIANT parameters instead
        /// of a return value. ref makes each argument in/out, so pass assigned variables (null is
        /// allowed for object) and read both boxed values after the call.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetInstalledMasters([MarshalAs(UnmanagedType.Struct)] ref object DbSets, [MarshalAs(UnmanagedType.Struct)] ref object MasterDbs);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetDefaultEntityDef();
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool HasValue([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetListDefNames();
        /// <summary>
        /// Returns the list contents boxed in a VARIANT. SetListMembers replaces a list from a
        /// VARIANT, while AddListMember and DeleteListMember change one member by name.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetListMembers([In, MarshalAs(UnmanagedType.BStr)] string ListName);
        /// <summary>
        /// members is marshaled as an input VARIANT, so a managed array passed here is wrapped as a
        /// SAFEARRAY inside that VARIANT.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetListMembers([MarshalAs(UnmanagedType.BStr), In] string ListName, [MarshalAs(UnmanagedType.Struct), In] object members);
        /// <summary>
        /// The marshaling does not stop a duplicate name here or an unknown name in
        /// DeleteListMember; any such check happens in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void AddListMember([MarshalAs(UnmanagedType.BStr), In] string ListName, [In, MarshalAs(UnmanagedType.BStr)] string Member);
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DeleteListMember([In, MarshalAs(UnmanagedType.BStr)] string ListName, [MarshalAs(UnmanagedType.BStr), In] string Member);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserEncryptedPassword();
        /// <summary>
        /// Returns a BSTR rather than void, unlike EditEntity. That string is the only result the
        /// call yields, so a caller that ignores it drops whatever the native side reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DeleteEntity([MarshalAs(UnmanagedType.IDispatch), In] object entity, [In, MarshalAs(UnmanagedType.BStr)] string deleteActionName);
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetWorkSpace();
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearNameValues();
        /// <summary>
        /// Has the same argument shape as EditEntity, an IDispatch record plus an action name, but
        /// returns a BSTR result.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FireRecordScriptAlias([MarshalAs(UnmanagedType.IDispatch), In] object entity, [MarshalAs(UnmanagedType.BStr), In] string editActionName);
        /// <summary>
        /// RegisterSchemaRepoFromFileByDbSet takes the same file path with a database set name in
        /// front; both return a BSTR.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RegisterSchemaRepoFromFile([In, MarshalAs(UnmanagedType.BStr)] string filePath);
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetEntityDefFamilyNames();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetEntityDefFamily([In, MarshalAs(UnmanagedType.BStr)] string familyName);
        /// <summary>
        /// Takes one name and returns a single IDispatch result typed only as object, so inspect
        /// the returned object before using members that only one kind of definition has.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetEntityDefOrFamily([In, MarshalAs(UnmanagedType.BStr)] string familyName);
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetQueryEntityDefFamilyNames();
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsEmailEnabled();
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetEnabledPackageRevs();
        /// <summary>
        /// package and rev are both passed as BSTRs, so a revision is given as text, and the result
        /// is an IDispatch object.
        /// </summary>
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetEnabledEntityDefs([MarshalAs(UnmanagedType.BStr), In] string package, [MarshalAs(UnmanagedType.BStr), In] string rev);
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SignOff();
        /// <summary>
        /// Sends a BSTR message and a plain int kind. GetNextMessage hands back the same pair
        /// through its out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void EmitMessage([MarshalAs(UnmanagedType.BStr), In] string message, [In] int kind);
        /// <summary>
        /// The return value and the two out values are separate channels. The declaration does not
        /// tell which bool result leaves message and kind filled, so check the bool before relying
        /// on them.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetNextMessage([MarshalAs(UnmanagedType.BStr), Out] out string message, [Out] out int kind);
        /// <summary>
        /// GetMessageCount, ClearMessages, EmitMessage and GetNextMessage share no managed field.
        /// Whatever ties them together is kept by the native object for this instance.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetMessageCount();
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearMessages();
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool CheckHeartbeat();
        /// <summary>
        /// Takes no argument, and the bool result is the only feedback the call gives.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetRestrictedUser();
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsRestrictedUser();
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNextEmission();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern bool IsUserAppBuilder();
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsUserSuperUser();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetLocalReplica();
        /// <summary>
        /// Both names go in as BSTRs, and the extended names come back boxed in a VARIANT.
        /// </summary>
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetSiteExtendedNames([In, MarshalAs(UnmanagedType.BStr)] string lpszEDefName, [MarshalAs(UnmanagedType.BStr), In] string lpszDisplayName);
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsSiteExtendedName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Returns a bool and also fills display_name and replica_dbid through ref VARIANTs, so
        /// both outputs arrive boxed and need a type check before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern bool ParseSiteExtendedName([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct)] ref object display_name, [MarshalAs(UnmanagedType.Struct)] ref object replica_dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUnextendedName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Returns an int for the given name, while GetUnextendedName returns a string; both take
        /// the same single BSTR input.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSiteExtension([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDisplayNamesNeedingSiteExtension([In, MarshalAs(UnmanagedType.BStr)] string edefname);
        /// <summary>
        /// The three feature-level getters each return a plain int, and any comparison of the
        /// session level against the minimum and maximum is left to the caller.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSessionFeatureLevel();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern int GetMinCompatibleFeatureLevel();
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetMaxCompatibleFeatureLevel();
        /// <summary>
        /// priv_mask is passed unchanged as a 32-bit int; the mask values are not defined in this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern bool HasUserPrivilege([In] int priv_mask);
        /// <summary>
        /// Takes the same name pair as GetEntity and returns an IDispatch object under its own
        /// DispId, so the two are separate native members even with matching signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(76)]
        public virtual extern object LoadEntity([MarshalAs(UnmanagedType.BStr), In] string entity_def_name, [MarshalAs(UnmanagedType.BStr), In] string display_name);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object LoadEntityByDbId([MarshalAs(UnmanagedType.BStr), In] string entity_def_name, [In] int db_id);
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsReplicated();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(79)]
        public virtual extern string GetProductVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSuiteVersion();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetStageLabel();
        /// <summary>
        /// Takes its id as an int, like GetEntityByDbId, and returns a bool. EntityExists is the
        /// display-name form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern bool EntityExistsByDbId([MarshalAs(UnmanagedType.BStr), In] string entity_def_name, [In] int db_id);
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool EntityExists([MarshalAs(UnmanagedType.BStr), In] string entity_def_name, [MarshalAs(UnmanagedType.BStr), In] string display_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern bool IsMultisiteActivated();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(85)]
        public virtual extern string RegisterSchemaRepoFromFileByDbSet([MarshalAs(UnmanagedType.BStr), In] string dbset, [MarshalAs(UnmanagedType.BStr), In] string filePath);
        /// <summary>
        /// current_rev and highest_rev are declared in and out, so the values passed in are sent
        /// across and then replaced by what the native side writes back. Pass assigned variables
        /// and read them together with the bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern bool IsPackageUpgradeNeeded([MarshalAs(UnmanagedType.BStr), In] string package_name, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object current_rev, [Out, In, MarshalAs(UnmanagedType.Struct)] ref object highest_rev);
        /// <summary>
        /// Returns the id as an int, but DbIdToStringId takes its id as a string. An int from here
        /// must be turned into text with ToString before passing it back.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StringIdToDbId([In, MarshalAs(UnmanagedType.BStr)] string string_id);
        [DispId(88)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string DbIdToStringId([MarshalAs(UnmanagedType.BStr), In] string db_id);
        /// <summary>
        /// @ is needed because string is a C# keyword; the parameter is an ordinary BSTR input.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern bool IsStringInCQDataCodePage([MarshalAs(UnmanagedType.BStr), In] string @string);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern bool CQDataCodePageIsSet();
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsUnsupportedClientCodePage();
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool IsClientCodePageCompatibleWithCQDataCodePage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(93)]
        public virtual extern string GetCQDataCodePage();
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClientCodePage();
        /// <summary>
        /// Takes the same input as IsStringInCQDataCodePage but returns a BSTR rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ValidateStringInCQDataCodePage([In, MarshalAs(UnmanagedType.BStr)] string @string);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetSuiteProductVersion();
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool CanSubmit([In, MarshalAs(UnmanagedType.BStr)] string entDefName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(98)]
        public virtual extern object GetEntityDefNamesForSubmit();
        /// <summary>
        /// login and pw both go in as BSTRs, and the outcome comes back as a string, not a bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern string ValidateUserCredentials([MarshalAs(UnmanagedType.BStr), In] string login, [MarshalAs(UnmanagedType.BStr), In] string pw);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAuthenticationLoginName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern int GetUserAuthenticationMode();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern int GetBasicReturnStringMode();
        /// <summary>
        /// Pairs by name with GetBasicReturnStringMode. Both use a plain int, and the class keeps
        /// no copy of the value, so each read goes to the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void SetBasicReturnStringMode([In] int mode);
        /// <summary>
        /// A round trip through this call exercises BSTR marshaling in both directions with one
        /// input and one output.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EchoString([MarshalAs(UnmanagedType.BStr), In] string toEcho);
        [DispId(105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetFullProductVersion();
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPatchVersion();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetLicenseVersion();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetLicenseFeature();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(109)]
        public virtual extern string GetWebLicenseVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCompanyName();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetCompanyFullName();
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetCompanyEmailAddress();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetCompanyWebAddress();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetBuildNumber();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDefaultDbSetName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClearQuestAPIVersionMajor();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClearQuestAPIVersionMinor();
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern string GetSuiteBuildId();
        /// <summary>
        /// entDefNames is sent as an input VARIANT, so a managed array is wrapped as a SAFEARRAY,
        /// and entityDefType is a plain int. GetEntityDefOfDbId below takes its id as a string,
        /// unlike GetEntityByDbId.
        /// </summary>
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetEntityDefOfName([MarshalAs(UnmanagedType.BStr), In] string DisplayName, [MarshalAs(UnmanagedType.Struct), In] object entDefNames, [In] int entityDefType);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetEntityDefOfDbId([MarshalAs(UnmanagedType.BStr), In] string dbid, [MarshalAs(UnmanagedType.Struct), In] object entDefNames, [In] int entityDefType);
        /// <summary>
        /// BuildPermission and BuildPermissions both take no input and return IDispatch objects
        /// typed only as object, under separate DispIds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        public virtual extern object BuildPermission();
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        public virtual extern object BuildPermissions();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEveryoneGroupName();
        /// <summary>
        /// extend_option is a plain int passed unchanged, and the groups come back boxed in a
        /// VARIANT; GetAllUsers has the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(124)]
        public virtual extern object GetAllGroups([In] int extend_option);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern object GetAllUsers([In] int extend_option);
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetHookSeesAllUsers();
        /// <summary>
        /// The bool argument marshals as VARIANT_BOOL. GetHookSeesAllUsers reads the setting back
        /// from the native object because the class caches nothing; the records and local-time
        /// pairs below follow the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        public virtual extern void SetHookSeesAllUsers([In] bool bHookSeesAllUsers);
        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetHookSeesAllRecords();
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetHookSeesAllRecords([In] bool bHookSeesAllRecords);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        public virtual extern bool GetConvertToLocalTime();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        public virtual extern void SetConvertToLocalTime([In] bool bNewVal);
        /// <summary>
        /// The property name goes in as a BSTR and the value comes back as one, which may arrive as
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(132)]
        public virtual extern string GetMasterPropertyValue([MarshalAs(UnmanagedType.BStr), In] string property_name);
        /// <summary>
        /// Returns an int, not a bool as EntityExists does, so compare it against the values the
        /// native side defines rather than treating it as true or false.
        /// </summary>
        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EntityVisible([MarshalAs(UnmanagedType.BStr), In] string entity_def_name, [In, MarshalAs(UnmanagedType.BStr)] string display_name);
        /// <summary>
        /// Int-id form of EntityVisible, with the same int result and the same key shape as
        /// EntityExistsByDbId.
        /// </summary>
        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EntityVisibleByDbId([In, MarshalAs(UnmanagedType.BStr)] string entity_def_name, [In] int db_id);
    }
}
