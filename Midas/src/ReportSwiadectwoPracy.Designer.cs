namespace Midas
{
    partial class ReportSwiadectwoPracy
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
            Telerik.Reporting.ReportParameter reportParameter19 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter20 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter21 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter22 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter23 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter24 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter25 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter26 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter27 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter28 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter29 = new Telerik.Reporting.ReportParameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportSwiadectwoPracy
            // 
            reportParameter1.Name = "NazwaFirmy";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter2.Name = "FirmaRegon";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Name = "NipFirmy";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter4.Name = "IsDemo";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter5.Name = "Data";
            reportParameter5.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter6.Name = "Imie";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter7.Name = "Nazwisko";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter8.Name = "ImieOjca";
            reportParameter8.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter9.Name = "ImieMatki";
            reportParameter9.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter10.Name = "NIP";
            reportParameter10.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter11.Name = "PESEL";
            reportParameter11.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter12.Name = "DataUrodzenia";
            reportParameter12.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter13.Name = "FirmaAdres";
            reportParameter13.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter14.Name = "ZatrudnienieOd";
            reportParameter14.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter15.Name = "ZatrudnienieDo";
            reportParameter15.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter16.Name = "Wymiar";
            reportParameter16.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter17.Name = "Stanowisko";
            reportParameter17.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter18.Name = "Plec";
            reportParameter18.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter19.Name = "RozwUmowy";
            reportParameter19.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter20.Name = "W41";
            reportParameter20.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter21.Name = "W41162";
            reportParameter21.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter22.Name = "W42";
            reportParameter22.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter23.Name = "W43";
            reportParameter23.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter24.Name = "W44";
            reportParameter24.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter25.Name = "W45";
            reportParameter25.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter26.Name = "W46";
            reportParameter26.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter27.Name = "W47";
            reportParameter27.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter28.Name = "CzyNieskladkowe";
            reportParameter28.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter29.Name = "W411";
            reportParameter29.Type = Telerik.Reporting.ReportParameterType.String;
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
            this.ReportParameters.Add(reportParameter19);
            this.ReportParameters.Add(reportParameter20);
            this.ReportParameters.Add(reportParameter21);
            this.ReportParameters.Add(reportParameter22);
            this.ReportParameters.Add(reportParameter23);
            this.ReportParameters.Add(reportParameter24);
            this.ReportParameters.Add(reportParameter25);
            this.ReportParameters.Add(reportParameter26);
            this.ReportParameters.Add(reportParameter27);
            this.ReportParameters.Add(reportParameter28);
            this.ReportParameters.Add(reportParameter29);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
