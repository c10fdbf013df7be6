#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        
        public partial class PasekDataTable : global::System.Data.TypedTableBase<PasekRow> {
            
            private global::System.Data.DataColumn columnPpodstawowa;
            
            private global::System.Data.DataColumn columnPremia;
            
            private global::System.Data.DataColumn columnDStazowy;
            
            private global::System.Data.DataColumn columnInneDodatki;
            
            private global::System.Data.DataColumn columnUEmerytalnePlatnik;
            
            private global::System.Data.DataColumn columnUEmerytalnePracownik;
            
            private global::System.Data.DataColumn columnURentowePlatnik;
            
            private global::System.Data.DataColumn columnURentowePracownik;
            
            private global::System.Data.DataColumn columnUChorobowePlatnik;
            
            private global::System.Data.DataColumn columnUChorobowePracownik;
            
            private global::System.Data.DataColumn columnUWypadkowePlatnik;
            
            private global::System.Data.DataColumn columnUWypadkowePracownik;
            
            private global::System.Data.DataColumn columnUZdrowotnePlatnik;
            
            private global::System.Data.DataColumn columnUZdrowotnePracownik;
            
            private global::System.Data.DataColumn columnZalDoPodatku;
            
            private global::System.Data.DataColumn columnBazaDoZdrowotnego;
            
            private global::System.Data.DataColumn columnUZdrowotneDoOdliczeniaPrac;
            
            private global::System.Data.DataColumn columnStart;
            
            private global::System.Data.DataColumn columnStop;
            
            private global::System.Data.DataColumn columnUEmerytalnePlatnikKwota;
            
            private global::System.Data.DataColumn columnUEmerytalnePracownikKwota;
            
            private global::System.Data.DataColumn columnURentowePlatnikKwota;
            
            private global::System.Data.DataColumn columnURentowePracownikKwota;
            
            private global::System.Data.DataColumn columnUChorobowePlatnikKwota;
            
            private global::System.Data.DataColumn columnUChorobowePracownikKwota;
            
            private global::System.Data.DataColumn columnUZdrowotnePracownikFullKwota;
            
            private global::System.Data.DataColumn columnUZdrowotnePracownikDoOdliczeniaKwota;
            
            private global::System.Data.DataColumn columnUZdrowotnePracownikRedukcjaDoWysokosciZaliczki;
            
            private global::System.Data.DataColumn columnUWypadkowePlatnikKwota;
            
            private global::System.Data.DataColumn columnUWypadkowePracownikKwota;
            
            private global::System.Data.DataColumn columnZaliczkaDoPodatkuPodstawaKwota;
            
            private global::System.Data.DataColumn columnZaliczkaDoPodatkuKwota;
            
            private global::System.Data.DataColumn columnZaliczkaDoUrzeduSkarbowegoKwota;
            
            private global::System.Data.DataColumn columnUZdrowotnePlatnikKwota;
            
            private global::System.Data.DataColumn columnDniNominalne;
            
            private global::System.Data.DataColumn columnChoroboweFP;
            
            private global::System.Data.DataColumn columnChoroboweZUS;
            
            private global::System.Data.DataColumn columnChoroboweFPKwota;
            
            private global::System.Data.DataColumn columnChoroboweZUSKwota;
            
            private global::System.Data.DataColumn columnNetto;
            
            private global::System.Data.DataColumn columnDoWyplaty;
            
            private global::System.Data.DataColumn columnUFunduszPracyPlatnik;
            
            private global::System.Data.DataColumn columnUFGSPPlatnik;
            
            private global::System.Data.DataColumn columnUFunduszPracyPlatnikKwota;
            
            private global::System.Data.DataColumn columnUFGSPPlatnikKwota;
            
            private global::System.Data.DataColumn columnBrutto;
            
            private global::System.Data.DataColumn columnPodstawaEmerytalne;
            
            private global::System.Data.DataColumn columnPodstawaRentowe;
            
            private global::System.Data.DataColumn columnPodstawaChorobowe;
            
            private global::System.Data.DataColumn columnPodstawaWypadkowe;
            
            private global::System.Data.DataColumn columnPodstawaPodatek;
            
            private global::System.Data.DataColumn columnSumySkladekPracownik;
            
            private global::System.Data.DataColumn columnSumySkladekPlatnik;
            
            private global::System.Data.DataColumn columnDFunkcyjny;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PasekDataTable() {
                this.TableName = "Pasek";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PpodstawowaColumn {
                get {
                    return this.columnPpodstawowa;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PremiaColumn {
                get {
                    return this.columnPremia;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DStazowyColumn {
                get {
                    return this.columnDStazowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn InneDodatkiColumn {
                get {
                    return this.columnInneDodatki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UEmerytalnePlatnikColumn {
                get {
                    return this.columnUEmerytalnePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UEmerytalnePracownikColumn {
                get {
                    return this.columnUEmerytalnePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentowePlatnikColumn {
                get {
                    return this.columnURentowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn URentowePracownikColumn {
                get {
                    return this.columnURentowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChorobowePlatnikColumn {
                get {
                    return this.columnUChorobowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UChorobowePracownikColumn {
                get {
                    return this.columnUChorobowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkowePlatnikColumn {
                get {
                    return this.columnUWypadkowePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypadkowePracownikColumn {
                get {
                    return this.columnUWypadkowePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotnePlatnikColumn {
                get {
                    return this.columnUZdrowotnePlatnik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotnePracownikColumn {
                get {
                    return this.columnUZdrowotnePracownik;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZalDoPodatkuColumn {
                get {
                    return this.columnZalDoPodatku;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BazaDoZdrowotnegoColumn {
                get {
                    return this.columnBazaDoZdrowotnego;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UZdrowotneDoOdliczeniaPracColumn {
                get {
                    return this.columnUZdrowotneDoOdliczeniaPrac;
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
            public global::System.Data.DataColumn UEmerytalnePlatnikKwotaColumn {
                get {
                    return this.columnUEmerytalnePlatnikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UEmerytalnePracownikKwotaColumn {
                get {
                    return this.columnUEmerytalnePracownikKwota;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PasekRowChanged != null)) {
                    this.PasekRowChanged(this, new PasekRowChangeEvent(((PasekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PasekRowChanging != null)) {
                    this.PasekRowChanging(this, new PasekRowChangeEvent(((PasekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PasekRowDeleted != null)) {
                    this.PasekRowDeleted(this, new PasekRowChangeEvent(((PasekRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PasekRowDeleting != null)) {
                    this.PasekRowDeleting(this, new PasekRowChangeEvent(((PasekRow)(e.Row)), e.Action));
                }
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
                attribute2.FixedValue = "PasekDataTable";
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
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PasekRow : global::System.Data.DataRow {
            
            private PasekDataTable tablePasek;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PasekRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePasek = ((PasekDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ppodstawowa {
                get {
                    try {
                        return ((double)(this[this.tablePasek.PpodstawowaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ppodstawowa\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.PpodstawowaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Premia {
                get {
                    try {
                        return ((double)(this[this.tablePasek.PremiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Premia\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.PremiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DStazowy {
                get {
                    try {
                        return ((double)(this[this.tablePasek.DStazowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DStazowy\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.DStazowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double InneDodatki {
                get {
                    try {
                        return ((double)(this[this.tablePasek.InneDodatkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InneDodatki\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.InneDodatkiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UEmerytalnePlatnik {
                get {
                    try {
                        return ((double)(this[this.tablePasek.UEmerytalnePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalnePlatnik\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.UEmerytalnePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UEmerytalnePracownik {
                get {
                    try {
                        return ((double)(this[this.tablePasek.UEmerytalnePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UEmerytalnePracownik\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.UEmerytalnePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double URentowePlatnik {
                get {
                    try {
                        return ((double)(this[this.tablePasek.URentowePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URentowePlatnik\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.URentowePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double URentowePracownik {
                get {
                    try {
                        return ((double)(this[this.tablePasek.URentowePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'URentowePracownik\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.URentowePracownikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UChorobowePlatnik {
                get {
                    try {
                        return ((double)(this[this.tablePasek.UChorobowePlatnikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UChorobowePlatnik\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.UChorobowePlatnikColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double UChorobowePracownik {
                get {
                    try {
                        return ((double)(this[this.tablePasek.UChorobowePracownikColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UChorobowePracownik\' in table \'Pasek\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePasek.UChorobowePracownikColumn] = value;
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RocznaKartaPracyDataTable : global::System.Data.TypedTableBase<RocznaKartaPracyRow> {
            
            private global::System.Data.DataColumn columnNrMiesiaca;
            
            private global::System.Data.DataColumn columnd01work;
            
            private global::System.Data.DataColumn columnd01typ;
            
            private global::System.Data.DataColumn columnd02work;
            
            private global::System.Data.DataColumn columnd02typ;
            
            private global::System.Data.DataColumn columnd03work;
            
            private global::System.Data.DataColumn columnd03typ;
            
            private global::System.Data.DataColumn columnd04work;
            
            private global::System.Data.DataColumn columnd04typ;
            
            private global::System.Data.DataColumn columnd05work;
            
            private global::System.Data.DataColumn columnd05typ;
            
            private global::System.Data.DataColumn columnd06work;
            
            private global::System.Data.DataColumn columnd06typ;
            
            private global::System.Data.DataColumn columnd07work;
            
            private global::System.Data.DataColumn columnd07typ;
            
            private global::System.Data.DataColumn columnd08work;
            
            private global::System.Data.DataColumn columnd08typ;
            
            private global::System.Data.DataColumn columnd09work;
            
            private global::System.Data.DataColumn columnd09typ;
            
            private global::System.Data.DataColumn columnd10work;
            
            private global::System.Data.DataColumn columnd10typ;
            
            private global::System.Data.DataColumn columnd11work;
            
            private global::System.Data.DataColumn columnd11typ;
            
            private global::System.Data.DataColumn columnd12work;
            
            private global::System.Data.DataColumn columnd12typ;
            
            private global::System.Data.DataColumn columnd13work;
            
            private global::System.Data.DataColumn columnd13typ;
            
            private global::System.Data.DataColumn columnd14work;
            
            private global::System.Data.DataColumn columnd14typ;
            
            private global::System.Data.DataColumn columnd15work;
            
            private global::System.Data.DataColumn columnd15typ;
            
            private global::System.Data.DataColumn columnd16work;
            
            private global::System.Data.DataColumn columnd16typ;
            
            private global::System.Data.DataColumn columnd17work;
            
            private global::System.Data.DataColumn columnd17typ;
            
            private global::System.Data.DataColumn columnd18work;
            
            private global::System.Data.DataColumn columnd18typ;
            
            private global::System.Data.DataColumn columnd19work;
            
            private global::System.Data.DataColumn columnd19typ;
            
            private global::System.Data.DataColumn columnd20work;
            
            private global::System.Data.DataColumn columnd20typ;
            
            private global::System.Data.DataColumn columnd21work;
            
            private global::System.Data.DataColumn columnd21typ;
            
            private global::System.Data.DataColumn columnd22work;
            
            private global::System.Data.DataColumn columnd22typ;
            
            private global::System.Data.DataColumn columnd23work;
            
            private global::System.Data.DataColumn columnd23typ;
            
            private global::System.Data.DataColumn columnd24work;
            
            private global::System.Data.DataColumn columnd24typ;
            
            private global::System.Data.DataColumn columnd25work;
            
            private global::System.Data.DataColumn columnd25typ;
            
            private global::System.Data.DataColumn columnd26work;
            
            private global::System.Data.DataColumn columnd26typ;
            
            private global::System.Data.DataColumn columnd27work;
            
            private global::System.Data.DataColumn columnd27typ;
            
            private global::System.Data.DataColumn columnd28work;
            
            private global::System.Data.DataColumn columnd28typ;
            
            private global::System.Data.DataColumn columnd29work;
            
            private global::System.Data.DataColumn columnd29typ;
            
            private global::System.Data.DataColumn columnd30work;
            
            private global::System.Data.DataColumn columnd30typ;
            
            private global::System.Data.DataColumn columnd31work;
            
            private global::System.Data.DataColumn columnd31typ;
            
            private global::System.Data.DataColumn columnNorma;
            
            private global::System.Data.DataColumn columnPracaRealna;
            
            private global::System.Data.DataColumn columnNiS;
            
            private global::System.Data.DataColumn columnNocne;
            
            private global::System.Data.DataColumn columnNadgodziny;
            
            private global::System.Data.DataColumn columnDyzury;
            
            private global::System.Data.DataColumn columnUWypoczynkowy;
            
            private global::System.Data.DataColumn columnUBezplatny;
            
            private global::System.Data.DataColumn columnUOkolicznosciowy;
            
            private global::System.Data.DataColumn columnUMacierzynski;
            
            private global::System.Data.DataColumn columnUWychowawczy;
            
            private global::System.Data.DataColumn columnChorobowe;
            
            private global::System.Data.DataColumn columnOpieka;
            
            private global::System.Data.DataColumn columnNUsprawiedliwiona;
            
            private global::System.Data.DataColumn columnNNieusprawiedliwiona;
            
            private global::System.Data.DataColumn columnDniRobocze;
            
            private global::System.Data.DataColumn columnPrzestoj;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RocznaKartaPracyDataTable() {
                this.TableName = "RocznaKartaPracy";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NrMiesiacaColumn {
                get {
                    return this.columnNrMiesiaca;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d01workColumn {
                get {
                    return this.columnd01work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d01typColumn {
                get {
                    return this.columnd01typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d02workColumn {
                get {
                    return this.columnd02work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d02typColumn {
                get {
                    return this.columnd02typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d03workColumn {
                get {
                    return this.columnd03work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d03typColumn {
                get {
                    return this.columnd03typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d04workColumn {
                get {
                    return this.columnd04work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d04typColumn {
                get {
                    return this.columnd04typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d05workColumn {
                get {
                    return this.columnd05work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d05typColumn {
                get {
                    return this.columnd05typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d06workColumn {
                get {
                    return this.columnd06work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d06typColumn {
                get {
                    return this.columnd06typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d07workColumn {
                get {
                    return this.columnd07work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d07typColumn {
                get {
                    return this.columnd07typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d08workColumn {
                get {
                    return this.columnd08work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d08typColumn {
                get {
                    return this.columnd08typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d09workColumn {
                get {
                    return this.columnd09work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d09typColumn {
                get {
                    return this.columnd09typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d10workColumn {
                get {
                    return this.columnd10work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d10typColumn {
                get {
                    return this.columnd10typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d11workColumn {
                get {
                    return this.columnd11work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d11typColumn {
                get {
                    return this.columnd11typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d12workColumn {
                get {
                    return this.columnd12work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d12typColumn {
                get {
                    return this.columnd12typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d13workColumn {
                get {
                    return this.columnd13work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d13typColumn {
                get {
                    return this.columnd13typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d14workColumn {
                get {
                    return this.columnd14work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d14typColumn {
                get {
                    return this.columnd14typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d15workColumn {
                get {
                    return this.columnd15work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d15typColumn {
                get {
                    return this.columnd15typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d16workColumn {
                get {
                    return this.columnd16work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d16typColumn {
                get {
                    return this.columnd16typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d17workColumn {
                get {
                    return this.columnd17work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d17typColumn {
                get {
                    return this.columnd17typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d18workColumn {
                get {
                    return this.columnd18work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d18typColumn {
                get {
                    return this.columnd18typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d19workColumn {
                get {
                    return this.columnd19work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d19typColumn {
                get {
                    return this.columnd19typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d20workColumn {
                get {
                    return this.columnd20work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d20typColumn {
                get {
                    return this.columnd20typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d21workColumn {
                get {
                    return this.columnd21work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d21typColumn {
                get {
                    return this.columnd21typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d22workColumn {
                get {
                    return this.columnd22work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d22typColumn {
                get {
                    return this.columnd22typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d23workColumn {
                get {
                    return this.columnd23work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d23typColumn {
                get {
                    return this.columnd23typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d24workColumn {
                get {
                    return this.columnd24work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d24typColumn {
                get {
                    return this.columnd24typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d25workColumn {
                get {
                    return this.columnd25work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d25typColumn {
                get {
                    return this.columnd25typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d26workColumn {
                get {
                    return this.columnd26work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d26typColumn {
                get {
                    return this.columnd26typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d27workColumn {
                get {
                    return this.columnd27work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d27typColumn {
                get {
                    return this.columnd27typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d28workColumn {
                get {
                    return this.columnd28work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d28typColumn {
                get {
                    return this.columnd28typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d29workColumn {
                get {
                    return this.columnd29work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d29typColumn {
                get {
                    return this.columnd29typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d30workColumn {
                get {
                    return this.columnd30work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d30typColumn {
                get {
                    return this.columnd30typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d31workColumn {
                get {
                    return this.columnd31work;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn d31typColumn {
                get {
                    return this.columnd31typ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NormaColumn {
                get {
                    return this.columnNorma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PracaRealnaColumn {
                get {
                    return this.columnPracaRealna;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSColumn {
                get {
                    return this.columnNiS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneColumn {
                get {
                    return this.columnNocne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NadgodzinyColumn {
                get {
                    return this.columnNadgodziny;
                }
            }
        }
    }
}
