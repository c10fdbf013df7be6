#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSRaportyZbiorcze")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DSRaportyZbiorcze : global::System.Data.DataSet {
        
        private ListaPlacDataTable tableListaPlac;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSRaportyZbiorcze() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ListaPlacDataTable ListaPlac {
            get {
                return this.tableListaPlac;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DSRaportyZbiorcze cln = ((DSRaportyZbiorcze)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableListaPlac = ((ListaPlacDataTable)(base.Tables["ListaPlac"]));
            if ((initTable == true)) {
                if ((this.tableListaPlac != null)) {
                    this.tableListaPlac.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DSRaportyZbiorcze";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSRaportyZbiorcze.xsd";
            this.EnforceConstraints = true;
            this.tableListaPlac = new ListaPlacDataTable();
            base.Tables.Add(this.tableListaPlac);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSRaportyZbiorcze ds = new DSRaportyZbiorcze();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace)) {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ListaPlacDataTable : global::System.Data.TypedTableBase<ListaPlacRow> {
            
            private global::System.Data.DataColumn columnLp;
            
            private global::System.Data.DataColumn columnNIP;
            
            private global::System.Data.DataColumn columnDriverID;
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnUlica;
            
            private global::System.Data.DataColumn columnKod;
            
            private global::System.Data.DataColumn columnMiasto;
            
            private global::System.Data.DataColumn columnPESEL;
            
            private global::System.Data.DataColumn columnNrKonta;
            
            private global::System.Data.DataColumn columnBrutto;
            
            private global::System.Data.DataColumn columnBruttoFull;
            
            private global::System.Data.DataColumn columnZasilkiZUS;
            
            private global::System.Data.DataColumn columnNetto;
            
            private global::System.Data.DataColumn columnNettoFull;
            
            private global::System.Data.DataColumn columnNettoZUS;
            
            private global::System.Data.DataColumn columnPasekNettoZUS;
            
            private global::System.Data.DataColumn columnPasekSumaBrutto;
            
            private global::System.Data.DataColumn columnPasekSumaOdliczen;
            
            private global::System.Data.DataColumn columnSwiadczeniaDodatkowe;
            
            private global::System.Data.DataColumn columnSwiadczeniaDodatkoweSuma;
            
            private global::System.Data.DataColumn columnPodstawaZUS;
            
            private global::System.Data.DataColumn columnSPracownika;
            
            private global::System.Data.DataColumn columnPodatek;
            
            private global::System.Data.DataColumn columnSPracodawcy;
            
            private global::System.Data.DataColumn columnNaROR;
            
            private global::System.Data.DataColumn columnPrzekazem;
            
            private global::System.Data.DataColumn columnGotowka;
            
            private global::System.Data.DataColumn columnUEmerytalnePracownik;
            
            private global::System.Data.DataColumn columnUEmerytalnePlatnik;
            
            private global::System.Data.DataColumn columnURentowePracownik;
            
            private global::System.Data.DataColumn columnURentowePlatnik;
            
            private global::System.Data.DataColumn columnUWypadkowePracownik;
            
            private global::System.Data.DataColumn columnUWypadkowePlatnik;
            
            private global::System.Data.DataColumn columnUChorobowePracownik;
            
            private global::System.Data.DataColumn columnUChorobowePlatnik;
            
            private global::System.Data.DataColumn columnPodstawaDoZdrowotnego;
            
            private global::System.Data.DataColumn columnUZdrowotneFull;
            
            private global::System.Data.DataColumn columnUZdrowotneDoOdliczenia;
            
            private global::System.Data.DataColumn columnUlgaPodatkowa;
            
            private global::System.Data.DataColumn columnKosztyUzyskania;
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnPodstawaUS;
            
            private global::System.Data.DataColumn columnDniChoroboweFP;
            
            private global::System.Data.DataColumn columnDniChoroboweZUS;
            
            private global::System.Data.DataColumn columnDniNominalne;
            
            private global::System.Data.DataColumn columnChoroboweFPKwota;
            
            private global::System.Data.DataColumn columnChoroboweZUSKwota;
            
            private global::System.Data.DataColumn columnDataStart;
            
            private global::System.Data.DataColumn columnDataStop;
            
            private global::System.Data.DataColumn columnPodstawaPodatek;
            
            private global::System.Data.DataColumn columnPlacaZasadnicza;
            
            private global::System.Data.DataColumn columnDodatekFunkcyjny;
            
            private global::System.Data.DataColumn columnDodatekStazowy;
            
            private global::System.Data.DataColumn columnInneDodatki;
            
            private global::System.Data.DataColumn columnUWypadkoweStawka;
            
            private global::System.Data.DataColumn columnOdliczenia;
            
            private global::System.Data.DataColumn columnOdliczeniaOdNetto;
            
            private global::System.Data.DataColumn columnOdliczeniaOdNettoOpis;
            
            private global::System.Data.DataColumn columnUFP;
            
            private global::System.Data.DataColumn columnUFGSP;
            
            private global::System.Data.DataColumn columnFEP;
            
            private global::System.Data.DataColumn columnPitZUS;
            
            private global::System.Data.DataColumn columnNormaPasek;
            
            private global::System.Data.DataColumn columnNormaSkorygowanaPasek;
            
            private global::System.Data.DataColumn columnPZasadniczaPasek;
            
            private global::System.Data.DataColumn columnNadgodzinyPasek;
            
            private global::System.Data.DataColumn columnDyzuryPasek;
            
            private global::System.Data.DataColumn columnNiSPasek;
            
            private global::System.Data.DataColumn columnNocnePasek;
            
            private global::System.Data.DataColumn columnDodatkiPasek;
            
            private global::System.Data.DataColumn columnNieobecnosciPasek;
            
            private global::System.Data.DataColumn columnNieobecnoscIloscPasek;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ListaPlacDataTable() {
                this.TableName = "ListaPlac";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LpColumn {
                get {
                    return this.columnLp;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NIPColumn {
                get {
                    return this.columnNIP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DriverIDColumn {
                get {
                    return this.columnDriverID;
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
            public global::System.Data.DataColumn UlicaColumn {
                get {
                    return this.columnUlica;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KodColumn {
                get {
                    return this.columnKod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MiastoColumn {
                get {
                    return this.columnMiasto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PESELColumn {
                get {
                    return this.columnPESEL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrKontaColumn {
                get {
                    return this.columnNrKonta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoColumn {
                get {
                    return this.columnBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BruttoFullColumn {
                get {
                    return this.columnBruttoFull;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZasilkiZUSColumn {
                get {
                    return this.columnZasilkiZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NettoColumn {
                get {
                    return this.columnNetto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NettoFullColumn {
                get {
                    return this.columnNettoFull;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NettoZUSColumn {
                get {
                    return this.columnNettoZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasekNettoZUSColumn {
                get {
                    return this.columnPasekNettoZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasekSumaBruttoColumn {
                get {
                    return this.columnPasekSumaBrutto;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PasekSumaOdliczenColumn {
                get {
                    return this.columnPasekSumaOdliczen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwiadczeniaDodatkoweColumn {
                get {
                    return this.columnSwiadczeniaDodatkowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SwiadczeniaDodatkoweSumaColumn {
                get {
                    return this.columnSwiadczeniaDodatkoweSuma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaZUSColumn {
                get {
                    return this.columnPodstawaZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SPracownikaColumn {
                get {
                    return this.columnSPracownika;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodatekColumn {
                get {
                    return this.columnPodatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SPracodawcyColumn {
                get {
                    return this.columnSPracodawcy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NaRORColumn {
                get {
                    return this.columnNaROR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzekazemColumn {
                get {
                    return this.columnPrzekazem;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GotowkaColumn {
                get {
                    return this.columnGotowka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UEmerytalnePracownikColumn {
                get {
                    return this.columnUEmerytalnePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UEmerytalnePlatnikColumn {
                get {
                    return this.columnUEmerytalnePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentowePracownikColumn {
                get {
                    return this.columnURentowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentowePlatnikColumn {
                get {
                    return this.columnURentowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkowePracownikColumn {
                get {
                    return this.columnUWypadkowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkowePlatnikColumn {
                get {
                    return this.columnUWypadkowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChorobowePracownikColumn {
                get {
                    return this.columnUChorobowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChorobowePlatnikColumn {
                get {
                    return this.columnUChorobowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaDoZdrowotnegoColumn {
                get {
                    return this.columnPodstawaDoZdrowotnego;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotneFullColumn {
                get {
                    return this.columnUZdrowotneFull;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotneDoOdliczeniaColumn {
                get {
                    return this.columnUZdrowotneDoOdliczenia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UlgaPodatkowaColumn {
                get {
                    return this.columnUlgaPodatkowa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KosztyUzyskaniaColumn {
                get {
                    return this.columnKosztyUzyskania;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaUSColumn {
                get {
                    return this.columnPodstawaUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DniChoroboweFPColumn {
                get {
                    return this.columnDniChoroboweFP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DniChoroboweZUSColumn {
                get {
                    return this.columnDniChoroboweZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DniNominalneColumn {
                get {
                    return this.columnDniNominalne;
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
            public global::System.Data.DataColumn DataStartColumn {
                get {
                    return this.columnDataStart;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataStopColumn {
                get {
                    return this.columnDataStop;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PodstawaPodatekColumn {
                get {
                    return this.columnPodstawaPodatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlacaZasadniczaColumn {
                get {
                    return this.columnPlacaZasadnicza;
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
            public global::System.Data.DataColumn InneDodatkiColumn {
                get {
                    return this.columnInneDodatki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkoweStawkaColumn {
                get {
                    return this.columnUWypadkoweStawka;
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
            public global::System.Data.DataColumn OdliczeniaOdNettoOpisColumn {
                get {
                    return this.columnOdliczeniaOdNettoOpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFPColumn {
                get {
                    return this.columnUFP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UFGSPColumn {
                get {
                    return this.columnUFGSP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FEPColumn {
                get {
                    return this.columnFEP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PitZUSColumn {
                get {
                    return this.columnPitZUS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaPasekColumn {
                get {
                    return this.columnNormaPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaSkorygowanaPasekColumn {
                get {
                    return this.columnNormaSkorygowanaPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PZasadniczaPasekColumn {
                get {
                    return this.columnPZasadniczaPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NadgodzinyPasekColumn {
                get {
                    return this.columnNadgodzinyPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DyzuryPasekColumn {
                get {
                    return this.columnDyzuryPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSPasekColumn {
                get {
                    return this.columnNiSPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocnePasekColumn {
                get {
                    return this.columnNocnePasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DodatkiPasekColumn {
                get {
                    return this.columnDodatkiPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NieobecnosciPasekColumn {
                get {
                    return this.columnNieobecnosciPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NieobecnoscIloscPasekColumn {
                get {
                    return this.columnNieobecnoscIloscPasek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ListaPlacDataTable cln = ((ListaPlacDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ListaPlacDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLp = base.Columns["Lp"];
                this.columnNIP = base.Columns["NIP"];
                this.columnDriverID = base.Columns["DriverID"];
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnUlica = base.Columns["Ulica"];
                this.columnKod = base.Columns["Kod"];
                this.columnMiasto = base.Columns["Miasto"];
                this.columnPESEL = base.Columns["PESEL"];
                this.columnNrKonta = base.Columns["NrKonta"];
                this.columnBrutto = base.Columns["Brutto"];
                this.columnBruttoFull = base.Columns["BruttoFull"];
                this.columnZasilkiZUS = base.Columns["ZasilkiZUS"];
                this.columnNetto = base.Columns["Netto"];
                this.columnNettoFull = base.Columns["NettoFull"];
                this.columnNettoZUS = base.Columns["NettoZUS"];
                this.columnPasekNettoZUS = base.Columns["PasekNettoZUS"];
                this.columnPasekSumaBrutto = base.Columns["PasekSumaBrutto"];
                this.columnPasekSumaOdliczen = base.Columns["PasekSumaOdliczen"];
                this.columnSwiadczeniaDodatkowe = base.Columns["SwiadczeniaDodatkowe"];
                this.columnSwiadczeniaDodatkoweSuma = base.Columns["SwiadczeniaDodatkoweSuma"];
                this.columnPodstawaZUS = base.Columns["PodstawaZUS"];
                this.columnSPracownika = base.Columns["SPracownika"];
                this.columnPodatek = base.Columns["Podatek"];
                this.columnSPracodawcy = base.Columns["SPracodawcy"];
                this.columnNaROR = base.Columns["NaROR"];
                this.columnPrzekazem = base.Columns["Przekazem"];
                this.columnGotowka = base.Columns["Gotowka"];
                this.columnUEmerytalnePracownik = base.Columns["UEmerytalnePracownik"];
                this.columnUEmerytalnePlatnik = base.Columns["UEmerytalnePlatnik"];
                this.columnURentowePracownik = base.Columns["URentowePracownik"];
                this.columnURentowePlatnik = base.Columns["URentowePlatnik"];
                this.columnUWypadkowePracownik = base.Columns["UWypadkowePracownik"];
                this.columnUWypadkowePlatnik = base.Columns["UWypadkowePlatnik"];
                this.columnUChorobowePracownik = base.Columns["UChorobowePracownik"];
                this.columnUChorobowePlatnik = base.Columns["UChorobowePlatnik"];
                this.columnPodstawaDoZdrowotnego = base.Columns["PodstawaDoZdrowotnego"];
                this.columnUZdrowotneFull = base.Columns["UZdrowotneFull"];
                this.columnUZdrowotneDoOdliczenia = base.Columns["UZdrowotneDoOdliczenia"];
                this.columnUlgaPodatkowa = base.Columns["UlgaPodatkowa"];
                this.columnKosztyUzyskania = base.Columns["KosztyUzyskania"];
                this.columnID = base.Columns["ID"];
                this.columnPodstawaUS = base.Columns["PodstawaUS"];
                this.columnDniChoroboweFP = base.Columns["DniChoroboweFP"];
                this.columnDniChoroboweZUS = base.Columns["DniChoroboweZUS"];
                this.columnDniNominalne = base.Columns["DniNominalne"];
                this.columnChoroboweFPKwota = base.Columns["ChoroboweFPKwota"];
                this.columnChoroboweZUSKwota = base.Columns["ChoroboweZUSKwota"];
                this.columnDataStart = base.Columns["DataStart"];
                this.columnDataStop = base.Columns["DataStop"];
                this.columnPodstawaPodatek = base.Columns["PodstawaPodatek"];
                this.columnPlacaZasadnicza = base.Columns["PlacaZasadnicza"];
                this.columnDodatekFunkcyjny = base.Columns["DodatekFunkcyjny"];
                this.columnDodatekStazowy = base.Columns["DodatekStazowy"];
                this.columnInneDodatki = base.Columns["InneDodatki"];
                this.columnUWypadkoweStawka = base.Columns["UWypadkoweStawka"];
                this.columnOdliczenia = base.Columns["Odliczenia"];
                this.columnOdliczeniaOdNetto = base.Columns["OdliczeniaOdNetto"];
                this.columnOdliczeniaOdNettoOpis = base.Columns["OdliczeniaOdNettoOpis"];
                this.columnUFP = base.Columns["UFP"];
                this.columnUFGSP = base.Columns["UFGSP"];
                this.columnFEP = base.Columns["FEP"];
                this.columnPitZUS = base.Columns["PitZUS"];
                this.columnNormaPasek = base.Columns["NormaPasek"];
                this.columnNormaSkorygowanaPasek = base.Columns["NormaSkorygowanaPasek"];
                this.columnPZasadniczaPasek = base.Columns["PZasadniczaPasek"];
                this.columnNadgodzinyPasek = base.Columns["NadgodzinyPasek"];
                this.columnDyzuryPasek = base.Columns["DyzuryPasek"];
                this.columnNiSPasek = base.Columns["NiSPasek"];
                this.columnNocnePasek = base.Columns["NocnePasek"];
                this.columnDodatkiPasek = base.Columns["DodatkiPasek"];
                this.columnNieobecnosciPasek = base.Columns["NieobecnosciPasek"];
                this.columnNieobecnoscIloscPasek = base.Columns["NieobecnoscIloscPasek"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLp = new global::System.Data.DataColumn("Lp", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLp);
                this.columnNIP = new global::System.Data.DataColumn("NIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNIP);
                this.columnDriverID = new global::System.Data.DataColumn("DriverID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDriverID);
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnUlica = new global::System.Data.DataColumn("Ulica", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUlica);
                this.columnKod = new global::System.Data.DataColumn("Kod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKod);
                this.columnMiasto = new global::System.Data.DataColumn("Miasto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiasto);
                this.columnPESEL = new global::System.Data.DataColumn("PESEL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPESEL);
                this.columnNrKonta = new global::System.Data.DataColumn("NrKonta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrKonta);
                this.columnBrutto = new global::System.Data.DataColumn("Brutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBrutto);
                this.columnBruttoFull = new global::System.Data.DataColumn("BruttoFull", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBruttoFull);
                this.columnZasilkiZUS = new global::System.Data.DataColumn("ZasilkiZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZasilkiZUS);
                this.columnNetto = new global::System.Data.DataColumn("Netto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetto);
                this.columnNettoFull = new global::System.Data.DataColumn("NettoFull", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNettoFull);
                this.columnNettoZUS = new global::System.Data.DataColumn("NettoZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNettoZUS);
                this.columnPasekNettoZUS = new global::System.Data.DataColumn("PasekNettoZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasekNettoZUS);
                this.columnPasekSumaBrutto = new global::System.Data.DataColumn("PasekSumaBrutto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasekSumaBrutto);
                this.columnPasekSumaOdliczen = new global::System.Data.DataColumn("PasekSumaOdliczen", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasekSumaOdliczen);
                this.columnSwiadczeniaDodatkowe = new global::System.Data.DataColumn("SwiadczeniaDodatkowe", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwiadczeniaDodatkowe);
                this.columnSwiadczeniaDodatkoweSuma = new global::System.Data.DataColumn("SwiadczeniaDodatkoweSuma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSwiadczeniaDodatkoweSuma);
                this.columnPodstawaZUS = new global::System.Data.DataColumn("PodstawaZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaZUS);
                this.columnSPracownika = new global::System.Data.DataColumn("SPracownika", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPracownika);
                this.columnPodatek = new global::System.Data.DataColumn("Podatek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodatek);
                this.columnSPracodawcy = new global::System.Data.DataColumn("SPracodawcy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSPracodawcy);
                this.columnNaROR = new global::System.Data.DataColumn("NaROR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNaROR);
                this.columnPrzekazem = new global::System.Data.DataColumn("Przekazem", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzekazem);
                this.columnGotowka = new global::System.Data.DataColumn("Gotowka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGotowka);
                this.columnUEmerytalnePracownik = new global::System.Data.DataColumn("UEmerytalnePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalnePracownik);
                this.columnUEmerytalnePlatnik = new global::System.Data.DataColumn("UEmerytalnePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUEmerytalnePlatnik);
                this.columnURentowePracownik = new global::System.Data.DataColumn("URentowePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowePracownik);
                this.columnURentowePlatnik = new global::System.Data.DataColumn("URentowePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnURentowePlatnik);
                this.columnUWypadkowePracownik = new global::System.Data.DataColumn("UWypadkowePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkowePracownik);
                this.columnUWypadkowePlatnik = new global::System.Data.DataColumn("UWypadkowePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkowePlatnik);
                this.columnUChorobowePracownik = new global::System.Data.DataColumn("UChorobowePracownik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowePracownik);
                this.columnUChorobowePlatnik = new global::System.Data.DataColumn("UChorobowePlatnik", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUChorobowePlatnik);
                this.columnPodstawaDoZdrowotnego = new global::System.Data.DataColumn("PodstawaDoZdrowotnego", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaDoZdrowotnego);
                this.columnUZdrowotneFull = new global::System.Data.DataColumn("UZdrowotneFull", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotneFull);
                this.columnUZdrowotneDoOdliczenia = new global::System.Data.DataColumn("UZdrowotneDoOdliczenia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUZdrowotneDoOdliczenia);
                this.columnUlgaPodatkowa = new global::System.Data.DataColumn("UlgaPodatkowa", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUlgaPodatkowa);
                this.columnKosztyUzyskania = new global::System.Data.DataColumn("KosztyUzyskania", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKosztyUzyskania);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPodstawaUS = new global::System.Data.DataColumn("PodstawaUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaUS);
                this.columnDniChoroboweFP = new global::System.Data.DataColumn("DniChoroboweFP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDniChoroboweFP);
                this.columnDniChoroboweZUS = new global::System.Data.DataColumn("DniChoroboweZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDniChoroboweZUS);
                this.columnDniNominalne = new global::System.Data.DataColumn("DniNominalne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDniNominalne);
                this.columnChoroboweFPKwota = new global::System.Data.DataColumn("ChoroboweFPKwota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoroboweFPKwota);
                this.columnChoroboweZUSKwota = new global::System.Data.DataColumn("ChoroboweZUSKwota", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChoroboweZUSKwota);
                this.columnDataStart = new global::System.Data.DataColumn("DataStart", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataStart);
                this.columnDataStop = new global::System.Data.DataColumn("DataStop", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataStop);
                this.columnPodstawaPodatek = new global::System.Data.DataColumn("PodstawaPodatek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPodstawaPodatek);
                this.columnPlacaZasadnicza = new global::System.Data.DataColumn("PlacaZasadnicza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlacaZasadnicza);
                this.columnDodatekFunkcyjny = new global::System.Data.DataColumn("DodatekFunkcyjny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatekFunkcyjny);
                this.columnDodatekStazowy = new global::System.Data.DataColumn("DodatekStazowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatekStazowy);
                this.columnInneDodatki = new global::System.Data.DataColumn("InneDodatki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInneDodatki);
                this.columnUWypadkoweStawka = new global::System.Data.DataColumn("UWypadkoweStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypadkoweStawka);
                this.columnOdliczenia = new global::System.Data.DataColumn("Odliczenia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdliczenia);
                this.columnOdliczeniaOdNetto = new global::System.Data.DataColumn("OdliczeniaOdNetto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdliczeniaOdNetto);
                this.columnOdliczeniaOdNettoOpis = new global::System.Data.DataColumn("OdliczeniaOdNettoOpis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdliczeniaOdNettoOpis);
                this.columnUFP = new global::System.Data.DataColumn("UFP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFP);
                this.columnUFGSP = new global::System.Data.DataColumn("UFGSP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUFGSP);
                this.columnFEP = new global::System.Data.DataColumn("FEP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFEP);
                this.columnPitZUS = new global::System.Data.DataColumn("PitZUS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPitZUS);
                this.columnNormaPasek = new global::System.Data.DataColumn("NormaPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormaPasek);
                this.columnNormaSkorygowanaPasek = new global::System.Data.DataColumn("NormaSkorygowanaPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNormaSkorygowanaPasek);
                this.columnPZasadniczaPasek = new global::System.Data.DataColumn("PZasadniczaPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZasadniczaPasek);
                this.columnNadgodzinyPasek = new global::System.Data.DataColumn("NadgodzinyPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodzinyPasek);
                this.columnDyzuryPasek = new global::System.Data.DataColumn("DyzuryPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzuryPasek);
                this.columnNiSPasek = new global::System.Data.DataColumn("NiSPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSPasek);
                this.columnNocnePasek = new global::System.Data.DataColumn("NocnePasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocnePasek);
                this.columnDodatkiPasek = new global::System.Data.DataColumn("DodatkiPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDodatkiPasek);
                this.columnNieobecnosciPasek = new global::System.Data.DataColumn("NieobecnosciPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNieobecnosciPasek);
                this.columnNieobecnoscIloscPasek = new global::System.Data.DataColumn("NieobecnoscIloscPasek", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNieobecnoscIloscPasek);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ListaPlacRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ListaPlacRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ListaPlacRow : global::System.Data.DataRow {
            
            private ListaPlacDataTable tableListaPlac;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ListaPlacRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableListaPlac = ((ListaPlacDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Lp {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.LpColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Lp\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.LpColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NIP {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NIPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NIP\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NIPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DriverID {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DriverIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DriverID\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DriverIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ulica {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UlicaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ulica\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UlicaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kod {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.KodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Kod\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.KodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Miasto {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.MiastoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Miasto\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.MiastoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PESEL {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PESELColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PESEL\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PESELColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrKonta {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NrKontaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrKonta\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NrKontaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Brutto {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.BruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Brutto\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.BruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BruttoFull {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.BruttoFullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BruttoFull\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.BruttoFullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZasilkiZUS {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.ZasilkiZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZasilkiZUS\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.ZasilkiZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Netto {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NettoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Netto\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NettoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NettoFull {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NettoFullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NettoFull\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NettoFullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NettoZUS {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NettoZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NettoZUS\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NettoZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PasekNettoZUS {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PasekNettoZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PasekNettoZUS\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PasekNettoZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PasekSumaBrutto {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PasekSumaBruttoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PasekSumaBrutto\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PasekSumaBruttoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PasekSumaOdliczen {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PasekSumaOdliczenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PasekSumaOdliczen\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PasekSumaOdliczenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwiadczeniaDodatkowe {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.SwiadczeniaDodatkoweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SwiadczeniaDodatkowe\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.SwiadczeniaDodatkoweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SwiadczeniaDodatkoweSuma {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.SwiadczeniaDodatkoweSumaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SwiadczeniaDodatkoweSuma\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.SwiadczeniaDodatkoweSumaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PodstawaZUS {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PodstawaZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaZUS\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PodstawaZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SPracownika {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.SPracownikaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPracownika\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.SPracownikaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Podatek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PodatekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Podatek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PodatekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SPracodawcy {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.SPracodawcyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SPracodawcy\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.SPracodawcyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NaROR {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NaRORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NaROR\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NaRORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Przekazem {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PrzekazemColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Przekazem\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PrzekazemColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Gotowka {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.GotowkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Gotowka\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.GotowkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UEmerytalnePracownik {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UEmerytalnePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalnePracownik\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UEmerytalnePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UEmerytalnePlatnik {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UEmerytalnePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalnePlatnik\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UEmerytalnePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string URentowePracownik {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.URentowePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URentowePracownik\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.URentowePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string URentowePlatnik {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.URentowePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URentowePlatnik\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.URentowePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypadkowePracownik {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UWypadkowePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypadkowePracownik\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UWypadkowePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypadkowePlatnik {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UWypadkowePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypadkowePlatnik\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UWypadkowePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UChorobowePracownik {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UChorobowePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UChorobowePracownik\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UChorobowePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UChorobowePlatnik {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UChorobowePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UChorobowePlatnik\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UChorobowePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PodstawaDoZdrowotnego {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PodstawaDoZdrowotnegoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaDoZdrowotnego\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PodstawaDoZdrowotnegoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UZdrowotneFull {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UZdrowotneFullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotneFull\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UZdrowotneFullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UZdrowotneDoOdliczenia {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UZdrowotneDoOdliczeniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UZdrowotneDoOdliczenia\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UZdrowotneDoOdliczeniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UlgaPodatkowa {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UlgaPodatkowaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UlgaPodatkowa\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UlgaPodatkowaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string KosztyUzyskania {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.KosztyUzyskaniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KosztyUzyskania\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.KosztyUzyskaniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PodstawaUS {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PodstawaUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaUS\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PodstawaUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DniChoroboweFP {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DniChoroboweFPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DniChoroboweFP\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DniChoroboweFPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DniChoroboweZUS {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DniChoroboweZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DniChoroboweZUS\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DniChoroboweZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DniNominalne {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DniNominalneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DniNominalne\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DniNominalneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChoroboweFPKwota {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.ChoroboweFPKwotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChoroboweFPKwota\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.ChoroboweFPKwotaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ChoroboweZUSKwota {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.ChoroboweZUSKwotaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChoroboweZUSKwota\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.ChoroboweZUSKwotaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataStart {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DataStartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataStart\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DataStartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataStop {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DataStopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataStop\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DataStopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PodstawaPodatek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PodstawaPodatekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PodstawaPodatek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PodstawaPodatekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlacaZasadnicza {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PlacaZasadniczaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlacaZasadnicza\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PlacaZasadniczaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DodatekFunkcyjny {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DodatekFunkcyjnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DodatekFunkcyjny\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DodatekFunkcyjnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DodatekStazowy {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DodatekStazowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DodatekStazowy\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DodatekStazowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InneDodatki {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.InneDodatkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InneDodatki\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.InneDodatkiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypadkoweStawka {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UWypadkoweStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypadkoweStawka\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UWypadkoweStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Odliczenia {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.OdliczeniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Odliczenia\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.OdliczeniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OdliczeniaOdNetto {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.OdliczeniaOdNettoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OdliczeniaOdNetto\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.OdliczeniaOdNettoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OdliczeniaOdNettoOpis {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.OdliczeniaOdNettoOpisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OdliczeniaOdNettoOpis\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.OdliczeniaOdNettoOpisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UFP {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UFPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UFP\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UFPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UFGSP {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.UFGSPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UFGSP\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.UFGSPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FEP {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.FEPColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FEP\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.FEPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PitZUS {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PitZUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PitZUS\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PitZUSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormaPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NormaPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormaPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NormaPasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NormaSkorygowanaPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NormaSkorygowanaPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NormaSkorygowanaPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NormaSkorygowanaPasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PZasadniczaPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.PZasadniczaPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PZasadniczaPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.PZasadniczaPasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NadgodzinyPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NadgodzinyPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NadgodzinyPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NadgodzinyPasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DyzuryPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DyzuryPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DyzuryPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DyzuryPasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NiSPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NiSPasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocnePasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NocnePasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocnePasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NocnePasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DodatkiPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.DodatkiPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DodatkiPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.DodatkiPasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NieobecnosciPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NieobecnosciPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NieobecnosciPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NieobecnosciPasekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NieobecnoscIloscPasek {
                get {
                    try {
                        return ((string)(this[this.tableListaPlac.NieobecnoscIloscPasekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NieobecnoscIloscPasek\' in table \'ListaPlac\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPlac.NieobecnoscIloscPasekColumn] = value;
                }
            }
        }
    }
}
