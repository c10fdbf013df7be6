namespace Midas
{
    partial class ReportDlaBanku
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for telerik Reporting designer support.
        /// Declares the report parameters, each with the type of the value its caller sets.
        /// </summary>
        void InitializeComponent()
        {
            Telerik.Reporting.ReportParameter reportParameter1 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter2 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter3 = new Telerik.Reporting.ReportParameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportDlaBanku
            // 
            reportParameter1.Name = "DataDzisiaj";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter2.Name = "ZakresSredniej";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Name = "WersjaMIDAS";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
