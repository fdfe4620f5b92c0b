/*
 * Checks session-level services: dynamic choice lists kept by the server and shared between its
 * sessions, the message queue, console output, session settings, and the users and groups of the
 * database. Sessions made on one Server object see each other's list changes, and the Defect
 * Platform field takes its choices from the Platforms list.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class SessionTests
{
    [Fact]
    public void DynamicListsAreSharedByTheServersSessions()
    {
        Server server = new Server();
        Session alice = Sample.LogOn("alice", server), bob = Sample.LogOn("bob", server);
        Assert.Equal(new[] { "Platforms" }, (string[])alice.GetListDefNames());
        alice.AddListMember("Platforms", "macOS");
        alice.DeleteListMember("Platforms", "Windows");
        // Changes made through one session are visible through the other, because both read the
        // same server.
        Assert.Equal(new[] { "Linux", "macOS" }, (string[])bob.GetListMembers("Platforms"));
        bob.SetListMembers("Platforms", new[] { "BSD", "Linux" });
        Assert.Equal(new[] { "BSD", "Linux" }, (string[])alice.GetListMembers("Platforms"));
        // A newly built record reads its Platform choices from the list, so it sees the replaced
        // members.
        Assert.Equal(new[] { "BSD", "Linux" }, (string[])((OAdEntity)alice.BuildEntity("Defect")).GetFieldChoiceList("Platform"));
    }

    [Fact]
    public void RefusesAnUnknownListAndAMemberNotInTheList()
    {
        Session session = Sample.LogOn();
        Assert.Throws<COMException>(() => session.GetListMembers("Colours"));
        Assert.Throws<COMException>(() => session.AddListMember("Colours", "Red"));
        // A refused delete leaves the list as it was, as the next assertion shows.
        Assert.Throws<COMException>(() => session.DeleteListMember("Platforms", "Solaris"));
        Assert.Equal(new[] { "Linux", "Windows" }, (string[])session.GetListMembers("Platforms"));
    }

    [Fact]
    public void QueuesMessagesAndKeepsSettings()
    {
        Session session = Sample.LogOn();
        session.EmitMessage("first", 1);
        session.EmitMessage("second", 2);
        Assert.Equal(2, session.GetMessageCount());
        // Messages come out in the order they were emitted, each with the kind passed alongside;
        // GetNextMessage returns false once the queue is empty.
        Assert.True(session.GetNextMessage(out string message, out int kind));
        Assert.Equal(("first", 1), (message, kind));
        session.ClearMessages();
        Assert.False(session.GetNextMessage(out message, out kind));
        Assert.Equal(0, session.GetMessageCount());

        Assert.Equal("ping", session.EchoString("ping"));
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        // The console writer is swapped for a StringWriter and restored in finally, so a failing
        // call cannot leave later tests writing into the buffer.
        Console.SetOut(output);
        try { session.OutputTextMessage("hello"); } finally { Console.SetOut(console); }
        Assert.Equal("hello", output.ToString().Trim());
        Assert.False(session.HasValue("anything"));
        session.SetHookSeesAllUsers(true);
        session.SetHookSeesAllRecords(true);
        session.SetConvertToLocalTime(true);
        // Each setter is read back unchanged by its getter.
        session.SetBasicReturnStringMode(2);
        Assert.True(session.GetHookSeesAllUsers() && session.GetHookSeesAllRecords() && session.GetConvertToLocalTime());
        Assert.Equal(2, session.GetBasicReturnStringMode());
        Assert.Equal("MASTR", session.GetMasterPropertyValue("Name"));
        Assert.Contains(session.GetFullProductVersion(), session.GetServerInfo());
    }

    [Fact]
    public void SeesTheServersUsersAndGroups()
    {
        Session session = Sample.LogOn("bob");
        // The user and group lists cover the whole server whichever user logged on, and the
        // database object returns the same users.
        Assert.Equal(new[] { "admin", "alice", "bob" }, (string[])session.GetAllUsers(0));
        Assert.Equal(new[] { "Everyone", "Engineers" }, (string[])session.GetAllGroups(0));
        Assert.Equal("Everyone", session.GetEveryoneGroupName());
        Assert.Equal(new[] { "Everyone", "Engineers" }, (string[])session.GetUserGroups());
        Assert.Equal(new[] { "admin", "alice", "bob" }, (string[])((OAdDatabase)session.GetSessionDatabase()).GetAllUsers(true));
    }
}
