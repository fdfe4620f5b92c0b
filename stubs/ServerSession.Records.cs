// Stand-in for the OLE server that src/ declares: the session's records members. A record comes
// back as a new Record, this session's view over the stored record.
// MarkEntityAsDuplicate and UnmarkEntityAsDuplicate run their action and commit it at once.
using System;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed partial class ServerSession
    {
        private RecordData Find(string typeName, string displayName) =>
            LoggedOnDb.FindRecord(Type(typeName), displayName) ?? throw Errors.Fail($"There is no {typeName} record named '{displayName}'.");

        private RecordData Find(string typeName, int dbId) =>
            LoggedOnDb.FindRecord(Type(typeName), dbId) ?? throw Errors.Fail($"There is no {typeName} record with the db id {dbId}.");

        // Runs an action of the given type on the record and commits it; a failed commit is an error
        private static void RunAction(Record record, string actionName, int actionType, RecordData original = null)
        {
            ActionDef action = record.Data.Type.Action(actionName);
            if (action.Type != actionType)
                throw Errors.Fail($"The action {action.Name} is not a {record.Data.Type.GetActionTypeName(actionType).ToLowerInvariant()} action.");
            for (RecordData o = original; o != null; o = o.Original)
                if (o == record.Data)
                    throw Errors.Fail($"The record {o.DisplayName} cannot be marked as a duplicate of itself or of one of its duplicates.");
            record.Edit(action.Name);
            record.SetOriginal(original);
            string message = record.Commit();
            if (message != "")
            {
                record.Revert();
                throw Errors.Fail(message);
            }
        }

        // A new record of a submittable type, its submit action begun
        public object BuildEntity(string entity_def_name)
        {
            RecordType type = Type(entity_def_name);
            if (!type.Submittable)
                throw Errors.Fail($"Records of the type {type.Name} cannot be submitted.");
            return new Record(this, new RecordData { Type = type, DbId = ++type.LastDbId }, type.Actions.First(a => a.Type == Codes.SubmitAction));
        }

        public void EditEntity(object entity, string edit_action_name) => ((Record)entity).Edit(edit_action_name);
        public object GetEntity(string entity_def_name, string display_name) => new Record(this, Find(entity_def_name, display_name));
        public object GetEntityByDbId(string entity_def_name, int db_id) => new Record(this, Find(entity_def_name, db_id));

        public void MarkEntityAsDuplicate(object entity_to_mark, object entity_it_duplicates, string duplicate_action_name) =>
            RunAction((Record)entity_to_mark, duplicate_action_name, Codes.DuplicateAction, ((Record)entity_it_duplicates).Data);

        public void UnmarkEntityAsDuplicate(object entity, string unduplicate_action_name) => RunAction((Record)entity, unduplicate_action_name, Codes.UnduplicateAction);

        public string DeleteEntity(object entity, string deleteActionName)
        {
            try
            {
                RunAction((Record)entity, deleteActionName, Codes.DeleteAction);
                return "";
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                return e.Message;
            }
        }

        public string FireRecordScriptAlias(object entity, string editActionName) => "The schema has no record script aliases.";
        public object LoadEntity(string entity_def_name, string display_name) => GetEntity(entity_def_name, display_name);
        public object LoadEntityByDbId(string entity_def_name, int db_id) => GetEntityByDbId(entity_def_name, db_id);
        public bool EntityExistsByDbId(string entity_def_name, int db_id) => LoggedOnDb.FindRecord(Type(entity_def_name), db_id) != null;
        public bool EntityExists(string entity_def_name, string display_name) => LoggedOnDb.FindRecord(Type(entity_def_name), display_name) != null;

        // A stateful record's display name (database name and 8-digit db id) to its db id
        public int StringIdToDbId(string string_id) =>
            string_id != null && string_id.Length == LoggedOnDb.Name.Length + 8 && string_id.StartsWith(Db.Name, StringComparison.OrdinalIgnoreCase) && int.TryParse(string_id.Substring(Db.Name.Length), out int id)
                ? id : throw Errors.Fail($"'{string_id}' is not a record id of the database {Db.Name}.");

        public string DbIdToStringId(string db_id) => LoggedOnDb.Name + int.Parse(db_id).ToString("D8");

        // No record is hidden from a user: an existing record is visible
        public int EntityVisible(string entity_def_name, string display_name) => EntityExists(entity_def_name, display_name) ? Codes.RecordVisible : Codes.RecordNotFound;
        public int EntityVisibleByDbId(string entity_def_name, int db_id) => EntityExistsByDbId(entity_def_name, db_id) ? Codes.RecordVisible : Codes.RecordNotFound;
    }
}
