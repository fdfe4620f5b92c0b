// Stand-in for the OLE server that src/ declares: a session (Session). This part logs on and reads
// the schema and gives the one-line answers of a server without the features that the
// stand-in leaves out; the other parts of the class are in the ServerSession.*.cs files beside it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed partial class ServerSession : Session
    {
        internal readonly Server Server;
        internal DbSet Set;
        internal Database Db;
        internal UserData User;
        private bool restricted;

        internal ServerSession(Server server)
        {
            Server = server;
        }

        // The database of a logged-on session; every member that works on records or the schema
        // goes through it
        internal Database LoggedOnDb => Db ?? throw Errors.Fail("The session is not logged on to a database.");

        internal RecordType Type(string name) =>
            LoggedOnDb.FindType(name) ?? throw Errors.Fail($"The record type '{name}' is not in the database {Db.Name}.");

        // A names argument: a single name or an array of names
        internal static string[] Names(object names) =>
            names is string name ? new[] { name } : ((System.Collections.IEnumerable)names ?? new object[0]).Cast<object>().Select(n => n?.ToString()).ToArray();

        public bool IsMetadataReadonly() => false;
        public object GetAuxEntityDefNames() => LoggedOnDb.Types.Where(t => !t.Stateful).Select(t => t.Name).ToArray();
        public object GetReqEntityDefNames() => LoggedOnDb.Types.Where(t => t.Stateful).Select(t => t.Name).ToArray();
        public object GetEntityDefNames() => LoggedOnDb.Types.Select(t => t.Name).ToArray();
        public object GetSubmitEntityDefNames() => LoggedOnDb.Types.Where(t => t.Submittable).Select(t => t.Name).ToArray();
        public object GetQueryEntityDefNames() => LoggedOnDb.Types.Select(t => t.Name).ToArray();
        public void TestingThrowException(int exception_code) => throw new COMException("Testing exception", exception_code);
        public object GetEntityDef(string entity_def_name) => Type(entity_def_name);

        public void UserLogon(string login_name, string password, string database_name, int session_type, string database_set)
        {
            DbSet set = Server.DbSet(database_set);
            Database db = set.FindDatabase(database_name)
                ?? throw Errors.Fail($"The database '{database_name}' is not in the database set {set.Name}.");
            UserData user = set.FindUser(login_name);
            if (user == null || !user.Active || user.Password != (password ?? ""))
                throw Errors.Fail("The login name or the password is not correct.");
            if (!user.IsSubscribed(db, set))
                throw Errors.Fail($"The user '{user.Login}' is not subscribed to the database {db.Name}.");
            Set = set;
            Db = db;
            User = user;
        }

        internal UserData LoggedOnUser => User ?? throw Errors.Fail("The session is not logged on.");

        public string GetUserLoginName() => LoggedOnUser.Login;
        public string GetUserFullName() => LoggedOnUser.FullName;
        public string GetUserEmail() => LoggedOnUser.Email;
        public string GetUserPhone() => LoggedOnUser.Phone;
        public string GetUserMiscInfo() => LoggedOnUser.MiscInfo;
        public object GetUserGroups() => LoggedOnUser.Groups(Set).Select(g => g.Name).ToArray();

        // The user databases of the set whose master is master_db_name that the login may log on
        // to; all of them when no login is given
        public object GetAccessibleDatabases(string master_db_name, string user_login_name, string db_set_name)
        {
            DbSet set = Server.DbSet(db_set_name);
            if (!string.IsNullOrEmpty(master_db_name) && !string.Equals(master_db_name, set.Master.Name, StringComparison.OrdinalIgnoreCase))
                throw Errors.Fail($"The master database of the database set {set.Name} is not '{master_db_name}'.");
            UserData user = string.IsNullOrEmpty(user_login_name) ? null : set.FindUser(user_login_name);
            if (!string.IsNullOrEmpty(user_login_name) && user == null)
                return new object[0];
            return set.Databases.Where(d => user == null || user.IsSubscribed(d, set))
                .Select(d => (object)new DatabaseDescription(d, user_login_name ?? "")).ToArray();
        }

        public object GetSessionDatabase() => new DatabaseObject(LoggedOnDb);

        public void GetInstalledMasters(ref object DbSets, ref object MasterDbs)
        {
            DbSets = Server.DbSets.Select(s => s.Name).ToArray();
            MasterDbs = Server.DbSets.Select(s => s.Master.Name).ToArray();
        }

        // The database's first record type that takes submits
        public object GetDefaultEntityDef() => LoggedOnDb.Types.FirstOrDefault(t => t.Submittable);

        /// <summary>
        /// This stub always gives an empty string, whereas the real server gives the logged-on
        /// user's encrypted password.
        /// </summary>
        public string GetUserEncryptedPassword() => "";
        public string RegisterSchemaRepoFromFile(string filePath) => "The stand-in keeps no schema repository location files.";
        public object GetEntityDefFamilyNames() => new string[0];
        public object GetEntityDefFamily(string familyName) => throw Errors.Fail($"The database has no record type family named '{familyName}'.");
        public object GetEntityDefOrFamily(string familyName) => Type(familyName);
        public object GetQueryEntityDefFamilyNames() => new string[0];
        /// <summary>
        /// E-mail is always reported off here, whereas the real server reports whether the database
        /// has e-mail notification enabled.
        /// </summary>
        public bool IsEmailEnabled() => false;
        public object GetEnabledPackageRevs() => new object[0];
        public object GetEnabledEntityDefs(string package, string rev) => new object[0];

        public bool SignOff()
        {
            bool wasLoggedOn = User != null;
            User = null;
            Db = null;
            Set = null;
            return wasLoggedOn;
        }

        /// <summary>
        /// Here this only tells whether a user is logged on, whereas the real server checks that
        /// the session's connection to the database is still alive.
        /// </summary>
        public bool CheckHeartbeat() => User != null;
        public bool SetRestrictedUser() => restricted = true;
        public bool IsRestrictedUser() => restricted;
        public string GetNextEmission() => "";
        public bool IsUserAppBuilder() => LoggedOnUser.Privileges.Contains(Codes.SchemaDesigner);
        public bool IsUserSuperUser() => LoggedOnUser.Privileges.Contains(Codes.SuperUser);
        public object GetLocalReplica() => null;
        public object GetSiteExtendedNames(string lpszEDefName, string lpszDisplayName) => new[] { lpszDisplayName };
        public bool IsSiteExtendedName(string Name) => false;
        public bool ParseSiteExtendedName(string Name, ref object display_name, ref object replica_dbid) => false;
        public string GetUnextendedName(string Name) => Name;
        public int GetSiteExtension(string Name) => 0;
        public object GetDisplayNamesNeedingSiteExtension(string edefname) => new string[0];
        /// <summary>
        /// All three feature levels are fixed at 1 in this stub, whereas the real server reports
        /// the levels of the database and its schema.
        /// </summary>
        public int GetSessionFeatureLevel() => 1;
        public int GetMinCompatibleFeatureLevel() => 1;
        public int GetMaxCompatibleFeatureLevel() => 1;

        // A super user holds every privilege
        public bool HasUserPrivilege(int priv_mask) => LoggedOnUser.Privileges.Contains(priv_mask) || LoggedOnUser.Privileges.Contains(Codes.SuperUser);

        public bool IsReplicated() => false;
        public bool IsMultisiteActivated() => false;
        public string RegisterSchemaRepoFromFileByDbSet(string dbset, string filePath) => RegisterSchemaRepoFromFile(filePath);
        public bool IsPackageUpgradeNeeded(string package_name, ref object current_rev, ref object highest_rev) => false;
        public bool IsStringInCQDataCodePage(string @string) => true;
        public bool CQDataCodePageIsSet() => true;
        public bool IsUnsupportedClientCodePage() => false;
        public bool IsClientCodePageCompatibleWithCQDataCodePage() => true;
        /// <summary>
        /// Both code pages are fixed at UTF-8 here, whereas the real server reports the code pages
        /// configured for the data and for the client.
        /// </summary>
        public string GetCQDataCodePage() => "UTF-8";
        public string GetClientCodePage() => "UTF-8";
        public string ValidateStringInCQDataCodePage(string @string) => "";
        public bool CanSubmit(string entDefName) => Type(entDefName).Submittable;
        public object GetEntityDefNamesForSubmit() => GetSubmitEntityDefNames();

        public string ValidateUserCredentials(string login, string pw)
        {
            UserData user = (Set ?? Server.DbSet("")).FindUser(login);
            return user != null && user.Active && user.Password == (pw ?? "") ? "" : "The login name or the password is not correct.";
        }

        public string GetAuthenticationLoginName() => LoggedOnUser.Login;
        public int GetUserAuthenticationMode() => LoggedOnUser.AuthenticationMode;
        public string GetDefaultDbSetName() => Server.DefaultDbSetName;
        public object GetEntityDefOfName(string DisplayName, object entDefNames, int entityDefType) => Names(entDefNames).Select(LoggedOnDb.FindType).FirstOrDefault(t => t != null && Db.FindRecord(t, DisplayName) != null);
        public object GetEntityDefOfDbId(string dbid, object entDefNames, int entityDefType) => Names(entDefNames).Select(LoggedOnDb.FindType).FirstOrDefault(t => t != null && Db.FindRecord(t, int.Parse(dbid)) != null);
    }
}
