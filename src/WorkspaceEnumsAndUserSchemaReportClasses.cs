/*
 * Defines numeric workspace error codes and two list-type enums. It also pairs each dispatch
 * interface with a creatable COM class for users, schemas, schema revisions, user collections and
 * both report managers. In each pair, the interface carries the interface id and a CoClass
 * attribute, so new on the interface creates the named class. That class's Guid is the class id
 * handed to COM activation. The classes only declare extern members carrying the same DispIds as
 * their interfaces, and the runtime forwards each call to the live COM object, so the ids must
 * stay identical on both sides.
 */
namespace ClearQuestOleServer
{
    /// <summary>
    /// The values run consecutively from 740 to 780, one per member, each set explicitly. Any code
    /// that turns a received number into this enum depends on these exact values, so renumbering a
    /// member changes what each number means.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B695B960-ED9A-11D0-82B4-00A0C911F0B7")]
    public enum OLEWKSPCERROR
    {
        OLEWKSPC_E_NOSESSIONSET = 740,
        OLEWKSPC_E_SESSIONALREADYSET = 741,
        OLEWKSPC_E_CANTCREATESESSION = 742,
        OLEWKSPC_E_CANTCREATEWORKSPACE = 743,
        OLEWKSPC_E_QUERYLISTFAILURE = 744,
        OLEWKSPC_E_QUERYLISTSAFEARRAYFAILURE = 745,
        OLEWKSPC_E_QUERYDEFNOTFOUND = 746,
        OLEWKSPC_E_GETQUERYDEFFAILURE = 747,
        OLEWKSPC_E_QUERYDEFGETBUCKETFAILURE = 748,
        OLEWKSPC_E_QUERYDEFBUCKETGETQUERYDEFFAILURE = 749,
        OLEWKSPC_E_CHARTLISTFAILURE = 750,
        OLEWKSPC_E_CHARTLISTSAFEARRAYFAILURE = 751,
        OLEWKSPC_E_CHARTDEFNOTFOUND = 752,
        OLEWKSPC_E_GETCHARTDEFFAILURE = 753,
        OLEWKSPC_E_CHARTDEFGETBUCKETFAILURE = 754,
        OLEWKSPC_E_CHARTDEFBUCKETGETCHARTDEFFAILURE = 755,
        OLEWKSPC_E_REPORTLISTFAILURE = 756,
        OLEWKSPC_E_REPORTLISTSAFEARRAYFAILURE = 757,
        OLEWKSPC_E_CANTCREATEREPORTMGR = 758,
        OLEWKSPC_E_REPORTMGRNOTFOUND = 759,
        OLEWKSPC_E_GETREPORTMGRFAILURE = 760,
        OLEWKSPC_E_REPORTMGRGETBUCKETFAILURE = 761,
        OLEWKSPC_E_REPORTMGRBUCKETGETREPORTFAILURE = 762,
        /// <summary>
        /// The REPORTMGR_EXEC members, 763 through 771, form one contiguous block, so a range test
        /// from 763 to 771 covers that group and no other.
        /// </summary>
        OLEWKSPC_E_REPORTMGR_EXEC_EMPTYHTMLFILENAME = 763,
        OLEWKSPC_E_REPORTMGR_EXEC_RPTENGINEINUSE = 764,
        OLEWKSPC_E_REPORTMGR_EXEC_RPT_EXTRACT_FAILURE = 765,
        OLEWKSPC_E_REPORTMGR_EXEC_RPT_ENGINE_SET_REPORT = 766,
        OLEWKSPC_E_REPORTMGR_EXEC_CADORS_CREATE_FAILURE = 767,
        OLEWKSPC_E_REPORTMGR_EXEC_ATTACH_RS_FAILURE = 768,
        OLEWKSPC_E_REPORTMGR_EXEC_CHECK_FILEPATH_FAILURE = 769,
        OLEWKSPC_E_REPORTMGR_EXEC_ENGINE_FAILURE = 770,
        OLEWKSPC_E_REPORTMGR_EXEC_CAUGHT_EXCEPTION_FAILURE = 771,
        /// <summary>
        /// The NORMALIZEDATETIME members take 772 to 776, with 772 as the general case and 773 to
        /// 776 as its more specific neighbours.
        /// </summary>
        OLEWKSPC_E_NORMALIZEDATETIME_FAIL = 772,
        OLEWKSPC_E_NORMALIZEDATETIME_NULL_INPUT_FAIL = 773,
        OLEWKSPC_E_NORMALIZEDATETIME_PARSE_FAIL = 774,
        OLEWKSPC_E_NORMALIZEDATETIME_FORMAT_FAIL = 775,
        OLEWKSPC_E_NORMALIZEDATETIME_EXCEPTION_FAIL = 776,
        OLEWKSPC_E_QUERYNAMEEXISTS = 777,
        OLEWKSPC_E_INVALIDQUERYNAME = 778,
        OLEWKSPC_E_QUERYDEFSAVEBUCKETFAILURE = 779,
        /// <summary>
        /// 780 is the highest value, so a range check over this enum ends here.
        /// </summary>
        OLEWKSPC_E_DATABASE_UPGRADEINSTALLPACKAGEQUERYFAILURE = 780
    }

    /// <summary>
    /// The members take implicit values 0 to 3 in declaration order, so inserting a member shifts
    /// every later value. BOTH is 3, which is numerically SYSTEM | USER, but the enum carries no
    /// Flags attribute.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B670AEB0-EDBB-11D0-82B4-00A0C911F0B7")]
    public enum OLEWKSPCQUERYTYPE
    {
        OLEWKSPCQUERIESNONE,
        OLEWKSPCSYSTEMQUERIES,
        OLEWKSPCUSERQUERIES,
        OLEWKSPCBOTHQUERIES
    }

    /// <summary>
    /// Matches the query type enum value for value (NONE 0, SYSTEM 1, USER 2, BOTH 3), so a value
    /// cast from one to the other keeps the same position.
    /// </summary>
    [System.Runtime.InteropServices.Guid("91E53BD0-52DF-11D1-8C59-00A0C92337E5")]
    public enum OLEWKSPCREPORTTYPE
    {
        OLEWKSPCREPORTSNONE,
        OLEWKSPCSYSTEMREPORTS,
        OLEWKSPCUSERREPORTS,
        OLEWKSPCBOTHREPORTS
    }

    /// <summary>
    /// Shares IOAdUser's interface id, and the CoClass attribute makes new OAdUser() activate
    /// OAdUserClass and return it typed as this interface.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B48005E4-CF24-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(OAdUserClass))]
    public interface OAdUser : IOAdUser { }

    /// <summary>
    /// This Guid is the class id used for activation and differs from the interface id above.
    /// ClassInterfaceType.None means no class interface is generated, so the members are reached
    /// only through IOAdUser. If nothing is registered under this class id, activation throws a
    /// COMException.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B48005E6-CF24-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport]
    public class OAdUserClass : IOAdUser, OAdUser
    {
        /// <summary>
        /// Each extern member forwards to the COM object. The ids 13 to 25 repeat those on IOAdUser
        /// in decimal, and both routes dispatch by id, so a mismatch would send the same call to
        /// two different server members.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SubscribeDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object database);

        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnsubscribeDatabase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object database);

        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void UnsubscribeAllDatabases();

        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool IsSubscribedToAllDatabases();

        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSubscribedToAllDatabases(bool bIsSubAll);

        /// <summary>
        /// The name and password cross as two separate BSTRs, in the order declared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoginName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string new_name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string new_password);

        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SiteHasMastership();

        /// <summary>
        /// The VARIANT result arrives as an object, so its runtime type depends on the server's
        /// reply.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object UpgradeInfo();

        /// <summary>
        /// The CQ and LDAP setters each take a single BSTR, at ids 21 and 22, right next to
        /// GetAuthenticationMode at 23.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCQAuthentication([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newPW);

        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLDAPAuthentication([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LDAP_Login_name);

        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetAuthenticationMode();

        /// <summary>
        /// priv is an unchecked int here and in GetUserPrivilege, so any range rule is applied only
        /// by the server.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetUserPrivilege(int priv, bool bNewValue);

        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool GetUserPrivilege(int priv);
    }

    /// <summary>
    /// Adds no members of its own. Through CoClass, new OAdSchemaRevs() creates OAdSchemaRevsClass
    /// and returns it typed as this interface.
    /// </summary>
    [System.Runtime.InteropServices.Guid("E79F83DC-D096-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(OAdSchemaRevsClass))]
    public interface OAdSchemaRevs : IOAdSchemaRevs { }

    /// <summary>
    /// The class id ends in DE, while the interface id above ends in DC. The only member is the
    /// default item at DispId 0, which DefaultMember ties to indexing.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("E79F83DE-D096-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport]
    [System.Reflection.DefaultMember("item")]
    public class OAdSchemaRevsClass : IOAdSchemaRevs, OAdSchemaRevs
    {
        /// <summary>
        /// Index is passed as a VARIANT by reference, and the matching entry comes back as an
        /// IDispatch wrapped in an object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// Follows the same pattern: new OAdSchemas() creates OAdSchemasClass, whose class id ends in
    /// D8 while this interface id ends in D6.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E79F83D6-D096-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.CoClass(typeof(OAdSchemasClass))]
    public interface OAdSchemas : IOAdSchemas { }

    /// <summary>
    /// Declares item as the default member, so late-bound indexing on the object reaches DispId 0.
    /// </summary>
    [System.Reflection.DefaultMember("item")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E79F83D8-D096-11D1-B37A-00A0C9851B52")]
    public class OAdSchemasClass : IOAdSchemas, OAdSchemas
    {
        /// <summary>
        /// Has the same signature as the schema-revision item: a VARIANT index by reference and an
        /// IDispatch result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// Carries the same interface id as IOAdUsers, so an object from new OAdUsers() also answers a
    /// cast to IOAdUsers.
    /// </summary>
    [System.Runtime.InteropServices.Guid("B48005E7-CF24-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(OAdUsersClass))]
    public interface OAdUsers : IOAdUsers { }

    /// <summary>
    /// The class id ends in E9, two past the interface id ending in E7, so the two values are not
    /// interchangeable in activation.
    /// </summary>
    [System.Reflection.DefaultMember("item")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("B48005E9-CF24-11D1-B37A-00A0C9851B52")]
    [System.Runtime.InteropServices.ComImport]
    public class OAdUsersClass : IOAdUsers, OAdUsers
    {
        /// <summary>
        /// Repeats IOAdUsers.item with DispId 0; the two declarations must keep the same id and
        /// marshalling so that both routes reach the same server member.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// new ReportMgr() activates ReportMgrClass through the CoClass attribute and hands back the
    /// object typed as IReportMgr.
    /// </summary>
    [System.Runtime.InteropServices.Guid("3ACE8EF0-52FB-11D1-8C59-00A0C92337E5")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(ReportMgrClass))]
    public interface ReportMgr : IReportMgr { }

    /// <summary>
    /// Implements only IReportMgr, so the ids 1 to 5 below follow that interface's numbering, not
    /// the ReportMgr8 one.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("3ACE8EF3-52FB-11D1-8C59-00A0C92337E5")]
    [System.Runtime.InteropServices.ComImport]
    public class ReportMgrClass : IReportMgr, ReportMgr
    {
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetQueryDef();

        /// <summary>
        /// SetHTMLFileName sits at id 2 here, while ReportMgr8Class puts it at 4, so copying it
        /// between the classes without its id would change which member the call reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetHTMLFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HTMLPath);

        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteReport();

        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetReportPrintJobStatus();

        /// <summary>
        /// SetFormat exists only on this report manager. format is a raw int whose accepted values
        /// this declaration does not restrict.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormat(int format);
    }

    /// <summary>
    /// new ReportMgr8() activates ReportMgr8Class and returns it typed as IReportMgr8.
    /// </summary>
    [System.Runtime.InteropServices.Guid("FC4DA50E-50B2-4E50-A779-D2F57EA3CC5D")]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.CoClass(typeof(ReportMgr8Class))]
    public interface ReportMgr8 : IReportMgr8 { }

    /// <summary>
    /// Its class id shares no prefix with ReportMgrClass's, so the two report managers are separate
    /// COM classes activated independently.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("A0FADB3D-03D2-421C-82F3-32F6A0DD3184")]
    [System.Runtime.InteropServices.ComImport]
    public class ReportMgr8Class : IReportMgr8, ReportMgr8
    {
        /// <summary>
        /// The ids follow IReportMgr8: GetQueryDef 1, ExecuteReport 2, GetReportPrintJobStatus 3,
        /// SetHTMLFileName 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object GetQueryDef();

        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ExecuteReport();

        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetReportPrintJobStatus();

        /// <summary>
        /// Id 4 here is SetHTMLFileName, while id 4 on ReportMgrClass is GetReportPrintJobStatus,
        /// so a wrong id would make the call return a status instead of setting a path.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetHTMLFileName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HTMLPath);
    }
}
