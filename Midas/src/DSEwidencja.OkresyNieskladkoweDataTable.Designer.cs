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
        public partial class OkresyNieskladkoweDataTable : global::System.Data.TypedTableBase<OkresyNieskladkoweRow> {
            
            private global::System.Data.DataColumn columnOd;
            
            private global::System.Data.DataColumn columnDo;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OkresyNieskladkoweDataTable() {
                this.TableName = "OkresyNieskladkowe";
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
            public override global::System.Data.DataTable Clone() {
                OkresyNieskladkoweDataTable cln = ((OkresyNieskladkoweDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OkresyNieskladkoweDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnOd = base.Columns["Od"];
                this.columnDo = base.Columns["Do"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnOd = new global::System.Data.DataColumn("Od", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOd);
                this.columnDo = new global::System.Data.DataColumn("Do", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDo);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OkresyNieskladkoweRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OkresyNieskladkoweRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OkresyNieskladkoweRow : global::System.Data.DataRow {
            
            private OkresyNieskladkoweDataTable tableOkresyNieskladkowe;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OkresyNieskladkoweRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOkresyNieskladkowe = ((OkresyNieskladkoweDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Od {
                get {
                    try {
                        return ((string)(this[this.tableOkresyNieskladkowe.OdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Od\' in table \'OkresyNieskladkowe\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOkresyNieskladkowe.OdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Do {
                get {
                    try {
                        return ((string)(this[this.tableOkresyNieskladkowe.DoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Do\' in table \'OkresyNieskladkowe\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOkresyNieskladkowe.DoColumn] = value;
                }
            }
        }
    }
}
