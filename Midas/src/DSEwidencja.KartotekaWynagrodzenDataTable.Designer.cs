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
        public partial class KartotekaWynagrodzenDataTable : global::System.Data.TypedTableBase<KartotekaWynagrodzenRow> {
            
            private global::System.Data.DataColumn columnIdPracownika;
            
            private global::System.Data.DataColumn columnMiesiac;
            
            private global::System.Data.DataColumn columnBrutto;
            
            private global::System.Data.DataColumn columnZaChoroboweFP;
            
            private global::System.Data.DataColumn columnSwiadczeniaZUS;
            
            private global::System.Data.DataColumn columnKosztyUzyskania;
            
            private global::System.Data.DataColumn columnURentowe;
            
            private global::System.Data.DataColumn columnUEmerytalne;
            
            private global::System.Data.DataColumn columnUChorobowe;
            
            private global::System.Data.DataColumn columnRazemUS;
            
            private global::System.Data.DataColumn columnUZdrowotne;
            
            private global::System.Data.DataColumn columnUZdrowotneOdliczone;
            
            private global::System.Data.DataColumn columnPodstawaDoZaliczkiNaPodatek;
            
            private global::System.Data.DataColumn columnDochodNarastajaco;
            
            private global::System.Data.DataColumn columnZaliczkaNaPodatek;
            
            private global::System.Data.DataColumn columnZaliczkaDoUS;
            
            private global::System.Data.DataColumn columnZaChoroboweZUS;
            
            private global::System.Data.DataColumn columnZasilki;
            
            private global::System.Data.DataColumn columnKosztyUzyskaniaNarastajaco;
            
            private global::System.Data.DataColumn columnRazemUSNarastajaco;
            
            private global::System.Data.DataColumn columnPodstawaZUS;
            
            private global::System.Data.DataColumn columnPodstawaZUSNarastajaca;
            
            private global::System.Data.DataColumn columnZdrowotneNarastajaco;
            
            private global::System.Data.DataColumn columnPodstawaDoZaliczkiNaPodatekNarastajaco;
            
            private global::System.Data.DataColumn columnZaliczkaNaPodatekNarastajaco;
            
            private global::System.Data.DataColumn columnNetto;
            
            private global::System.Data.DataColumn columnDoWyplaty;
            
            private global::System.Data.DataColumn columnZalPobranaPrzezPlatnikaNarastajaco;
            
            private global::System.Data.DataColumn columnUbZdrowotneOdlNarastajaco;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KartotekaWynagrodzenDataTable() {
                this.TableName = "KartotekaWynagrodzen";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdPracownikaColumn {
                get {
                    return this.columnIdPracownika;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiesiacColumn {
                get {
                    return this.columnMiesiac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoColumn {
                get {
                    return this.columnBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaChoroboweFPColumn {
                get {
                    return this.columnZaChoroboweFP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwiadczeniaZUSColumn {
                get {
                    return this.columnSwiadczeniaZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KosztyUzyskaniaColumn {
                get {
                    return this.columnKosztyUzyskania;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentoweColumn {
                get {
                    return this.columnURentowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UEmerytalneColumn {
                get {
                    return this.columnUEmerytalne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChoroboweColumn {
                get {
                    return this.columnUChorobowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RazemUSColumn {
                get {
                    return this.columnRazemUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotneColumn {
                get {
                    return this.columnUZdrowotne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotneOdliczoneColumn {
                get {
                    return this.columnUZdrowotneOdliczone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaDoZaliczkiNaPodatekColumn {
                get {
                    return this.columnPodstawaDoZaliczkiNaPodatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DochodNarastajacoColumn {
                get {
                    return this.columnDochodNarastajaco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaliczkaNaPodatekColumn {
                get {
                    return this.columnZaliczkaNaPodatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaliczkaDoUSColumn {
                get {
                    return this.columnZaliczkaDoUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaChoroboweZUSColumn {
                get {
                    return this.columnZaChoroboweZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZasilkiColumn {
                get {
                    return this.columnZasilki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KosztyUzyskaniaNarastajacoColumn {
                get {
                    return this.columnKosztyUzyskaniaNarastajaco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RazemUSNarastajacoColumn {
                get {
                    return this.columnRazemUSNarastajaco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaZUSColumn {
                get {
                    return this.columnPodstawaZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaZUSNarastajacaColumn {
                get {
                    return this.columnPodstawaZUSNarastajaca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZdrowotneNarastajacoColumn {
                get {
                    return this.columnZdrowotneNarastajaco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaDoZaliczkiNaPodatekNarastajacoColumn {
                get {
                    return this.columnPodstawaDoZaliczkiNaPodatekNarastajaco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaliczkaNaPodatekNarastajacoColumn {
                get {
                    return this.columnZaliczkaNaPodatekNarastajaco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NettoColumn {
                get {
                    return this.columnNetto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DoWyplatyColumn {
                get {
                    return this.columnDoWyplaty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZalPobranaPrzezPlatnikaNarastajacoColumn {
                get {
                    return this.columnZalPobranaPrzezPlatnikaNarastajaco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UbZdrowotneOdlNarastajacoColumn {
                get {
                    return this.columnUbZdrowotneOdlNarastajaco;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                KartotekaWynagrodzenDataTable cln = ((KartotekaWynagrodzenDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new KartotekaWynagrodzenDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnIdPracownika = base.Columns["IdPracownika"];
                this.columnMiesiac = base.Columns["Miesiac"];
                this.columnBrutto = base.Columns["Brutto"];
                this.columnZaChoroboweFP = base.Columns["ZaChoroboweFP"];
                this.columnSwiadczeniaZUS = base.Columns["SwiadczeniaZUS"];
                this.columnKosztyUzyskania = base.Columns["KosztyUzyskania"];
                this.columnURentowe = base.Columns["URentowe"];
                this.columnUEmerytalne = base.Columns["UEmerytalne"];
                this.columnUChorobowe = base.Columns["UChorobowe"];
                this.columnRazemUS = base.Columns["RazemUS"];
                this.columnUZdrowotne = base.Columns["UZdrowotne"];
                this.columnUZdrowotneOdliczone = base.Columns["UZdrowotneOdliczone"];
                this.columnPodstawaDoZaliczkiNaPodatek = base.Columns["PodstawaDoZaliczkiNaPodatek"];
                this.columnDochodNarastajaco = base.Columns["DochodNarastajaco"];
                this.columnZaliczkaNaPodatek = base.Columns["ZaliczkaNaPodatek"];
                this.columnZaliczkaDoUS = base.Columns["ZaliczkaDoUS"];
                this.columnZaChoroboweZUS = base.Columns["ZaChoroboweZUS"];
                this.columnZasilki = base.Columns["Zasilki"];
                this.columnKosztyUzyskaniaNarastajaco = base.Columns["KosztyUzyskaniaNarastajaco"];
                this.columnRazemUSNarastajaco = base.Columns["RazemUSNarastajaco"];
                this.columnPodstawaZUS = base.Columns["PodstawaZUS"];
                this.columnPodstawaZUSNarastajaca = base.Columns["PodstawaZUSNarastajaca"];
                this.columnZdrowotneNarastajaco = base.Columns["ZdrowotneNarastajaco"];
                this.columnPodstawaDoZaliczkiNaPodatekNarastajaco = base.Columns["PodstawaDoZaliczkiNaPodatekNarastajaco"];
                this.columnZaliczkaNaPodatekNarastajaco = base.Columns["ZaliczkaNaPodatekNarastajaco"];
                this.columnNetto = base.Columns["Netto"];
                this.columnDoWyplaty = base.Columns["DoWyplaty"];
                this.columnZalPobranaPrzezPlatnikaNarastajaco = base.Columns["ZalPobranaPrzezPlatnikaNarastajaco"];
                this.columnUbZdrowotneOdlNarastajaco = base.Columns["UbZdrowotneOdlNarastajaco"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnIdPracownika = new global::System.Data.DataColumn("IdPracownika", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIdPracownika);
                this.columnMiesiac = new global::System.Data.DataColumn("Miesiac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiesiac);
                this.columnBrutto = new global::System.Data.DataColumn("Brutto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrutto);
                this.columnZaChoroboweFP = new global::System.Data.DataColumn("ZaChoroboweFP", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaChoroboweFP);
                this.columnSwiadczeniaZUS = new global::System.Data.DataColumn("SwiadczeniaZUS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwiadczeniaZUS);
                this.columnKosztyUzyskania = new global::System.Data.DataColumn("KosztyUzyskania", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKosztyUzyskania);
                this.columnURentowe = new global::System.Data.DataColumn("URentowe", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowe);
                this.columnUEmerytalne = new global::System.Data.DataColumn("UEmerytalne", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalne);
                this.columnUChorobowe = new global::System.Data.DataColumn("UChorobowe", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowe);
                this.columnRazemUS = new global::System.Data.DataColumn("RazemUS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRazemUS);
                this.columnUZdrowotne = new global::System.Data.DataColumn("UZdrowotne", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotne);
                this.columnUZdrowotneOdliczone = new global::System.Data.DataColumn("UZdrowotneOdliczone", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotneOdliczone);
                this.columnPodstawaDoZaliczkiNaPodatek = new global::System.Data.DataColumn("PodstawaDoZaliczkiNaPodatek", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaDoZaliczkiNaPodatek);
                this.columnDochodNarastajaco = new global::System.Data.DataColumn("DochodNarastajaco", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDochodNarastajaco);
                this.columnZaliczkaNaPodatek = new global::System.Data.DataColumn("ZaliczkaNaPodatek", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaliczkaNaPodatek);
                this.columnZaliczkaDoUS = new global::System.Data.DataColumn("ZaliczkaDoUS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaliczkaDoUS);
                this.columnZaChoroboweZUS = new global::System.Data.DataColumn("ZaChoroboweZUS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaChoroboweZUS);
                this.columnZasilki = new global::System.Data.DataColumn("Zasilki", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZasilki);
                this.columnKosztyUzyskaniaNarastajaco = new global::System.Data.DataColumn("KosztyUzyskaniaNarastajaco", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKosztyUzyskaniaNarastajaco);
                this.columnRazemUSNarastajaco = new global::System.Data.DataColumn("RazemUSNarastajaco", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRazemUSNarastajaco);
                this.columnPodstawaZUS = new global::System.Data.DataColumn("PodstawaZUS", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaZUS);
                this.columnPodstawaZUSNarastajaca = new global::System.Data.DataColumn("PodstawaZUSNarastajaca", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaZUSNarastajaca);
                this.columnZdrowotneNarastajaco = new global::System.Data.DataColumn("ZdrowotneNarastajaco", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZdrowotneNarastajaco);
                this.columnPodstawaDoZaliczkiNaPodatekNarastajaco = new global::System.Data.DataColumn("PodstawaDoZaliczkiNaPodatekNarastajaco", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaDoZaliczkiNaPodatekNarastajaco);
                this.columnZaliczkaNaPodatekNarastajaco = new global::System.Data.DataColumn("ZaliczkaNaPodatekNarastajaco", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaliczkaNaPodatekNarastajaco);
                this.columnNetto = new global::System.Data.DataColumn("Netto", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetto);
                this.columnDoWyplaty = new global::System.Data.DataColumn("DoWyplaty", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoWyplaty);
                this.columnZalPobranaPrzezPlatnikaNarastajaco = new global::System.Data.DataColumn("ZalPobranaPrzezPlatnikaNarastajaco", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZalPobranaPrzezPlatnikaNarastajaco);
                this.columnUbZdrowotneOdlNarastajaco = new global::System.Data.DataColumn("UbZdrowotneOdlNarastajaco", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUbZdrowotneOdlNarastajaco);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KartotekaWynagrodzenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(KartotekaWynagrodzenRow);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class KartotekaWynagrodzenRow : global::System.Data.DataRow {
            
            private KartotekaWynagrodzenDataTable tableKartotekaWynagrodzen;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KartotekaWynagrodzenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKartotekaWynagrodzen = ((KartotekaWynagrodzenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IdPracownika {
                get {
                    try {
                        return ((int)(this[this.tableKartotekaWynagrodzen.IdPracownikaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IdPracownika\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.IdPracownikaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miesiac {
                get {
                    try {
                        return ((string)(this[this.tableKartotekaWynagrodzen.MiesiacColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miesiac\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.MiesiacColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Brutto {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.BruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brutto\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.BruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaChoroboweFP {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.ZaChoroboweFPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaChoroboweFP\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.ZaChoroboweFPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SwiadczeniaZUS {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.SwiadczeniaZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SwiadczeniaZUS\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.SwiadczeniaZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KosztyUzyskania {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.KosztyUzyskaniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KosztyUzyskania\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.KosztyUzyskaniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double URentowe {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.URentoweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URentowe\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.URentoweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UEmerytalne {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.UEmerytalneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalne\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.UEmerytalneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UChorobowe {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.UChoroboweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UChorobowe\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.UChoroboweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RazemUS {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.RazemUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RazemUS\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.RazemUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UZdrowotne {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.UZdrowotneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotne\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.UZdrowotneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UZdrowotneOdliczone {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.UZdrowotneOdliczoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotneOdliczone\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.UZdrowotneOdliczoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PodstawaDoZaliczkiNaPodatek {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.PodstawaDoZaliczkiNaPodatekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaDoZaliczkiNaPodatek\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.PodstawaDoZaliczkiNaPodatekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DochodNarastajaco {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.DochodNarastajacoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DochodNarastajaco\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.DochodNarastajacoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaliczkaNaPodatek {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.ZaliczkaNaPodatekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaliczkaNaPodatek\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.ZaliczkaNaPodatekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaliczkaDoUS {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.ZaliczkaDoUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaliczkaDoUS\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.ZaliczkaDoUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaChoroboweZUS {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.ZaChoroboweZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaChoroboweZUS\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.ZaChoroboweZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Zasilki {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.ZasilkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Zasilki\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.ZasilkiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KosztyUzyskaniaNarastajaco {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.KosztyUzyskaniaNarastajacoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KosztyUzyskaniaNarastajaco\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.KosztyUzyskaniaNarastajacoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double RazemUSNarastajaco {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.RazemUSNarastajacoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RazemUSNarastajaco\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.RazemUSNarastajacoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PodstawaZUS {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.PodstawaZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaZUS\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.PodstawaZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PodstawaZUSNarastajaca {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.PodstawaZUSNarastajacaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaZUSNarastajaca\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.PodstawaZUSNarastajacaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZdrowotneNarastajaco {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.ZdrowotneNarastajacoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZdrowotneNarastajaco\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.ZdrowotneNarastajacoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PodstawaDoZaliczkiNaPodatekNarastajaco {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.PodstawaDoZaliczkiNaPodatekNarastajacoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaDoZaliczkiNaPodatekNarastajaco\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.PodstawaDoZaliczkiNaPodatekNarastajacoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZaliczkaNaPodatekNarastajaco {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.ZaliczkaNaPodatekNarastajacoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZaliczkaNaPodatekNarastajaco\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.ZaliczkaNaPodatekNarastajacoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Netto {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.NettoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Netto\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.NettoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DoWyplaty {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.DoWyplatyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DoWyplaty\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.DoWyplatyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ZalPobranaPrzezPlatnikaNarastajaco {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.ZalPobranaPrzezPlatnikaNarastajacoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZalPobranaPrzezPlatnikaNarastajaco\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.ZalPobranaPrzezPlatnikaNarastajacoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UbZdrowotneOdlNarastajaco {
                get {
                    try {
                        return ((double)(this[this.tableKartotekaWynagrodzen.UbZdrowotneOdlNarastajacoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UbZdrowotneOdlNarastajaco\' in table \'KartotekaWynagrodzen\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableKartotekaWynagrodzen.UbZdrowotneOdlNarastajacoColumn] = value;
                }
            }
        }
    }
}
