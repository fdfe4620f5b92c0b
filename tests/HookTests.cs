/*
 * Tests of the hook events a defect record raises. Handlers are attached through the record's COM
 * event interfaces for action hooks (access control, initialization, validation, commit,
 * notification, named hooks) and for field hooks (defaults, value changes, validation,
 * permissions, choice lists). Each test drives an action with EditEntity and Commit while the
 * handlers append what they hear to a list, and the expected lists fix both which hooks run and in
 * what order. The last three tests check the handler bookkeeping: duplicates, removals, and
 * disposing a separate event provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class HookTests
{
    // A resolved defect of a new server
    static OAdEntity Resolved(Session session)
    {
        // Assign and then Resolve, each setting Owner and committing, leaves the record in
        // Resolved, where Reopen can be offered.
        OAdEntity record = Sample.Submit(session);
        foreach (string action in new[] { "Assign", "Resolve" })
        {
            session.EditEntity(record, action);
            record.SetFieldValue("Owner", "bob");
            Assert.Equal("", record.Commit());
        }
        return record;
    }

    [Fact]
    public void ActionHooksRunOnTheirActions()
    {
        Server server = new Server();
        Session session = Sample.LogOn("alice", server);
        OAdEntity record = Resolved(session);
        // The record converts to the event interface directly, so handlers added here are raised
        // by the record itself.
        IOAdEntityActionHookEvents_Event events = record;
        List<string> heard = new List<string>();
        // The access handler grants only alice. It is kept in a variable so that the same delegate
        // can later be attached to bob's copy of the record.
        IOAdEntityActionHookEvents_AccessControlEventHandler access = (name, type, user) => { heard.Add($"access {name} {user}"); return user == "alice"; };
        events.add_AccessControl(access);
        events.add_Initialization((name, type) => heard.Add($"init {name} {type == Codes.ChangeStateAction}"));
        // A non-null message blocks the action; null lets it pass once Description is filled.
        events.add_Validation((name, type) => record.GetFieldStringValue("Description") == "" ? "Say why" : null);
        events.add_Commit((name, type) => heard.Add($"commit {name} {record.LookupStateName()}"));
        events.add_Notification((name, type) => heard.Add($"notify {name} {record.LookupStateName()}"));
        events.add_NamedHook((name, parm, entity) => heard.Add($"named {name} {parm} {((OAdEntity)entity).GetDisplayName()}"));

        // Both GetLegalActionDefNames and EditEntity ask the access hook, which is why the access
        // entry is heard twice.
        Assert.Contains("Reopen", (string[])record.GetLegalActionDefNames());
        session.EditEntity(record, "Reopen");
        Assert.Equal("Say why", record.Validate());
        // Commit runs validation first and returns its message without committing, so the commit
        // hook is heard only after Description is set.
        Assert.Equal("Say why", record.Commit());
        record.SetFieldValue("Description", "Back again");
        Assert.Equal("", record.Commit());
        Assert.Equal("Assigned", record.LookupStateName());
        Assert.Equal("", record.FireNamedHook("Escalate", "high"));
        // The commit hook still sees the old state Resolved and the notification sees the new
        // state Assigned. The named hook receives the record as its entity argument, shown by its
        // display name.
        Assert.Equal(new[] { "access Reopen alice", "access Reopen alice", "init Reopen True", "commit Reopen Resolved", "notify Reopen Assigned", "named Escalate high SAMPL00000001" }, heard);

        OAdEntity other = Resolved(session);
        // other has no access handler attached, and Reopen is neither among its legal actions nor
        // accepted by EditEntity.
        Assert.DoesNotContain("Reopen", (string[])other.GetLegalActionDefNames());
        Assert.Throws<COMException>(() => session.EditEntity(other, "Reopen"));
        // bob's session opens the same second record as its own object; with the shared handler
        // attached it refuses user bob, so Reopen stays out.
        OAdEntity bobs = (OAdEntity)Sample.LogOn("bob", server).GetEntity("Defect", "SAMPL00000002");
        ((IOAdEntityActionHookEvents_Event)bobs).add_AccessControl(access);
        Assert.DoesNotContain("Reopen", (string[])bobs.GetLegalActionDefNames());
    }

    [Fact]
    public void FieldHooksAndHookChoices()
    {
        Session session = Sample.LogOn();
        OAdEntity record = Sample.Submit(session);
        IOAdFieldHookEvents_Event fields = (IOAdFieldHookEvents_Event)record;
        List<string> defaults = new List<string>(), changed = new List<string>();
        // The DefaultValue handler is heard for each field in the order asserted below when Modify
        // starts. Setting Platform inside it counts as an update of the entire action but not of
        // the current step.
        fields.add_DefaultValue(field => { defaults.Add(field); if (field == "Platform") record.SetFieldValue(field, "Linux"); });
        fields.add_ValueChanged(field => changed.Add(field));
        fields.add_Validation(field => field == "Description" && record.GetFieldStringValue(field).Contains("TODO") ? "No TODO" : null);
        // Project reads as ReadOnly for alice, while Headline, answered with 0 here, still reads
        // as Mandatory.
        fields.add_Permission((field, user) => field == "Project" && user == "alice" ? Codes.ReadOnly : 0);
        // Sort(true) gives ascending order for Owner; Platform's Sort(false) yields the descending
        // order asserted below.
        fields.add_choiceList((field, list) =>
        {
            if (field == "Owner")
            {
                ((OAdHookChoices)list).AddItems(new[] { "bob", "alice" });
                ((OAdHookChoices)list).AddItem("carol");
                ((OAdHookChoices)list).Sort(true);
            }
            if (field == "Platform")
            {
                ((OAdHookChoices)list).AddItems(new[] { "Linux", "BSD", "Windows" });
                ((OAdHookChoices)list).Sort(false);
            }
        });

        session.EditEntity(record, "Modify");
        Assert.Equal(new[] { "Description", "Owner", "Platform", "Project", "Attachments" }, defaults);
        Assert.Equal("Linux", record.GetFieldStringValue("Platform"));
        Assert.Equal(new[] { "Platform" }, changed);
        Assert.Equal(new[] { "Platform" }, (string[])record.GetFieldsUpdatedThisEntireAction());
        Assert.Empty((string[])record.GetFieldsUpdatedThisAction());
        changed.Clear();
        Assert.Equal("", record.SetFieldValue("Headline", "Crash on start"));
        Assert.Empty(changed);
        // A failing field validation still stores the value and fires ValueChanged. It returns the
        // message and marks the field KnownInvalid, and record-level Validate repeats it until a
        // good value replaces it.
        Assert.Equal("No TODO", record.SetFieldValue("Description", "TODO: more"));
        Assert.Equal(new[] { "Description" }, changed);
        Assert.Equal(Codes.KnownInvalid, ((OAdFieldInfo)record.GetFieldValue("Description")).GetValidationStatus());
        Assert.Equal("No TODO", record.Validate());
        Assert.Equal("", record.SetFieldValue("Description", "Seen twice"));
        Assert.Equal((Codes.ReadOnly, Codes.Mandatory), (record.GetFieldRequiredness("Project"), record.GetFieldRequiredness("Headline")));
        // A read-only field refuses the value with a returned message rather than an exception.
        Assert.Contains("read-only", record.SetFieldValue("Project", "Alpha"));
        Assert.Equal(new[] { "alice", "bob", "carol" }, (string[])record.GetFieldChoiceList("Owner"));
        Assert.Equal(new[] { "Windows", "Linux", "BSD" }, (string[])record.GetFieldChoiceList("Platform"));
        // Severity gets no hook items, so its list is the field's own choices.
        Assert.Equal(new[] { "1-Critical", "2-Major", "3-Average", "4-Minor" }, (string[])record.GetFieldChoiceList("Severity"));
        Assert.Equal("", record.Commit());
        Assert.Equal(("Linux", "Seen twice"), (record.GetFieldStringValue("Platform"), record.GetFieldStringValue("Description")));
    }

    // A submitted defect, and a run of its Modify action that returns what the handlers heard
    static (OAdEntity, Func<string[]>) Submitted(List<string> heard)
    {
        // Each call of the returned function clears the caller's list, runs and commits Modify on
        // the same record, and returns a copy of what the handlers added.
        Session session = Sample.LogOn();
        OAdEntity record = Sample.Submit(session);
        return (record, () =>
        {
            heard.Clear();
            session.EditEntity(record, "Modify");
            Assert.Equal("", record.Commit());
            return heard.ToArray();
        });
    }

    [Fact]
    public void EachHandlerIsHeardUntilItIsRemoved()
    {
        List<string> heard = new List<string>();
        (OAdEntity record, Func<string[]> modify) = Submitted(heard);
        IOAdEntityActionHookEvents_CommitEventHandler first = (name, type) => heard.Add("first"), second = (name, type) => heard.Add("second");
        // The same delegate added twice runs twice, and each removal below takes off one copy.
        record.add_Commit(first);
        record.add_Commit(second);
        record.add_Commit(second);
        Assert.Equal(new[] { "first", "second", "second" }, modify());
        record.remove_Commit(first);
        Assert.Equal(new[] { "second", "second" }, modify());
        record.remove_Commit(second);
        Assert.Equal(new[] { "second" }, modify());
        record.remove_Commit(second);
        Assert.Empty(modify());
        record.add_Commit(first);
        Assert.Equal(new[] { "first" }, modify());
        record.remove_Commit(first);
    }

    [Fact]
    public void RemovingAHandlerNotAddedChangesNothing()
    {
        List<string> heard = new List<string>();
        (OAdEntity record, Func<string[]> modify) = Submitted(heard);
        // One local function becomes two delegates of different types, so removing notify, which
        // was never added, leaves commit attached.
        void Heard(string name, int type) => heard.Add(name);
        IOAdEntityActionHookEvents_CommitEventHandler commit = Heard;
        IOAdEntityActionHookEvents_NotificationEventHandler notify = Heard;
        record.remove_Commit(commit);
        record.add_Commit(commit);
        record.remove_Notification(notify);
        // Lambdas are new delegate objects that match nothing added, so these removals change
        // nothing and Modify is heard once, from commit.
        record.remove_Commit((name, type) => heard.Add(name));
        ((IOAdFieldHookEvents_Event)record).remove_ValueChanged(field => heard.Add(field));
        Assert.Equal(new[] { "Modify" }, modify());
        record.remove_Commit(commit);
        Assert.Empty(modify());
    }

    [Fact]
    public void DisposeUnadvisesWhatIsLeft()
    {
        List<string> heard = new List<string>();
        (OAdEntity record, Func<string[]> modify) = Submitted(heard);
        record.add_Notification((name, type) => heard.Add("record's own"));
        // The provider type named by the ComEventInterface attribute is built over the record and
        // keeps its own handlers, apart from those added on the record directly.
        Type providerType = typeof(IOAdEntityActionHookEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        IOAdEntityActionHookEvents_Event provider = (IOAdEntityActionHookEvents_Event)Activator.CreateInstance(providerType, record);
        IOAdEntityActionHookEvents_CommitEventHandler gone = (name, type) => heard.Add("gone");
        provider.add_Commit(gone);
        provider.add_Commit((name, type) => heard.Add("left"));
        provider.add_Initialization((name, type) => heard.Add("left too"));
        provider.remove_Commit(gone);
        // gone was removed; what is heard is initialization, then commit, then notification.
        Assert.Equal(new[] { "left too", "left", "record's own" }, modify());
        ((IDisposable)provider).Dispose();
        // Dispose drops both handlers the provider still held, while the one added on the record
        // itself keeps running.
        Assert.Equal(new[] { "record's own" }, modify());
    }
}
