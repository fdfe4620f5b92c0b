// Stand-in for the OLE server that src/ declares: a folder permission (OAdPermission), a group and
// a kind (Codes.NoAccessPermission, ReadPermission, ReadWritePermission), and a list of them
// (OAdPermissions) that holds at most one permission per group.
using System;
using System.Collections.Generic;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class Permission : OAdPermission
    {
        internal string Group = "";
        internal int Kind = Codes.NoAccessPermission;
        // The folder the permission was read from; null for one made by BuildPermission
        internal Folder Folder;

        internal static string KindName(int kind) =>
            kind == Codes.NoAccessPermission ? "No access"
            : kind == Codes.ReadPermission ? "Read"
            : kind == Codes.ReadWritePermission ? "Read/Write"
            : throw Errors.Fail($"{kind} is not a permission kind.");

        public object GetFolder() => Folder;
        public string GetKindNameOf(int kind) => KindName(kind);
        public bool IsSamePermission(object Permission) => Permission is Permission other && other.Kind == Kind && string.Equals(other.Group, Group, StringComparison.OrdinalIgnoreCase);
        public string GetKindName() => KindName(Kind);
        public int GetKind() => Kind;

        public void SetKind(int kind)
        {
            KindName(kind);
            Kind = kind;
        }

        public string GetGroup(int extend_option) => Group;
        public void SetGroup(string GroupName) => Group = GroupName ?? "";
        public int GetObjectDbId() => Folder?.Item.DbId ?? 0;
        public bool AllowsRead() => Kind >= Codes.ReadPermission;
        public bool AllowsWrite() => Kind == Codes.ReadWritePermission;
    }

    internal sealed class Permissions : OAdPermissions
    {
        internal readonly List<Permission> List = new List<Permission>();

        // Index: a position from 0 (null past the end) or a group name (null when that group has none)
        public object item(ref object Index) =>
            Index is string group ? List.FirstOrDefault(p => string.Equals(p.Group, group, StringComparison.OrdinalIgnoreCase)) : List.ElementAtOrDefault(Convert.ToInt32(Index));

        // A permission for a group that has one already takes its place
        public void Add(object Permission)
        {
            Permission added = (Permission)Permission;
            List.RemoveAll(p => string.Equals(p.Group, added.Group, StringComparison.OrdinalIgnoreCase));
            List.Add(added);
        }

        public void Remove(object Permission) => List.RemoveAll(p => p.IsSamePermission(Permission));
        public bool Has(object Permission) => List.Any(p => p.IsSamePermission(Permission));
        public bool IsACL() => true;
    }
}
