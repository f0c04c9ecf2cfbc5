namespace BusinessLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ConfigDS : global::System.Data.DataSet {
        
        private PlantsDataTable tablePlants;
        
        private IXSANIXSettingsDataTable tableIXSANIXSettings;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ConfigDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PlantsDataTable Plants {
            get {
                return this.tablePlants;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IXSANIXSettingsDataTable IXSANIXSettings {
            get {
                return this.tableIXSANIXSettings;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ConfigDS";
            this.tablePlants = new PlantsDataTable();
            base.Tables.Add(this.tablePlants);
            this.tableIXSANIXSettings = new IXSANIXSettingsDataTable();
            base.Tables.Add(this.tableIXSANIXSettings);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class IXSANIXSettingsDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IXSANIXSettingsDataTable() {
                this.TableName = "IXSANIXSettings";
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PlantsDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnPlantName;
            
            private global::System.Data.DataColumn columnAddress;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlantsDataTable() {
                this.TableName = "Plants";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PlantNameColumn {
                get {
                    return this.columnPlantName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPlantName = new global::System.Data.DataColumn("PlantName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlantName);
                this.columnAddress = new global::System.Data.DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PlantsRow NewPlantsRow() {
                return ((PlantsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PlantsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PlantsRow);
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PlantsRow : global::System.Data.DataRow {
            
            private PlantsDataTable tablePlants;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PlantsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePlants = ((PlantsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PlantName {
                get {
                    try {
                        return ((string)(this[this.tablePlants.PlantNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlantName\' in table \'Plants\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlants.PlantNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tablePlants.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'Plants\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePlants.AddressColumn] = value;
                }
            }
        }
    }
}
