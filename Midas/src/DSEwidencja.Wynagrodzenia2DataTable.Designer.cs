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
        public partial class Wynagrodzenia2DataTable : global::System.Data.TypedTableBase<Wynagrodzenia2Row> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnZaksiegowane;
            
            private global::System.Data.DataColumn columnStart;
            
            private global::System.Data.DataColumn columnStop;
            
            private global::System.Data.DataColumn columnBrutto;
            
            private global::System.Data.DataColumn columnEmerytalne;
            
            private global::System.Data.DataColumn columnRentowe;
            
            private global::System.Data.DataColumn columnChorobowe;
            
            private global::System.Data.DataColumn columnRazem;
            
            private global::System.Data.DataColumn columnNFZ;
            
            private global::System.Data.DataColumn columnZaliczka;
            
            private global::System.Data.DataColumn columnNetto;
            
            private global::System.Data.DataColumn columnPZUS;
            
            private global::System.Data.DataColumn columnPFPiFGSP;
            
            private global::System.Data.DataColumn columnSuma;
            
            private global::System.Data.DataColumn columnPracownik;
            
            private global::System.Data.DataColumn columnKontoZUS;
            
            private global::System.Data.DataColumn columnKontoNFZ;
            
            private global::System.Data.DataColumn columnKontoFP;
            
            private global::System.Data.DataColumn columnZasilekZUS;
            
            private global::System.Data.DataColumn columnPFP;
            
            private global::System.Data.DataColumn columnPFGSP;
            
            private global::System.Data.DataColumn columnZasilkiZusowskie;
            
            private global::System.Data.DataColumn columnBruttoBezZasilkow;
            
            private global::System.Data.DataColumn columnBruttoFull;
            
            private global::System.Data.DataColumn columnNettoFull;
            
            private global::System.Data.DataColumn columnOdliczenia;
            
            private global::System.Data.DataColumn columnOdliczeniaOdNetto;
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnPodstawaZUS;
            
            private global::System.Data.DataColumn columnPodstawaNFZ;
            
            private global::System.Data.DataColumn columnPFEP;
            
            private global::System.Data.DataColumn columnIDPracownika;
            
            private global::System.Data.DataColumn columnTypUmowy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Wynagrodzenia2DataTable() {
                this.TableName = "Wynagrodzenia2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaksiegowaneColumn {
                get {
                    return this.columnZaksiegowane;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StartColumn {
                get {
                    return this.columnStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StopColumn {
                get {
                    return this.columnStop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoColumn {
                get {
                    return this.columnBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EmerytalneColumn {
                get {
                    return this.columnEmerytalne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RentoweColumn {
                get {
                    return this.columnRentowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweColumn {
                get {
                    return this.columnChorobowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RazemColumn {
                get {
                    return this.columnRazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NFZColumn {
                get {
                    return this.columnNFZ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaliczkaColumn {
                get {
                    return this.columnZaliczka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NettoColumn {
                get {
                    return this.columnNetto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PZUSColumn {
                get {
                    return this.columnPZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PFPiFGSPColumn {
                get {
                    return this.columnPFPiFGSP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumaColumn {
                get {
                    return this.columnSuma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracownikColumn {
                get {
                    return this.columnPracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KontoZUSColumn {
                get {
                    return this.columnKontoZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KontoNFZColumn {
                get {
                    return this.columnKontoNFZ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KontoFPColumn {
                get {
                    return this.columnKontoFP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZasilekZUSColumn {
                get {
                    return this.columnZasilekZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PFPColumn {
                get {
                    return this.columnPFP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PFGSPColumn {
                get {
                    return this.columnPFGSP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZasilkiZusowskieColumn {
                get {
                    return this.columnZasilkiZusowskie;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoBezZasilkowColumn {
                get {
                    return this.columnBruttoBezZasilkow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoFullColumn {
                get {
                    return this.columnBruttoFull;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NettoFullColumn {
                get {
                    return this.columnNettoFull;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdliczeniaColumn {
                get {
                    return this.columnOdliczenia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdliczeniaOdNettoColumn {
                get {
                    return this.columnOdliczeniaOdNetto;
                }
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
            public global::System.Data.DataColumn PodstawaZUSColumn {
                get {
                    return this.columnPodstawaZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaNFZColumn {
                get {
                    return this.columnPodstawaNFZ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PFEPColumn {
                get {
                    return this.columnPFEP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDPracownikaColumn {
                get {
                    return this.columnIDPracownika;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypUmowyColumn {
                get {
                    return this.columnTypUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                Wynagrodzenia2DataTable cln = ((Wynagrodzenia2DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new Wynagrodzenia2DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnZaksiegowane = base.Columns["Zaksiegowane"];
                this.columnStart = base.Columns["Start"];
                this.columnStop = base.Columns["Stop"];
                this.columnBrutto = base.Columns["Brutto"];
                this.columnEmerytalne = base.Columns["Emerytalne"];
                this.columnRentowe = base.Columns["Rentowe"];
                this.columnChorobowe = base.Columns["Chorobowe"];
                this.columnRazem = base.Columns["Razem"];
                this.columnNFZ = base.Columns["NFZ"];
                this.columnZaliczka = base.Columns["Zaliczka"];
                this.columnNetto = base.Columns["Netto"];
                this.columnPZUS = base.Columns["PZUS"];
                this.columnPFPiFGSP = base.Columns["PFPiFGSP"];
                this.columnSuma = base.Columns["Suma"];
                this.columnPracownik = base.Columns["Pracownik"];
                this.columnKontoZUS = base.Columns["KontoZUS"];
                this.columnKontoNFZ = base.Columns["KontoNFZ"];
                this.columnKontoFP = base.Columns["KontoFP"];
                this.columnZasilekZUS = base.Columns["ZasilekZUS"];
                this.columnPFP = base.Columns["PFP"];
                this.columnPFGSP = base.Columns["PFGSP"];
                this.columnZasilkiZusowskie = base.Columns["ZasilkiZusowskie"];
                this.columnBruttoBezZasilkow = base.Columns["BruttoBezZasilkow"];
                this.columnBruttoFull = base.Columns["BruttoFull"];
                this.columnNettoFull = base.Columns["NettoFull"];
                this.columnOdliczenia = base.Columns["Odliczenia"];
                this.columnOdliczeniaOdNetto = base.Columns["OdliczeniaOdNetto"];
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnPodstawaZUS = base.Columns["PodstawaZUS"];
                this.columnPodstawaNFZ = base.Columns["PodstawaNFZ"];
                this.columnPFEP = base.Columns["PFEP"];
                this.columnIDPracownika = base.Columns["IDPracownika"];
                this.columnTypUmowy = base.Columns["TypUmowy"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnZaksiegowane = new global::System.Data.DataColumn("Zaksiegowane", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaksiegowane);
                this.columnStart = new global::System.Data.DataColumn("Start", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStart);
                this.columnStop = new global::System.Data.DataColumn("Stop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStop);
                this.columnBrutto = new global::System.Data.DataColumn("Brutto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrutto);
                this.columnEmerytalne = new global::System.Data.DataColumn("Emerytalne", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmerytalne);
                this.columnRentowe = new global::System.Data.DataColumn("Rentowe", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRentowe);
                this.columnChorobowe = new global::System.Data.DataColumn("Chorobowe", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe);
                this.columnRazem = new global::System.Data.DataColumn("Razem", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRazem);
                this.columnNFZ = new global::System.Data.DataColumn("NFZ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNFZ);
                this.columnZaliczka = new global::System.Data.DataColumn("Zaliczka", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaliczka);
                this.columnNetto = new global::System.Data.DataColumn("Netto", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetto);
                this.columnPZUS = new global::System.Data.DataColumn("PZUS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZUS);
                this.columnPFPiFGSP = new global::System.Data.DataColumn("PFPiFGSP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPFPiFGSP);
                this.columnSuma = new global::System.Data.DataColumn("Suma", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuma);
                this.columnPracownik = new global::System.Data.DataColumn("Pracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracownik);
                this.columnKontoZUS = new global::System.Data.DataColumn("KontoZUS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKontoZUS);
                this.columnKontoNFZ = new global::System.Data.DataColumn("KontoNFZ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKontoNFZ);
                this.columnKontoFP = new global::System.Data.DataColumn("KontoFP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKontoFP);
                this.columnZasilekZUS = new global::System.Data.DataColumn("ZasilekZUS", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZasilekZUS);
                this.columnPFP = new global::System.Data.DataColumn("PFP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPFP);
                this.columnPFGSP = new global::System.Data.DataColumn("PFGSP", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPFGSP);
                this.columnZasilkiZusowskie = new global::System.Data.DataColumn("ZasilkiZusowskie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZasilkiZusowskie);
                this.columnBruttoBezZasilkow = new global::System.Data.DataColumn("BruttoBezZasilkow", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBruttoBezZasilkow);
                this.columnBruttoFull = new global::System.Data.DataColumn("BruttoFull", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBruttoFull);
                this.columnNettoFull = new global::System.Data.DataColumn("NettoFull", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNettoFull);
                this.columnOdliczenia = new global::System.Data.DataColumn("Odliczenia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdliczenia);
                this.columnOdliczeniaOdNetto = new global::System.Data.DataColumn("OdliczeniaOdNetto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdliczeniaOdNetto);
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnPodstawaZUS = new global::System.Data.DataColumn("PodstawaZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaZUS);
                this.columnPodstawaNFZ = new global::System.Data.DataColumn("PodstawaNFZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaNFZ);
                this.columnPFEP = new global::System.Data.DataColumn("PFEP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPFEP);
                this.columnIDPracownika = new global::System.Data.DataColumn("IDPracownika", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDPracownika);
                this.columnTypUmowy = new global::System.Data.DataColumn("TypUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTypUmowy);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Wynagrodzenia2Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(Wynagrodzenia2Row);
            }
        }
    }
}
