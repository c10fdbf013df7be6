namespace Midas
{
    partial class ReportRozliczenieRyczaltow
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
            Telerik.Reporting.ReportParameter reportParameter30 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter31 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter32 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter33 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter34 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter35 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter36 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter37 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter38 = new Telerik.Reporting.ReportParameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportRozliczenieRyczaltow
            // 
            reportParameter1.Name = "NIPFirmy";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter2.Name = "NazwaFirmy";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Name = "Imie";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter4.Name = "Nazwisko";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter5.Name = "PESEL";
            reportParameter5.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter6.Name = "NIP";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter7.Name = "nNadgodziny";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter8.Name = "dNadgodziny";
            reportParameter8.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter9.Name = "nDyzury";
            reportParameter9.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter10.Name = "dDyzury";
            reportParameter10.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter11.Name = "nNiS";
            reportParameter11.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter12.Name = "dNiS";
            reportParameter12.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter13.Name = "nNocne";
            reportParameter13.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter14.Name = "dNocne";
            reportParameter14.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter15.Name = "nPTW";
            reportParameter15.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter16.Name = "dPTW";
            reportParameter16.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter17.Name = "nST";
            reportParameter17.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter18.Name = "dST";
            reportParameter18.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter19.Name = "Ostatecznie";
            reportParameter19.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter20.Name = "Nadplata";
            reportParameter20.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter21.Name = "Doplata";
            reportParameter21.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter22.Name = "czyRDyzury";
            reportParameter22.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter23.Name = "czyRNadgodziny";
            reportParameter23.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter24.Name = "czyRNiS";
            reportParameter24.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter25.Name = "czyRNocne";
            reportParameter25.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter26.Name = "czyRST";
            reportParameter26.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter27.Name = "czyRPTW";
            reportParameter27.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter28.Name = "WersjaMIDAS";
            reportParameter28.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter29.Name = "Zaksiegowanie";
            reportParameter29.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter30.Name = "DataStart";
            reportParameter30.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter31.Name = "DataStop";
            reportParameter31.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter32.Name = "sumarycznie";
            reportParameter32.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter33.Name = "oNiS";
            reportParameter33.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter34.Name = "oNocne";
            reportParameter34.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter35.Name = "oPTW";
            reportParameter35.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter36.Name = "oNadgodziny";
            reportParameter36.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter37.Name = "oDyzury";
            reportParameter37.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter38.Name = "oST";
            reportParameter38.Type = Telerik.Reporting.ReportParameterType.String;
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
            this.ReportParameters.Add(reportParameter30);
            this.ReportParameters.Add(reportParameter31);
            this.ReportParameters.Add(reportParameter32);
            this.ReportParameters.Add(reportParameter33);
            this.ReportParameters.Add(reportParameter34);
            this.ReportParameters.Add(reportParameter35);
            this.ReportParameters.Add(reportParameter36);
            this.ReportParameters.Add(reportParameter37);
            this.ReportParameters.Add(reportParameter38);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
