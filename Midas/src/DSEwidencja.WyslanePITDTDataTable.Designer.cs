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
        public partial class WyslanePITDTDataTable : global::System.Data.TypedTableBase<WyslanePITDTRow> {
            
            private global::System.Data.DataColumn columnRefID;
            
            private global::System.Data.DataColumn columnPITID;
            
            private global::System.Data.DataColumn columnOsobaZaint;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnStatusOpis;
            
            private global::System.Data.DataColumn columnDataWysylki;
            
            private global::System.Data.DataColumn columnPobranoUPO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WyslanePITDTDataTable() {
                this.TableName = "WyslanePITDT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefIDColumn {
                get {
                    return this.columnRefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PITIDColumn {
                get {
                    return this.columnPITID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OsobaZaintColumn {
                get {
                    return this.columnOsobaZaint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StatusOpisColumn {
                get {
                    return this.columnStatusOpis;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DataWysylkiColumn {
                get {
                    return this.columnDataWysylki;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PobranoUPOColumn {
                get {
                    return this.columnPobranoUPO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WyslanePITDTDataTable cln = ((WyslanePITDTDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WyslanePITDTDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnRefID = base.Columns["RefID"];
                this.columnPITID = base.Columns["PITID"];
                this.columnOsobaZaint = base.Columns["OsobaZaint"];
                this.columnStatus = base.Columns["Status"];
                this.columnStatusOpis = base.Columns["StatusOpis"];
                this.columnDataWysylki = base.Columns["DataWysylki"];
                this.columnPobranoUPO = base.Columns["PobranoUPO"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnRefID = new global::System.Data.DataColumn("RefID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefID);
                this.columnPITID = new global::System.Data.DataColumn("PITID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPITID);
                this.columnOsobaZaint = new global::System.Data.DataColumn("OsobaZaint", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOsobaZaint);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnStatusOpis = new global::System.Data.DataColumn("StatusOpis", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusOpis);
                this.columnDataWysylki = new global::System.Data.DataColumn("DataWysylki", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataWysylki);
                this.columnPobranoUPO = new global::System.Data.DataColumn("PobranoUPO", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPobranoUPO);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WyslanePITDTRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WyslanePITDTRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WyslanePITDTRow : global::System.Data.DataRow {
            
            private WyslanePITDTDataTable tableWyslanePITDT;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WyslanePITDTRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWyslanePITDT = ((WyslanePITDTDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefID {
                get {
                    try {
                        return ((string)(this[this.tableWyslanePITDT.RefIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefID\' in table \'WyslanePITDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWyslanePITDT.RefIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PITID {
                get {
                    try {
                        return ((string)(this[this.tableWyslanePITDT.PITIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PITID\' in table \'WyslanePITDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWyslanePITDT.PITIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OsobaZaint {
                get {
                    try {
                        return ((string)(this[this.tableWyslanePITDT.OsobaZaintColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OsobaZaint\' in table \'WyslanePITDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWyslanePITDT.OsobaZaintColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableWyslanePITDT.StatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Status\' in table \'WyslanePITDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWyslanePITDT.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StatusOpis {
                get {
                    try {
                        return ((string)(this[this.tableWyslanePITDT.StatusOpisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StatusOpis\' in table \'WyslanePITDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWyslanePITDT.StatusOpisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataWysylki {
                get {
                    try {
                        return ((string)(this[this.tableWyslanePITDT.DataWysylkiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DataWysylki\' in table \'WyslanePITDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWyslanePITDT.DataWysylkiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PobranoUPO {
                get {
                    try {
                        return ((bool)(this[this.tableWyslanePITDT.PobranoUPOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PobranoUPO\' in table \'WyslanePITDT\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWyslanePITDT.PobranoUPOColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WskaznikiKierowcyDataTable : global::System.Data.TypedTableBase<WskaznikiKierowcyRow> {
            
            private global::System.Data.DataColumn columnID;
            
            private global::System.Data.DataColumn columnPZasadnicza;
            
            private global::System.Data.DataColumn columnDFunkcyjny;
            
            private global::System.Data.DataColumn columnDStazowy;
            
            private global::System.Data.DataColumn columnWymiar;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WskaznikiKierowcyDataTable() {
                this.TableName = "WskaznikiKierowcy";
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
            public global::System.Data.DataColumn PZasadniczaColumn {
                get {
                    return this.columnPZasadnicza;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DFunkcyjnyColumn {
                get {
                    return this.columnDFunkcyjny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DStazowyColumn {
                get {
                    return this.columnDStazowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WymiarColumn {
                get {
                    return this.columnWymiar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WskaznikiKierowcyDataTable cln = ((WskaznikiKierowcyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WskaznikiKierowcyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnID = base.Columns["ID"];
                this.columnPZasadnicza = base.Columns["PZasadnicza"];
                this.columnDFunkcyjny = base.Columns["DFunkcyjny"];
                this.columnDStazowy = base.Columns["DStazowy"];
                this.columnWymiar = base.Columns["Wymiar"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPZasadnicza = new global::System.Data.DataColumn("PZasadnicza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPZasadnicza);
                this.columnDFunkcyjny = new global::System.Data.DataColumn("DFunkcyjny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDFunkcyjny);
                this.columnDStazowy = new global::System.Data.DataColumn("DStazowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDStazowy);
                this.columnWymiar = new global::System.Data.DataColumn("Wymiar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWymiar);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WskaznikiKierowcyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WskaznikiKierowcyRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class WskaznikiKierowcyRow : global::System.Data.DataRow {
            
            private WskaznikiKierowcyDataTable tableWskaznikiKierowcy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WskaznikiKierowcyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWskaznikiKierowcy = ((WskaznikiKierowcyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    try {
                        return ((int)(this[this.tableWskaznikiKierowcy.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'WskaznikiKierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWskaznikiKierowcy.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PZasadnicza {
                get {
                    try {
                        return ((string)(this[this.tableWskaznikiKierowcy.PZasadniczaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PZasadnicza\' in table \'WskaznikiKierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWskaznikiKierowcy.PZasadniczaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DFunkcyjny {
                get {
                    try {
                        return ((string)(this[this.tableWskaznikiKierowcy.DFunkcyjnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DFunkcyjny\' in table \'WskaznikiKierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWskaznikiKierowcy.DFunkcyjnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DStazowy {
                get {
                    try {
                        return ((string)(this[this.tableWskaznikiKierowcy.DStazowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DStazowy\' in table \'WskaznikiKierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWskaznikiKierowcy.DStazowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Wymiar {
                get {
                    try {
                        return ((string)(this[this.tableWskaznikiKierowcy.WymiarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Wymiar\' in table \'WskaznikiKierowcy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWskaznikiKierowcy.WymiarColumn] = value;
                }
            }
        }
    }
}
