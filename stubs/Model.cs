// Stand-in for the OLE server that src/ declares: the server's state. Database sets hold their
// users, groups and databases; a database holds its schema (record types), records and dynamic
// lists. Every session and admin session made from one Server shares these objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    internal sealed class DbSet
    {
        internal string Name;
        internal Database Master;
        internal readonly List<Database> Databases = new List<Database>();
        internal readonly List<UserData> Users = new List<UserData>();
        internal readonly List<GroupData> Groups = new List<GroupData>();
        internal string EveryoneGroupName = "Everyone";

        internal UserData FindUser(string login) =>
            Users.FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase));

        internal GroupData FindGroup(string name) =>
            Groups.FirstOrDefault(g => string.Equals(g.Name, name, StringComparison.OrdinalIgnoreCase));

        internal Database FindDatabase(string name) =>
            Databases.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    internal sealed partial class Database
    {
        internal DbSet Set;
        internal string Name;
        internal string Description = "";
        internal bool IsMaster;
        internal readonly List<RecordType> Types = new List<RecordType>();
        internal readonly List<RecordData> Records = new List<RecordData>();
        // Dynamic lists by name, each an ordered list of members
        internal readonly Dictionary<string, List<string>> Lists = new Dictionary<string, List<string>>();

        internal RecordType FindType(string name) =>
            Types.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));

        internal RecordData FindRecord(RecordType type, string displayName) =>
            Records.FirstOrDefault(r => r.Type == type && r.DisplayName == displayName);

        internal RecordData FindRecord(RecordType type, int dbId) =>
            Records.FirstOrDefault(r => r.Type == type && r.DbId == dbId);
    }

    // A user or a group: the databases it is subscribed to
    internal abstract class Subscriber
    {
        internal readonly List<Database> Subscribed = new List<Database>();
        internal bool SubscribedToAll;

        internal void Subscribe(Database db)
        {
            if (!Subscribed.Contains(db))
                Subscribed.Add(db);
        }

        internal void UnsubscribeAll()
        {
            Subscribed.Clear();
            SubscribedToAll = false;
        }
    }

    internal sealed class UserData : Subscriber
    {
        internal string Login;
        internal string Password = "";
        internal string FullName = "";
        internal string Email = "";
        internal string Phone = "";
        internal string MiscInfo = "";
        internal bool Active = true;
        internal int AuthenticationMode = Codes.CQAuthentication;
        internal readonly HashSet<int> Privileges = new HashSet<int>();

        // Whether the user may log on to db: subscribed directly, to all databases, or through a
        // group (or a group that holds that group) that is
        internal bool IsSubscribed(Database db, DbSet set) =>
            SubscribedToAll || Subscribed.Contains(db)
            || set.Groups.Any(g => g.HoldsUser(this) && (g.SubscribedToAll || g.Subscribed.Contains(db)));

        // The groups that hold the user, directly or through a group inside a group
        internal IEnumerable<GroupData> Groups(DbSet set) => set.Groups.Where(g => g.HoldsUser(this));
    }

    internal sealed class GroupData : Subscriber
    {
        internal string Name;
        internal bool Active = true;
        internal readonly List<UserData> Users = new List<UserData>();
        internal readonly List<GroupData> Groups = new List<GroupData>();

        internal bool HoldsUser(UserData user) => HoldsUser(user, new HashSet<GroupData>());

        private bool HoldsUser(UserData user, HashSet<GroupData> seen) =>
            seen.Add(this) && (Users.Contains(user) || Groups.Any(g => g.HoldsUser(user, seen)));
    }

    internal sealed class FieldDef
    {
        internal string Name;
        internal int Type = Codes.ShortString;
        internal bool SystemOwned;
        internal bool ReadOnly;
        internal int Requiredness = Codes.Optional;
        // States in which the field is mandatory whatever Requiredness says
        internal string[] MandatoryInStates = new string[0];
        internal int MaxLength;
        // Choices: a fixed list, a dynamic list by name, or the user names of the database set
        internal string[] Choices;
        internal string ChoiceListName;
        internal bool ChoicesAreUsers;
        internal bool ClosedChoices;
        // For a reference field: the name of the record type it refers to
        internal string ReferenceTypeName;

        internal string[] ChoicesFor(Database db)
        {
            if (Choices != null)
                return Choices.ToArray();
            if (ChoiceListName != null)
                return db.Lists.TryGetValue(ChoiceListName, out List<string> members) ? members.ToArray() : new string[0];
            if (ChoicesAreUsers)
                return db.Set.Users.Where(u => u.Active).Select(u => u.Login).ToArray();
            return new string[0];
        }

        // The field's requiredness in a state of its record type
        internal int RequirednessIn(string state)
        {
            if (ReadOnly)
                return Codes.ReadOnly;
            return MandatoryInStates.Contains(state) ? Codes.Mandatory : Requiredness;
        }
    }

    internal sealed class ActionDef
    {
        internal string Name;
        internal int Type;
        // The states the action may start from; null: any state; empty: none, as for a submit,
        // which starts a new record
        internal string[] SourceStates;
        // The state the action leads to; null: the record stays in its state
        internal string DestState;
        // Whether an AccessControl hook decides who may run the action
        internal bool AccessByHook;

        internal bool IsLegalIn(string state) => SourceStates == null || SourceStates.Contains(state);
    }

    internal sealed class AttachmentData
    {
        internal int DbId;
        internal string FileName;
        internal string Description;
        internal byte[] Bytes;
    }

    internal sealed class HistoryRow
    {
        internal string User;
        internal DateTime When;
        internal string Action;
        internal string OldState;
        internal string NewState;
    }

    // A stored record: what the last commit left
    internal sealed class RecordData
    {
        internal RecordType Type;
        internal int DbId;
        internal string State = "";
        // Field values by field name: a string, or a List<string> for a list field
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();
        internal readonly Dictionary<string, List<AttachmentData>> Attachments = new Dictionary<string, List<AttachmentData>>();
        internal readonly List<HistoryRow> History = new List<HistoryRow>();
        internal RecordData Original;
        internal readonly List<RecordData> Duplicates = new List<RecordData>();
        internal string LockOwner = "";

        // Stateful records are named after their database and db id; stateless ones by their
        // display name fields
        internal string DisplayName =>
            Type.Stateful
                ? Type.Db.Name + DbId.ToString("D8")
                : string.Join(" ", Type.DisplayNameFields.Select(f => Values.TryGetValue(f, out object v) ? v as string : ""));
    }
}
