// Stand-in for the OLE server that src/ declares: charts and reports. The chart manager
// (CHARTMGR) writes a blank image of the stand-in's own, since no chart renderer is rebuilt; a
// report definition (OAdReportDef) names a query and a report format by path; the report manager
// (ReportMgr, ReportMgr8) writes an HTML table of the report's query result.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class ChartManager : CHARTMGR
    {
        // A 1x1 white image, 8-bit grayscale, as PNG and as baseline JPEG
        private static readonly byte[] Png = Bytes(
            "89504E470D0A1A0A0000000D4948445200000001000000010800000000" + "3A7E9B55" +
            "0000000A4944415478DA63F80F00010101001CB08C9900000000" + "49454E44AE426082");
        private static readonly byte[] Jpeg = Bytes(
            "FFD8FFDB004300" + "08" + string.Concat(Enumerable.Repeat("01", 63)) + "FFC0000B080001000101011100" +
            "FFC400140001" + new string('0', 30) + "07" + "FFC400141001" + new string('0', 30) + "00" +
            "FFDA000801010000" + "3F00" + "7F7F" + "FFD9");

        private object resultSet;

        private static byte[] Bytes(string hex) => Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();

        // A chart needs a result set: without one no image is made
        private bool Write(string path, byte[] image)
        {
            if (resultSet == null)
                return false;
            File.WriteAllBytes(path, image);
            return true;
        }

        public void SetResultSet(object lpResultSet) => resultSet = lpResultSet;
        public bool MakeJPEG(string pszPathName) => Write(pszPathName, Jpeg);
        public bool MakePNG(string pszPathName) => Write(pszPathName, Png);
    }

    internal sealed class ReportDef : OAdReportDef
    {
        private readonly Workspace workspace;
        internal string QueryPath = "";
        internal string FormatPath = "";

        internal ReportDef(Workspace workspace)
        {
            this.workspace = workspace;
        }

        internal static ReportDef Of(Workspace workspace, WorkspaceItem item) => new ReportDef(workspace) { QueryPath = item.QueryPath, FormatPath = item.FormatPath };

        public string GetReportFormatPath() => FormatPath;
        public void SetReportFormatPath(string EntityDefName, string path, bool forceEntity) => FormatPath = path ?? "";
        public int GetReportFormatId() => 0;
        public void SetReportFormatId(int id, bool forceEntity) => throw Errors.Fail($"The stand-in keeps no report formats: none has the db id {id}.");
        public string GetQueryDefPath() => QueryPath;
        public void SetQueryDefPath(string EntityDefName, string path, bool forceEntity) => QueryPath = path ?? "";
        public int GetQueryDefId() => workspace.ItemAt(QueryPath, Codes.QueryItem).DbId;
        public void SetQueryDefId(int id, bool forceEntity) => QueryPath = Database.PathOf(workspace.ItemAt(id, Codes.QueryItem));

        // The file holds the query's path and the format's path, one a line
        public bool Save(string filename)
        {
            File.WriteAllLines(filename, new[] { QueryPath, FormatPath });
            return true;
        }
    }

    internal sealed class ReportManager : ReportMgr, ReportMgr8
    {
        private readonly Workspace workspace;
        private readonly WorkspaceItem report;
        private string htmlFileName = "";
        private int status = Codes.ReportNotRun;

        internal ReportManager(Workspace workspace, WorkspaceItem report)
        {
            this.workspace = workspace;
            this.report = report;
        }

        private static string Encode(object value) => WebUtility.HtmlEncode(Convert.ToString(value));

        // The report's query, as saved at its path now
        public object GetQueryDef() => workspace.GetQueryDef(report.QueryPath);
        public void SetHTMLFileName(string HTMLPath) => htmlFileName = HTMLPath ?? "";
        public int GetReportPrintJobStatus() => status;

        public void SetFormat(int format)
        {
            if (format != Codes.HtmlReport)
                throw Errors.Fail($"The stand-in writes HTML reports only, not format {format}.");
        }

        // A table with a header row of the column labels and a row for each record found
        public void ExecuteReport()
        {
            if (htmlFileName == "")
                throw Errors.Fail(OLEWKSPCERROR.OLEWKSPC_E_REPORTMGR_EXEC_EMPTYHTMLFILENAME, $"The report '{report.Name}' has no HTML file name to write to.");
            OAdResultset rows = (OAdResultset)workspace.Session.BuildResultSet(GetQueryDef());
            rows.Execute();
            int[] columns = Enumerable.Range(1, rows.GetNumberOfColumns()).ToArray();
            StringBuilder html = new StringBuilder($"<html><head><title>{Encode(report.Name)}</title></head><body>\n<table>\n<tr>");
            html.Append(string.Concat(columns.Select(c => $"<th>{Encode(rows.GetColumnLabel(c))}</th>"))).Append("</tr>\n");
            while (rows.MoveNext() == Codes.FetchSuccess)
                html.Append("<tr>").Append(string.Concat(columns.Select(c => $"<td>{Encode(rows.GetColumnValue(c))}</td>"))).Append("</tr>\n");
            File.WriteAllText(htmlFileName, html.Append("</table>\n</body></html>\n").ToString());
            status = Codes.ReportDone;
        }
    }
}
