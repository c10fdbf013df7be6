#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PlacenieDataTable : global::System.Data.TypedTableBase<PlacenieRow> {
            
            private global::System.Data.DataColumn columnPZasadnicza;
            
            private global::System.Data.DataColumn columnDFunkcyjny;
            
            private global::System.Data.DataColumn columnDStazowy;
            
            private global::System.Data.DataColumn columnNorma;
            
            private global::System.Data.DataColumn columnNormaSkorygowana;
            
            private global::System.Data.DataColumn columnPZasadniczaH;
            
            private global::System.Data.DataColumn columnDFunkcyjnyH;
            
            private global::System.Data.DataColumn columnDStazowyH;
            
            private global::System.Data.DataColumn columnNadgodziny50H;
            
            private global::System.Data.DataColumn columnNadgodziny100H;
            
            private global::System.Data.DataColumn columnDyzur50H;
            
            private global::System.Data.DataColumn columnDyzur100H;
            
            private global::System.Data.DataColumn columnNadgodziny50;
            
            private global::System.Data.DataColumn columnNadgodziny100;
            
            private global::System.Data.DataColumn columnDyzur50;
            
            private global::System.Data.DataColumn columnDyzur100;
            
            private global::System.Data.DataColumn columnDzienChorobowego;
            
            private global::System.Data.DataColumn columnGodzinaChorobowego;
            
            private global::System.Data.DataColumn columnChorobowe70;
            
            private global::System.Data.DataColumn columnChorobowe70H;
            
            private global::System.Data.DataColumn columnChorobowe80;
            
            private global::System.Data.DataColumn columnChorobowe80H;
            
            private global::System.Data.DataColumn columnChorobowe100;
            
            private global::System.Data.DataColumn columnChorobowe100H;
            
            private global::System.Data.DataColumn columnPracaNiS;
            
            private global::System.Data.DataColumn columnPracaNiSPerH;
            
            private global::System.Data.DataColumn columnZmienneSkladnikiUrlopoweWyp;
            
            private global::System.Data.DataColumn columnZmienneSkladnikiUrlopoweOkol;
            
            private global::System.Data.DataColumn columnNieobecnoscUsprawiedliwiona;
            
            private global::System.Data.DataColumn columnNieobecnoscUsprawiedliwionaH;
            
            private global::System.Data.DataColumn columnUrlopWypoczynkowy;
            
            private global::System.Data.DataColumn columnUrlopOkolicznosciowy;
            
            private global::System.Data.DataColumn columnUrlopBezplatny;
            
            private global::System.Data.DataColumn columnNieobecnoscNieusprawiedliwiona;
            
            private global::System.Data.DataColumn columnNadgodzinySredniookresowe;
            
            private global::System.Data.DataColumn columnNadgodzinySredniookresoweH;
            
            private global::System.Data.DataColumn columnPracaSzkodliwa;
            
            private global::System.Data.DataColumn columnPracaSzkodliwaH;
            
            private global::System.Data.DataColumn columnPremia;
            
            private global::System.Data.DataColumn columnPracaNocna;
            
            private global::System.Data.DataColumn columnPracaNocnaH;
            
            private global::System.Data.DataColumn columnWyplata;
            
            private global::System.Data.DataColumn columnPracaRealna;
            
            private global::System.Data.DataColumn columnPrzestoj;
            
            private global::System.Data.DataColumn columnPrzestojPerH;
            
            private global::System.Data.DataColumn columnTotalPZasadnicza;
            
            private global::System.Data.DataColumn columnTotalDFunkcyjny;
            
            private global::System.Data.DataColumn columnTotalDStazowy;
            
            private global::System.Data.DataColumn columnTotalPrzestoj;
            
            private global::System.Data.DataColumn columnTotalDodatki;
            
            private global::System.Data.DataColumn columnTotalN50;
            
            private global::System.Data.DataColumn columnTotalN100;
            
            private global::System.Data.DataColumn columnTotalD50;
            
            private global::System.Data.DataColumn columnTotalD100;
            
            private global::System.Data.DataColumn columnTotalCh100;
            
            private global::System.Data.DataColumn columnTotalCh80;
            
            private global::System.Data.DataColumn columnTotalCh70;
            
            private global::System.Data.DataColumn columnTotalCh100hrs;
            
            private global::System.Data.DataColumn columnTotalCh80hrs;
            
            private global::System.Data.DataColumn columnTotalCh70hrs;
            
            private global::System.Data.DataColumn columnTotalPrWTrudnychWarunkach;
            
            private global::System.Data.DataColumn columnTotalNiS;
            
            private global::System.Data.DataColumn columnTotalSredniotyg;
            
            private global::System.Data.DataColumn columnTotalPrNocna;
            
            private global::System.Data.DataColumn columnTotalUrlopWyp;
            
            private global::System.Data.DataColumn columnTotalUrlopOkol;
            
            private global::System.Data.DataColumn columnTotalNieobecnoscUspr;
            
            private global::System.Data.DataColumn columnN50Wszystkie;
            
            private global::System.Data.DataColumn columnN100Wszystkie;
            
            private global::System.Data.DataColumn columnN100JakoPraca;
            
            private global::System.Data.DataColumn columnN50JakoPraca;
            
            private global::System.Data.DataColumn columnNSredniotygodnioweJakoPraca;
            
            private global::System.Data.DataColumn columnPracaH;
            
            private global::System.Data.DataColumn columnPracaWNormieSuma;
            
            private global::System.Data.DataColumn columnPracaWNormie;
            
            private global::System.Data.DataColumn columnRekompensataN50;
            
            private global::System.Data.DataColumn columnRekompensataN100;
            
            private global::System.Data.DataColumn columnUrlopWypoczynkowyH;
            
            private global::System.Data.DataColumn columnNSredniotygodnioweWszystkie;
            
            private global::System.Data.DataColumn columnTotalMacierzynski;
            
            private global::System.Data.DataColumn columnUrlopMacierzynski;
            
            private global::System.Data.DataColumn columnUrlopWychowawczy;
            
            private global::System.Data.DataColumn columnTotalPracaRealna;
            
            private global::System.Data.DataColumn columnNieobecnoscUsprawiedliwionaBezplatna;
            
            private global::System.Data.DataColumn columnNadgodzinyPodstawaH;
            
            private global::System.Data.DataColumn columnPonadwymiarowe;
            
            private global::System.Data.DataColumn columnPonadwymiaroweH;
            
            private global::System.Data.DataColumn columnPonadwymiaroweJakoPraca;
            
            private global::System.Data.DataColumn columnTotalPonadwymiarowe;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlacenieDataTable() {
                this.TableName = "Placenie";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PZasadniczaColumn {
                get {
                    return this.columnPZasadnicza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DFunkcyjnyColumn {
                get {
                    return this.columnDFunkcyjny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DStazowyColumn {
                get {
                    return this.columnDStazowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaColumn {
                get {
                    return this.columnNorma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaSkorygowanaColumn {
                get {
                    return this.columnNormaSkorygowana;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PZasadniczaHColumn {
                get {
                    return this.columnPZasadniczaH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DFunkcyjnyHColumn {
                get {
                    return this.columnDFunkcyjnyH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DStazowyHColumn {
                get {
                    return this.columnDStazowyH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nadgodziny50HColumn {
                get {
                    return this.columnNadgodziny50H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nadgodziny100HColumn {
                get {
                    return this.columnNadgodziny100H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dyzur50HColumn {
                get {
                    return this.columnDyzur50H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dyzur100HColumn {
                get {
                    return this.columnDyzur100H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nadgodziny50Column {
                get {
                    return this.columnNadgodziny50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Nadgodziny100Column {
                get {
                    return this.columnNadgodziny100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dyzur50Column {
                get {
                    return this.columnDyzur50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Dyzur100Column {
                get {
                    return this.columnDyzur100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DzienChorobowegoColumn {
                get {
                    return this.columnDzienChorobowego;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GodzinaChorobowegoColumn {
                get {
                    return this.columnGodzinaChorobowego;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Chorobowe70Column {
                get {
                    return this.columnChorobowe70;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Chorobowe70HColumn {
                get {
                    return this.columnChorobowe70H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Chorobowe80Column {
                get {
                    return this.columnChorobowe80;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Chorobowe80HColumn {
                get {
                    return this.columnChorobowe80H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Chorobowe100Column {
                get {
                    return this.columnChorobowe100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Chorobowe100HColumn {
                get {
                    return this.columnChorobowe100H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaNiSColumn {
                get {
                    return this.columnPracaNiS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaNiSPerHColumn {
                get {
                    return this.columnPracaNiSPerH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZmienneSkladnikiUrlopoweWypColumn {
                get {
                    return this.columnZmienneSkladnikiUrlopoweWyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZmienneSkladnikiUrlopoweOkolColumn {
                get {
                    return this.columnZmienneSkladnikiUrlopoweOkol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NieobecnoscUsprawiedliwionaColumn {
                get {
                    return this.columnNieobecnoscUsprawiedliwiona;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NieobecnoscUsprawiedliwionaHColumn {
                get {
                    return this.columnNieobecnoscUsprawiedliwionaH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlopWypoczynkowyColumn {
                get {
                    return this.columnUrlopWypoczynkowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlopOkolicznosciowyColumn {
                get {
                    return this.columnUrlopOkolicznosciowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlopBezplatnyColumn {
                get {
                    return this.columnUrlopBezplatny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NieobecnoscNieusprawiedliwionaColumn {
                get {
                    return this.columnNieobecnoscNieusprawiedliwiona;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NadgodzinySredniookresoweColumn {
                get {
                    return this.columnNadgodzinySredniookresowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NadgodzinySredniookresoweHColumn {
                get {
                    return this.columnNadgodzinySredniookresoweH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaSzkodliwaColumn {
                get {
                    return this.columnPracaSzkodliwa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaSzkodliwaHColumn {
                get {
                    return this.columnPracaSzkodliwaH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PremiaColumn {
                get {
                    return this.columnPremia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaNocnaColumn {
                get {
                    return this.columnPracaNocna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaNocnaHColumn {
                get {
                    return this.columnPracaNocnaH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WyplataColumn {
                get {
                    return this.columnWyplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaRealnaColumn {
                get {
                    return this.columnPracaRealna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojColumn {
                get {
                    return this.columnPrzestoj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojPerHColumn {
                get {
                    return this.columnPrzestojPerH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalPZasadniczaColumn {
                get {
                    return this.columnTotalPZasadnicza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDFunkcyjnyColumn {
                get {
                    return this.columnTotalDFunkcyjny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDStazowyColumn {
                get {
                    return this.columnTotalDStazowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalPrzestojColumn {
                get {
                    return this.columnTotalPrzestoj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalDodatkiColumn {
                get {
                    return this.columnTotalDodatki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalN50Column {
                get {
                    return this.columnTotalN50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalN100Column {
                get {
                    return this.columnTotalN100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalD50Column {
                get {
                    return this.columnTotalD50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalD100Column {
                get {
                    return this.columnTotalD100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalCh100Column {
                get {
                    return this.columnTotalCh100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalCh80Column {
                get {
                    return this.columnTotalCh80;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalCh70Column {
                get {
                    return this.columnTotalCh70;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalCh100hrsColumn {
                get {
                    return this.columnTotalCh100hrs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalCh80hrsColumn {
                get {
                    return this.columnTotalCh80hrs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalCh70hrsColumn {
                get {
                    return this.columnTotalCh70hrs;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalPrWTrudnychWarunkachColumn {
                get {
                    return this.columnTotalPrWTrudnychWarunkach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalNiSColumn {
                get {
                    return this.columnTotalNiS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalSredniotygColumn {
                get {
                    return this.columnTotalSredniotyg;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalPrNocnaColumn {
                get {
                    return this.columnTotalPrNocna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalUrlopWypColumn {
                get {
                    return this.columnTotalUrlopWyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalUrlopOkolColumn {
                get {
                    return this.columnTotalUrlopOkol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalNieobecnoscUsprColumn {
                get {
                    return this.columnTotalNieobecnoscUspr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50WszystkieColumn {
                get {
                    return this.columnN50Wszystkie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100WszystkieColumn {
                get {
                    return this.columnN100Wszystkie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100JakoPracaColumn {
                get {
                    return this.columnN100JakoPraca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50JakoPracaColumn {
                get {
                    return this.columnN50JakoPraca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NSredniotygodnioweJakoPracaColumn {
                get {
                    return this.columnNSredniotygodnioweJakoPraca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaHColumn {
                get {
                    return this.columnPracaH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaWNormieSumaColumn {
                get {
                    return this.columnPracaWNormieSuma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaWNormieColumn {
                get {
                    return this.columnPracaWNormie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RekompensataN50Column {
                get {
                    return this.columnRekompensataN50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RekompensataN100Column {
                get {
                    return this.columnRekompensataN100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlopWypoczynkowyHColumn {
                get {
                    return this.columnUrlopWypoczynkowyH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NSredniotygodnioweWszystkieColumn {
                get {
                    return this.columnNSredniotygodnioweWszystkie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalMacierzynskiColumn {
                get {
                    return this.columnTotalMacierzynski;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlopMacierzynskiColumn {
                get {
                    return this.columnUrlopMacierzynski;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UrlopWychowawczyColumn {
                get {
                    return this.columnUrlopWychowawczy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalPracaRealnaColumn {
                get {
                    return this.columnTotalPracaRealna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NieobecnoscUsprawiedliwionaBezplatnaColumn {
                get {
                    return this.columnNieobecnoscUsprawiedliwionaBezplatna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NadgodzinyPodstawaHColumn {
                get {
                    return this.columnNadgodzinyPodstawaH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadwymiaroweColumn {
                get {
                    return this.columnPonadwymiarowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadwymiaroweHColumn {
                get {
                    return this.columnPonadwymiaroweH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadwymiaroweJakoPracaColumn {
                get {
                    return this.columnPonadwymiaroweJakoPraca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotalPonadwymiaroweColumn {
                get {
                    return this.columnTotalPonadwymiarowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PlacenieDataTable cln = ((PlacenieDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PlacenieDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPZasadnicza = base.Columns["PZasadnicza"];
                this.columnDFunkcyjny = base.Columns["DFunkcyjny"];
                this.columnDStazowy = base.Columns["DStazowy"];
                this.columnNorma = base.Columns["Norma"];
                this.columnNormaSkorygowana = base.Columns["NormaSkorygowana"];
                this.columnPZasadniczaH = base.Columns["PZasadniczaH"];
                this.columnDFunkcyjnyH = base.Columns["DFunkcyjnyH"];
                this.columnDStazowyH = base.Columns["DStazowyH"];
                this.columnNadgodziny50H = base.Columns["Nadgodziny50H"];
                this.columnNadgodziny100H = base.Columns["Nadgodziny100H"];
                this.columnDyzur50H = base.Columns["Dyzur50H"];
                this.columnDyzur100H = base.Columns["Dyzur100H"];
                this.columnNadgodziny50 = base.Columns["Nadgodziny50"];
                this.columnNadgodziny100 = base.Columns["Nadgodziny100"];
                this.columnDyzur50 = base.Columns["Dyzur50"];
                this.columnDyzur100 = base.Columns["Dyzur100"];
                this.columnDzienChorobowego = base.Columns["DzienChorobowego"];
                this.columnGodzinaChorobowego = base.Columns["GodzinaChorobowego"];
                this.columnChorobowe70 = base.Columns["Chorobowe70"];
                this.columnChorobowe70H = base.Columns["Chorobowe70H"];
                this.columnChorobowe80 = base.Columns["Chorobowe80"];
                this.columnChorobowe80H = base.Columns["Chorobowe80H"];
                this.columnChorobowe100 = base.Columns["Chorobowe100"];
                this.columnChorobowe100H = base.Columns["Chorobowe100H"];
                this.columnPracaNiS = base.Columns["PracaNiS"];
                this.columnPracaNiSPerH = base.Columns["PracaNiSPerH"];
                this.columnZmienneSkladnikiUrlopoweWyp = base.Columns["ZmienneSkladnikiUrlopoweWyp"];
                this.columnZmienneSkladnikiUrlopoweOkol = base.Columns["ZmienneSkladnikiUrlopoweOkol"];
                this.columnNieobecnoscUsprawiedliwiona = base.Columns["NieobecnoscUsprawiedliwiona"];
                this.columnNieobecnoscUsprawiedliwionaH = base.Columns["NieobecnoscUsprawiedliwionaH"];
                this.columnUrlopWypoczynkowy = base.Columns["UrlopWypoczynkowy"];
                this.columnUrlopOkolicznosciowy = base.Columns["UrlopOkolicznosciowy"];
                this.columnUrlopBezplatny = base.Columns["UrlopBezplatny"];
                this.columnNieobecnoscNieusprawiedliwiona = base.Columns["NieobecnoscNieusprawiedliwiona"];
                this.columnNadgodzinySredniookresowe = base.Columns["NadgodzinySredniookresowe"];
                this.columnNadgodzinySredniookresoweH = base.Columns["NadgodzinySredniookresoweH"];
                this.columnPracaSzkodliwa = base.Columns["PracaSzkodliwa"];
                this.columnPracaSzkodliwaH = base.Columns["PracaSzkodliwaH"];
                this.columnPremia = base.Columns["Premia"];
                this.columnPracaNocna = base.Columns["PracaNocna"];
                this.columnPracaNocnaH = base.Columns["PracaNocnaH"];
                this.columnWyplata = base.Columns["Wyplata"];
                this.columnPracaRealna = base.Columns["PracaRealna"];
                this.columnPrzestoj = base.Columns["Przestoj"];
                this.columnPrzestojPerH = base.Columns["PrzestojPerH"];
                this.columnTotalPZasadnicza = base.Columns["TotalPZasadnicza"];
                this.columnTotalDFunkcyjny = base.Columns["TotalDFunkcyjny"];
                this.columnTotalDStazowy = base.Columns["TotalDStazowy"];
                this.columnTotalPrzestoj = base.Columns["TotalPrzestoj"];
                this.columnTotalDodatki = base.Columns["TotalDodatki"];
                this.columnTotalN50 = base.Columns["TotalN50"];
                this.columnTotalN100 = base.Columns["TotalN100"];
                this.columnTotalD50 = base.Columns["TotalD50"];
                this.columnTotalD100 = base.Columns["TotalD100"];
                this.columnTotalCh100 = base.Columns["TotalCh100"];
                this.columnTotalCh80 = base.Columns["TotalCh80"];
                this.columnTotalCh70 = base.Columns["TotalCh70"];
                this.columnTotalCh100hrs = base.Columns["TotalCh100hrs"];
                this.columnTotalCh80hrs = base.Columns["TotalCh80hrs"];
                this.columnTotalCh70hrs = base.Columns["TotalCh70hrs"];
                this.columnTotalPrWTrudnychWarunkach = base.Columns["TotalPrWTrudnychWarunkach"];
                this.columnTotalNiS = base.Columns["TotalNiS"];
                this.columnTotalSredniotyg = base.Columns["TotalSredniotyg"];
                this.columnTotalPrNocna = base.Columns["TotalPrNocna"];
                this.columnTotalUrlopWyp = base.Columns["TotalUrlopWyp"];
                this.columnTotalUrlopOkol = base.Columns["TotalUrlopOkol"];
                this.columnTotalNieobecnoscUspr = base.Columns["TotalNieobecnoscUspr"];
                this.columnN50Wszystkie = base.Columns["N50Wszystkie"];
                this.columnN100Wszystkie = base.Columns["N100Wszystkie"];
                this.columnN100JakoPraca = base.Columns["N100JakoPraca"];
                this.columnN50JakoPraca = base.Columns["N50JakoPraca"];
                this.columnNSredniotygodnioweJakoPraca = base.Columns["NSredniotygodnioweJakoPraca"];
                this.columnPracaH = base.Columns["PracaH"];
                this.columnPracaWNormieSuma = base.Columns["PracaWNormieSuma"];
                this.columnPracaWNormie = base.Columns["PracaWNormie"];
                this.columnRekompensataN50 = base.Columns["RekompensataN50"];
                this.columnRekompensataN100 = base.Columns["RekompensataN100"];
                this.columnUrlopWypoczynkowyH = base.Columns["UrlopWypoczynkowyH"];
                this.columnNSredniotygodnioweWszystkie = base.Columns["NSredniotygodnioweWszystkie"];
                this.columnTotalMacierzynski = base.Columns["TotalMacierzynski"];
                this.columnUrlopMacierzynski = base.Columns["UrlopMacierzynski"];
                this.columnUrlopWychowawczy = base.Columns["UrlopWychowawczy"];
                this.columnTotalPracaRealna = base.Columns["TotalPracaRealna"];
                this.columnNieobecnoscUsprawiedliwionaBezplatna = base.Columns["NieobecnoscUsprawiedliwionaBezplatna"];
                this.columnNadgodzinyPodstawaH = base.Columns["NadgodzinyPodstawaH"];
                this.columnPonadwymiarowe = base.Columns["Ponadwymiarowe"];
                this.columnPonadwymiaroweH = base.Columns["PonadwymiaroweH"];
                this.columnPonadwymiaroweJakoPraca = base.Columns["PonadwymiaroweJakoPraca"];
                this.columnTotalPonadwymiarowe = base.Columns["TotalPonadwymiarowe"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPZasadnicza = new global::System.Data.DataColumn("PZasadnicza", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZasadnicza);
                this.columnDFunkcyjny = new global::System.Data.DataColumn("DFunkcyjny", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDFunkcyjny);
                this.columnDStazowy = new global::System.Data.DataColumn("DStazowy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDStazowy);
                this.columnNorma = new global::System.Data.DataColumn("Norma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorma);
                this.columnNormaSkorygowana = new global::System.Data.DataColumn("NormaSkorygowana", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormaSkorygowana);
                this.columnPZasadniczaH = new global::System.Data.DataColumn("PZasadniczaH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZasadniczaH);
                this.columnDFunkcyjnyH = new global::System.Data.DataColumn("DFunkcyjnyH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDFunkcyjnyH);
                this.columnDStazowyH = new global::System.Data.DataColumn("DStazowyH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDStazowyH);
                this.columnNadgodziny50H = new global::System.Data.DataColumn("Nadgodziny50H", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny50H);
                this.columnNadgodziny100H = new global::System.Data.DataColumn("Nadgodziny100H", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny100H);
                this.columnDyzur50H = new global::System.Data.DataColumn("Dyzur50H", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzur50H);
                this.columnDyzur100H = new global::System.Data.DataColumn("Dyzur100H", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzur100H);
                this.columnNadgodziny50 = new global::System.Data.DataColumn("Nadgodziny50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny50);
                this.columnNadgodziny100 = new global::System.Data.DataColumn("Nadgodziny100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny100);
                this.columnDyzur50 = new global::System.Data.DataColumn("Dyzur50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzur50);
                this.columnDyzur100 = new global::System.Data.DataColumn("Dyzur100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzur100);
                this.columnDzienChorobowego = new global::System.Data.DataColumn("DzienChorobowego", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDzienChorobowego);
                this.columnGodzinaChorobowego = new global::System.Data.DataColumn("GodzinaChorobowego", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGodzinaChorobowego);
                this.columnChorobowe70 = new global::System.Data.DataColumn("Chorobowe70", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe70);
                this.columnChorobowe70H = new global::System.Data.DataColumn("Chorobowe70H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe70H);
                this.columnChorobowe80 = new global::System.Data.DataColumn("Chorobowe80", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe80);
                this.columnChorobowe80H = new global::System.Data.DataColumn("Chorobowe80H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe80H);
                this.columnChorobowe100 = new global::System.Data.DataColumn("Chorobowe100", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe100);
                this.columnChorobowe100H = new global::System.Data.DataColumn("Chorobowe100H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe100H);
                this.columnPracaNiS = new global::System.Data.DataColumn("PracaNiS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaNiS);
                this.columnPracaNiSPerH = new global::System.Data.DataColumn("PracaNiSPerH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaNiSPerH);
                this.columnZmienneSkladnikiUrlopoweWyp = new global::System.Data.DataColumn("ZmienneSkladnikiUrlopoweWyp", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZmienneSkladnikiUrlopoweWyp);
                this.columnZmienneSkladnikiUrlopoweOkol = new global::System.Data.DataColumn("ZmienneSkladnikiUrlopoweOkol", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZmienneSkladnikiUrlopoweOkol);
                this.columnNieobecnoscUsprawiedliwiona = new global::System.Data.DataColumn("NieobecnoscUsprawiedliwiona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNieobecnoscUsprawiedliwiona);
                this.columnNieobecnoscUsprawiedliwionaH = new global::System.Data.DataColumn("NieobecnoscUsprawiedliwionaH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNieobecnoscUsprawiedliwionaH);
                this.columnUrlopWypoczynkowy = new global::System.Data.DataColumn("UrlopWypoczynkowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrlopWypoczynkowy);
                this.columnUrlopOkolicznosciowy = new global::System.Data.DataColumn("UrlopOkolicznosciowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrlopOkolicznosciowy);
                this.columnUrlopBezplatny = new global::System.Data.DataColumn("UrlopBezplatny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrlopBezplatny);
                this.columnNieobecnoscNieusprawiedliwiona = new global::System.Data.DataColumn("NieobecnoscNieusprawiedliwiona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNieobecnoscNieusprawiedliwiona);
                this.columnNadgodzinySredniookresowe = new global::System.Data.DataColumn("NadgodzinySredniookresowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodzinySredniookresowe);
                this.columnNadgodzinySredniookresoweH = new global::System.Data.DataColumn("NadgodzinySredniookresoweH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodzinySredniookresoweH);
                this.columnPracaSzkodliwa = new global::System.Data.DataColumn("PracaSzkodliwa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaSzkodliwa);
                this.columnPracaSzkodliwaH = new global::System.Data.DataColumn("PracaSzkodliwaH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaSzkodliwaH);
                this.columnPremia = new global::System.Data.DataColumn("Premia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPremia);
                this.columnPracaNocna = new global::System.Data.DataColumn("PracaNocna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaNocna);
                this.columnPracaNocnaH = new global::System.Data.DataColumn("PracaNocnaH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaNocnaH);
                this.columnWyplata = new global::System.Data.DataColumn("Wyplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWyplata);
                this.columnPracaRealna = new global::System.Data.DataColumn("PracaRealna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaRealna);
                this.columnPrzestoj = new global::System.Data.DataColumn("Przestoj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestoj);
                this.columnPrzestojPerH = new global::System.Data.DataColumn("PrzestojPerH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestojPerH);
                this.columnTotalPZasadnicza = new global::System.Data.DataColumn("TotalPZasadnicza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPZasadnicza);
                this.columnTotalDFunkcyjny = new global::System.Data.DataColumn("TotalDFunkcyjny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDFunkcyjny);
                this.columnTotalDStazowy = new global::System.Data.DataColumn("TotalDStazowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDStazowy);
                this.columnTotalPrzestoj = new global::System.Data.DataColumn("TotalPrzestoj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPrzestoj);
                this.columnTotalDodatki = new global::System.Data.DataColumn("TotalDodatki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalDodatki);
                this.columnTotalN50 = new global::System.Data.DataColumn("TotalN50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalN50);
                this.columnTotalN100 = new global::System.Data.DataColumn("TotalN100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalN100);
                this.columnTotalD50 = new global::System.Data.DataColumn("TotalD50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalD50);
                this.columnTotalD100 = new global::System.Data.DataColumn("TotalD100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalD100);
                this.columnTotalCh100 = new global::System.Data.DataColumn("TotalCh100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCh100);
                this.columnTotalCh80 = new global::System.Data.DataColumn("TotalCh80", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCh80);
                this.columnTotalCh70 = new global::System.Data.DataColumn("TotalCh70", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCh70);
                this.columnTotalCh100hrs = new global::System.Data.DataColumn("TotalCh100hrs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCh100hrs);
                this.columnTotalCh80hrs = new global::System.Data.DataColumn("TotalCh80hrs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCh80hrs);
                this.columnTotalCh70hrs = new global::System.Data.DataColumn("TotalCh70hrs", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalCh70hrs);
                this.columnTotalPrWTrudnychWarunkach = new global::System.Data.DataColumn("TotalPrWTrudnychWarunkach", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPrWTrudnychWarunkach);
                this.columnTotalNiS = new global::System.Data.DataColumn("TotalNiS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalNiS);
                this.columnTotalSredniotyg = new global::System.Data.DataColumn("TotalSredniotyg", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalSredniotyg);
                this.columnTotalPrNocna = new global::System.Data.DataColumn("TotalPrNocna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPrNocna);
                this.columnTotalUrlopWyp = new global::System.Data.DataColumn("TotalUrlopWyp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalUrlopWyp);
                this.columnTotalUrlopOkol = new global::System.Data.DataColumn("TotalUrlopOkol", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalUrlopOkol);
                this.columnTotalNieobecnoscUspr = new global::System.Data.DataColumn("TotalNieobecnoscUspr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalNieobecnoscUspr);
                this.columnN50Wszystkie = new global::System.Data.DataColumn("N50Wszystkie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50Wszystkie);
                this.columnN100Wszystkie = new global::System.Data.DataColumn("N100Wszystkie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100Wszystkie);
                this.columnN100JakoPraca = new global::System.Data.DataColumn("N100JakoPraca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100JakoPraca);
                this.columnN50JakoPraca = new global::System.Data.DataColumn("N50JakoPraca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50JakoPraca);
                this.columnNSredniotygodnioweJakoPraca = new global::System.Data.DataColumn("NSredniotygodnioweJakoPraca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNSredniotygodnioweJakoPraca);
                this.columnPracaH = new global::System.Data.DataColumn("PracaH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaH);
                this.columnPracaWNormieSuma = new global::System.Data.DataColumn("PracaWNormieSuma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaWNormieSuma);
                this.columnPracaWNormie = new global::System.Data.DataColumn("PracaWNormie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaWNormie);
                this.columnRekompensataN50 = new global::System.Data.DataColumn("RekompensataN50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRekompensataN50);
                this.columnRekompensataN100 = new global::System.Data.DataColumn("RekompensataN100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRekompensataN100);
                this.columnUrlopWypoczynkowyH = new global::System.Data.DataColumn("UrlopWypoczynkowyH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrlopWypoczynkowyH);
                this.columnNSredniotygodnioweWszystkie = new global::System.Data.DataColumn("NSredniotygodnioweWszystkie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNSredniotygodnioweWszystkie);
                this.columnTotalMacierzynski = new global::System.Data.DataColumn("TotalMacierzynski", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalMacierzynski);
                this.columnUrlopMacierzynski = new global::System.Data.DataColumn("UrlopMacierzynski", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrlopMacierzynski);
                this.columnUrlopWychowawczy = new global::System.Data.DataColumn("UrlopWychowawczy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUrlopWychowawczy);
                this.columnTotalPracaRealna = new global::System.Data.DataColumn("TotalPracaRealna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPracaRealna);
                this.columnNieobecnoscUsprawiedliwionaBezplatna = new global::System.Data.DataColumn("NieobecnoscUsprawiedliwionaBezplatna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNieobecnoscUsprawiedliwionaBezplatna);
                this.columnNadgodzinyPodstawaH = new global::System.Data.DataColumn("NadgodzinyPodstawaH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodzinyPodstawaH);
                this.columnPonadwymiarowe = new global::System.Data.DataColumn("Ponadwymiarowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadwymiarowe);
                this.columnPonadwymiaroweH = new global::System.Data.DataColumn("PonadwymiaroweH", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadwymiaroweH);
                this.columnPonadwymiaroweJakoPraca = new global::System.Data.DataColumn("PonadwymiaroweJakoPraca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadwymiaroweJakoPraca);
                this.columnTotalPonadwymiarowe = new global::System.Data.DataColumn("TotalPonadwymiarowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotalPonadwymiarowe);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlacenieRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PlacenieRow);
            }
        }
        
        public partial class PlacenieRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NieobecnoscUsprawiedliwionaBezplatna {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.NieobecnoscUsprawiedliwionaBezplatnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NieobecnoscUsprawiedliwionaBezplatna\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NieobecnoscUsprawiedliwionaBezplatnaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double NadgodzinyPodstawaH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.NadgodzinyPodstawaHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NadgodzinyPodstawaH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.NadgodzinyPodstawaHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ponadwymiarowe {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PonadwymiaroweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ponadwymiarowe\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PonadwymiaroweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PonadwymiaroweH {
                get {
                    try {
                        return ((double)(this[this.tablePlacenie.PonadwymiaroweHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PonadwymiaroweH\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PonadwymiaroweHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PonadwymiaroweJakoPraca {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.PonadwymiaroweJakoPracaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PonadwymiaroweJakoPraca\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.PonadwymiaroweJakoPracaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotalPonadwymiarowe {
                get {
                    try {
                        return ((string)(this[this.tablePlacenie.TotalPonadwymiaroweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalPonadwymiarowe\' in table \'Placenie\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenie.TotalPonadwymiaroweColumn] = value;
                }
            }
        }
    }
}
