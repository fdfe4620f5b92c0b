// Stand-in for the OLE server that src/ declares: the session's records members.
using System;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed partial class ServerSession
    {
        public object BuildEntity(string entity_def_name) => throw new NotImplementedException();
        public void EditEntity(object entity, string edit_action_name) => throw new NotImplementedException();
        public object GetEntity(string entity_def_name, string display_name) => throw new NotImplementedException();
        public object GetEntityByDbId(string entity_def_name, int db_id) => throw new NotImplementedException();
        public void MarkEntityAsDuplicate(object entity_to_mark, object entity_it_duplicates, string duplicate_action_name) => throw new NotImplementedException();
        public void UnmarkEntityAsDuplicate(object entity, string unduplicate_action_name) => throw new NotImplementedException();
        public string DeleteEntity(object entity, string deleteActionName) => throw new NotImplementedException();
        public string FireRecordScriptAlias(object entity, string editActionName) => throw new NotImplementedException();
        public object LoadEntity(string entity_def_name, string display_name) => throw new NotImplementedException();
        public object LoadEntityByDbId(string entity_def_name, int db_id) => throw new NotImplementedException();
        public bool EntityExistsByDbId(string entity_def_name, int db_id) => throw new NotImplementedException();
        public bool EntityExists(string entity_def_name, string display_name) => throw new NotImplementedException();
        public int StringIdToDbId(string string_id) => throw new NotImplementedException();
        public string DbIdToStringId(string db_id) => throw new NotImplementedException();
        public int EntityVisible(string entity_def_name, string display_name) => throw new NotImplementedException();
        public int EntityVisibleByDbId(string entity_def_name, int db_id) => throw new NotImplementedException();
    }
}
