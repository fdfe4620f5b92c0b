// Stand-in for the OLE server that src/ declares: the session's queries members.
using System;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed partial class ServerSession
    {
        public object BuildResultSet(object query_def) => throw new NotImplementedException();
        public object OpenQueryDef(string filename) => throw new NotImplementedException();
        public object BuildSQLQuery(string sql_string) => throw new NotImplementedException();
        public object BuildQuery(string primary_entitydef_name) => throw new NotImplementedException();
    }
}
