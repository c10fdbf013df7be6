// Part of the stand-in for Microsoft SQL Server Compact: turns the SQL Server Compact forms the
// program sends into SQLite's. @@IDENTITY, "int IDENTITY" columns, INFORMATION_SCHEMA.COLUMNS and
// ALTER COLUMN (done by rebuilding the table) are rewritten; text columns created or added get
// COLLATE NOCASE; dates given as text (pl-PL as the program writes them, or ISO) and DateTime
// values bound to datetime columns are stored and compared as ISO text, and "True"/"False" given
// to bit columns as 1/0, as SQL Server Compact converts them to the column's type.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlTranslator
    {
        internal enum ColumnKind { Other, DateTime, Bit }

        internal sealed class Statement
        {
            internal string Text;
            internal readonly Dictionary<string, ColumnKind> Parameters = new Dictionary<string, ColumnKind>(StringComparer.OrdinalIgnoreCase);

            internal ColumnKind ColumnKindOf(string parameterName)
            {
                ColumnKind kind;
                return Parameters.TryGetValue(parameterName, out kind) ? kind : ColumnKind.Other;
            }
        }

        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline;
        private static readonly Regex Identity = new Regex(@"@@identity\b", Options);
        private static readonly Regex IdentityColumn = new Regex(@"\b(\w+)\s+int\s+identity(\s*\(\s*\d+\s*,\s*\d+\s*\))?", Options);
        private static readonly Regex TextType = new Regex(@"\b(n?varchar\s*\(\s*\d+\s*\)|n?char\s*\(\s*\d+\s*\)|ntext)(?!\s+collate\b)", Options);
        private static readonly Regex CreateOrAdd = new Regex(@"^\s*(create\s+table|alter\s+table\s+\w+\s+add)\b", Options);
        private static readonly Regex InformationSchema = new Regex(@"^\s*select\s+\*\s+from\s+information_schema\.columns\s*;?\s*$", Options);
        private static readonly Regex AlterColumnForm = new Regex(@"^\s*alter\s+table\s+(\w+)\s+alter\s+column\s+(\w+)\s+(.+?)\s*;?\s*$", Options);
        private static readonly Regex TableName = new Regex(@"\b(?:from|into|update)\s+(\w+)", Options);
        private static readonly Regex InsertForm = new Regex(@"^\s*insert\s+into\s+(\w+)\s*\((?<columns>[^)]*)\)\s*values\s*\(", Options);
        private static readonly Regex Comparison = new Regex(@"\b(?<column>[A-Za-z_]\w*)\s*(?:=|<>|!=|<=|>=|<|>)\s*(?<value>@\w+|'(?:[^']|'')*')", Options);

        private const string ColumnsQuery =
            "SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, " +
            "CASE WHEN lower(p.type) = 'integer' THEN 'int' WHEN instr(p.type, '(') > 0 THEN lower(rtrim(substr(p.type, 1, instr(p.type, '(') - 1))) ELSE lower(p.type) END AS DATA_TYPE " +
            "FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%' ORDER BY m.name, p.cid;";

        private static readonly string[] IsoFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM"
        };

        private static readonly string[] StoredFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff" };

        internal static Statement Translate(string sql, SqlCeConnection connection)
        {
            Statement statement = new Statement();
            if (InformationSchema.IsMatch(sql))
            {
                statement.Text = ColumnsQuery;
                return statement;
            }
            string text = Identity.Replace(sql, "last_insert_rowid()");
            if (CreateOrAdd.IsMatch(text))
            {
                text = IdentityColumn.Replace(text, "$1 INTEGER PRIMARY KEY AUTOINCREMENT");
                statement.Text = TextType.Replace(text, "$1 COLLATE NOCASE");
                return statement;
            }
            statement.Text = ConvertValues(text, connection, statement);
            return statement;
        }

        /// <summary>
        /// Finds the values the statement gives to columns (INSERT lists, SET and comparisons),
        /// rewrites text literals meant for datetime and bit columns, and notes which parameters
        /// go to such columns.
        /// </summary>
        private static string ConvertValues(string sql, SqlCeConnection connection, Statement statement)
        {
            Match table = TableName.Match(sql);
            if (!table.Success || (sql.IndexOf('\'') < 0 && sql.IndexOf('@') < 0))
                return sql;
            Dictionary<string, string> types = connection.ColumnTypes(table.Groups[1].Value);
            if (types == null)
                return sql;
            List<KeyValuePair<int, string>> values = new List<KeyValuePair<int, string>>();
            List<string> columns = new List<string>();
            Match insert = InsertForm.Match(sql);
            if (insert.Success)
            {
                string[] names = insert.Groups["columns"].Value.Split(',');
                List<KeyValuePair<int, string>> items = SplitValues(sql, insert.Index + insert.Length);
                for (int i = 0; i < names.Length && i < items.Count; i++)
                {
                    columns.Add(names[i].Trim());
                    values.Add(items[i]);
                }
            }
            foreach (Match m in Comparison.Matches(sql))
            {
                columns.Add(m.Groups["column"].Value);
                values.Add(new KeyValuePair<int, string>(m.Groups["value"].Index, m.Groups["value"].Value));
            }
            SortedDictionary<int, KeyValuePair<int, string>> edits = new SortedDictionary<int, KeyValuePair<int, string>>();
            for (int i = 0; i < columns.Count; i++)
            {
                string type;
                if (!types.TryGetValue(columns[i], out type))
                    continue;
                ColumnKind kind = KindOf(type);
                if (kind == ColumnKind.Other)
                    continue;
                string value = values[i].Value;
                if (value.StartsWith("@"))
                {
                    statement.Parameters[value] = kind;
                }
                else if (value.Length >= 2 && value[0] == '\'' && value[value.Length - 1] == '\'')
                {
                    object converted = ConvertText(value.Substring(1, value.Length - 2).Replace("''", "'"), kind);
                    string literal = converted is string ? "'" + ((string)converted).Replace("'", "''") + "'" : Convert.ToString(converted, CultureInfo.InvariantCulture);
                    if (literal != value)
                        edits[values[i].Key] = new KeyValuePair<int, string>(value.Length, literal);
                }
            }
            if (edits.Count == 0)
                return sql;
            StringBuilder result = new StringBuilder(sql);
            List<int> positions = new List<int>(edits.Keys);
            for (int i = positions.Count - 1; i >= 0; i--)
            {
                KeyValuePair<int, string> edit = edits[positions[i]];
                result.Remove(positions[i], edit.Key).Insert(positions[i], edit.Value);
            }
            return result.ToString();
        }

        /// <summary>
        /// The top-level items of a VALUES list that starts at <paramref name="start"/>, each with
        /// its position in the statement (trimmed).
        /// </summary>
        private static List<KeyValuePair<int, string>> SplitValues(string sql, int start)
        {
            List<KeyValuePair<int, string>> items = new List<KeyValuePair<int, string>>();
            int depth = 0;
            bool quoted = false;
            int itemStart = start;
            for (int i = start; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'')
                    quoted = !quoted;
                if (quoted)
                    continue;
                if (c == '(')
                    depth++;
                else if ((c == ',' && depth == 0) || (c == ')' && depth-- == 0))
                {
                    string item = sql.Substring(itemStart, i - itemStart);
                    int lead = item.Length - item.TrimStart().Length;
                    items.Add(new KeyValuePair<int, string>(itemStart + lead, item.Trim()));
                    itemStart = i + 1;
                    if (c == ')')
                        break;
                }
            }
            return items;
        }

        private static ColumnKind KindOf(string declaredType)
        {
            if (declaredType.StartsWith("datetime"))
                return ColumnKind.DateTime;
            if (declaredType == "bit")
                return ColumnKind.Bit;
            return ColumnKind.Other;
        }

        private static object ConvertText(string text, ColumnKind kind)
        {
            if (kind == ColumnKind.DateTime)
            {
                DateTime date;
                return TryParseDate(text, out date) ? (object)IsoText(date) : text;
            }
            if (kind == ColumnKind.Bit)
            {
                if (string.Equals(text.Trim(), "true", StringComparison.OrdinalIgnoreCase))
                    return 1;
                if (string.Equals(text.Trim(), "false", StringComparison.OrdinalIgnoreCase))
                    return 0;
            }
            return text;
        }

        /// <summary>
        /// The value bound for a parameter: DateTime as ISO text; for a datetime or bit column,
        /// text converted as SQL Server Compact converts it; an enum as its number; null as NULL.
        /// </summary>
        internal static object ParameterValue(object value, ColumnKind kind)
        {
            if (value == null)
                return DBNull.Value;
            if (value is DateTime)
                return IsoText((DateTime)value);
            if (value is Enum)
                return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is string && kind != ColumnKind.Other)
                return ConvertText((string)value, kind);
            return value;
        }

        internal static string IsoText(DateTime date)
        {
            return date.ToString(date.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads a date written as ISO text or in the current culture (the program's pl-PL).
        /// </summary>
        internal static bool TryParseDate(string text, out DateTime date)
        {
            text = text.Trim();
            return DateTime.TryParseExact(text, IsoFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date);
        }

        /// <summary>
        /// Reads a date in exactly the form IsoText writes.
        /// </summary>
        internal static bool TryParseStoredDate(string text, out DateTime date)
        {
            return DateTime.TryParseExact(text, StoredFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        internal static bool IsAlterColumn(string sql, out string table, out string column, out string definition)
        {
            Match m = AlterColumnForm.Match(sql ?? "");
            table = m.Groups[1].Value;
            column = m.Groups[2].Value;
            definition = m.Groups[3].Value;
            return m.Success;
        }

        /// <summary>
        /// ALTER TABLE ... ALTER COLUMN, which SQLite lacks: the table is made anew with the
        /// column's new type and the rows copied over, inside the connection's transaction (or a
        /// transaction of its own).
        /// </summary>
        internal static void AlterColumn(SqlCeConnection connection, string table, string column, string definition)
        {
            SqliteConnection inner = connection.OpenInner();
            SqliteTransaction own = connection.CurrentTransaction == null ? inner.BeginTransaction() : null;
            SqliteTransaction transaction = own ?? connection.CurrentTransaction;
            try
            {
                string create;
                string name;
                using (SqliteCommand command = new SqliteCommand("SELECT name, sql FROM sqlite_master WHERE type = 'table' AND name = @table COLLATE NOCASE;", inner, transaction))
                {
                    command.Parameters.Add(new SqliteParameter("@table", table));
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        if (!reader.Read())
                            throw new SqlCeException("The specified table does not exist. [ " + table + " ]");
                        name = reader.GetString(0);
                        create = reader.GetString(1);
                    }
                }
                int open = create.IndexOf('(');
                int close = create.LastIndexOf(')');
                List<string> items = SplitTopLevel(create.Substring(open + 1, close - open - 1));
                bool found = false;
                for (int i = 0; i < items.Count; i++)
                {
                    string first = items[i].Trim().Split(new[] { ' ', '\t', '\r', '\n', '(' }, 2)[0].Trim('"', '[', ']', '`');
                    if (string.Equals(first, column, StringComparison.OrdinalIgnoreCase))
                    {
                        items[i] = " " + first + " " + TextType.Replace(definition, "$1 COLLATE NOCASE");
                        found = true;
                    }
                }
                if (!found)
                    throw new SqlCeException("The column name is not valid. [ Node name (if any) = ,Column name = " + column + " ]");
                string quoted = "\"" + name.Replace("\"", "\"\"") + "\"";
                string temporary = "\"" + (name + "__alter").Replace("\"", "\"\"") + "\"";
                string[] steps =
                {
                    "CREATE TABLE " + temporary + " (" + string.Join(",", items) + ");",
                    "INSERT INTO " + temporary + " SELECT * FROM " + quoted + ";",
                    "DROP TABLE " + quoted + ";",
                    "ALTER TABLE " + temporary + " RENAME TO " + quoted + ";"
                };
                foreach (string step in steps)
                {
                    using (SqliteCommand command = new SqliteCommand(step, inner, transaction))
                        command.ExecuteNonQuery();
                }
                if (own != null)
                    own.Commit();
            }
            catch (SqliteException e)
            {
                if (own != null)
                    own.Rollback();
                throw SqlCeException.From(e);
            }
            catch (SqlCeException)
            {
                if (own != null)
                    own.Rollback();
                throw;
            }
            finally
            {
                if (own != null)
                    own.Dispose();
            }
        }

        private static List<string> SplitTopLevel(string list)
        {
            List<string> items = new List<string>();
            int depth = 0;
            bool quoted = false;
            int start = 0;
            for (int i = 0; i < list.Length; i++)
            {
                char c = list[i];
                if (c == '\'')
                    quoted = !quoted;
                if (quoted)
                    continue;
                if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ',' && depth == 0)
                {
                    items.Add(list.Substring(start, i - start));
                    start = i + 1;
                }
            }
            items.Add(list.Substring(start));
            return items;
        }
    }
}
