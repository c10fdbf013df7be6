namespace Midas
{
    partial class ReportUmowaODzielo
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
            Telerik.Reporting.ReportParameter reportParameter12 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter13 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter14 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter15 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter16 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter17 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter18 = new Telerik.Reporting.ReportParameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportUmowaODzielo
            // 
            reportParameter1.Name = "IloscWarDod";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter2.Name = "Firma";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Name = "FirmaAdres";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter4.Name = "FirmaRegon";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter5.Name = "Data";
            reportParameter5.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter6.Name = "ReprezentantFirmyStanowisko";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter7.Name = "ReprezentantFirmyImie";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter8.Name = "ReprezentantFirmyNazwisko";
            reportParameter8.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter9.Name = "NazwiskoImie";
            reportParameter9.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter10.Name = "Pesel";
            reportParameter10.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter11.Name = "Adres";
            reportParameter11.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter12.Name = "Czynnosci";
            reportParameter12.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter13.Name = "DataZOd";
            reportParameter13.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter14.Name = "DataZDo";
            reportParameter14.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter15.Name = "IDUmowy";
            reportParameter15.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter16.Name = "Stawka";
            reportParameter16.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter17.Name = "Slownie";
            reportParameter17.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter18.Name = "Dni";
            reportParameter18.Type = Telerik.Reporting.ReportParameterType.Integer;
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
            this.ReportParameters.Add(reportParameter12);
            this.ReportParameters.Add(reportParameter13);
            this.ReportParameters.Add(reportParameter14);
            this.ReportParameters.Add(reportParameter15);
            this.ReportParameters.Add(reportParameter16);
            this.ReportParameters.Add(reportParameter17);
            this.ReportParameters.Add(reportParameter18);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
