#pragma warning disable 1591

namespace EventMgmt.AlvoNo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class OrderJobDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class JobsRow : global::System.Data.DataRow {
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool DeltaServerTransferred {
                get {
                    return ((bool)(this[this.tableJobs.DeltaServerTransferredColumn]));
                }
                set {
                    this[this.tableJobs.DeltaServerTransferredColumn] = value;
                }
            }
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime CreatedOn {
                get {
                    return ((global::System.DateTime)(this[this.tableJobs.CreatedOnColumn]));
                }
                set {
                    this[this.tableJobs.CreatedOnColumn] = value;
                }
            }
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime ModifiedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableJobs.ModifiedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedOn\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.ModifiedOnColumn] = value;
                }
            }

            /// <summary>
            /// Called to Get value of the column in the DB
            /// </summary>
            /// <exception cref="System.Data.StrongTypingException">Thrown when the column is DBNull</exception>
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGarmentTypeViewMappingIDNull() {
                return this.IsNull(this.tableJobs.GarmentTypeViewMappingIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGarmentTypeViewMappingIDNull() {
                this[this.tableJobs.GarmentTypeViewMappingIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPlantIDNull() {
                return this.IsNull(this.tableJobs.PlantIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPlantIDNull() {
                this[this.tableJobs.PlantIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableJobs.BarCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBarCodeNull() {
                this[this.tableJobs.BarCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsServiceIDNull() {
                return this.IsNull(this.tableJobs.ServiceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetServiceIDNull() {
                this[this.tableJobs.ServiceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOriginNull() {
                return this.IsNull(this.tableJobs.OriginColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOriginNull() {
                this[this.tableJobs.OriginColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsImportDateNull() {
                return this.IsNull(this.tableJobs.ImportDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetImportDateNull() {
                this[this.tableJobs.ImportDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCompletionDateNull() {
                return this.IsNull(this.tableJobs.CompletionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCompletionDateNull() {
                this[this.tableJobs.CompletionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsExpectedQuantityNull() {
                return this.IsNull(this.tableJobs.ExpectedQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetExpectedQuantityNull() {
                this[this.tableJobs.ExpectedQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSewnQuantityNull() {
                return this.IsNull(this.tableJobs.SewnQuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSewnQuantityNull() {
                this[this.tableJobs.SewnQuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStitchCountNull() {
                return this.IsNull(this.tableJobs.StitchCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStitchCountNull() {
                this[this.tableJobs.StitchCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderHelpDocumentNull() {
                return this.IsNull(this.tableJobs.OrderHelpDocumentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderHelpDocumentNull() {
                this[this.tableJobs.OrderHelpDocumentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDesignFileNameNull() {
                return this.IsNull(this.tableJobs.DesignFileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDesignFileNameNull() {
                this[this.tableJobs.DesignFileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsLocationNameNull() {
                return this.IsNull(this.tableJobs.LocationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetLocationNameNull() {
                this[this.tableJobs.LocationNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGarmentImageNameNull() {
                return this.IsNull(this.tableJobs.GarmentImageNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGarmentImageNameNull() {
                this[this.tableJobs.GarmentImageNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsJobStatusIDNull() {
                return this.IsNull(this.tableJobs.JobStatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetJobStatusIDNull() {
                this[this.tableJobs.JobStatusIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDesignWidthNull() {
                return this.IsNull(this.tableJobs.DesignWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDesignWidthNull() {
                this[this.tableJobs.DesignWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDesignHeightNull() {
                return this.IsNull(this.tableJobs.DesignHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDesignHeightNull() {
                this[this.tableJobs.DesignHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDesignColorsNull() {
                return this.IsNull(this.tableJobs.DesignColorsColumn);
            }
            
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDesignColorsNull() {
                this[this.tableJobs.DesignColorsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCreatedByNull() {
                return this.IsNull(this.tableJobs.CreatedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCreatedByNull() {
                this[this.tableJobs.CreatedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsModifiedByNull() {
                return this.IsNull(this.tableJobs.ModifiedByColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetModifiedByNull() {
                this[this.tableJobs.ModifiedByColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsModifiedOnNull() {
                return this.IsNull(this.tableJobs.ModifiedOnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetModifiedOnNull() {
                this[this.tableJobs.ModifiedOnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDesignImageNameNull() {
                return this.IsNull(this.tableJobs.DesignImageNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDesignImageNameNull() {
                this[this.tableJobs.DesignImageNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class OrderLineItemRow : global::System.Data.DataRow {
            
            private OrderLineItemDataTable tableOrderLineItem;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal OrderLineItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderLineItem = ((OrderLineItemDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int OrderLineItemID {
                get {
                    return ((int)(this[this.tableOrderLineItem.OrderLineItemIDColumn]));
                }
                set {
                    this[this.tableOrderLineItem.OrderLineItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int OrderID {
                get {
                    return ((int)(this[this.tableOrderLineItem.OrderIDColumn]));
                }
                set {
                    this[this.tableOrderLineItem.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGarmentNameNull() {
                return this.IsNull(this.tableOrderLineItem.GarmentNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGarmentNameNull() {
                this[this.tableOrderLineItem.GarmentNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGarmentCodeNull() {
                return this.IsNull(this.tableOrderLineItem.GarmentCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGarmentCodeNull() {
                this[this.tableOrderLineItem.GarmentCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInstrcutionNull() {
                return this.IsNull(this.tableOrderLineItem.InstrcutionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInstrcutionNull() {
                this[this.tableOrderLineItem.InstrcutionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsColorNull() {
                return this.IsNull(this.tableOrderLineItem.ColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetColorNull() {
                this[this.tableOrderLineItem.ColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNameNull() {
                return this.IsNull(this.tableOrderLineItem.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNameNull() {
                this[this.tableOrderLineItem.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPriorityIDNull() {
                return this.IsNull(this.tableOrderLineItem.PriorityIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPriorityIDNull() {
                this[this.tableOrderLineItem.PriorityIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class OrderLintItemSizeQtyRow : global::System.Data.DataRow {
            
            private OrderLintItemSizeQtyDataTable tableOrderLintItemSizeQty;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal OrderLintItemSizeQtyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderLintItemSizeQty = ((OrderLintItemSizeQtyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int OrderLineItemSizeQtyID {
                get {
                    return ((int)(this[this.tableOrderLintItemSizeQty.OrderLineItemSizeQtyIDColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.OrderLineItemSizeQtyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SizeName {
                get {
                    return ((string)(this[this.tableOrderLintItemSizeQty.SizeNameColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.SizeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int Quantity {
                get {
                    return ((int)(this[this.tableOrderLintItemSizeQty.QuantityColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsOrderLineItemIDNull() {
                return this.IsNull(this.tableOrderLintItemSizeQty.OrderLineItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetOrderLineItemIDNull() {
                this[this.tableOrderLintItemSizeQty.OrderLineItemIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OrderLineItemsRow : global::System.Data.DataRow {
            
            private OrderLineItemsDataTable tableOrderLineItems;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal OrderLineItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderLineItems = ((OrderLineItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int OrderLineItemID {
                get {
                    return ((int)(this[this.tableOrderLineItems.OrderLineItemIDColumn]));
                }
                set {
                    this[this.tableOrderLineItems.OrderLineItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int OrderID {
                get {
                    return ((int)(this[this.tableOrderLineItems.OrderIDColumn]));
                }
                set {
                    this[this.tableOrderLineItems.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string GarmentName {
                get {
                    return ((string)(this[this.tableOrderLineItems.GarmentNameColumn]));
                }
                set {
                    this[this.tableOrderLineItems.GarmentNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Color {
                get {
                    return ((string)(this[this.tableOrderLineItems.ColorColumn]));
                }
                set {
                    this[this.tableOrderLineItems.ColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int OrderLineItemSizeQtyID {
                get {
                    return ((int)(this[this.tableOrderLineItems.OrderLineItemSizeQtyIDColumn]));
                }
                set {
                    this[this.tableOrderLineItems.OrderLineItemSizeQtyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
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
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ExpectedDueDate {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.ExpectedDueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpectedDueDate\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.ExpectedDueDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CustomerName {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.PhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string PriorityID {
                get {
                    try {
                        return ((string)(this[this.tableOrderLineItems.PriorityIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PriorityID\' in table \'OrderLineItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderLineItems.PriorityIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGarmentCodeNull() {
                return this.IsNull(this.tableOrderLineItems.GarmentCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGarmentCodeNull() {
                this[this.tableOrderLineItems.GarmentCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInstrcutionNull() {
                return this.IsNull(this.tableOrderLineItems.InstrcutionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetInstrcutionNull() {
                this[this.tableOrderLineItems.InstrcutionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCreatedOnNull() {
                return this.IsNull(this.tableOrderLineItems.CreatedOnColumn);
            }
        }
    }
}

#pragma warning restore 1591
