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
        public partial class PlacenieZbiorczeDataTable : global::System.Data.TypedTableBase<PlacenieZbiorczeRow> {
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnMiesiac;
            
            private global::System.Data.DataColumn columnPZasadniczaStawka;
            
            private global::System.Data.DataColumn columnPZasadniczaCzas;
            
            private global::System.Data.DataColumn columnPZasadniczaRazem;
            
            private global::System.Data.DataColumn columnDFunkcyjnyStawka;
            
            private global::System.Data.DataColumn columnDFunkcyjnyCzas;
            
            private global::System.Data.DataColumn columnDFunkcyjnyRazem;
            
            private global::System.Data.DataColumn columnDStazowyStawka;
            
            private global::System.Data.DataColumn columnDStazowyCzas;
            
            private global::System.Data.DataColumn columnDStazowyRazem;
            
            private global::System.Data.DataColumn columnPTrudneWarunkiStawka;
            
            private global::System.Data.DataColumn columnPTrudneWarunkiCzas;
            
            private global::System.Data.DataColumn columnPTrudneWarunkiRazem;
            
            private global::System.Data.DataColumn columnPNocnaStawka;
            
            private global::System.Data.DataColumn columnPNocnaCzas;
            
            private global::System.Data.DataColumn columnPNocnaRazem;
            
            private global::System.Data.DataColumn columnPNiSStawka;
            
            private global::System.Data.DataColumn columnPNiSCzas;
            
            private global::System.Data.DataColumn columnPNiSRazem;
            
            private global::System.Data.DataColumn columnPrzestojCzas;
            
            private global::System.Data.DataColumn columnPrzestojStawka;
            
            private global::System.Data.DataColumn columnPrzestojRazem;
            
            private global::System.Data.DataColumn columnN100Stawka;
            
            private global::System.Data.DataColumn columnN100Czas;
            
            private global::System.Data.DataColumn columnN100Razem;
            
            private global::System.Data.DataColumn columnN50Stawka;
            
            private global::System.Data.DataColumn columnN50Czas;
            
            private global::System.Data.DataColumn columnN50Razem;
            
            private global::System.Data.DataColumn columnNSrStawka;
            
            private global::System.Data.DataColumn columnNSrCzas;
            
            private global::System.Data.DataColumn columnNSrRazem;
            
            private global::System.Data.DataColumn columnD100Stawka;
            
            private global::System.Data.DataColumn columnD100Czas;
            
            private global::System.Data.DataColumn columnD100Razem;
            
            private global::System.Data.DataColumn columnD50Stawka;
            
            private global::System.Data.DataColumn columnD50Czas;
            
            private global::System.Data.DataColumn columnD50Razem;
            
            private global::System.Data.DataColumn columnCH100DniStawka;
            
            private global::System.Data.DataColumn columnCH100DniCzas;
            
            private global::System.Data.DataColumn columnCH100DniRazem;
            
            private global::System.Data.DataColumn columnCH80DniStawka;
            
            private global::System.Data.DataColumn columnCH80DniCzas;
            
            private global::System.Data.DataColumn columnCH80DniRazem;
            
            private global::System.Data.DataColumn columnCH70DniStawka;
            
            private global::System.Data.DataColumn columnCH70DniCzas;
            
            private global::System.Data.DataColumn columnCH70DniRazem;
            
            private global::System.Data.DataColumn columnCH100hStawka;
            
            private global::System.Data.DataColumn columnCH100hCzas;
            
            private global::System.Data.DataColumn columnCH100hRazem;
            
            private global::System.Data.DataColumn columnCH80hStawka;
            
            private global::System.Data.DataColumn columnCH80hCzas;
            
            private global::System.Data.DataColumn columnCH80hRazem;
            
            private global::System.Data.DataColumn columnCH70hStawka;
            
            private global::System.Data.DataColumn columnCH70hCzas;
            
            private global::System.Data.DataColumn columnCH70hRazem;
            
            private global::System.Data.DataColumn columnUWypoczynkowyStawka;
            
            private global::System.Data.DataColumn columnUWypoczynkowyCzas;
            
            private global::System.Data.DataColumn columnUWypoczynkowyRazem;
            
            private global::System.Data.DataColumn columnUOkolicznosciowyStawka;
            
            private global::System.Data.DataColumn columnUOkolicznosciowyCzas;
            
            private global::System.Data.DataColumn columnUOkolicznosciowyRazem;
            
            private global::System.Data.DataColumn columnNUsprawiedliwionaStawka;
            
            private global::System.Data.DataColumn columnNUsprawiedliwionaCzas;
            
            private global::System.Data.DataColumn columnNUsprawiedliwionaRazem;
            
            private global::System.Data.DataColumn columnNorma;
            
            private global::System.Data.DataColumn columnNormaSkorygowana;
            
            private global::System.Data.DataColumn columnSwiadczeniaDodatkowe;
            
            private global::System.Data.DataColumn columnBrutto;
            
            private global::System.Data.DataColumn columnCzyRyczaltN;
            
            private global::System.Data.DataColumn columnCzyRyczaltD;
            
            private global::System.Data.DataColumn columnCzyRyczaltNSr;
            
            private global::System.Data.DataColumn columnCzyRyczaltNocne;
            
            private global::System.Data.DataColumn columnCzyRyczaltTrudneWar;
            
            private global::System.Data.DataColumn columnCzyRyczaltNiS;
            
            private global::System.Data.DataColumn columnSzczegolySwiadczen;
            
            private global::System.Data.DataColumn columnWyrownanie;
            
            private global::System.Data.DataColumn columnUMacierzynski;
            
            private global::System.Data.DataColumn columnUWychowawczy;
            
            private global::System.Data.DataColumn columnSrodekDlugiegoOkresu;
            
            private global::System.Data.DataColumn columnPonadwymiaroweCzas;
            
            private global::System.Data.DataColumn columnPonadwymiaroweStawka;
            
            private global::System.Data.DataColumn columnPonadwymiaroweRazem;
            
            private global::System.Data.DataColumn columnNadgodzinyPodstawaStawka;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlacenieZbiorczeDataTable() {
                this.TableName = "PlacenieZbiorcze";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImieColumn {
                get {
                    return this.columnImie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NazwiskoColumn {
                get {
                    return this.columnNazwisko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiesiacColumn {
                get {
                    return this.columnMiesiac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PZasadniczaStawkaColumn {
                get {
                    return this.columnPZasadniczaStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PZasadniczaCzasColumn {
                get {
                    return this.columnPZasadniczaCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PZasadniczaRazemColumn {
                get {
                    return this.columnPZasadniczaRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DFunkcyjnyStawkaColumn {
                get {
                    return this.columnDFunkcyjnyStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DFunkcyjnyCzasColumn {
                get {
                    return this.columnDFunkcyjnyCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DFunkcyjnyRazemColumn {
                get {
                    return this.columnDFunkcyjnyRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DStazowyStawkaColumn {
                get {
                    return this.columnDStazowyStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DStazowyCzasColumn {
                get {
                    return this.columnDStazowyCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DStazowyRazemColumn {
                get {
                    return this.columnDStazowyRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTrudneWarunkiStawkaColumn {
                get {
                    return this.columnPTrudneWarunkiStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTrudneWarunkiCzasColumn {
                get {
                    return this.columnPTrudneWarunkiCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTrudneWarunkiRazemColumn {
                get {
                    return this.columnPTrudneWarunkiRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNocnaStawkaColumn {
                get {
                    return this.columnPNocnaStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNocnaCzasColumn {
                get {
                    return this.columnPNocnaCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNocnaRazemColumn {
                get {
                    return this.columnPNocnaRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNiSStawkaColumn {
                get {
                    return this.columnPNiSStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNiSCzasColumn {
                get {
                    return this.columnPNiSCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PNiSRazemColumn {
                get {
                    return this.columnPNiSRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojCzasColumn {
                get {
                    return this.columnPrzestojCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojStawkaColumn {
                get {
                    return this.columnPrzestojStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojRazemColumn {
                get {
                    return this.columnPrzestojRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100StawkaColumn {
                get {
                    return this.columnN100Stawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100CzasColumn {
                get {
                    return this.columnN100Czas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100RazemColumn {
                get {
                    return this.columnN100Razem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50StawkaColumn {
                get {
                    return this.columnN50Stawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50CzasColumn {
                get {
                    return this.columnN50Czas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50RazemColumn {
                get {
                    return this.columnN50Razem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NSrStawkaColumn {
                get {
                    return this.columnNSrStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NSrCzasColumn {
                get {
                    return this.columnNSrCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NSrRazemColumn {
                get {
                    return this.columnNSrRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100StawkaColumn {
                get {
                    return this.columnD100Stawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100CzasColumn {
                get {
                    return this.columnD100Czas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100RazemColumn {
                get {
                    return this.columnD100Razem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50StawkaColumn {
                get {
                    return this.columnD50Stawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50CzasColumn {
                get {
                    return this.columnD50Czas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50RazemColumn {
                get {
                    return this.columnD50Razem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH100DniStawkaColumn {
                get {
                    return this.columnCH100DniStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH100DniCzasColumn {
                get {
                    return this.columnCH100DniCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH100DniRazemColumn {
                get {
                    return this.columnCH100DniRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH80DniStawkaColumn {
                get {
                    return this.columnCH80DniStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH80DniCzasColumn {
                get {
                    return this.columnCH80DniCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH80DniRazemColumn {
                get {
                    return this.columnCH80DniRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH70DniStawkaColumn {
                get {
                    return this.columnCH70DniStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH70DniCzasColumn {
                get {
                    return this.columnCH70DniCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH70DniRazemColumn {
                get {
                    return this.columnCH70DniRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH100hStawkaColumn {
                get {
                    return this.columnCH100hStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH100hCzasColumn {
                get {
                    return this.columnCH100hCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH100hRazemColumn {
                get {
                    return this.columnCH100hRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH80hStawkaColumn {
                get {
                    return this.columnCH80hStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH80hCzasColumn {
                get {
                    return this.columnCH80hCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH80hRazemColumn {
                get {
                    return this.columnCH80hRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH70hStawkaColumn {
                get {
                    return this.columnCH70hStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH70hCzasColumn {
                get {
                    return this.columnCH70hCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CH70hRazemColumn {
                get {
                    return this.columnCH70hRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypoczynkowyStawkaColumn {
                get {
                    return this.columnUWypoczynkowyStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypoczynkowyCzasColumn {
                get {
                    return this.columnUWypoczynkowyCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypoczynkowyRazemColumn {
                get {
                    return this.columnUWypoczynkowyRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UOkolicznosciowyStawkaColumn {
                get {
                    return this.columnUOkolicznosciowyStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UOkolicznosciowyCzasColumn {
                get {
                    return this.columnUOkolicznosciowyCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UOkolicznosciowyRazemColumn {
                get {
                    return this.columnUOkolicznosciowyRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NUsprawiedliwionaStawkaColumn {
                get {
                    return this.columnNUsprawiedliwionaStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NUsprawiedliwionaCzasColumn {
                get {
                    return this.columnNUsprawiedliwionaCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NUsprawiedliwionaRazemColumn {
                get {
                    return this.columnNUsprawiedliwionaRazem;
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
            public global::System.Data.DataColumn SwiadczeniaDodatkoweColumn {
                get {
                    return this.columnSwiadczeniaDodatkowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoColumn {
                get {
                    return this.columnBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzyRyczaltNColumn {
                get {
                    return this.columnCzyRyczaltN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzyRyczaltDColumn {
                get {
                    return this.columnCzyRyczaltD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzyRyczaltNSrColumn {
                get {
                    return this.columnCzyRyczaltNSr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzyRyczaltNocneColumn {
                get {
                    return this.columnCzyRyczaltNocne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzyRyczaltTrudneWarColumn {
                get {
                    return this.columnCzyRyczaltTrudneWar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzyRyczaltNiSColumn {
                get {
                    return this.columnCzyRyczaltNiS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SzczegolySwiadczenColumn {
                get {
                    return this.columnSzczegolySwiadczen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WyrownanieColumn {
                get {
                    return this.columnWyrownanie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UMacierzynskiColumn {
                get {
                    return this.columnUMacierzynski;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWychowawczyColumn {
                get {
                    return this.columnUWychowawczy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SrodekDlugiegoOkresuColumn {
                get {
                    return this.columnSrodekDlugiegoOkresu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadwymiaroweCzasColumn {
                get {
                    return this.columnPonadwymiaroweCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadwymiaroweStawkaColumn {
                get {
                    return this.columnPonadwymiaroweStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadwymiaroweRazemColumn {
                get {
                    return this.columnPonadwymiaroweRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NadgodzinyPodstawaStawkaColumn {
                get {
                    return this.columnNadgodzinyPodstawaStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PlacenieZbiorczeDataTable cln = ((PlacenieZbiorczeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PlacenieZbiorczeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnMiesiac = base.Columns["Miesiac"];
                this.columnPZasadniczaStawka = base.Columns["PZasadniczaStawka"];
                this.columnPZasadniczaCzas = base.Columns["PZasadniczaCzas"];
                this.columnPZasadniczaRazem = base.Columns["PZasadniczaRazem"];
                this.columnDFunkcyjnyStawka = base.Columns["DFunkcyjnyStawka"];
                this.columnDFunkcyjnyCzas = base.Columns["DFunkcyjnyCzas"];
                this.columnDFunkcyjnyRazem = base.Columns["DFunkcyjnyRazem"];
                this.columnDStazowyStawka = base.Columns["DStazowyStawka"];
                this.columnDStazowyCzas = base.Columns["DStazowyCzas"];
                this.columnDStazowyRazem = base.Columns["DStazowyRazem"];
                this.columnPTrudneWarunkiStawka = base.Columns["PTrudneWarunkiStawka"];
                this.columnPTrudneWarunkiCzas = base.Columns["PTrudneWarunkiCzas"];
                this.columnPTrudneWarunkiRazem = base.Columns["PTrudneWarunkiRazem"];
                this.columnPNocnaStawka = base.Columns["PNocnaStawka"];
                this.columnPNocnaCzas = base.Columns["PNocnaCzas"];
                this.columnPNocnaRazem = base.Columns["PNocnaRazem"];
                this.columnPNiSStawka = base.Columns["PNiSStawka"];
                this.columnPNiSCzas = base.Columns["PNiSCzas"];
                this.columnPNiSRazem = base.Columns["PNiSRazem"];
                this.columnPrzestojCzas = base.Columns["PrzestojCzas"];
                this.columnPrzestojStawka = base.Columns["PrzestojStawka"];
                this.columnPrzestojRazem = base.Columns["PrzestojRazem"];
                this.columnN100Stawka = base.Columns["N100Stawka"];
                this.columnN100Czas = base.Columns["N100Czas"];
                this.columnN100Razem = base.Columns["N100Razem"];
                this.columnN50Stawka = base.Columns["N50Stawka"];
                this.columnN50Czas = base.Columns["N50Czas"];
                this.columnN50Razem = base.Columns["N50Razem"];
                this.columnNSrStawka = base.Columns["NSrStawka"];
                this.columnNSrCzas = base.Columns["NSrCzas"];
                this.columnNSrRazem = base.Columns["NSrRazem"];
                this.columnD100Stawka = base.Columns["D100Stawka"];
                this.columnD100Czas = base.Columns["D100Czas"];
                this.columnD100Razem = base.Columns["D100Razem"];
                this.columnD50Stawka = base.Columns["D50Stawka"];
                this.columnD50Czas = base.Columns["D50Czas"];
                this.columnD50Razem = base.Columns["D50Razem"];
                this.columnCH100DniStawka = base.Columns["CH100DniStawka"];
                this.columnCH100DniCzas = base.Columns["CH100DniCzas"];
                this.columnCH100DniRazem = base.Columns["CH100DniRazem"];
                this.columnCH80DniStawka = base.Columns["CH80DniStawka"];
                this.columnCH80DniCzas = base.Columns["CH80DniCzas"];
                this.columnCH80DniRazem = base.Columns["CH80DniRazem"];
                this.columnCH70DniStawka = base.Columns["CH70DniStawka"];
                this.columnCH70DniCzas = base.Columns["CH70DniCzas"];
                this.columnCH70DniRazem = base.Columns["CH70DniRazem"];
                this.columnCH100hStawka = base.Columns["CH100hStawka"];
                this.columnCH100hCzas = base.Columns["CH100hCzas"];
                this.columnCH100hRazem = base.Columns["CH100hRazem"];
                this.columnCH80hStawka = base.Columns["CH80hStawka"];
                this.columnCH80hCzas = base.Columns["CH80hCzas"];
                this.columnCH80hRazem = base.Columns["CH80hRazem"];
                this.columnCH70hStawka = base.Columns["CH70hStawka"];
                this.columnCH70hCzas = base.Columns["CH70hCzas"];
                this.columnCH70hRazem = base.Columns["CH70hRazem"];
                this.columnUWypoczynkowyStawka = base.Columns["UWypoczynkowyStawka"];
                this.columnUWypoczynkowyCzas = base.Columns["UWypoczynkowyCzas"];
                this.columnUWypoczynkowyRazem = base.Columns["UWypoczynkowyRazem"];
                this.columnUOkolicznosciowyStawka = base.Columns["UOkolicznosciowyStawka"];
                this.columnUOkolicznosciowyCzas = base.Columns["UOkolicznosciowyCzas"];
                this.columnUOkolicznosciowyRazem = base.Columns["UOkolicznosciowyRazem"];
                this.columnNUsprawiedliwionaStawka = base.Columns["NUsprawiedliwionaStawka"];
                this.columnNUsprawiedliwionaCzas = base.Columns["NUsprawiedliwionaCzas"];
                this.columnNUsprawiedliwionaRazem = base.Columns["NUsprawiedliwionaRazem"];
                this.columnNorma = base.Columns["Norma"];
                this.columnNormaSkorygowana = base.Columns["NormaSkorygowana"];
                this.columnSwiadczeniaDodatkowe = base.Columns["SwiadczeniaDodatkowe"];
                this.columnBrutto = base.Columns["Brutto"];
                this.columnCzyRyczaltN = base.Columns["CzyRyczaltN"];
                this.columnCzyRyczaltD = base.Columns["CzyRyczaltD"];
                this.columnCzyRyczaltNSr = base.Columns["CzyRyczaltNSr"];
                this.columnCzyRyczaltNocne = base.Columns["CzyRyczaltNocne"];
                this.columnCzyRyczaltTrudneWar = base.Columns["CzyRyczaltTrudneWar"];
                this.columnCzyRyczaltNiS = base.Columns["CzyRyczaltNiS"];
                this.columnSzczegolySwiadczen = base.Columns["SzczegolySwiadczen"];
                this.columnWyrownanie = base.Columns["Wyrownanie"];
                this.columnUMacierzynski = base.Columns["UMacierzynski"];
                this.columnUWychowawczy = base.Columns["UWychowawczy"];
                this.columnSrodekDlugiegoOkresu = base.Columns["SrodekDlugiegoOkresu"];
                this.columnPonadwymiaroweCzas = base.Columns["PonadwymiaroweCzas"];
                this.columnPonadwymiaroweStawka = base.Columns["PonadwymiaroweStawka"];
                this.columnPonadwymiaroweRazem = base.Columns["PonadwymiaroweRazem"];
                this.columnNadgodzinyPodstawaStawka = base.Columns["NadgodzinyPodstawaStawka"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnMiesiac = new global::System.Data.DataColumn("Miesiac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiesiac);
                this.columnPZasadniczaStawka = new global::System.Data.DataColumn("PZasadniczaStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZasadniczaStawka);
                this.columnPZasadniczaCzas = new global::System.Data.DataColumn("PZasadniczaCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZasadniczaCzas);
                this.columnPZasadniczaRazem = new global::System.Data.DataColumn("PZasadniczaRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZasadniczaRazem);
                this.columnDFunkcyjnyStawka = new global::System.Data.DataColumn("DFunkcyjnyStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDFunkcyjnyStawka);
                this.columnDFunkcyjnyCzas = new global::System.Data.DataColumn("DFunkcyjnyCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDFunkcyjnyCzas);
                this.columnDFunkcyjnyRazem = new global::System.Data.DataColumn("DFunkcyjnyRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDFunkcyjnyRazem);
                this.columnDStazowyStawka = new global::System.Data.DataColumn("DStazowyStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDStazowyStawka);
                this.columnDStazowyCzas = new global::System.Data.DataColumn("DStazowyCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDStazowyCzas);
                this.columnDStazowyRazem = new global::System.Data.DataColumn("DStazowyRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDStazowyRazem);
                this.columnPTrudneWarunkiStawka = new global::System.Data.DataColumn("PTrudneWarunkiStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTrudneWarunkiStawka);
                this.columnPTrudneWarunkiCzas = new global::System.Data.DataColumn("PTrudneWarunkiCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTrudneWarunkiCzas);
                this.columnPTrudneWarunkiRazem = new global::System.Data.DataColumn("PTrudneWarunkiRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTrudneWarunkiRazem);
                this.columnPNocnaStawka = new global::System.Data.DataColumn("PNocnaStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPNocnaStawka);
                this.columnPNocnaCzas = new global::System.Data.DataColumn("PNocnaCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPNocnaCzas);
                this.columnPNocnaRazem = new global::System.Data.DataColumn("PNocnaRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPNocnaRazem);
                this.columnPNiSStawka = new global::System.Data.DataColumn("PNiSStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPNiSStawka);
                this.columnPNiSCzas = new global::System.Data.DataColumn("PNiSCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPNiSCzas);
                this.columnPNiSRazem = new global::System.Data.DataColumn("PNiSRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPNiSRazem);
                this.columnPrzestojCzas = new global::System.Data.DataColumn("PrzestojCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestojCzas);
                this.columnPrzestojStawka = new global::System.Data.DataColumn("PrzestojStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestojStawka);
                this.columnPrzestojRazem = new global::System.Data.DataColumn("PrzestojRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestojRazem);
                this.columnN100Stawka = new global::System.Data.DataColumn("N100Stawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100Stawka);
                this.columnN100Czas = new global::System.Data.DataColumn("N100Czas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100Czas);
                this.columnN100Razem = new global::System.Data.DataColumn("N100Razem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100Razem);
                this.columnN50Stawka = new global::System.Data.DataColumn("N50Stawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50Stawka);
                this.columnN50Czas = new global::System.Data.DataColumn("N50Czas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50Czas);
                this.columnN50Razem = new global::System.Data.DataColumn("N50Razem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50Razem);
                this.columnNSrStawka = new global::System.Data.DataColumn("NSrStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNSrStawka);
                this.columnNSrCzas = new global::System.Data.DataColumn("NSrCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNSrCzas);
                this.columnNSrRazem = new global::System.Data.DataColumn("NSrRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNSrRazem);
                this.columnD100Stawka = new global::System.Data.DataColumn("D100Stawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100Stawka);
                this.columnD100Czas = new global::System.Data.DataColumn("D100Czas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100Czas);
                this.columnD100Razem = new global::System.Data.DataColumn("D100Razem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100Razem);
                this.columnD50Stawka = new global::System.Data.DataColumn("D50Stawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50Stawka);
                this.columnD50Czas = new global::System.Data.DataColumn("D50Czas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50Czas);
                this.columnD50Razem = new global::System.Data.DataColumn("D50Razem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50Razem);
                this.columnCH100DniStawka = new global::System.Data.DataColumn("CH100DniStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH100DniStawka);
                this.columnCH100DniCzas = new global::System.Data.DataColumn("CH100DniCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH100DniCzas);
                this.columnCH100DniRazem = new global::System.Data.DataColumn("CH100DniRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH100DniRazem);
                this.columnCH80DniStawka = new global::System.Data.DataColumn("CH80DniStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH80DniStawka);
                this.columnCH80DniCzas = new global::System.Data.DataColumn("CH80DniCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH80DniCzas);
                this.columnCH80DniRazem = new global::System.Data.DataColumn("CH80DniRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH80DniRazem);
                this.columnCH70DniStawka = new global::System.Data.DataColumn("CH70DniStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH70DniStawka);
                this.columnCH70DniCzas = new global::System.Data.DataColumn("CH70DniCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH70DniCzas);
                this.columnCH70DniRazem = new global::System.Data.DataColumn("CH70DniRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH70DniRazem);
                this.columnCH100hStawka = new global::System.Data.DataColumn("CH100hStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH100hStawka);
                this.columnCH100hCzas = new global::System.Data.DataColumn("CH100hCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH100hCzas);
                this.columnCH100hRazem = new global::System.Data.DataColumn("CH100hRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH100hRazem);
                this.columnCH80hStawka = new global::System.Data.DataColumn("CH80hStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH80hStawka);
                this.columnCH80hCzas = new global::System.Data.DataColumn("CH80hCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH80hCzas);
                this.columnCH80hRazem = new global::System.Data.DataColumn("CH80hRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH80hRazem);
                this.columnCH70hStawka = new global::System.Data.DataColumn("CH70hStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH70hStawka);
                this.columnCH70hCzas = new global::System.Data.DataColumn("CH70hCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH70hCzas);
                this.columnCH70hRazem = new global::System.Data.DataColumn("CH70hRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCH70hRazem);
                this.columnUWypoczynkowyStawka = new global::System.Data.DataColumn("UWypoczynkowyStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypoczynkowyStawka);
                this.columnUWypoczynkowyCzas = new global::System.Data.DataColumn("UWypoczynkowyCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypoczynkowyCzas);
                this.columnUWypoczynkowyRazem = new global::System.Data.DataColumn("UWypoczynkowyRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypoczynkowyRazem);
                this.columnUOkolicznosciowyStawka = new global::System.Data.DataColumn("UOkolicznosciowyStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUOkolicznosciowyStawka);
                this.columnUOkolicznosciowyCzas = new global::System.Data.DataColumn("UOkolicznosciowyCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUOkolicznosciowyCzas);
                this.columnUOkolicznosciowyRazem = new global::System.Data.DataColumn("UOkolicznosciowyRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUOkolicznosciowyRazem);
                this.columnNUsprawiedliwionaStawka = new global::System.Data.DataColumn("NUsprawiedliwionaStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUsprawiedliwionaStawka);
                this.columnNUsprawiedliwionaCzas = new global::System.Data.DataColumn("NUsprawiedliwionaCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUsprawiedliwionaCzas);
                this.columnNUsprawiedliwionaRazem = new global::System.Data.DataColumn("NUsprawiedliwionaRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUsprawiedliwionaRazem);
                this.columnNorma = new global::System.Data.DataColumn("Norma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorma);
                this.columnNormaSkorygowana = new global::System.Data.DataColumn("NormaSkorygowana", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormaSkorygowana);
                this.columnSwiadczeniaDodatkowe = new global::System.Data.DataColumn("SwiadczeniaDodatkowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwiadczeniaDodatkowe);
                this.columnBrutto = new global::System.Data.DataColumn("Brutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrutto);
                this.columnCzyRyczaltN = new global::System.Data.DataColumn("CzyRyczaltN", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzyRyczaltN);
                this.columnCzyRyczaltD = new global::System.Data.DataColumn("CzyRyczaltD", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzyRyczaltD);
                this.columnCzyRyczaltNSr = new global::System.Data.DataColumn("CzyRyczaltNSr", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzyRyczaltNSr);
                this.columnCzyRyczaltNocne = new global::System.Data.DataColumn("CzyRyczaltNocne", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzyRyczaltNocne);
                this.columnCzyRyczaltTrudneWar = new global::System.Data.DataColumn("CzyRyczaltTrudneWar", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzyRyczaltTrudneWar);
                this.columnCzyRyczaltNiS = new global::System.Data.DataColumn("CzyRyczaltNiS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzyRyczaltNiS);
                this.columnSzczegolySwiadczen = new global::System.Data.DataColumn("SzczegolySwiadczen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSzczegolySwiadczen);
                this.columnWyrownanie = new global::System.Data.DataColumn("Wyrownanie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWyrownanie);
                this.columnUMacierzynski = new global::System.Data.DataColumn("UMacierzynski", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUMacierzynski);
                this.columnUWychowawczy = new global::System.Data.DataColumn("UWychowawczy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWychowawczy);
                this.columnSrodekDlugiegoOkresu = new global::System.Data.DataColumn("SrodekDlugiegoOkresu", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSrodekDlugiegoOkresu);
                this.columnPonadwymiaroweCzas = new global::System.Data.DataColumn("PonadwymiaroweCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadwymiaroweCzas);
                this.columnPonadwymiaroweStawka = new global::System.Data.DataColumn("PonadwymiaroweStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadwymiaroweStawka);
                this.columnPonadwymiaroweRazem = new global::System.Data.DataColumn("PonadwymiaroweRazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadwymiaroweRazem);
                this.columnNadgodzinyPodstawaStawka = new global::System.Data.DataColumn("NadgodzinyPodstawaStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodzinyPodstawaStawka);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlacenieZbiorczeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PlacenieZbiorczeRow);
            }
        }
        
        public partial class PlacenieZbiorczeRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PonadwymiaroweCzas {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.PonadwymiaroweCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PonadwymiaroweCzas\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.PonadwymiaroweCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PonadwymiaroweStawka {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.PonadwymiaroweStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PonadwymiaroweStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.PonadwymiaroweStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PonadwymiaroweRazem {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.PonadwymiaroweRazemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PonadwymiaroweRazem\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.PonadwymiaroweRazemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NadgodzinyPodstawaStawka {
                get {
                    try {
                        return ((string)(this[this.tablePlacenieZbiorcze.NadgodzinyPodstawaStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NadgodzinyPodstawaStawka\' in table \'PlacenieZbiorcze\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlacenieZbiorcze.NadgodzinyPodstawaStawkaColumn] = value;
                }
            }
        }
    }
}
