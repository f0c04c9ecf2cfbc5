namespace OrderJobUI.AlvoNo {
    using System;
    using System.Data;
    
    
    public partial class OrderJobDS : DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class JobsRow : DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ImportDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableJobs.ImportDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImportDate\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.ImportDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CompletionDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableJobs.CompletionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompletionDate\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.CompletionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExpectedQuantity {
                get {
                    try {
                        return ((int)(this[this.tableJobs.ExpectedQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpectedQuantity\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.ExpectedQuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SewnQuantity {
                get {
                    try {
                        return ((int)(this[this.tableJobs.SewnQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SewnQuantity\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.SewnQuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StitchCount {
                get {
                    try {
                        return ((int)(this[this.tableJobs.StitchCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StitchCount\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.StitchCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderHelpDocument {
                get {
                    try {
                        return ((string)(this[this.tableJobs.OrderHelpDocumentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderHelpDocument\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.OrderHelpDocumentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignFileName {
                get {
                    try {
                        return ((string)(this[this.tableJobs.DesignFileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignFileName\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.DesignFileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocationName {
                get {
                    try {
                        return ((string)(this[this.tableJobs.LocationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocationName\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.LocationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentImageName {
                get {
                    try {
                        return ((string)(this[this.tableJobs.GarmentImageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentImageName\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.GarmentImageNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobStatusID {
                get {
                    try {
                        return ((int)(this[this.tableJobs.JobStatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobStatusID\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.JobStatusIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DesignWidth {
                get {
                    try {
                        return ((double)(this[this.tableJobs.DesignWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignWidth\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.DesignWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double DesignHeight {
                get {
                    try {
                        return ((double)(this[this.tableJobs.DesignHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignHeight\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.DesignHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignColors {
                get {
                    try {
                        return ((string)(this[this.tableJobs.DesignColorsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignColors\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.DesignColorsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DeltaServerTransferred {
                get {
                    return ((bool)(this[this.tableJobs.DeltaServerTransferredColumn]));
                }
                set {
                    this[this.tableJobs.DeltaServerTransferredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tableJobs.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.CreatedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedOn {
                get {
                    return ((System.DateTime)(this[this.tableJobs.CreatedOnColumn]));
                }
                set {
                    this[this.tableJobs.CreatedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModifiedBy {
                get {
                    try {
                        return ((int)(this[this.tableJobs.ModifiedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedBy\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.ModifiedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedOn {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableJobs.ModifiedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedOn\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.ModifiedOnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignImageName {
                get {
                    try {
                        return ((string)(this[this.tableJobs.DesignImageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignImageName\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.DesignImageNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentTypeViewMappingIDNull() {
                return this.IsNull(this.tableJobs.GarmentTypeViewMappingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentTypeViewMappingIDNull() {
                this[this.tableJobs.GarmentTypeViewMappingIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPlantIDNull() {
                return this.IsNull(this.tableJobs.PlantIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPlantIDNull() {
                this[this.tableJobs.PlantIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableJobs.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarCodeNull() {
                this[this.tableJobs.BarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsServiceIDNull() {
                return this.IsNull(this.tableJobs.ServiceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetServiceIDNull() {
                this[this.tableJobs.ServiceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginNull() {
                return this.IsNull(this.tableJobs.OriginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOriginNull() {
                this[this.tableJobs.OriginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImportDateNull() {
                return this.IsNull(this.tableJobs.ImportDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImportDateNull() {
                this[this.tableJobs.ImportDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompletionDateNull() {
                return this.IsNull(this.tableJobs.CompletionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompletionDateNull() {
                this[this.tableJobs.CompletionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpectedQuantityNull() {
                return this.IsNull(this.tableJobs.ExpectedQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpectedQuantityNull() {
                this[this.tableJobs.ExpectedQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSewnQuantityNull() {
                return this.IsNull(this.tableJobs.SewnQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSewnQuantityNull() {
                this[this.tableJobs.SewnQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStitchCountNull() {
                return this.IsNull(this.tableJobs.StitchCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStitchCountNull() {
                this[this.tableJobs.StitchCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderHelpDocumentNull() {
                return this.IsNull(this.tableJobs.OrderHelpDocumentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderHelpDocumentNull() {
                this[this.tableJobs.OrderHelpDocumentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignFileNameNull() {
                return this.IsNull(this.tableJobs.DesignFileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignFileNameNull() {
                this[this.tableJobs.DesignFileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNameNull() {
                return this.IsNull(this.tableJobs.LocationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNameNull() {
                this[this.tableJobs.LocationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentImageNameNull() {
                return this.IsNull(this.tableJobs.GarmentImageNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentImageNameNull() {
                this[this.tableJobs.GarmentImageNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobStatusIDNull() {
                return this.IsNull(this.tableJobs.JobStatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobStatusIDNull() {
                this[this.tableJobs.JobStatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignWidthNull() {
                return this.IsNull(this.tableJobs.DesignWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignWidthNull() {
                this[this.tableJobs.DesignWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignHeightNull() {
                return this.IsNull(this.tableJobs.DesignHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignHeightNull() {
                this[this.tableJobs.DesignHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignColorsNull() {
                return this.IsNull(this.tableJobs.DesignColorsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignColorsNull() {
                this[this.tableJobs.DesignColorsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCreatedByNull() {
                return this.IsNull(this.tableJobs.CreatedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedByNull() {
                this[this.tableJobs.CreatedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedByNull() {
                return this.IsNull(this.tableJobs.ModifiedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedByNull() {
                this[this.tableJobs.ModifiedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModifiedOnNull() {
                return this.IsNull(this.tableJobs.ModifiedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModifiedOnNull() {
                this[this.tableJobs.ModifiedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignImageNameNull() {
                return this.IsNull(this.tableJobs.DesignImageNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignImageNameNull() {
                this[this.tableJobs.DesignImageNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLineItemRow : DataRow {
            
            private OrderLineItemDataTable tableOrderLineItem;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderLineItemRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderLineItem = ((OrderLineItemDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderLineItemID {
                get {
                    return ((int)(this[this.tableOrderLineItem.OrderLineItemIDColumn]));
                }
                set {
                    this[this.tableOrderLineItem.OrderLineItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    return ((int)(this[this.tableOrderLineItem.OrderIDColumn]));
                }
                set {
                    this[this.tableOrderLineItem.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentName {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItem.GarmentNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentName\' in table \'OrderLineItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItem.GarmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentCode {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItem.GarmentCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentCode\' in table \'OrderLineItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItem.GarmentCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Instrcution {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItem.InstrcutionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instrcution\' in table \'OrderLineItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItem.InstrcutionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItem.ColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Color\' in table \'OrderLineItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItem.ColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItem.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'OrderLineItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItem.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PriorityID {
                get {
                    try {
                        return ((int)(this[this.tableOrderLineItem.PriorityIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriorityID\' in table \'OrderLineItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItem.PriorityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentNameNull() {
                return this.IsNull(this.tableOrderLineItem.GarmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentNameNull() {
                this[this.tableOrderLineItem.GarmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentCodeNull() {
                return this.IsNull(this.tableOrderLineItem.GarmentCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentCodeNull() {
                this[this.tableOrderLineItem.GarmentCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInstrcutionNull() {
                return this.IsNull(this.tableOrderLineItem.InstrcutionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInstrcutionNull() {
                this[this.tableOrderLineItem.InstrcutionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorNull() {
                return this.IsNull(this.tableOrderLineItem.ColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorNull() {
                this[this.tableOrderLineItem.ColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableOrderLineItem.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableOrderLineItem.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriorityIDNull() {
                return this.IsNull(this.tableOrderLineItem.PriorityIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriorityIDNull() {
                this[this.tableOrderLineItem.PriorityIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLintItemSizeQtyRow : DataRow {
            
            private OrderLintItemSizeQtyDataTable tableOrderLintItemSizeQty;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderLintItemSizeQtyRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderLintItemSizeQty = ((OrderLintItemSizeQtyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderLineItemSizeQtyID {
                get {
                    return ((int)(this[this.tableOrderLintItemSizeQty.OrderLineItemSizeQtyIDColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.OrderLineItemSizeQtyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderLineItemID {
                get {
                    try {
                        return ((int)(this[this.tableOrderLintItemSizeQty.OrderLineItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderLineItemID\' in table \'OrderLintItemSizeQty\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLintItemSizeQty.OrderLineItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeName {
                get {
                    return ((string)(this[this.tableOrderLintItemSizeQty.SizeNameColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.SizeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    return ((int)(this[this.tableOrderLintItemSizeQty.QuantityColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderLineItemIDNull() {
                return this.IsNull(this.tableOrderLintItemSizeQty.OrderLineItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderLineItemIDNull() {
                this[this.tableOrderLintItemSizeQty.OrderLineItemIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLineItemsRow : DataRow {
            
            private OrderLineItemsDataTable tableOrderLineItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderLineItemsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderLineItems = ((OrderLineItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderLineItemID {
                get {
                    return ((int)(this[this.tableOrderLineItems.OrderLineItemIDColumn]));
                }
                set {
                    this[this.tableOrderLineItems.OrderLineItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    return ((int)(this[this.tableOrderLineItems.OrderIDColumn]));
                }
                set {
                    this[this.tableOrderLineItems.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentName {
                get {
                    return ((string)(this[this.tableOrderLineItems.GarmentNameColumn]));
                }
                set {
                    this[this.tableOrderLineItems.GarmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    return ((string)(this[this.tableOrderLineItems.ColorColumn]));
                }
                set {
                    this[this.tableOrderLineItems.ColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentCode {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.GarmentCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentCode\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.GarmentCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Instrcution {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.InstrcutionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Instrcution\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.InstrcutionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderLineItemSizeQtyID {
                get {
                    return ((int)(this[this.tableOrderLineItems.OrderLineItemSizeQtyIDColumn]));
                }
                set {
                    this[this.tableOrderLineItems.OrderLineItemSizeQtyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CreatedOn {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.CreatedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedOn\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.CreatedOnColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExpectedDueDate
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOrderLineItems.ExpectedDueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpectedDueDate\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrderLineItems.ExpectedDueDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOrderLineItems.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrderLineItems.CustomerNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOrderLineItems.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrderLineItems.AddressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOrderLineItems.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrderLineItems.PhoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOrderLineItems.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrderLineItems.FaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOrderLineItems.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrderLineItems.EmailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableOrderLineItems.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set
                {
                    this[this.tableOrderLineItems.NameColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
