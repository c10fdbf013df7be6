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
    [global::System.Xml.Serialization.XmlRootAttribute("DataSetEwidencja")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DataSetEwidencja : global::System.Data.DataSet {
        
        private DaysDataTable tableDays;
        
        private ActivitiesDataTable tableActivities;
        
        private OdebranoWDataTable tableOdebranoW;
        
        private OdebranoZDataTable tableOdebranoZ;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSetEwidencja() {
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
        public DaysDataTable Days {
            get {
                return this.tableDays;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ActivitiesDataTable Activities {
            get {
                return this.tableActivities;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OdebranoWDataTable OdebranoW {
            get {
                return this.tableOdebranoW;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OdebranoZDataTable OdebranoZ {
            get {
                return this.tableOdebranoZ;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DataSetEwidencja cln = ((DataSetEwidencja)(base.Clone()));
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
            this.tableDays = ((DaysDataTable)(base.Tables["Days"]));
            if ((initTable == true)) {
                if ((this.tableDays != null)) {
                    this.tableDays.InitVars();
                }
            }
            this.tableActivities = ((ActivitiesDataTable)(base.Tables["Activities"]));
            if ((initTable == true)) {
                if ((this.tableActivities != null)) {
                    this.tableActivities.InitVars();
                }
            }
            this.tableOdebranoW = ((OdebranoWDataTable)(base.Tables["OdebranoW"]));
            if ((initTable == true)) {
                if ((this.tableOdebranoW != null)) {
                    this.tableOdebranoW.InitVars();
                }
            }
            this.tableOdebranoZ = ((OdebranoZDataTable)(base.Tables["OdebranoZ"]));
            if ((initTable == true)) {
                if ((this.tableOdebranoZ != null)) {
                    this.tableOdebranoZ.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSetEwidencja";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSetEwidencja.xsd";
            this.EnforceConstraints = true;
            this.tableDays = new DaysDataTable();
            base.Tables.Add(this.tableDays);
            this.tableActivities = new ActivitiesDataTable();
            base.Tables.Add(this.tableActivities);
            this.tableOdebranoW = new OdebranoWDataTable();
            base.Tables.Add(this.tableOdebranoW);
            this.tableOdebranoZ = new OdebranoZDataTable();
            base.Tables.Add(this.tableOdebranoZ);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            DataSetEwidencja ds = new DataSetEwidencja();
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
        public partial class DaysDataTable : global::System.Data.TypedTableBase<DaysRow> {
            
            private global::System.Data.DataColumn columnPoczatek;
            
            private global::System.Data.DataColumn columnPoczatekNormy;
            
            private global::System.Data.DataColumn columnKoniecNormy;
            
            private global::System.Data.DataColumn columnOdebrano;
            
            private global::System.Data.DataColumn columnOdebranoDyzur;
            
            private global::System.Data.DataColumn columnNorma;
            
            private global::System.Data.DataColumn columnDyzur50;
            
            private global::System.Data.DataColumn columnDyzur100;
            
            private global::System.Data.DataColumn columnNadgodzinyDzienne;
            
            private global::System.Data.DataColumn columnNadgodzinyNocne;
            
            private global::System.Data.DataColumn columnDyzurspecjalny;
            
            private global::System.Data.DataColumn columnCzasPracy;
            
            private global::System.Data.DataColumn columnPracaDoRaportu;
            
            private global::System.Data.DataColumn columnPracaWSwieta;
            
            private global::System.Data.DataColumn columnPracaWNocy;
            
            private global::System.Data.DataColumn columnDzienCzerwony;
            
            private global::System.Data.DataColumn columnCzyJestPrzerwa;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DaysDataTable() {
                this.TableName = "Days";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PoczatekColumn {
                get {
                    return this.columnPoczatek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PoczatekNormyColumn {
                get {
                    return this.columnPoczatekNormy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KoniecNormyColumn {
                get {
                    return this.columnKoniecNormy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdebranoColumn {
                get {
                    return this.columnOdebrano;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OdebranoDyzurColumn {
                get {
                    return this.columnOdebranoDyzur;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaColumn {
                get {
                    return this.columnNorma;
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
            public global::System.Data.DataColumn NadgodzinyDzienneColumn {
                get {
                    return this.columnNadgodzinyDzienne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NadgodzinyNocneColumn {
                get {
                    return this.columnNadgodzinyNocne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DyzurspecjalnyColumn {
                get {
                    return this.columnDyzurspecjalny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzasPracyColumn {
                get {
                    return this.columnCzasPracy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaDoRaportuColumn {
                get {
                    return this.columnPracaDoRaportu;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaWSwietaColumn {
                get {
                    return this.columnPracaWSwieta;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaWNocyColumn {
                get {
                    return this.columnPracaWNocy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DzienCzerwonyColumn {
                get {
                    return this.columnDzienCzerwony;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CzyJestPrzerwaColumn {
                get {
                    return this.columnCzyJestPrzerwa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                DaysDataTable cln = ((DaysDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new DaysDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPoczatek = base.Columns["Poczatek"];
                this.columnPoczatekNormy = base.Columns["PoczatekNormy"];
                this.columnKoniecNormy = base.Columns["KoniecNormy"];
                this.columnOdebrano = base.Columns["Odebrano"];
                this.columnOdebranoDyzur = base.Columns["OdebranoDyzur"];
                this.columnNorma = base.Columns["Norma"];
                this.columnDyzur50 = base.Columns["Dyzur50"];
                this.columnDyzur100 = base.Columns["Dyzur100"];
                this.columnNadgodzinyDzienne = base.Columns["NadgodzinyDzienne"];
                this.columnNadgodzinyNocne = base.Columns["NadgodzinyNocne"];
                this.columnDyzurspecjalny = base.Columns["Dyzurspecjalny"];
                this.columnCzasPracy = base.Columns["CzasPracy"];
                this.columnPracaDoRaportu = base.Columns["PracaDoRaportu"];
                this.columnPracaWSwieta = base.Columns["PracaWSwieta"];
                this.columnPracaWNocy = base.Columns["PracaWNocy"];
                this.columnDzienCzerwony = base.Columns["DzienCzerwony"];
                this.columnCzyJestPrzerwa = base.Columns["CzyJestPrzerwa"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPoczatek = new global::System.Data.DataColumn("Poczatek", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoczatek);
                this.columnPoczatekNormy = new global::System.Data.DataColumn("PoczatekNormy", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPoczatekNormy);
                this.columnKoniecNormy = new global::System.Data.DataColumn("KoniecNormy", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKoniecNormy);
                this.columnOdebrano = new global::System.Data.DataColumn("Odebrano", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdebrano);
                this.columnOdebranoDyzur = new global::System.Data.DataColumn("OdebranoDyzur", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOdebranoDyzur);
                this.columnNorma = new global::System.Data.DataColumn("Norma", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorma);
                this.columnDyzur50 = new global::System.Data.DataColumn("Dyzur50", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzur50);
                this.columnDyzur100 = new global::System.Data.DataColumn("Dyzur100", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzur100);
                this.columnNadgodzinyDzienne = new global::System.Data.DataColumn("NadgodzinyDzienne", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodzinyDzienne);
                this.columnNadgodzinyNocne = new global::System.Data.DataColumn("NadgodzinyNocne", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodzinyNocne);
                this.columnDyzurspecjalny = new global::System.Data.DataColumn("Dyzurspecjalny", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzurspecjalny);
                this.columnCzasPracy = new global::System.Data.DataColumn("CzasPracy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzasPracy);
                this.columnPracaDoRaportu = new global::System.Data.DataColumn("PracaDoRaportu", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaDoRaportu);
                this.columnPracaWSwieta = new global::System.Data.DataColumn("PracaWSwieta", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaWSwieta);
                this.columnPracaWNocy = new global::System.Data.DataColumn("PracaWNocy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaWNocy);
                this.columnDzienCzerwony = new global::System.Data.DataColumn("DzienCzerwony", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDzienCzerwony);
                this.columnCzyJestPrzerwa = new global::System.Data.DataColumn("CzyJestPrzerwa", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCzyJestPrzerwa);
                this.columnDzienCzerwony.DefaultValue = ((bool)(false));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DaysRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(DaysRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class DaysRow : global::System.Data.DataRow {
            
            private DaysDataTable tableDays;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DaysRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDays = ((DaysDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Poczatek {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDays.PoczatekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Poczatek\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.PoczatekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime PoczatekNormy {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDays.PoczatekNormyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PoczatekNormy\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.PoczatekNormyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime KoniecNormy {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableDays.KoniecNormyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'KoniecNormy\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.KoniecNormyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Odebrano {
                get {
                    try {
                        return ((int)(this[this.tableDays.OdebranoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Odebrano\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.OdebranoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OdebranoDyzur {
                get {
                    try {
                        return ((int)(this[this.tableDays.OdebranoDyzurColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OdebranoDyzur\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.OdebranoDyzurColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Norma {
                get {
                    try {
                        return ((int)(this[this.tableDays.NormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Norma\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.NormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Dyzur50 {
                get {
                    try {
                        return ((int)(this[this.tableDays.Dyzur50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzur50\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.Dyzur50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Dyzur100 {
                get {
                    try {
                        return ((int)(this[this.tableDays.Dyzur100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzur100\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.Dyzur100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NadgodzinyDzienne {
                get {
                    try {
                        return ((int)(this[this.tableDays.NadgodzinyDzienneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NadgodzinyDzienne\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.NadgodzinyDzienneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NadgodzinyNocne {
                get {
                    try {
                        return ((int)(this[this.tableDays.NadgodzinyNocneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NadgodzinyNocne\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.NadgodzinyNocneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Dyzurspecjalny {
                get {
                    try {
                        return ((int)(this[this.tableDays.DyzurspecjalnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzurspecjalny\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.DyzurspecjalnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CzasPracy {
                get {
                    try {
                        return ((int)(this[this.tableDays.CzasPracyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzasPracy\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.CzasPracyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PracaDoRaportu {
                get {
                    try {
                        return ((int)(this[this.tableDays.PracaDoRaportuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaDoRaportu\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.PracaDoRaportuColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PracaWSwieta {
                get {
                    try {
                        return ((int)(this[this.tableDays.PracaWSwietaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaWSwieta\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.PracaWSwietaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PracaWNocy {
                get {
                    try {
                        return ((int)(this[this.tableDays.PracaWNocyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaWNocy\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.PracaWNocyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DzienCzerwony {
                get {
                    try {
                        return ((bool)(this[this.tableDays.DzienCzerwonyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DzienCzerwony\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.DzienCzerwonyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CzyJestPrzerwa {
                get {
                    try {
                        return ((bool)(this[this.tableDays.CzyJestPrzerwaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CzyJestPrzerwa\' in table \'Days\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDays.CzyJestPrzerwaColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ActivitiesDataTable : global::System.Data.TypedTableBase<ActivitiesRow> {
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnStart;
            
            private global::System.Data.DataColumn columnStop;
            
            private global::System.Data.DataColumn columnTryb;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ActivitiesDataTable() {
                this.TableName = "Activities";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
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
            public global::System.Data.DataColumn TrybColumn {
                get {
                    return this.columnTryb;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ActivitiesDataTable cln = ((ActivitiesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ActivitiesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDay = base.Columns["Day"];
                this.columnStart = base.Columns["Start"];
                this.columnStop = base.Columns["Stop"];
                this.columnTryb = base.Columns["Tryb"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnStart = new global::System.Data.DataColumn("Start", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStart);
                this.columnStop = new global::System.Data.DataColumn("Stop", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStop);
                this.columnTryb = new global::System.Data.DataColumn("Tryb", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTryb);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ActivitiesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ActivitiesRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ActivitiesRow : global::System.Data.DataRow {
            
            private ActivitiesDataTable tableActivities;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ActivitiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableActivities = ((ActivitiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Day {
                get {
                    try {
                        return ((int)(this[this.tableActivities.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'Activities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivities.DayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Start {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableActivities.StartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Start\' in table \'Activities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivities.StartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Stop {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableActivities.StopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stop\' in table \'Activities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivities.StopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tryb {
                get {
                    try {
                        return ((string)(this[this.tableActivities.TrybColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tryb\' in table \'Activities\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableActivities.TrybColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OdebranoWDataTable : global::System.Data.TypedTableBase<OdebranoWRow> {
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnIle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdebranoWDataTable() {
                this.TableName = "OdebranoW";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IleColumn {
                get {
                    return this.columnIle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OdebranoWDataTable cln = ((OdebranoWDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OdebranoWDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDay = base.Columns["Day"];
                this.columnData = base.Columns["Data"];
                this.columnIle = base.Columns["Ile"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnIle = new global::System.Data.DataColumn("Ile", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIle);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OdebranoWRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OdebranoWRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OdebranoWRow : global::System.Data.DataRow {
            
            private OdebranoWDataTable tableOdebranoW;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OdebranoWRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOdebranoW = ((OdebranoWDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Day {
                get {
                    try {
                        return ((int)(this[this.tableOdebranoW.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'OdebranoW\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOdebranoW.DayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Data {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOdebranoW.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'OdebranoW\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOdebranoW.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Ile {
                get {
                    try {
                        return ((int)(this[this.tableOdebranoW.IleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ile\' in table \'OdebranoW\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOdebranoW.IleColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OdebranoZDataTable : global::System.Data.TypedTableBase<OdebranoZRow> {
            
            private global::System.Data.DataColumn columnDay;
            
            private global::System.Data.DataColumn columnData;
            
            private global::System.Data.DataColumn columnIle;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OdebranoZDataTable() {
                this.TableName = "OdebranoZ";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataColumn {
                get {
                    return this.columnData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IleColumn {
                get {
                    return this.columnIle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OdebranoZDataTable cln = ((OdebranoZDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OdebranoZDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDay = base.Columns["Day"];
                this.columnData = base.Columns["Data"];
                this.columnIle = base.Columns["Ile"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnData);
                this.columnIle = new global::System.Data.DataColumn("Ile", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIle);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OdebranoZRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OdebranoZRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OdebranoZRow : global::System.Data.DataRow {
            
            private OdebranoZDataTable tableOdebranoZ;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OdebranoZRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOdebranoZ = ((OdebranoZDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Day {
                get {
                    try {
                        return ((int)(this[this.tableOdebranoZ.DayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Day\' in table \'OdebranoZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOdebranoZ.DayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime Data {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOdebranoZ.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'OdebranoZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOdebranoZ.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Ile {
                get {
                    try {
                        return ((int)(this[this.tableOdebranoZ.IleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ile\' in table \'OdebranoZ\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOdebranoZ.IleColumn] = value;
                }
            }
        }
    }
}
