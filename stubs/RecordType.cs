// Stand-in for the OLE server that src/ declares: a record type of a database's schema
// (OAdEntityDef), with its fields, states and actions.
using System;
using System.Collections.Generic;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class RecordType : OAdEntityDef
    {
        internal Database Db;
        internal string Name;
        internal bool Stateful;
        internal bool Submittable;
        internal readonly List<FieldDef> Fields = new List<FieldDef>();
        internal readonly List<string> States = new List<string>();
        internal readonly List<ActionDef> Actions = new List<ActionDef>();
        internal string[] DisplayNameFields = new string[0];
        // Record db ids are numbered per record type
        internal int LastDbId;

        internal FieldDef FindField(string name) =>
            Fields.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));

        internal ActionDef FindAction(string name) =>
            Actions.FirstOrDefault(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));

        internal FieldDef Field(string name) =>
            FindField(name) ?? throw Errors.Fail($"The record type {Name} has no field named '{name}'.");

        internal ActionDef Action(string name) =>
            FindAction(name) ?? throw Errors.Fail($"The record type {Name} has no action named '{name}'.");

        private string State(string name) =>
            States.FirstOrDefault(s => string.Equals(s, name, StringComparison.OrdinalIgnoreCase))
            ?? throw Errors.Fail($"The record type {Name} has no state named '{name}'.");

        public string GetName() => Name;
        public object GetFieldDefNames() => Fields.Select(f => f.Name).ToArray();
        public object GetActionDefNames() => Actions.Select(a => a.Name).ToArray();
        public object GetStateDefNames() => States.ToArray();
        public int GetFieldDefType(string field_def_name) => Field(field_def_name).Type;
        public int GetActionDefType(string action_def_name) => Action(action_def_name).Type;
        public new int GetType() => Stateful ? Codes.StatefulType : Codes.StatelessType;
        public object GetActionDefForm(string action_def_name) => "";
        public bool IsFieldDefName(string Name) => FindField(Name) != null;
        public bool IsActionDefName(string Name) => FindAction(Name) != null;
        public bool IsStateDefName(string Name) => States.Any(s => string.Equals(s, Name, StringComparison.OrdinalIgnoreCase));
        public bool IsSystemOwnedFieldDefName(string field_name) => Field(field_name).SystemOwned;
        /// <summary>
        /// The stub ignores visible_only and lists every field, while ClearQuest leaves out fields
        /// that are not visible when it is true.
        /// </summary>
        public object GetLocalFieldPathNames(bool visible_only) => Fields.Select(f => f.Name).ToArray();

        public object GetFieldReferenceEntityDef(string fieldname)
        {
            FieldDef field = Field(fieldname);
            if (field.ReferenceTypeName == null)
                throw Errors.Fail($"The field {Name}.{field.Name} is not a reference field.");
            return Db.FindType(field.ReferenceTypeName);
        }

        // The names of the actions that move a record from sourceState to destState
        public object DoesTransitionExist(string sourceState, string destState)
        {
            string source = State(sourceState), dest = State(destState);
            return Actions.Where(a => a.DestState == dest && a.SourceStates != null && a.SourceStates.Contains(source))
                .Select(a => a.Name).ToArray();
        }

        /// <summary>
        /// This stub always gives an empty array, while ClearQuest lists the names of the record
        /// type's hooks.
        /// </summary>
        public object GetHookDefNames() => new string[0];
        public bool IsFamily() => false;

        public string GetActionDestStateName(string action_def_name)
        {
            ActionDef action = Action(action_def_name);
            return action.DestState ?? "";
        }

        // The source states, one a line; "" when the action may start from any state
        public string GetActionSourceStateNames(string action_def_name)
        {
            ActionDef action = Action(action_def_name);
            return action.SourceStates == null ? "" : string.Join("\n", action.SourceStates);
        }

        public string GetDbName() => Name.ToLowerInvariant();
        public bool IsSecurityContext() => false;
        public bool CanBeSecurityContext() => false;
        public bool IsSecurityContextField(string Name) => false;
        public bool CanBeSecurityContextField(string Name) => false;
        public string LookupFieldDefNameByDbName(string field_db_name) => Fields.First(f => f.Name.ToLowerInvariant() == field_db_name).Name;
        public string LookupFieldDefDbNameByName(string field_name) => Field(field_name).Name.ToLowerInvariant();

        public int GetFieldRequiredness(string field_name, string state_name)
        {
            FieldDef field = Field(field_name);
            return field.RequirednessIn(Stateful ? State(state_name) : "");
        }

        public string GetActionTypeName(int actiontype)
        {
            switch (actiontype)
            {
                case Codes.SubmitAction: return "SUBMIT";
                case Codes.ModifyAction: return "MODIFY";
                case Codes.ChangeStateAction: return "CHANGE_STATE";
                case Codes.DuplicateAction: return "DUPLICATE";
                case Codes.UnduplicateAction: return "UNDUPLICATE";
                case Codes.DeleteAction: return "DELETE";
                default: throw Errors.Fail($"{actiontype} is not an action type.");
            }
        }

        public object GetFamilyMembers() => new object[0];
        public object GetParentFamilies() => new object[0];
        public bool IsBuiltInSystemOwned() => false;
        public object GetDisplayNameFields() => DisplayNameFields.ToArray();
    }
}
