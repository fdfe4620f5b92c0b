/*
 * Exercises the record API end to end: each test logs on through Sample, builds or submits Defect
 * records, drives them through actions with EditEntity, field setters, Validate, Commit and
 * Revert, and checks the strings, codes and arrays that come back. Most calls report failure as a
 * non-empty returned message, while refused lookups and illegal actions throw COMException, and
 * the tests check both forms. Tests that need two users create one Server and open two sessions on
 * it, so commits and locks are shared between them. Every other test gets a fresh server, so the
 * first submitted record in each test is SAMPL00000001.
 */
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class RecordTests
{
    [Fact]
    public void SubmitsARecord()
    {
        Session session = Sample.LogOn();
        OAdEntity record = (OAdEntity)session.BuildEntity("Defect");
        Assert.True(record.IsEditable());
        // A newly built record is already inside its Submit action, so the action name and type
        // can be read before any field is set.
        Assert.Equal(("Submit", Codes.SubmitAction), (record.GetActionName(), record.GetActionType()));
        // Field names come back in schema order, with the system fields id and State first; the
        // GetAllFieldValues check in the next test relies on that order.
        Assert.Equal(new[] { "id", "State", "Headline", "Description", "Severity", "Owner", "Platform", "Project", "Attachments" }, (string[])record.GetFieldNames());
        Assert.Equal(Codes.ShortString, record.GetFieldType("Headline"));
        Assert.Equal(Codes.Mandatory, record.GetFieldRequiredness("Headline"));
        Assert.Equal(Codes.Optional, record.GetFieldRequiredness("Owner"));
        Assert.Equal(new[] { "1-Critical", "2-Major", "3-Average", "4-Minor" }, (string[])record.GetFieldChoiceList("Severity"));
        Assert.Equal(Codes.ClosedChoice, record.GetFieldChoiceType("Severity"));
        Assert.Equal(Codes.OpenChoice, record.GetFieldChoiceType("Platform"));
        Assert.Equal(125, record.GetFieldMaxLength("Headline"));
        // SetFieldValues returns one message per field, in the order given, and an empty string
        // means the value was accepted.
        Assert.Equal(new[] { "", "" }, (string[])record.SetFieldValues(new[] { "Headline", "Severity" }, new object[] { "Crash on start", "1-Critical" }));
        Assert.Equal("", record.SetFieldValue("Project", "Alpha"));
        // Headline already holds a value, so adding a further value is expected to return a
        // message; the refused add leaves no invalid field behind, as the next line checks.
        Assert.NotEqual("", record.AddFieldValue("Headline", "more"));
        Assert.Empty((object[])record.GetInvalidFieldValues());
        Assert.Equal("", record.Validate());
        Assert.Equal("", record.Commit());
        Assert.False(record.IsEditable());
        // The display name is the database name from the logon followed by the database id padded
        // to eight digits: id 1 gives SAMPL plus 00000001.
        Assert.Equal("SAMPL00000001", record.GetDisplayName());
        Assert.Equal(1, record.GetDbId());
        Assert.Equal("Submitted", record.LookupStateName());
        // Reading through a fresh GetEntity lookup shows the value reached the store, not just the
        // record object in hand.
        Assert.Equal("Crash on start", session.GetEntity("Defect", "SAMPL00000001") is OAdEntity stored ? stored.GetFieldStringValue("Headline") : null);
        // The next built record already carries id 2 before any commit.
        Assert.Equal("SAMPL00000002", ((OAdEntity)session.BuildEntity("Defect")).GetDisplayName());
    }

    [Fact]
    public void FindsAndReadsRecords()
    {
        Session session = Sample.LogOn();
        Sample.Submit(session);
        OAdEntity record = (OAdEntity)session.GetEntity("Defect", "SAMPL00000001");
        Assert.Equal("SAMPL00000001", ((OAdEntity)session.GetEntityByDbId("Defect", 1)).GetDisplayName());
        Assert.Equal(1, ((OAdEntity)session.LoadEntity("Defect", "SAMPL00000001")).GetDbId());
        // Project records are looked up the same way, and a project's display name is its name,
        // here Alpha with database id 1.
        Assert.Equal("Alpha", ((OAdEntity)session.LoadEntityByDbId("Project", 1)).GetDisplayName());
        Assert.True(session.EntityExists("Defect", "SAMPL00000001"));
        // Only one defect exists, so database id 2 is unknown: the existence check returns false
        // and visibility returns a not-found code instead of throwing.
        Assert.False(session.EntityExistsByDbId("Defect", 2));
        Assert.Equal(Codes.RecordVisible, session.EntityVisible("Defect", "SAMPL00000001"));
        Assert.Equal(Codes.RecordNotFound, session.EntityVisibleByDbId("Defect", 2));
        Assert.Equal(1, session.StringIdToDbId("SAMPL00000001"));
        // The conversion only formats the number: 7 becomes SAMPL00000007 even though no such
        // record exists.
        Assert.Equal("SAMPL00000007", session.DbIdToStringId("7"));

        OAdFieldInfo headline = (OAdFieldInfo)record.GetFieldValue("Headline");
        // A field info carries name, value, type and value status together, and the tuple lets one
        // assertion compare them all.
        Assert.Equal(("Headline", "Crash on start", Codes.ShortString, Codes.HasValue), (headline.GetName(), headline.GetValue(), headline.GetType(), headline.GetValueStatus()));
        Assert.Equal(new[] { "Crash on start" }, (string[])headline.GetValueAsList());
        Assert.Equal((Codes.Mandatory, Codes.KnownValid, ""), (headline.GetRequiredness(), headline.GetValidationStatus(), headline.GetMessageText()));
        OAdFieldInfo owner = (OAdFieldInfo)record.GetFieldValue("Owner");
        // An unset optional field reports no value and reads as an empty string, not null.
        Assert.Equal((Codes.HasNoValue, ""), (owner.GetValueStatus(), owner.GetValue()));
        // Only the first two entries are checked, the system fields id and State, which were
        // filled in at commit.
        Assert.Equal(new[] { "SAMPL00000001", "Submitted" }, ((object[])record.GetAllFieldValues()).Cast<OAdFieldInfo>().Take(2).Select(f => f.GetValue()));
        // Sample.Submit never sets Project, so its slot is an empty string while the array still
        // keeps one entry per requested name.
        Assert.Equal(new[] { "2-Major", "" }, (string[])record.GetFieldStringValues(new[] { "Severity", "Project" }));
        Assert.Equal(new[] { "Submitted" }, (string[])record.GetFieldStringValueAsList("State"));
        Assert.Equal("Defect", record.GetEntityDefName());
        Assert.Same(session, record.GetSession());
        Assert.Equal("Modify", record.GetDefaultActionName());
        // Reload rereads the stored record; with no pending edit the committed severity is
        // unchanged.
        record.Reload();
        Assert.Equal("2-Major", record.GetFieldStringValue("Severity"));
    }

    [Fact]
    public void AnotherSessionOfTheServerSeesACommit()
    {
        Server server = new Server();
        Session alice = Sample.LogOn("alice", server), bob = Sample.LogOn("bob", server);
        Sample.Submit(alice);
        // The second session fetches its object before any edit, so the checks below show whether
        // that object tracks the shared store.
        OAdEntity seenByBob = (OAdEntity)bob.GetEntity("Defect", "SAMPL00000001");
        OAdEntity record = (OAdEntity)alice.GetEntity("Defect", "SAMPL00000001");
        alice.EditEntity(record, "Modify");
        record.SetFieldValue("Headline", "Crash on exit");
        // The uncommitted change is not visible through the other session.
        Assert.Equal("Crash on start", seenByBob.GetFieldStringValue("Headline"));
        record.Commit();
        // After the commit, the object fetched earlier reads the new value, so a record reads
        // through to the server's store instead of keeping the values it was fetched with.
        Assert.Equal("Crash on exit", seenByBob.GetFieldStringValue("Headline"));
    }

    [Fact]
    public void ChangesARecordByAnAction()
    {
        Session session = Sample.LogOn();
        OAdEntity record = Sample.Submit(session);
        // From Submitted the legal actions are Modify, Assign, Duplicate and Delete, and the
        // accessible list shows this user may run every one of them.
        Assert.Equal(new[] { "Modify", "Assign", "Duplicate", "Delete" }, (string[])record.GetLegalActionDefNames());
        Assert.Equal(new[] { "Modify", "Assign", "Duplicate", "Delete" }, (string[])record.GetLegalAccessibleActionDefNames());
        session.EditEntity(record, "Assign");
        // Under Assign the owner becomes mandatory, matching the requiredness of the Assigned
        // state that the schema tests read.
        Assert.Equal(Codes.Mandatory, record.GetFieldRequiredness("Owner"));
        Assert.Equal("", record.SetFieldValue("Owner", "bob"));
        // Only the fields changed by the latest SetFieldValue call are listed.
        Assert.Equal(new[] { "Owner" }, (string[])record.GetFieldsUpdatedThisSetValue());
        // Starting a new group resets the group list but not the action lists, so the group then
        // holds two fields while the action lists hold all three in order of change.
        record.BeginNewFieldUpdateGroup();
        record.SetFieldValue("Description", "Seen twice");
        record.SetFieldValue("Platform", "Linux");
        Assert.Equal(new[] { "Description", "Platform" }, (string[])record.GetFieldsUpdatedThisGroup());
        Assert.Equal(new[] { "Owner", "Description", "Platform" }, (string[])record.GetFieldsUpdatedThisAction());
        Assert.Equal(new[] { "Owner", "Description", "Platform" }, (string[])record.GetFieldsUpdatedThisEntireAction());
        // The original value is the one from before the action began, so Owner still reads empty
        // while the edit holds the new owner.
        Assert.Equal("", ((OAdFieldInfo)record.GetFieldOriginalValue("Owner")).GetValue());
        // The override lasts only for this action; clearing Platform then makes Validate return a
        // message until a value is put back.
        record.SetFieldRequirednessForCurrentAction("Platform", Codes.Mandatory);
        record.SetFieldValue("Platform", "");
        Assert.NotEqual("", record.Validate());
        record.SetFieldValue("Platform", "Linux");
        Assert.Equal("", record.Validate());
        Assert.Equal("", record.Commit());
        Assert.Equal(("Assigned", "bob"), (record.LookupStateName(), record.GetFieldStringValue("Owner")));

        // EditEntity can also be called on the record itself; Resolve is legal here because the
        // record is now Assigned.
        record.EditEntity(record, "Resolve");
        Assert.Equal("", record.Commit());
        Assert.Equal("Resolved", record.LookupStateName());
        // The lock owner is the login of this session, and unlocking leaves an empty owner.
        record.LockRecord(0);
        Assert.Equal("alice", record.GetLockOwner());
        record.UnlockRecord();
        Assert.Equal("", record.GetLockOwner());
    }

    [Fact]
    public void DeletesARecord()
    {
        Session session = Sample.LogOn();
        OAdEntity record = Sample.Submit(session);
        // Deleting with a non-delete action returns a message and leaves the record stored.
        Assert.NotEqual("", session.DeleteEntity(record, "Modify"));
        Assert.True(session.EntityExists("Defect", "SAMPL00000001"));
        Assert.Equal("", session.DeleteEntity(record, "Delete"));
        Assert.False(session.EntityExists("Defect", "SAMPL00000001"));
        // Once deleted, a lookup throws, while a repeated delete only returns a message about the
        // deletion and editing the old object throws.
        Assert.Throws<COMException>(() => session.GetEntity("Defect", "SAMPL00000001"));
        Assert.Contains("deleted", session.DeleteEntity(record, "Delete"));
        Assert.Throws<COMException>(() => session.EditEntity(record, "Modify"));
    }

    [Fact]
    public void MarksAndUnmarksDuplicates()
    {
        Session session = Sample.LogOn();
        OAdEntity original = Sample.Submit(session), duplicate = Sample.Submit(session, "Crash at start"), third = Sample.Submit(session, "Start crashes");
        // This builds a chain: the second record is a duplicate of the first and the third is a
        // duplicate of the second.
        session.MarkEntityAsDuplicate(duplicate, original, "Duplicate");
        session.MarkEntityAsDuplicate(third, duplicate, "Duplicate");
        // Marking a record as its own duplicate, or marking the first as a duplicate of the third,
        // would close a loop in the chain, and both throw.
        Assert.Throws<COMException>(() => session.MarkEntityAsDuplicate(original, original, "Duplicate"));
        Assert.Throws<COMException>(() => session.MarkEntityAsDuplicate(original, third, "Duplicate"));
        Assert.True(duplicate.IsDuplicate());
        Assert.Equal("Duplicate", duplicate.LookupStateName());
        Assert.Equal("SAMPL00000001", ((OAdEntity)duplicate.GetOriginal()).GetDisplayName());
        Assert.Equal("SAMPL00000001", duplicate.GetOriginalId());
        Assert.True(original.IsOriginal());
        Assert.True(original.HasDuplicates());
        Assert.False(original.IsDuplicate());
        // GetDuplicates holds only direct links, so the first record has exactly one, pointing to
        // the second.
        OAdLink link = ((object[])original.GetDuplicates()).Cast<OAdLink>().Single();
        Assert.Equal(("SAMPL00000001", "Defect", "SAMPL00000002", "Defect"), (link.GetParentEntityId(), link.GetParentEntityDefName(), link.GetChildEntityId(), link.GetChildEntityDefName()));
        Assert.Equal("SAMPL00000001", ((OAdEntity)link.GetParentEntity()).GetDisplayName());
        Assert.Equal("SAMPL00000002", ((OAdEntity)link.GetChildEntity()).GetDisplayName());
        Assert.Equal("Defect", ((OAdEntityDef)link.GetParentEntityDef()).GetName());
        Assert.Equal("Defect", ((OAdEntityDef)link.GetChildEntityDef()).GetName());
        // GetAllDuplicates follows the chain, so it also reaches the third record through the
        // second.
        Assert.Equal(new[] { "SAMPL00000002", "SAMPL00000003" }, ((object[])original.GetAllDuplicates()).Cast<OAdLink>().Select(l => l.GetChildEntityId()));

        // Unduplicate returns the record to Submitted and clears its original id; the first record
        // then has no duplicates even though the third still points at the second.
        session.UnmarkEntityAsDuplicate(duplicate, "Unduplicate");
        Assert.False(duplicate.IsDuplicate());
        Assert.Equal(("Submitted", ""), (duplicate.LookupStateName(), duplicate.GetOriginalId()));
        Assert.False(original.HasDuplicates());
        // Marking needs an action of duplicate type, so Modify throws.
        Assert.Throws<COMException>(() => session.MarkEntityAsDuplicate(duplicate, original, "Modify"));
    }

    [Fact]
    public void AttachesFiles()
    {
        // A random temporary name keeps runs apart, and the bytes include 0 and 255 to check that
        // binary content comes back unchanged.
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt"), copy = file + ".copy";
        File.WriteAllBytes(file, new byte[] { 1, 2, 3, 0, 255 });
        try
        {
            Session session = Sample.LogOn();
            OAdEntity record = Sample.Submit(session);
            session.EditEntity(record, "Modify");
            Assert.Equal("", record.AddAttachmentFieldValue("Attachments", file, "raw bytes"));
            Assert.Equal("", record.Commit());
            Assert.Equal(new[] { "Filename", "FileSize", "Description" }, (string[])record.GetAttachmentDisplayNameHeader("Attachments"));
            // An attachment's display name joins the file name, its size in bytes and its
            // description with tabs: five bytes give a middle column of 5.
            string name = Path.GetFileName(file) + "\t5\traw bytes";
            Assert.Equal(new[] { name }, (string[])((OAdFieldInfo)record.GetFieldValue("Attachments")).GetValueAsList());
            Assert.Equal(name, record.GetAttachmentDisplayName("Attachments", "1"));
            // LoadAttachment returns 1 when it finds the named attachment and writes its content
            // to the given path.
            Assert.Equal(1, record.LoadAttachment("Attachments", name, copy));
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(copy));

            session.EditEntity(record, "Modify");
            // Attachments are addressed by bare file name here; until the commit, the original
            // value still carries the old description.
            Assert.Equal("", record.EditAttachmentFieldDescription("Attachments", Path.GetFileName(file), "five bytes"));
            Assert.Equal(new[] { name }, (string[])((OAdFieldInfo)record.GetFieldOriginalValue("Attachments")).GetValueAsList());
            record.Commit();
            Assert.Equal(Path.GetFileName(file) + "\t5\tfive bytes", record.GetFieldStringValue("Attachments"));
            session.EditEntity(record, "Modify");
            Assert.Equal("", record.DeleteAttachmentFieldValue("Attachments", Path.GetFileName(file)));
            record.Commit();
            Assert.Empty((string[])record.GetFieldStringValueAsList("Attachments"));
        }
        finally
        {
            // File.Delete does not throw for a missing file, so cleanup also works when the copy
            // was never written.
            File.Delete(file);
            File.Delete(copy);
        }
    }

    [Fact]
    public void ReadsTheHistory()
    {
        Session session = Sample.LogOn();
        OAdEntity record = Sample.Submit(session);
        session.EditEntity(record, "Assign");
        record.SetFieldValue("Owner", "bob");
        record.Commit();
        Assert.Equal(new[] { "User", "Date", "Action", "Old state", "New state" }, (string[])record.GetHistoryDisplayNameHeader());
        // Each history row is one tab-separated string; splitting gives the columns of the header
        // above.
        string[][] rows = ((string[])record.GetHistoryFieldValue()).Select(r => r.Split('\t')).ToArray();
        // Column 1 is the timestamp, which changes from run to run, so it is skipped here and only
        // checked below to see that it parses.
        Assert.Equal(new[] { "alice", "Submit", "", "Submitted" }, rows[0].Where((c, i) => i != 1));
        Assert.Equal(new[] { "alice", "Assign", "Submitted", "Assigned" }, rows[1].Where((c, i) => i != 1));
        Assert.Equal(2, rows.Length);
        Assert.True(System.DateTime.TryParse(rows[1][1], out _));
    }

    [Fact]
    public void RefusesUnknownAndNotSubmittableTypesAndUnknownRecords()
    {
        Session session = Sample.LogOn();
        // Task is not a record type, and Project is one that cannot be submitted; both throw
        // instead of returning a message.
        Assert.Throws<COMException>(() => session.BuildEntity("Task"));
        Assert.Throws<COMException>(() => session.BuildEntity("Project"));
        Assert.Throws<COMException>(() => session.GetEntity("Defect", "SAMPL00000009"));
        Assert.Throws<COMException>(() => session.GetEntityByDbId("Project", 2));
        // A project name is not a record id, so the conversion throws.
        Assert.Throws<COMException>(() => session.StringIdToDbId("Alpha"));
    }

    [Fact]
    public void SetFieldValueReportsABadValue()
    {
        Session session = Sample.LogOn();
        OAdEntity record = (OAdEntity)session.BuildEntity("Defect");
        // Each rejection message names its reason: a value outside a closed choice list, a
        // read-only field, or text over the 125-character limit, where 126 characters fail and 125
        // pass.
        Assert.Contains("not a choice", record.SetFieldValue("Severity", "5-Cosmetic"));
        Assert.Contains("read-only", record.SetFieldValue("State", "Closed"));
        Assert.Contains("longer", record.SetFieldValue("Headline", new string('x', 126)));
        Assert.Equal("", record.SetFieldValue("Headline", new string('x', 125)));
        // Beta is not a stored project, so the reference is refused, while the open-choice
        // Platform takes a value outside its list and Owner accepts a login that is not among the
        // server's users.
        Assert.NotEqual("", record.SetFieldValue("Project", "Beta"));
        Assert.Equal("", record.SetFieldValue("Platform", "Solaris"));
        Assert.Equal("", record.SetFieldValue("Owner", "carol"));
        OAdFieldInfo severity = (OAdFieldInfo)record.GetFieldValue("Severity");
        // A refused value stays in the field, flagged known-invalid, and its message is kept.
        Assert.Equal(Codes.KnownInvalid, severity.GetValidationStatus());
        Assert.Contains("not a choice", severity.GetMessageText());
        // Invalid fields are listed in schema order; Headline is absent because its last value,
        // 125 characters long, was accepted.
        Assert.Equal(new[] { "Severity", "Project" }, ((object[])record.GetInvalidFieldValues()).Cast<OAdFieldInfo>().Select(f => f.GetName()));
        // Any invalid field blocks the commit, and nothing reaches the store.
        Assert.NotEqual("", record.Commit());
        Assert.False(session.EntityExists("Defect", record.GetDisplayName()));
    }

    [Fact]
    public void AMissingMandatoryFieldBlocksCommitAndNothingIsStored()
    {
        Session session = Sample.LogOn();
        OAdEntity record = (OAdEntity)session.BuildEntity("Defect");
        record.SetFieldValue("Severity", "3-Average");
        // Validate and Commit both name the missing mandatory field, and a failed commit leaves
        // the record open for editing.
        Assert.Contains("Headline", record.Validate());
        Assert.Contains("Headline", record.Commit());
        Assert.True(record.IsEditable());
        Assert.False(session.EntityExists("Defect", record.GetDisplayName()));

        record = Sample.Submit(session);
        session.EditEntity(record, "Assign");
        record.SetFieldValue("Description", "Needs an owner");
        // Assign makes Owner mandatory, so committing without one fails.
        Assert.Contains("Owner", record.Commit());
        // Revert drops the whole action: the state and the description edit are undone, and no
        // history row is added, leaving only the Submit entry.
        record.Revert();
        Assert.Equal(("Submitted", ""), (record.LookupStateName(), record.GetFieldStringValue("Description")));
        Assert.Single((string[])record.GetHistoryFieldValue());
    }

    [Fact]
    public void RefusesAnActionNotLegalInTheState()
    {
        Session session = Sample.LogOn();
        OAdEntity record = Sample.Submit(session);
        // Close is not legal from Submitted, Unduplicate needs the Duplicate state, Submit has
        // already run and Approve is not an action; each attempt throws and leaves the record
        // closed for editing.
        Assert.Throws<COMException>(() => session.EditEntity(record, "Close"));
        Assert.Throws<COMException>(() => session.EditEntity(record, "Unduplicate"));
        Assert.Throws<COMException>(() => session.EditEntity(record, "Submit"));
        Assert.Throws<COMException>(() => session.EditEntity(record, "Approve"));
        Assert.False(record.IsEditable());
        session.EditEntity(record, "Modify");
        // With Modify under way, a second action cannot start.
        Assert.Throws<COMException>(() => session.EditEntity(record, "Assign"));
    }

    [Fact]
    public void RevertDropsTheEdit()
    {
        Session session = Sample.LogOn();
        OAdEntity record = Sample.Submit(session);
        session.EditEntity(record, "Modify");
        record.SetFieldValue("Headline", "Changed");
        Assert.Equal("Changed", record.GetFieldStringValue("Headline"));
        // After the revert the record is read-only again, so both setting a field and committing
        // return messages.
        record.Revert();
        Assert.False(record.IsEditable());
        Assert.Equal("Crash on start", record.GetFieldStringValue("Headline"));
        Assert.NotEqual("", record.SetFieldValue("Headline", "Changed"));
        Assert.NotEqual("", record.Commit());

        OAdEntity unsaved = (OAdEntity)session.BuildEntity("Defect");
        // Reverting a built record discards it: it is not stored, and deleting it reports that it
        // was never stored.
        unsaved.Revert();
        Assert.False(session.EntityExists("Defect", unsaved.GetDisplayName()));
        Assert.Contains("never stored", session.DeleteEntity(unsaved, "Delete"));
    }

    [Fact]
    public void ARecordLockedByAnotherUserCannotBeEditedOrCommitted()
    {
        Server server = new Server();
        Session alice = Sample.LogOn("alice", server), bob = Sample.LogOn("bob", server);
        Sample.Submit(alice);
        OAdEntity mine = (OAdEntity)alice.GetEntity("Defect", "SAMPL00000001"), his = (OAdEntity)bob.GetEntity("Defect", "SAMPL00000001");
        // The other session starts its edit before the lock is taken.
        bob.EditEntity(his, "Modify");
        his.SetFieldValue("Headline", "Bob's headline");
        mine.LockRecord(0);
        Assert.Equal("alice", his.GetLockOwner());
        // The lock is checked at commit, so an edit begun earlier still fails, with a message
        // about the lock.
        Assert.Contains("locked", his.Commit());
        his.Revert();
        // While another user holds the lock, editing, locking and unlocking throw, and delete
        // returns a message.
        Assert.Throws<COMException>(() => bob.EditEntity(his, "Modify"));
        Assert.Throws<COMException>(() => his.LockRecord(0));
        Assert.Throws<COMException>(() => his.UnlockRecord());
        Assert.NotEqual("", bob.DeleteEntity(his, "Delete"));
        alice.EditEntity(mine, "Modify");
        mine.SetFieldValue("Headline", "Alice's headline");
        // The lock holder can still edit and commit under its own lock.
        Assert.Equal("", mine.Commit());
        mine.UnlockRecord();
        // Once the lock is released, the other session may edit, and its record reads the
        // committed headline.
        bob.EditEntity(his, "Modify");
        Assert.Equal("Alice's headline", his.GetFieldStringValue("Headline"));
    }

    [Fact]
    public void AMissingAttachmentFileReturnsTheMessage()
    {
        Session session = Sample.LogOn();
        OAdEntity record = Sample.Submit(session);
        session.EditEntity(record, "Modify");
        string missing = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        // A missing file gives a message saying it does not exist; adding to a non-attachment
        // field and deleting an unknown attachment also return messages.
        Assert.Contains("does not exist", record.AddAttachmentFieldValue("Attachments", missing, ""));
        Assert.NotEqual("", record.AddAttachmentFieldValue("Headline", missing, ""));
        Assert.NotEqual("", record.DeleteAttachmentFieldValue("Attachments", "nothing.txt"));
        // The failed calls leave no pending change, so the commit succeeds with the attachment
        // list still empty.
        Assert.Equal("", record.Commit());
        Assert.Empty((string[])record.GetFieldStringValueAsList("Attachments"));
        // LoadAttachment returns 0 when no attachment has that name, and creates no file at the
        // target path.
        Assert.Equal(0, record.LoadAttachment("Attachments", "nothing.txt", missing));
        Assert.False(File.Exists(missing));
    }
}
