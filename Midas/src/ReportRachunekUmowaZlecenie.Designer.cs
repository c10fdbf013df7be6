namespace Midas
{
    partial class ReportRachunekUmowaZlecenie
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
            Telerik.Reporting.ReportParameter reportParameter39 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter40 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter41 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter42 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter43 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter44 = new Telerik.Reporting.ReportParameter();
            Telerik.Reporting.ReportParameter reportParameter45 = new Telerik.Reporting.ReportParameter();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportRachunekUmowaZlecenie
            // 
            reportParameter1.Name = "Firma";
            reportParameter1.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter2.Name = "Data";
            reportParameter2.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter3.Name = "NrUmowy";
            reportParameter3.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter4.Name = "FirmaAdres";
            reportParameter4.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter5.Name = "FirmaNIP";
            reportParameter5.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter6.Name = "FirmaReprezentant";
            reportParameter6.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter7.Name = "Imie";
            reportParameter7.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter8.Name = "Nazwisko";
            reportParameter8.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter9.Name = "Adres";
            reportParameter9.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter10.Name = "Pesel";
            reportParameter10.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter11.Name = "NIP";
            reportParameter11.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter12.Name = "FirmaREGON";
            reportParameter12.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter13.Name = "DowodOsobisty";
            reportParameter13.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter14.Name = "JestZatrudniony";
            reportParameter14.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter15.Name = "JestUczniemStudentem";
            reportParameter15.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter16.Name = "MaPrawoDoEmerytury";
            reportParameter16.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter17.Name = "WynagrodzenieWyzszeNizMIn";
            reportParameter17.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter18.Name = "Brutto";
            reportParameter18.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter19.Name = "KosztyUzyskania";
            reportParameter19.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter20.Name = "Dochod";
            reportParameter20.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter21.Name = "UEmerytalne";
            reportParameter21.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter22.Name = "URentowe";
            reportParameter22.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter23.Name = "UChorobowe";
            reportParameter23.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter24.Name = "UZdrowotne";
            reportParameter24.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter25.Name = "UZdrowotneOdliczone";
            reportParameter25.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter26.Name = "KosztyUzyskaniaProcent";
            reportParameter26.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter27.Name = "UEmerytalneProcent";
            reportParameter27.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter28.Name = "URentoweProcent";
            reportParameter28.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter29.Name = "UChoroboweProcent";
            reportParameter29.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter30.Name = "UZdrowotneProcent";
            reportParameter30.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter31.Name = "UZdrowotneOdliczoneProcent";
            reportParameter31.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter32.Name = "PodstawaOpodatkowania";
            reportParameter32.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter33.Name = "PodatekDochodowy";
            reportParameter33.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter34.Name = "PodatekDochodowyProcent";
            reportParameter34.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter35.Name = "ZaliczkaDoUS";
            reportParameter35.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter36.Name = "Netto";
            reportParameter36.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter37.Name = "Gotowka";
            reportParameter37.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter38.Name = "Przelewem";
            reportParameter38.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter39.Name = "NrKonta";
            reportParameter39.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter40.Name = "UbSpoleczne";
            reportParameter40.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter41.Name = "FPFGSP";
            reportParameter41.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter42.Name = "Odliczenia";
            reportParameter42.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter43.Name = "DoWyplaty";
            reportParameter43.Type = Telerik.Reporting.ReportParameterType.String;
            reportParameter44.Name = "CzyZagraniczny";
            reportParameter44.Type = Telerik.Reporting.ReportParameterType.Boolean;
            reportParameter45.Name = "WersjaMIDAS";
            reportParameter45.Type = Telerik.Reporting.ReportParameterType.String;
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
            this.ReportParameters.Add(reportParameter39);
            this.ReportParameters.Add(reportParameter40);
            this.ReportParameters.Add(reportParameter41);
            this.ReportParameters.Add(reportParameter42);
            this.ReportParameters.Add(reportParameter43);
            this.ReportParameters.Add(reportParameter44);
            this.ReportParameters.Add(reportParameter45);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
