// Stand-in for the OLE server that src/ declares: a query's filter node (OADQUERYFILTERNODE), which
// joins its filters and nested nodes with AND or OR. A node without terms puts no condition.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ClearQuestOleServer;

namespace StandIn
{
    /// <summary>
    /// Builds a tree of comparison conditions and nested nodes, then either evaluates it in memory
    /// against a record (Matches), renders it as a parenthesized SQL WHERE fragment (Sql), or
    /// writes it as indented tab-separated lines ending in "end" (Write); an empty node gives true,
    /// "1=1" or a bare node line.
    /// </summary>
    internal sealed class FilterNode : OADQUERYFILTERNODE
    {
        // The operators' names in saved queries and in SQL text, by code
        internal static readonly string[] OpNames = { "", "equal", "not-equal", "less", "less-or-equal", "greater", "greater-or-equal", "like", "not-like", "between", "not-between", "is-null", "is-not-null", "in", "not-in" };
        private static readonly string[] SqlOps = { "", "=", "<>", "<", "<=", ">", ">=", "LIKE", "NOT LIKE", "BETWEEN", "NOT BETWEEN", "IS NULL", "IS NOT NULL", "IN", "NOT IN" };

        private readonly QueryDef query;
        private readonly int op;
        // Filters (Condition) and nested nodes (FilterNode), in the order they were built
        private readonly List<object> terms = new List<object>();

        internal FilterNode(QueryDef query, int bool_op)
        {
            this.query = query;
            op = bool_op == Codes.And || bool_op == Codes.Or ? bool_op : throw Errors.Fail($"{bool_op} is not a boolean operator.");
        }

        public object BuildFilterOperator(int bool_op)
        {
            FilterNode node = new FilterNode(query, bool_op);
            terms.Add(node);
            return node;
        }

        // value: one string, two for (not) between, one or more for (not) in, none for (is not) null
        public void BuildFilter(string FieldPath, int comp_op, object value)
        {
            FieldDef field = query.LegalField(FieldPath);
            if (comp_op < Codes.Equal || comp_op > Codes.NotIn)
                throw Errors.Fail($"{comp_op} is not a comparison operator.");
            bool nullOp = comp_op == Codes.IsNull || comp_op == Codes.IsNotNull, listOp = comp_op == Codes.In || comp_op == Codes.NotIn;
            int count = comp_op == Codes.Between || comp_op == Codes.NotBetween ? 2 : 1;
            string[] values = nullOp ? new string[0] : ServerSession.Names(value).Select(v => v ?? "").ToArray();
            if (!nullOp && (listOp ? values.Length == 0 : values.Length != count))
                throw Errors.Fail($"The operator {OpNames[comp_op]} takes {(listOp ? "one or more values" : count == 2 ? "two values" : "one value")}.");
            terms.Add(new Condition { Field = field, Op = comp_op, Values = values });
        }

        internal bool Matches(RecordData record)
        {
            Func<object, bool> match = t => t is FilterNode node ? node.Matches(record) : ((Condition)t).Matches(record);
            return terms.Count == 0 || (op == Codes.And ? terms.All(match) : terms.Any(match));
        }

        internal bool IsEmpty => terms.Count == 0;

        internal string Sql() =>
            terms.Count == 0 ? "1=1" : "(" + string.Join(op == Codes.And ? " AND " : " OR ", terms.Select(t => t is FilterNode node ? node.Sql() : ((Condition)t).Sql())) + ")";

        internal void Write(StringBuilder text, int depth)
        {
            string indent = new string(' ', 2 * depth);
            text.Append(indent).Append("node\t").Append(op == Codes.And ? "and" : "or").Append('\n');
            foreach (object term in terms)
            {
                if (term is FilterNode node)
                    node.Write(text, depth + 1);
                else
                {
                    Condition filter = (Condition)term;
                    text.Append(indent).Append("  ").Append(string.Join("\t", new[] { "filter", filter.Field.Name, OpNames[filter.Op] }.Concat(filter.Values.Select(QueryDef.Escape)))).Append('\n');
                }
            }
            text.Append(indent).Append("end\n");
        }

        private sealed class Condition
        {
            internal FieldDef Field;
            internal int Op;
            internal string[] Values;

            internal bool Matches(RecordData record)
            {
                string value = QueryDef.ValueOf(record, Field);
                switch (Op)
                {
                    case Codes.Equal: return Compare(value, Values[0]) == 0;
                    case Codes.NotEqual: return Compare(value, Values[0]) != 0;
                    case Codes.LessThan: return Compare(value, Values[0]) < 0;
                    case Codes.LessThanOrEqual: return Compare(value, Values[0]) <= 0;
                    case Codes.GreaterThan: return Compare(value, Values[0]) > 0;
                    case Codes.GreaterThanOrEqual: return Compare(value, Values[0]) >= 0;
                    case Codes.Like: return Like(value, Values[0]);
                    case Codes.NotLike: return !Like(value, Values[0]);
                    case Codes.Between: return Compare(value, Values[0]) >= 0 && Compare(value, Values[1]) <= 0;
                    case Codes.NotBetween: return !(Compare(value, Values[0]) >= 0 && Compare(value, Values[1]) <= 0);
                    case Codes.IsNull: return value == "";
                    case Codes.IsNotNull: return value != "";
                    case Codes.In: return Values.Any(v => Compare(value, v) == 0);
                    default: return !Values.Any(v => Compare(value, v) == 0);
                }
            }

            internal string Sql()
            {
                string column = "T1." + Field.Name.ToLowerInvariant();
                string[] quoted = Values.Select(v => "'" + v.Replace("'", "''") + "'").ToArray();
                switch (Op)
                {
                    case Codes.Between:
                    case Codes.NotBetween: return $"{column} {SqlOps[Op]} {quoted[0]} AND {quoted[1]}";
                    case Codes.IsNull:
                    case Codes.IsNotNull: return $"{column} {SqlOps[Op]}";
                    case Codes.In:
                    case Codes.NotIn: return $"{column} {SqlOps[Op]} ({string.Join(", ", quoted)})";
                    default: return $"{column} {SqlOps[Op]} {quoted[0]}";
                }
            }

            // Numbers when both sides read as numbers, otherwise ordinal string order
            private static int Compare(string a, string b) =>
                double.TryParse(a, NumberStyles.Float, CultureInfo.InvariantCulture, out double x) && double.TryParse(b, NumberStyles.Float, CultureInfo.InvariantCulture, out double y)
                    ? x.CompareTo(y) : string.CompareOrdinal(a, b);

            // SQL's % (any run) and _ (any one character), ignoring case
            private static bool Like(string value, string pattern) =>
                Regex.IsMatch(value, @"\A" + string.Concat(pattern.Select(c => c == '%' ? ".*" : c == '_' ? "." : Regex.Escape(c.ToString()))) + @"\z", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}
