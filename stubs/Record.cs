// Stand-in for the OLE server that src/ declares: a record (OAdEntity) as a session hands it out.
// A Record is one session's view over a stored RecordData: outside an edit it reads the stored
// record, so it shows what any session of the server committed; while an action is in progress it
// works on an edit buffer that Commit stores and Revert drops.
// Formats: GetHistoryDisplayNameHeader is a string[] of the column names (User, Date, Action,
// Old state, New state) and GetHistoryFieldValue a string[] of rows, one per committed action,
// oldest first, the columns tab-joined (the date as yyyy-MM-dd HH:mm:ss). An attachment's display
// name is its columns tab-joined (file name, size in bytes, description), as
// GetAttachmentDisplayNameHeader names them; the attachment members also take the file name alone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class Record : OAdEntity
    {
        internal readonly ServerSession Session;
        internal readonly RecordData Data;
        // The edit: the action in progress (null: none), the field values and attachments it works
        // on, its requiredness overrides and the last validation message of each field
        private ActionDef action;
        private Dictionary<string, object> values;
        private Dictionary<string, List<AttachmentData>> attachments;
        private readonly Dictionary<string, int> requiredness = new Dictionary<string, int>();
        private readonly Dictionary<string, string> checks = new Dictionary<string, string>();
        private readonly List<string> updatedThisSetValue = new List<string>(), updatedThisGroup = new List<string>(), updatedThisAction = new List<string>();
        // The original that a duplicate action links the record to when it commits
        private RecordData original;
        private readonly Dictionary<string, string[]> choiceLists = new Dictionary<string, string[]>();

        internal Record(ServerSession session, RecordData data)
        {
            Session = session;
            Data = data;
        }

        // A new record, its submit begun
        internal Record(ServerSession session, RecordData data, ActionDef submit) : this(session, data)
        {
            Begin(submit);
        }

        private RecordType Type => Data.Type;
        private Database Db => Type.Db;
        private string Login => Session.LoggedOnUser.Login;
        private string NotEditing => $"The record {Data.DisplayName} is not being edited.";
        private bool LockedByOther => Data.LockOwner != "" && Data.LockOwner != Login;
        private string LockedMessage => $"The record {Data.DisplayName} is locked by {Data.LockOwner}.";
        // The state whose requiredness rules apply: the one the action leads to
        private string TargetState => action?.DestState ?? Data.State;

        private static bool HoldsValue(FieldDef f) => f.Type != Codes.Id && f.Type != Codes.State && f.Type != Codes.AttachmentList;

        private static object Copy(object value) => value is List<string> list ? new List<string>(list) : value;

        private void Begin(ActionDef a)
        {
            action = a;
            values = Type.Fields.Where(HoldsValue).ToDictionary(f => f.Name,
                f => Copy(Data.Values.TryGetValue(f.Name, out object v) ? v : f.Type == Codes.ReferenceList ? new List<string>() : (object)""));
            attachments = Type.Fields.Where(f => f.Type == Codes.AttachmentList).ToDictionary(f => f.Name, f => Attachments(Data, f.Name).ToList());
            original = null;
            foreach (var set in new[] { updatedThisSetValue, updatedThisGroup, updatedThisAction })
                set.Clear();
            requiredness.Clear();
            checks.Clear();
        }

        private void End()
        {
            action = null;
            values = null;
            attachments = null;
        }

        // Starts an action on the stored record
        internal void Edit(string actionName)
        {
            ActionDef a = Type.Action(actionName);
            if (action != null)
                throw Errors.Fail($"The record {Data.DisplayName} is already being edited by the action {action.Name}.");
            if (a.Type == Codes.SubmitAction)
                throw Errors.Fail($"The action {a.Name} submits new records: BuildEntity starts it.");
            if (!a.IsLegalIn(Data.State))
                throw Errors.Fail($"The action {a.Name} is not legal in the state {Data.State} of the record {Data.DisplayName}.");
            if (LockedByOther)
                throw Errors.Fail(LockedMessage);
            Begin(a);
        }

        private static IEnumerable<AttachmentData> Attachments(RecordData data, string field) =>
            data.Attachments.TryGetValue(field, out List<AttachmentData> list) ? list : Enumerable.Empty<AttachmentData>();

        private IEnumerable<AttachmentData> Attachments(string field) => attachments != null ? attachments[field] : Attachments(Data, field);

        private static string AttachmentName(AttachmentData a) => $"{a.FileName}\t{a.Bytes.Length}\t{a.Description}";

        // The values of a field: of the edit while one is in progress, else of the stored record
        private string[] ValueList(FieldDef f, bool stored = false)
        {
            if (f.Type == Codes.Id)
                return new[] { Data.DisplayName };
            if (f.Type == Codes.State)
                return Data.State == "" ? new string[0] : new[] { Data.State };
            if (f.Type == Codes.AttachmentList)
                return (stored ? Attachments(Data, f.Name) : Attachments(f.Name)).Select(AttachmentName).ToArray();
            object value = stored || values == null ? (Data.Values.TryGetValue(f.Name, out object v) ? v : null) : values[f.Name];
            return value is List<string> list ? list.ToArray() : string.IsNullOrEmpty(value as string) ? new string[0] : new[] { (string)value };
        }

        private string Value(FieldDef f, bool stored = false) => string.Join("\n", ValueList(f, stored));

        private int Requiredness(FieldDef f) =>
            action != null && requiredness.TryGetValue(f.Name, out int r) ? r : f.RequirednessIn(TargetState);

        // Validates a field's value in the edit: "" or the message, kept for its field info
        private string Check(FieldDef f)
        {
            string value = Value(f);
            string message =
                Requiredness(f) == Codes.Mandatory && value == "" ? $"The field {f.Name} is mandatory."
                : f.MaxLength > 0 && value.Length > f.MaxLength ? $"The value of {f.Name} is longer than {f.MaxLength} characters."
                : f.ClosedChoices && value != "" && !f.ChoicesFor(Db).Contains(value) ? $"'{value}' is not a choice of the field {f.Name}."
                : f.ReferenceTypeName != null && value != "" && Db.FindRecord(Db.FindType(f.ReferenceTypeName), value) == null ? $"There is no {f.ReferenceTypeName} record named '{value}'."
                : "";
            checks[f.Name] = message;
            return message;
        }

        private FieldInfo Info(FieldDef f, bool stored = false) => new FieldInfo
        {
            Name = f.Name,
            Type = f.Type,
            Requiredness = Requiredness(f),
            Values = ValueList(f, stored),
            ValidationStatus = action == null || stored ? Codes.KnownValid : !checks.TryGetValue(f.Name, out string m) ? Codes.NeedsValidation : m == "" ? Codes.KnownValid : Codes.KnownInvalid,
            MessageText = action != null && !stored && checks.TryGetValue(f.Name, out string text) ? text : "",
            ChangedThisSetValue = updatedThisSetValue.Contains(f.Name),
            ChangedThisGroup = updatedThisGroup.Contains(f.Name),
            ChangedThisAction = updatedThisAction.Contains(f.Name),
        };

        private static string Text(object value) => value is List<string> list ? string.Join("\n", list) : (string)value;

        // Sets a field's value in the edit (change 0), or adds (1) or removes (-1) one value of a
        // list field, and validates it
        private string Set(string fieldName, object newValue, int change)
        {
            if (action == null)
                return NotEditing;
            FieldDef f = Type.FindField(fieldName);
            if (f == null)
                return $"The record type {Type.Name} has no field named '{fieldName}'.";
            if (Requiredness(f) == Codes.ReadOnly)
                return $"The field {f.Name} is read-only.";
            if (!HoldsValue(f))
                return $"The field {f.Name} holds attachments: AddAttachmentFieldValue adds them.";
            if (change != 0 && f.Type != Codes.ReferenceList)
                return $"The field {f.Name} holds a single value: SetFieldValue sets it.";
            string value = newValue?.ToString() ?? "";
            object old = values[f.Name];
            object next = f.Type != Codes.ReferenceList ? value
                : change == 0 ? ServerSession.Names(newValue).ToList()
                : change > 0 ? ((List<string>)old).Append(value).ToList()
                : ((List<string>)old).Where(v => v != value).ToList();
            if (Text(next) != Text(old))
            {
                values[f.Name] = next;
                foreach (var set in new[] { updatedThisSetValue, updatedThisGroup, updatedThisAction })
                    if (!set.Contains(f.Name))
                        set.Add(f.Name);
            }
            return Check(f);
        }

        private string SetOne(string fieldName, object newValue, int change)
        {
            updatedThisSetValue.Clear();
            return Set(fieldName, newValue, change);
        }

        private AttachmentData FindAttachment(string field, string name) =>
            Attachments(field).FirstOrDefault(a => AttachmentName(a) == name || a.FileName == name);

        // Runs an edit step on an attachment field: "" or the message
        private string OnAttachments(string fieldName, Func<List<AttachmentData>, string> step)
        {
            if (action == null)
                return NotEditing;
            FieldDef f = Type.FindField(fieldName);
            return f?.Type == Codes.AttachmentList ? step(attachments[f.Name]) : $"The record type {Type.Name} has no attachment field named '{fieldName}'.";
        }

        private IEnumerable<Link> DuplicateLinks(RecordData parent, bool all) =>
            parent.Duplicates.SelectMany(d => new[] { new Link(Session, parent, d) }.Concat(all ? DuplicateLinks(d, true) : Enumerable.Empty<Link>()));

        internal void SetOriginal(RecordData data) => original = data;

        public string GetEntityDefName() => Type.Name;
        public object GetFieldNames() => Type.Fields.Select(f => f.Name).ToArray();
        public bool IsEditable() => action != null;
        public void Revert() => End();
        public int GetFieldType(string fieldname) => Type.Field(fieldname).Type;
        public int GetFieldRequiredness(string fieldname) => Requiredness(Type.Field(fieldname));
        public string SetFieldValue(string fieldname, object new_value) => SetOne(fieldname, new_value, 0);

        // The choices a caller set for the record, else the field's own
        public object GetFieldChoiceList(string fieldname)
        {
            FieldDef f = Type.Field(fieldname);
            return choiceLists.TryGetValue(f.Name, out string[] set) ? set.ToArray() : f.ChoicesFor(Db);
        }

        public string GetDisplayName() => Data.DisplayName;
        public new int GetType() => Type.GetType();
        public string LookupStateName() => Data.State;
        public int GetDbId() => Data.DbId;
        public bool IsDuplicate() => Data.Original != null;
        public object GetOriginal() => Data.Original == null ? null : new Record(Session, Data.Original);
        public string GetOriginalId() => Data.Original?.DisplayName ?? "";

        public object GetLegalActionDefNames() => Type.Actions.Where(a => a.IsLegalIn(Data.State)).Select(a => a.Name).ToArray();

        public object GetActionDefForm(string action_def_name) => Type.GetActionDefForm(action_def_name);
        public object GetSession() => Session;
        public bool HasDuplicates() => Data.Duplicates.Count > 0;
        public bool IsOriginal() => Data.Duplicates.Count > 0;
        public object GetDuplicates() => DuplicateLinks(Data, false).ToArray<object>();
        public object GetAllDuplicates() => DuplicateLinks(Data, true).ToArray<object>();

        // Stores the edit: the state moves to the action's destination, one history row is added;
        // a delete action removes the record, a duplicate action links it to its original
        public string Commit()
        {
            if (action == null)
                return NotEditing;
            if (LockedByOther)
                return LockedMessage;
            string message = Validate();
            if (message != "")
                return message;
            string oldState = Data.State;
            if (action.Type == Codes.DeleteAction)
            {
                Db.Records.Remove(Data);
                Data.Original?.Duplicates.Remove(Data);
                Data.Duplicates.ForEach(d => d.Original = null);
            }
            else
            {
                foreach (KeyValuePair<string, object> value in values)
                    Data.Values[value.Key] = value.Value;
                foreach (KeyValuePair<string, List<AttachmentData>> list in attachments)
                    Data.Attachments[list.Key] = list.Value;
                Data.State = action.DestState ?? Data.State;
                // id and State are kept in Values too, for readers of the stored record
                foreach (FieldDef f in Type.Fields.Where(f => f.Type == Codes.Id || f.Type == Codes.State))
                    Data.Values[f.Name] = Value(f);
                if (action.Type == Codes.SubmitAction)
                    Db.Records.Add(Data);
                if (action.Type == Codes.DuplicateAction && original != null)
                {
                    Data.Original = original;
                    original.Duplicates.Add(Data);
                }
                if (action.Type == Codes.UnduplicateAction)
                {
                    Data.Original?.Duplicates.Remove(Data);
                    Data.Original = null;
                }
                Data.History.Add(new HistoryRow { User = Login, When = DateTime.Now, Action = action.Name, OldState = oldState, NewState = Data.State });
            }
            End();
            return "";
        }

        // Every field's check (none for a delete): "" or the messages, one a line
        public string Validate()
        {
            if (action == null)
                return NotEditing;
            if (action.Type == Codes.DeleteAction)
                return "";
            return string.Join("\n", Type.Fields.Select(Check).Where(m => m != ""));
        }

        public string AddFieldValue(string fieldname, object new_value) => SetOne(fieldname, new_value, 1);

        public string DeleteFieldValue(string fieldname, object new_value) => SetOne(fieldname, new_value, -1);

        public object GetFieldValue(string fieldname) => Info(Type.Field(fieldname));
        public object GetFieldOriginalValue(string fieldname) => Info(Type.Field(fieldname), true);
        public object GetAllFieldValues() => Type.Fields.Select(f => (object)Info(f)).ToArray();

        // The fields whose value in the edit is invalid, each validated now
        public object GetInvalidFieldValues() =>
            action == null ? new object[0] : Type.Fields.Where(f => Check(f) != "").Select(f => (object)Info(f)).ToArray();

        public object GetFieldsUpdatedThisSetValue() => updatedThisSetValue.ToArray();
        public object GetFieldsUpdatedThisGroup() => updatedThisGroup.ToArray();
        public object GetFieldsUpdatedThisAction() => updatedThisAction.ToArray();
        public void BeginNewFieldUpdateGroup() => updatedThisGroup.Clear();

        public object GetHistoryFieldValue() =>
            Data.History.Select(h => string.Join("\t", h.User, h.When.ToString("yyyy-MM-dd HH:mm:ss"), h.Action, h.OldState, h.NewState)).ToArray();

        public object GetHistoryDisplayNameHeader() => new[] { "User", "Date", "Action", "Old state", "New state" };

        public string AddAttachmentFieldValue(string attachment_fieldname, string filename, string Description) =>
            OnAttachments(attachment_fieldname, list =>
            {
                if (!File.Exists(filename))
                    return $"The file '{filename}' does not exist.";
                int dbId = list.Concat(Attachments(Data, attachment_fieldname)).Select(a => a.DbId).DefaultIfEmpty(0).Max() + 1;
                list.Add(new AttachmentData { DbId = dbId, FileName = Path.GetFileName(filename), Description = Description ?? "", Bytes = File.ReadAllBytes(filename) });
                return "";
            });

        public string DeleteAttachmentFieldValue(string attachment_fieldname, string element_displayname) =>
            OnAttachments(attachment_fieldname, list =>
                list.Remove(FindAttachment(attachment_fieldname, element_displayname)) ? "" : $"The field {attachment_fieldname} has no attachment '{element_displayname}'.");

        // Replaces the attachment in the edit, so the stored one keeps its description until Commit
        public string EditAttachmentFieldDescription(string attachment_fieldname, string element_displayname, string new_description) =>
            OnAttachments(attachment_fieldname, list =>
            {
                AttachmentData a = FindAttachment(attachment_fieldname, element_displayname);
                if (a == null)
                    return $"The field {attachment_fieldname} has no attachment '{element_displayname}'.";
                list[list.IndexOf(a)] = new AttachmentData { DbId = a.DbId, FileName = a.FileName, Description = new_description ?? "", Bytes = a.Bytes };
                return "";
            });

        // Writes the attachment's bytes to the file: 1, or 0 when the field has no such attachment
        public int LoadAttachment(string attachment_fieldname, string element_displayname, string destination_filename)
        {
            AttachmentData a = FindAttachment(Type.Field(attachment_fieldname).Name, element_displayname);
            if (a == null)
                return 0;
            File.WriteAllBytes(destination_filename, a.Bytes);
            return 1;
        }

        public object GetAttachmentDisplayNameHeader(string attachment_fieldname) => new[] { "Filename", "FileSize", "Description" };
        public int GetFieldChoiceType(string fieldname) => Type.Field(fieldname).ClosedChoices ? Codes.ClosedChoice : Codes.OpenChoice;
        public string FireNamedHook(string hookName, object parameter) => "";

        public void SetFieldRequirednessForCurrentAction(string fieldname, int newValue) =>
            requiredness[action != null ? Type.Field(fieldname).Name : throw Errors.Fail(NotEditing)] = newValue;

        public int GetFieldMaxLength(string fieldname) => Type.Field(fieldname).MaxLength;
        public string GetActionName() => action?.Name ?? "";
        public int GetActionType() => action?.Type ?? Codes.NoAction;
        public string GetDefaultActionName() => Type.Actions.FirstOrDefault(a => a.Type == Codes.ModifyAction && a.IsLegalIn(Data.State))?.Name ?? "";
        public string GetFieldReferencedEntityDefName(string fieldname) => Type.Field(fieldname).ReferenceTypeName ?? "";
        public void SetFieldChoiceList(string fieldname, object choiceList) => choiceLists[Type.Field(fieldname).Name] = ServerSession.Names(choiceList);
        public void InvalidateFieldChoiceList(string fieldname) => choiceLists.Remove(Type.Field(fieldname).Name);
        // A record reads the stored record whenever no edit is in progress: nothing to re-read
        public void Reload() { }
        public bool SiteHasMastership() => true;
        public void EditEntity(object entity, string edit_action_name) => ((Record)entity).Edit(edit_action_name);

        public string GetAttachmentDisplayName(string fieldname, string attachDBID) =>
            Attachments(Type.Field(fieldname).Name).Where(a => a.DbId.ToString() == attachDBID).Select(AttachmentName).FirstOrDefault()
            ?? throw Errors.Fail($"The field {fieldname} has no attachment with the db id {attachDBID}.");

        public string GetFieldStringValue(string fieldname) => Value(Type.Field(fieldname));
        public object GetFieldStringValueAsList(string fieldname) => ValueList(Type.Field(fieldname));

        // One status per field, in the order given
        public object SetFieldValues(object varfieldNames, object varvalues)
        {
            updatedThisSetValue.Clear();
            object[] newValues = ((System.Collections.IEnumerable)varvalues).Cast<object>().ToArray();
            return ServerSession.Names(varfieldNames).Select((name, i) => Set(name, newValues[i], 0)).ToArray();
        }

        public object GetFieldStringValues(object varfieldNames) => ServerSession.Names(varfieldNames).Select(n => Value(Type.Field(n))).ToArray();
        public object GetFieldsUpdatedThisEntireAction() => updatedThisAction.ToArray();
        public object GetLegalAccessibleActionDefNames() => GetLegalActionDefNames();
        public string SetFieldValueWithoutValidatingFields(string fieldname, object new_value) => SetFieldValue(fieldname, new_value);
        public string AddFieldValueWithoutValidatingFields(string fieldname, object new_value) => AddFieldValue(fieldname, new_value);
        public string AddFieldValues(string fieldname, object new_values, bool bDoValidation) => string.Join("\n", ServerSession.Names(new_values).Select(v => AddFieldValue(fieldname, v)).Where(m => m != ""));
        public string DeleteFieldValues(string fieldname, object old_values, bool bDoValidation) => string.Join("\n", ServerSession.Names(old_values).Select(v => DeleteFieldValue(fieldname, v)).Where(m => m != ""));

        // The lock is the user's until UnlockRecord; the stand-in has nobody to wait for
        public void LockRecord(int wait_seconds) => Data.LockOwner = LockedByOther ? throw Errors.Fail(LockedMessage) : Login;
        public void UnlockRecord() => Data.LockOwner = LockedByOther ? throw Errors.Fail(LockedMessage) : "";
        public string GetLockOwner() => Data.LockOwner;
        public object GetDisplayNameAsList() => Type.DisplayNameFields.Select(n => Value(Type.Field(n))).ToArray();

        public void add_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate) => throw new NotImplementedException();
        public void remove_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate) => throw new NotImplementedException();
        public void add_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate) => throw new NotImplementedException();
        public void remove_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate) => throw new NotImplementedException();
        public void add_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate) => throw new NotImplementedException();
        public void remove_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate) => throw new NotImplementedException();
        public void add_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate) => throw new NotImplementedException();
        public void remove_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate) => throw new NotImplementedException();
        public void add_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate) => throw new NotImplementedException();
        public void remove_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate) => throw new NotImplementedException();
        public void add_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate) => throw new NotImplementedException();
        public void remove_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate) => throw new NotImplementedException();
    }
}
