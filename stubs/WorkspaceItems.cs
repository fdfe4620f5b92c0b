// Stand-in for the OLE server that src/ declares: a database's workspace items:
// folders, saved queries, chart and report definitions, and the permissions committed on folders.
// Every session of one server sees the same items.
// Paths: "Public Queries/Sub/Name" in the public folder, "Personal Queries/Sub/Name" in the
// personal folder of the user who asks (each user has one, made when first asked for).
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    internal sealed class WorkspaceItem
    {
        internal int DbId;
        internal string Name;
        // Codes.FolderItem, QueryItem, ChartItem or ReportItem
        internal int Type;
        // The folder that holds the item; null for the public and the personal folders
        internal WorkspaceItem Parent;
        // The user whose personal folder holds the item, at any depth; null in the public folder
        internal UserData Owner;
        // A query or chart: its query as QueryDef.ToText gives it; a report: its query's and its
        // format's paths
        internal string Text = "";
        internal string QueryPath = "";
        internal string FormatPath = "";
        // A folder's committed permissions; none: the folder has the ones applied to its parent
        internal List<(string Group, int Kind)> Permissions = new List<(string Group, int Kind)>();
    }

    internal sealed partial class Database
    {
        internal const string PublicFolderName = "Public Queries";
        internal const string PersonalFolderName = "Personal Queries";
        internal readonly List<WorkspaceItem> Items = new List<WorkspaceItem>();
        internal readonly Dictionary<UserData, List<WorkspaceItem>> StartUpQueries = new Dictionary<UserData, List<WorkspaceItem>>();
        private int lastItemDbId;

        internal WorkspaceItem PublicFolder => Items.FirstOrDefault(i => i.Parent == null && i.Owner == null) ?? AddItem(PublicFolderName, Codes.FolderItem, null, null);

        internal WorkspaceItem PersonalFolder(UserData user) =>
            Items.FirstOrDefault(i => i.Parent == null && i.Owner == user) ?? AddItem(PersonalFolderName, Codes.FolderItem, null, user);

        internal WorkspaceItem AddItem(string name, int type, WorkspaceItem parent, UserData owner)
        {
            WorkspaceItem item = new WorkspaceItem { DbId = ++lastItemDbId, Name = name, Type = type, Parent = parent, Owner = owner };
            Items.Add(item);
            return item;
        }

        internal WorkspaceItem FindItem(int dbId) => Items.FirstOrDefault(i => i.DbId == dbId);

        internal IEnumerable<WorkspaceItem> Children(WorkspaceItem folder) => Items.Where(i => i.Parent == folder);

        internal WorkspaceItem Child(WorkspaceItem folder, string name) =>
            Children(folder).FirstOrDefault(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase));

        // The item at a path as user sees it; null when there is none
        internal WorkspaceItem FindItem(string path, UserData user)
        {
            string[] names = path.Split('/');
            WorkspaceItem item = string.Equals(names[0], PublicFolderName, StringComparison.OrdinalIgnoreCase) ? PublicFolder
                : string.Equals(names[0], PersonalFolderName, StringComparison.OrdinalIgnoreCase) ? PersonalFolder(user) : null;
            foreach (string name in names.Skip(1))
                item = item == null ? null : Child(item, name);
            return item;
        }

        internal static string PathOf(WorkspaceItem item) => item.Parent == null ? item.Name : PathOf(item.Parent) + "/" + item.Name;

        // Removes an item and everything in it
        internal void RemoveItem(WorkspaceItem item)
        {
            foreach (WorkspaceItem child in Children(item).ToList())
                RemoveItem(child);
            Items.Remove(item);
        }

        // The permissions in force in a folder: its committed ones, else its parent's; with none up
        // to the top, the public folder is readable by everyone and a personal folder by nobody
        // (its owner has access anyway, see AccessOf)
        internal List<(string Group, int Kind)> AppliedPermissions(WorkspaceItem folder) =>
            folder.Permissions.Count > 0 ? folder.Permissions
            : folder.Parent != null ? AppliedPermissions(folder.Parent)
            : folder.Owner == null ? new List<(string Group, int Kind)> { (Set.EveryoneGroupName, Codes.ReadPermission) }
            : new List<(string Group, int Kind)>();

        // Who may change a folder's permissions, and who may always read and write in it: the owner
        // of a personal folder; in the public folder, a super user or public folder administrator
        internal bool Administers(WorkspaceItem folder, UserData user) =>
            folder.Owner != null ? folder.Owner == user : user.Privileges.Contains(Codes.SuperUser) || user.Privileges.Contains(Codes.PublicFolderAdmin);

        // The everyone group holds every user, even one made after it
        internal bool GroupHolds(string group, UserData user) =>
            string.Equals(group, Set.EveryoneGroupName, StringComparison.OrdinalIgnoreCase) || (Set.FindGroup(group)?.HoldsUser(user) ?? false);

        // The kind of access user has to a folder: the best kind that an applied permission gives a
        // group that holds the user
        internal int AccessOf(WorkspaceItem folder, UserData user) =>
            Administers(folder, user) ? Codes.ReadWritePermission
            : AppliedPermissions(folder).Where(p => GroupHolds(p.Group, user)).Select(p => p.Kind).DefaultIfEmpty(Codes.NoAccessPermission).Max();
    }
}
