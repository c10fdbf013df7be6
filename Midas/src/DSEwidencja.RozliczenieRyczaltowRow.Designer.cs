#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RozliczenieRyczaltowDataTable : global::System.Data.TypedTableBase<RozliczenieRyczaltowRow> {
            
            private global::System.Data.DataColumn columnN50Czas;
            
            private global::System.Data.DataColumn columnN50Stawka;
            
            private global::System.Data.DataColumn columnN100Czas;
            
            private global::System.Data.DataColumn columnN100Stawka;
            
            private global::System.Data.DataColumn columnNRyczalt;
            
            private global::System.Data.DataColumn columnN50Godzinowo;
            
            private global::System.Data.DataColumn columnN100Godzinowo;
            
            private global::System.Data.DataColumn columnNDoplata;
            
            private global::System.Data.DataColumn columnNNadplata;
            
            private global::System.Data.DataColumn columnD50Czas;
            
            private global::System.Data.DataColumn columnD50Stawka;
            
            private global::System.Data.DataColumn columnD100Czas;
            
            private global::System.Data.DataColumn columnD100Stawka;
            
            private global::System.Data.DataColumn columnDRyczalt;
            
            private global::System.Data.DataColumn columnD50Godzinowo;
            
            private global::System.Data.DataColumn columnD100Godzinowo;
            
            private global::System.Data.DataColumn columnDDoplata;
            
            private global::System.Data.DataColumn columnDNadplata;
            
            private global::System.Data.DataColumn columnNiSCzas;
            
            private global::System.Data.DataColumn columnNiSStawka;
            
            private global::System.Data.DataColumn columnNiSRyczalt;
            
            private global::System.Data.DataColumn columnNiSGodzinowo;
            
            private global::System.Data.DataColumn columnNiSNadplata;
            
            private global::System.Data.DataColumn columnNiSDoplata;
            
            private global::System.Data.DataColumn columnNocneCzas;
            
            private global::System.Data.DataColumn columnNocneStawka;
            
            private global::System.Data.DataColumn columnNocneRyczalt;
            
            private global::System.Data.DataColumn columnNocneGodzinowo;
            
            private global::System.Data.DataColumn columnNocneNadplata;
            
            private global::System.Data.DataColumn columnNocneDoplata;
            
            private global::System.Data.DataColumn columnPTWCzas;
            
            private global::System.Data.DataColumn columnPTWStawka;
            
            private global::System.Data.DataColumn columnPTWRyczalt;
            
            private global::System.Data.DataColumn columnPTWGodzinowo;
            
            private global::System.Data.DataColumn columnPTWNadplata;
            
            private global::System.Data.DataColumn columnPTWDoplata;
            
            private global::System.Data.DataColumn columnSTCzas;
            
            private global::System.Data.DataColumn columnSTStawka;
            
            private global::System.Data.DataColumn columnSTRyczalt;
            
            private global::System.Data.DataColumn columnSTGodzinowo;
            
            private global::System.Data.DataColumn columnSTNadplata;
            
            private global::System.Data.DataColumn columnSTDoplata;
            
            private global::System.Data.DataColumn columnOkres;
            
            private global::System.Data.DataColumn columnSumaDoplat;
            
            private global::System.Data.DataColumn columnSumaNadplat;
            
            private global::System.Data.DataColumn columnOstatecznie;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RozliczenieRyczaltowDataTable() {
                this.TableName = "RozliczenieRyczaltow";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50CzasColumn {
                get {
                    return this.columnN50Czas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50StawkaColumn {
                get {
                    return this.columnN50Stawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100CzasColumn {
                get {
                    return this.columnN100Czas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100StawkaColumn {
                get {
                    return this.columnN100Stawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NRyczaltColumn {
                get {
                    return this.columnNRyczalt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N50GodzinowoColumn {
                get {
                    return this.columnN50Godzinowo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn N100GodzinowoColumn {
                get {
                    return this.columnN100Godzinowo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NDoplataColumn {
                get {
                    return this.columnNDoplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NNadplataColumn {
                get {
                    return this.columnNNadplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50CzasColumn {
                get {
                    return this.columnD50Czas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50StawkaColumn {
                get {
                    return this.columnD50Stawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100CzasColumn {
                get {
                    return this.columnD100Czas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100StawkaColumn {
                get {
                    return this.columnD100Stawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DRyczaltColumn {
                get {
                    return this.columnDRyczalt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D50GodzinowoColumn {
                get {
                    return this.columnD50Godzinowo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn D100GodzinowoColumn {
                get {
                    return this.columnD100Godzinowo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DDoplataColumn {
                get {
                    return this.columnDDoplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DNadplataColumn {
                get {
                    return this.columnDNadplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSCzasColumn {
                get {
                    return this.columnNiSCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSStawkaColumn {
                get {
                    return this.columnNiSStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSRyczaltColumn {
                get {
                    return this.columnNiSRyczalt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSGodzinowoColumn {
                get {
                    return this.columnNiSGodzinowo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSNadplataColumn {
                get {
                    return this.columnNiSNadplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NiSDoplataColumn {
                get {
                    return this.columnNiSDoplata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneCzasColumn {
                get {
                    return this.columnNocneCzas;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneStawkaColumn {
                get {
                    return this.columnNocneStawka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneRyczaltColumn {
                get {
                    return this.columnNocneRyczalt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneGodzinowoColumn {
                get {
                    return this.columnNocneGodzinowo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NocneNadplataColumn {
                get {
                    return this.columnNocneNadplata;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RozliczenieRyczaltowRow : global::System.Data.DataRow {
            
            private RozliczenieRyczaltowDataTable tableRozliczenieRyczaltow;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RozliczenieRyczaltowRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRozliczenieRyczaltow = ((RozliczenieRyczaltowDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50Czas {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.N50CzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50Czas\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.N50CzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50Stawka {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.N50StawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50Stawka\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.N50StawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100Czas {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.N100CzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100Czas\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.N100CzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100Stawka {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.N100StawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100Stawka\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.N100StawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NRyczalt {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NRyczaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NRyczalt\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NRyczaltColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N50Godzinowo {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.N50GodzinowoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N50Godzinowo\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.N50GodzinowoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string N100Godzinowo {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.N100GodzinowoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'N100Godzinowo\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.N100GodzinowoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NDoplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NDoplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NDoplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NDoplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NNadplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NNadplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NNadplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NNadplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D50Czas {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.D50CzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D50Czas\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.D50CzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D50Stawka {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.D50StawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D50Stawka\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.D50StawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D100Czas {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.D100CzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D100Czas\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.D100CzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D100Stawka {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.D100StawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D100Stawka\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.D100StawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DRyczalt {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.DRyczaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DRyczalt\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.DRyczaltColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D50Godzinowo {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.D50GodzinowoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D50Godzinowo\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.D50GodzinowoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string D100Godzinowo {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.D100GodzinowoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'D100Godzinowo\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.D100GodzinowoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DDoplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.DDoplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DDoplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.DDoplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DNadplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.DNadplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DNadplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.DNadplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSCzas {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NiSCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSCzas\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NiSCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSStawka {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NiSStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSStawka\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NiSStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSRyczalt {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NiSRyczaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSRyczalt\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NiSRyczaltColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSGodzinowo {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NiSGodzinowoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSGodzinowo\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NiSGodzinowoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSNadplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NiSNadplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSNadplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NiSNadplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiSDoplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NiSDoplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiSDoplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NiSDoplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocneCzas {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NocneCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocneCzas\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NocneCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocneStawka {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NocneStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocneStawka\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NocneStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocneRyczalt {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NocneRyczaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocneRyczalt\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NocneRyczaltColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocneGodzinowo {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NocneGodzinowoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocneGodzinowo\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NocneGodzinowoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocneNadplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NocneNadplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocneNadplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NocneNadplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NocneDoplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.NocneDoplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NocneDoplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.NocneDoplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTWCzas {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.PTWCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PTWCzas\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.PTWCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTWStawka {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.PTWStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PTWStawka\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.PTWStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTWRyczalt {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.PTWRyczaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PTWRyczalt\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.PTWRyczaltColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTWGodzinowo {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.PTWGodzinowoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PTWGodzinowo\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.PTWGodzinowoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTWNadplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.PTWNadplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PTWNadplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.PTWNadplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PTWDoplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.PTWDoplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PTWDoplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.PTWDoplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STCzas {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.STCzasColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STCzas\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.STCzasColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STStawka {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.STStawkaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STStawka\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.STStawkaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STRyczalt {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.STRyczaltColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STRyczalt\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.STRyczaltColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STGodzinowo {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.STGodzinowoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STGodzinowo\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.STGodzinowoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STNadplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.STNadplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STNadplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.STNadplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string STDoplata {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.STDoplataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STDoplata\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.STDoplataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Okres {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.OkresColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Okres\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.OkresColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SumaDoplat {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.SumaDoplatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SumaDoplat\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.SumaDoplatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SumaNadplat {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.SumaNadplatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SumaNadplat\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.SumaNadplatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ostatecznie {
                get {
                    try {
                        return ((string)(this[this.tableRozliczenieRyczaltow.OstatecznieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ostatecznie\' in table \'RozliczenieRyczaltow\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRozliczenieRyczaltow.OstatecznieColumn] = value;
                }
            }
        }
    }
}
