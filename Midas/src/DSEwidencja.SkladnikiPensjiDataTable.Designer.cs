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
        public partial class SkladnikiPensjiDataTable : global::System.Data.TypedTableBase<SkladnikiPensjiRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnPensjaZasadnicza;
            
            private global::System.Data.DataColumn columnDodatekFunkcyjny;
            
            private global::System.Data.DataColumn columnDodatekStazowy;
            
            private global::System.Data.DataColumn columnZaNadgodziny;
            
            private global::System.Data.DataColumn columnZaChorobowe;
            
            private global::System.Data.DataColumn columnZaUrlopy;
            
            private global::System.Data.DataColumn columnData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SkladnikiPensjiDataTable() {
                this.TableName = "SkladnikiPensji";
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
            public global::System.Data.DataColumn PensjaZasadniczaColumn {
                get {
                    return this.columnPensjaZasadnicza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatekFunkcyjnyColumn {
                get {
                    return this.columnDodatekFunkcyjny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatekStazowyColumn {
                get {
                    return this.columnDodatekStazowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaNadgodzinyColumn {
                get {
                    return this.columnZaNadgodziny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaChoroboweColumn {
                get {
                    return this.columnZaChorobowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaUrlopyColumn {
                get {
                    return this.columnZaUrlopy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                SkladnikiPensjiDataTable cln = ((SkladnikiPensjiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SkladnikiPensjiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnPensjaZasadnicza = base.Columns["PensjaZasadnicza"];
                this.columnDodatekFunkcyjny = base.Columns["DodatekFunkcyjny"];
                this.columnDodatekStazowy = base.Columns["DodatekStazowy"];
                this.columnZaNadgodziny = base.Columns["ZaNadgodziny"];
                this.columnZaChorobowe = base.Columns["ZaChorobowe"];
                this.columnZaUrlopy = base.Columns["ZaUrlopy"];
                this.columnData = base.Columns["Data"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPensjaZasadnicza = new global::System.Data.DataColumn("PensjaZasadnicza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPensjaZasadnicza);
                this.columnDodatekFunkcyjny = new global::System.Data.DataColumn("DodatekFunkcyjny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatekFunkcyjny);
                this.columnDodatekStazowy = new global::System.Data.DataColumn("DodatekStazowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatekStazowy);
                this.columnZaNadgodziny = new global::System.Data.DataColumn("ZaNadgodziny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaNadgodziny);
                this.columnZaChorobowe = new global::System.Data.DataColumn("ZaChorobowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaChorobowe);
                this.columnZaUrlopy = new global::System.Data.DataColumn("ZaUrlopy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaUrlopy);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SkladnikiPensjiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SkladnikiPensjiRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StanZatrudnieniaDataTable : global::System.Data.TypedTableBase<StanZatrudnieniaRow> {
            
            private global::System.Data.DataColumn columndata;
            
            private global::System.Data.DataColumn columnzatrWOsobach;
            
            private global::System.Data.DataColumn columnzatrWOsobachNiepeln;
            
            private global::System.Data.DataColumn columnzatrWOsobachZnacznieNiepeln;
            
            private global::System.Data.DataColumn columnzatrWEtatach;
            
            private global::System.Data.DataColumn columnzatrWEtatachNiepeln;
            
            private global::System.Data.DataColumn columnzatrWEtatachZnacznieNiepeln;
            
            private global::System.Data.DataColumn columnzatrudnionoOsoby;
            
            private global::System.Data.DataColumn columnzwolnionoOsoby;
            
            private global::System.Data.DataColumn columnzatrudnionoEtaty;
            
            private global::System.Data.DataColumn columnzwolnionoEtaty;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StanZatrudnieniaDataTable() {
                this.TableName = "StanZatrudnienia";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataColumn {
                get {
                    return this.columndata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrWOsobachColumn {
                get {
                    return this.columnzatrWOsobach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrWOsobachNiepelnColumn {
                get {
                    return this.columnzatrWOsobachNiepeln;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrWOsobachZnacznieNiepelnColumn {
                get {
                    return this.columnzatrWOsobachZnacznieNiepeln;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrWEtatachColumn {
                get {
                    return this.columnzatrWEtatach;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrWEtatachNiepelnColumn {
                get {
                    return this.columnzatrWEtatachNiepeln;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrWEtatachZnacznieNiepelnColumn {
                get {
                    return this.columnzatrWEtatachZnacznieNiepeln;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrudnionoOsobyColumn {
                get {
                    return this.columnzatrudnionoOsoby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zwolnionoOsobyColumn {
                get {
                    return this.columnzwolnionoOsoby;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zatrudnionoEtatyColumn {
                get {
                    return this.columnzatrudnionoEtaty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zwolnionoEtatyColumn {
                get {
                    return this.columnzwolnionoEtaty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StanZatrudnieniaDataTable cln = ((StanZatrudnieniaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StanZatrudnieniaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columndata = base.Columns["data"];
                this.columnzatrWOsobach = base.Columns["zatrWOsobach"];
                this.columnzatrWOsobachNiepeln = base.Columns["zatrWOsobachNiepeln"];
                this.columnzatrWOsobachZnacznieNiepeln = base.Columns["zatrWOsobachZnacznieNiepeln"];
                this.columnzatrWEtatach = base.Columns["zatrWEtatach"];
                this.columnzatrWEtatachNiepeln = base.Columns["zatrWEtatachNiepeln"];
                this.columnzatrWEtatachZnacznieNiepeln = base.Columns["zatrWEtatachZnacznieNiepeln"];
                this.columnzatrudnionoOsoby = base.Columns["zatrudnionoOsoby"];
                this.columnzwolnionoOsoby = base.Columns["zwolnionoOsoby"];
                this.columnzatrudnionoEtaty = base.Columns["zatrudnionoEtaty"];
                this.columnzwolnionoEtaty = base.Columns["zwolnionoEtaty"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columndata = new global::System.Data.DataColumn("data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.columnzatrWOsobach = new global::System.Data.DataColumn("zatrWOsobach", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrWOsobach);
                this.columnzatrWOsobachNiepeln = new global::System.Data.DataColumn("zatrWOsobachNiepeln", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrWOsobachNiepeln);
                this.columnzatrWOsobachZnacznieNiepeln = new global::System.Data.DataColumn("zatrWOsobachZnacznieNiepeln", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrWOsobachZnacznieNiepeln);
                this.columnzatrWEtatach = new global::System.Data.DataColumn("zatrWEtatach", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrWEtatach);
                this.columnzatrWEtatachNiepeln = new global::System.Data.DataColumn("zatrWEtatachNiepeln", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrWEtatachNiepeln);
                this.columnzatrWEtatachZnacznieNiepeln = new global::System.Data.DataColumn("zatrWEtatachZnacznieNiepeln", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrWEtatachZnacznieNiepeln);
                this.columnzatrudnionoOsoby = new global::System.Data.DataColumn("zatrudnionoOsoby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrudnionoOsoby);
                this.columnzwolnionoOsoby = new global::System.Data.DataColumn("zwolnionoOsoby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzwolnionoOsoby);
                this.columnzatrudnionoEtaty = new global::System.Data.DataColumn("zatrudnionoEtaty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzatrudnionoEtaty);
                this.columnzwolnionoEtaty = new global::System.Data.DataColumn("zwolnionoEtaty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzwolnionoEtaty);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StanZatrudnieniaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StanZatrudnieniaRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class UrlopyDataTable : global::System.Data.TypedTableBase<UrlopyRow> {
            
            private global::System.Data.DataColumn columnOd;
            
            private global::System.Data.DataColumn columnDo;
            
            private global::System.Data.DataColumn columnTyp;
            
            private global::System.Data.DataColumn columnIleDni;
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public UrlopyDataTable() {
                this.TableName = "Urlopy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdColumn {
                get {
                    return this.columnOd;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoColumn {
                get {
                    return this.columnDo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TypColumn {
                get {
                    return this.columnTyp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IleDniColumn {
                get {
                    return this.columnIleDni;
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
            public override global::System.Data.DataTable Clone() {
                UrlopyDataTable cln = ((UrlopyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new UrlopyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOd = base.Columns["Od"];
                this.columnDo = base.Columns["Do"];
                this.columnTyp = base.Columns["Typ"];
                this.columnIleDni = base.Columns["IleDni"];
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOd = new global::System.Data.DataColumn("Od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOd);
                this.columnDo = new global::System.Data.DataColumn("Do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDo);
                this.columnTyp = new global::System.Data.DataColumn("Typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTyp);
                this.columnIleDni = new global::System.Data.DataColumn("IleDni", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIleDni);
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new UrlopyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(UrlopyRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WarunkiUmowyDataTable : global::System.Data.TypedTableBase<WarunkiUmowyRow> {
            
            private global::System.Data.DataColumn columnIdUmowy;
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnOpis;
            
            private global::System.Data.DataColumn columnTekst;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WarunkiUmowyDataTable() {
                this.TableName = "WarunkiUmowy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdUmowyColumn {
                get {
                    return this.columnIdUmowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpisColumn {
                get {
                    return this.columnOpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TekstColumn {
                get {
                    return this.columnTekst;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WarunkiUmowyDataTable cln = ((WarunkiUmowyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WarunkiUmowyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdUmowy = base.Columns["IdUmowy"];
                this.columnId = base.Columns["Id"];
                this.columnOpis = base.Columns["Opis"];
                this.columnTekst = base.Columns["Tekst"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdUmowy = new global::System.Data.DataColumn("IdUmowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdUmowy);
                this.columnId = new global::System.Data.DataColumn("Id", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnOpis = new global::System.Data.DataColumn("Opis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpis);
                this.columnTekst = new global::System.Data.DataColumn("Tekst", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTekst);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WarunkiUmowyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WarunkiUmowyRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WynagrodzeniaDataTable : global::System.Data.TypedTableBase<WynagrodzeniaRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnDataZaksiegowania;
            
            private global::System.Data.DataColumn columnStart;
            
            private global::System.Data.DataColumn columnStop;
            
            private global::System.Data.DataColumn columnPlacaBrutto;
            
            private global::System.Data.DataColumn columnPlacaNetto;
            
            private global::System.Data.DataColumn columnPracownik;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WynagrodzeniaDataTable() {
                this.TableName = "Wynagrodzenia";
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
            public global::System.Data.DataColumn DataZaksiegowaniaColumn {
                get {
                    return this.columnDataZaksiegowania;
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
            public global::System.Data.DataColumn PlacaBruttoColumn {
                get {
                    return this.columnPlacaBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlacaNettoColumn {
                get {
                    return this.columnPlacaNetto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracownikColumn {
                get {
                    return this.columnPracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WynagrodzeniaDataTable cln = ((WynagrodzeniaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WynagrodzeniaDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnDataZaksiegowania = base.Columns["DataZaksiegowania"];
                this.columnStart = base.Columns["Start"];
                this.columnStop = base.Columns["Stop"];
                this.columnPlacaBrutto = base.Columns["PlacaBrutto"];
                this.columnPlacaNetto = base.Columns["PlacaNetto"];
                this.columnPracownik = base.Columns["Pracownik"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDataZaksiegowania = new global::System.Data.DataColumn("DataZaksiegowania", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataZaksiegowania);
                this.columnStart = new global::System.Data.DataColumn("Start", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStart);
                this.columnStop = new global::System.Data.DataColumn("Stop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStop);
                this.columnPlacaBrutto = new global::System.Data.DataColumn("PlacaBrutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlacaBrutto);
                this.columnPlacaNetto = new global::System.Data.DataColumn("PlacaNetto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlacaNetto);
                this.columnPracownik = new global::System.Data.DataColumn("Pracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracownik);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WynagrodzeniaRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WynagrodzeniaRow);
            }
        }
    }
}
