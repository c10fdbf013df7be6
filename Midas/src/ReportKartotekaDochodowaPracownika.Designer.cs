namespace Midas
{
    partial class ReportKartotekaDochodowaPracownika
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
            Telerik.Reporting.ReportParameter reportParameter4 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter5 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter6 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter7 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter8 = new Telerik.Reporting.ReportParameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportKartotekaDochodowaPracownika
            // 
            reportParameter1.Name = "NIPFirmy";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter2.Name = "NazwaFirmy";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Name = "Pracownik";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter4.Name = "Nip";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter5.Name = "Pesel";
            reportParameter5.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter6.Name = "Dochod";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.Float;
            reportParameter7.Name = "Rok";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter8.Name = "WersjaMIDAS";
            reportParameter8.Type = Telerik.Reporting.ReportParameterType.String;
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            this.ReportParameters.Add(reportParameter4);
            this.ReportParameters.Add(reportParameter5);
            this.ReportParameters.Add(reportParameter6);
            this.ReportParameters.Add(reportParameter7);
            this.ReportParameters.Add(reportParameter8);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
