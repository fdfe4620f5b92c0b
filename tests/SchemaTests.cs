/*
 * Reads the schema of the logged-on database through Session and OAdEntityDef: which record types
 * exist and how they are grouped, and for the Defect type its fields, actions, states and
 * transitions. Unknown names and missing logons are expected to throw COMException instead of
 * returning empty results.
 */
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class SchemaTests
{
    [Fact]
    public void ReadsTheRecordTypes()
    {
        Session session = Sample.LogOn();
        Assert.Equal(new[] { "Defect", "Project" }, (string[])session.GetEntityDefNames());
        // Defect is the only type that can be submitted; Project appears only among the auxiliary
        // and query types.
        Assert.Equal(new[] { "Defect" }, (string[])session.GetReqEntityDefNames());
        Assert.Equal(new[] { "Project" }, (string[])session.GetAuxEntityDefNames());
        Assert.Equal(new[] { "Defect" }, (string[])session.GetSubmitEntityDefNames());
        Assert.Equal(new[] { "Defect", "Project" }, (string[])session.GetQueryEntityDefNames());
        Assert.Equal(new[] { "Defect" }, (string[])session.GetEntityDefNamesForSubmit());
        Assert.True(session.CanSubmit("Defect"));
        Assert.False(session.CanSubmit("Project"));
        Assert.Equal("Defect", ((OAdEntityDef)session.GetDefaultEntityDef()).GetName());
        Assert.Equal("Project", ((OAdEntityDef)session.GetEntityDefOrFamily("Project")).GetName());

        OAdEntityDef defect = (OAdEntityDef)session.GetEntityDef("Defect");
        Assert.Equal(Codes.StatefulType, defect.GetType());
        Assert.Equal(new[] { "id", "State", "Headline", "Description", "Severity", "Owner", "Platform", "Project", "Attachments" }, (string[])defect.GetFieldDefNames());
        Assert.Equal(Codes.AttachmentList, defect.GetFieldDefType("Attachments"));
        Assert.True(defect.IsFieldDefName("Headline"));
        Assert.False(defect.IsFieldDefName("Priority"));
        Assert.True(defect.IsSystemOwnedFieldDefName("id"));
        Assert.False(defect.IsSystemOwnedFieldDefName("Headline"));
        // Requiredness depends on the state: Owner is optional in Submitted but mandatory in
        // Assigned, and State is read-only.
        Assert.Equal(Codes.Optional, defect.GetFieldRequiredness("Owner", "Submitted"));
        Assert.Equal(Codes.Mandatory, defect.GetFieldRequiredness("Owner", "Assigned"));
        Assert.Equal(Codes.ReadOnly, defect.GetFieldRequiredness("State", "Assigned"));
        Assert.Equal("Project", ((OAdEntityDef)defect.GetFieldReferenceEntityDef("Project")).GetName());
        Assert.Equal(new[] { "Submit", "Modify", "Assign", "Resolve", "Close", "Reopen", "Duplicate", "Unduplicate", "Delete" }, (string[])defect.GetActionDefNames());
        Assert.Equal(Codes.DuplicateAction, defect.GetActionDefType("Duplicate"));
        Assert.Equal("DELETE", defect.GetActionTypeName(Codes.DeleteAction));
        Assert.True(defect.IsActionDefName("Assign"));
        // Several source states come back as one string joined by newlines, here Resolved and
        // Closed for Reopen.
        Assert.Equal("Resolved\nClosed", defect.GetActionSourceStateNames("Reopen"));
        Assert.Equal("Assigned", defect.GetActionDestStateName("Reopen"));
        Assert.Equal(new[] { "Submitted", "Assigned", "Resolved", "Closed", "Duplicate" }, (string[])defect.GetStateDefNames());
        Assert.True(defect.IsStateDefName("Closed"));
        // The result lists the actions that lead from the first state to the second; when no
        // action does, the array is empty.
        Assert.Equal(new[] { "Reopen" }, (string[])defect.DoesTransitionExist("Closed", "Assigned"));
        Assert.Empty((string[])defect.DoesTransitionExist("Closed", "Submitted"));
        // All nine fields count as local field paths.
        Assert.Equal(9, ((string[])defect.GetLocalFieldPathNames(true)).Length);
        Assert.Equal(new[] { "id" }, (string[])defect.GetDisplayNameFields());
        Assert.Equal("defect", defect.GetDbName());
        Assert.Equal(Codes.StatelessType, ((OAdEntityDef)session.GetEntityDef("Project")).GetType());
    }

    [Fact]
    public void RefusesUnknownNames()
    {
        Session session = Sample.LogOn();
        Assert.Throws<COMException>(() => session.GetEntityDef("Task"));
        OAdEntityDef defect = (OAdEntityDef)session.GetEntityDef("Defect");
        Assert.Throws<COMException>(() => defect.GetFieldDefType("Priority"));
        Assert.Throws<COMException>(() => defect.GetActionDefType("Approve"));
        // Owner is a known field but Open is not a state, so the lookup throws; Headline holds
        // text, not a reference, so asking for its referenced type throws as well.
        Assert.Throws<COMException>(() => defect.GetFieldRequiredness("Owner", "Open"));
        Assert.Throws<COMException>(() => defect.GetFieldReferenceEntityDef("Headline"));
        // A session that never logged on has no schema to read.
        Assert.Throws<COMException>(() => new Server().NewSession().GetEntityDefNames());
    }
}
