#pragma warning disable 1591

namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StanZatrudnieniaRow : global::System.Data.DataRow {
            

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszatrWOsobachZnacznieNiepelnNull() {
                return this.IsNull(this.tableStanZatrudnienia.zatrWOsobachZnacznieNiepelnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzatrWOsobachZnacznieNiepelnNull() {
                this[this.tableStanZatrudnienia.zatrWOsobachZnacznieNiepelnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszatrWEtatachNull() {
                return this.IsNull(this.tableStanZatrudnienia.zatrWEtatachColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzatrWEtatachNull() {
                this[this.tableStanZatrudnienia.zatrWEtatachColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszatrWEtatachNiepelnNull() {
                return this.IsNull(this.tableStanZatrudnienia.zatrWEtatachNiepelnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzatrWEtatachNiepelnNull() {
                this[this.tableStanZatrudnienia.zatrWEtatachNiepelnColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszatrWEtatachZnacznieNiepelnNull() {
                return this.IsNull(this.tableStanZatrudnienia.zatrWEtatachZnacznieNiepelnColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzatrWEtatachZnacznieNiepelnNull() {
                this[this.tableStanZatrudnienia.zatrWEtatachZnacznieNiepelnColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszatrudnionoOsobyNull() {
                return this.IsNull(this.tableStanZatrudnienia.zatrudnionoOsobyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzatrudnionoOsobyNull() {
                this[this.tableStanZatrudnienia.zatrudnionoOsobyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszwolnionoOsobyNull() {
                return this.IsNull(this.tableStanZatrudnienia.zwolnionoOsobyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzwolnionoOsobyNull() {
                this[this.tableStanZatrudnienia.zwolnionoOsobyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszatrudnionoEtatyNull() {
                return this.IsNull(this.tableStanZatrudnienia.zatrudnionoEtatyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzatrudnionoEtatyNull() {
                this[this.tableStanZatrudnienia.zatrudnionoEtatyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszwolnionoEtatyNull() {
                return this.IsNull(this.tableStanZatrudnienia.zwolnionoEtatyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzwolnionoEtatyNull() {
                this[this.tableStanZatrudnienia.zwolnionoEtatyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RocznaKartaPracyRow : global::System.Data.DataRow {
            
            private RocznaKartaPracyDataTable tableRocznaKartaPracy;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RocznaKartaPracyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRocznaKartaPracy = ((RocznaKartaPracyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NrMiesiaca {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.NrMiesiacaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NrMiesiaca\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.NrMiesiacaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d01work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d01workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d01work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d01workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d01typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d01typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d01typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d01typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d02work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d02workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d02work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d02workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d02typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d02typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d02typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d02typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d03work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d03workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d03work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d03workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d03typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d03typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d03typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d03typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d04work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d04workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d04work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d04workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d04typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d04typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d04typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d04typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d05work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d05workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d05work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d05workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d05typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d05typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d05typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d05typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d06work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d06workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d06work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d06workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d06typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d06typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d06typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d06typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d07work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d07workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d07work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d07workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d07typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d07typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d07typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d07typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d08work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d08workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d08work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d08workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d08typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d08typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d08typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d08typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d09work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d09workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d09work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d09workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d09typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d09typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d09typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d09typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d10work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d10workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d10work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d10workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d10typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d10typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d10typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d10typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d11work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d11workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d11work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d11workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d11typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d11typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d11typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d11typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d12work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d12workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d12work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d12workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d12typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d12typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d12typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d12typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d13work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d13workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d13work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d13workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d13typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d13typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d13typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d13typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d14work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d14workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d14work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d14workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d14typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d14typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d14typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d14typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d15work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d15workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d15work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d15workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d15typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d15typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d15typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d15typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d16work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d16workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d16work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d16workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d16typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d16typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d16typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d16typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d17work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d17workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d17work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d17workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d17typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d17typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d17typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d17typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d18work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d18workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d18work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d18workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d18typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d18typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d18typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d18typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d19work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d19workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d19work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d19workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d19typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d19typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d19typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d19typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d20work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d20workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d20work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d20workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d20typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d20typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d20typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d20typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d21work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d21workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d21work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d21workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d21typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d21typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d21typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d21typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d22work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d22workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d22work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d22workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d22typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d22typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d22typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d22typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d23work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d23workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d23work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d23workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d23typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d23typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d23typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d23typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d24work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d24workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d24work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d24workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d24typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d24typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d24typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d24typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d25work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d25workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d25work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d25workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d25typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d25typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d25typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d25typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d26work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d26workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d26work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d26workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d26typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d26typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d26typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d26typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d27work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d27workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d27work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d27workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d27typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d27typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d27typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d27typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d28work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d28workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d28work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d28workColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
