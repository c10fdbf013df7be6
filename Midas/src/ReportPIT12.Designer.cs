namespace Midas
{
    partial class ReportPIT12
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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportPIT12
            // 
            reportParameter1.Name = "ROK";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.Integer;
            reportParameter2.Name = "Parameter1";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Name = "Parameter2";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter4.Name = "Parameter3";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter5.Name = "Parameter4";
            reportParameter5.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter6.Name = "Parameter5";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter7.Name = "Parameter6";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter8.Name = "Parameter7";
            reportParameter8.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter9.Name = "Parameter9";
            reportParameter9.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter10.Name = "Parameter10";
            reportParameter10.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter11.Name = "Parameter11";
            reportParameter11.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter12.Name = "Parameter12";
            reportParameter12.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter13.Name = "Parameter13";
            reportParameter13.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter14.Name = "Parameter14";
            reportParameter14.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter15.Name = "Parameter15";
            reportParameter15.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter16.Name = "Parameter17";
            reportParameter16.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter17.Name = "NazwaPelnaPlatnika";
            reportParameter17.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter18.Name = "RokPodatkowyRozliczenia";
            reportParameter18.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter19.Name = "KosztyPrzychodowZl";
            reportParameter19.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter20.Name = "KosztyPrzychodowGr";
            reportParameter20.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter21.Name = "OdliczeniaOdDochoduZl";
            reportParameter21.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter22.Name = "OdliczeniaOdDochoduGr";
            reportParameter22.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter23.Name = "Parameter16";
            reportParameter23.Type = Telerik.Reporting.ReportParameterType.String;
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
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
