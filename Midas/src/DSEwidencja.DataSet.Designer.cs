#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        
        private PasekDataTable tablePasek;
        
        private RocznaKartaPracyDataTable tableRocznaKartaPracy;
        
        private RozliczenieRyczaltowDataTable tableRozliczenieRyczaltow;
        
        private EwidencjaDataTable tableEwidencja;
        
        private KartotekaWynagrodzenDataTable tableKartotekaWynagrodzen;
        
        private PlacenieDataTable tablePlacenie;
        
        private PlacenieZbiorczeDataTable tablePlacenieZbiorcze;
        
        private PlatnosciDataTable tablePlatnosci;
        
        private PodatkiDataTable tablePodatki;
        
        private StanZatrudnieniaDataTable tableStanZatrudnienia;
        
        private UrlopyDataTable tableUrlopy;
        
        private WarunkiUmowyDataTable tableWarunkiUmowy;
        
        private WynagrodzeniaDataTable tableWynagrodzenia;
        
        private Wynagrodzenia2DataTable tableWynagrodzenia2;
        
        private ZaswiadczenieDlaBankuDataTable tableZaswiadczenieDlaBanku;
        
        private KierowcyDataTable tableKierowcy;
        
        private Kierowcy2DataTable tableKierowcy2;
        
        private ListaPracownikowDataTable tableListaPracownikow;
        
        private OkresyNieskladkoweDataTable tableOkresyNieskladkowe;
        
        private _DoGUSZ_03DataTable table_DoGUSZ_03;
        
        private PlaceMikroDataTable tablePlaceMikro;
        
        private PracownicyGrupyDataTable tablePracownicyGrupy;
        
        private ZmianyHarmonogramDataTable tableZmianyHarmonogram;
        
        private WyslanePITDTDataTable tableWyslanePITDT;
        
        private WskaznikiKierowcyDataTable tableWskaznikiKierowcy;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSEwidencja() {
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
        public PasekDataTable Pasek {
            get {
                return this.tablePasek;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RocznaKartaPracyDataTable RocznaKartaPracy {
            get {
                return this.tableRocznaKartaPracy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public RozliczenieRyczaltowDataTable RozliczenieRyczaltow {
            get {
                return this.tableRozliczenieRyczaltow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public EwidencjaDataTable Ewidencja {
            get {
                return this.tableEwidencja;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KartotekaWynagrodzenDataTable KartotekaWynagrodzen {
            get {
                return this.tableKartotekaWynagrodzen;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PlacenieDataTable Placenie {
            get {
                return this.tablePlacenie;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PlacenieZbiorczeDataTable PlacenieZbiorcze {
            get {
                return this.tablePlacenieZbiorcze;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PlatnosciDataTable Platnosci {
            get {
                return this.tablePlatnosci;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PodatkiDataTable Podatki {
            get {
                return this.tablePodatki;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StanZatrudnieniaDataTable StanZatrudnienia {
            get {
                return this.tableStanZatrudnienia;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public UrlopyDataTable Urlopy {
            get {
                return this.tableUrlopy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WarunkiUmowyDataTable WarunkiUmowy {
            get {
                return this.tableWarunkiUmowy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WynagrodzeniaDataTable Wynagrodzenia {
            get {
                return this.tableWynagrodzenia;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Wynagrodzenia2DataTable Wynagrodzenia2 {
            get {
                return this.tableWynagrodzenia2;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ZaswiadczenieDlaBankuDataTable ZaswiadczenieDlaBanku {
            get {
                return this.tableZaswiadczenieDlaBanku;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public KierowcyDataTable Kierowcy {
            get {
                return this.tableKierowcy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public Kierowcy2DataTable Kierowcy2 {
            get {
                return this.tableKierowcy2;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ListaPracownikowDataTable ListaPracownikow {
            get {
                return this.tableListaPracownikow;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OkresyNieskladkoweDataTable OkresyNieskladkowe {
            get {
                return this.tableOkresyNieskladkowe;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _DoGUSZ_03DataTable _DoGUSZ_03 {
            get {
                return this.table_DoGUSZ_03;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PlaceMikroDataTable PlaceMikro {
            get {
                return this.tablePlaceMikro;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PracownicyGrupyDataTable PracownicyGrupy {
            get {
                return this.tablePracownicyGrupy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ZmianyHarmonogramDataTable ZmianyHarmonogram {
            get {
                return this.tableZmianyHarmonogram;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WyslanePITDTDataTable WyslanePITDT {
            get {
                return this.tableWyslanePITDT;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WskaznikiKierowcyDataTable WskaznikiKierowcy {
            get {
                return this.tableWskaznikiKierowcy;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DSEwidencja cln = ((DSEwidencja)(base.Clone()));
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
            this.tablePasek = ((PasekDataTable)(base.Tables["Pasek"]));
            if ((initTable == true)) {
                if ((this.tablePasek != null)) {
                    this.tablePasek.InitVars();
                }
            }
            this.tableRocznaKartaPracy = ((RocznaKartaPracyDataTable)(base.Tables["RocznaKartaPracy"]));
            if ((initTable == true)) {
                if ((this.tableRocznaKartaPracy != null)) {
                    this.tableRocznaKartaPracy.InitVars();
                }
            }
            this.tableRozliczenieRyczaltow = ((RozliczenieRyczaltowDataTable)(base.Tables["RozliczenieRyczaltow"]));
            if ((initTable == true)) {
                if ((this.tableRozliczenieRyczaltow != null)) {
                    this.tableRozliczenieRyczaltow.InitVars();
                }
            }
            this.tableEwidencja = ((EwidencjaDataTable)(base.Tables["Ewidencja"]));
            if ((initTable == true)) {
                if ((this.tableEwidencja != null)) {
                    this.tableEwidencja.InitVars();
                }
            }
            this.tableKartotekaWynagrodzen = ((KartotekaWynagrodzenDataTable)(base.Tables["KartotekaWynagrodzen"]));
            if ((initTable == true)) {
                if ((this.tableKartotekaWynagrodzen != null)) {
                    this.tableKartotekaWynagrodzen.InitVars();
                }
            }
            this.tablePlacenie = ((PlacenieDataTable)(base.Tables["Placenie"]));
            if ((initTable == true)) {
                if ((this.tablePlacenie != null)) {
                    this.tablePlacenie.InitVars();
                }
            }
            this.tablePlacenieZbiorcze = ((PlacenieZbiorczeDataTable)(base.Tables["PlacenieZbiorcze"]));
            if ((initTable == true)) {
                if ((this.tablePlacenieZbiorcze != null)) {
                    this.tablePlacenieZbiorcze.InitVars();
                }
            }
            this.tablePlatnosci = ((PlatnosciDataTable)(base.Tables["Platnosci"]));
            if ((initTable == true)) {
                if ((this.tablePlatnosci != null)) {
                    this.tablePlatnosci.InitVars();
                }
            }
            this.tablePodatki = ((PodatkiDataTable)(base.Tables["Podatki"]));
            if ((initTable == true)) {
                if ((this.tablePodatki != null)) {
                    this.tablePodatki.InitVars();
                }
            }
            this.tableStanZatrudnienia = ((StanZatrudnieniaDataTable)(base.Tables["StanZatrudnienia"]));
            if ((initTable == true)) {
                if ((this.tableStanZatrudnienia != null)) {
                    this.tableStanZatrudnienia.InitVars();
                }
            }
            this.tableUrlopy = ((UrlopyDataTable)(base.Tables["Urlopy"]));
            if ((initTable == true)) {
                if ((this.tableUrlopy != null)) {
                    this.tableUrlopy.InitVars();
                }
            }
            this.tableWarunkiUmowy = ((WarunkiUmowyDataTable)(base.Tables["WarunkiUmowy"]));
            if ((initTable == true)) {
                if ((this.tableWarunkiUmowy != null)) {
                    this.tableWarunkiUmowy.InitVars();
                }
            }
            this.tableWynagrodzenia = ((WynagrodzeniaDataTable)(base.Tables["Wynagrodzenia"]));
            if ((initTable == true)) {
                if ((this.tableWynagrodzenia != null)) {
                    this.tableWynagrodzenia.InitVars();
                }
            }
            this.tableWynagrodzenia2 = ((Wynagrodzenia2DataTable)(base.Tables["Wynagrodzenia2"]));
            if ((initTable == true)) {
                if ((this.tableWynagrodzenia2 != null)) {
                    this.tableWynagrodzenia2.InitVars();
                }
            }
            this.tableZaswiadczenieDlaBanku = ((ZaswiadczenieDlaBankuDataTable)(base.Tables["ZaswiadczenieDlaBanku"]));
            if ((initTable == true)) {
                if ((this.tableZaswiadczenieDlaBanku != null)) {
                    this.tableZaswiadczenieDlaBanku.InitVars();
                }
            }
            this.tableKierowcy = ((KierowcyDataTable)(base.Tables["Kierowcy"]));
            if ((initTable == true)) {
                if ((this.tableKierowcy != null)) {
                    this.tableKierowcy.InitVars();
                }
            }
            this.tableKierowcy2 = ((Kierowcy2DataTable)(base.Tables["Kierowcy2"]));
            if ((initTable == true)) {
                if ((this.tableKierowcy2 != null)) {
                    this.tableKierowcy2.InitVars();
                }
            }
            this.tableListaPracownikow = ((ListaPracownikowDataTable)(base.Tables["ListaPracownikow"]));
            if ((initTable == true)) {
                if ((this.tableListaPracownikow != null)) {
                    this.tableListaPracownikow.InitVars();
                }
            }
            this.tableOkresyNieskladkowe = ((OkresyNieskladkoweDataTable)(base.Tables["OkresyNieskladkowe"]));
            if ((initTable == true)) {
                if ((this.tableOkresyNieskladkowe != null)) {
                    this.tableOkresyNieskladkowe.InitVars();
                }
            }
            this.table_DoGUSZ_03 = ((_DoGUSZ_03DataTable)(base.Tables["DoGUSZ-03"]));
            if ((initTable == true)) {
                if ((this.table_DoGUSZ_03 != null)) {
                    this.table_DoGUSZ_03.InitVars();
                }
            }
            this.tablePlaceMikro = ((PlaceMikroDataTable)(base.Tables["PlaceMikro"]));
            if ((initTable == true)) {
                if ((this.tablePlaceMikro != null)) {
                    this.tablePlaceMikro.InitVars();
                }
            }
            this.tablePracownicyGrupy = ((PracownicyGrupyDataTable)(base.Tables["PracownicyGrupy"]));
            if ((initTable == true)) {
                if ((this.tablePracownicyGrupy != null)) {
                    this.tablePracownicyGrupy.InitVars();
                }
            }
            this.tableZmianyHarmonogram = ((ZmianyHarmonogramDataTable)(base.Tables["ZmianyHarmonogram"]));
            if ((initTable == true)) {
                if ((this.tableZmianyHarmonogram != null)) {
                    this.tableZmianyHarmonogram.InitVars();
                }
            }
            this.tableWyslanePITDT = ((WyslanePITDTDataTable)(base.Tables["WyslanePITDT"]));
            if ((initTable == true)) {
                if ((this.tableWyslanePITDT != null)) {
                    this.tableWyslanePITDT.InitVars();
                }
            }
            this.tableWskaznikiKierowcy = ((WskaznikiKierowcyDataTable)(base.Tables["WskaznikiKierowcy"]));
            if ((initTable == true)) {
                if ((this.tableWskaznikiKierowcy != null)) {
                    this.tableWskaznikiKierowcy.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DSEwidencja";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSEwidencja.xsd";
            this.Locale = new global::System.Globalization.CultureInfo("ru-RU");
            this.EnforceConstraints = true;
            this.tablePasek = new PasekDataTable();
            base.Tables.Add(this.tablePasek);
            this.tableRocznaKartaPracy = new RocznaKartaPracyDataTable();
            base.Tables.Add(this.tableRocznaKartaPracy);
            this.tableRozliczenieRyczaltow = new RozliczenieRyczaltowDataTable();
            base.Tables.Add(this.tableRozliczenieRyczaltow);
            this.tableEwidencja = new EwidencjaDataTable();
            base.Tables.Add(this.tableEwidencja);
            this.tableKartotekaWynagrodzen = new KartotekaWynagrodzenDataTable();
            base.Tables.Add(this.tableKartotekaWynagrodzen);
            this.tablePlacenie = new PlacenieDataTable();
            base.Tables.Add(this.tablePlacenie);
            this.tablePlacenieZbiorcze = new PlacenieZbiorczeDataTable();
            base.Tables.Add(this.tablePlacenieZbiorcze);
            this.tablePlatnosci = new PlatnosciDataTable();
            base.Tables.Add(this.tablePlatnosci);
            this.tablePodatki = new PodatkiDataTable();
            base.Tables.Add(this.tablePodatki);
            this.tableStanZatrudnienia = new StanZatrudnieniaDataTable();
            base.Tables.Add(this.tableStanZatrudnienia);
            this.tableUrlopy = new UrlopyDataTable();
            base.Tables.Add(this.tableUrlopy);
            this.tableWarunkiUmowy = new WarunkiUmowyDataTable();
            base.Tables.Add(this.tableWarunkiUmowy);
            this.tableWynagrodzenia = new WynagrodzeniaDataTable();
            base.Tables.Add(this.tableWynagrodzenia);
            this.tableWynagrodzenia2 = new Wynagrodzenia2DataTable();
            base.Tables.Add(this.tableWynagrodzenia2);
            this.tableZaswiadczenieDlaBanku = new ZaswiadczenieDlaBankuDataTable();
            base.Tables.Add(this.tableZaswiadczenieDlaBanku);
            this.tableKierowcy = new KierowcyDataTable();
            base.Tables.Add(this.tableKierowcy);
            this.tableKierowcy2 = new Kierowcy2DataTable();
            base.Tables.Add(this.tableKierowcy2);
            this.tableListaPracownikow = new ListaPracownikowDataTable();
            base.Tables.Add(this.tableListaPracownikow);
            this.tableOkresyNieskladkowe = new OkresyNieskladkoweDataTable();
            base.Tables.Add(this.tableOkresyNieskladkowe);
            this.table_DoGUSZ_03 = new _DoGUSZ_03DataTable();
            base.Tables.Add(this.table_DoGUSZ_03);
            this.tablePlaceMikro = new PlaceMikroDataTable();
            base.Tables.Add(this.tablePlaceMikro);
            this.tablePracownicyGrupy = new PracownicyGrupyDataTable();
            base.Tables.Add(this.tablePracownicyGrupy);
            this.tableZmianyHarmonogram = new ZmianyHarmonogramDataTable();
            base.Tables.Add(this.tableZmianyHarmonogram);
            this.tableWyslanePITDT = new WyslanePITDTDataTable();
            base.Tables.Add(this.tableWyslanePITDT);
            this.tableWskaznikiKierowcy = new WskaznikiKierowcyDataTable();
            base.Tables.Add(this.tableWskaznikiKierowcy);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DSEwidencja ds = new DSEwidencja();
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
        
        public delegate void PasekRowChangeEventHandler(object sender, PasekRowChangeEvent e);
        
        public delegate void RocznaKartaPracyRowChangeEventHandler(object sender, RocznaKartaPracyRowChangeEvent e);
        
        public delegate void RozliczenieRyczaltowRowChangeEventHandler(object sender, RozliczenieRyczaltowRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PasekRowChangeEvent : global::System.EventArgs {
            
            private PasekRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PasekRowChangeEvent(PasekRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PasekRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RocznaKartaPracyRowChangeEvent : global::System.EventArgs {
            
            private RocznaKartaPracyRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RocznaKartaPracyRowChangeEvent(RocznaKartaPracyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RocznaKartaPracyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RozliczenieRyczaltowRowChangeEvent : global::System.EventArgs {
            
            private RozliczenieRyczaltowRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozliczenieRyczaltowRowChangeEvent(RozliczenieRyczaltowRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozliczenieRyczaltowRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
