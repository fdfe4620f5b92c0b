/*
 * Declares a late-bound COM dispatch interface through which managed code calls a workspace
 * manager object implemented outside the runtime. Each call is routed by the runtime through
 * IDispatch::Invoke using the member's DispId, with strings passed as BSTRs, objects as IDispatch
 * pointers, and most results returned as VARIANTs boxed into object. Stored items are reached in
 * two ways: by path name (GetQueryDef, SaveQueryDef, RenameQueryDef) and by integer id
 * (GetQueryDefByDbId, InsertNewQueryDef, UpdateQueryDef). Parent and folder ids link the items
 * into a tree. SetSession is the only member that accepts a session object.
 */
namespace ClearQuestOleServer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch means no vtable layout is assumed, because the runtime
    /// looks each call up by DispId. Member order here can therefore change freely, but every
    /// DispId must keep matching the server's. The Guid is the interface identity the runtime
    /// attaches to this type, so changing it makes this a different interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C5330130-ECA3-11D0-82B3-00A0C911F0B7")]
    public interface IWkspcMgr
    {
        /// <summary>
        /// The session travels as a raw IDispatch pointer. The bool result comes back inside the
        /// VARIANT that Invoke returns and is converted to a managed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        bool SetSession([MarshalAs(UnmanagedType.IDispatch)] object SessionPtr);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, and the caller receives
        /// whatever it holds, boxed. A SAFEARRAY arrives as a managed array that must be cast, and
        /// an empty VARIANT arrives as null. The short selector travels as a 2-byte VT_I2 value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetQueryList(short QuerySelector);
        /// <summary>
        /// The IDispatch result is wrapped in a runtime callable wrapper. Further calls on it are
        /// late bound as well, since no managed interface for it is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetQueryDef([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void SetUserName([MarshalAs(UnmanagedType.BStr)] string username);
        /// <summary>
        /// Mirrors GetQueryList, with the same short selector and the same VARIANT result that
        /// needs unboxing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetChartList(short ChartSelector);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetChartDef([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetChartMgr();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReportList(short ReportSelector);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetReportMgr([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The result is a VARIANT rather than a string, so callers must handle null or a
        /// non-string value before using it. The input is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object NormalizeDateTimeString([MarshalAs(UnmanagedType.BStr)] string DTStr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void SetDateTimeFmtString([MarshalAs(UnmanagedType.BStr)] string DTFmtStr);
        /// <summary>
        /// This method is void, so it returns no status value. Callers get nothing back to test,
        /// unlike the bool-returning DeleteQueryDef and RenameQueryDef.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void ValidateQueryDefName([MarshalAs(UnmanagedType.BStr)] string qdefName, [MarshalAs(UnmanagedType.BStr)] string qdefPath);
        /// <summary>
        /// The query definition object is passed as IDispatch and overwrite as a VARIANT_BOOL. Name
        /// and path are separate BSTR arguments, not one combined path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void SaveQueryDef([MarshalAs(UnmanagedType.BStr)] string qdefName, [MarshalAs(UnmanagedType.BStr)] string qdefPath, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef, bool overwrite);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAllQueriesList();
        /// <summary>
        /// key and subKey are 4-byte ints. The bucket comes back as a VARIANT that must be unboxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUserPreferenceBucket(int key, int subKey);
        /// <summary>
        /// 0x10 is 16, the DispId after 15. Hex and decimal forms are mixed throughout, so compare
        /// values, not spellings, when checking for clashes. This setter also returns a VARIANT
        /// rather than void, so its result needs the same unboxing as GetUserPreferenceBucket.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetUserPreferenceBucket(int key, int subKey, [MarshalAs(UnmanagedType.BStr)] string data);
        /// <summary>
        /// Unlike most members, this one returns a bool, so success is reported directly rather
        /// than through a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        bool DeleteQueryDef([MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RenameQueryDef([MarshalAs(UnmanagedType.BStr)] string oldName, [MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetStartUpQueries();
        /// <summary>
        /// 0x15 is 21.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        void AddStartUpQuery([MarshalAs(UnmanagedType.BStr)] string QueryPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        void RemoveStartUpQuery([MarshalAs(UnmanagedType.BStr)] string QueryPathName);
        /// <summary>
        /// The query type comes back as a short, a 2-byte VT_I2 value, not as a VARIANT.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GetStartUpQueryType([MarshalAs(UnmanagedType.BStr)] string QueryPathName);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReportFormatList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReportFormatQueryList();
        /// <summary>
        /// Takes no arguments and returns a new IDispatch object. Its result can be passed as
        /// pOardef to SaveReportDef, which accepts the same kind of pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object BuildReportDef();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetReportDef([MarshalAs(UnmanagedType.BStr)] string ReportDefPathName);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveReportDef([MarshalAs(UnmanagedType.BStr)] string rdefName, [MarshalAs(UnmanagedType.BStr)] string rdefPath, [MarshalAs(UnmanagedType.IDispatch)] object pOardef, bool overwrite);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        void ValidateReportDefName([MarshalAs(UnmanagedType.BStr)] string rdefName, [MarshalAs(UnmanagedType.BStr)] string rdefPath);
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RenameReportDef([MarshalAs(UnmanagedType.BStr)] string oldName, [MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        bool DeleteReportDef([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// This has the same signature as SaveQueryDef but its own DispId, 0x20 (32). The runtime
        /// dispatches the two to different server members, so they cannot be swapped without
        /// changing which server method runs.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveQueryDef2([MarshalAs(UnmanagedType.BStr)] string qdefName, [MarshalAs(UnmanagedType.BStr)] string qdefPath, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef, bool overwrite);
        /// <summary>
        /// bucketPath is a BSTR path, while the site-related members further down take an int dbid
        /// instead.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SiteHasMastership([MarshalAs(UnmanagedType.BStr)] string bucketPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSiteExtendedNames([MarshalAs(UnmanagedType.BStr)] string bucketPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        bool RenameWorkspaceItem([MarshalAs(UnmanagedType.BStr)] string oldPath, [MarshalAs(UnmanagedType.BStr)] string newName);
        [DispId(0x24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPublicFolderName();
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPersonalFolderName();
        /// <summary>
        /// All selectors and parent_dbid are 4-byte ints, unlike the short selectors of
        /// GetQueryList and GetQueryDbIdList. entdef_name is a BSTR, and the id list comes back as
        /// a VARIANT to unbox.
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWorkspaceItemDbIdList(int query_selector, int item_type, int parent_dbid, [MarshalAs(UnmanagedType.BStr)] string entdef_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        bool SiteExtendedNameRequired(int dbid);
        /// <summary>
        /// DispId 40 is 0x28, the value after 0x27 (39). extended_option is a plain int passed
        /// through to the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWorkspaceItemName(int dbid, int extended_option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWorkspaceItemSiteExtendedName(int dbid);
        [DispId(0x2a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWorkspaceItemPathName(int dbid, int extended_option);
        /// <summary>
        /// Returns an int directly, not a VARIANT, so no unboxing is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        int GetWorkspaceItemType(int dbid);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool RenameWorkspaceItemByDbId(int dbid, [MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        bool DeleteWorkspaceItemByDbId(int dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetQueryDefByDbId(int dbid);
        /// <summary>
        /// The int result has the same type as the dbid that UpdateQueryDef and GetQueryDefByDbId
        /// take. The parent folder is given by an int id, not by a path string as in SaveQueryDef.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertNewQueryDef([MarshalAs(UnmanagedType.BStr)] string newName, int parent_dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UpdateQueryDef(int dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetChartDefByDbId(int dbid);
        /// <summary>
        /// DispId 50 is 0x32, following 0x31 (49). Like InsertNewQueryDef, this returns an int and
        /// takes the parent as an int id.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertNewChartDef([MarshalAs(UnmanagedType.BStr)] string new_bare_name, int parent_dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef);
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UpdateChartDef(int dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetReportMgrByReportDbId(int report_dbid);
        [DispId(0x35), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReportFormatQueryDbIdList([MarshalAs(UnmanagedType.BStr)] string entdef_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetReportDefByDbId(int dbid);
        /// <summary>
        /// This follows the same insert pattern as the query and chart members: a BSTR name, an int
        /// parent id and an IDispatch definition, with an int returned.
        /// </summary>
        [DispId(0x37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int InsertNewReportDef([MarshalAs(UnmanagedType.BStr)] string newName, int parent_dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOareportDef);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        void UpdateReportDef(int dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOareportDef);
        /// <summary>
        /// user_id, folder_type and parent_dbid are all ints. The int returned has the same type as
        /// the parent_dbid taken by the InsertNew members.
        /// </summary>
        [DispId(0x39), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CreateWorkspaceFolder(int user_id, int folder_type, [MarshalAs(UnmanagedType.BStr)] string new_name, int parent_dbid);
        /// <summary>
        /// The short selector matches GetQueryList's selector type. Here the result is a VARIANT
        /// list of ids rather than names.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetQueryDbIdList(short QuerySelector);
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetChartDbIdList(short QuerySelector);
        /// <summary>
        /// DispId 60 is 0x3c, between 0x3b (59) and 0x3d (61).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReportDbIdList(short ReportSelector);
        [DispId(0x3d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetReportFormatDbIdList();
        /// <summary>
        /// Returns an int directly, so it can be fed straight into the int parent_dbid parameters
        /// elsewhere in this interface.
        /// </summary>
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetWorkspaceItemParentDbId(int dbid);
        /// <summary>
        /// This has the same signature as GetReportMgr but DispId 0x3f (63) instead of 9. The
        /// server decides what each does, and the name only selects the DispId.
        /// </summary>
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetReportMgr8([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPersonalWebFolderName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetUneditedQueries(short QuerySelector);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWorkspaceItemMasterReplicaName(int dbid);
        /// <summary>
        /// The argument order is BSTR replica name first, then the int dbid, the reverse of the
        /// dbid-first order used by the neighbouring members.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetWorkspaceItemMasterReplica([MarshalAs(UnmanagedType.BStr)] string replicaName, int dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPublicFolder();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPersonalFolder();
        /// <summary>
        /// DispId 70 is 0x46, the value after 0x45 (69). username is a BSTR.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetPersonalFolderForUser([MarshalAs(UnmanagedType.BStr)] string username);
        /// <summary>
        /// The folder is looked up by a BSTR path name. GetFolderByDbId, just below, reaches the
        /// same kind of IDispatch object through an int id.
        /// </summary>
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFolder([MarshalAs(UnmanagedType.BStr)] string pathname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFolderByDbId(int dbid);
        /// <summary>
        /// Takes no arguments and returns nothing. Its DispId, 0x49 (73), is the highest used in
        /// this interface.
        /// </summary>
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Refresh();
    }
}
