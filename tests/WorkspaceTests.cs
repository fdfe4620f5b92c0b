/*
 * Exercises the workspace of a logged-on OLE server session: saving, finding, renaming and
 * deleting queries, folders, charts and reports, and building and committing folder permissions.
 * Small helpers fetch the workspace, build a one-field query of project names, execute a
 * definition into a result set, and assemble permission objects and lists, so each test reads as
 * one sequence of workspace calls. Each test logs on afresh through Sample.LogOn. The test that
 * spans users passes one Server to several logons so they all see the same folders. Failures are
 * checked as COMException, with the workspace error code read from ErrorCode.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using ClearQuestOleServer;
using StandIn;
using Xunit;

public class WorkspaceTests
{
    /// <summary>
    /// The query-list kinds are narrowed to short because the list and start-up type calls take and
    /// return short. The first test lists a personal query under PersonalOnes and nothing under
    /// PublicOnes.
    /// </summary>
    private const short PublicOnes = (short)OLEWKSPCQUERYTYPE.OLEWKSPCSYSTEMQUERIES;
    private const short PersonalOnes = (short)OLEWKSPCQUERYTYPE.OLEWKSPCUSERQUERIES;

    /// <summary>
    /// GetWorkSpace returns object, so every test reaches the workspace members through this cast.
    /// </summary>
    private static WORKSPACE Workspace(Session session) => (WORKSPACE)session.GetWorkSpace();

    // A query of the project names: the sample database has one project, Alpha
    private static OAdQuerydef ProjectNames(Session session)
    {
        OAdQuerydef query = (OAdQuerydef)session.BuildQuery("Project");
        query.BuildField("Name");
        return query;
    }

    /// <summary>
    /// The parameter is object so that query, chart and report definitions all fit. The result set
    /// is executed before it is returned, so callers can read columns or step with MoveNext at
    /// once.
    /// </summary>
    private static OAdResultset Run(Session session, object query)
    {
        OAdResultset rows = (OAdResultset)session.BuildResultSet(query);
        rows.Execute();
        return rows;
    }

    /// <summary>
    /// The group name is matched without regard to case, as IsSamePermission in the permission test
    /// shows.
    /// </summary>
    private static OAdPermission Permission(Session session, string group, int kind)
    {
        OAdPermission permission = (OAdPermission)session.BuildPermission();
        permission.SetGroup(group);
        permission.SetKind(kind);
        return permission;
    }

    /// <summary>
    /// SetPermissions, AddPermissions and RemovePermissions take a list rather than single
    /// permissions, so even one permission goes through here. An empty params array gives an empty
    /// list.
    /// </summary>
    private static OAdPermissions Permissions(Session session, params OAdPermission[] permissions)
    {
        OAdPermissions list = (OAdPermissions)session.BuildPermissions();
        foreach (OAdPermission permission in permissions)
            list.Add(permission);
        return list;
    }

    /// <summary>
    /// A new GUID per call keeps repeated runs from colliding. The caller deletes the file.
    /// </summary>
    private static string TempFile(string extension) => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);

    [Fact]
    public void SavesQueriesInFoldersAndFindsThemByPathAndDbId()
    {
        Session session = Sample.LogOn();
        WORKSPACE workspace = Workspace(session);
        // The two top-level names are fixed, and every path below is built from them with '/'
        // separators.
        Assert.Equal(("Public Queries", "Personal Queries"), ((string)workspace.GetPublicFolderName(), (string)workspace.GetPersonalFolderName()));
        OAdFolder personal = (OAdFolder)workspace.GetPersonalFolder();
        OAdFolder mine = (OAdFolder)personal.CreateFolder("Mine");
        // GetPathname(0) gives the full path from the top folder. The parent is compared by DbId
        // rather than by object identity.
        Assert.Equal(("Mine", "Personal Queries/Mine", personal.GetDbId()), (mine.GetName(), mine.GetPathname(0), ((OAdFolder)mine.GetParent()).GetDbId()));

        OAdQuerydef query = ProjectNames(session);
        // ValidateQueryDefName throws on a bad or taken name, so calling it here confirms the name
        // is free before saving.
        workspace.ValidateQueryDefName("Projects", "Personal Queries/Mine");
        workspace.SaveQueryDef("Projects", "Personal Queries/Mine", query, false);
        // The local query changes after saving but the stored one does not: the query read back by
        // path still has 1 column.
        query.BuildField("Description");
        OAdResultset rows = Run(session, workspace.GetQueryDef("Personal Queries/Mine/Projects"));
        Assert.Equal(1, rows.GetNumberOfColumns());
        Assert.Equal(Codes.FetchSuccess, rows.MoveNext());
        Assert.Equal("Alpha", rows.GetColumnValue(1));
        // Lists hold full paths. The personal query is absent from the public list, and
        // GetAllQueriesList covers both trees.
        Assert.Equal(new[] { "Personal Queries/Mine/Projects" }, (string[])workspace.GetQueryList(PersonalOnes));
        Assert.Empty((string[])workspace.GetQueryList(PublicOnes));
        Assert.Equal(new[] { "Personal Queries/Mine/Projects" }, (string[])workspace.GetAllQueriesList());
        // With recursion off, only the direct child folder is listed, not the query inside it.
        Assert.Equal(new[] { "Mine" }, (string[])personal.GetChildNames(Codes.AnyWorkspaceItem, false, 0));

        workspace.AddStartUpQuery("Personal Queries/Mine/Projects");
        // The start-up entry follows the rename, so the start-up list shows the new path and its
        // type is still the personal kind.
        Assert.True(workspace.RenameQueryDef("Personal Queries/Mine/Projects", "All projects"));
        Assert.Equal(new[] { "Personal Queries/Mine/All projects" }, (string[])workspace.GetStartUpQueries());
        Assert.Equal(PersonalOnes, workspace.GetStartUpQueryType("Personal Queries/Mine/All projects"));
        workspace.RemoveStartUpQuery("Personal Queries/Mine/All projects");
        Assert.Empty((string[])workspace.GetStartUpQueries());

        // Single fails the test unless the folder holds exactly one query.
        int saved = ((int[])mine.GetChildDbIds(Codes.QueryItem)).Single();
        Assert.Equal(("All projects", "Personal Queries/Mine/All projects", Codes.QueryItem, mine.GetDbId()),
            ((string)workspace.GetWorkspaceItemName(saved, 0), (string)workspace.GetWorkspaceItemPathName(saved, 0), workspace.GetWorkspaceItemType(saved), workspace.GetWorkspaceItemParentDbId(saved)));
        // The parent is given by DbId and the new folder's DbId is returned. InsertNewQueryDef
        // then places a copy of the saved query under it, also by DbId.
        int sub = workspace.CreateWorkspaceFolder(0, 0, "Sub", mine.GetDbId());
        int copy = workspace.InsertNewQueryDef("Copy", sub, workspace.GetQueryDefByDbId(saved));
        // The copy takes the local query, which by now has two fields, so the copy runs with 2
        // columns while the original stays at 1.
        workspace.UpdateQueryDef(copy, query);
        Assert.Equal(2, Run(session, workspace.GetQueryDef("Personal Queries/Mine/Sub/Copy")).GetNumberOfColumns());
        Assert.True(workspace.RenameWorkspaceItemByDbId(sub, "Other"));
        // Renaming by DbId keeps the DbId: the subfolder found under the new name has the same id.
        Assert.Equal(sub, ((OAdFolder)((OAdFolders)mine.GetSubfolders()).ItemByName("Other")).GetDbId());
        // Renaming through the parent works by child name. The later lookup by the unchanged DbId
        // shows the new path.
        mine.RenameFolder("Other", "Again");
        Assert.Equal("Personal Queries/Mine/Again", ((OAdFolder)workspace.GetFolderByDbId(sub)).GetPathname(0));
        // Deleting a folder deletes its contents too: the copy's DbId no longer resolves, and the
        // lookup throws.
        Assert.True(workspace.DeleteWorkspaceItemByDbId(sub));
        Assert.Throws<COMException>(() => workspace.GetQueryDefByDbId(copy));
        Assert.True(workspace.DeleteQueryDef("Personal Queries/Mine/All projects"));
        personal.DeleteFolder("Mine");
        // Recursive listing (true) is empty, so nothing is left anywhere under the personal
        // folder.
        Assert.Empty((string[])personal.GetChildNames(Codes.AnyWorkspaceItem, true, 0));
        // A spelled-out date with a 12-hour clock becomes a year-month-day, 24-hour form with
        // seconds, so 2:07 PM comes back as 14:07:00.
        Assert.Equal("2024-03-05 14:07:00", workspace.NormalizeDateTimeString("March 5, 2024 2:07 PM"));
    }

    [Fact]
    public void BuildsPermissionsAndCommitsThemOnAFolder()
    {
        // Admin logs on here because, while no permissions are committed, only administrators may
        // write under the public folder.
        Session session = Sample.LogOn("admin");
        OAdFolder team = (OAdFolder)((OAdFolder)Workspace(session).GetPublicFolder()).CreateFolder("Team");
        OAdPermission read = Permission(session, "Everyone", Codes.ReadPermission);
        OAdPermission write = Permission(session, "Engineers", Codes.ReadWritePermission);
        // GetKindNameOf names any kind, not only the permission's own.
        Assert.Equal(("Read", "Read/Write", "Engineers"), (read.GetKindName(), read.GetKindNameOf(Codes.ReadWritePermission), write.GetGroup(0)));
        Assert.True(read.AllowsRead() && !read.AllowsWrite() && write.AllowsWrite());
        // Group names match regardless of case. A different group or kind makes the permissions
        // differ.
        Assert.True(write.IsSamePermission(Permission(session, "engineers", Codes.ReadWritePermission)));
        Assert.False(write.IsSamePermission(read));

        // SetPermissions replaces the pending set and AddPermissions extends it. Both stay pending
        // until CommitPermissions.
        team.SetPermissions(Permissions(session, read));
        team.AddPermissions(Permissions(session, write));
        Assert.Equal(Codes.ReadWritePermission, ((OAdPermission)team.GetPermissionForGroup("Engineers")).GetKind());
        // Pending grants show per group at once, but a user's effective permission still follows
        // the committed state. It is read before the commit and read/write after it.
        Assert.Equal(Codes.ReadPermission, ((OAdPermission)team.GetPermissionForUser("bob")).GetKind());
        team.CommitPermissions();
        Assert.Equal(Codes.ReadWritePermission, ((OAdPermission)team.GetPermissionForUser("bob")).GetKind());
        // Applied permissions for a user include those of the user's groups, while those for a
        // group include only that group's.
        Assert.True(((OAdPermissions)team.GetAppliedPermissions()).Has(read));
        Assert.True(((OAdPermissions)team.GetAppliedPermissionsForUser("bob")).Has(write));
        Assert.False(((OAdPermissions)team.GetAppliedPermissionsForGroup("Engineers")).Has(read));

        // Removal edits only the pending set. RevertPermissions discards pending changes and
        // restores the committed set, so write is back.
        team.RemovePermissions(Permissions(session, write));
        Assert.False(((OAdPermissions)team.GetPermission()).Has(write));
        team.RevertPermissions();
        Assert.True(((OAdPermissions)team.GetPermission()).Has(write));
        Assert.True(team.IsReadable() && team.IsWritable() && team.CanChangePermissions());
        Assert.True(((OAdPermissions)team.GetPossiblePermissions()).Has(Permission(session, "", Codes.NoAccessPermission)));
    }

    [Fact]
    public void KeepsChartsAndWritesImagesAndReports()
    {
        Session session = Sample.LogOn("admin");
        WORKSPACE workspace = Workspace(session);
        OAdQuerydef query = ProjectNames(session);
        // The chart is stored under a parent DbId and its own DbId is returned, typed as a chart
        // item.
        int chart = workspace.InsertNewChartDef("Projects chart", ((OAdFolder)workspace.GetPublicFolder()).GetDbId(), query);
        Assert.Equal(Codes.ChartItem, workspace.GetWorkspaceItemType(chart));
        Assert.Equal(new[] { "Public Queries/Projects chart" }, (string[])workspace.GetChartList(PublicOnes));
        // Changing the local query does not touch the stored chart. UpdateChartDef copies it in,
        // and the chart then runs with 2 columns.
        query.BuildField("Description");
        workspace.UpdateChartDef(chart, query);
        Assert.Equal(2, Run(session, workspace.GetChartDef("Public Queries/Projects chart")).GetNumberOfColumns());

        // The chart manager draws from the result set handed to it, so that set is given before
        // any image is made.
        CHARTMGR charts = (CHARTMGR)workspace.GetChartMgr();
        charts.SetResultSet(Run(session, workspace.GetChartDefByDbId(chart)));
        // The paths are fixed before the try so the finally can delete them whether or not an
        // assertion fails. File.Delete does nothing for a file that was never written.
        string png = TempFile(".png"), jpeg = TempFile(".jpg"), html = TempFile(".html");
        try
        {
            Assert.True(charts.MakePNG(png) && charts.MakeJPEG(jpeg));
            // Only the leading bytes are compared, enough to tell the written format apart without
            // reading the image.
            Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, File.ReadAllBytes(png).Take(4));
            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(jpeg).Take(2));

            // The report points at a saved query by path, so the two-field query is saved first.
            workspace.SaveQueryDef("Projects", "Public Queries", query, false);
            OAdReportDef definition = (OAdReportDef)workspace.BuildReportDef();
            // The definition keeps the paths as given, as reading them back after the save shows.
            definition.SetQueryDefPath("Project", "Public Queries/Projects", false);
            definition.SetReportFormatPath("Project", "Formats/Plain", false);
            workspace.SaveReportDef("Projects report", "Public Queries", definition, false);
            // Report lists take their own enum kind, cast to short like the query kinds.
            Assert.Equal(new[] { "Public Queries/Projects report" }, (string[])workspace.GetReportList((short)OLEWKSPCREPORTTYPE.OLEWKSPCSYSTEMREPORTS));
            OAdReportDef saved = (OAdReportDef)workspace.GetReportDef("Public Queries/Projects report");
            Assert.Equal(("Public Queries/Projects", "Formats/Plain"), (saved.GetQueryDefPath(), saved.GetReportFormatPath()));
            Assert.True(workspace.RenameReportDef("Public Queries/Projects report", "Report"));

            // The manager is opened by the report's path after the rename. Its query still yields
            // the 2 columns.
            ReportMgr report = (ReportMgr)workspace.GetReportMgr("Public Queries/Report");
            Assert.Equal(2, Run(session, report.GetQueryDef()).GetNumberOfColumns());
            // HTML output needs a target file. Without one, ExecuteReport throws, as the last test
            // shows.
            report.SetFormat(Codes.HtmlReport);
            report.SetHTMLFileName(html);
            // The status moves from not run to done only through ExecuteReport.
            Assert.Equal(Codes.ReportNotRun, report.GetReportPrintJobStatus());
            report.ExecuteReport();
            Assert.Equal(Codes.ReportDone, report.GetReportPrintJobStatus());
            string text = File.ReadAllText(html);
            // Each result row becomes a table row, with an empty cell where the project has no
            // description.
            Assert.Contains("<tr><th>Name</th><th>Description</th></tr>", text);
            Assert.Contains("<tr><td>Alpha</td><td></td></tr>", text);
            Assert.True(workspace.DeleteReportDef("Public Queries/Report"));
            // The list covering both report kinds is empty, so the deleted report was the only
            // one.
            Assert.Empty((string[])workspace.GetReportList((short)OLEWKSPCREPORTTYPE.OLEWKSPCBOTHREPORTS));
        }
        finally
        {
            File.Delete(png);
            File.Delete(jpeg);
            File.Delete(html);
        }
    }

    [Fact]
    public void RefusesATakenQueryNameAndAnUnknownQueryPath()
    {
        Session session = Sample.LogOn();
        WORKSPACE workspace = Workspace(session);
        OAdQuerydef query = ProjectNames(session);
        workspace.SaveQueryDef("Projects", "Personal Queries", query, false);
        // Names clash regardless of case, so saving "projects" beside "Projects" fails with the
        // name-exists code while overwrite is false.
        COMException taken = Assert.Throws<COMException>(() => workspace.SaveQueryDef("projects", "Personal Queries", query, false));
        Assert.Equal((int)OLEWKSPCERROR.OLEWKSPC_E_QUERYNAMEEXISTS, taken.ErrorCode);
        Assert.Equal((int)OLEWKSPCERROR.OLEWKSPC_E_QUERYNAMEEXISTS, Assert.Throws<COMException>(() => workspace.ValidateQueryDefName("Projects", "Personal Queries")).ErrorCode);
        // The slash is the path separator, so a name containing one is refused.
        Assert.Equal((int)OLEWKSPCERROR.OLEWKSPC_E_INVALIDQUERYNAME, Assert.Throws<COMException>(() => workspace.ValidateQueryDefName("A/B", "Personal Queries")).ErrorCode);
        // With the last argument true, the save replaces the existing query, leaving one entry in
        // the list.
        workspace.SaveQueryDef("Projects", "Personal Queries", query, true);
        Assert.Single((string[])workspace.GetQueryList(PersonalOnes));

        COMException unknown = Assert.Throws<COMException>(() => workspace.GetQueryDef("Personal Queries/Nothing"));
        Assert.Equal((int)OLEWKSPCERROR.OLEWKSPC_E_QUERYDEFNOTFOUND, unknown.ErrorCode);
        // Paths resolve exactly: a query saved under the personal folder is not found under the
        // public one. DeleteQueryDef then returns false rather than throwing.
        Assert.Equal((int)OLEWKSPCERROR.OLEWKSPC_E_QUERYDEFNOTFOUND, Assert.Throws<COMException>(() => workspace.GetQueryDef("Public Queries/Projects")).ErrorCode);
        Assert.False(workspace.DeleteQueryDef("Public Queries/Projects"));
    }

    [Fact]
    public void KeepsTheTopLevelFolders()
    {
        WORKSPACE workspace = Workspace(Sample.LogOn("admin"));
        OAdFolder publicFolder = (OAdFolder)workspace.GetPublicFolder();
        // Top-level folders have no parent and cannot be deleted or renamed, even by admin.
        // GetFolder accepts the bare top-level name.
        Assert.Null(publicFolder.GetParent());
        Assert.Throws<COMException>(() => workspace.DeleteWorkspaceItemByDbId(publicFolder.GetDbId()));
        Assert.Throws<COMException>(() => workspace.RenameWorkspaceItemByDbId(((OAdFolder)workspace.GetPersonalFolder()).GetDbId(), "Mine"));
        Assert.Equal("Public Queries", ((OAdFolder)workspace.GetFolder("Public Queries")).GetName());
    }

    [Fact]
    public void CommittedPermissionsDecideWhatAnotherSessionMayDo()
    {
        // All logons share one Server, so every session sees the same folders and committed
        // permissions.
        Server server = new Server();
        Session admin = Sample.LogOn("admin", server);
        OAdFolder shared = (OAdFolder)((OAdFolder)Workspace(admin).GetPublicFolder()).CreateFolder("Shared");
        WORKSPACE alice = Workspace(Sample.LogOn("alice", server));
        // The second user's view of the admin's folder is fetched by path. Its answers change as
        // the admin commits, without being fetched again.
        OAdFolder sharedForAlice = (OAdFolder)alice.GetFolder("Public Queries/Shared");

        // With none committed, the public folder is readable by all and writable by its administrators
        Assert.True(sharedForAlice.IsReadable());
        Assert.False(sharedForAlice.IsWritable());
        // Not writable means creating a subfolder throws. This user may also edit the pending set
        // but not commit it.
        Assert.Throws<COMException>(() => sharedForAlice.CreateFolder("Mine"));
        sharedForAlice.SetPermissions(Permissions(admin, Permission(admin, "Everyone", Codes.ReadWritePermission)));
        Assert.Throws<COMException>(() => sharedForAlice.CommitPermissions());

        // Once admin commits read/write for Engineers, the other session sees the folder as
        // writable, and a subfolder it creates is writable too.
        shared.SetPermissions(Permissions(admin, Permission(admin, "Engineers", Codes.ReadWritePermission)));
        shared.CommitPermissions();
        Assert.True(sharedForAlice.IsWritable());
        OAdFolder mine = (OAdFolder)sharedForAlice.CreateFolder("Mine");
        Assert.True(mine.IsWritable());

        shared.SetPermissions(Permissions(admin, Permission(admin, "Engineers", Codes.NoAccessPermission)));
        // Uncommitted changes do not reach other sessions: the folder stays readable until the
        // commit.
        Assert.True(sharedForAlice.IsReadable());
        shared.CommitPermissions();
        // No access on the folder also makes its subfolder unreadable, and listing children
        // throws.
        Assert.False(sharedForAlice.IsReadable() || mine.IsReadable());
        Assert.Throws<COMException>(() => sharedForAlice.GetChildNames(Codes.AnyWorkspaceItem, false, 0));

        // A personal folder is its owner's only
        WORKSPACE bob = Workspace(Sample.LogOn("bob", server));
        ((OAdFolder)alice.GetPersonalFolder()).CreateFolder("Private");
        // Another user can fetch a personal folder by owner name but can neither read it nor open
        // its subfolders.
        OAdFolder alicesForBob = (OAdFolder)bob.GetPersonalFolderForUser("alice");
        Assert.False(alicesForBob.IsReadable());
        Assert.Throws<COMException>(() => alicesForBob.GetSubfolder("Private"));
    }

    [Fact]
    public void ExecuteReportNeedsAFileName()
    {
        Session session = Sample.LogOn();
        WORKSPACE workspace = Workspace(session);
        workspace.SaveQueryDef("Projects", "Personal Queries", ProjectNames(session), false);
        OAdReportDef definition = (OAdReportDef)workspace.BuildReportDef();
        definition.SetQueryDefPath("Project", "Personal Queries/Projects", false);
        workspace.SaveReportDef("Report", "Personal Queries", definition, false);
        // ReportMgr8 is fetched by path like ReportMgr, but no HTML file name is set on it.
        ReportMgr8 report = (ReportMgr8)workspace.GetReportMgr8("Personal Queries/Report");
        COMException error = Assert.Throws<COMException>(() => report.ExecuteReport());
        Assert.Equal((int)OLEWKSPCERROR.OLEWKSPC_E_REPORTMGR_EXEC_EMPTYHTMLFILENAME, error.ErrorCode);
        // A failed run leaves the status at not run.
        Assert.Equal(Codes.ReportNotRun, report.GetReportPrintJobStatus());
    }
}
