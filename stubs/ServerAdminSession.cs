// Stand-in for the OLE server that src/ declares: an admin session (AdminSession). It logs on to a
// database set as a user administrator and works on that set's users, groups and databases, which
// every session of the same server shares.
using System;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class ServerAdminSession : AdminSession
    {
        private readonly Server server;
        private DbSet set;
        private UserData admin;
        private int authenticationAlgorithm = Codes.CQAuthentication;

        internal ServerAdminSession(Server server)
        {
            this.server = server;
        }

        // Every member that works on the set needs a logged-on admin session
        private DbSet Set => set ?? throw NotLoggedOn();

        private static Exception NotLoggedOn() => Errors.Fail("The admin session is not logged on.");

        // masterDbName names the database set ("" for the default one). A super user counts as a
        // user administrator, as it holds every privilege in a session.
        public void Logon(string Name, string password, string masterDbName)
        {
            DbSet dbSet = server.DbSet(masterDbName);
            UserData user = dbSet.FindUser(Name);
            if (user == null || !user.Active || user.Password != (password ?? ""))
                throw Errors.Fail("The login name or the password is not correct.");
            if (!user.Privileges.Contains(Codes.UserAdmin) && !user.Privileges.Contains(Codes.SuperUser))
                throw Errors.Fail($"The user '{user.Login}' is not a user administrator.");
            set = dbSet;
            admin = user;
        }

        // The message for a name that is not valid for its kind, "" for a valid one. Every name starts
        // with a letter; a database name is at most 5 letters and digits, any other name at most 30
        // letters, digits, '_', '.' and '-'.
        internal static string NameError(string name, int type)
        {
            if (type < Codes.UserNameType || type > Codes.DbSetNameType)
                return $"{type} is not a kind of name.";
            bool database = type == Codes.DatabaseNameType;
            bool valid = !string.IsNullOrEmpty(name) && name.Length <= (database ? 5 : 30) && char.IsLetter(name[0])
                && name.All(c => char.IsLetterOrDigit(c) || !database && (c == '_' || c == '.' || c == '-'));
            return valid ? "" : database
                ? $"'{name}' is not a valid database name: at most 5 letters and digits, starting with a letter."
                : $"'{name}' is not a valid name: at most 30 letters, digits, '_', '.' and '-', starting with a letter.";
        }

        internal static void CheckName(string name, int type)
        {
            string error = NameError(name, type);
            if (error != "")
                throw Errors.Fail(error);
        }

        // A new user has an empty password, no privileges and no subscriptions, and is in the
        // everyone group
        public object CreateUser(string LoginName)
        {
            CheckName(LoginName, Codes.UserNameType);
            if (Set.FindUser(LoginName) != null)
                throw Errors.Fail($"The user name '{LoginName}' is taken.");
            UserData user = new UserData { Login = LoginName };
            Set.Users.Add(user);
            Set.FindGroup(Set.EveryoneGroupName)?.Users.Add(user);
            return new User(user, Set);
        }

        public object GetUser(string LoginName) =>
            new User(Set.FindUser(LoginName) ?? throw Errors.Fail($"There is no user named '{LoginName}'."), Set);

        public object CreateGroup(string GroupName)
        {
            CheckName(GroupName, Codes.GroupNameType);
            if (Set.FindGroup(GroupName) != null)
                throw Errors.Fail($"The group name '{GroupName}' is taken.");
            GroupData group = new GroupData { Name = GroupName };
            Set.Groups.Add(group);
            return new Group(group);
        }

        public object GetGroup(string GroupName) =>
            new Group(Set.FindGroup(GroupName) ?? throw Errors.Fail($"There is no group named '{GroupName}'."));

        private Database Database(string name) =>
            Set.FindDatabase(name) ?? throw Errors.Fail($"The database '{name}' is not in the database set {Set.Name}.");

        public object GetDatabase(string DbName) => new DatabaseObject(Database(DbName));

        // A new user database has no record types and no subscribers
        public object CreateDatabase(string DbName)
        {
            CheckName(DbName, Codes.DatabaseNameType);
            if (Set.FindDatabase(DbName) != null || string.Equals(DbName, Set.Master.Name, StringComparison.OrdinalIgnoreCase))
                throw Errors.Fail($"The database name '{DbName}' is taken.");
            Database db = new Database { Set = Set, Name = DbName };
            Set.Databases.Add(db);
            return new DatabaseObject(db);
        }

        // The database leaves the set and every user's and group's subscriptions
        public void DeleteDatabase(string DbName)
        {
            Database db = Database(DbName);
            Set.Databases.Remove(db);
            foreach (UserData user in Set.Users)
                user.Subscribed.Remove(db);
            foreach (GroupData group in Set.Groups)
                group.Subscribed.Remove(db);
        }

        // A new database set has the master database named by database ("MASTR" when empty), no user
        // databases, and a copy of the logged-on admin (login, password, details, privileges),
        // subscribed to all its databases and the one member of its everyone group
        public string InstallAddDbSet(string dbset, string dbVendor, string serverArg, string database, string ROLogin, string ROPassword)
        {
            UserData copied = set != null ? admin : throw NotLoggedOn();
            string master = string.IsNullOrEmpty(database) ? "MASTR" : database;
            string error = NameError(dbset, Codes.DbSetNameType);
            if (error == "")
                error = NameError(master, Codes.DatabaseNameType);
            if (error != "")
                return error;
            if (server.FindDbSet(dbset) != null)
                return $"The database set name '{dbset}' is taken.";
            DbSet added = new DbSet { Name = dbset };
            added.Master = new Database { Set = added, Name = master, Description = "Master database", IsMaster = true };
            UserData copy = new UserData
            {
                Login = copied.Login, Password = copied.Password, FullName = copied.FullName, Email = copied.Email, Phone = copied.Phone,
                MiscInfo = copied.MiscInfo, AuthenticationMode = copied.AuthenticationMode, SubscribedToAll = true,
            };
            copy.Privileges.UnionWith(copied.Privileges);
            added.Users.Add(copy);
            GroupData everyone = new GroupData { Name = added.EveryoneGroupName };
            everyone.Users.Add(copy);
            added.Groups.Add(everyone);
            server.DbSets.Add(added);
            return "";
        }

        public string InstallDropDbSet(string dbset)
        {
            DbSet dropped = set != null ? server.FindDbSet(dbset) : throw NotLoggedOn();
            if (dropped == null)
                return $"The database set '{dbset}' is not installed.";
            if (dropped == server.FindDbSet(""))
                return "The default database set cannot be dropped.";
            server.DbSets.Remove(dropped);
            return "";
        }

        public string GetUserLoginName() => set != null ? admin.Login : throw NotLoggedOn();

        public string ValidateUserCredentials(string login, string pw)
        {
            UserData user = Set.FindUser(login);
            return user != null && user.Active && user.Password == (pw ?? "") ? "" : "The login name or the password is not correct.";
        }

        public string GetEveryoneGroupName() => Set.EveryoneGroupName;
        public string IsValidName(string Name, int type) => set != null ? NameError(Name, type) : throw NotLoggedOn();

        public bool GetLastSchemaRepoInfo(out string Vendor, out string Server, out string database, out string ROLogin, out string ROPassword) => GetLastSchemaRepoInfoByDbSet("", out Vendor, out Server, out database, out ROLogin, out ROPassword);
        public void AddSchemaRepoLocationFile(string filePath) => throw Errors.Fail("The stand-in keeps no schema repository location files.");
        public void DropSchemaRepoLocationFile(string filePath) => throw Errors.Fail("The stand-in keeps no schema repository location files.");
        public object LookupSchemaRepoLocationFiles() => new string[0];
        public string RegisterSchemaRepoFromFile(string filePath) => "The stand-in keeps no schema repository location files.";
        public object GetAttribute(object obj, string func) => throw Errors.Fail($"The server has no attribute function '{func}'.");
        public object GetAttribute1(object obj, string func, string field) => GetAttribute(obj, func);
        public object GetAttribute2(object obj, string func, string field, string arg) => GetAttribute(obj, func);
        public object GetAttribute3(object obj, string func, string field, string arg1, string arg2) => GetAttribute(obj, func);
        public bool IsReplicated() => false;
        public bool IsMultisiteActivated() => false;

        public bool GetLastSchemaRepoInfoByDbSet(string dbset, out string Vendor, out string Server, out string database, out string ROLogin, out string ROPassword)
        {
            Vendor = Server = database = ROLogin = ROPassword = "";
            return false;
        }

        public string RegisterSchemaRepoFromFileByDbSet(string dbset, string filePath) => RegisterSchemaRepoFromFile(filePath);
        public bool IsStringInCQDataCodePage(string @string) => true;
        public bool CQDataCodePageIsSet() => true;
        public bool IsUnsupportedClientCodePage() => false;
        public bool IsClientCodePageCompatibleWithCQDataCodePage() => true;
        public string GetCQDataCodePage() => "UTF-8";
        public string GetClientCodePage() => "UTF-8";
        public string ValidateStringInCQDataCodePage(string @string) => "";
        public void SetAuthenticationAlgorithm(int authMode) => authenticationAlgorithm = authMode;
        public int GetAuthenticationAlgorithm() => authenticationAlgorithm;
        public object CreateUserLDAPAuthenticated(string LDAPloginName, string CQloginName) => throw Errors.Fail("The server has no LDAP authentication.");
        public string GetAuthenticationLoginName() => GetUserLoginName();
        public bool IsSiteWorkingMaster() => true;
        public int GetCQLDAPMap() => 0;
    }
}
