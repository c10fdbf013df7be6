// Part of the stand-in for Microsoft SQL Server Compact: SQL Server Compact compares text without
// regard to case, by the database's (here Polish) rules. The stand-in's text columns are declared
// COLLATE NOCASE, and this collation replaces SQLite's ASCII-only NOCASE on every connection.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    [SqliteFunction(Name = "NOCASE", FuncType = FunctionType.Collation)]
    internal sealed class PolishNoCaseCollation : SqliteFunction
    {
        private static readonly CompareInfo Polish = new CultureInfo("pl-PL").CompareInfo;

        public override int Compare(string param1, string param2)
        {
            return Polish.Compare(param1, param2, CompareOptions.IgnoreCase);
        }
    }
}
