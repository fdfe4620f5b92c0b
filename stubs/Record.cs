// Stand-in for the OLE server that src/ declares: a record (OAdEntity) as a session hands it out.
// A Record is one session's view over a stored RecordData: outside an edit it reads the stored
// record, so it shows what any session of the server committed; while an action is in progress it
// works on an edit buffer that Commit stores and Revert drops.
// Formats: GetHistoryDisplayNameHeader is a string[] of the column names (User, Date, Action,
// Old state, New state) and GetHistoryFieldValue a string[] of rows, one per committed action,
// oldest first, the columns tab-joined (the date as yyyy-MM-dd HH:mm:ss). An attachment's display
// name is its columns tab-joined (file name, size in bytes, description), as
// GetAttachmentDisplayNameHeader names them; the attachment members also take the file name alone.
// Hooks: the record is the connection point container of its action and field hooks. add_X and
// remove_X go through the provider that [ComEventInterface] names, made once per record and
// interface; the record raises a hook by calling every advised sink, in the order they came.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class Record : OAdEntity, IOAdFieldHookEvents_Event, IConnectionPointContainer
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
        // The fields updated by the last SetFieldValue(s), since BeginNewFieldUpdateGroup, since the
        // action was started (after its DefaultValue and Initialization hooks), and in all of it
        private readonly List<string> updatedThisSetValue = new List<string>(), updatedThisGroup = new List<string>(), updatedThisAction = new List<string>(), updatedThisEntireAction = new List<string>();
        // The original that a duplicate action links the record to when it commits
        private RecordData original;
        private readonly Dictionary<string, string[]> choiceLists = new Dictionary<string, string[]>();
        // The sinks advised on the hook interfaces by interface id, and the event providers
        private readonly Dictionary<Guid, SortedDictionary<int, object>> sinks = new Dictionary<Guid, SortedDictionary<int, object>>();
        private object actionEvents, fieldEvents;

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

        // The sinks advised on the hook interface T
        private T[] Sinks<T>() => sinks.TryGetValue(typeof(T).GUID, out SortedDictionary<int, object> advised) ? advised.Values.Cast<T>().ToArray() : new T[0];

        private IOAdEntityActionHookEvents[] ActionSinks => Sinks<IOAdEntityActionHookEvents>();
        private IOAdFieldHookEvents[] FieldSinks => Sinks<IOAdFieldHookEvents>();

        // The provider of the event interface T, made once per record
        private T Events<T>(ref object provider) =>
            (T)(provider ??= Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this));

        private IOAdEntityActionHookEvents_Event ActionEvents => Events<IOAdEntityActionHookEvents_Event>(ref actionEvents);
        private IOAdFieldHookEvents_Event FieldEvents => Events<IOAdFieldHookEvents_Event>(ref fieldEvents);

        // An action whose access a hook decides is allowed when some sink answers true
        private bool Allowed(ActionDef a) => !a.AccessByHook || ActionSinks.Select(s => s.AccessControl(a.Name, a.Type, Login)).ToList().Contains(true);

        private static bool HoldsValue(FieldDef f) => f.Type != Codes.Id && f.Type != Codes.State && f.Type != Codes.AttachmentList;

        private static object Copy(object value) => value is List<string> list ? new List<string>(list) : value;

        private void Begin(ActionDef a)
        {
            action = a;
            values = Type.Fields.Where(HoldsValue).ToDictionary(f => f.Name,
                f => Copy(Data.Values.TryGetValue(f.Name, out object v) ? v : f.Type == Codes.ReferenceList ? new List<string>() : (object)""));
            attachments = Type.Fields.Where(f => f.Type == Codes.AttachmentList).ToDictionary(f => f.Name, f => Attachments(Data, f.Name).ToList());
            original = null;
            foreach (var set in new[] { updatedThisSetValue, updatedThisGroup, updatedThisAction, updatedThisEntireAction })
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
            if (!Db.Records.Contains(Data))
                throw Errors.Fail($"The database holds no record {Data.DisplayName}: it was deleted or never stored.");
            if (a.Type == Codes.SubmitAction)
                throw Errors.Fail($"The action {a.Name} submits new records: BuildEntity starts it.");
            if (!a.IsLegalIn(Data.State))
                throw Errors.Fail($"The action {a.Name} is not legal in the state {Data.State} of the record {Data.DisplayName}.");
            if (LockedByOther)
                throw Errors.Fail(LockedMessage);
            if (!Allowed(a))
                throw Errors.Fail($"The user {Login} may not run the action {a.Name}.");
            Begin(a);
            foreach (FieldDef f in Type.Fields.Where(f => Value(f) == "").ToList())
                foreach (IOAdFieldHookEvents sink in FieldSinks)
                    sink.DefaultValue(f.Name);
            foreach (IOAdEntityActionHookEvents sink in ActionSinks)
                sink.Initialization(a.Name, a.Type);
            updatedThisAction.Clear();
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

        // The action's override, else the first non-zero Permission answer, else the schema's
        private int Requiredness(FieldDef f)
        {
            if (action != null && requiredness.TryGetValue(f.Name, out int r))
                return r;
            int hook = FieldSinks.Select(s => s.Permission(f.Name, Login)).ToList().FirstOrDefault(p => p != 0);
            return hook != 0 ? hook : f.RequirednessIn(TargetState);
        }

        // Validates a field's value in the edit: "" or the message (the schema's rules, then the
        // first non-empty Validation answer), kept for its field info
        private string Check(FieldDef f)
        {
            string value = Value(f);
            string hook = FieldSinks.Select(s => s.Validation(f.Name)).ToList().FirstOrDefault(m => !string.IsNullOrEmpty(m));
            string message =
                Requiredness(f) == Codes.Mandatory && value == "" ? $"The field {f.Name} is mandatory."
                : f.MaxLength > 0 && value.Length > f.MaxLength ? $"The value of {f.Name} is longer than {f.MaxLength} characters."
                : f.ClosedChoices && value != "" && !f.ChoicesFor(Db).Contains(value) ? $"'{value}' is not a choice of the field {f.Name}."
                : f.ReferenceTypeName != null && value != "" && Db.FindRecord(Db.FindType(f.ReferenceTypeName), value) == null ? $"There is no {f.ReferenceTypeName} record named '{value}'."
                : hook ?? "";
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
                foreach (var set in new[] { updatedThisSetValue, updatedThisGroup, updatedThisAction, updatedThisEntireAction })
                    if (!set.Contains(f.Name))
                        set.Add(f.Name);
                foreach (IOAdFieldHookEvents sink in FieldSinks)
                    sink.ValueChanged(f.Name);
            }
            return Check(f);
        }

        private string SetOne(string fieldName, object newValue, int change)
        {
            updatedThisSetValue.Clear();
            return Set(fieldName, newValue, change);
        }

        private static AttachmentData FindAttachment(IEnumerable<AttachmentData> list, string name) =>
            list.FirstOrDefault(a => AttachmentName(a) == name || a.FileName == name);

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

        // The choices the choiceList hooks add, else those a caller set for the record, else the
        // field's own
        public object GetFieldChoiceList(string fieldname)
        {
            FieldDef f = Type.Field(fieldname);
            HookChoices choices = new HookChoices();
            foreach (IOAdFieldHookEvents sink in FieldSinks)
                sink.choiceList(f.Name, choices);
            return choices.Items.Count > 0 ? choices.Items.ToArray() : choiceLists.TryGetValue(f.Name, out string[] set) ? set.ToArray() : f.ChoicesFor(Db);
        }

        public string GetDisplayName() => Data.DisplayName;
        public new int GetType() => Type.GetType();
        public string LookupStateName() => Data.State;
        public int GetDbId() => Data.DbId;
        public bool IsDuplicate() => Data.Original != null;
        public object GetOriginal() => Data.Original == null ? null : new Record(Session, Data.Original);
        public string GetOriginalId() => Data.Original?.DisplayName ?? "";

        public object GetLegalActionDefNames() => Type.Actions.Where(a => a.IsLegalIn(Data.State) && Allowed(a)).Select(a => a.Name).ToArray();

        public object GetActionDefForm(string action_def_name) => Type.GetActionDefForm(action_def_name);
        public object GetSession() => Session;
        public bool HasDuplicates() => Data.Duplicates.Count > 0;
        public bool IsOriginal() => Data.Duplicates.Count > 0;
        public object GetDuplicates() => DuplicateLinks(Data, false).ToArray<object>();
        public object GetAllDuplicates() => DuplicateLinks(Data, true).ToArray<object>();

        // Stores the edit: the state moves to the action's destination, one history row is added;
        // a delete action removes the record, a duplicate action links it to its original. The
        // Commit hook runs before the record is stored, the Notification hook after
        public string Commit()
        {
            if (action == null)
                return NotEditing;
            if (LockedByOther)
                return LockedMessage;
            string message = Validate();
            if (message != "")
                return message;
            foreach (IOAdEntityActionHookEvents sink in ActionSinks)
                sink.Commit(action.Name, action.Type);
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
            ActionDef done = action;
            End();
            foreach (IOAdEntityActionHookEvents sink in ActionSinks)
                sink.Notification(done.Name, done.Type);
            return "";
        }

        // Every field's check (none for a delete): "" or the messages, one a line; when the fields
        // are valid, the first non-empty answer of the Validation hook
        public string Validate()
        {
            if (action == null)
                return NotEditing;
            string message = action.Type == Codes.DeleteAction ? "" : string.Join("\n", Type.Fields.Select(Check).Where(m => m != ""));
            if (message != "")
                return message;
            return ActionSinks.Select(s => s.Validation(action.Name, action.Type)).ToList().FirstOrDefault(m => !string.IsNullOrEmpty(m)) ?? "";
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
                list.Add(new AttachmentData { DbId = list.Select(a => a.DbId).DefaultIfEmpty(0).Max() + 1, FileName = Path.GetFileName(filename), Description = Description ?? "", Bytes = File.ReadAllBytes(filename) });
                return "";
            });

        public string DeleteAttachmentFieldValue(string attachment_fieldname, string element_displayname) =>
            OnAttachments(attachment_fieldname, list =>
                list.Remove(FindAttachment(list, element_displayname)) ? "" : $"The field {attachment_fieldname} has no attachment '{element_displayname}'.");

        // Replaces the attachment in the edit, so the stored one keeps its description until Commit
        public string EditAttachmentFieldDescription(string attachment_fieldname, string element_displayname, string new_description) =>
            OnAttachments(attachment_fieldname, list =>
            {
                AttachmentData a = FindAttachment(list, element_displayname);
                if (a == null)
                    return $"The field {attachment_fieldname} has no attachment '{element_displayname}'.";
                list[list.IndexOf(a)] = new AttachmentData { DbId = a.DbId, FileName = a.FileName, Description = new_description ?? "", Bytes = a.Bytes };
                return "";
            });

        // Writes the attachment's bytes to the file: 1, or 0 when the field has no such attachment
        public int LoadAttachment(string attachment_fieldname, string element_displayname, string destination_filename)
        {
            AttachmentData a = FindAttachment(Attachments(Type.Field(attachment_fieldname).Name), element_displayname);
            if (a == null)
                return 0;
            File.WriteAllBytes(destination_filename, a.Bytes);
            return 1;
        }

        public object GetAttachmentDisplayNameHeader(string attachment_fieldname) => new[] { "Filename", "FileSize", "Description" };
        public int GetFieldChoiceType(string fieldname) => Type.Field(fieldname).ClosedChoices ? Codes.ClosedChoice : Codes.OpenChoice;

        public string FireNamedHook(string hookName, object parameter)
        {
            foreach (IOAdEntityActionHookEvents sink in ActionSinks)
                sink.NamedHook(hookName, parameter?.ToString() ?? "", this);
            return "";
        }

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
        public object GetFieldsUpdatedThisEntireAction() => updatedThisEntireAction.ToArray();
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

        public void add_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate) => ActionEvents.add_AccessControl(AccessControlDelegate);
        public void remove_AccessControl(IOAdEntityActionHookEvents_AccessControlEventHandler AccessControlDelegate) => ActionEvents.remove_AccessControl(AccessControlDelegate);
        public void add_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate) => ActionEvents.add_Initialization(InitializationDelegate);
        public void remove_Initialization(IOAdEntityActionHookEvents_InitializationEventHandler InitializationDelegate) => ActionEvents.remove_Initialization(InitializationDelegate);
        public void add_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate) => ActionEvents.add_Validation(ValidationDelegate);
        public void remove_Validation(IOAdEntityActionHookEvents_ValidationEventHandler ValidationDelegate) => ActionEvents.remove_Validation(ValidationDelegate);
        public void add_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate) => ActionEvents.add_Commit(CommitDelegate);
        public void remove_Commit(IOAdEntityActionHookEvents_CommitEventHandler CommitDelegate) => ActionEvents.remove_Commit(CommitDelegate);
        public void add_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate) => ActionEvents.add_Notification(NotificationDelegate);
        public void remove_Notification(IOAdEntityActionHookEvents_NotificationEventHandler NotificationDelegate) => ActionEvents.remove_Notification(NotificationDelegate);
        public void add_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate) => ActionEvents.add_NamedHook(NamedHookDelegate);
        public void remove_NamedHook(IOAdEntityActionHookEvents_NamedHookEventHandler NamedHookDelegate) => ActionEvents.remove_NamedHook(NamedHookDelegate);

        public void add_DefaultValue(IOAdFieldHookEvents_DefaultValueEventHandler DefaultValueDelegate) => FieldEvents.add_DefaultValue(DefaultValueDelegate);
        public void remove_DefaultValue(IOAdFieldHookEvents_DefaultValueEventHandler DefaultValueDelegate) => FieldEvents.remove_DefaultValue(DefaultValueDelegate);
        public void add_Permission(IOAdFieldHookEvents_PermissionEventHandler PermissionDelegate) => FieldEvents.add_Permission(PermissionDelegate);
        public void remove_Permission(IOAdFieldHookEvents_PermissionEventHandler PermissionDelegate) => FieldEvents.remove_Permission(PermissionDelegate);
        public void add_choiceList(IOAdFieldHookEvents_choiceListEventHandler choiceListDelegate) => FieldEvents.add_choiceList(choiceListDelegate);
        public void remove_choiceList(IOAdFieldHookEvents_choiceListEventHandler choiceListDelegate) => FieldEvents.remove_choiceList(choiceListDelegate);
        public void add_ValueChanged(IOAdFieldHookEvents_ValueChangedEventHandler ValueChangedDelegate) => FieldEvents.add_ValueChanged(ValueChangedDelegate);
        public void remove_ValueChanged(IOAdFieldHookEvents_ValueChangedEventHandler ValueChangedDelegate) => FieldEvents.remove_ValueChanged(ValueChangedDelegate);
        public void add_Validation(IOAdFieldHookEvents_ValidationEventHandler ValidationDelegate) => FieldEvents.add_Validation(ValidationDelegate);
        public void remove_Validation(IOAdFieldHookEvents_ValidationEventHandler ValidationDelegate) => FieldEvents.remove_Validation(ValidationDelegate);

        // A connection point of a hook interface, handed out as a runtime-callable wrapper
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(IOAdEntityActionHookEvents).GUID && riid != typeof(IOAdFieldHookEvents).GUID)
                throw Errors.Fail($"A record has no connection point for the interface {riid}.");
            if (!sinks.TryGetValue(riid, out SortedDictionary<int, object> advised))
                sinks[riid] = advised = new SortedDictionary<int, object>();
            ppCP = new ConnectionPoint(riid, this, (IDisposable)(riid == typeof(IOAdFieldHookEvents).GUID ? fieldEvents : actionEvents), advised).Wrapper();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw Errors.Fail("The stand-in does not enumerate a record's connection points.");
    }
}
