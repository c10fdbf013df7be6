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
        public partial class ListaPracownikowDataTable : global::System.Data.TypedTableBase<ListaPracownikowRow> {
            
            private global::System.Data.DataColumn columnImie;
            
            private global::System.Data.DataColumn columnNazwisko;
            
            private global::System.Data.DataColumn columnDzienWolny;
            
            private global::System.Data.DataColumn columnD1;
            
            private global::System.Data.DataColumn columnD2;
            
            private global::System.Data.DataColumn columnD3;
            
            private global::System.Data.DataColumn columnD4;
            
            private global::System.Data.DataColumn columnD5;
            
            private global::System.Data.DataColumn columnD6;
            
            private global::System.Data.DataColumn columnD7;
            
            private global::System.Data.DataColumn columnD8;
            
            private global::System.Data.DataColumn columnD9;
            
            private global::System.Data.DataColumn columnD10;
            
            private global::System.Data.DataColumn columnD11;
            
            private global::System.Data.DataColumn columnD12;
            
            private global::System.Data.DataColumn columnD13;
            
            private global::System.Data.DataColumn columnD14;
            
            private global::System.Data.DataColumn columnD15;
            
            private global::System.Data.DataColumn columnD16;
            
            private global::System.Data.DataColumn columnD17;
            
            private global::System.Data.DataColumn columnD18;
            
            private global::System.Data.DataColumn columnD19;
            
            private global::System.Data.DataColumn columnD20;
            
            private global::System.Data.DataColumn columnD21;
            
            private global::System.Data.DataColumn columnD22;
            
            private global::System.Data.DataColumn columnD23;
            
            private global::System.Data.DataColumn columnD24;
            
            private global::System.Data.DataColumn columnD25;
            
            private global::System.Data.DataColumn columnD26;
            
            private global::System.Data.DataColumn columnD27;
            
            private global::System.Data.DataColumn columnD28;
            
            private global::System.Data.DataColumn columnD29;
            
            private global::System.Data.DataColumn columnD30;
            
            private global::System.Data.DataColumn columnD31;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ListaPracownikowDataTable() {
                this.TableName = "ListaPracownikow";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            public global::System.Data.DataColumn DzienWolnyColumn {
                get {
                    return this.columnDzienWolny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D1Column {
                get {
                    return this.columnD1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D2Column {
                get {
                    return this.columnD2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D3Column {
                get {
                    return this.columnD3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D4Column {
                get {
                    return this.columnD4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D5Column {
                get {
                    return this.columnD5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D6Column {
                get {
                    return this.columnD6;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D7Column {
                get {
                    return this.columnD7;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D8Column {
                get {
                    return this.columnD8;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D9Column {
                get {
                    return this.columnD9;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D10Column {
                get {
                    return this.columnD10;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D11Column {
                get {
                    return this.columnD11;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D12Column {
                get {
                    return this.columnD12;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D13Column {
                get {
                    return this.columnD13;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D14Column {
                get {
                    return this.columnD14;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D15Column {
                get {
                    return this.columnD15;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D16Column {
                get {
                    return this.columnD16;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D17Column {
                get {
                    return this.columnD17;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D18Column {
                get {
                    return this.columnD18;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D19Column {
                get {
                    return this.columnD19;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D20Column {
                get {
                    return this.columnD20;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D21Column {
                get {
                    return this.columnD21;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D22Column {
                get {
                    return this.columnD22;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D23Column {
                get {
                    return this.columnD23;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D24Column {
                get {
                    return this.columnD24;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D25Column {
                get {
                    return this.columnD25;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D26Column {
                get {
                    return this.columnD26;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D27Column {
                get {
                    return this.columnD27;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D28Column {
                get {
                    return this.columnD28;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D29Column {
                get {
                    return this.columnD29;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D30Column {
                get {
                    return this.columnD30;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D31Column {
                get {
                    return this.columnD31;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ListaPracownikowDataTable cln = ((ListaPracownikowDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ListaPracownikowDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnImie = base.Columns["Imie"];
                this.columnNazwisko = base.Columns["Nazwisko"];
                this.columnDzienWolny = base.Columns["DzienWolny"];
                this.columnD1 = base.Columns["D1"];
                this.columnD2 = base.Columns["D2"];
                this.columnD3 = base.Columns["D3"];
                this.columnD4 = base.Columns["D4"];
                this.columnD5 = base.Columns["D5"];
                this.columnD6 = base.Columns["D6"];
                this.columnD7 = base.Columns["D7"];
                this.columnD8 = base.Columns["D8"];
                this.columnD9 = base.Columns["D9"];
                this.columnD10 = base.Columns["D10"];
                this.columnD11 = base.Columns["D11"];
                this.columnD12 = base.Columns["D12"];
                this.columnD13 = base.Columns["D13"];
                this.columnD14 = base.Columns["D14"];
                this.columnD15 = base.Columns["D15"];
                this.columnD16 = base.Columns["D16"];
                this.columnD17 = base.Columns["D17"];
                this.columnD18 = base.Columns["D18"];
                this.columnD19 = base.Columns["D19"];
                this.columnD20 = base.Columns["D20"];
                this.columnD21 = base.Columns["D21"];
                this.columnD22 = base.Columns["D22"];
                this.columnD23 = base.Columns["D23"];
                this.columnD24 = base.Columns["D24"];
                this.columnD25 = base.Columns["D25"];
                this.columnD26 = base.Columns["D26"];
                this.columnD27 = base.Columns["D27"];
                this.columnD28 = base.Columns["D28"];
                this.columnD29 = base.Columns["D29"];
                this.columnD30 = base.Columns["D30"];
                this.columnD31 = base.Columns["D31"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnImie = new global::System.Data.DataColumn("Imie", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImie);
                this.columnNazwisko = new global::System.Data.DataColumn("Nazwisko", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNazwisko);
                this.columnDzienWolny = new global::System.Data.DataColumn("DzienWolny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDzienWolny);
                this.columnD1 = new global::System.Data.DataColumn("D1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD1);
                this.columnD2 = new global::System.Data.DataColumn("D2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD2);
                this.columnD3 = new global::System.Data.DataColumn("D3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD3);
                this.columnD4 = new global::System.Data.DataColumn("D4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD4);
                this.columnD5 = new global::System.Data.DataColumn("D5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD5);
                this.columnD6 = new global::System.Data.DataColumn("D6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD6);
                this.columnD7 = new global::System.Data.DataColumn("D7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD7);
                this.columnD8 = new global::System.Data.DataColumn("D8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD8);
                this.columnD9 = new global::System.Data.DataColumn("D9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD9);
                this.columnD10 = new global::System.Data.DataColumn("D10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD10);
                this.columnD11 = new global::System.Data.DataColumn("D11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD11);
                this.columnD12 = new global::System.Data.DataColumn("D12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD12);
                this.columnD13 = new global::System.Data.DataColumn("D13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD13);
                this.columnD14 = new global::System.Data.DataColumn("D14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD14);
                this.columnD15 = new global::System.Data.DataColumn("D15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD15);
                this.columnD16 = new global::System.Data.DataColumn("D16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD16);
                this.columnD17 = new global::System.Data.DataColumn("D17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD17);
                this.columnD18 = new global::System.Data.DataColumn("D18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD18);
                this.columnD19 = new global::System.Data.DataColumn("D19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD19);
                this.columnD20 = new global::System.Data.DataColumn("D20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD20);
                this.columnD21 = new global::System.Data.DataColumn("D21", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD21);
                this.columnD22 = new global::System.Data.DataColumn("D22", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD22);
                this.columnD23 = new global::System.Data.DataColumn("D23", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD23);
                this.columnD24 = new global::System.Data.DataColumn("D24", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD24);
                this.columnD25 = new global::System.Data.DataColumn("D25", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD25);
                this.columnD26 = new global::System.Data.DataColumn("D26", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD26);
                this.columnD27 = new global::System.Data.DataColumn("D27", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD27);
                this.columnD28 = new global::System.Data.DataColumn("D28", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD28);
                this.columnD29 = new global::System.Data.DataColumn("D29", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD29);
                this.columnD30 = new global::System.Data.DataColumn("D30", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD30);
                this.columnD31 = new global::System.Data.DataColumn("D31", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnD31);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ListaPracownikowRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ListaPracownikowRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ListaPracownikowRow : global::System.Data.DataRow {
            
            private ListaPracownikowDataTable tableListaPracownikow;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ListaPracownikowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableListaPracownikow = ((ListaPracownikowDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Imie {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.ImieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Imie\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.ImieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nazwisko {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.NazwiskoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nazwisko\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.NazwiskoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DzienWolny {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.DzienWolnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DzienWolny\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.DzienWolnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D1 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D1\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D2 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D2\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D3 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D3\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D4 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D4\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D5 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D5\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D6 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D6\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D7 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D7\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D8 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D8\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D9 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D9\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D9Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D10 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D10\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D10Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D11 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D11\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D11Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D12 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D12\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D12Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D13 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D13\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D13Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D14 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D14\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D14Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D15 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D15\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D15Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D16 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D16\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D16Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D17 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D17\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D17Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D18 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D18\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D18Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D19 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D19\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D19Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D20 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D20\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D20Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D21 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D21Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D21\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D21Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D22 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D22Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D22\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D22Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D23 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D23Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D23\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D23Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D24 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D24Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D24\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D24Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D25 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D25Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D25\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D25Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D26 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D26Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D26\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D26Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D27 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D27Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D27\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D27Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D28 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D28Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D28\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D28Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D29 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D29Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D29\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D29Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D30 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D30Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D30\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D30Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D31 {
                get {
                    try {
                        return ((string)(this[this.tableListaPracownikow.D31Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D31\' in table \'ListaPracownikow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableListaPracownikow.D31Column] = value;
                }
            }
        }
    }
}
