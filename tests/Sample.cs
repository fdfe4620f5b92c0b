using ClearQuestOleServer;
using StandIn;
using Xunit;

// Sessions of a new stand-in server, logged on to the sample database, and its records
static class Sample
{
    public static Session LogOn(string login = "alice", Server server = null)
    {
        Session session = (server ?? new Server()).NewSession();
        session.UserLogon(login, login == "admin" ? "" : login, "SAMPL", Codes.SharedSession, "DEFAULT");
        return session;
    }

    // Submits a defect with the given headline and severity
    public static OAdEntity Submit(Session session, string headline = "Crash on start", string severity = "2-Major")
    {
        OAdEntity record = (OAdEntity)session.BuildEntity("Defect");
        Assert.Equal("", record.SetFieldValue("Headline", headline));
        Assert.Equal("", record.SetFieldValue("Severity", severity));
        Assert.Equal("", record.Commit());
        return record;
    }
}
