// Stand-in for the OLE server that src/ declares: a workspace folder (OAdFolder) as the workspace's
// user sees it, with its subfolders (OAdFolders) and its permissions.
using System;
using System.Collections.Generic;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class Folder : OAdFolder
    {
        private readonly Workspace workspace;
        internal readonly WorkspaceItem Item;
        // The folder's own permissions as SetPermissions, AddPermissions and RemovePermissions left
        // them; CommitPermissions stores them, RevertPermissions takes the committed ones back
        private List<(string Group, int Kind)> permissions;

        internal Folder(Workspace workspace, WorkspaceItem item)
        {
            this.workspace = workspace;
            Item = item;
            permissions = item.Permissions.ToList();
        }

        private Database Db => workspace.Db;

        private static bool SameGroup(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        // A subfolder by name, of a folder the user may read
        private WorkspaceItem Subfolder(string name) =>
            workspace.Children(Item, Codes.FolderItem).FirstOrDefault(i => string.Equals(i.Name, name, StringComparison.OrdinalIgnoreCase))
            ?? throw Errors.Fail($"The folder '{Database.PathOf(Item)}' has no subfolder '{name}'.");

        private Permission Permission((string Group, int Kind) entry) => new Permission { Group = entry.Group, Kind = entry.Kind, Folder = this };

        private Permissions List(IEnumerable<(string Group, int Kind)> entries)
        {
            Permissions list = new Permissions();
            list.List.AddRange(entries.Select(Permission));
            return list;
        }

        public string GetName() => Item.Name;
        public string GetPathname(int extend_option) => Database.PathOf(Item);
        public int GetDbId() => Item.DbId;
        public object GetParent() => Item.Parent == null ? null : new Folder(workspace, Item.Parent);
        public bool SiteHasMastership() => true;
        public string GetMasterReplicaName() => "";
        public void SetMasterReplicaName(string replicaName) { }
        public object CreateFolder(string Name) => new Folder(workspace, workspace.AddItem(Name, Codes.FolderItem, Item, false));
        public void DeleteFolder(string Name) => workspace.DeleteItem(Subfolder(Name));
        public void RenameFolder(string oldName, string newName) => workspace.RenameItem(Subfolder(oldName), newName);
        public void Refresh() { }
        public object GetSubfolders() => new Folders(workspace.Children(Item, Codes.FolderItem).Select(i => new Folder(workspace, i)).ToList());
        public object GetSubfolder(string childName) => new Folder(workspace, Subfolder(childName));

        // item_type and itemType: a mask of Codes.FolderItem, QueryItem, ChartItem, ReportItem
        public object GetChildNames(int item_type, bool asFullPathname, int name_option) => workspace.Children(Item, item_type).Select(i => asFullPathname ? Database.PathOf(i) : i.Name).ToArray();
        public object GetChildDbIds(int itemType) => workspace.Children(Item, itemType).Select(i => i.DbId).ToArray();

        // One permission of each kind, for no group yet
        public object GetPossiblePermissions() => List(new[] { Codes.NoAccessPermission, Codes.ReadPermission, Codes.ReadWritePermission }.Select(kind => ("", kind)));

        // The folder's own permissions, with the changes not yet committed; a group without one
        // has no access by them
        public object GetPermission() => List(permissions);
        public object GetPermissionForGroup(string GroupName) => Permission(permissions.Where(p => SameGroup(p.Group, GroupName)).DefaultIfEmpty((GroupName, Codes.NoAccessPermission)).First());

        // The access a user has now, by the committed permissions (for no group)
        public object GetPermissionForUser(string username) => Permission(("", Db.AccessOf(Item, workspace.UserNamed(username))));

        // The committed permissions in force (Database.AppliedPermissions)
        public object GetAppliedPermissions() => List(Db.AppliedPermissions(Item));
        public object GetAppliedPermissionsForGroup(string GroupName) => List(Db.AppliedPermissions(Item).Where(p => SameGroup(p.Group, GroupName)));
        public object GetAppliedPermissionsForUser(string username) => List(Db.AppliedPermissions(Item).Where(p => Db.GroupHolds(p.Group, workspace.UserNamed(username))));
        public object DiscoverPermissionsForGroup(string GroupName) => GetAppliedPermissionsForGroup(GroupName);
        public object DiscoverPermissionsForUser(string username) => GetAppliedPermissionsForUser(username);
        public object GetAllGroupPermissions(int kindAsName) => Db.AppliedPermissions(Item).Select(p => p.Group + ": " + (kindAsName != 0 ? StandIn.Permission.KindName(p.Kind) : p.Kind.ToString())).ToArray();

        public void SetPermissions(object pOapermissions) => permissions = ((Permissions)pOapermissions).List.Select(p => (p.Group, p.Kind)).ToList();

        // A group's permission takes the place of the one it had
        public void AddPermissions(object pOapermissions)
        {
            foreach (Permission added in ((Permissions)pOapermissions).List)
            {
                permissions.RemoveAll(p => SameGroup(p.Group, added.Group));
                permissions.Add((added.Group, added.Kind));
            }
        }

        public void RemovePermissions(object pOapermissions) => permissions.RemoveAll(p => ((Permissions)pOapermissions).Has(Permission(p)));

        public void CommitPermissions()
        {
            if (!CanChangePermissions())
                throw Errors.Fail($"The user {workspace.User.Login} may not change the permissions of the folder '{Database.PathOf(Item)}'.");
            Item.Permissions = permissions.ToList();
        }

        public void RevertPermissions() => permissions = Item.Permissions.ToList();
        public bool IsReadable() => Db.AccessOf(Item, workspace.User) >= Codes.ReadPermission;
        public bool IsWritable() => Db.AccessOf(Item, workspace.User) == Codes.ReadWritePermission;
        public bool CanChangePermissions() => Db.Administers(Item, workspace.User);
    }

    internal sealed class Folders : OAdFolders
    {
        private readonly List<Folder> folders;

        internal Folders(List<Folder> folders)
        {
            this.folders = folders;
        }

        // Index: a position from 0 (null past the end) or a name
        public object item(ref object Index) => Index is string name ? ItemByName(name) : folders.ElementAtOrDefault(Convert.ToInt32(Index));
        public object ItemByName(string strIndex) => folders.FirstOrDefault(f => string.Equals(f.Item.Name, strIndex, StringComparison.OrdinalIgnoreCase)) ?? throw Errors.Fail($"No subfolder is named '{strIndex}'.");
    }
}
