namespace Midas
{
    partial class ReportPodstawaUrlopowego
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
            Telerik.Reporting.ReportParameter reportParameter9 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter10 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter11 = new Telerik.Reporting.ReportParameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportPodstawaUrlopowego
            // 
            reportParameter1.Name = "Data";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter2.Name = "NIPFirmy";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Name = "NazwaFirmy";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter4.Name = "Pracownik";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter5.Name = "Nip";
            reportParameter5.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter6.Name = "Pesel";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter7.Name = "Suma";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.Float;
            reportParameter8.Name = "Norma";
            reportParameter8.Type = Telerik.Reporting.ReportParameterType.Float;
            reportParameter9.Name = "Wynik";
            reportParameter9.Type = Telerik.Reporting.ReportParameterType.Float;
            reportParameter10.Name = "PokazSredniookr";
            reportParameter10.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter11.Name = "WersjaMIDAS";
            reportParameter11.Type = Telerik.Reporting.ReportParameterType.String;
            this.ReportParameters.Add(reportParameter1);
            this.ReportParameters.Add(reportParameter2);
            this.ReportParameters.Add(reportParameter3);
            this.ReportParameters.Add(reportParameter4);
            this.ReportParameters.Add(reportParameter5);
            this.ReportParameters.Add(reportParameter6);
            this.ReportParameters.Add(reportParameter7);
            this.ReportParameters.Add(reportParameter8);
            this.ReportParameters.Add(reportParameter9);
            this.ReportParameters.Add(reportParameter10);
            this.ReportParameters.Add(reportParameter11);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
