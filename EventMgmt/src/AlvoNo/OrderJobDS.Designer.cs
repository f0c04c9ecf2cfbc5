#pragma warning disable 1591

namespace EventMgmt.AlvoNo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OrderJobDS")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class OrderJobDS : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrderJobDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public OrdersDataTable Orders { get { return ((OrdersDataTable)(this.Tables["Orders"])); } }
        public OrderLineItemDataTable OrderLineItem { get { return ((OrderLineItemDataTable)(this.Tables["OrderLineItem"])); } }
        public OrderLintItemSizeQtyDataTable OrderLintItemSizeQty { get { return ((OrderLintItemSizeQtyDataTable)(this.Tables["OrderLintItemSizeQty"])); } }
        public JobsDataTable Jobs { get { return ((JobsDataTable)(this.Tables["Jobs"])); } }
        public OrderLineItemsDataTable OrderLineItems { get { return ((OrderLineItemsDataTable)(this.Tables["OrderLineItems"])); } }
        public JobsForLineItemDataTable JobsForLineItem { get { return ((JobsForLineItemDataTable)(this.Tables["JobsForLineItem"])); } }
        public JobDataTable Job { get { return ((JobDataTable)(this.Tables["Job"])); } }
        public JobStatusDataTable JobStatus { get { return ((JobStatusDataTable)(this.Tables["JobStatus"])); } }
        public GarmentTypesDataTable GarmentTypes { get { return ((GarmentTypesDataTable)(this.Tables["GarmentTypes"])); } }
        public GarmentViewForGarmentTypeDataTable GarmentViewForGarmentType { get { return ((GarmentViewForGarmentTypeDataTable)(this.Tables["GarmentViewForGarmentType"])); } }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OrderJobDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OrderJobDS.xsd";
            this.EnforceConstraints = true;
            base.Tables.Add(new OrdersDataTable());
            base.Tables.Add(new OrderLineItemDataTable());
            base.Tables.Add(new OrderLintItemSizeQtyDataTable());
            base.Tables.Add(new JobsDataTable());
            base.Tables.Add(new OrderLineItemsDataTable());
            base.Tables.Add(new JobsForLineItemDataTable());
            base.Tables.Add(new JobDataTable());
            base.Tables.Add(new JobStatusDataTable());
            base.Tables.Add(new GarmentTypesDataTable());
            base.Tables.Add(new GarmentViewForGarmentTypeDataTable());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            OrderJobDS ds = new OrderJobDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrdersDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersDataTable() {
                this.TableName = "Orders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn OrderIDColumn { get { return this.Columns["OrderID"]; } }
            public global::System.Data.DataColumn BRANELOROrderIDColumn { get { return this.Columns["BRANELOROrderID"]; } }
            public global::System.Data.DataColumn BarCodeColumn { get { return this.Columns["BarCode"]; } }
            public global::System.Data.DataColumn OrderDateColumn { get { return this.Columns["OrderDate"]; } }
            public global::System.Data.DataColumn ExpectedDueDateColumn { get { return this.Columns["ExpectedDueDate"]; } }
            public global::System.Data.DataColumn OriginColumn { get { return this.Columns["Origin"]; } }
            public global::System.Data.DataColumn OrderCodeColumn { get { return this.Columns["OrderCode"]; } }
            public global::System.Data.DataColumn PriorityIDColumn { get { return this.Columns["PriorityID"]; } }
            public global::System.Data.DataColumn StatusIDColumn { get { return this.Columns["StatusID"]; } }
            public global::System.Data.DataColumn OrderDownloadDateColumn { get { return this.Columns["OrderDownloadDate"]; } }
            public global::System.Data.DataColumn FirstNameColumn { get { return this.Columns["FirstName"]; } }
            public global::System.Data.DataColumn LastNameColumn { get { return this.Columns["LastName"]; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.Columns["Address"]; } }
            public global::System.Data.DataColumn PhoneColumn { get { return this.Columns["Phone"]; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.Columns["Fax"]; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.Columns["Email"]; } }
            public global::System.Data.DataColumn CreatedOnColumn { get { return this.Columns["CreatedOn"]; } }
            public global::System.Data.DataColumn CreatedByColumn { get { return this.Columns["CreatedBy"]; } }
            public global::System.Data.DataColumn ModifiedOnColumn { get { return this.Columns["ModifiedOn"]; } }
            public global::System.Data.DataColumn ModifiedByColumn { get { return this.Columns["ModifiedBy"]; } }
            public global::System.Data.DataColumn OrderNameColumn { get { return this.Columns["OrderName"]; } }
            public global::System.Data.DataColumn IsNewColumn { get { return this.Columns["IsNew"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrdersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("OrderID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("BRANELOROrderID", typeof(int));
                this.Columns.Add("BarCode", typeof(string));
                this.Columns.Add("OrderDate", typeof(global::System.DateTime));
                this.Columns.Add("ExpectedDueDate", typeof(global::System.DateTime));
                this.Columns.Add("Origin", typeof(string)).AllowDBNull = false;
                this.Columns.Add("OrderCode", typeof(string));
                this.Columns.Add("PriorityID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("StatusID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("OrderDownloadDate", typeof(global::System.DateTime));
                this.Columns.Add("FirstName", typeof(string));
                this.Columns.Add("LastName", typeof(string));
                this.Columns.Add("Address", typeof(string));
                this.Columns.Add("Phone", typeof(string));
                this.Columns.Add("Fax", typeof(string));
                this.Columns.Add("Email", typeof(string));
                this.Columns.Add("CreatedOn", typeof(global::System.DateTime));
                this.Columns.Add("CreatedBy", typeof(int));
                this.Columns.Add("ModifiedOn", typeof(global::System.DateTime));
                this.Columns.Add("ModifiedBy", typeof(int));
                this.Columns.Add("OrderName", typeof(string));
                this.Columns.Add("IsNew", typeof(int)).AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrdersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrdersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrderLineItemDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderLineItemDataTable() {
                this.TableName = "OrderLineItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public global::System.Data.DataColumn OrderIDColumn { get { return this.Columns["OrderID"]; } }
            public global::System.Data.DataColumn GarmentNameColumn { get { return this.Columns["GarmentName"]; } }
            public global::System.Data.DataColumn GarmentCodeColumn { get { return this.Columns["GarmentCode"]; } }
            public global::System.Data.DataColumn InstrcutionColumn { get { return this.Columns["Instrcution"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }
            public global::System.Data.DataColumn PriorityIDColumn { get { return this.Columns["PriorityID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderLineItemDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("OrderLineItemID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("OrderID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("GarmentName", typeof(string));
                this.Columns.Add("GarmentCode", typeof(string));
                this.Columns.Add("Instrcution", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("PriorityID", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderLineItemRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderLineItemRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrderLintItemSizeQtyDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderLintItemSizeQtyDataTable() {
                this.TableName = "OrderLintItemSizeQty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn OrderLineItemSizeQtyIDColumn { get { return this.Columns["OrderLineItemSizeQtyID"]; } }
            public global::System.Data.DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public global::System.Data.DataColumn SizeNameColumn { get { return this.Columns["SizeName"]; } }
            public global::System.Data.DataColumn QuantityColumn { get { return this.Columns["Quantity"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderLintItemSizeQtyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("OrderLineItemSizeQtyID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("OrderLineItemID", typeof(int));
                this.Columns.Add("SizeName", typeof(string)).AllowDBNull = false;
                this.Columns.Add("Quantity", typeof(int)).AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderLintItemSizeQtyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderLintItemSizeQtyRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class JobsDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobsDataTable() {
                this.TableName = "Jobs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn JobIDColumn { get { return this.Columns["JobID"]; } }
            public global::System.Data.DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public global::System.Data.DataColumn GarmentTypeViewMappingIDColumn { get { return this.Columns["GarmentTypeViewMappingID"]; } }
            public global::System.Data.DataColumn PlantIDColumn { get { return this.Columns["PlantID"]; } }
            public global::System.Data.DataColumn BarCodeColumn { get { return this.Columns["BarCode"]; } }
            public global::System.Data.DataColumn ServiceIDColumn { get { return this.Columns["ServiceID"]; } }
            public global::System.Data.DataColumn OriginColumn { get { return this.Columns["Origin"]; } }
            public global::System.Data.DataColumn ImportDateColumn { get { return this.Columns["ImportDate"]; } }
            public global::System.Data.DataColumn CompletionDateColumn { get { return this.Columns["CompletionDate"]; } }
            public global::System.Data.DataColumn ExpectedQuantityColumn { get { return this.Columns["ExpectedQuantity"]; } }
            public global::System.Data.DataColumn SewnQuantityColumn { get { return this.Columns["SewnQuantity"]; } }
            public global::System.Data.DataColumn StitchCountColumn { get { return this.Columns["StitchCount"]; } }
            public global::System.Data.DataColumn OrderHelpDocumentColumn { get { return this.Columns["OrderHelpDocument"]; } }
            public global::System.Data.DataColumn DesignFileNameColumn { get { return this.Columns["DesignFileName"]; } }
            public global::System.Data.DataColumn LocationNameColumn { get { return this.Columns["LocationName"]; } }
            public global::System.Data.DataColumn GarmentImageNameColumn { get { return this.Columns["GarmentImageName"]; } }
            public global::System.Data.DataColumn JobStatusIDColumn { get { return this.Columns["JobStatusID"]; } }
            public global::System.Data.DataColumn DesignWidthColumn { get { return this.Columns["DesignWidth"]; } }
            public global::System.Data.DataColumn DesignHeightColumn { get { return this.Columns["DesignHeight"]; } }
            public global::System.Data.DataColumn DesignColorsColumn { get { return this.Columns["DesignColors"]; } }
            public global::System.Data.DataColumn DeltaServerTransferredColumn { get { return this.Columns["DeltaServerTransferred"]; } }
            public global::System.Data.DataColumn CreatedByColumn { get { return this.Columns["CreatedBy"]; } }
            public global::System.Data.DataColumn CreatedOnColumn { get { return this.Columns["CreatedOn"]; } }
            public global::System.Data.DataColumn ModifiedByColumn { get { return this.Columns["ModifiedBy"]; } }
            public global::System.Data.DataColumn ModifiedOnColumn { get { return this.Columns["ModifiedOn"]; } }
            public global::System.Data.DataColumn DesignImageNameColumn { get { return this.Columns["DesignImageName"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new JobsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("JobID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("OrderLineItemID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("GarmentTypeViewMappingID", typeof(int));
                this.Columns.Add("PlantID", typeof(int));
                this.Columns.Add("BarCode", typeof(string));
                this.Columns.Add("ServiceID", typeof(int));
                this.Columns.Add("Origin", typeof(string));
                this.Columns.Add("ImportDate", typeof(global::System.DateTime));
                this.Columns.Add("CompletionDate", typeof(global::System.DateTime));
                this.Columns.Add("ExpectedQuantity", typeof(int));
                this.Columns.Add("SewnQuantity", typeof(int));
                this.Columns.Add("StitchCount", typeof(int));
                this.Columns.Add("OrderHelpDocument", typeof(string));
                this.Columns.Add("DesignFileName", typeof(string));
                this.Columns.Add("LocationName", typeof(string));
                this.Columns.Add("GarmentImageName", typeof(string));
                this.Columns.Add("JobStatusID", typeof(int));
                this.Columns.Add("DesignWidth", typeof(double));
                this.Columns.Add("DesignHeight", typeof(double));
                this.Columns.Add("DesignColors", typeof(string));
                this.Columns.Add("DeltaServerTransferred", typeof(bool)).AllowDBNull = false;
                this.Columns.Add("CreatedBy", typeof(int));
                this.Columns.Add("CreatedOn", typeof(global::System.DateTime)).AllowDBNull = false;
                this.Columns.Add("ModifiedBy", typeof(int));
                this.Columns.Add("ModifiedOn", typeof(global::System.DateTime));
                this.Columns.Add("DesignImageName", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JobsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(JobsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrderLineItemsDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderLineItemsDataTable() {
                this.TableName = "OrderLineItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public global::System.Data.DataColumn OrderIDColumn { get { return this.Columns["OrderID"]; } }
            public global::System.Data.DataColumn GarmentNameColumn { get { return this.Columns["GarmentName"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn GarmentCodeColumn { get { return this.Columns["GarmentCode"]; } }
            public global::System.Data.DataColumn InstrcutionColumn { get { return this.Columns["Instrcution"]; } }
            public global::System.Data.DataColumn OrderLineItemSizeQtyIDColumn { get { return this.Columns["OrderLineItemSizeQtyID"]; } }
            public global::System.Data.DataColumn CreatedOnColumn { get { return this.Columns["CreatedOn"]; } }
            public global::System.Data.DataColumn ExpectedDueDateColumn { get { return this.Columns["ExpectedDueDate"]; } }
            public global::System.Data.DataColumn CustomerNameColumn { get { return this.Columns["CustomerName"]; } }
            public global::System.Data.DataColumn AddressColumn { get { return this.Columns["Address"]; } }
            public global::System.Data.DataColumn PhoneColumn { get { return this.Columns["Phone"]; } }
            public global::System.Data.DataColumn FaxColumn { get { return this.Columns["Fax"]; } }
            public global::System.Data.DataColumn EmailColumn { get { return this.Columns["Email"]; } }
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }
            public global::System.Data.DataColumn PriorityIDColumn { get { return this.Columns["PriorityID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderLineItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("OrderLineItemID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("OrderID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("GarmentName", typeof(string)).AllowDBNull = false;
                this.Columns.Add("Color", typeof(string)).AllowDBNull = false;
                this.Columns.Add("GarmentCode", typeof(string));
                this.Columns.Add("Instrcution", typeof(string));
                this.Columns.Add("OrderLineItemSizeQtyID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("CreatedOn", typeof(string));
                this.Columns.Add("ExpectedDueDate", typeof(string));
                this.Columns.Add("CustomerName", typeof(string));
                this.Columns.Add("Address", typeof(string));
                this.Columns.Add("Phone", typeof(string));
                this.Columns.Add("Fax", typeof(string));
                this.Columns.Add("Email", typeof(string));
                this.Columns.Add("Name", typeof(string));
                this.Columns.Add("PriorityID", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderLineItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderLineItemsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class JobsForLineItemDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobsForLineItemDataTable() {
                this.TableName = "JobsForLineItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn QuantityColumn { get { return this.Columns["Quantity"]; } }
            public global::System.Data.DataColumn GarmentNameColumn { get { return this.Columns["GarmentName"]; } }
            public global::System.Data.DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public global::System.Data.DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new JobsForLineItemDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("Quantity", typeof(int));
                this.Columns.Add("GarmentName", typeof(string)).AllowDBNull = false;
                this.Columns.Add("Color", typeof(string)).AllowDBNull = false;
                this.Columns.Add("OrderLineItemID", typeof(int)).AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JobsForLineItemRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(JobsForLineItemRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class JobDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataTable() {
                this.TableName = "Job";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn JobIDColumn { get { return this.Columns["JobID"]; } }
            public global::System.Data.DataColumn BarCodeColumn { get { return this.Columns["BarCode"]; } }
            public global::System.Data.DataColumn OriginColumn { get { return this.Columns["Origin"]; } }
            public global::System.Data.DataColumn ImportDateColumn { get { return this.Columns["ImportDate"]; } }
            public global::System.Data.DataColumn CompletionDateColumn { get { return this.Columns["CompletionDate"]; } }
            public global::System.Data.DataColumn ExpectedQuantityColumn { get { return this.Columns["ExpectedQuantity"]; } }
            public global::System.Data.DataColumn SewnQuantityColumn { get { return this.Columns["SewnQuantity"]; } }
            public global::System.Data.DataColumn StitchCountColumn { get { return this.Columns["StitchCount"]; } }
            public global::System.Data.DataColumn LocationNameColumn { get { return this.Columns["LocationName"]; } }
            public global::System.Data.DataColumn JobStatusColumn { get { return this.Columns["JobStatus"]; } }
            public global::System.Data.DataColumn DesignImageNameColumn { get { return this.Columns["DesignImageName"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new JobDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("JobID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("BarCode", typeof(string));
                this.Columns.Add("Origin", typeof(string));
                this.Columns.Add("ImportDate", typeof(global::System.DateTime));
                this.Columns.Add("CompletionDate", typeof(global::System.DateTime));
                this.Columns.Add("ExpectedQuantity", typeof(int));
                this.Columns.Add("SewnQuantity", typeof(int));
                this.Columns.Add("StitchCount", typeof(int));
                this.Columns.Add("LocationName", typeof(string));
                this.Columns.Add("JobStatus", typeof(string));
                this.Columns.Add("DesignImageName", typeof(string));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JobRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(JobRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class JobStatusDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobStatusDataTable() {
                this.TableName = "JobStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn JobStatusColumn { get { return this.Columns["JobStatus"]; } }
            public global::System.Data.DataColumn JobStatusIDColumn { get { return this.Columns["JobStatusID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new JobStatusDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("JobStatus", typeof(string));
                this.Columns.Add("JobStatusID", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JobStatusRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(JobStatusRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class GarmentTypesDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesDataTable() {
                this.TableName = "GarmentTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn GarmentTypeIDColumn { get { return this.Columns["GarmentTypeID"]; } }
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GarmentTypesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("GarmentTypeID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("Name", typeof(string)).AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GarmentTypesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GarmentTypesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class GarmentViewForGarmentTypeDataTable : global::System.Data.DataTable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeDataTable() {
                this.TableName = "GarmentViewForGarmentType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn GarmentViewIDColumn { get { return this.Columns["GarmentViewID"]; } }
            public global::System.Data.DataColumn NameColumn { get { return this.Columns["Name"]; } }
            public global::System.Data.DataColumn GarmentTypeViewMappingIDColumn { get { return this.Columns["GarmentTypeViewMappingID"]; } }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new GarmentViewForGarmentTypeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("GarmentViewID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("Name", typeof(string)).AllowDBNull = false;
                this.Columns.Add("GarmentTypeViewMappingID", typeof(int));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GarmentViewForGarmentTypeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GarmentViewForGarmentTypeRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class JobsRow : global::System.Data.DataRow {
            
            private JobsDataTable tableJobs;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal JobsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJobs = ((JobsDataTable)(this.Table));
            }
            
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
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCreatedOnNull() {
                this[this.tableOrderLineItems.CreatedOnColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpectedDueDateNull() {
                return this.IsNull(this.tableOrderLineItems.ExpectedDueDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpectedDueDateNull() {
                this[this.tableOrderLineItems.ExpectedDueDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tableOrderLineItems.CustomerNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tableOrderLineItems.CustomerNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tableOrderLineItems.AddressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tableOrderLineItems.AddressColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhoneNull() {
                return this.IsNull(this.tableOrderLineItems.PhoneColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhoneNull() {
                this[this.tableOrderLineItems.PhoneColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFaxNull() {
                return this.IsNull(this.tableOrderLineItems.FaxColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFaxNull() {
                this[this.tableOrderLineItems.FaxColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmailNull() {
                return this.IsNull(this.tableOrderLineItems.EmailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmailNull() {
                this[this.tableOrderLineItems.EmailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tableOrderLineItems.NameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tableOrderLineItems.NameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPriorityIDNull() {
                return this.IsNull(this.tableOrderLineItems.PriorityIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPriorityIDNull() {
                this[this.tableOrderLineItems.PriorityIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JobsForLineItemRow : global::System.Data.DataRow {

            private JobsForLineItemDataTable tableJobsForLineItem;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JobsForLineItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJobsForLineItem = ((JobsForLineItemDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Quantity {
                get {
                    try {
                        return ((int)(this[this.tableJobsForLineItem.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'JobsForLineItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobsForLineItem.QuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GarmentName {
                get {
                    return ((string)(this[this.tableJobsForLineItem.GarmentNameColumn]));
                }
                set {
                    this[this.tableJobsForLineItem.GarmentNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Color {
                get {
                    return ((string)(this[this.tableJobsForLineItem.ColorColumn]));
                }
                set {
                    this[this.tableJobsForLineItem.ColorColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderLineItemID {
                get {
                    return ((int)(this[this.tableJobsForLineItem.OrderLineItemIDColumn]));
                }
                set {
                    this[this.tableJobsForLineItem.OrderLineItemIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableJobsForLineItem.QuantityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableJobsForLineItem.QuantityColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JobRow : global::System.Data.DataRow {

            private JobDataTable tableJob;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JobRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJob = ((JobDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobID {
                get {
                    return ((int)(this[this.tableJob.JobIDColumn]));
                }
                set {
                    this[this.tableJob.JobIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarCode {
                get {
                    try {
                        return ((string)(this[this.tableJob.BarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarCode\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.BarCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Origin {
                get {
                    try {
                        return ((string)(this[this.tableJob.OriginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Origin\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.OriginColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ImportDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableJob.ImportDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ImportDate\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.ImportDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CompletionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableJob.CompletionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CompletionDate\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.CompletionDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ExpectedQuantity {
                get {
                    try {
                        return ((int)(this[this.tableJob.ExpectedQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpectedQuantity\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.ExpectedQuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SewnQuantity {
                get {
                    try {
                        return ((int)(this[this.tableJob.SewnQuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SewnQuantity\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.SewnQuantityColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StitchCount {
                get {
                    try {
                        return ((int)(this[this.tableJob.StitchCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StitchCount\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.StitchCountColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LocationName {
                get {
                    try {
                        return ((string)(this[this.tableJob.LocationNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LocationName\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.LocationNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobStatus {
                get {
                    try {
                        return ((string)(this[this.tableJob.JobStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobStatus\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.JobStatusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignImageName {
                get {
                    try {
                        return ((string)(this[this.tableJob.DesignImageNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignImageName\' in table \'Job\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJob.DesignImageNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableJob.BarCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarCodeNull() {
                this[this.tableJob.BarCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOriginNull() {
                return this.IsNull(this.tableJob.OriginColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOriginNull() {
                this[this.tableJob.OriginColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImportDateNull() {
                return this.IsNull(this.tableJob.ImportDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetImportDateNull() {
                this[this.tableJob.ImportDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCompletionDateNull() {
                return this.IsNull(this.tableJob.CompletionDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCompletionDateNull() {
                this[this.tableJob.CompletionDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpectedQuantityNull() {
                return this.IsNull(this.tableJob.ExpectedQuantityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpectedQuantityNull() {
                this[this.tableJob.ExpectedQuantityColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSewnQuantityNull() {
                return this.IsNull(this.tableJob.SewnQuantityColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSewnQuantityNull() {
                this[this.tableJob.SewnQuantityColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStitchCountNull() {
                return this.IsNull(this.tableJob.StitchCountColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStitchCountNull() {
                this[this.tableJob.StitchCountColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNameNull() {
                return this.IsNull(this.tableJob.LocationNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNameNull() {
                this[this.tableJob.LocationNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobStatusNull() {
                return this.IsNull(this.tableJob.JobStatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobStatusNull() {
                this[this.tableJob.JobStatusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignImageNameNull() {
                return this.IsNull(this.tableJob.DesignImageNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignImageNameNull() {
                this[this.tableJob.DesignImageNameColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JobStatusRow : global::System.Data.DataRow {

            private JobStatusDataTable tableJobStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JobStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJobStatus = ((JobStatusDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string JobStatus {
                get {
                    try {
                        return ((string)(this[this.tableJobStatus.JobStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobStatus\' in table \'JobStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobStatus.JobStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobStatusID {
                get {
                    try {
                        return ((int)(this[this.tableJobStatus.JobStatusIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobStatusID\' in table \'JobStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobStatus.JobStatusIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobStatusNull() {
                return this.IsNull(this.tableJobStatus.JobStatusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobStatusNull() {
                this[this.tableJobStatus.JobStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobStatusIDNull() {
                return this.IsNull(this.tableJobStatus.JobStatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobStatusIDNull() {
                this[this.tableJobStatus.JobStatusIDColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GarmentTypesRow : global::System.Data.DataRow {

            private GarmentTypesDataTable tableGarmentTypes;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GarmentTypesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGarmentTypes = ((GarmentTypesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GarmentTypeID {
                get {
                    return ((int)(this[this.tableGarmentTypes.GarmentTypeIDColumn]));
                }
                set {
                    this[this.tableGarmentTypes.GarmentTypeIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableGarmentTypes.NameColumn]));
                }
                set {
                    this[this.tableGarmentTypes.NameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class GarmentViewForGarmentTypeRow : global::System.Data.DataRow {

            private GarmentViewForGarmentTypeDataTable tableGarmentViewForGarmentType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GarmentViewForGarmentTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGarmentViewForGarmentType = ((GarmentViewForGarmentTypeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GarmentViewID {
                get {
                    return ((int)(this[this.tableGarmentViewForGarmentType.GarmentViewIDColumn]));
                }
                set {
                    this[this.tableGarmentViewForGarmentType.GarmentViewIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableGarmentViewForGarmentType.NameColumn]));
                }
                set {
                    this[this.tableGarmentViewForGarmentType.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int GarmentTypeViewMappingID {
                get {
                    try {
                        return ((int)(this[this.tableGarmentViewForGarmentType.GarmentTypeViewMappingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentTypeViewMappingID\' in table \'GarmentViewForGarmentType" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableGarmentViewForGarmentType.GarmentTypeViewMappingIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGarmentTypeViewMappingIDNull() {
                return this.IsNull(this.tableGarmentViewForGarmentType.GarmentTypeViewMappingIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGarmentTypeViewMappingIDNull() {
                this[this.tableGarmentViewForGarmentType.GarmentTypeViewMappingIDColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrdersRow : global::System.Data.DataRow {

            private OrdersDataTable tableOrders;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrders = ((OrdersDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    return ((int)(this[this.tableOrders.OrderIDColumn]));
                }
                set {
                    this[this.tableOrders.OrderIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BRANELOROrderID {
                get {
                    try {
                        return ((int)(this[this.tableOrders.BRANELOROrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BRANELOROrderID\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.BRANELOROrderIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BarCode {
                get {
                    try {
                        return ((string)(this[this.tableOrders.BarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarCode\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.BarCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OrderDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrders.OrderDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderDate\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.OrderDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExpectedDueDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrders.ExpectedDueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpectedDueDate\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.ExpectedDueDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Origin {
                get {
                    return ((string)(this[this.tableOrders.OriginColumn]));
                }
                set {
                    this[this.tableOrders.OriginColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderCode {
                get {
                    try {
                        return ((string)(this[this.tableOrders.OrderCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderCode\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.OrderCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PriorityID {
                get {
                    return ((int)(this[this.tableOrders.PriorityIDColumn]));
                }
                set {
                    this[this.tableOrders.PriorityIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StatusID {
                get {
                    return ((int)(this[this.tableOrders.StatusIDColumn]));
                }
                set {
                    this[this.tableOrders.StatusIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime OrderDownloadDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrders.OrderDownloadDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderDownloadDate\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.OrderDownloadDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableOrders.FirstNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FirstName\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.FirstNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tableOrders.LastNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastName\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.LastNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tableOrders.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.AddressColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Phone {
                get {
                    try {
                        return ((string)(this[this.tableOrders.PhoneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Phone\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.PhoneColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Fax {
                get {
                    try {
                        return ((string)(this[this.tableOrders.FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Fax\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.FaxColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Email {
                get {
                    try {
                        return ((string)(this[this.tableOrders.EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Email\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.EmailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreatedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrders.CreatedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedOn\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.CreatedOnColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CreatedBy {
                get {
                    try {
                        return ((int)(this[this.tableOrders.CreatedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedBy\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.CreatedByColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ModifiedOn {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrders.ModifiedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedOn\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.ModifiedOnColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ModifiedBy {
                get {
                    try {
                        return ((int)(this[this.tableOrders.ModifiedByColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedBy\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.ModifiedByColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderName {
                get {
                    try {
                        return ((string)(this[this.tableOrders.OrderNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderName\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.OrderNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IsNew {
                get {
                    return ((int)(this[this.tableOrders.IsNewColumn]));
                }
                set {
                    this[this.tableOrders.IsNewColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBRANELOROrderIDNull() {
                return this.IsNull(this.tableOrders.BRANELOROrderIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBRANELOROrderIDNull() {
                this[this.tableOrders.BRANELOROrderIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarCodeNull() {
                return this.IsNull(this.tableOrders.BarCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBarCodeNull() {
                this[this.tableOrders.BarCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDateNull() {
                return this.IsNull(this.tableOrders.OrderDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderDateNull() {
                this[this.tableOrders.OrderDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExpectedDueDateNull() {
                return this.IsNull(this.tableOrders.ExpectedDueDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExpectedDueDateNull() {
                this[this.tableOrders.ExpectedDueDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderCodeNull() {
                return this.IsNull(this.tableOrders.OrderCodeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderCodeNull() {
                this[this.tableOrders.OrderCodeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderDownloadDateNull() {
                return this.IsNull(this.tableOrders.OrderDownloadDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderDownloadDateNull() {
                this[this.tableOrders.OrderDownloadDateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tableOrders.FirstNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFirstNameNull() {
                this[this.tableOrders.FirstNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tableOrders.LastNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastNameNull() {
                this[this.tableOrders.LastNameColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
