/*
 * Tests of user logon through Session against a new Server with its seeded DEFAULT set, MASTR
 * master and SAMPL database. They check what a session reports before logon, after logon and after
 * signing off, and which logons throw COMException.
 */
using System.Linq;
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class LogOnTests
{
    [Fact]
    public void LogsOnAndReadsTheUser()
    {
        Session session = new Server().NewSession();
        object sets = null, masters = null;
        // Before any logon, a session can already list installed sets and masters and the
        // databases a login can reach in a master.
        session.GetInstalledMasters(ref sets, ref masters);
        Assert.Equal(new[] { "DEFAULT" }, (string[])sets);
        Assert.Equal(new[] { "MASTR" }, (string[])masters);
        Assert.Equal("DEFAULT", session.GetDefaultDbSetName());
        OAdDBDescription db = ((object[])session.GetAccessibleDatabases("MASTR", "alice", "DEFAULT")).Cast<OAdDBDescription>().Single();
        Assert.Equal(("SAMPL", "DEFAULT", "Sample database", false, "alice"), (db.GetDatabaseName(), db.GetDatabaseSetName(), db.GetDescription(), db.GetIsMaster(), db.GetLogin()));

        session.UserLogon("alice", "alice", "SAMPL", Codes.SharedSession, "DEFAULT");
        Assert.Equal(("alice", "Alice Example", "alice@example.com", "555-0100"), (session.GetUserLoginName(), session.GetUserFullName(), session.GetUserEmail(), session.GetUserPhone()));
        Assert.Equal(new[] { "Everyone", "Engineers" }, (string[])session.GetUserGroups());
        Assert.False(session.IsUserSuperUser());
        Assert.False(session.IsUserAppBuilder());
        Assert.False(session.HasUserPrivilege(Codes.UserAdmin));
        Assert.Equal("", session.ValidateUserCredentials("bob", "bob"));
        Assert.NotEqual("", session.ValidateUserCredentials("bob", "alice"));
        // SignOff returns true and ends the session: the heartbeat turns false and user queries
        // throw.
        Assert.True(session.CheckHeartbeat());
        Assert.True(session.SignOff());
        Assert.False(session.CheckHeartbeat());
        Assert.Throws<COMException>(() => session.GetUserLoginName());
    }

    [Fact]
    public void TheAdminHoldsEveryPrivilege()
    {
        // Logging on as admin gives every privilege checked, including raw SQL writing.
        Session session = Sample.LogOn("admin");
        Assert.True(session.IsUserSuperUser());
        Assert.True(session.IsUserAppBuilder());
        Assert.True(session.HasUserPrivilege(Codes.RawSqlWriter));
    }

    [Fact]
    public void RefusesAWrongPasswordAndAnUnknownOrUnsubscribedDatabase()
    {
        Server server = new Server();
        Session session = server.NewSession();
        Assert.Throws<COMException>(() => session.UserLogon("alice", "bob", "SAMPL", Codes.SharedSession, "DEFAULT"));
        // carol is not a seeded user, so this logon throws.
        Assert.Throws<COMException>(() => session.UserLogon("carol", "", "SAMPL", Codes.SharedSession, "DEFAULT"));
        Assert.Throws<COMException>(() => session.UserLogon("alice", "alice", "NOSUCH", Codes.SharedSession, "DEFAULT"));
        AdminSession admin = server.NewAdminSession();
        admin.Logon("admin", "", "DEFAULT");
        ((OAdUser)admin.GetUser("bob")).UnsubscribeAllDatabases();
        COMException error = Assert.Throws<COMException>(() => session.UserLogon("bob", "bob", "SAMPL", Codes.SharedSession, "DEFAULT"));
        Assert.Contains("not subscribed", error.Message);
        Assert.False(session.CheckHeartbeat());
    }
}
