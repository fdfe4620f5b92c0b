// Stand-in for the OLE server that src/ declares: an admin session (AdminSession).
using System;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class ServerAdminSession : AdminSession
    {
        private readonly Server server;

        internal ServerAdminSession(Server server)
        {
            this.server = server;
        }

        public object CreateUser(string LoginName) => throw new NotImplementedException();
        public object GetUser(string LoginName) => throw new NotImplementedException();
        public object CreateGroup(string GroupName) => throw new NotImplementedException();
        public object GetGroup(string GroupName) => throw new NotImplementedException();
        public object GetDatabase(string DbName) => throw new NotImplementedException();
        public object CreateDatabase(string DbName) => throw new NotImplementedException();
        public void DeleteDatabase(string DbName) => throw new NotImplementedException();
        public void Logon(string Name, string password, string masterDbName) => throw new NotImplementedException();
        public string InstallAddDbSet(string dbset, string dbVendor, string serverArg, string database, string ROLogin, string ROPassword) => throw new NotImplementedException();
        public string InstallDropDbSet(string dbset) => throw new NotImplementedException();
        public bool GetLastSchemaRepoInfo(out string Vendor, out string Server, out string database, out string ROLogin, out string ROPassword) => throw new NotImplementedException();
        public void AddSchemaRepoLocationFile(string filePath) => throw new NotImplementedException();
        public void DropSchemaRepoLocationFile(string filePath) => throw new NotImplementedException();
        public object LookupSchemaRepoLocationFiles() => throw new NotImplementedException();
        public string RegisterSchemaRepoFromFile(string filePath) => throw new NotImplementedException();
        public object GetAttribute(object obj, string func) => throw new NotImplementedException();
        public object GetAttribute1(object obj, string func, string field) => throw new NotImplementedException();
        public object GetAttribute2(object obj, string func, string field, string arg) => throw new NotImplementedException();
        public object GetAttribute3(object obj, string func, string field, string arg1, string arg2) => throw new NotImplementedException();
        public bool IsReplicated() => throw new NotImplementedException();
        public bool IsMultisiteActivated() => throw new NotImplementedException();
        public bool GetLastSchemaRepoInfoByDbSet(string dbset, out string Vendor, out string Server, out string database, out string ROLogin, out string ROPassword) => throw new NotImplementedException();
        public string RegisterSchemaRepoFromFileByDbSet(string dbset, string filePath) => throw new NotImplementedException();
        public bool IsStringInCQDataCodePage(string @string) => throw new NotImplementedException();
        public bool CQDataCodePageIsSet() => throw new NotImplementedException();
        public bool IsUnsupportedClientCodePage() => throw new NotImplementedException();
        public bool IsClientCodePageCompatibleWithCQDataCodePage() => throw new NotImplementedException();
        public string GetCQDataCodePage() => throw new NotImplementedException();
        public string GetClientCodePage() => throw new NotImplementedException();
        public string ValidateStringInCQDataCodePage(string @string) => throw new NotImplementedException();
        public void SetAuthenticationAlgorithm(int authMode) => throw new NotImplementedException();
        public int GetAuthenticationAlgorithm() => throw new NotImplementedException();
        public object CreateUserLDAPAuthenticated(string LDAPloginName, string CQloginName) => throw new NotImplementedException();
        public string GetUserLoginName() => throw new NotImplementedException();
        public string ValidateUserCredentials(string login, string pw) => throw new NotImplementedException();
        public string GetAuthenticationLoginName() => throw new NotImplementedException();
        public bool IsSiteWorkingMaster() => throw new NotImplementedException();
        public int GetCQLDAPMap() => throw new NotImplementedException();
        public string GetEveryoneGroupName() => throw new NotImplementedException();
        public string IsValidName(string Name, int type) => throw new NotImplementedException();
    }
}
