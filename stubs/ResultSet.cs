// Stand-in for the OLE server that src/ declares: a query's result set (OAdResultset). Execute reads
// the records of the query's type that the server holds, in db-id order, with the values they have
// then; a cursor before the first row moves over them.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class ResultSet : OAdResultset
    {
        private readonly QueryDef query;
        private List<(RecordData Record, string[] Values)> rows = new List<(RecordData, string[])>();
        private int cursor = -1;

        internal ResultSet(QueryDef query)
        {
            this.query = query;
        }

        private (RecordData Record, string[] Values) Row =>
            cursor >= 0 && cursor < rows.Count ? rows[cursor] : throw Errors.Fail("The result set is not on a row.");

        private FieldDef Column(int n) =>
            n >= 1 && n <= query.Columns.Count ? query.Columns[n - 1] : throw Errors.Fail($"The query has no column {n}.");

        public void Execute()
        {
            rows = query.Type.Db.Records
                .Where(r => r.Type == query.Type && (query.Top == null || query.Top.Matches(r)))
                .OrderBy(r => r.DbId)
                .Select(r => (r, query.Columns.Select(c => QueryDef.ValueOf(r, c)).ToArray()))
                .ToList();
            cursor = -1;
        }

        public int ExecuteAndCountRecords()
        {
            Execute();
            return rows.Count;
        }

        // The stand-in always counts the rows (they are in memory), so there is nothing to enable
        public void EnableRecordCount() { }

        public int GetNumberOfColumns() => query.Columns.Count;
        public string GetColumnLabel(int ordinal_column_number) => Column(ordinal_column_number).Name;
        public int GetColumnType(int ordinal_column_number) => Column(ordinal_column_number).Type;

        // Past the last row the cursor stays there and keeps answering no data
        public int MoveNext()
        {
            if (cursor < rows.Count)
                cursor++;
            return cursor < rows.Count ? Codes.FetchSuccess : Codes.FetchNoDataFound;
        }

        public object GetColumnValue(int ordinal_column_number)
        {
            Column(ordinal_column_number);
            return Row.Values[ordinal_column_number - 1];
        }

        // bMoveNext: move to the next row first (as MoveNext) and read it; null when there is none.
        // Otherwise the current row's values.
        public object GetAllColumnValues(bool bMoveNext) =>
            bMoveNext && MoveNext() != Codes.FetchSuccess ? null : Row.Values.ToArray();

        // row is 1-based; a row outside the result leaves the cursor where it was
        public int MoveAbsolute(int row)
        {
            if (row < 1 || row > rows.Count)
                return Codes.FetchNoDataFound;
            cursor = row - 1;
            return Codes.FetchSuccess;
        }

        public string GetRowEntityDefName() => Row.Record.Type.Name;
        public string LookupPrimaryEntityDefName() => query.Type.Name;

        // The SELECT a database would run for the query; the stand-in only shows it
        public string GetSQL() =>
            $"SELECT {string.Join(", ", query.Columns.Select(c => "T1." + c.Name.ToLowerInvariant()))} FROM {query.Type.GetDbName()} T1"
            + (query.Top == null || query.Top.IsEmpty ? "" : " WHERE " + query.Top.Sql()) + " ORDER BY T1.dbid";

        // A header line of the column labels, then one line per row, each joined by delimiter; values
        // are written as they are and options are ignored
        public void ExecuteAndSave(string filename, string delimiter, string options)
        {
            Execute();
            File.WriteAllLines(filename, new[] { string.Join(delimiter, query.Columns.Select(c => c.Name)) }.Concat(rows.Select(r => string.Join(delimiter, r.Values))));
        }

        public int GetNumberOfParams() => 0;
        public string GetParamPrompt(int param_number) => throw NoParam(param_number);
        public int GetParamFieldType(int param_number) => throw NoParam(param_number);
        public string GetParamLabel(int param_number) => throw NoParam(param_number);
        public object GetParamChoiceList(int param_number) => throw NoParam(param_number);
        public void AddParamValue(int param_number, object value) => throw NoParam(param_number);
        public void ClearParamValues(int param_number) => throw NoParam(param_number);
        public int GetParamComparisonOperator(int param_number) => throw NoParam(param_number);
        public void SetParamComparisonOperator(int param_number, int param) => throw NoParam(param_number);
        public int GetQueryLimit(int queryLimitType) => 0;
        public int ResultSetIsLimited() => 0;

        private static System.Runtime.InteropServices.COMException NoParam(int n) =>
            Errors.Fail($"The query has no parameter {n}: the stand-in's queries have no dynamic filter parameters.");
    }
}
