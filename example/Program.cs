// The README's example: logs on to the sample database and reads its schema, then works with
// records and queries through the project's interfaces.
using System;
using ClearQuestOleServer;
using StandIn;

static class Program
{
    static void Main()
    {
        // On Windows: Session session = new Session();
        Session session = new Server().NewSession();

        Console.WriteLine("Databases alice may log on to:");
        foreach (OAdDBDescription db in (object[])session.GetAccessibleDatabases("MASTR", "alice", "DEFAULT"))
            Console.WriteLine($"  {db.GetDatabaseSetName()}/{db.GetDatabaseName()}: {db.GetDescription()}");

        session.UserLogon("alice", "alice", "SAMPL", Codes.SharedSession, "DEFAULT");
        Console.WriteLine($"Logged on as {session.GetUserFullName()}");

        foreach (string name in (string[])session.GetEntityDefNames())
        {
            OAdEntityDef type = (OAdEntityDef)session.GetEntityDef(name);
            Console.WriteLine($"Record type {name}");
            Console.WriteLine("  fields:  " + string.Join(", ", (string[])type.GetFieldDefNames()));
            Console.WriteLine("  states:  " + string.Join(", ", (string[])type.GetStateDefNames()));
            Console.WriteLine("  actions: " + string.Join(", ", (string[])type.GetActionDefNames()));
        }
    }
}
