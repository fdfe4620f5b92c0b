// Stand-in for the OLE server that src/ declares: a group as an admin session hands it out
// (OAdGroup), over the group of its database set. A group inside a group: its users count
// as members of the outer group and have its subscriptions.
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class Group : OAdGroup
    {
        internal readonly GroupData Data;

        internal Group(GroupData data)
        {
            Data = data;
        }

        public void AddUser(object user)
        {
            if (!Data.Users.Contains(((User)user).Data))
                Data.Users.Add(((User)user).Data);
        }

        public void RemoveUser(object user) => Data.Users.Remove(((User)user).Data);

        public void AddGroup(object group)
        {
            if (!Data.Groups.Contains(((Group)group).Data))
                Data.Groups.Add(((Group)group).Data);
        }

        public void RemoveGroup(object group) => Data.Groups.Remove(((Group)group).Data);

        public void SubscribeDatabase(object database) => Data.Subscribe(((DatabaseObject)database).Db);

        public void UnsubscribeDatabase(object database) => Data.Subscribed.Remove(((DatabaseObject)database).Db);

        public void UnsubscribeAllDatabases() => Data.UnsubscribeAll();

        public bool IsSubscribedToAllDatabases() => Data.SubscribedToAll;
        public void SetSubscribedToAllDatabases(bool bIsSubAll) => Data.SubscribedToAll = bIsSubAll;
        public bool SiteHasMastership() => true;
    }
}
