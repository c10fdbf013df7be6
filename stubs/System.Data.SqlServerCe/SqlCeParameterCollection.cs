// Stands in for System.Data.SqlServerCe.SqlCeParameterCollection of Microsoft SQL Server Compact:
// the parameters of a command, bound by name when the command runs.
using System.Collections.Generic;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeParameterCollection
    {
        private readonly List<SqlCeParameter> parameters = new List<SqlCeParameter>();

        internal SqlCeParameterCollection()
        {
        }

        public SqlCeParameter AddWithValue(string parameterName, object value)
        {
            SqlCeParameter parameter = new SqlCeParameter(parameterName, value);
            parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// The old name-and-value overload, which SQL Server Compact keeps beside AddWithValue.
        /// </summary>
        public SqlCeParameter Add(string parameterName, object value)
        {
            return AddWithValue(parameterName, value);
        }

        public void Clear()
        {
            parameters.Clear();
        }

        internal List<SqlCeParameter> Items
        {
            get { return parameters; }
        }
    }
}
