// Stands in for System.Data.SqlServerCe.SqlCeParameter of Microsoft SQL Server Compact: a named
// value bound to a command when it runs.
namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameter
    {
        public SqlCeParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}
