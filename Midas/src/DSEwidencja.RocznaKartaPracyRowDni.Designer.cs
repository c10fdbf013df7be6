namespace Midas {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RocznaKartaPracyRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d28typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d28typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d28typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d28typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d29work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d29workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d29work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d29workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d29typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d29typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d29typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d29typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d30work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d30workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d30work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d30workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d30typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d30typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d30typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d30typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d31work {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d31workColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d31work\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d31workColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string d31typ {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.d31typColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'d31typ\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.d31typColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Norma {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.NormaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Norma\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.NormaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PracaRealna {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.PracaRealnaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PracaRealna\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.PracaRealnaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NiS {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.NiSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NiS\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.NiSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nocne {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.NocneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nocne\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.NocneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Nadgodziny {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.NadgodzinyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Nadgodziny\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.NadgodzinyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Dyzury {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.DyzuryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Dyzury\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.DyzuryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWypoczynkowy {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.UWypoczynkowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWypoczynkowy\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.UWypoczynkowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UBezplatny {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.UBezplatnyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UBezplatny\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.UBezplatnyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UOkolicznosciowy {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.UOkolicznosciowyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UOkolicznosciowy\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.UOkolicznosciowyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UMacierzynski {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.UMacierzynskiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UMacierzynski\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.UMacierzynskiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UWychowawczy {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.UWychowawczyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UWychowawczy\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.UWychowawczyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Chorobowe {
                get {
                    try {
                        return ((int)(this[this.tableRocznaKartaPracy.ChoroboweColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Chorobowe\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.ChoroboweColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Opieka {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.OpiekaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Opieka\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.OpiekaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NUsprawiedliwiona {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.NUsprawiedliwionaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NUsprawiedliwiona\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.NUsprawiedliwionaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NNieusprawiedliwiona {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.NNieusprawiedliwionaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NNieusprawiedliwiona\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.NNieusprawiedliwionaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DniRobocze {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.DniRoboczeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DniRobocze\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.DniRoboczeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Przestoj {
                get {
                    try {
                        return ((string)(this[this.tableRocznaKartaPracy.PrzestojColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Przestoj\' in table \'RocznaKartaPracy\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRocznaKartaPracy.PrzestojColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNrMiesiacaNull() {
                return this.IsNull(this.tableRocznaKartaPracy.NrMiesiacaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNrMiesiacaNull() {
                this[this.tableRocznaKartaPracy.NrMiesiacaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd01workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d01workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd01workNull() {
                this[this.tableRocznaKartaPracy.d01workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd01typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d01typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd01typNull() {
                this[this.tableRocznaKartaPracy.d01typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd02workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d02workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd02workNull() {
                this[this.tableRocznaKartaPracy.d02workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd02typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d02typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd02typNull() {
                this[this.tableRocznaKartaPracy.d02typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd03workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d03workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd03workNull() {
                this[this.tableRocznaKartaPracy.d03workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd03typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d03typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd03typNull() {
                this[this.tableRocznaKartaPracy.d03typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd04workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d04workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd04workNull() {
                this[this.tableRocznaKartaPracy.d04workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd04typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d04typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd04typNull() {
                this[this.tableRocznaKartaPracy.d04typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd05workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d05workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd05workNull() {
                this[this.tableRocznaKartaPracy.d05workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd05typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d05typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd05typNull() {
                this[this.tableRocznaKartaPracy.d05typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd06workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d06workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd06workNull() {
                this[this.tableRocznaKartaPracy.d06workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd06typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d06typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd06typNull() {
                this[this.tableRocznaKartaPracy.d06typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd07workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d07workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd07workNull() {
                this[this.tableRocznaKartaPracy.d07workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd07typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d07typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd07typNull() {
                this[this.tableRocznaKartaPracy.d07typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd08workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d08workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd08workNull() {
                this[this.tableRocznaKartaPracy.d08workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd08typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d08typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd08typNull() {
                this[this.tableRocznaKartaPracy.d08typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd09workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d09workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd09workNull() {
                this[this.tableRocznaKartaPracy.d09workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd09typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d09typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd09typNull() {
                this[this.tableRocznaKartaPracy.d09typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd10workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d10workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd10workNull() {
                this[this.tableRocznaKartaPracy.d10workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd10typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d10typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd10typNull() {
                this[this.tableRocznaKartaPracy.d10typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd11workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d11workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd11workNull() {
                this[this.tableRocznaKartaPracy.d11workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd11typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d11typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd11typNull() {
                this[this.tableRocznaKartaPracy.d11typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd12workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d12workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd12workNull() {
                this[this.tableRocznaKartaPracy.d12workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd12typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d12typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd12typNull() {
                this[this.tableRocznaKartaPracy.d12typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd13workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d13workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd13workNull() {
                this[this.tableRocznaKartaPracy.d13workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd13typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d13typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd13typNull() {
                this[this.tableRocznaKartaPracy.d13typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd14workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d14workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd14workNull() {
                this[this.tableRocznaKartaPracy.d14workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd14typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d14typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd14typNull() {
                this[this.tableRocznaKartaPracy.d14typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd15workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d15workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd15workNull() {
                this[this.tableRocznaKartaPracy.d15workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd15typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d15typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd15typNull() {
                this[this.tableRocznaKartaPracy.d15typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd16workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d16workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd16workNull() {
                this[this.tableRocznaKartaPracy.d16workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd16typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d16typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd16typNull() {
                this[this.tableRocznaKartaPracy.d16typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd17workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d17workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd17workNull() {
                this[this.tableRocznaKartaPracy.d17workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd17typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d17typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd17typNull() {
                this[this.tableRocznaKartaPracy.d17typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd18workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d18workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd18workNull() {
                this[this.tableRocznaKartaPracy.d18workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd18typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d18typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd18typNull() {
                this[this.tableRocznaKartaPracy.d18typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd19workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d19workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd19workNull() {
                this[this.tableRocznaKartaPracy.d19workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd19typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d19typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd19typNull() {
                this[this.tableRocznaKartaPracy.d19typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd20workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d20workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd20workNull() {
                this[this.tableRocznaKartaPracy.d20workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd20typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d20typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd20typNull() {
                this[this.tableRocznaKartaPracy.d20typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd21workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d21workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd21workNull() {
                this[this.tableRocznaKartaPracy.d21workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd21typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d21typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd21typNull() {
                this[this.tableRocznaKartaPracy.d21typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd22workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d22workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd22workNull() {
                this[this.tableRocznaKartaPracy.d22workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd22typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d22typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd22typNull() {
                this[this.tableRocznaKartaPracy.d22typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd23workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d23workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd23workNull() {
                this[this.tableRocznaKartaPracy.d23workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd23typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d23typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd23typNull() {
                this[this.tableRocznaKartaPracy.d23typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd24workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d24workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd24workNull() {
                this[this.tableRocznaKartaPracy.d24workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd24typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d24typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd24typNull() {
                this[this.tableRocznaKartaPracy.d24typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd25workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d25workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd25workNull() {
                this[this.tableRocznaKartaPracy.d25workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd25typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d25typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd25typNull() {
                this[this.tableRocznaKartaPracy.d25typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd26workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d26workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd26workNull() {
                this[this.tableRocznaKartaPracy.d26workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd26typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d26typColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd26typNull() {
                this[this.tableRocznaKartaPracy.d26typColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd27workNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d27workColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setd27workNull() {
                this[this.tableRocznaKartaPracy.d27workColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isd27typNull() {
                return this.IsNull(this.tableRocznaKartaPracy.d27typColumn);
            }
        }
    }
}
#pragma warning restore 1591
