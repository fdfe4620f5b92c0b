// Stand-in for the OLE server that src/ declares: the workspace (WORKSPACE) that a session hands
// out, working as the session's logged-on user on its database's workspace items.
// Paths are "Public Queries/..." and "Personal Queries/..." (WorkspaceItems.cs); a name is one
// path step, so it is not empty and holds no '/'; names are unique within a folder, whatever the
// items' types. A query, a chart or a report is read from a folder the user may read, and saved,
// renamed or deleted in a folder the user may write to (Database.AccessOf). Lists come in the
// order the items were made.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class Workspace : WORKSPACE
    {
        internal ServerSession Session;
        private string dateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        private readonly Dictionary<(int, int), string> preferences = new Dictionary<(int, int), string>();

        internal Workspace(ServerSession session)
        {
            Session = session;
        }

        internal Database Db => Session.LoggedOnDb;
        internal UserData User => Session.LoggedOnUser;

        internal UserData UserNamed(string login) => Db.Set.FindUser(login) ?? throw Errors.Fail($"The user '{login}' is not in the database set {Db.Set.Name}.");

        private static COMException NotFound(int type, string which) =>
            type == Codes.QueryItem ? Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_QUERYDEFNOTFOUND, $"The query {which} is not in the workspace.")
            : type == Codes.ChartItem ? Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_CHARTDEFNOTFOUND, $"The chart {which} is not in the workspace.")
            : type == Codes.ReportItem ? Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_REPORTMGRNOTFOUND, $"The report {which} is not in the workspace.")
            : Errors.Fail($"The workspace item {which} is not in the workspace.");

        // An item of one of the types in a mask, by path or db id; a query, chart or report only
        // in a folder the user may read
        internal WorkspaceItem ItemAt(string path, int type) => Found(Db.FindItem(path ?? "", User), type, $"'{path}'");
        internal WorkspaceItem ItemAt(int dbId, int type) => Found(Db.FindItem(dbId), type, $"with db id {dbId}");

        private WorkspaceItem Found(WorkspaceItem item, int type, string which)
        {
            if (item == null || (item.Type & type) == 0)
                throw NotFound(type, which);
            if (item.Type != Codes.FolderItem)
                CheckAccess(item.Parent, Codes.ReadPermission);
            return item;
        }

        internal void CheckAccess(WorkspaceItem folder, int kind)
        {
            if (Db.AccessOf(folder, User) < kind)
                throw Errors.Fail($"The user {User.Login} may not {(kind == Codes.ReadPermission ? "read" : "write to")} the folder '{Database.PathOf(folder)}'.");
        }

        // The items in a folder the user may read, of the types in a mask
        internal IEnumerable<WorkspaceItem> Children(WorkspaceItem folder, int types)
        {
            CheckAccess(folder, Codes.ReadPermission);
            return Db.Children(folder).Where(i => (i.Type & types) != 0);
        }

        // The items of a type that a list selector (OLEWKSPCQUERYTYPE or OLEWKSPCREPORTTYPE: 1 the
        // public folder, 2 the user's personal folder, 3 both) takes, in folders the user may read
        private IEnumerable<WorkspaceItem> Listed(int types, int selector) =>
            Db.Items.Where(i => (i.Type & types) != 0 && (selector & (i.Owner == null ? 1 : 2)) != 0 && (i.Owner == null || i.Owner == User)
                && Db.AccessOf(i.Parent, User) >= Codes.ReadPermission);

        private static void CheckName(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Contains("/"))
                throw Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_INVALIDQUERYNAME, $"'{name}' is not a name for a workspace item.");
        }

        // A new item in a folder the user may write to; with overwrite, an item of that type and
        // name in the folder is given back to be filled anew
        internal WorkspaceItem AddItem(string name, int type, WorkspaceItem folder, bool overwrite)
        {
            CheckName(name);
            CheckAccess(folder, Codes.ReadWritePermission);
            WorkspaceItem taken = Db.Child(folder, name);
            if (taken != null && (!overwrite || taken.Type != type))
                throw Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_QUERYNAMEEXISTS, $"The folder '{Database.PathOf(folder)}' holds '{name}' already.");
            return taken ?? Db.AddItem(name, type, folder, folder.Owner);
        }

        // The public and personal folders are neither renamed nor deleted
        private static void CheckNotTopLevel(WorkspaceItem item)
        {
            if (item.Parent == null)
                throw Errors.Fail($"The folder '{item.Name}' is a top-level folder.");
        }

        internal void RenameItem(WorkspaceItem item, string newName)
        {
            CheckNotTopLevel(item);
            CheckName(newName);
            CheckAccess(item.Parent, Codes.ReadWritePermission);
            if (Db.Child(item.Parent, newName) is WorkspaceItem taken && taken != item)
                throw Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_QUERYNAMEEXISTS, $"The folder '{Database.PathOf(item.Parent)}' holds '{newName}' already.");
            item.Name = newName;
        }

        internal void DeleteItem(WorkspaceItem item)
        {
            CheckNotTopLevel(item);
            CheckAccess(item.Parent, Codes.ReadWritePermission);
            Db.RemoveItem(item);
        }

        // An item by path for renaming or deleting: false from the caller when there is none
        private WorkspaceItem Existing(string path, int type) => Db.FindItem(path ?? "", User) is WorkspaceItem item && item.Type == type ? item : null;

        // Saved queries are kept as text, so a saved one runs as it did when saved and later
        // changes to the caller's object do not reach it
        private static string TextOf(object querydef) => ((QueryDef)querydef).ToText();
        private object QueryOf(WorkspaceItem item) => QueryDef.FromText(Session, item.Text);

        private int Insert(string name, int type, int parentDbId, object querydef)
        {
            string text = TextOf(querydef);
            WorkspaceItem item = AddItem(name, type, ItemAt(parentDbId, Codes.FolderItem), false);
            item.Text = text;
            return item.DbId;
        }

        private void Update(int dbId, int type, object querydef)
        {
            WorkspaceItem item = ItemAt(dbId, type);
            CheckAccess(item.Parent, Codes.ReadWritePermission);
            item.Text = TextOf(querydef);
        }

        private Folder FolderOf(WorkspaceItem item) => new Folder(this, item);

        public bool SetSession(object SessionPtr) => (Session = SessionPtr as ServerSession ?? Session) == SessionPtr;
        // The workspace works as its session's logged-on user
        public void SetUserName(string username) { }
        public void Refresh() { }

        public object GetPublicFolderName() => Database.PublicFolderName;
        public object GetPersonalFolderName() => Database.PersonalFolderName;
        public object GetPersonalWebFolderName() => "";
        public object GetPublicFolder() => FolderOf(Db.PublicFolder);
        public object GetPersonalFolder() => FolderOf(Db.PersonalFolder(User));
        public object GetPersonalFolderForUser(string username) => FolderOf(Db.PersonalFolder(UserNamed(username)));
        public object GetFolder(string pathname) => FolderOf(ItemAt(pathname, Codes.FolderItem));
        public object GetFolderByDbId(int dbid) => FolderOf(ItemAt(dbid, Codes.FolderItem));

        // Queries: qdefPath is the path of the folder, qdefName the query's name in it
        public void ValidateQueryDefName(string qdefName, string qdefPath)
        {
            CheckName(qdefName);
            if (Db.Child(ItemAt(qdefPath, Codes.FolderItem), qdefName) != null)
                throw Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_QUERYNAMEEXISTS, $"The folder '{qdefPath}' holds '{qdefName}' already.");
        }

        public void SaveQueryDef(string qdefName, string qdefPath, object pOaqdef, bool overwrite)
        {
            string text = TextOf(pOaqdef);
            AddItem(qdefName, Codes.QueryItem, ItemAt(qdefPath, Codes.FolderItem), overwrite).Text = text;
        }

        public void SaveQueryDef2(string qdefName, string qdefPath, object pOaqdef, bool overwrite) => SaveQueryDef(qdefName, qdefPath, pOaqdef, overwrite);
        public object GetQueryDef(string Name) => QueryOf(ItemAt(Name, Codes.QueryItem));
        public object GetQueryList(short QuerySelector) => Listed(Codes.QueryItem, QuerySelector).Select(Database.PathOf).ToArray();
        // Queries and charts, in the public and the user's personal folder
        public object GetAllQueriesList() => Listed(Codes.QueryItem | Codes.ChartItem, (int)OLEWKSPCQUERYTYPE.OLEWKSPCBOTHQUERIES).Select(Database.PathOf).ToArray();
        public object GetUneditedQueries(short QuerySelector) => new string[0];

        // oldName is a path, newName the new name in the same folder; false: no such query
        public bool RenameQueryDef(string oldName, string newName) => Existing(oldName, Codes.QueryItem) is WorkspaceItem item && Rename(item, newName);
        public bool DeleteQueryDef(string Name) => Existing(Name, Codes.QueryItem) is WorkspaceItem item && Delete(item);

        private bool Rename(WorkspaceItem item, string newName)
        {
            RenameItem(item, newName);
            return true;
        }

        private bool Delete(WorkspaceItem item)
        {
            DeleteItem(item);
            return true;
        }

        // Start-up queries: the user's own list of queries
        private List<WorkspaceItem> StartUpQueries => Db.StartUpQueries.TryGetValue(User, out List<WorkspaceItem> list) ? list : Db.StartUpQueries[User] = new List<WorkspaceItem>();

        public object GetStartUpQueries() => StartUpQueries.Where(Db.Items.Contains).Select(Database.PathOf).ToArray();

        public void AddStartUpQuery(string QueryPathName)
        {
            WorkspaceItem item = ItemAt(QueryPathName, Codes.QueryItem);
            if (!StartUpQueries.Contains(item))
                StartUpQueries.Add(item);
        }

        public void RemoveStartUpQuery(string QueryPathName) => StartUpQueries.Remove(ItemAt(QueryPathName, Codes.QueryItem));

        // Whether a start-up query is public or personal; OLEWKSPCQUERIESNONE for one that is not
        // a start-up query
        public short GetStartUpQueryType(string QueryPathName) =>
            (short)(Existing(QueryPathName, Codes.QueryItem) is WorkspaceItem item && StartUpQueries.Contains(item)
                ? item.Owner == null ? OLEWKSPCQUERYTYPE.OLEWKSPCSYSTEMQUERIES : OLEWKSPCQUERYTYPE.OLEWKSPCUSERQUERIES
                : OLEWKSPCQUERYTYPE.OLEWKSPCQUERIESNONE);

        // The db-id forms
        public object GetWorkspaceItemName(int dbid, int extended_option) => ItemAt(dbid, Codes.AnyWorkspaceItem).Name;
        public object GetWorkspaceItemSiteExtendedName(int dbid) => GetWorkspaceItemName(dbid, 0);
        public object GetWorkspaceItemPathName(int dbid, int extended_option) => Database.PathOf(ItemAt(dbid, Codes.AnyWorkspaceItem));
        public int GetWorkspaceItemType(int dbid) => ItemAt(dbid, Codes.AnyWorkspaceItem).Type;
        // 0 for the public and the personal folders
        public int GetWorkspaceItemParentDbId(int dbid) => ItemAt(dbid, Codes.AnyWorkspaceItem).Parent?.DbId ?? 0;
        public bool RenameWorkspaceItemByDbId(int dbid, string newName) => Rename(ItemAt(dbid, Codes.AnyWorkspaceItem), newName);
        public bool DeleteWorkspaceItemByDbId(int dbid) => Delete(ItemAt(dbid, Codes.AnyWorkspaceItem));
        public bool RenameWorkspaceItem(string oldPath, string newName) => Rename(ItemAt(oldPath, Codes.AnyWorkspaceItem), newName);
        public object GetQueryDefByDbId(int dbid) => QueryOf(ItemAt(dbid, Codes.QueryItem));
        public int InsertNewQueryDef(string newName, int parent_dbid, object pOaqdef) => Insert(newName, Codes.QueryItem, parent_dbid, pOaqdef);
        public void UpdateQueryDef(int dbid, object pOaqdef) => Update(dbid, Codes.QueryItem, pOaqdef);
        // The parent folder decides whether the new one is public or whose personal one it is
        public int CreateWorkspaceFolder(int user_id, int folder_type, string new_name, int parent_dbid) => AddItem(new_name, Codes.FolderItem, ItemAt(parent_dbid, Codes.FolderItem), false).DbId;
        public object GetWorkspaceItemDbIdList(int query_selector, int item_type, int parent_dbid, string entdef_name) => (parent_dbid == 0 ? Listed(item_type, query_selector) : Children(ItemAt(parent_dbid, Codes.FolderItem), item_type)).Select(i => i.DbId).ToArray();
        public object GetQueryDbIdList(short QuerySelector) => Listed(Codes.QueryItem, QuerySelector).Select(i => i.DbId).ToArray();

        // NormalizeDateTimeString: a date and time in the format SetDateTimeFmtString set
        // (yyyy-MM-dd HH:mm:ss at first)
        public void SetDateTimeFmtString(string DTFmtStr) => dateTimeFormat = DTFmtStr;

        public object NormalizeDateTimeString(string DTStr)
        {
            if (DTStr == null)
                throw Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_NORMALIZEDATETIME_NULL_INPUT_FAIL, "No date and time was given.");
            if (!DateTime.TryParse(DTStr, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime when))
                throw Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_NORMALIZEDATETIME_PARSE_FAIL, $"'{DTStr}' is not a date and time.");
            return when.ToString(dateTimeFormat, CultureInfo.InvariantCulture);
        }

        // Charts: a chart definition is a query kept under a chart's name
        public int InsertNewChartDef(string new_bare_name, int parent_dbid, object pOaqdef) => Insert(new_bare_name, Codes.ChartItem, parent_dbid, pOaqdef);
        public void UpdateChartDef(int dbid, object pOaqdef) => Update(dbid, Codes.ChartItem, pOaqdef);
        public object GetChartList(short ChartSelector) => Listed(Codes.ChartItem, ChartSelector).Select(Database.PathOf).ToArray();
        public object GetChartDef(string Name) => QueryOf(ItemAt(Name, Codes.ChartItem));
        public object GetChartDefByDbId(int dbid) => QueryOf(ItemAt(dbid, Codes.ChartItem));
        public object GetChartDbIdList(short QuerySelector) => Listed(Codes.ChartItem, QuerySelector).Select(i => i.DbId).ToArray();
        public object GetChartMgr() => new ChartManager();

        // Reports: a report definition names a query and a report format by path; the stand-in
        // keeps no report formats
        public object BuildReportDef() => new ReportDef(this);
        public void ValidateReportDefName(string rdefName, string rdefPath) => ValidateQueryDefName(rdefName, rdefPath);

        public void SaveReportDef(string rdefName, string rdefPath, object pOardef, bool overwrite) => SaveReport(AddItem(rdefName, Codes.ReportItem, ItemAt(rdefPath, Codes.FolderItem), overwrite), pOardef);

        public object GetReportDef(string ReportDefPathName) => ReportDef.Of(this, ItemAt(ReportDefPathName, Codes.ReportItem));
        public object GetReportDefByDbId(int dbid) => ReportDef.Of(this, ItemAt(dbid, Codes.ReportItem));
        public int InsertNewReportDef(string newName, int parent_dbid, object pOareportDef) => SaveReport(AddItem(newName, Codes.ReportItem, ItemAt(parent_dbid, Codes.FolderItem), false), pOareportDef);
        public void UpdateReportDef(int dbid, object pOareportDef) => SaveReport(ItemAt(dbid, Codes.ReportItem), pOareportDef);
        public object GetReportList(short ReportSelector) => Listed(Codes.ReportItem, ReportSelector).Select(Database.PathOf).ToArray();
        public object GetReportDbIdList(short ReportSelector) => Listed(Codes.ReportItem, ReportSelector).Select(i => i.DbId).ToArray();
        public bool RenameReportDef(string oldName, string newName) => Existing(oldName, Codes.ReportItem) is WorkspaceItem item && Rename(item, newName);
        public bool DeleteReportDef(string Name) => Existing(Name, Codes.ReportItem) is WorkspaceItem item && Delete(item);
        public object GetReportMgr(string Name) => new ReportManager(this, ItemAt(Name, Codes.ReportItem));
        public object GetReportMgr8(string Name) => GetReportMgr(Name);
        public object GetReportMgrByReportDbId(int report_dbid) => new ReportManager(this, ItemAt(report_dbid, Codes.ReportItem));
        public object GetReportFormatList() => new string[0];
        public object GetReportFormatQueryList() => new string[0];
        public object GetReportFormatQueryDbIdList(string entdef_name) => new int[0];
        public object GetReportFormatDbIdList() => new int[0];

        private int SaveReport(WorkspaceItem item, object reportDef)
        {
            CheckAccess(item.Parent, Codes.ReadWritePermission);
            (item.QueryPath, item.FormatPath) = (((ReportDef)reportDef).QueryPath, ((ReportDef)reportDef).FormatPath);
            return item.DbId;
        }

        // No replication, so this site masters every item
        public bool SiteHasMastership(string bucketPath) => true;
        public object GetSiteExtendedNames(string bucketPath) => new[] { bucketPath };
        public bool SiteExtendedNameRequired(int dbid) => false;
        public object GetWorkspaceItemMasterReplicaName(int dbid) => "";
        public void SetWorkspaceItemMasterReplica(string replicaName, int dbid) { }

        public object GetUserPreferenceBucket(int key, int subKey) => preferences.TryGetValue((key, subKey), out string data) ? data : "";
        public object SetUserPreferenceBucket(int key, int subKey, string data) => preferences[(key, subKey)] = data;
    }
}
