/*
 * Declares a managed view of a COM workspace-manager component so .NET code can create it and call
 * its members without writing marshaling code. The WORKSPACE interface and the WORKSPACEClass
 * coclass are tied together by CoClass, so writing new WORKSPACE() in C# activates the COM class
 * registered under the class Guid and returns a runtime callable wrapper. Every member of
 * WORKSPACEClass is an extern with no managed body, and the runtime forwards each call to the COM
 * object. On the way it converts strings to BSTR and object arguments to IDispatch pointers, and
 * it turns object results back from VARIANT or IDispatch. Queries, charts, reports and folders can
 * be reached either by name or path strings or by integer dbid values, and each member carries a
 * DispId for late-bound callers.
 */
namespace ClearQuestOleServer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface adds no members of its own, so everything callable on it comes from IWkspcMgr.
    /// CoClass(typeof(WORKSPACEClass)) is what lets C# code instantiate the interface directly,
    /// because the compiler turns new WORKSPACE() into construction of WORKSPACEClass. Its Guid is
    /// the interface identifier and is distinct from the class Guid below, which serves as the
    /// CLSID for activation.
    /// </summary>
    [ComImport, Guid("C5330130-ECA3-11D0-82B3-00A0C911F0B7"), CoClass(typeof(WORKSPACEClass))]
    public interface WORKSPACE : IWkspcMgr { }

    /// <summary>
    /// ComImport means the runtime creates the underlying object through COM using this Guid, so
    /// the component must be registered on the machine or construction fails with a COMException.
    /// FCanCreate marks the coclass as creatable by clients. ClassInterfaceType.None stops the
    /// runtime from generating an automatic class interface, so COM sees the object only through
    /// IWkspcMgr. The methods are virtual extern because the runtime supplies their implementation
    /// by forwarding to the COM object.
    /// </summary>
    [ComImport, Guid("C5330131-ECA3-11D0-82B3-00A0C911F0B7"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class WORKSPACEClass : IWkspcMgr, WORKSPACE
    {
        /// <summary>
        /// DispIds run consecutively from 1 for SetSession to 0x49 (73) for Refresh. Late-bound
        /// IDispatch callers select members by these numbers, so they must match the server's type
        /// library and must not be renumbered. SetSession takes the session as an IDispatch
        /// pointer, so any automation object can be passed, and nothing on the managed side checks
        /// its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern bool SetSession([MarshalAs(UnmanagedType.IDispatch)] object SessionPtr);
        /// <summary>
        /// UnmanagedType.Struct on an object return means the server hands back a VARIANT, which
        /// the marshaler unpacks into whatever managed type it holds. For example, a SAFEARRAY
        /// arrives as an array and a BSTR as a string, so callers must cast or inspect the result.
        /// The short selector goes through unchanged as a 16-bit value, and several later list
        /// methods take the same kind of selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetQueryList(short QuerySelector);
        /// <summary>
        /// IDispatch returns arrive as runtime callable wrappers over COM objects, usually typed
        /// only as System.__ComObject. Their members are therefore reached late-bound, for example
        /// through dynamic, or after casting to a matching imported interface. The name travels as
        /// a BSTR, and a null string is marshaled as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetQueryDef([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void SetUserName([MarshalAs(UnmanagedType.BStr)] string username);
        /// <summary>
        /// GetChartList and GetChartDef follow the same pattern as GetQueryList and GetQueryDef: a
        /// selector-driven VARIANT list, followed by lookup of one definition by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetChartList(short ChartSelector);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetChartDef([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// GetChartMgr takes no arguments, unlike GetReportMgr just below, which is looked up by a
        /// name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetChartMgr();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetReportList(short ReportSelector);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetReportMgr([MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// NormalizeDateTimeString returns its result as a VARIANT rather than a string, so the
        /// caller must convert the object result itself; SetDateTimeFmtString returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object NormalizeDateTimeString([MarshalAs(UnmanagedType.BStr)] string DTStr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void SetDateTimeFmtString([MarshalAs(UnmanagedType.BStr)] string DTFmtStr);
        /// <summary>
        /// The definition name and its path are passed as two separate BSTRs, the same split that
        /// SaveQueryDef and SaveReportDef use.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void ValidateQueryDefName([MarshalAs(UnmanagedType.BStr)] string qdefName, [MarshalAs(UnmanagedType.BStr)] string qdefPath);
        /// <summary>
        /// SaveQueryDef and SaveQueryDef2 (DispId 0x20) have identical signatures, and both pass
        /// the definition object as IDispatch together with an overwrite flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void SaveQueryDef([MarshalAs(UnmanagedType.BStr)] string qdefName, [MarshalAs(UnmanagedType.BStr)] string qdefPath, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef, bool overwrite);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAllQueriesList();
        /// <summary>
        /// Preference buckets are addressed by an int key and subKey pair. The setter takes its
        /// data as a BSTR and also returns a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUserPreferenceBucket(int key, int subKey);
        /// <summary>
        /// DispId 0x10 is 16, directly after 15. Hex and decimal literals are mixed here (20, 30,
        /// 40, 50, 60, 70 equal 0x14, 0x1e, 0x28, 0x32, 0x3c, 0x46), but the sequence has no gaps
        /// or repeats.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetUserPreferenceBucket(int key, int subKey, [MarshalAs(UnmanagedType.BStr)] string data);
        /// <summary>
        /// Deleting and renaming by name return a bool rather than void, as do the matching report
        /// and dbid-based members further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
        public virtual extern bool DeleteQueryDef([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern bool RenameQueryDef([MarshalAs(UnmanagedType.BStr)] string oldName, [MarshalAs(UnmanagedType.BStr)] string newName);
        /// <summary>
        /// The start-up query members share a QueryPathName BSTR, and GetStartUpQueryType returns a
        /// short for that single path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetStartUpQueries();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
        public virtual extern void AddStartUpQuery([MarshalAs(UnmanagedType.BStr)] string QueryPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void RemoveStartUpQuery([MarshalAs(UnmanagedType.BStr)] string QueryPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern short GetStartUpQueryType([MarshalAs(UnmanagedType.BStr)] string QueryPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetReportFormatList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetReportFormatQueryList();
        /// <summary>
        /// BuildReportDef takes no arguments and returns an IDispatch object. GetReportDef looks
        /// one up by path, and SaveReportDef writes one back with the same name, path, object and
        /// overwrite arguments that SaveQueryDef takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object BuildReportDef();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetReportDef([MarshalAs(UnmanagedType.BStr)] string ReportDefPathName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void SaveReportDef([MarshalAs(UnmanagedType.BStr)] string rdefName, [MarshalAs(UnmanagedType.BStr)] string rdefPath, [MarshalAs(UnmanagedType.IDispatch)] object pOardef, bool overwrite);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern void ValidateReportDefName([MarshalAs(UnmanagedType.BStr)] string rdefName, [MarshalAs(UnmanagedType.BStr)] string rdefPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern bool RenameReportDef([MarshalAs(UnmanagedType.BStr)] string oldName, [MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern bool DeleteReportDef([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        public virtual extern void SaveQueryDef2([MarshalAs(UnmanagedType.BStr)] string qdefName, [MarshalAs(UnmanagedType.BStr)] string qdefPath, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef, bool overwrite);
        /// <summary>
        /// The site calls here take a bucketPath string, while SiteExtendedNameRequired and the
        /// GetWorkspaceItem members below take an int dbid instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern bool SiteHasMastership([MarshalAs(UnmanagedType.BStr)] string bucketPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSiteExtendedNames([MarshalAs(UnmanagedType.BStr)] string bucketPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern bool RenameWorkspaceItem([MarshalAs(UnmanagedType.BStr)] string oldPath, [MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPublicFolderName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPersonalFolderName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetWorkspaceItemDbIdList(int query_selector, int item_type, int parent_dbid, [MarshalAs(UnmanagedType.BStr)] string entdef_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        public virtual extern bool SiteExtendedNameRequired(int dbid);
        /// <summary>
        /// extended_option is a plain int passed unchanged, and GetWorkspaceItemName and
        /// GetWorkspaceItemPathName share it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetWorkspaceItemName(int dbid, int extended_option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetWorkspaceItemSiteExtendedName(int dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetWorkspaceItemPathName(int dbid, int extended_option);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        public virtual extern int GetWorkspaceItemType(int dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        public virtual extern bool RenameWorkspaceItemByDbId(int dbid, [MarshalAs(UnmanagedType.BStr)] string newName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern bool DeleteWorkspaceItemByDbId(int dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetQueryDefByDbId(int dbid);
        /// <summary>
        /// InsertNewQueryDef, InsertNewChartDef and InsertNewReportDef share one shape: a new name,
        /// a parent_dbid, and the definition as IDispatch, returning an int. The matching Update
        /// methods take a dbid and the object and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern int InsertNewQueryDef([MarshalAs(UnmanagedType.BStr)] string newName, int parent_dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        public virtual extern void UpdateQueryDef(int dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetChartDefByDbId(int dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern int InsertNewChartDef([MarshalAs(UnmanagedType.BStr)] string new_bare_name, int parent_dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        public virtual extern void UpdateChartDef(int dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOaqdef);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetReportMgrByReportDbId(int report_dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetReportFormatQueryDbIdList([MarshalAs(UnmanagedType.BStr)] string entdef_name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetReportDefByDbId(int dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        public virtual extern int InsertNewReportDef([MarshalAs(UnmanagedType.BStr)] string newName, int parent_dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOareportDef);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        public virtual extern void UpdateReportDef(int dbid, [MarshalAs(UnmanagedType.IDispatch)] object pOareportDef);
        /// <summary>
        /// user_id, folder_type and parent_dbid are plain ints with no enum, so no value is checked
        /// on the managed side before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern int CreateWorkspaceFolder(int user_id, int folder_type, [MarshalAs(UnmanagedType.BStr)] string new_name, int parent_dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetQueryDbIdList(short QuerySelector);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetChartDbIdList(short QuerySelector);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetReportDbIdList(short ReportSelector);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetReportFormatDbIdList();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        public virtual extern int GetWorkspaceItemParentDbId(int dbid);
        /// <summary>
        /// GetReportMgr8 has the same signature as GetReportMgr at DispId 9 but its own DispId,
        /// 0x3f (63), so late-bound callers see two distinct members.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetReportMgr8([MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPersonalWebFolderName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetUneditedQueries(short QuerySelector);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetWorkspaceItemMasterReplicaName(int dbid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43)]
        public virtual extern void SetWorkspaceItemMasterReplica([MarshalAs(UnmanagedType.BStr)] string replicaName, int dbid);
        /// <summary>
        /// GetPublicFolder and GetPersonalFolder return folder objects as IDispatch, whereas
        /// GetPublicFolderName and GetPersonalFolderName return VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetPublicFolder();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetPersonalFolder();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetPersonalFolderForUser([MarshalAs(UnmanagedType.BStr)] string username);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x47)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFolder([MarshalAs(UnmanagedType.BStr)] string pathname);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object GetFolderByDbId(int dbid);
        /// <summary>
        /// Refresh, DispId 0x49 (73), is the last member; it takes no arguments and returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49)]
        public virtual extern void Refresh();
    }
}
