// Stands in for System.Data.SqlServerCe.SqlCeDataReader of Microsoft SQL Server Compact: rows read
// by name. The whole result is read when the command runs and the SQLite statement is finished at
// once, so a reader the program never closes holds no lock on the file. Values come back as SQL
// Server Compact gives them: Int32 for int columns and integer expressions (COUNT, @@IDENTITY),
// DateTime for datetime columns, DBNull for NULL.
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : IDisposable
    {
        private readonly Dictionary<string, int> ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly List<object[]> rows = new List<object[]>();
        private int position = -1;
        private bool closed;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            int count = reader.FieldCount;
            string[] types = new string[count];
            for (int i = 0; i < count; i++)
            {
                string name = reader.GetName(i);
                if (!ordinals.ContainsKey(name))
                    ordinals.Add(name, i);
                types[i] = (reader.GetDataTypeName(i) ?? "").ToLowerInvariant();
            }
            while (reader.Read())
            {
                object[] row = new object[count];
                for (int i = 0; i < count; i++)
                    row[i] = ReadValue(reader, i, types[i]);
                rows.Add(row);
            }
        }

        public bool Read()
        {
            if (closed)
                throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            if (position < rows.Count)
                position++;
            return position < rows.Count;
        }

        public object this[string name]
        {
            get
            {
                if (closed)
                    throw new InvalidOperationException("Invalid attempt to read when reader is closed.");
                if (position < 0 || position >= rows.Count)
                    throw new InvalidOperationException("No data exists for the row/column.");
                int i;
                if (!ordinals.TryGetValue(name, out i))
                    throw new IndexOutOfRangeException(name);
                return rows[position][i];
            }
        }

        public void Close()
        {
            closed = true;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>
        /// The first column of the first row, or null when there is no row: ExecuteScalar's result.
        /// </summary>
        internal object Scalar()
        {
            if (rows.Count == 0 || rows[0].Length == 0)
                return null;
            return rows[0][0];
        }

        private static object ReadValue(SqliteDataReader reader, int i, string type)
        {
            object value;
            try
            {
                value = reader.GetValue(i);
            }
            catch (FormatException)
            {
                // A datetime column holding text that is not in ISO form.
                string text = reader.GetString(i);
                DateTime date;
                if (SqlTranslator.TryParseDate(text, out date))
                    return date;
                return text;
            }
            if (value is long && type != "bigint")
            {
                long number = (long)value;
                if (number >= int.MinValue && number <= int.MaxValue)
                    return (int)number;
            }
            // An expression over a datetime column (MAX(Dzien)) has no declared type; its value is
            // in the form the stand-in stores datetime values in.
            if (type.Length == 0 && value is string)
            {
                DateTime date;
                if (SqlTranslator.TryParseStoredDate((string)value, out date))
                    return date;
            }
            return value;
        }
    }
}
