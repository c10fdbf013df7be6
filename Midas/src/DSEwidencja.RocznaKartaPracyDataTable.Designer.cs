namespace Midas {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSEwidencja : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RocznaKartaPracyDataTable : global::System.Data.TypedTableBase<RocznaKartaPracyRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DyzuryColumn {
                get {
                    return this.columnDyzury;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWypoczynkowyColumn {
                get {
                    return this.columnUWypoczynkowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UBezplatnyColumn {
                get {
                    return this.columnUBezplatny;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UOkolicznosciowyColumn {
                get {
                    return this.columnUOkolicznosciowy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UMacierzynskiColumn {
                get {
                    return this.columnUMacierzynski;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UWychowawczyColumn {
                get {
                    return this.columnUWychowawczy;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChoroboweColumn {
                get {
                    return this.columnChorobowe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OpiekaColumn {
                get {
                    return this.columnOpieka;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NUsprawiedliwionaColumn {
                get {
                    return this.columnNUsprawiedliwiona;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NNieusprawiedliwionaColumn {
                get {
                    return this.columnNNieusprawiedliwiona;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DniRoboczeColumn {
                get {
                    return this.columnDniRobocze;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PrzestojColumn {
                get {
                    return this.columnPrzestoj;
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
            public RocznaKartaPracyRow this[int index] {
                get {
                    return ((RocznaKartaPracyRow)(this.Rows[index]));
                }
            }
            
            public event RocznaKartaPracyRowChangeEventHandler RocznaKartaPracyRowChanging;
            
            public event RocznaKartaPracyRowChangeEventHandler RocznaKartaPracyRowChanged;
            
            public event RocznaKartaPracyRowChangeEventHandler RocznaKartaPracyRowDeleting;
            
            public event RocznaKartaPracyRowChangeEventHandler RocznaKartaPracyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRocznaKartaPracyRow(RocznaKartaPracyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RocznaKartaPracyRow AddRocznaKartaPracyRow(string NrMiesiaca, string d01work, string d01typ, string d02work, string d02typ, string d03work, string d03typ, string d04work, string d04typ, string d05work, string d05typ, string d06work, string d06typ, string d07work, string d07typ, string d08work, string d08typ, string d09work, string d09typ, string d10work, string d10typ, string d11work, string d11typ, string d12work, string d12typ, string d13work, string d13typ, string d14work, string d14typ, string d15work, string d15typ, string d16work, string d16typ, string d17work, string d17typ, string d18work, string d18typ, string d19work, string d19typ, string d20work, string d20typ, string d21work, string d21typ, string d22work, string d22typ, string d23work, string d23typ, string d24work, string d24typ, string d25work, string d25typ, string d26work, string d26typ, string d27work, string d27typ, string d28work, string d28typ, string d29work, string d29typ, string d30work, string d30typ, string d31work, string d31typ, string Norma, string PracaRealna, string NiS, string Nocne, string Nadgodziny, string Dyzury, string UWypoczynkowy, string UBezplatny, string UOkolicznosciowy, string UMacierzynski, string UWychowawczy, int Chorobowe, string Opieka, string NUsprawiedliwiona, string NNieusprawiedliwiona, string DniRobocze, string Przestoj) {
                RocznaKartaPracyRow rowRocznaKartaPracyRow = ((RocznaKartaPracyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        NrMiesiaca,
                        d01work,
                        d01typ,
                        d02work,
                        d02typ,
                        d03work,
                        d03typ,
                        d04work,
                        d04typ,
                        d05work,
                        d05typ,
                        d06work,
                        d06typ,
                        d07work,
                        d07typ,
                        d08work,
                        d08typ,
                        d09work,
                        d09typ,
                        d10work,
                        d10typ,
                        d11work,
                        d11typ,
                        d12work,
                        d12typ,
                        d13work,
                        d13typ,
                        d14work,
                        d14typ,
                        d15work,
                        d15typ,
                        d16work,
                        d16typ,
                        d17work,
                        d17typ,
                        d18work,
                        d18typ,
                        d19work,
                        d19typ,
                        d20work,
                        d20typ,
                        d21work,
                        d21typ,
                        d22work,
                        d22typ,
                        d23work,
                        d23typ,
                        d24work,
                        d24typ,
                        d25work,
                        d25typ,
                        d26work,
                        d26typ,
                        d27work,
                        d27typ,
                        d28work,
                        d28typ,
                        d29work,
                        d29typ,
                        d30work,
                        d30typ,
                        d31work,
                        d31typ,
                        Norma,
                        PracaRealna,
                        NiS,
                        Nocne,
                        Nadgodziny,
                        Dyzury,
                        UWypoczynkowy,
                        UBezplatny,
                        UOkolicznosciowy,
                        UMacierzynski,
                        UWychowawczy,
                        Chorobowe,
                        Opieka,
                        NUsprawiedliwiona,
                        NNieusprawiedliwiona,
                        DniRobocze,
                        Przestoj};
                rowRocznaKartaPracyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRocznaKartaPracyRow);
                return rowRocznaKartaPracyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RocznaKartaPracyDataTable cln = ((RocznaKartaPracyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RocznaKartaPracyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnNrMiesiaca = base.Columns["NrMiesiaca"];
                this.columnd01work = base.Columns["d01work"];
                this.columnd01typ = base.Columns["d01typ"];
                this.columnd02work = base.Columns["d02work"];
                this.columnd02typ = base.Columns["d02typ"];
                this.columnd03work = base.Columns["d03work"];
                this.columnd03typ = base.Columns["d03typ"];
                this.columnd04work = base.Columns["d04work"];
                this.columnd04typ = base.Columns["d04typ"];
                this.columnd05work = base.Columns["d05work"];
                this.columnd05typ = base.Columns["d05typ"];
                this.columnd06work = base.Columns["d06work"];
                this.columnd06typ = base.Columns["d06typ"];
                this.columnd07work = base.Columns["d07work"];
                this.columnd07typ = base.Columns["d07typ"];
                this.columnd08work = base.Columns["d08work"];
                this.columnd08typ = base.Columns["d08typ"];
                this.columnd09work = base.Columns["d09work"];
                this.columnd09typ = base.Columns["d09typ"];
                this.columnd10work = base.Columns["d10work"];
                this.columnd10typ = base.Columns["d10typ"];
                this.columnd11work = base.Columns["d11work"];
                this.columnd11typ = base.Columns["d11typ"];
                this.columnd12work = base.Columns["d12work"];
                this.columnd12typ = base.Columns["d12typ"];
                this.columnd13work = base.Columns["d13work"];
                this.columnd13typ = base.Columns["d13typ"];
                this.columnd14work = base.Columns["d14work"];
                this.columnd14typ = base.Columns["d14typ"];
                this.columnd15work = base.Columns["d15work"];
                this.columnd15typ = base.Columns["d15typ"];
                this.columnd16work = base.Columns["d16work"];
                this.columnd16typ = base.Columns["d16typ"];
                this.columnd17work = base.Columns["d17work"];
                this.columnd17typ = base.Columns["d17typ"];
                this.columnd18work = base.Columns["d18work"];
                this.columnd18typ = base.Columns["d18typ"];
                this.columnd19work = base.Columns["d19work"];
                this.columnd19typ = base.Columns["d19typ"];
                this.columnd20work = base.Columns["d20work"];
                this.columnd20typ = base.Columns["d20typ"];
                this.columnd21work = base.Columns["d21work"];
                this.columnd21typ = base.Columns["d21typ"];
                this.columnd22work = base.Columns["d22work"];
                this.columnd22typ = base.Columns["d22typ"];
                this.columnd23work = base.Columns["d23work"];
                this.columnd23typ = base.Columns["d23typ"];
                this.columnd24work = base.Columns["d24work"];
                this.columnd24typ = base.Columns["d24typ"];
                this.columnd25work = base.Columns["d25work"];
                this.columnd25typ = base.Columns["d25typ"];
                this.columnd26work = base.Columns["d26work"];
                this.columnd26typ = base.Columns["d26typ"];
                this.columnd27work = base.Columns["d27work"];
                this.columnd27typ = base.Columns["d27typ"];
                this.columnd28work = base.Columns["d28work"];
                this.columnd28typ = base.Columns["d28typ"];
                this.columnd29work = base.Columns["d29work"];
                this.columnd29typ = base.Columns["d29typ"];
                this.columnd30work = base.Columns["d30work"];
                this.columnd30typ = base.Columns["d30typ"];
                this.columnd31work = base.Columns["d31work"];
                this.columnd31typ = base.Columns["d31typ"];
                this.columnNorma = base.Columns["Norma"];
                this.columnPracaRealna = base.Columns["PracaRealna"];
                this.columnNiS = base.Columns["NiS"];
                this.columnNocne = base.Columns["Nocne"];
                this.columnNadgodziny = base.Columns["Nadgodziny"];
                this.columnDyzury = base.Columns["Dyzury"];
                this.columnUWypoczynkowy = base.Columns["UWypoczynkowy"];
                this.columnUBezplatny = base.Columns["UBezplatny"];
                this.columnUOkolicznosciowy = base.Columns["UOkolicznosciowy"];
                this.columnUMacierzynski = base.Columns["UMacierzynski"];
                this.columnUWychowawczy = base.Columns["UWychowawczy"];
                this.columnChorobowe = base.Columns["Chorobowe"];
                this.columnOpieka = base.Columns["Opieka"];
                this.columnNUsprawiedliwiona = base.Columns["NUsprawiedliwiona"];
                this.columnNNieusprawiedliwiona = base.Columns["NNieusprawiedliwiona"];
                this.columnDniRobocze = base.Columns["DniRobocze"];
                this.columnPrzestoj = base.Columns["Przestoj"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnNrMiesiaca = new global::System.Data.DataColumn("NrMiesiaca", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNrMiesiaca);
                this.columnd01work = new global::System.Data.DataColumn("d01work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd01work);
                this.columnd01typ = new global::System.Data.DataColumn("d01typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd01typ);
                this.columnd02work = new global::System.Data.DataColumn("d02work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd02work);
                this.columnd02typ = new global::System.Data.DataColumn("d02typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd02typ);
                this.columnd03work = new global::System.Data.DataColumn("d03work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd03work);
                this.columnd03typ = new global::System.Data.DataColumn("d03typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd03typ);
                this.columnd04work = new global::System.Data.DataColumn("d04work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd04work);
                this.columnd04typ = new global::System.Data.DataColumn("d04typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd04typ);
                this.columnd05work = new global::System.Data.DataColumn("d05work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd05work);
                this.columnd05typ = new global::System.Data.DataColumn("d05typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd05typ);
                this.columnd06work = new global::System.Data.DataColumn("d06work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd06work);
                this.columnd06typ = new global::System.Data.DataColumn("d06typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd06typ);
                this.columnd07work = new global::System.Data.DataColumn("d07work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd07work);
                this.columnd07typ = new global::System.Data.DataColumn("d07typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd07typ);
                this.columnd08work = new global::System.Data.DataColumn("d08work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd08work);
                this.columnd08typ = new global::System.Data.DataColumn("d08typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd08typ);
                this.columnd09work = new global::System.Data.DataColumn("d09work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd09work);
                this.columnd09typ = new global::System.Data.DataColumn("d09typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd09typ);
                this.columnd10work = new global::System.Data.DataColumn("d10work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd10work);
                this.columnd10typ = new global::System.Data.DataColumn("d10typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd10typ);
                this.columnd11work = new global::System.Data.DataColumn("d11work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd11work);
                this.columnd11typ = new global::System.Data.DataColumn("d11typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd11typ);
                this.columnd12work = new global::System.Data.DataColumn("d12work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd12work);
                this.columnd12typ = new global::System.Data.DataColumn("d12typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd12typ);
                this.columnd13work = new global::System.Data.DataColumn("d13work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd13work);
                this.columnd13typ = new global::System.Data.DataColumn("d13typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd13typ);
                this.columnd14work = new global::System.Data.DataColumn("d14work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd14work);
                this.columnd14typ = new global::System.Data.DataColumn("d14typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd14typ);
                this.columnd15work = new global::System.Data.DataColumn("d15work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd15work);
                this.columnd15typ = new global::System.Data.DataColumn("d15typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd15typ);
                this.columnd16work = new global::System.Data.DataColumn("d16work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd16work);
                this.columnd16typ = new global::System.Data.DataColumn("d16typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd16typ);
                this.columnd17work = new global::System.Data.DataColumn("d17work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd17work);
                this.columnd17typ = new global::System.Data.DataColumn("d17typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd17typ);
                this.columnd18work = new global::System.Data.DataColumn("d18work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd18work);
                this.columnd18typ = new global::System.Data.DataColumn("d18typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd18typ);
                this.columnd19work = new global::System.Data.DataColumn("d19work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd19work);
                this.columnd19typ = new global::System.Data.DataColumn("d19typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd19typ);
                this.columnd20work = new global::System.Data.DataColumn("d20work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd20work);
                this.columnd20typ = new global::System.Data.DataColumn("d20typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd20typ);
                this.columnd21work = new global::System.Data.DataColumn("d21work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd21work);
                this.columnd21typ = new global::System.Data.DataColumn("d21typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd21typ);
                this.columnd22work = new global::System.Data.DataColumn("d22work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd22work);
                this.columnd22typ = new global::System.Data.DataColumn("d22typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd22typ);
                this.columnd23work = new global::System.Data.DataColumn("d23work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd23work);
                this.columnd23typ = new global::System.Data.DataColumn("d23typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd23typ);
                this.columnd24work = new global::System.Data.DataColumn("d24work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd24work);
                this.columnd24typ = new global::System.Data.DataColumn("d24typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd24typ);
                this.columnd25work = new global::System.Data.DataColumn("d25work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd25work);
                this.columnd25typ = new global::System.Data.DataColumn("d25typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd25typ);
                this.columnd26work = new global::System.Data.DataColumn("d26work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd26work);
                this.columnd26typ = new global::System.Data.DataColumn("d26typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd26typ);
                this.columnd27work = new global::System.Data.DataColumn("d27work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd27work);
                this.columnd27typ = new global::System.Data.DataColumn("d27typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd27typ);
                this.columnd28work = new global::System.Data.DataColumn("d28work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd28work);
                this.columnd28typ = new global::System.Data.DataColumn("d28typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd28typ);
                this.columnd29work = new global::System.Data.DataColumn("d29work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd29work);
                this.columnd29typ = new global::System.Data.DataColumn("d29typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd29typ);
                this.columnd30work = new global::System.Data.DataColumn("d30work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd30work);
                this.columnd30typ = new global::System.Data.DataColumn("d30typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd30typ);
                this.columnd31work = new global::System.Data.DataColumn("d31work", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd31work);
                this.columnd31typ = new global::System.Data.DataColumn("d31typ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnd31typ);
                this.columnNorma = new global::System.Data.DataColumn("Norma", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNorma);
                this.columnPracaRealna = new global::System.Data.DataColumn("PracaRealna", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPracaRealna);
                this.columnNiS = new global::System.Data.DataColumn("NiS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNiS);
                this.columnNocne = new global::System.Data.DataColumn("Nocne", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNocne);
                this.columnNadgodziny = new global::System.Data.DataColumn("Nadgodziny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNadgodziny);
                this.columnDyzury = new global::System.Data.DataColumn("Dyzury", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDyzury);
                this.columnUWypoczynkowy = new global::System.Data.DataColumn("UWypoczynkowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWypoczynkowy);
                this.columnUBezplatny = new global::System.Data.DataColumn("UBezplatny", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUBezplatny);
                this.columnUOkolicznosciowy = new global::System.Data.DataColumn("UOkolicznosciowy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUOkolicznosciowy);
                this.columnUMacierzynski = new global::System.Data.DataColumn("UMacierzynski", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUMacierzynski);
                this.columnUWychowawczy = new global::System.Data.DataColumn("UWychowawczy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUWychowawczy);
                this.columnChorobowe = new global::System.Data.DataColumn("Chorobowe", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChorobowe);
                this.columnOpieka = new global::System.Data.DataColumn("Opieka", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOpieka);
                this.columnNUsprawiedliwiona = new global::System.Data.DataColumn("NUsprawiedliwiona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNUsprawiedliwiona);
                this.columnNNieusprawiedliwiona = new global::System.Data.DataColumn("NNieusprawiedliwiona", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNNieusprawiedliwiona);
                this.columnDniRobocze = new global::System.Data.DataColumn("DniRobocze", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDniRobocze);
                this.columnPrzestoj = new global::System.Data.DataColumn("Przestoj", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrzestoj);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RocznaKartaPracyRow NewRocznaKartaPracyRow() {
                return ((RocznaKartaPracyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RocznaKartaPracyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RocznaKartaPracyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RocznaKartaPracyRowChanged != null)) {
                    this.RocznaKartaPracyRowChanged(this, new RocznaKartaPracyRowChangeEvent(((RocznaKartaPracyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RocznaKartaPracyRowChanging != null)) {
                    this.RocznaKartaPracyRowChanging(this, new RocznaKartaPracyRowChangeEvent(((RocznaKartaPracyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RocznaKartaPracyRowDeleted != null)) {
                    this.RocznaKartaPracyRowDeleted(this, new RocznaKartaPracyRowChangeEvent(((RocznaKartaPracyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RocznaKartaPracyRowDeleting != null)) {
                    this.RocznaKartaPracyRowDeleting(this, new RocznaKartaPracyRowChangeEvent(((RocznaKartaPracyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRocznaKartaPracyRow(RocznaKartaPracyRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
