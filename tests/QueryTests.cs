/*
 * Tests of queries over Defect records. WithDefects seeds four defects, and queries are built in
 * code through a query definition and its filter nodes, written as SQL text, or read back from a
 * saved file. Rows runs any of them through a result set and flattens each row into a string
 * joined by |. Results come back ordered by db id, so expected arrays follow the seeding order.
 * The filter tests cover every comparison operator, including how number-like strings compare,
 * LIKE patterns, IN lists, nulls and nested AND/OR nodes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class QueryTests
{
    // Four defects, in db-id order: SAMPL00000001 "Crash on start" (1-Critical, Assigned to bob),
    // SAMPL00000002 "Slow search" (2-Major), SAMPL00000003 "10" (3-Average), SAMPL00000004 "9"
    // (4-Minor, Assigned to alice)
    static Session WithDefects()
    {
        Session session = Sample.LogOn();
        Submit(session, "Crash on start", "1-Critical", "bob");
        Submit(session, "Slow search", "2-Major", null);
        Submit(session, "10", "3-Average", null);
        Submit(session, "9", "4-Minor", "alice");
        return session;
    }

    static void Submit(Session session, string headline, string severity, string owner)
    {
        // A submitted defect stays Submitted with no owner; with an owner it is taken through
        // Assign, so State and Owner differ among the four.
        OAdEntity record = Sample.Submit(session, headline, severity);
        if (owner == null)
            return;
        session.EditEntity(record, "Assign");
        record.SetFieldValue("Owner", owner);
        Assert.Equal("", record.Validate());
        Assert.Equal("", record.Commit());
    }

    // Every row of the query, its columns joined by |
    static string[] Rows(Session session, object query)
    {
        // The query is an object because both built and SQL-text queries come back untyped. Column
        // numbers start at 1, and MoveNext returns FetchSuccess while rows remain.
        OAdResultset result = (OAdResultset)session.BuildResultSet(query);
        result.Execute();
        List<string> rows = new List<string>();
        while (result.MoveNext() == Codes.FetchSuccess)
            rows.Add(string.Join("|", Enumerable.Range(1, result.GetNumberOfColumns()).Select(i => (string)result.GetColumnValue(i))));
        return rows.ToArray();
    }

    // The headlines of the defects that one filter lets through
    static string[] Where(Session session, string field, int op, object value)
    {
        // Each call builds a new query with one Headline column and one AND node holding a single
        // filter, made by BuildFilterOperator on the query.
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Defect");
        query.BuildField("Headline");
        ((OADQUERYFILTERNODE)query.BuildFilterOperator(Codes.And)).BuildFilter(field, op, value);
        return Rows(session, query);
    }

    [Fact]
    public void RunsAQuery()
    {
        Session session = WithDefects();
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Defect");
        Assert.Equal("Defect", query.GetPrimaryEntityDefName());
        Assert.True(query.IsFieldLegalForQuery("Owner"));
        Assert.True(query.IsFieldLegalForFilter("State"));
        query.BuildField("id");
        query.BuildField("Headline");
        query.BuildField("State");
        ((OADQUERYFILTERNODE)query.CreateTopNode(Codes.Or)).BuildFilter("Severity", Codes.In, new[] { "1-Critical", "2-Major" });

        OAdResultset result = (OAdResultset)session.BuildResultSet(query);
        result.EnableRecordCount();
        // Running and counting at once gives 2: the Critical and the Major defect.
        Assert.Equal(2, result.ExecuteAndCountRecords());
        Assert.Equal(3, result.GetNumberOfColumns());
        Assert.Equal(("id", Codes.Id), (result.GetColumnLabel(1), result.GetColumnType(1)));
        Assert.Equal(("Headline", Codes.ShortString), (result.GetColumnLabel(2), result.GetColumnType(2)));
        Assert.Equal(Codes.FetchSuccess, result.MoveNext());
        Assert.Equal("SAMPL00000001", result.GetColumnValue(1));
        Assert.Equal("Assigned", result.GetColumnValue(3));
        Assert.Equal("Defect", result.GetRowEntityDefName());
        // GetAllColumnValues(true) moves to the next row before reading, so it returns the second
        // row. After MoveAbsolute(1) returns to the first row, false reads it in place.
        Assert.Equal(new[] { "SAMPL00000002", "Slow search", "Submitted" }, (string[])result.GetAllColumnValues(true));
        Assert.Equal(Codes.FetchSuccess, result.MoveAbsolute(1));
        Assert.Equal(new[] { "SAMPL00000001", "Crash on start", "Assigned" }, (string[])result.GetAllColumnValues(false));
        // MoveAbsolute counts from 1, so row 3 is past the two rows.
        Assert.Equal(Codes.FetchNoDataFound, result.MoveAbsolute(3));
        Assert.Equal("Defect", result.LookupPrimaryEntityDefName());
        // The SQL aliases the table as T1, lowercases the names and orders by dbid, which fixes
        // the row order seen in every test.
        Assert.Equal("SELECT T1.id, T1.headline, T1.state FROM defect T1 WHERE (T1.severity IN ('1-Critical', '2-Major')) ORDER BY T1.dbid", result.GetSQL());

        string file = Path.GetTempFileName();
        try
        {
            // ExecuteAndSave writes a header of column labels and then one line per row, split by
            // the given delimiter.
            result.ExecuteAndSave(file, ",", "");
            Assert.Equal(new[] { "id,Headline,State", "SAMPL00000001,Crash on start,Assigned", "SAMPL00000002,Slow search,Submitted" }, File.ReadAllLines(file));
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void EqualAndNotEqual()
    {
        Session session = WithDefects();
        Assert.Equal(new[] { "Slow search" }, Where(session, "Severity", Codes.Equal, "2-Major"));
        Assert.Equal(new[] { "Crash on start", "10", "9" }, Where(session, "Severity", Codes.NotEqual, "2-Major"));
        // Equal compares number-like values as numbers, so "10.0" matches the headline "10"; id
        // matches the display id text.
        Assert.Equal(new[] { "10" }, Where(session, "Headline", Codes.Equal, "10.0"));
        Assert.Equal(new[] { "9" }, Where(session, "id", Codes.Equal, "SAMPL00000004"));
    }

    [Fact]
    public void OrderingAndBetween()
    {
        Session session = WithDefects();
        // "9" < "10" as numbers; a headline that is no number compares as a string ("C" > "9")
        Assert.Equal(new[] { "9" }, Where(session, "Headline", Codes.LessThan, "10"));
        Assert.Equal(new[] { "9" }, Where(session, "Headline", Codes.LessThanOrEqual, "9"));
        // Every headline but "9" is greater: 10 > 9 as numbers, and the text headlines compare as
        // strings above "9".
        Assert.Equal(new[] { "Crash on start", "Slow search", "10" }, Where(session, "Headline", Codes.GreaterThan, "9"));
        Assert.Equal(new[] { "Crash on start", "Slow search", "10" }, Where(session, "Headline", Codes.GreaterThanOrEqual, "10"));
        // Between is inclusive at both ends and accepts either a string array or an object array.
        Assert.Equal(new[] { "Slow search", "10" }, Where(session, "Severity", Codes.Between, new[] { "2-Major", "3-Average" }));
        Assert.Equal(new[] { "Crash on start", "9" }, Where(session, "Severity", Codes.NotBetween, new object[] { "2-Major", "3-Average" }));
    }

    [Fact]
    public void LikeAndNotLike()
    {
        Session session = WithDefects();
        // Like ignores case; % matches any run of characters and _ exactly one. The dot is
        // literal, so "1." matches nothing, not even "10".
        Assert.Equal(new[] { "Crash on start" }, Where(session, "Headline", Codes.Like, "crash%"));
        Assert.Equal(new[] { "10" }, Where(session, "Headline", Codes.Like, "_0"));
        Assert.Empty(Where(session, "Headline", Codes.Like, "1."));
        // Both "Crash on start" and "Slow search" contain an s in some case, so only the numeric
        // headlines remain.
        Assert.Equal(new[] { "10", "9" }, Where(session, "Headline", Codes.NotLike, "%S%"));
    }

    [Fact]
    public void InAndNull()
    {
        Session session = WithDefects();
        // In and NotIn accept an array or a single value, and NotIn keeps the records with no
        // owner. IsNotNull ignores its value.
        Assert.Equal(new[] { "Crash on start", "9" }, Where(session, "Owner", Codes.In, new[] { "alice", "bob" }));
        Assert.Equal(new[] { "Slow search", "10", "9" }, Where(session, "Owner", Codes.NotIn, "bob"));
        Assert.Equal(new[] { "Slow search", "10" }, Where(session, "Owner", Codes.IsNull, null));
        Assert.Equal(new[] { "Crash on start", "9" }, Where(session, "Owner", Codes.IsNotNull, ""));
    }

    [Fact]
    public void NestedNodes()
    {
        Session session = WithDefects();
        // Severity = 4-Minor OR (State = Submitted AND Severity = 2-Major)
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Defect");
        query.BuildField("Headline");
        // CreateTopNode sets the root operator; filters and nested nodes built on a node are
        // combined under that node's operator.
        OADQUERYFILTERNODE top = (OADQUERYFILTERNODE)query.CreateTopNode(Codes.Or);
        top.BuildFilter("Severity", Codes.Equal, "4-Minor");
        OADQUERYFILTERNODE both = (OADQUERYFILTERNODE)top.BuildFilterOperator(Codes.And);
        both.BuildFilter("State", Codes.Equal, "Submitted");
        both.BuildFilter("Severity", Codes.Equal, "2-Major");
        Assert.Equal(new[] { "Slow search", "9" }, Rows(session, query));

        // State = Assigned AND (Owner = bob OR Headline = 10)
        top = (OADQUERYFILTERNODE)query.CreateTopNode(Codes.And);
        top.BuildFilter("State", Codes.Equal, "Assigned");
        OADQUERYFILTERNODE either = (OADQUERYFILTERNODE)top.BuildFilterOperator(Codes.Or);
        either.BuildFilter("Owner", Codes.Equal, "bob");
        either.BuildFilter("Headline", Codes.Equal, "10");
        // Defect 4 is also Assigned but is owned by alice, and its headline is "9", not "10".
        Assert.Equal(new[] { "Crash on start" }, Rows(session, query));
    }

    [Fact]
    public void MoveNextPastTheLastRow()
    {
        Session session = WithDefects();
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Defect");
        query.BuildField("Headline");
        ((OADQUERYFILTERNODE)query.CreateTopNode(Codes.And)).BuildFilter("Severity", Codes.Equal, "2-Major");
        OAdResultset result = (OAdResultset)session.BuildResultSet(query);
        result.Execute();
        Assert.Equal(Codes.FetchSuccess, result.MoveNext());
        // MoveNext past the end keeps returning FetchNoDataFound. With no current row
        // GetColumnValue throws and GetAllColumnValues(true) returns null, yet MoveAbsolute still
        // reaches a row.
        Assert.Equal(Codes.FetchNoDataFound, result.MoveNext());
        Assert.Equal(Codes.FetchNoDataFound, result.MoveNext());
        Assert.Throws<COMException>(() => result.GetColumnValue(1));
        Assert.Null(result.GetAllColumnValues(true));
        Assert.Equal(Codes.FetchSuccess, result.MoveAbsolute(1));
        Assert.Equal("Slow search", result.GetColumnValue(1));
    }

    [Fact]
    public void SaveThenOpenGivesTheSameQuery()
    {
        Session session = WithDefects();
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Defect");
        query.BuildField("id");
        query.BuildField("Headline");
        OADQUERYFILTERNODE top = (OADQUERYFILTERNODE)query.CreateTopNode(Codes.Or);
        // The headline holds a tab, a backslash followed by n, and a newline, so Save and
        // OpenQueryDef must keep all three apart for the filter to come back unchanged.
        top.BuildFilter("Headline", Codes.Equal, "a\tvalue\\n with\nescapes");
        OADQUERYFILTERNODE both = (OADQUERYFILTERNODE)top.BuildFilterOperator(Codes.And);
        both.BuildFilter("Severity", Codes.Between, new[] { "1-Critical", "2-Major" });
        both.BuildFilter("Owner", Codes.IsNull, null);
        top.BuildFilter("Owner", Codes.In, new[] { "alice", "carol" });

        string file = Path.GetTempFileName();
        try
        {
            // Save returns true. The reopened query is checked by equal rows and by equal
            // generated SQL.
            Assert.True(query.Save(file));
            OAdQuerydef opened = (OAdQuerydef)session.OpenQueryDef(file);
            Assert.Equal("Defect", opened.GetPrimaryEntityDefName());
            // Slow search passes as Major with no owner, and 9 passes through owner alice; Crash
            // on start is Critical but owned by bob.
            Assert.Equal(new[] { "SAMPL00000002|Slow search", "SAMPL00000004|9" }, Rows(session, opened));
            Assert.Equal(Rows(session, query), Rows(session, opened));
            Assert.Equal(((OAdResultset)session.BuildResultSet(query)).GetSQL(), ((OAdResultset)session.BuildResultSet(opened)).GetSQL());
        }
        finally
        {
            File.Delete(file);
        }
    }

    [Fact]
    public void SqlQueryGivesTheRowsOfTheQuery()
    {
        Session session = WithDefects();
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Defect");
        query.BuildField("id");
        query.BuildField("Headline");
        OADQUERYFILTERNODE top = (OADQUERYFILTERNODE)query.CreateTopNode(Codes.And);
        top.BuildFilter("State", Codes.Equal, "Submitted");
        top.BuildFilter("Severity", Codes.Equal, "3-Average");
        // Field names match in any case, and ANDed equality tests give the same rows as the built
        // query.
        OAdQuerydef sql = (OAdQuerydef)session.BuildSQLQuery("select id, Headline from Defect where State = 'Submitted' and Severity = '3-Average'");
        Assert.Equal(new[] { "SAMPL00000003|10" }, Rows(session, sql));
        Assert.Equal(Rows(session, query), Rows(session, sql));
        // SQL text can select from another record type, Project, whose one record is named Alpha.
        Assert.Equal(new[] { "Alpha" }, Rows(session, session.BuildSQLQuery("SELECT Name FROM Project")));
        // SELECT * and the > operator are both refused with COMException.
        Assert.Throws<COMException>(() => session.BuildSQLQuery("SELECT * FROM Defect"));
        Assert.Throws<COMException>(() => session.BuildSQLQuery("SELECT id FROM Defect WHERE Severity > '2-Major'"));
    }

    [Fact]
    public void RefusesAnUnknownField()
    {
        Session session = WithDefects();
        // An unknown record type, an unknown field in a column or a filter, and Between with one
        // value all throw, while the IsFieldLegal checks return false.
        Assert.Throws<COMException>(() => session.BuildQuery("Task"));
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Defect");
        Assert.False(query.IsFieldLegalForQuery("Priority"));
        Assert.False(query.IsFieldLegalForFilter("Priority"));
        Assert.Throws<COMException>(() => query.BuildField("Priority"));
        OADQUERYFILTERNODE top = (OADQUERYFILTERNODE)query.CreateTopNode(Codes.And);
        Assert.Throws<COMException>(() => top.BuildFilter("Priority", Codes.Equal, "1"));
        Assert.Throws<COMException>(() => top.BuildFilter("Severity", Codes.Between, "2-Major"));
        Assert.Throws<COMException>(() => session.BuildSQLQuery("SELECT id, Priority FROM Defect"));
        Assert.Throws<COMException>(() => session.BuildSQLQuery("SELECT id FROM Defect WHERE Priority = '1'"));
    }
}
