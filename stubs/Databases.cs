// Stand-in for the OLE server that src/ declares: a database's description (OAdDBDescription), as
// GetAccessibleDatabases lists it, and a database (OAdDatabase), as a session or admin session
// hands it out.
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class DatabaseDescription : OAdDBDescription
    {
        private readonly Database db;
        private readonly string login;

        internal DatabaseDescription(Database db, string login)
        {
            this.db = db;
            this.login = login;
        }

        public string GetDatabaseName() => db.Name;
        public string GetDatabaseSetName() => db.Set.Name;
        public string GetDatabaseConnectString() => "";
        public bool GetIsMaster() => db.IsMaster;
        public string GetDescription() => db.Description;
        public string GetLogin() => login;
        public string GetPassword() => "";
    }

    internal sealed class DatabaseObject : OAdDatabase
    {
        internal readonly Database Db;

        internal DatabaseObject(Database db)
        {
            Db = db;
        }

        public void Upgrade(object schemaRev) { }
        public void SetInitialSchemaRev(object schemaRev) { }
        public string ApplyPropertyChanges(object varForceEmpty) => "";
        public string ApplyPropertyChangesWithCopy(object varForceEmpty) => "";
        public void UpgradeMasterUserInfo() { }
        public void ApplyTimeoutValuesToDb() { }

        // The login names of the users subscribed to the database
        public object GetAllUsers(bool include_inactive) =>
            Db.Set.Users.Where(u => (include_inactive || u.Active) && u.IsSubscribed(Db, Db.Set)).Select(u => u.Login).ToArray();
    }
}
