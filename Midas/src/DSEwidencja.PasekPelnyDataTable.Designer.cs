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
        public partial class PasekPelnyDataTable : global::System.Data.TypedTableBase<PasekPelnyRow> {
            
            private global::System.Data.DataColumn columnImieNazwisko;
            
            private global::System.Data.DataColumn columnPZUmowy;
            
            private global::System.Data.DataColumn columnDodatkizUmowy;
            
            private global::System.Data.DataColumn columnNorma;
            
            private global::System.Data.DataColumn columnPodstawa;
            
            private global::System.Data.DataColumn columnZaGodzinePracy;
            
            private global::System.Data.DataColumn columnPMinimalna;
            
            private global::System.Data.DataColumn columnPracaNorma;
            
            private global::System.Data.DataColumn columnPracaNormaPLN;
            
            private global::System.Data.DataColumn columnPrzestojNorma;
            
            private global::System.Data.DataColumn columnPrzestojNormaPLN;
            
            private global::System.Data.DataColumn columnWyrownanie;
            
            private global::System.Data.DataColumn columnPPodstawowa;
            
            private global::System.Data.DataColumn columnN50;
            
            private global::System.Data.DataColumn columnN50H;
            
            private global::System.Data.DataColumn columnN50PLN;
            
            private global::System.Data.DataColumn columnN50Nieodebrane;
            
            private global::System.Data.DataColumn columnN50NieodebranePLN;
            
            private global::System.Data.DataColumn columnN100;
            
            private global::System.Data.DataColumn columnN100Nieodebrane;
            
            private global::System.Data.DataColumn columnN100PLN;
            
            private global::System.Data.DataColumn columnN100H;
            
            private global::System.Data.DataColumn columnN100NieodebranePLN;
            
            private global::System.Data.DataColumn columnD50;
            
            private global::System.Data.DataColumn columnD50H;
            
            private global::System.Data.DataColumn columnD50PLN;
            
            private global::System.Data.DataColumn columnD100;
            
            private global::System.Data.DataColumn columnD100H;
            
            private global::System.Data.DataColumn columnD100PLN;
            
            private global::System.Data.DataColumn columnPonadW;
            
            private global::System.Data.DataColumn columnPonadWH;
            
            private global::System.Data.DataColumn columnPonadWPLN;
            
            private global::System.Data.DataColumn columnNocne;
            
            private global::System.Data.DataColumn columnNocneH;
            
            private global::System.Data.DataColumn columnNocnePLN;
            
            private global::System.Data.DataColumn columnNiS;
            
            private global::System.Data.DataColumn columnNiSH;
            
            private global::System.Data.DataColumn columnNiSPLN;
            
            private global::System.Data.DataColumn columnST;
            
            private global::System.Data.DataColumn columnSTNieodebrane;
            
            private global::System.Data.DataColumn columnSTH;
            
            private global::System.Data.DataColumn columnSTPLN;
            
            private global::System.Data.DataColumn columnSTNieodebranePLN;
            
            private global::System.Data.DataColumn columnUW;
            
            private global::System.Data.DataColumn columnUWH;
            
            private global::System.Data.DataColumn columnUWZSU;
            
            private global::System.Data.DataColumn columnUWPLN;
            
            private global::System.Data.DataColumn columnUWPodstawaPLN;
            
            private global::System.Data.DataColumn columnUWZSUPLN;
            
            private global::System.Data.DataColumn columnDodatki;
            
            private global::System.Data.DataColumn columnChorobowe;
            
            private global::System.Data.DataColumn columnMinimalnaPodstawa;
            
            private global::System.Data.DataColumn columnSumaPodstawowych;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PasekPelnyDataTable() {
                this.TableName = "PasekPelny";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ImieNazwiskoColumn {
                get {
                    return this.columnImieNazwisko;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PZUmowyColumn {
                get {
                    return this.columnPZUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatkizUmowyColumn {
                get {
                    return this.columnDodatkizUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaColumn {
                get {
                    return this.columnNorma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaColumn {
                get {
                    return this.columnPodstawa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaGodzinePracyColumn {
                get {
                    return this.columnZaGodzinePracy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PMinimalnaColumn {
                get {
                    return this.columnPMinimalna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaNormaColumn {
                get {
                    return this.columnPracaNorma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaNormaPLNColumn {
                get {
                    return this.columnPracaNormaPLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojNormaColumn {
                get {
                    return this.columnPrzestojNorma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojNormaPLNColumn {
                get {
                    return this.columnPrzestojNormaPLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WyrownanieColumn {
                get {
                    return this.columnWyrownanie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PPodstawowaColumn {
                get {
                    return this.columnPPodstawowa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50Column {
                get {
                    return this.columnN50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50HColumn {
                get {
                    return this.columnN50H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50PLNColumn {
                get {
                    return this.columnN50PLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50NieodebraneColumn {
                get {
                    return this.columnN50Nieodebrane;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50NieodebranePLNColumn {
                get {
                    return this.columnN50NieodebranePLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100Column {
                get {
                    return this.columnN100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100NieodebraneColumn {
                get {
                    return this.columnN100Nieodebrane;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100PLNColumn {
                get {
                    return this.columnN100PLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100HColumn {
                get {
                    return this.columnN100H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100NieodebranePLNColumn {
                get {
                    return this.columnN100NieodebranePLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50Column {
                get {
                    return this.columnD50;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50HColumn {
                get {
                    return this.columnD50H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50PLNColumn {
                get {
                    return this.columnD50PLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100Column {
                get {
                    return this.columnD100;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100HColumn {
                get {
                    return this.columnD100H;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100PLNColumn {
                get {
                    return this.columnD100PLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadWColumn {
                get {
                    return this.columnPonadW;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadWHColumn {
                get {
                    return this.columnPonadWH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PonadWPLNColumn {
                get {
                    return this.columnPonadWPLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneColumn {
                get {
                    return this.columnNocne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneHColumn {
                get {
                    return this.columnNocneH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocnePLNColumn {
                get {
                    return this.columnNocnePLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSColumn {
                get {
                    return this.columnNiS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSHColumn {
                get {
                    return this.columnNiSH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSPLNColumn {
                get {
                    return this.columnNiSPLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STColumn {
                get {
                    return this.columnST;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STNieodebraneColumn {
                get {
                    return this.columnSTNieodebrane;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STHColumn {
                get {
                    return this.columnSTH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STPLNColumn {
                get {
                    return this.columnSTPLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STNieodebranePLNColumn {
                get {
                    return this.columnSTNieodebranePLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWColumn {
                get {
                    return this.columnUW;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWHColumn {
                get {
                    return this.columnUWH;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWZSUColumn {
                get {
                    return this.columnUWZSU;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWPLNColumn {
                get {
                    return this.columnUWPLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWPodstawaPLNColumn {
                get {
                    return this.columnUWPodstawaPLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWZSUPLNColumn {
                get {
                    return this.columnUWZSUPLN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatkiColumn {
                get {
                    return this.columnDodatki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweColumn {
                get {
                    return this.columnChorobowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimalnaPodstawaColumn {
                get {
                    return this.columnMinimalnaPodstawa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumaPodstawowychColumn {
                get {
                    return this.columnSumaPodstawowych;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PasekPelnyDataTable cln = ((PasekPelnyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PasekPelnyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnImieNazwisko = base.Columns["ImieNazwisko"];
                this.columnPZUmowy = base.Columns["PZUmowy"];
                this.columnDodatkizUmowy = base.Columns["DodatkizUmowy"];
                this.columnNorma = base.Columns["Norma"];
                this.columnPodstawa = base.Columns["Podstawa"];
                this.columnZaGodzinePracy = base.Columns["ZaGodzinePracy"];
                this.columnPMinimalna = base.Columns["PMinimalna"];
                this.columnPracaNorma = base.Columns["PracaNorma"];
                this.columnPracaNormaPLN = base.Columns["PracaNormaPLN"];
                this.columnPrzestojNorma = base.Columns["PrzestojNorma"];
                this.columnPrzestojNormaPLN = base.Columns["PrzestojNormaPLN"];
                this.columnWyrownanie = base.Columns["Wyrownanie"];
                this.columnPPodstawowa = base.Columns["PPodstawowa"];
                this.columnN50 = base.Columns["N50"];
                this.columnN50H = base.Columns["N50H"];
                this.columnN50PLN = base.Columns["N50PLN"];
                this.columnN50Nieodebrane = base.Columns["N50Nieodebrane"];
                this.columnN50NieodebranePLN = base.Columns["N50NieodebranePLN"];
                this.columnN100 = base.Columns["N100"];
                this.columnN100Nieodebrane = base.Columns["N100Nieodebrane"];
                this.columnN100PLN = base.Columns["N100PLN"];
                this.columnN100H = base.Columns["N100H"];
                this.columnN100NieodebranePLN = base.Columns["N100NieodebranePLN"];
                this.columnD50 = base.Columns["D50"];
                this.columnD50H = base.Columns["D50H"];
                this.columnD50PLN = base.Columns["D50PLN"];
                this.columnD100 = base.Columns["D100"];
                this.columnD100H = base.Columns["D100H"];
                this.columnD100PLN = base.Columns["D100PLN"];
                this.columnPonadW = base.Columns["PonadW"];
                this.columnPonadWH = base.Columns["PonadWH"];
                this.columnPonadWPLN = base.Columns["PonadWPLN"];
                this.columnNocne = base.Columns["Nocne"];
                this.columnNocneH = base.Columns["NocneH"];
                this.columnNocnePLN = base.Columns["NocnePLN"];
                this.columnNiS = base.Columns["NiS"];
                this.columnNiSH = base.Columns["NiSH"];
                this.columnNiSPLN = base.Columns["NiSPLN"];
                this.columnST = base.Columns["ST"];
                this.columnSTNieodebrane = base.Columns["STNieodebrane"];
                this.columnSTH = base.Columns["STH"];
                this.columnSTPLN = base.Columns["STPLN"];
                this.columnSTNieodebranePLN = base.Columns["STNieodebranePLN"];
                this.columnUW = base.Columns["UW"];
                this.columnUWH = base.Columns["UWH"];
                this.columnUWZSU = base.Columns["UWZSU"];
                this.columnUWPLN = base.Columns["UWPLN"];
                this.columnUWPodstawaPLN = base.Columns["UWPodstawaPLN"];
                this.columnUWZSUPLN = base.Columns["UWZSUPLN"];
                this.columnDodatki = base.Columns["Dodatki"];
                this.columnChorobowe = base.Columns["Chorobowe"];
                this.columnMinimalnaPodstawa = base.Columns["MinimalnaPodstawa"];
                this.columnSumaPodstawowych = base.Columns["SumaPodstawowych"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnImieNazwisko = new global::System.Data.DataColumn("ImieNazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImieNazwisko);
                this.columnPZUmowy = new global::System.Data.DataColumn("PZUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZUmowy);
                this.columnDodatkizUmowy = new global::System.Data.DataColumn("DodatkizUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatkizUmowy);
                this.columnNorma = new global::System.Data.DataColumn("Norma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorma);
                this.columnPodstawa = new global::System.Data.DataColumn("Podstawa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawa);
                this.columnZaGodzinePracy = new global::System.Data.DataColumn("ZaGodzinePracy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaGodzinePracy);
                this.columnPMinimalna = new global::System.Data.DataColumn("PMinimalna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPMinimalna);
                this.columnPracaNorma = new global::System.Data.DataColumn("PracaNorma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaNorma);
                this.columnPracaNormaPLN = new global::System.Data.DataColumn("PracaNormaPLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaNormaPLN);
                this.columnPrzestojNorma = new global::System.Data.DataColumn("PrzestojNorma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestojNorma);
                this.columnPrzestojNormaPLN = new global::System.Data.DataColumn("PrzestojNormaPLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestojNormaPLN);
                this.columnWyrownanie = new global::System.Data.DataColumn("Wyrownanie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWyrownanie);
                this.columnPPodstawowa = new global::System.Data.DataColumn("PPodstawowa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPPodstawowa);
                this.columnN50 = new global::System.Data.DataColumn("N50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50);
                this.columnN50H = new global::System.Data.DataColumn("N50H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50H);
                this.columnN50PLN = new global::System.Data.DataColumn("N50PLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50PLN);
                this.columnN50Nieodebrane = new global::System.Data.DataColumn("N50Nieodebrane", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50Nieodebrane);
                this.columnN50NieodebranePLN = new global::System.Data.DataColumn("N50NieodebranePLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50NieodebranePLN);
                this.columnN100 = new global::System.Data.DataColumn("N100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100);
                this.columnN100Nieodebrane = new global::System.Data.DataColumn("N100Nieodebrane", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100Nieodebrane);
                this.columnN100PLN = new global::System.Data.DataColumn("N100PLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100PLN);
                this.columnN100H = new global::System.Data.DataColumn("N100H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100H);
                this.columnN100NieodebranePLN = new global::System.Data.DataColumn("N100NieodebranePLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100NieodebranePLN);
                this.columnD50 = new global::System.Data.DataColumn("D50", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50);
                this.columnD50H = new global::System.Data.DataColumn("D50H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50H);
                this.columnD50PLN = new global::System.Data.DataColumn("D50PLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50PLN);
                this.columnD100 = new global::System.Data.DataColumn("D100", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100);
                this.columnD100H = new global::System.Data.DataColumn("D100H", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100H);
                this.columnD100PLN = new global::System.Data.DataColumn("D100PLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100PLN);
                this.columnPonadW = new global::System.Data.DataColumn("PonadW", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadW);
                this.columnPonadWH = new global::System.Data.DataColumn("PonadWH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadWH);
                this.columnPonadWPLN = new global::System.Data.DataColumn("PonadWPLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPonadWPLN);
                this.columnNocne = new global::System.Data.DataColumn("Nocne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocne);
                this.columnNocneH = new global::System.Data.DataColumn("NocneH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocneH);
                this.columnNocnePLN = new global::System.Data.DataColumn("NocnePLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocnePLN);
                this.columnNiS = new global::System.Data.DataColumn("NiS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiS);
                this.columnNiSH = new global::System.Data.DataColumn("NiSH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSH);
                this.columnNiSPLN = new global::System.Data.DataColumn("NiSPLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSPLN);
                this.columnST = new global::System.Data.DataColumn("ST", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnST);
                this.columnSTNieodebrane = new global::System.Data.DataColumn("STNieodebrane", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTNieodebrane);
                this.columnSTH = new global::System.Data.DataColumn("STH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTH);
                this.columnSTPLN = new global::System.Data.DataColumn("STPLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTPLN);
                this.columnSTNieodebranePLN = new global::System.Data.DataColumn("STNieodebranePLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTNieodebranePLN);
                this.columnUW = new global::System.Data.DataColumn("UW", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUW);
                this.columnUWH = new global::System.Data.DataColumn("UWH", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWH);
                this.columnUWZSU = new global::System.Data.DataColumn("UWZSU", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWZSU);
                this.columnUWPLN = new global::System.Data.DataColumn("UWPLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWPLN);
                this.columnUWPodstawaPLN = new global::System.Data.DataColumn("UWPodstawaPLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWPodstawaPLN);
                this.columnUWZSUPLN = new global::System.Data.DataColumn("UWZSUPLN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWZSUPLN);
                this.columnDodatki = new global::System.Data.DataColumn("Dodatki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatki);
                this.columnChorobowe = new global::System.Data.DataColumn("Chorobowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe);
                this.columnMinimalnaPodstawa = new global::System.Data.DataColumn("MinimalnaPodstawa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimalnaPodstawa);
                this.columnSumaPodstawowych = new global::System.Data.DataColumn("SumaPodstawowych", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumaPodstawowych);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PasekPelnyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PasekPelnyRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PasekPelnyRow : global::System.Data.DataRow {
            
            private PasekPelnyDataTable tablePasekPelny;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PasekPelnyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePasekPelny = ((PasekPelnyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImieNazwisko {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.ImieNazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImieNazwisko\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.ImieNazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PZUmowy {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PZUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PZUmowy\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PZUmowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DodatkizUmowy {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.DodatkizUmowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DodatkizUmowy\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.DodatkizUmowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Norma {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.NormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Norma\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.NormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Podstawa {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PodstawaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podstawa\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PodstawaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZaGodzinePracy {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.ZaGodzinePracyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaGodzinePracy\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.ZaGodzinePracyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PMinimalna {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PMinimalnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PMinimalna\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PMinimalnaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaNorma {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PracaNormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaNorma\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PracaNormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaNormaPLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PracaNormaPLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaNormaPLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PracaNormaPLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrzestojNorma {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PrzestojNormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrzestojNorma\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PrzestojNormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrzestojNormaPLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PrzestojNormaPLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PrzestojNormaPLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PrzestojNormaPLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Wyrownanie {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.WyrownanieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wyrownanie\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.WyrownanieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PPodstawowa {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PPodstawowaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PPodstawowa\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PPodstawowaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50 {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50H {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N50HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50H\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N50HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50PLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N50PLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50PLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N50PLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50Nieodebrane {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N50NieodebraneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50Nieodebrane\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N50NieodebraneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50NieodebranePLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N50NieodebranePLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50NieodebranePLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N50NieodebranePLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100 {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100Nieodebrane {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N100NieodebraneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100Nieodebrane\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N100NieodebraneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100PLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N100PLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100PLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N100PLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100H {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N100HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100H\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N100HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100NieodebranePLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.N100NieodebranePLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100NieodebranePLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.N100NieodebranePLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D50 {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.D50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D50\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.D50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D50H {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.D50HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D50H\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.D50HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D50PLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.D50PLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D50PLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.D50PLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D100 {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.D100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D100\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.D100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D100H {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.D100HColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D100H\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.D100HColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D100PLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.D100PLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D100PLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.D100PLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PonadW {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PonadWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PonadW\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PonadWColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PonadWH {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PonadWHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PonadWH\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PonadWHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PonadWPLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.PonadWPLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PonadWPLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.PonadWPLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nocne {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.NocneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nocne\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.NocneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocneH {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.NocneHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocneH\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.NocneHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocnePLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.NocnePLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocnePLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.NocnePLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiS {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.NiSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiS\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.NiSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSH {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.NiSHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSH\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.NiSHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSPLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.NiSPLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSPLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.NiSPLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ST {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.STColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ST\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.STColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STNieodebrane {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.STNieodebraneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STNieodebrane\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.STNieodebraneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STH {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.STHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STH\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.STHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STPLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.STPLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STPLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.STPLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STNieodebranePLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.STNieodebranePLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STNieodebranePLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.STNieodebranePLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UW {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.UWColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UW\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.UWColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWH {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.UWHColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWH\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.UWHColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWZSU {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.UWZSUColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWZSU\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.UWZSUColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWPLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.UWPLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWPLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.UWPLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWPodstawaPLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.UWPodstawaPLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWPodstawaPLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.UWPodstawaPLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWZSUPLN {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.UWZSUPLNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWZSUPLN\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.UWZSUPLNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dodatki {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.DodatkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dodatki\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.DodatkiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Chorobowe {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.ChoroboweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.ChoroboweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimalnaPodstawa {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.MinimalnaPodstawaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimalnaPodstawa\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.MinimalnaPodstawaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SumaPodstawowych {
                get {
                    try {
                        return ((string)(this[this.tablePasekPelny.SumaPodstawowychColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SumaPodstawowych\' in table \'PasekPelny\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasekPelny.SumaPodstawowychColumn] = value;
                }
            }
        }
    }
}
