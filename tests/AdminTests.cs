/*
 * Tests of the admin session. Each test builds a new Server, logs on an administrator, and then
 * checks through ordinary user sessions what the admin changes do to logon, group membership,
 * subscriptions and database sets. Logon success is probed with CanLogOn, so most assertions ask
 * whether a user can reach a database after each step. Changes made through user and group objects
 * taken from one admin session show in later sessions of the same server.
 */
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class AdminTests
{
    /// <summary>
    /// Logs on as admin with an empty password and an empty database-set name, which the server
    /// accepts for an administrator.
    /// </summary>
    static AdminSession LogOnAdmin(Server server)
    {
        AdminSession admin = server.NewAdminSession();
        admin.Logon("admin", "", "");
        return admin;
    }

    /// <summary>
    /// Uses a new session of the server each time. Any COMException from UserLogon counts as
    /// refusal, so the result cannot tell a wrong password from a missing subscription or an
    /// unknown database. The defaults are SAMPL in the DEFAULT set.
    /// </summary>
    static bool CanLogOn(Server server, string login, string password, string database = "SAMPL", string dbset = "DEFAULT")
    {
        try
        {
            server.NewSession().UserLogon(login, password, database, Codes.SharedSession, dbset);
            return true;
        }
        catch (COMException)
        {
            return false;
        }
    }

    [Fact]
    public void AdministersUsersGroupsAndDatabaseSets()
    {
        Server server = new Server();
        AdminSession admin = LogOnAdmin(server);
        Assert.Equal(("admin", "Everyone"), (admin.GetUserLoginName(), admin.GetEveryoneGroupName()));
        // ValidateUserCredentials returns an empty string when login and password match and a
        // non-empty message otherwise; the seeded alice account has its login as its password.
        Assert.Equal("", admin.ValidateUserCredentials("alice", "alice"));
        Assert.NotEqual("", admin.ValidateUserCredentials("alice", ""));

        OAdUser carol = (OAdUser)admin.CreateUser("carol");
        carol.SetCQAuthentication("secret");
        carol.SetUserPrivilege(Codes.SchemaDesigner, true);
        // carol has a password but no subscription yet, so the logon is refused until SAMPL is
        // subscribed on the next line.
        Assert.False(CanLogOn(server, "carol", "secret"));
        carol.SubscribeDatabase(admin.GetDatabase("SAMPL"));
        OAdGroup testers = (OAdGroup)admin.CreateGroup("Testers");
        testers.AddUser(admin.GetUser("carol"));
        Session session = server.NewSession();
        session.UserLogon("carol", "secret", "SAMPL", Codes.SharedSession, "DEFAULT");
        Assert.Equal((Codes.CQAuthentication, true), (carol.GetAuthenticationMode(), carol.GetUserPrivilege(Codes.SchemaDesigner)));
        // The SchemaDesigner privilege set above is what makes IsUserAppBuilder true, while super
        // user and user admin stay false.
        Assert.True(session.IsUserAppBuilder());
        Assert.False(session.IsUserSuperUser());
        Assert.False(session.HasUserPrivilege(Codes.UserAdmin));
        // Everyone comes first, then the groups the user was added to.
        Assert.Equal(new[] { "Everyone", "Testers" }, (string[])session.GetUserGroups());

        // An empty string means success; the new set's master MAST2 is listed after DEFAULT's
        // MASTR.
        Assert.Equal("", admin.InstallAddDbSet("SECOND", "", "", "MAST2", "", ""));
        object sets = null, masters = null;
        session.GetInstalledMasters(ref sets, ref masters);
        Assert.Equal(new[] { "DEFAULT", "SECOND" }, (string[])sets);
        Assert.Equal(new[] { "MASTR", "MAST2" }, (string[])masters);
        // A second admin session logs into SECOND, so CreateDatabase makes WORK in that set, where
        // the admin logon then finds it.
        AdminSession second = server.NewAdminSession();
        second.Logon("admin", "", "SECOND");
        second.CreateDatabase("WORK");
        Assert.True(CanLogOn(server, "admin", "", "WORK", "SECOND"));
        // Dropping SECOND makes its databases unreachable, while dropping DEFAULT is refused with
        // a non-empty message.
        Assert.Equal("", admin.InstallDropDbSet("SECOND"));
        Assert.False(CanLogOn(server, "admin", "", "WORK", "SECOND"));
        Assert.NotEqual("", admin.InstallDropDbSet("DEFAULT"));
    }

    [Fact]
    public void LogsOnOnlyAUserAdministratorWithTheRightPassword()
    {
        Server server = new Server();
        AdminSession admin = server.NewAdminSession();
        // Until Logon succeeds every call throws. The admin's password is empty, so "admin" fails,
        // and alice holds no admin privilege yet.
        Assert.Throws<COMException>(() => admin.CreateUser("carol"));
        Assert.Throws<COMException>(() => admin.Logon("admin", "admin", "DEFAULT"));
        Assert.Throws<COMException>(() => admin.Logon("alice", "alice", "DEFAULT"));
        Assert.Throws<COMException>(() => admin.GetUserLoginName());

        // a user administrator or a super user may log on
        AdminSession other = LogOnAdmin(server);
        ((OAdUser)other.GetUser("alice")).SetUserPrivilege(Codes.UserAdmin, true);
        ((OAdUser)other.GetUser("bob")).SetUserPrivilege(Codes.SuperUser, true);
        // The privileges granted through the other session apply to this logon. The same admin
        // session can log on again as a different user without signing off.
        admin.Logon("alice", "alice", "DEFAULT");
        Assert.Equal("alice", admin.GetUserLoginName());
        admin.Logon("bob", "bob", "");
        Assert.Equal("bob", admin.GetUserLoginName());
    }

    [Fact]
    public void RefusesTakenAndInvalidNamesAndRenamesAUser()
    {
        Server server = new Server();
        AdminSession admin = LogOnAdmin(server);
        OAdUser alice = (OAdUser)admin.GetUser("alice");
        // SetLoginName takes the new login and a new password; afterwards the old login fails and
        // the new pair works.
        alice.SetLoginName("carol", "new");
        Assert.False(CanLogOn(server, "alice", "alice"));
        Assert.True(CanLogOn(server, "carol", "new"));
        // Names clash without regard to case: Bob with bob, engineers with the seeded Engineers
        // group, default with DEFAULT; MASTR is taken as a database name.
        Assert.Throws<COMException>(() => admin.CreateUser("Bob"));
        Assert.Throws<COMException>(() => alice.SetLoginName("bob", "x"));
        Assert.Throws<COMException>(() => admin.CreateGroup("engineers"));
        Assert.Throws<COMException>(() => admin.CreateDatabase("MASTR"));
        Assert.NotEqual("", admin.InstallAddDbSet("default", "", "", "", "", ""));
        // IsValidName returns an empty string or a message. Dots and dashes pass in a user name,
        // while a leading digit fails for a group. For a database name, seven letters or an
        // underscore fail, and an empty set name also fails.
        Assert.Equal("", admin.IsValidName("j.doe-2", Codes.UserNameType));
        Assert.Equal("", admin.IsValidName("QA2", Codes.DatabaseNameType));
        Assert.NotEqual("", admin.IsValidName("2nd", Codes.GroupNameType));
        Assert.NotEqual("", admin.IsValidName("TOOLONG", Codes.DatabaseNameType));
        Assert.NotEqual("", admin.IsValidName("Q_A", Codes.DatabaseNameType));
        Assert.NotEqual("", admin.IsValidName("", Codes.DbSetNameType));
        // A space in a name makes CreateUser throw.
        Assert.Throws<COMException>(() => admin.CreateUser("a b"));
    }

    [Fact]
    public void AGroupInsideAGroupGivesItsUsersTheOuterSubscriptions()
    {
        Server server = new Server();
        AdminSession admin = LogOnAdmin(server);
        OAdGroup outer = (OAdGroup)admin.CreateGroup("Outer");
        OAdGroup inner = (OAdGroup)admin.CreateGroup("Inner");
        // Only Outer is subscribed to TEST, so alice can reach it only once Inner is inside Outer.
        outer.SubscribeDatabase(admin.CreateDatabase("TEST"));
        inner.AddUser(admin.GetUser("alice"));
        Assert.False(CanLogOn(server, "alice", "alice", "TEST"));
        outer.AddGroup(inner);
        Session session = server.NewSession();
        session.UserLogon("alice", "alice", "TEST", Codes.SharedSession, "DEFAULT");
        // Outer is listed among alice's groups, though alice was added only to Inner.
        Assert.Contains("Outer", (string[])session.GetUserGroups());
        // Cutting either link, Inner from Outer or alice from Inner, takes the inherited
        // subscription away again.
        outer.RemoveGroup(admin.GetGroup("Inner"));
        Assert.False(CanLogOn(server, "alice", "alice", "TEST"));
        outer.AddGroup(inner);
        inner.RemoveUser(admin.GetUser("alice"));
        Assert.False(CanLogOn(server, "alice", "alice", "TEST"));
    }

    [Fact]
    public void UnsubscribingAUserLeavesItsGroupSubscriptions()
    {
        Server server = new Server();
        AdminSession admin = LogOnAdmin(server);
        OAdUser alice = (OAdUser)admin.GetUser("alice");
        // This removes alice's own subscription. No group alice belongs to is subscribed yet, so
        // the logon fails.
        alice.UnsubscribeDatabase(admin.GetDatabase("SAMPL"));
        Assert.False(CanLogOn(server, "alice", "alice"));
        // Subscribed-to-all grants access without a per-database subscription, and
        // UnsubscribeAllDatabases clears that flag as well.
        alice.SetSubscribedToAllDatabases(true);
        Assert.True(alice.IsSubscribedToAllDatabases());
        Assert.True(CanLogOn(server, "alice", "alice"));
        alice.UnsubscribeAllDatabases();
        Assert.False(alice.IsSubscribedToAllDatabases());
        Assert.False(CanLogOn(server, "alice", "alice"));
        ((OAdGroup)admin.GetGroup("Engineers")).SubscribeDatabase(admin.GetDatabase("SAMPL"));
        // UnsubscribeAllDatabases touches only the user's own subscriptions, so the one alice gets
        // through Engineers still lets the logon through.
        alice.UnsubscribeAllDatabases();
        Assert.True(CanLogOn(server, "alice", "alice"));
    }

    [Fact]
    public void ADeletedDatabaseIsGoneWithItsSubscriptions()
    {
        Server server = new Server();
        AdminSession admin = LogOnAdmin(server);
        // Deleting SAMPL removes it from the accessible list and from admin lookups, and a second
        // delete throws.
        admin.DeleteDatabase("SAMPL");
        Assert.False(CanLogOn(server, "alice", "alice"));
        Assert.Empty((object[])server.NewSession().GetAccessibleDatabases("MASTR", "", "DEFAULT"));
        Assert.Throws<COMException>(() => admin.GetDatabase("SAMPL"));
        Assert.Throws<COMException>(() => admin.DeleteDatabase("SAMPL"));
        // A new database with the old name starts without the old subscriptions.
        admin.CreateDatabase("SAMPL");
        Assert.False(CanLogOn(server, "alice", "alice"));
    }
}
