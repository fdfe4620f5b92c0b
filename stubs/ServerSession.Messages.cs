// Stand-in for the OLE server that src/ declares: the session's dynamic lists, messages and
// settings, the stand-in's own version answers, and the users and groups seen from a session.
using System;
using System.Collections.Generic;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed partial class ServerSession
    {
        /// <summary>
        /// Keeps a session's state in memory: emitted messages wait in a queue and are read back
        /// oldest first, name values sit in a dictionary, and the hook and time settings are stored
        /// and read back with nothing else using them here. Dynamic lists belong to the logged-on
        /// database, while users, groups and master properties come from that database's set.
        /// </summary>
        private readonly Queue<KeyValuePair<string, int>> messages = new Queue<KeyValuePair<string, int>>();
        private readonly Dictionary<string, object> nameValues = new Dictionary<string, object>();
        private int basicReturnStringMode;
        private bool hookSeesAllUsers, hookSeesAllRecords, convertToLocalTime;

        private List<string> List(string name) =>
            LoggedOnDb.Lists.TryGetValue(name, out List<string> members) ? members : throw Errors.Fail($"The database {Db.Name} has no dynamic list named '{name}'.");

        public string GetServerInfo() => "In-memory stand-in for the OLE server, version " + GetFullProductVersion();
        public void OutputDebugString(string the_string) => System.Diagnostics.Trace.WriteLine(the_string);
        public void OutputTextMessage(string the_message) => Console.WriteLine(the_message);
        public bool HasValue(string Name) => nameValues.ContainsKey(Name);
        public object GetListDefNames() => LoggedOnDb.Lists.Keys.ToArray();
        public object GetListMembers(string ListName) => List(ListName).ToArray();

        public void SetListMembers(string ListName, object members)
        {
            List<string> list = List(ListName);
            list.Clear();
            list.AddRange(Names(members));
        }

        public void AddListMember(string ListName, string Member) => List(ListName).Add(Member);

        public void DeleteListMember(string ListName, string Member)
        {
            if (!List(ListName).Remove(Member))
                throw Errors.Fail($"'{Member}' is not a member of the dynamic list {ListName}.");
        }

        public void ClearNameValues() => nameValues.Clear();
        public void EmitMessage(string message, int kind) => messages.Enqueue(new KeyValuePair<string, int>(message, kind));

        // The oldest message; false when there is none
        public bool GetNextMessage(out string message, out int kind)
        {
            bool any = messages.Count > 0;
            KeyValuePair<string, int> next = any ? messages.Dequeue() : new KeyValuePair<string, int>("", 0);
            message = next.Key;
            kind = next.Value;
            return any;
        }

        public int GetMessageCount() => messages.Count;
        public void ClearMessages() => messages.Clear();
        /// <summary>
        /// The version, build and company answers are fixed strings in this stub, whereas the real
        /// session reports those of the installed product.
        /// </summary>
        public string GetProductVersion() => "1.0";
        public string GetSuiteVersion() => "1.0";
        public string GetStageLabel() => "stand-in";
        public string GetSuiteProductVersion() => "1.0";
        public int GetBasicReturnStringMode() => basicReturnStringMode;
        public void SetBasicReturnStringMode(int mode) => basicReturnStringMode = mode;
        public string EchoString(string toEcho) => toEcho;
        public string GetFullProductVersion() => "1.0.0";
        public string GetPatchVersion() => "0";
        public string GetLicenseVersion() => "";
        public string GetLicenseFeature() => "";
        public string GetWebLicenseVersion() => "";
        public string GetCompanyName() => "Stand-in";
        public string GetCompanyFullName() => "In-memory stand-in for the OLE server";
        public string GetCompanyEmailAddress() => "";
        public string GetCompanyWebAddress() => "";
        public string GetBuildNumber() => "1";
        public string GetClearQuestAPIVersionMajor() => "1";
        public string GetClearQuestAPIVersionMinor() => "0";
        public string GetSuiteBuildId() => "1";
        public string GetEveryoneGroupName() => LoggedOnSet.EveryoneGroupName;
        public object GetAllGroups(int extend_option) => LoggedOnSet.Groups.Where(g => g.Active).Select(g => g.Name).ToArray();
        public object GetAllUsers(int extend_option) => LoggedOnSet.Users.Where(u => u.Active).Select(u => u.Login).ToArray();
        public bool GetHookSeesAllUsers() => hookSeesAllUsers;
        public void SetHookSeesAllUsers(bool bHookSeesAllUsers) => hookSeesAllUsers = bHookSeesAllUsers;
        public bool GetHookSeesAllRecords() => hookSeesAllRecords;
        public void SetHookSeesAllRecords(bool bHookSeesAllRecords) => hookSeesAllRecords = bHookSeesAllRecords;
        public bool GetConvertToLocalTime() => convertToLocalTime;
        public void SetConvertToLocalTime(bool bNewVal) => convertToLocalTime = bNewVal;

        // The master database's properties: its name and description, and its database set
        public string GetMasterPropertyValue(string property_name)
        {
            switch (property_name)
            {
                case "Name": return LoggedOnSet.Master.Name;
                case "Description": return LoggedOnSet.Master.Description;
                case "DbSet": return LoggedOnSet.Name;
                default: throw Errors.Fail($"The master database has no property named '{property_name}'.");
            }
        }

        private DbSet LoggedOnSet => LoggedOnDb.Set;
    }
}
