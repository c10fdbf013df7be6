// Stands in for Telerik Reporting: Telerik.Reporting.Processing.ReportProcessor. It is not a renderer: whatever
// format is asked for, the document is a plain UTF-8 text listing of the report - its name, each declared parameter
// with its value, and each row of its data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;

namespace Telerik.Reporting.Processing
{
    public class ReportProcessor
    {
        private const string NewLine = "\r\n";

        public RenderingResult RenderReport(string format, IReportDocument reportDocument, Hashtable deviceInfo)
        {
            Report report = reportDocument as Report;
            StringBuilder text = new StringBuilder();

            string name = reportDocument.DocumentName;
            if (string.IsNullOrEmpty(name))
            {
                name = report != null && !string.IsNullOrEmpty(report.Name) ? report.Name : reportDocument.GetType().Name;
            }
            text.Append(name).Append(NewLine);

            text.Append(NewLine).Append("Parametry:").Append(NewLine);
            foreach (ReportParameter parameter in reportDocument.ReportParameters)
            {
                text.Append(parameter.Name).Append(": ").Append(FormatValue(parameter.Value)).Append(NewLine);
            }

            if (report != null && report.DataSource != null)
            {
                foreach (DataTable table in Tables(report.DataSource, report.DataMember))
                {
                    text.Append(NewLine).Append("Dane: ").Append(table.TableName).Append(NewLine);
                    AppendTable(text, table);
                }
            }

            string document = text.ToString().Replace("\r\n", "\n").Replace("\n", NewLine);
            return new RenderingResult(Encoding.UTF8.GetBytes(document));
        }

        /// <summary>
        /// The tables a data source gives: the DataMember table of a DataSet (every table holding rows when no
        /// DataMember is set), or a DataTable itself.
        /// </summary>
        private static IEnumerable<DataTable> Tables(object dataSource, string dataMember)
        {
            DataSet dataSet = dataSource as DataSet;
            if (dataSet != null)
            {
                if (!string.IsNullOrEmpty(dataMember))
                {
                    if (!dataSet.Tables.Contains(dataMember))
                    {
                        throw new InvalidOperationException("The data source has no table '" + dataMember + "'.");
                    }
                    return new[] { dataSet.Tables[dataMember] };
                }
                List<DataTable> tables = new List<DataTable>();
                foreach (DataTable table in dataSet.Tables)
                {
                    if (table.Rows.Count > 0)
                    {
                        tables.Add(table);
                    }
                }
                return tables;
            }
            DataTable dataTable = dataSource as DataTable;
            if (dataTable != null)
            {
                return new[] { dataTable };
            }
            throw new NotSupportedException("Data source of type " + dataSource.GetType().FullName + " is not supported.");
        }

        private static void AppendTable(StringBuilder text, DataTable table)
        {
            for (int i = 0; i < table.Columns.Count; i++)
            {
                text.Append(i == 0 ? "" : "\t").Append(table.Columns[i].ColumnName);
            }
            text.Append(NewLine);
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    text.Append(i == 0 ? "" : "\t").Append(FormatValue(row[i]));
                }
                text.Append(NewLine);
            }
        }

        private static string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.CurrentCulture) : value.ToString();
        }
    }
}
