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
        // GetAccessibleDatabases returns a plain object. The cast to object[] throws
        // InvalidCastException if the result holds anything else, and so does the cast of each
        // element to OAdDBDescription in the foreach.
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

        // Submit a defect, then assign it to alice
        OAdEntity defect = (OAdEntity)session.BuildEntity("Defect");
        defect.SetFieldValue("Headline", "The example crashes on start");
        defect.SetFieldValue("Severity", "2-Major");
        // Commit returns an empty string on success. Any other text counts here as a refusal and
        // prints as the word refused, not as the text itself.
        Console.WriteLine("Commit: " + (defect.Commit() == "" ? "done" : "refused"));
        Console.WriteLine($"Submitted {defect.GetDisplayName()} in state {defect.LookupStateName()}");
        session.EditEntity(defect, "Assign");
        defect.SetFieldValue("Owner", "alice");
        // Commit runs only when Validate returned an empty string. refused therefore holds
        // whichever message came back first, or stays empty if both steps passed.
        string refused = defect.Validate();
        if (refused == "")
            refused = defect.Commit();
        Console.WriteLine("Assign: " + (refused == "" ? "done" : refused));
        Console.WriteLine($"{defect.GetDisplayName()} is now {defect.LookupStateName()}; history:");
        Console.WriteLine("  " + string.Join(" | ", (string[])defect.GetHistoryDisplayNameHeader()));
        // Each history row is one tab-separated string. Turning its tabs into " | " lines the
        // cells up with the header, which is joined the same way on the line above.
        foreach (string row in (string[])defect.GetHistoryFieldValue())
            Console.WriteLine("  " + row.Replace("\t", " | "));

        // The defects in state Submitted or Assigned
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Defect");
        foreach (string field in new[] { "id", "Headline", "State" })
            query.BuildField(field);
        // Both equality filters hang under one Or node, so a row matches when State is Submitted
        // or when it is Assigned.
        OADQUERYFILTERNODE filter = (OADQUERYFILTERNODE)query.BuildFilterOperator(Codes.Or);
        filter.BuildFilter("State", Codes.Equal, "Submitted");
        filter.BuildFilter("State", Codes.Equal, "Assigned");
        OAdResultset rows = (OAdResultset)session.BuildResultSet(query);
        rows.Execute();
        Console.WriteLine("Open defects:");
        // Column numbers start at 1 and follow the BuildField order: 1 is id, 2 is Headline and 3
        // is State. State is left-aligned in 9 characters, so "Assigned" (8 characters) gets one
        // trailing space and "Submitted" (9) gets none.
        while (rows.MoveNext() == Codes.FetchSuccess)
            Console.WriteLine($"  {rows.GetColumnValue(1)}  {rows.GetColumnValue(3),-9} {rows.GetColumnValue(2)}");
    }
}
