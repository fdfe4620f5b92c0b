// Stand-in for the OLE server that src/ declares: the session's queries members.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed partial class ServerSession
    {
        public object BuildResultSet(object query_def) => new ResultSet((QueryDef)query_def);
        public object BuildQuery(string primary_entitydef_name) => new QueryDef(Type(primary_entitydef_name));

        public object OpenQueryDef(string filename) =>
            File.Exists(filename) ? QueryDef.FromText(this, File.ReadAllText(filename)) : throw Errors.Fail($"The query file '{filename}' does not exist.");

        // SELECT f1, f2 FROM Type [WHERE f = 'value' AND g = 'value'] (a quote inside a value doubled)
        public object BuildSQLQuery(string sql_string)
        {
            const string term = @"(?<f>\w+)\s*=\s*'(?<v>(?:[^']|'')*)'";
            Match sql = Regex.Match(sql_string ?? "",
                @"^\s*SELECT\s+(?<cols>\w+(?:\s*,\s*\w+)*)\s+FROM\s+(?<type>\w+)(?:\s+WHERE\s+" + term + @"(?:\s+AND\s+" + term + @")*)?\s*$",
                RegexOptions.IgnoreCase);
            // SQL of any other shape, which the real server passes on to its database, is refused
            // here.
            if (!sql.Success)
                throw Errors.Fail("The stand-in takes SELECT fields FROM a record type, with an optional WHERE of field = 'value' terms joined by AND.");
            QueryDef query = new QueryDef(Type(sql.Groups["type"].Value));
            foreach (string column in sql.Groups["cols"].Value.Split(','))
                query.BuildField(column.Trim());
            if (sql.Groups["f"].Success)
            {
                OADQUERYFILTERNODE where = (OADQUERYFILTERNODE)query.CreateTopNode(Codes.And);
                for (int i = 0; i < sql.Groups["f"].Captures.Count; i++)
                    where.BuildFilter(sql.Groups["f"].Captures[i].Value, Codes.Equal, sql.Groups["v"].Captures[i].Value.Replace("''", "'"));
            }
            return query;
        }
    }
}
