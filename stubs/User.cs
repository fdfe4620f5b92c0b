// Stand-in for the OLE server that src/ declares: a user as an admin session hands it out (OAdUser),
// over the user of its database set.
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class User : OAdUser
    {
        internal readonly UserData Data;
        private readonly DbSet set;

        internal User(UserData data, DbSet set)
        {
            Data = data;
            this.set = set;
        }

        // A taken or invalid new name: error. The old name no longer logs on.
        public void SetLoginName(string new_name, string new_password)
        {
            ServerAdminSession.CheckName(new_name, Codes.UserNameType);
            UserData holder = set.FindUser(new_name);
            if (holder != null && holder != Data)
                throw Errors.Fail($"The user name '{new_name}' is taken.");
            Data.Login = new_name;
            Data.Password = new_password ?? "";
        }

        public void SetCQAuthentication(string newPW)
        {
            Data.Password = newPW ?? "";
            Data.AuthenticationMode = Codes.CQAuthentication;
        }

        public void SetLDAPAuthentication(string LDAP_Login_name) => throw Errors.Fail("The server has no LDAP authentication.");
        public int GetAuthenticationMode() => Data.AuthenticationMode;

        // The privilege as set for the user; a session's HasUserPrivilege also answers true for a
        // super user
        public void SetUserPrivilege(int priv, bool bNewValue)
        {
            if (bNewValue)
                Data.Privileges.Add(priv);
            else
                Data.Privileges.Remove(priv);
        }

        public bool GetUserPrivilege(int priv) => Data.Privileges.Contains(priv);

        public void SubscribeDatabase(object database) => Data.Subscribe(((DatabaseObject)database).Db);

        // These leave the subscriptions the user has through groups
        public void UnsubscribeDatabase(object database) => Data.Subscribed.Remove(((DatabaseObject)database).Db);

        public void UnsubscribeAllDatabases() => Data.UnsubscribeAll();

        public bool IsSubscribedToAllDatabases() => Data.SubscribedToAll;
        public void SetSubscribedToAllDatabases(bool bIsSubAll) => Data.SubscribedToAll = bIsSubAll;
        public bool SiteHasMastership() => true;
        public object UpgradeInfo() => "";
    }
}
