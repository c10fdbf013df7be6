namespace Midas {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSEwidencja")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSEwidencja : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PasekDataTable : global::System.Data.TypedTableBase<PasekRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentowePlatnikKwotaColumn {
                get {
                    return this.columnURentowePlatnikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentowePracownikKwotaColumn {
                get {
                    return this.columnURentowePracownikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChorobowePlatnikKwotaColumn {
                get {
                    return this.columnUChorobowePlatnikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChorobowePracownikKwotaColumn {
                get {
                    return this.columnUChorobowePracownikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotnePracownikFullKwotaColumn {
                get {
                    return this.columnUZdrowotnePracownikFullKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotnePracownikDoOdliczeniaKwotaColumn {
                get {
                    return this.columnUZdrowotnePracownikDoOdliczeniaKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotnePracownikRedukcjaDoWysokosciZaliczkiColumn {
                get {
                    return this.columnUZdrowotnePracownikRedukcjaDoWysokosciZaliczki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkowePlatnikKwotaColumn {
                get {
                    return this.columnUWypadkowePlatnikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkowePracownikKwotaColumn {
                get {
                    return this.columnUWypadkowePracownikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaliczkaDoPodatkuPodstawaKwotaColumn {
                get {
                    return this.columnZaliczkaDoPodatkuPodstawaKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaliczkaDoPodatkuKwotaColumn {
                get {
                    return this.columnZaliczkaDoPodatkuKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZaliczkaDoUrzeduSkarbowegoKwotaColumn {
                get {
                    return this.columnZaliczkaDoUrzeduSkarbowegoKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotnePlatnikKwotaColumn {
                get {
                    return this.columnUZdrowotnePlatnikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DniNominalneColumn {
                get {
                    return this.columnDniNominalne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweFPColumn {
                get {
                    return this.columnChoroboweFP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweZUSColumn {
                get {
                    return this.columnChoroboweZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweFPKwotaColumn {
                get {
                    return this.columnChoroboweFPKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweZUSKwotaColumn {
                get {
                    return this.columnChoroboweZUSKwota;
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
            public global::System.Data.DataColumn UFunduszPracyPlatnikColumn {
                get {
                    return this.columnUFunduszPracyPlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFGSPPlatnikColumn {
                get {
                    return this.columnUFGSPPlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFunduszPracyPlatnikKwotaColumn {
                get {
                    return this.columnUFunduszPracyPlatnikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFGSPPlatnikKwotaColumn {
                get {
                    return this.columnUFGSPPlatnikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoColumn {
                get {
                    return this.columnBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaEmerytalneColumn {
                get {
                    return this.columnPodstawaEmerytalne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaRentoweColumn {
                get {
                    return this.columnPodstawaRentowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaChoroboweColumn {
                get {
                    return this.columnPodstawaChorobowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaWypadkoweColumn {
                get {
                    return this.columnPodstawaWypadkowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaPodatekColumn {
                get {
                    return this.columnPodstawaPodatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumySkladekPracownikColumn {
                get {
                    return this.columnSumySkladekPracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumySkladekPlatnikColumn {
                get {
                    return this.columnSumySkladekPlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DFunkcyjnyColumn {
                get {
                    return this.columnDFunkcyjny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PasekRow this[int index] {
                get {
                    return ((PasekRow)(this.Rows[index]));
                }
            }
            
            public event PasekRowChangeEventHandler PasekRowChanging;
            
            public event PasekRowChangeEventHandler PasekRowChanged;
            
            public event PasekRowChangeEventHandler PasekRowDeleting;
            
            public event PasekRowChangeEventHandler PasekRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPasekRow(PasekRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PasekRow AddPasekRow(double Ppodstawowa, double Premia, double DStazowy, double InneDodatki, double UEmerytalnePlatnik, double UEmerytalnePracownik, double URentowePlatnik, double URentowePracownik, double UChorobowePlatnik, double UChorobowePracownik, double UWypadkowePlatnik, double UWypadkowePracownik, double UZdrowotnePlatnik, double UZdrowotnePracownik, double ZalDoPodatku, double BazaDoZdrowotnego, string UZdrowotneDoOdliczeniaPrac, string Start, string Stop, double UEmerytalnePlatnikKwota, double UEmerytalnePracownikKwota, double URentowePlatnikKwota, double URentowePracownikKwota, double UChorobowePlatnikKwota, double UChorobowePracownikKwota, double UZdrowotnePracownikFullKwota, double UZdrowotnePracownikDoOdliczeniaKwota, double UZdrowotnePracownikRedukcjaDoWysokosciZaliczki, double UWypadkowePlatnikKwota, double UWypadkowePracownikKwota, double ZaliczkaDoPodatkuPodstawaKwota, double ZaliczkaDoPodatkuKwota, double ZaliczkaDoUrzeduSkarbowegoKwota, double UZdrowotnePlatnikKwota, string DniNominalne, string ChoroboweFP, string ChoroboweZUS, string ChoroboweFPKwota, string ChoroboweZUSKwota, string Netto, string DoWyplaty, string UFunduszPracyPlatnik, string UFGSPPlatnik, string UFunduszPracyPlatnikKwota, string UFGSPPlatnikKwota, string Brutto, string PodstawaEmerytalne, string PodstawaRentowe, string PodstawaChorobowe, string PodstawaWypadkowe, string PodstawaPodatek, string SumySkladekPracownik, string SumySkladekPlatnik, string DFunkcyjny) {
                PasekRow rowPasekRow = ((PasekRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Ppodstawowa,
                        Premia,
                        DStazowy,
                        InneDodatki,
                        UEmerytalnePlatnik,
                        UEmerytalnePracownik,
                        URentowePlatnik,
                        URentowePracownik,
                        UChorobowePlatnik,
                        UChorobowePracownik,
                        UWypadkowePlatnik,
                        UWypadkowePracownik,
                        UZdrowotnePlatnik,
                        UZdrowotnePracownik,
                        ZalDoPodatku,
                        BazaDoZdrowotnego,
                        UZdrowotneDoOdliczeniaPrac,
                        Start,
                        Stop,
                        UEmerytalnePlatnikKwota,
                        UEmerytalnePracownikKwota,
                        URentowePlatnikKwota,
                        URentowePracownikKwota,
                        UChorobowePlatnikKwota,
                        UChorobowePracownikKwota,
                        UZdrowotnePracownikFullKwota,
                        UZdrowotnePracownikDoOdliczeniaKwota,
                        UZdrowotnePracownikRedukcjaDoWysokosciZaliczki,
                        UWypadkowePlatnikKwota,
                        UWypadkowePracownikKwota,
                        ZaliczkaDoPodatkuPodstawaKwota,
                        ZaliczkaDoPodatkuKwota,
                        ZaliczkaDoUrzeduSkarbowegoKwota,
                        UZdrowotnePlatnikKwota,
                        DniNominalne,
                        ChoroboweFP,
                        ChoroboweZUS,
                        ChoroboweFPKwota,
                        ChoroboweZUSKwota,
                        Netto,
                        DoWyplaty,
                        UFunduszPracyPlatnik,
                        UFGSPPlatnik,
                        UFunduszPracyPlatnikKwota,
                        UFGSPPlatnikKwota,
                        Brutto,
                        PodstawaEmerytalne,
                        PodstawaRentowe,
                        PodstawaChorobowe,
                        PodstawaWypadkowe,
                        PodstawaPodatek,
                        SumySkladekPracownik,
                        SumySkladekPlatnik,
                        DFunkcyjny};
                rowPasekRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPasekRow);
                return rowPasekRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PasekDataTable cln = ((PasekDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PasekDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPpodstawowa = base.Columns["Ppodstawowa"];
                this.columnPremia = base.Columns["Premia"];
                this.columnDStazowy = base.Columns["DStazowy"];
                this.columnInneDodatki = base.Columns["InneDodatki"];
                this.columnUEmerytalnePlatnik = base.Columns["UEmerytalnePlatnik"];
                this.columnUEmerytalnePracownik = base.Columns["UEmerytalnePracownik"];
                this.columnURentowePlatnik = base.Columns["URentowePlatnik"];
                this.columnURentowePracownik = base.Columns["URentowePracownik"];
                this.columnUChorobowePlatnik = base.Columns["UChorobowePlatnik"];
                this.columnUChorobowePracownik = base.Columns["UChorobowePracownik"];
                this.columnUWypadkowePlatnik = base.Columns["UWypadkowePlatnik"];
                this.columnUWypadkowePracownik = base.Columns["UWypadkowePracownik"];
                this.columnUZdrowotnePlatnik = base.Columns["UZdrowotnePlatnik"];
                this.columnUZdrowotnePracownik = base.Columns["UZdrowotnePracownik"];
                this.columnZalDoPodatku = base.Columns["ZalDoPodatku"];
                this.columnBazaDoZdrowotnego = base.Columns["BazaDoZdrowotnego"];
                this.columnUZdrowotneDoOdliczeniaPrac = base.Columns["UZdrowotneDoOdliczeniaPrac"];
                this.columnStart = base.Columns["Start"];
                this.columnStop = base.Columns["Stop"];
                this.columnUEmerytalnePlatnikKwota = base.Columns["UEmerytalnePlatnikKwota"];
                this.columnUEmerytalnePracownikKwota = base.Columns["UEmerytalnePracownikKwota"];
                this.columnURentowePlatnikKwota = base.Columns["URentowePlatnikKwota"];
                this.columnURentowePracownikKwota = base.Columns["URentowePracownikKwota"];
                this.columnUChorobowePlatnikKwota = base.Columns["UChorobowePlatnikKwota"];
                this.columnUChorobowePracownikKwota = base.Columns["UChorobowePracownikKwota"];
                this.columnUZdrowotnePracownikFullKwota = base.Columns["UZdrowotnePracownikFullKwota"];
                this.columnUZdrowotnePracownikDoOdliczeniaKwota = base.Columns["UZdrowotnePracownikDoOdliczeniaKwota"];
                this.columnUZdrowotnePracownikRedukcjaDoWysokosciZaliczki = base.Columns["UZdrowotnePracownikRedukcjaDoWysokosciZaliczki"];
                this.columnUWypadkowePlatnikKwota = base.Columns["UWypadkowePlatnikKwota"];
                this.columnUWypadkowePracownikKwota = base.Columns["UWypadkowePracownikKwota"];
                this.columnZaliczkaDoPodatkuPodstawaKwota = base.Columns["ZaliczkaDoPodatkuPodstawaKwota"];
                this.columnZaliczkaDoPodatkuKwota = base.Columns["ZaliczkaDoPodatkuKwota"];
                this.columnZaliczkaDoUrzeduSkarbowegoKwota = base.Columns["ZaliczkaDoUrzeduSkarbowegoKwota"];
                this.columnUZdrowotnePlatnikKwota = base.Columns["UZdrowotnePlatnikKwota"];
                this.columnDniNominalne = base.Columns["DniNominalne"];
                this.columnChoroboweFP = base.Columns["ChoroboweFP"];
                this.columnChoroboweZUS = base.Columns["ChoroboweZUS"];
                this.columnChoroboweFPKwota = base.Columns["ChoroboweFPKwota"];
                this.columnChoroboweZUSKwota = base.Columns["ChoroboweZUSKwota"];
                this.columnNetto = base.Columns["Netto"];
                this.columnDoWyplaty = base.Columns["DoWyplaty"];
                this.columnUFunduszPracyPlatnik = base.Columns["UFunduszPracyPlatnik"];
                this.columnUFGSPPlatnik = base.Columns["UFGSPPlatnik"];
                this.columnUFunduszPracyPlatnikKwota = base.Columns["UFunduszPracyPlatnikKwota"];
                this.columnUFGSPPlatnikKwota = base.Columns["UFGSPPlatnikKwota"];
                this.columnBrutto = base.Columns["Brutto"];
                this.columnPodstawaEmerytalne = base.Columns["PodstawaEmerytalne"];
                this.columnPodstawaRentowe = base.Columns["PodstawaRentowe"];
                this.columnPodstawaChorobowe = base.Columns["PodstawaChorobowe"];
                this.columnPodstawaWypadkowe = base.Columns["PodstawaWypadkowe"];
                this.columnPodstawaPodatek = base.Columns["PodstawaPodatek"];
                this.columnSumySkladekPracownik = base.Columns["SumySkladekPracownik"];
                this.columnSumySkladekPlatnik = base.Columns["SumySkladekPlatnik"];
                this.columnDFunkcyjny = base.Columns["DFunkcyjny"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPpodstawowa = new global::System.Data.DataColumn("Ppodstawowa", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPpodstawowa);
                this.columnPremia = new global::System.Data.DataColumn("Premia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPremia);
                this.columnDStazowy = new global::System.Data.DataColumn("DStazowy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDStazowy);
                this.columnInneDodatki = new global::System.Data.DataColumn("InneDodatki", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInneDodatki);
                this.columnUEmerytalnePlatnik = new global::System.Data.DataColumn("UEmerytalnePlatnik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalnePlatnik);
                this.columnUEmerytalnePracownik = new global::System.Data.DataColumn("UEmerytalnePracownik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalnePracownik);
                this.columnURentowePlatnik = new global::System.Data.DataColumn("URentowePlatnik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowePlatnik);
                this.columnURentowePracownik = new global::System.Data.DataColumn("URentowePracownik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowePracownik);
                this.columnUChorobowePlatnik = new global::System.Data.DataColumn("UChorobowePlatnik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowePlatnik);
                this.columnUChorobowePracownik = new global::System.Data.DataColumn("UChorobowePracownik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowePracownik);
                this.columnUWypadkowePlatnik = new global::System.Data.DataColumn("UWypadkowePlatnik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkowePlatnik);
                this.columnUWypadkowePracownik = new global::System.Data.DataColumn("UWypadkowePracownik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkowePracownik);
                this.columnUZdrowotnePlatnik = new global::System.Data.DataColumn("UZdrowotnePlatnik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotnePlatnik);
                this.columnUZdrowotnePracownik = new global::System.Data.DataColumn("UZdrowotnePracownik", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotnePracownik);
                this.columnZalDoPodatku = new global::System.Data.DataColumn("ZalDoPodatku", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZalDoPodatku);
                this.columnBazaDoZdrowotnego = new global::System.Data.DataColumn("BazaDoZdrowotnego", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBazaDoZdrowotnego);
                this.columnUZdrowotneDoOdliczeniaPrac = new global::System.Data.DataColumn("UZdrowotneDoOdliczeniaPrac", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotneDoOdliczeniaPrac);
                this.columnStart = new global::System.Data.DataColumn("Start", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStart);
                this.columnStop = new global::System.Data.DataColumn("Stop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStop);
                this.columnUEmerytalnePlatnikKwota = new global::System.Data.DataColumn("UEmerytalnePlatnikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalnePlatnikKwota);
                this.columnUEmerytalnePracownikKwota = new global::System.Data.DataColumn("UEmerytalnePracownikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalnePracownikKwota);
                this.columnURentowePlatnikKwota = new global::System.Data.DataColumn("URentowePlatnikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowePlatnikKwota);
                this.columnURentowePracownikKwota = new global::System.Data.DataColumn("URentowePracownikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowePracownikKwota);
                this.columnUChorobowePlatnikKwota = new global::System.Data.DataColumn("UChorobowePlatnikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowePlatnikKwota);
                this.columnUChorobowePracownikKwota = new global::System.Data.DataColumn("UChorobowePracownikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowePracownikKwota);
                this.columnUZdrowotnePracownikFullKwota = new global::System.Data.DataColumn("UZdrowotnePracownikFullKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotnePracownikFullKwota);
                this.columnUZdrowotnePracownikDoOdliczeniaKwota = new global::System.Data.DataColumn("UZdrowotnePracownikDoOdliczeniaKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotnePracownikDoOdliczeniaKwota);
                this.columnUZdrowotnePracownikRedukcjaDoWysokosciZaliczki = new global::System.Data.DataColumn("UZdrowotnePracownikRedukcjaDoWysokosciZaliczki", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotnePracownikRedukcjaDoWysokosciZaliczki);
                this.columnUWypadkowePlatnikKwota = new global::System.Data.DataColumn("UWypadkowePlatnikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkowePlatnikKwota);
                this.columnUWypadkowePracownikKwota = new global::System.Data.DataColumn("UWypadkowePracownikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkowePracownikKwota);
                this.columnZaliczkaDoPodatkuPodstawaKwota = new global::System.Data.DataColumn("ZaliczkaDoPodatkuPodstawaKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaliczkaDoPodatkuPodstawaKwota);
                this.columnZaliczkaDoPodatkuKwota = new global::System.Data.DataColumn("ZaliczkaDoPodatkuKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaliczkaDoPodatkuKwota);
                this.columnZaliczkaDoUrzeduSkarbowegoKwota = new global::System.Data.DataColumn("ZaliczkaDoUrzeduSkarbowegoKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZaliczkaDoUrzeduSkarbowegoKwota);
                this.columnUZdrowotnePlatnikKwota = new global::System.Data.DataColumn("UZdrowotnePlatnikKwota", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotnePlatnikKwota);
                this.columnDniNominalne = new global::System.Data.DataColumn("DniNominalne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDniNominalne);
                this.columnChoroboweFP = new global::System.Data.DataColumn("ChoroboweFP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoroboweFP);
                this.columnChoroboweZUS = new global::System.Data.DataColumn("ChoroboweZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoroboweZUS);
                this.columnChoroboweFPKwota = new global::System.Data.DataColumn("ChoroboweFPKwota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoroboweFPKwota);
                this.columnChoroboweZUSKwota = new global::System.Data.DataColumn("ChoroboweZUSKwota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoroboweZUSKwota);
                this.columnNetto = new global::System.Data.DataColumn("Netto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetto);
                this.columnDoWyplaty = new global::System.Data.DataColumn("DoWyplaty", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoWyplaty);
                this.columnUFunduszPracyPlatnik = new global::System.Data.DataColumn("UFunduszPracyPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFunduszPracyPlatnik);
                this.columnUFGSPPlatnik = new global::System.Data.DataColumn("UFGSPPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFGSPPlatnik);
                this.columnUFunduszPracyPlatnikKwota = new global::System.Data.DataColumn("UFunduszPracyPlatnikKwota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFunduszPracyPlatnikKwota);
                this.columnUFGSPPlatnikKwota = new global::System.Data.DataColumn("UFGSPPlatnikKwota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFGSPPlatnikKwota);
                this.columnBrutto = new global::System.Data.DataColumn("Brutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrutto);
                this.columnPodstawaEmerytalne = new global::System.Data.DataColumn("PodstawaEmerytalne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaEmerytalne);
                this.columnPodstawaRentowe = new global::System.Data.DataColumn("PodstawaRentowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaRentowe);
                this.columnPodstawaChorobowe = new global::System.Data.DataColumn("PodstawaChorobowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaChorobowe);
                this.columnPodstawaWypadkowe = new global::System.Data.DataColumn("PodstawaWypadkowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaWypadkowe);
                this.columnPodstawaPodatek = new global::System.Data.DataColumn("PodstawaPodatek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaPodatek);
                this.columnSumySkladekPracownik = new global::System.Data.DataColumn("SumySkladekPracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumySkladekPracownik);
                this.columnSumySkladekPlatnik = new global::System.Data.DataColumn("SumySkladekPlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumySkladekPlatnik);
                this.columnDFunkcyjny = new global::System.Data.DataColumn("DFunkcyjny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDFunkcyjny);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PasekRow NewPasekRow() {
                return ((PasekRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PasekRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PasekRow);
            }
        }
    }
}
