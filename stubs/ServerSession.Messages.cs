// Stand-in for the OLE server that src/ declares: the session's messages members.
using System;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed partial class ServerSession
    {
        public string GetServerInfo() => throw new NotImplementedException();
        public void OutputDebugString(string the_string) => throw new NotImplementedException();
        public void OutputTextMessage(string the_message) => throw new NotImplementedException();
        public bool HasValue(string Name) => throw new NotImplementedException();
        public object GetListDefNames() => throw new NotImplementedException();
        public object GetListMembers(string ListName) => throw new NotImplementedException();
        public void SetListMembers(string ListName, object members) => throw new NotImplementedException();
        public void AddListMember(string ListName, string Member) => throw new NotImplementedException();
        public void DeleteListMember(string ListName, string Member) => throw new NotImplementedException();
        public void ClearNameValues() => throw new NotImplementedException();
        public void EmitMessage(string message, int kind) => throw new NotImplementedException();
        public bool GetNextMessage(out string message, out int kind) => throw new NotImplementedException();
        public int GetMessageCount() => throw new NotImplementedException();
        public void ClearMessages() => throw new NotImplementedException();
        public string GetProductVersion() => throw new NotImplementedException();
        public string GetSuiteVersion() => throw new NotImplementedException();
        public string GetStageLabel() => throw new NotImplementedException();
        public string GetSuiteProductVersion() => throw new NotImplementedException();
        public int GetBasicReturnStringMode() => throw new NotImplementedException();
        public void SetBasicReturnStringMode(int mode) => throw new NotImplementedException();
        public string EchoString(string toEcho) => throw new NotImplementedException();
        public string GetFullProductVersion() => throw new NotImplementedException();
        public string GetPatchVersion() => throw new NotImplementedException();
        public string GetLicenseVersion() => throw new NotImplementedException();
        public string GetLicenseFeature() => throw new NotImplementedException();
        public string GetWebLicenseVersion() => throw new NotImplementedException();
        public string GetCompanyName() => throw new NotImplementedException();
        public string GetCompanyFullName() => throw new NotImplementedException();
        public string GetCompanyEmailAddress() => throw new NotImplementedException();
        public string GetCompanyWebAddress() => throw new NotImplementedException();
        public string GetBuildNumber() => throw new NotImplementedException();
        public string GetClearQuestAPIVersionMajor() => throw new NotImplementedException();
        public string GetClearQuestAPIVersionMinor() => throw new NotImplementedException();
        public string GetSuiteBuildId() => throw new NotImplementedException();
        public string GetEveryoneGroupName() => throw new NotImplementedException();
        public object GetAllGroups(int extend_option) => throw new NotImplementedException();
        public object GetAllUsers(int extend_option) => throw new NotImplementedException();
        public bool GetHookSeesAllUsers() => throw new NotImplementedException();
        public void SetHookSeesAllUsers(bool bHookSeesAllUsers) => throw new NotImplementedException();
        public bool GetHookSeesAllRecords() => throw new NotImplementedException();
        public void SetHookSeesAllRecords(bool bHookSeesAllRecords) => throw new NotImplementedException();
        public bool GetConvertToLocalTime() => throw new NotImplementedException();
        public void SetConvertToLocalTime(bool bNewVal) => throw new NotImplementedException();
        public string GetMasterPropertyValue(string property_name) => throw new NotImplementedException();
    }
}
