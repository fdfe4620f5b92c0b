// Stand-in for the OLE server that src/ declares: a query (OAdQuerydef): a primary record type, its
// columns and a tree of filter nodes. Save writes it as text, one line per column, node and filter:
//   query<TAB>Defect
//   field<TAB>Headline
//   node<TAB>and                      (indented two spaces per level; "end" closes a node)
//     filter<TAB>Severity<TAB>equal<TAB>2-Major     (values tab-separated, \ \t \n \r escaped)
//   end
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ClearQuestOleServer;

namespace StandIn
{
    internal sealed class QueryDef : OAdQuerydef
    {
        internal readonly RecordType Type;
        internal readonly List<FieldDef> Columns = new List<FieldDef>();
        internal FilterNode Top;

        internal QueryDef(RecordType type)
        {
            Type = type;
        }

        // A record's value of a field as a query sees it: the display name for the id, the state,
        // or the stored string ("" when there is none)
        internal static string ValueOf(RecordData record, FieldDef field) =>
            field.Type == Codes.Id ? record.DisplayName
            : field.Type == Codes.State ? record.State
            : record.Values.TryGetValue(field.Name, out object value) ? value as string ?? "" : "";

        // Every field but an attachment list may be a column or be filtered on
        internal FieldDef LegalField(string name)
        {
            FieldDef field = Type.Field(name);
            return field.Type != Codes.AttachmentList ? field : throw Errors.Fail($"The field {Type.Name}.{field.Name} cannot be used in a query.");
        }

        public bool Save(string filename)
        {
            File.WriteAllText(filename, ToText());
            return true;
        }

        public void BuildField(string field_path) => Columns.Add(LegalField(field_path));

        // The query's top filter node; a new one replaces the one before
        public object BuildFilterOperator(int bool_op) => Top = new FilterNode(this, bool_op);
        public object CreateTopNode(int bool_op) => BuildFilterOperator(bool_op);

        public object BuildUniqueKeyField() => throw Errors.Fail("The stand-in's record types have no unique keys.");
        public object BuildUniqueKeyFilter(object parent, short op) => throw Errors.Fail("The stand-in's record types have no unique keys.");
        public object GetFieldByPosition(short position) => throw Errors.Fail("The stand-in's queries have no query field objects.");
        public bool IsFieldLegalForQuery(string fieldname) => Type.FindField(fieldname) is FieldDef field && field.Type != Codes.AttachmentList;
        public bool IsFieldLegalForFilter(string fieldname) => IsFieldLegalForQuery(fieldname);
        public string GetPrimaryEntityDefName() => Type.Name;

        internal string ToText()
        {
            StringBuilder text = new StringBuilder("query\t" + Type.Name + "\n");
            foreach (FieldDef column in Columns)
                text.Append("field\t").Append(column.Name).Append('\n');
            Top?.Write(text, 0);
            return text.ToString();
        }

        internal static QueryDef FromText(ServerSession session, string text)
        {
            string[] lines = text.Replace("\r\n", "\n").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            string[] first = lines.Length > 0 ? lines[0].Split('\t') : new string[0];
            if (first.Length != 2 || first[0] != "query")
                throw Errors.Fail("The text is not a saved query.");
            QueryDef query = new QueryDef(session.Type(first[1]));
            Stack<FilterNode> nodes = new Stack<FilterNode>();
            foreach (string line in lines.Skip(1))
            {
                string[] parts = line.TrimStart(' ').Split('\t');
                switch (parts[0])
                {
                    case "field":
                        query.BuildField(parts[1]);
                        break;
                    case "node":
                        int op = parts[1] == "and" ? Codes.And : Codes.Or;
                        nodes.Push((FilterNode)(nodes.Count == 0 ? query.CreateTopNode(op) : nodes.Peek().BuildFilterOperator(op)));
                        break;
                    case "filter":
                        nodes.Peek().BuildFilter(parts[1], Array.IndexOf(FilterNode.OpNames, parts[2]), parts.Skip(3).Select(Unescape).ToArray());
                        break;
                    case "end":
                        nodes.Pop();
                        break;
                    default:
                        throw Errors.Fail($"The line '{line}' is not part of a saved query.");
                }
            }
            return query;
        }

        internal static string Escape(string value) =>
            value.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");

        private static string Unescape(string value) =>
            Regex.Replace(value, @"\\[\\tnr]", m => m.Value[1] == 't' ? "\t" : m.Value[1] == 'n' ? "\n" : m.Value[1] == 'r' ? "\r" : "\\");
    }
}
