// Stand-in for the OLE server that src/ declares: the session's workspace members.
using System;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed partial class ServerSession
    {
        public object GetWorkSpace() => throw new NotImplementedException();
        public object BuildPermission() => throw new NotImplementedException();
        public object BuildPermissions() => throw new NotImplementedException();
    }
}
