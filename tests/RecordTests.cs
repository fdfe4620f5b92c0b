using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class RecordTests
{
    // Submits a defect with the given headline and severity
    static OAdEntity Submit(Session session, string headline = "Crash on start", string severity = "2-Major")
    {
        OAdEntity record = (OAdEntity)session.BuildEntity("Defect");
        Assert.Equal("", record.SetFieldValue("Headline", headline));
        Assert.Equal("", record.SetFieldValue("Severity", severity));
        Assert.Equal("", record.Commit());
        return record;
    }

    [Fact]
    public void SubmitsARecord()
    {
        Session session = Sample.LogOn();
        OAdEntity record = (OAdEntity)session.BuildEntity("Defect");
        Assert.True(record.IsEditable());
        Assert.Equal(("Submit", Codes.SubmitAction), (record.GetActionName(), record.GetActionType()));
        Assert.Equal(new[] { "id", "State", "Headline", "Description", "Severity", "Owner", "Platform", "Project", "Attachments" }, (string[])record.GetFieldNames());
        Assert.Equal(Codes.ShortString, record.GetFieldType("Headline"));
        Assert.Equal(Codes.Mandatory, record.GetFieldRequiredness("Headline"));
        Assert.Equal(Codes.Optional, record.GetFieldRequiredness("Owner"));
        Assert.Equal(new[] { "1-Critical", "2-Major", "3-Average", "4-Minor" }, (string[])record.GetFieldChoiceList("Severity"));
        Assert.Equal(Codes.ClosedChoice, record.GetFieldChoiceType("Severity"));
        Assert.Equal(Codes.OpenChoice, record.GetFieldChoiceType("Platform"));
        Assert.Equal(125, record.GetFieldMaxLength("Headline"));
        Assert.Equal(new[] { "", "" }, (string[])record.SetFieldValues(new[] { "Headline", "Severity" }, new object[] { "Crash on start", "1-Critical" }));
        Assert.Equal("", record.SetFieldValue("Project", "Alpha"));
        Assert.NotEqual("", record.AddFieldValue("Headline", "more"));
        Assert.Empty((object[])record.GetInvalidFieldValues());
        Assert.Equal("", record.Validate());
        Assert.Equal("", record.Commit());
        Assert.False(record.IsEditable());
        Assert.Equal("SAMPL00000001", record.GetDisplayName());
        Assert.Equal(1, record.GetDbId());
        Assert.Equal("Submitted", record.LookupStateName());
        Assert.Equal("Crash on start", session.GetEntity("Defect", "SAMPL00000001") is OAdEntity stored ? stored.GetFieldStringValue("Headline") : null);
        Assert.Equal("SAMPL00000002", ((OAdEntity)session.BuildEntity("Defect")).GetDisplayName());
    }
}
