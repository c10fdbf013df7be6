namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RozliczenieRyczaltowDataTable : global::System.Data.TypedTableBase<RozliczenieRyczaltowRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneDoplataColumn {
                get {
                    return this.columnNocneDoplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTWCzasColumn {
                get {
                    return this.columnPTWCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTWStawkaColumn {
                get {
                    return this.columnPTWStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTWRyczaltColumn {
                get {
                    return this.columnPTWRyczalt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTWGodzinowoColumn {
                get {
                    return this.columnPTWGodzinowo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTWNadplataColumn {
                get {
                    return this.columnPTWNadplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PTWDoplataColumn {
                get {
                    return this.columnPTWDoplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STCzasColumn {
                get {
                    return this.columnSTCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STStawkaColumn {
                get {
                    return this.columnSTStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STRyczaltColumn {
                get {
                    return this.columnSTRyczalt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STGodzinowoColumn {
                get {
                    return this.columnSTGodzinowo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STNadplataColumn {
                get {
                    return this.columnSTNadplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STDoplataColumn {
                get {
                    return this.columnSTDoplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OkresColumn {
                get {
                    return this.columnOkres;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumaDoplatColumn {
                get {
                    return this.columnSumaDoplat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SumaNadplatColumn {
                get {
                    return this.columnSumaNadplat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OstatecznieColumn {
                get {
                    return this.columnOstatecznie;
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
            public RozliczenieRyczaltowRow this[int index] {
                get {
                    return ((RozliczenieRyczaltowRow)(this.Rows[index]));
                }
            }
            
            public event RozliczenieRyczaltowRowChangeEventHandler RozliczenieRyczaltowRowChanging;
            
            public event RozliczenieRyczaltowRowChangeEventHandler RozliczenieRyczaltowRowChanged;
            
            public event RozliczenieRyczaltowRowChangeEventHandler RozliczenieRyczaltowRowDeleting;
            
            public event RozliczenieRyczaltowRowChangeEventHandler RozliczenieRyczaltowRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRozliczenieRyczaltowRow(RozliczenieRyczaltowRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozliczenieRyczaltowRow AddRozliczenieRyczaltowRow(string N50Czas, string N50Stawka, string N100Czas, string N100Stawka, string NRyczalt, string N50Godzinowo, string N100Godzinowo, string NDoplata, string NNadplata, string D50Czas, string D50Stawka, string D100Czas, string D100Stawka, string DRyczalt, string D50Godzinowo, string D100Godzinowo, string DDoplata, string DNadplata, string NiSCzas, string NiSStawka, string NiSRyczalt, string NiSGodzinowo, string NiSNadplata, string NiSDoplata, string NocneCzas, string NocneStawka, string NocneRyczalt, string NocneGodzinowo, string NocneNadplata, string NocneDoplata, string PTWCzas, string PTWStawka, string PTWRyczalt, string PTWGodzinowo, string PTWNadplata, string PTWDoplata, string STCzas, string STStawka, string STRyczalt, string STGodzinowo, string STNadplata, string STDoplata, string Okres, string SumaDoplat, string SumaNadplat, string Ostatecznie) {
                RozliczenieRyczaltowRow rowRozliczenieRyczaltowRow = ((RozliczenieRyczaltowRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        N50Czas,
                        N50Stawka,
                        N100Czas,
                        N100Stawka,
                        NRyczalt,
                        N50Godzinowo,
                        N100Godzinowo,
                        NDoplata,
                        NNadplata,
                        D50Czas,
                        D50Stawka,
                        D100Czas,
                        D100Stawka,
                        DRyczalt,
                        D50Godzinowo,
                        D100Godzinowo,
                        DDoplata,
                        DNadplata,
                        NiSCzas,
                        NiSStawka,
                        NiSRyczalt,
                        NiSGodzinowo,
                        NiSNadplata,
                        NiSDoplata,
                        NocneCzas,
                        NocneStawka,
                        NocneRyczalt,
                        NocneGodzinowo,
                        NocneNadplata,
                        NocneDoplata,
                        PTWCzas,
                        PTWStawka,
                        PTWRyczalt,
                        PTWGodzinowo,
                        PTWNadplata,
                        PTWDoplata,
                        STCzas,
                        STStawka,
                        STRyczalt,
                        STGodzinowo,
                        STNadplata,
                        STDoplata,
                        Okres,
                        SumaDoplat,
                        SumaNadplat,
                        Ostatecznie};
                rowRozliczenieRyczaltowRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRozliczenieRyczaltowRow);
                return rowRozliczenieRyczaltowRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RozliczenieRyczaltowDataTable cln = ((RozliczenieRyczaltowDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RozliczenieRyczaltowDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnN50Czas = base.Columns["N50Czas"];
                this.columnN50Stawka = base.Columns["N50Stawka"];
                this.columnN100Czas = base.Columns["N100Czas"];
                this.columnN100Stawka = base.Columns["N100Stawka"];
                this.columnNRyczalt = base.Columns["NRyczalt"];
                this.columnN50Godzinowo = base.Columns["N50Godzinowo"];
                this.columnN100Godzinowo = base.Columns["N100Godzinowo"];
                this.columnNDoplata = base.Columns["NDoplata"];
                this.columnNNadplata = base.Columns["NNadplata"];
                this.columnD50Czas = base.Columns["D50Czas"];
                this.columnD50Stawka = base.Columns["D50Stawka"];
                this.columnD100Czas = base.Columns["D100Czas"];
                this.columnD100Stawka = base.Columns["D100Stawka"];
                this.columnDRyczalt = base.Columns["DRyczalt"];
                this.columnD50Godzinowo = base.Columns["D50Godzinowo"];
                this.columnD100Godzinowo = base.Columns["D100Godzinowo"];
                this.columnDDoplata = base.Columns["DDoplata"];
                this.columnDNadplata = base.Columns["DNadplata"];
                this.columnNiSCzas = base.Columns["NiSCzas"];
                this.columnNiSStawka = base.Columns["NiSStawka"];
                this.columnNiSRyczalt = base.Columns["NiSRyczalt"];
                this.columnNiSGodzinowo = base.Columns["NiSGodzinowo"];
                this.columnNiSNadplata = base.Columns["NiSNadplata"];
                this.columnNiSDoplata = base.Columns["NiSDoplata"];
                this.columnNocneCzas = base.Columns["NocneCzas"];
                this.columnNocneStawka = base.Columns["NocneStawka"];
                this.columnNocneRyczalt = base.Columns["NocneRyczalt"];
                this.columnNocneGodzinowo = base.Columns["NocneGodzinowo"];
                this.columnNocneNadplata = base.Columns["NocneNadplata"];
                this.columnNocneDoplata = base.Columns["NocneDoplata"];
                this.columnPTWCzas = base.Columns["PTWCzas"];
                this.columnPTWStawka = base.Columns["PTWStawka"];
                this.columnPTWRyczalt = base.Columns["PTWRyczalt"];
                this.columnPTWGodzinowo = base.Columns["PTWGodzinowo"];
                this.columnPTWNadplata = base.Columns["PTWNadplata"];
                this.columnPTWDoplata = base.Columns["PTWDoplata"];
                this.columnSTCzas = base.Columns["STCzas"];
                this.columnSTStawka = base.Columns["STStawka"];
                this.columnSTRyczalt = base.Columns["STRyczalt"];
                this.columnSTGodzinowo = base.Columns["STGodzinowo"];
                this.columnSTNadplata = base.Columns["STNadplata"];
                this.columnSTDoplata = base.Columns["STDoplata"];
                this.columnOkres = base.Columns["Okres"];
                this.columnSumaDoplat = base.Columns["SumaDoplat"];
                this.columnSumaNadplat = base.Columns["SumaNadplat"];
                this.columnOstatecznie = base.Columns["Ostatecznie"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnN50Czas = new global::System.Data.DataColumn("N50Czas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50Czas);
                this.columnN50Stawka = new global::System.Data.DataColumn("N50Stawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50Stawka);
                this.columnN100Czas = new global::System.Data.DataColumn("N100Czas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100Czas);
                this.columnN100Stawka = new global::System.Data.DataColumn("N100Stawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100Stawka);
                this.columnNRyczalt = new global::System.Data.DataColumn("NRyczalt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNRyczalt);
                this.columnN50Godzinowo = new global::System.Data.DataColumn("N50Godzinowo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN50Godzinowo);
                this.columnN100Godzinowo = new global::System.Data.DataColumn("N100Godzinowo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnN100Godzinowo);
                this.columnNDoplata = new global::System.Data.DataColumn("NDoplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNDoplata);
                this.columnNNadplata = new global::System.Data.DataColumn("NNadplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNNadplata);
                this.columnD50Czas = new global::System.Data.DataColumn("D50Czas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50Czas);
                this.columnD50Stawka = new global::System.Data.DataColumn("D50Stawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50Stawka);
                this.columnD100Czas = new global::System.Data.DataColumn("D100Czas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100Czas);
                this.columnD100Stawka = new global::System.Data.DataColumn("D100Stawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100Stawka);
                this.columnDRyczalt = new global::System.Data.DataColumn("DRyczalt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDRyczalt);
                this.columnD50Godzinowo = new global::System.Data.DataColumn("D50Godzinowo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD50Godzinowo);
                this.columnD100Godzinowo = new global::System.Data.DataColumn("D100Godzinowo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD100Godzinowo);
                this.columnDDoplata = new global::System.Data.DataColumn("DDoplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDDoplata);
                this.columnDNadplata = new global::System.Data.DataColumn("DNadplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDNadplata);
                this.columnNiSCzas = new global::System.Data.DataColumn("NiSCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSCzas);
                this.columnNiSStawka = new global::System.Data.DataColumn("NiSStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSStawka);
                this.columnNiSRyczalt = new global::System.Data.DataColumn("NiSRyczalt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSRyczalt);
                this.columnNiSGodzinowo = new global::System.Data.DataColumn("NiSGodzinowo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSGodzinowo);
                this.columnNiSNadplata = new global::System.Data.DataColumn("NiSNadplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSNadplata);
                this.columnNiSDoplata = new global::System.Data.DataColumn("NiSDoplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiSDoplata);
                this.columnNocneCzas = new global::System.Data.DataColumn("NocneCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocneCzas);
                this.columnNocneStawka = new global::System.Data.DataColumn("NocneStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocneStawka);
                this.columnNocneRyczalt = new global::System.Data.DataColumn("NocneRyczalt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocneRyczalt);
                this.columnNocneGodzinowo = new global::System.Data.DataColumn("NocneGodzinowo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocneGodzinowo);
                this.columnNocneNadplata = new global::System.Data.DataColumn("NocneNadplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocneNadplata);
                this.columnNocneDoplata = new global::System.Data.DataColumn("NocneDoplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocneDoplata);
                this.columnPTWCzas = new global::System.Data.DataColumn("PTWCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTWCzas);
                this.columnPTWStawka = new global::System.Data.DataColumn("PTWStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTWStawka);
                this.columnPTWRyczalt = new global::System.Data.DataColumn("PTWRyczalt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTWRyczalt);
                this.columnPTWGodzinowo = new global::System.Data.DataColumn("PTWGodzinowo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTWGodzinowo);
                this.columnPTWNadplata = new global::System.Data.DataColumn("PTWNadplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTWNadplata);
                this.columnPTWDoplata = new global::System.Data.DataColumn("PTWDoplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPTWDoplata);
                this.columnSTCzas = new global::System.Data.DataColumn("STCzas", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTCzas);
                this.columnSTStawka = new global::System.Data.DataColumn("STStawka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTStawka);
                this.columnSTRyczalt = new global::System.Data.DataColumn("STRyczalt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTRyczalt);
                this.columnSTGodzinowo = new global::System.Data.DataColumn("STGodzinowo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTGodzinowo);
                this.columnSTNadplata = new global::System.Data.DataColumn("STNadplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTNadplata);
                this.columnSTDoplata = new global::System.Data.DataColumn("STDoplata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTDoplata);
                this.columnOkres = new global::System.Data.DataColumn("Okres", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOkres);
                this.columnSumaDoplat = new global::System.Data.DataColumn("SumaDoplat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumaDoplat);
                this.columnSumaNadplat = new global::System.Data.DataColumn("SumaNadplat", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSumaNadplat);
                this.columnOstatecznie = new global::System.Data.DataColumn("Ostatecznie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOstatecznie);
                this.Locale = new global::System.Globalization.CultureInfo("pl-PL");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozliczenieRyczaltowRow NewRozliczenieRyczaltowRow() {
                return ((RozliczenieRyczaltowRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RozliczenieRyczaltowRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RozliczenieRyczaltowRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RozliczenieRyczaltowRowChanged != null)) {
                    this.RozliczenieRyczaltowRowChanged(this, new RozliczenieRyczaltowRowChangeEvent(((RozliczenieRyczaltowRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RozliczenieRyczaltowRowChanging != null)) {
                    this.RozliczenieRyczaltowRowChanging(this, new RozliczenieRyczaltowRowChangeEvent(((RozliczenieRyczaltowRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RozliczenieRyczaltowRowDeleted != null)) {
                    this.RozliczenieRyczaltowRowDeleted(this, new RozliczenieRyczaltowRowChangeEvent(((RozliczenieRyczaltowRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RozliczenieRyczaltowRowDeleting != null)) {
                    this.RozliczenieRyczaltowRowDeleting(this, new RozliczenieRyczaltowRowChangeEvent(((RozliczenieRyczaltowRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRozliczenieRyczaltowRow(RozliczenieRyczaltowRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSEwidencja ds = new DSEwidencja();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RozliczenieRyczaltowDataTable";
                type.Attributes.Add(attribute2);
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
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class EwidencjaRow : global::System.Data.DataRow {
            
            private EwidencjaDataTable tableEwidencja;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal EwidencjaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableEwidencja = ((EwidencjaDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Data {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.DataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.DataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dzien {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.DzienColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dzien\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.DzienColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TypDnia {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.TypDniaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TypDnia\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.TypDniaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Norma {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.NormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Norma\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.NormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Przestoj {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.PrzestojColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Przestoj\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.PrzestojColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nocne {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.NocneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nocne\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.NocneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nadgodziny100 {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.Nadgodziny100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny100\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.Nadgodziny100Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nadgodziny50 {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.Nadgodziny50Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny50\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.Nadgodziny50Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dyzur100 {
                get {
                    try {
                        return ((string)(this[this.tableEwidencja.Dyzur100Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzur100\' in table \'Ewidencja\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableEwidencja.Dyzur100Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
