// Stands in for Telerik Reporting: Telerik.Reporting.Report, the base of every report class. It holds the declared
// parameters, the data source and the designer layout; ReportProcessor renders it.
using System;
using System.ComponentModel;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class Report : ReportItemBase, IReportDocument, ISupportInitialize
    {
        private readonly ReportParameterCollection reportParameters = new ReportParameterCollection();
        private readonly PageSettings pageSettings = new PageSettings();
        private int initializing;

        /// <summary>
        /// The parameters the report declares (in its InitializeComponent); the string indexer finds only these.
        /// </summary>
        public ReportParameterCollection ReportParameters
        {
            get { return reportParameters; }
        }

        /// <summary>
        /// A DataSet or a DataTable.
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// The table of a DataSet data source that the report reads.
        /// </summary>
        public string DataMember { get; set; }

        public string DocumentName { get; set; }

        public Unit Width { get; set; }

        public PageSettings PageSettings
        {
            get { return pageSettings; }
        }

        void ISupportInitialize.BeginInit()
        {
            initializing++;
        }

        /// <summary>
        /// Ends the designer's initialization; at the outermost end every declared parameter must have a name of
        /// its own, since the parameters are found by name.
        /// </summary>
        void ISupportInitialize.EndInit()
        {
            if (initializing > 0)
            {
                initializing--;
            }
            if (initializing > 0)
            {
                return;
            }
            for (int i = 0; i < reportParameters.Count; i++)
            {
                string name = reportParameters[i].Name;
                if (string.IsNullOrEmpty(name))
                {
                    throw new InvalidOperationException(GetType().Name + ": report parameter " + i + " has no name.");
                }
                for (int j = 0; j < i; j++)
                {
                    if (reportParameters[j].Name == name)
                    {
                        throw new InvalidOperationException(GetType().Name + ": report parameter '" + name + "' is declared twice.");
                    }
                }
            }
        }
    }
}
