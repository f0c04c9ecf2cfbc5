namespace QueueMgmt {
    using System;
    using System.Data;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("OrderJobDS")]
    public partial class OrderJobDS : DataSet {

        private OrdersDataTable tableOrders;

        private OrderLineItemDataTable tableOrderLineItem;

        private OrderLintItemSizeQtyDataTable tableOrderLintItemSizeQty;

        private JobsDataTable tableJobs;

        private OrderLineItemsDataTable tableOrderLineItems;

        private JobsForLineItemDataTable tableJobsForLineItem;

        private JobDataTable tableJob;

        private JobStatusDataTable tableJobStatus;

        private OrderStatusDataTable tableOrderStatus;

        private PriorityDataTable tablePriority;

        private GarmentTypesDataTable tableGarmentTypes;

        private GarmentViewForGarmentTypeDataTable tableGarmentViewForGarmentType;

        public OrderJobDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.ComponentModel.Browsable(false)]
        public OrdersDataTable Orders {
            get {
                return this.tableOrders;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public OrderLineItemDataTable OrderLineItem {
            get {
                return this.tableOrderLineItem;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public OrderLintItemSizeQtyDataTable OrderLintItemSizeQty {
            get {
                return this.tableOrderLintItemSizeQty;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public JobsDataTable Jobs {
            get {
                return this.tableJobs;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public OrderLineItemsDataTable OrderLineItems {
            get {
                return this.tableOrderLineItems;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public JobsForLineItemDataTable JobsForLineItem {
            get {
                return this.tableJobsForLineItem;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public JobDataTable Job {
            get {
                return this.tableJob;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public JobStatusDataTable JobStatus {
            get {
                return this.tableJobStatus;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public OrderStatusDataTable OrderStatus {
            get {
                return this.tableOrderStatus;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public PriorityDataTable Priority {
            get {
                return this.tablePriority;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public GarmentTypesDataTable GarmentTypes {
            get {
                return this.tableGarmentTypes;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        public GarmentViewForGarmentTypeDataTable GarmentViewForGarmentType {
            get {
                return this.tableGarmentViewForGarmentType;
            }
        }

        public override DataSet Clone() {
            OrderJobDS cln = ((OrderJobDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        internal void InitVars() {
            this.tableOrders = ((OrdersDataTable)(base.Tables["Orders"]));
            if ((this.tableOrders != null)) {
                this.tableOrders.InitVars();
            }
            this.tableOrderLineItem = ((OrderLineItemDataTable)(base.Tables["OrderLineItem"]));
            if ((this.tableOrderLineItem != null)) {
                this.tableOrderLineItem.InitVars();
            }
            this.tableOrderLintItemSizeQty = ((OrderLintItemSizeQtyDataTable)(base.Tables["OrderLintItemSizeQty"]));
            if ((this.tableOrderLintItemSizeQty != null)) {
                this.tableOrderLintItemSizeQty.InitVars();
            }
            this.tableJobs = ((JobsDataTable)(base.Tables["Jobs"]));
            if ((this.tableJobs != null)) {
                this.tableJobs.InitVars();
            }
            this.tableOrderLineItems = ((OrderLineItemsDataTable)(base.Tables["OrderLineItems"]));
            this.tableJobsForLineItem = ((JobsForLineItemDataTable)(base.Tables["JobsForLineItem"]));
            this.tableJob = ((JobDataTable)(base.Tables["Job"]));
            this.tableJobStatus = ((JobStatusDataTable)(base.Tables["JobStatus"]));
            this.tableOrderStatus = ((OrderStatusDataTable)(base.Tables["OrderStatus"]));
            this.tablePriority = ((PriorityDataTable)(base.Tables["Priority"]));
            this.tableGarmentTypes = ((GarmentTypesDataTable)(base.Tables["GarmentTypes"]));
            this.tableGarmentViewForGarmentType = ((GarmentViewForGarmentTypeDataTable)(base.Tables["GarmentViewForGarmentType"]));
        }

        private void InitClass() {
            this.DataSetName = "OrderJobDS";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OrderJobDS.xsd";
            this.tableOrders = new OrdersDataTable();
            base.Tables.Add(this.tableOrders);
            this.tableOrderLineItem = new OrderLineItemDataTable();
            base.Tables.Add(this.tableOrderLineItem);
            this.tableOrderLintItemSizeQty = new OrderLintItemSizeQtyDataTable();
            base.Tables.Add(this.tableOrderLintItemSizeQty);
            this.tableJobs = new JobsDataTable();
            base.Tables.Add(this.tableJobs);
            this.tableOrderLineItems = new OrderLineItemsDataTable();
            base.Tables.Add(this.tableOrderLineItems);
            this.tableJobsForLineItem = new JobsForLineItemDataTable();
            base.Tables.Add(this.tableJobsForLineItem);
            this.tableJob = new JobDataTable();
            base.Tables.Add(this.tableJob);
            this.tableJobStatus = new JobStatusDataTable();
            base.Tables.Add(this.tableJobStatus);
            this.tableOrderStatus = new OrderStatusDataTable();
            base.Tables.Add(this.tableOrderStatus);
            this.tablePriority = new PriorityDataTable();
            base.Tables.Add(this.tablePriority);
            this.tableGarmentTypes = new GarmentTypesDataTable();
            base.Tables.Add(this.tableGarmentTypes);
            this.tableGarmentViewForGarmentType = new GarmentViewForGarmentTypeDataTable();
            base.Tables.Add(this.tableGarmentViewForGarmentType);
        }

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
        public partial class OrdersDataTable : DataTable, global::System.Collections.IEnumerable {

            private DataColumn columnOrderID;

            private DataColumn columnBRANELOROrderID;

            private DataColumn columnBarCode;

            private DataColumn columnOrderDate;

            private DataColumn columnExpectedDueDate;

            private DataColumn columnOrigin;

            private DataColumn columnOrderCode;

            private DataColumn columnPriorityID;

            private DataColumn columnStatusID;

            private DataColumn columnOrderDownloadDate;

            private DataColumn columnFirstName;

            private DataColumn columnLastName;

            private DataColumn columnAddress;

            private DataColumn columnAddress1;

            private DataColumn columnCity;

            private DataColumn columnState;

            private DataColumn columnZipCode;

            private DataColumn columnPhone;

            private DataColumn columnFax;

            private DataColumn columnEmail;

            private DataColumn columnCreatedOn;

            private DataColumn columnCreatedBy;

            private DataColumn columnModifiedOn;

            private DataColumn columnModifiedBy;

            private DataColumn columnOrderName;

            private DataColumn columnIsNew;

            public OrdersDataTable() {
                this.TableName = "Orders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }

            public DataColumn BRANELOROrderIDColumn {
                get {
                    return this.columnBRANELOROrderID;
                }
            }

            public DataColumn BarCodeColumn {
                get {
                    return this.columnBarCode;
                }
            }

            public DataColumn OrderDateColumn {
                get {
                    return this.columnOrderDate;
                }
            }

            public DataColumn ExpectedDueDateColumn {
                get {
                    return this.columnExpectedDueDate;
                }
            }

            public DataColumn OriginColumn {
                get {
                    return this.columnOrigin;
                }
            }

            public DataColumn OrderCodeColumn {
                get {
                    return this.columnOrderCode;
                }
            }

            public DataColumn PriorityIDColumn {
                get {
                    return this.columnPriorityID;
                }
            }

            public DataColumn StatusIDColumn {
                get {
                    return this.columnStatusID;
                }
            }

            public DataColumn OrderDownloadDateColumn {
                get {
                    return this.columnOrderDownloadDate;
                }
            }

            public DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }

            public DataColumn LastNameColumn {
                get {
                    return this.columnLastName;
                }
            }

            public DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }

            public DataColumn Address1Column {
                get {
                    return this.columnAddress1;
                }
            }

            public DataColumn CityColumn {
                get {
                    return this.columnCity;
                }
            }

            public DataColumn StateColumn {
                get {
                    return this.columnState;
                }
            }

            public DataColumn ZipCodeColumn {
                get {
                    return this.columnZipCode;
                }
            }

            public DataColumn PhoneColumn {
                get {
                    return this.columnPhone;
                }
            }

            public DataColumn FaxColumn {
                get {
                    return this.columnFax;
                }
            }

            public DataColumn EmailColumn {
                get {
                    return this.columnEmail;
                }
            }

            public DataColumn CreatedOnColumn {
                get {
                    return this.columnCreatedOn;
                }
            }

            public DataColumn CreatedByColumn {
                get {
                    return this.columnCreatedBy;
                }
            }

            public DataColumn ModifiedOnColumn {
                get {
                    return this.columnModifiedOn;
                }
            }

            public DataColumn ModifiedByColumn {
                get {
                    return this.columnModifiedBy;
                }
            }

            public DataColumn OrderNameColumn {
                get {
                    return this.columnOrderName;
                }
            }

            public DataColumn IsNewColumn {
                get {
                    return this.columnIsNew;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public OrdersRow this[int index] {
                get {
                    return ((OrdersRow)(this.Rows[index]));
                }
            }

            public void AddOrdersRow(OrdersRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override DataTable Clone() {
                OrdersDataTable cln = ((OrdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new OrdersDataTable();
            }

            internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnBRANELOROrderID = base.Columns["BRANELOROrderID"];
                this.columnBarCode = base.Columns["BarCode"];
                this.columnOrderDate = base.Columns["OrderDate"];
                this.columnExpectedDueDate = base.Columns["ExpectedDueDate"];
                this.columnOrigin = base.Columns["Origin"];
                this.columnOrderCode = base.Columns["OrderCode"];
                this.columnPriorityID = base.Columns["PriorityID"];
                this.columnStatusID = base.Columns["StatusID"];
                this.columnOrderDownloadDate = base.Columns["OrderDownloadDate"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnLastName = base.Columns["LastName"];
                this.columnAddress = base.Columns["Address"];
                this.columnAddress1 = base.Columns["Address1"];
                this.columnCity = base.Columns["City"];
                this.columnState = base.Columns["State"];
                this.columnZipCode = base.Columns["ZipCode"];
                this.columnPhone = base.Columns["Phone"];
                this.columnFax = base.Columns["Fax"];
                this.columnEmail = base.Columns["Email"];
                this.columnCreatedOn = base.Columns["CreatedOn"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnModifiedOn = base.Columns["ModifiedOn"];
                this.columnModifiedBy = base.Columns["ModifiedBy"];
                this.columnOrderName = base.Columns["OrderName"];
                this.columnIsNew = base.Columns["IsNew"];
            }

            private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnBRANELOROrderID = new DataColumn("BRANELOROrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBRANELOROrderID);
                this.columnBarCode = new DataColumn("BarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCode);
                this.columnOrderDate = new DataColumn("OrderDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderDate);
                this.columnExpectedDueDate = new DataColumn("ExpectedDueDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpectedDueDate);
                this.columnOrigin = new DataColumn("Origin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrigin);
                this.columnOrderCode = new DataColumn("OrderCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderCode);
                this.columnPriorityID = new DataColumn("PriorityID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriorityID);
                this.columnStatusID = new DataColumn("StatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatusID);
                this.columnOrderDownloadDate = new DataColumn("OrderDownloadDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderDownloadDate);
                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnLastName = new DataColumn("LastName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnAddress = new DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnAddress1 = new DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress1);
                this.columnCity = new DataColumn("City", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCity);
                this.columnState = new DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnZipCode = new DataColumn("ZipCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZipCode);
                this.columnPhone = new DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhone);
                this.columnFax = new DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFax);
                this.columnEmail = new DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmail);
                this.columnCreatedOn = new DataColumn("CreatedOn", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedOn);
                this.columnCreatedBy = new DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnModifiedOn = new DataColumn("ModifiedOn", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedOn);
                this.columnModifiedBy = new DataColumn("ModifiedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedBy);
                this.columnOrderName = new DataColumn("OrderName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderName);
                this.columnIsNew = new DataColumn("IsNew", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNew);
                this.columnOrderID.AutoIncrement = true;
                this.columnOrderID.AllowDBNull = false;
                this.columnOrderID.ReadOnly = true;
                this.columnOrigin.AllowDBNull = false;
                this.columnPriorityID.AllowDBNull = false;
                this.columnStatusID.AllowDBNull = false;
                this.columnIsNew.AllowDBNull = false;
            }

            public OrdersRow NewOrdersRow() {
                return ((OrdersRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new OrdersRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OrdersRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLineItemDataTable : DataTable, global::System.Collections.IEnumerable {

            private DataColumn columnOrderLineItemID;

            private DataColumn columnOrderID;

            private DataColumn columnGarmentName;

            private DataColumn columnGarmentCode;

            private DataColumn columnInstrcution;

            private DataColumn columnColor;

            private DataColumn columnName;

            private DataColumn columnPriorityID;

            public OrderLineItemDataTable() {
                this.TableName = "OrderLineItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn OrderLineItemIDColumn {
                get {
                    return this.columnOrderLineItemID;
                }
            }

            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }

            public DataColumn GarmentNameColumn {
                get {
                    return this.columnGarmentName;
                }
            }

            public DataColumn GarmentCodeColumn {
                get {
                    return this.columnGarmentCode;
                }
            }

            public DataColumn InstrcutionColumn {
                get {
                    return this.columnInstrcution;
                }
            }

            public DataColumn ColorColumn {
                get {
                    return this.columnColor;
                }
            }

            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }

            public DataColumn PriorityIDColumn {
                get {
                    return this.columnPriorityID;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public OrderLineItemRow this[int index] {
                get {
                    return ((OrderLineItemRow)(this.Rows[index]));
                }
            }

            public void AddOrderLineItemRow(OrderLineItemRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override DataTable Clone() {
                OrderLineItemDataTable cln = ((OrderLineItemDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new OrderLineItemDataTable();
            }

            internal void InitVars() {
                this.columnOrderLineItemID = base.Columns["OrderLineItemID"];
                this.columnOrderID = base.Columns["OrderID"];
                this.columnGarmentName = base.Columns["GarmentName"];
                this.columnGarmentCode = base.Columns["GarmentCode"];
                this.columnInstrcution = base.Columns["Instrcution"];
                this.columnColor = base.Columns["Color"];
                this.columnName = base.Columns["Name"];
                this.columnPriorityID = base.Columns["PriorityID"];
            }

            private void InitClass() {
                this.columnOrderLineItemID = new DataColumn("OrderLineItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLineItemID);
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnGarmentName = new DataColumn("GarmentName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentName);
                this.columnGarmentCode = new DataColumn("GarmentCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentCode);
                this.columnInstrcution = new DataColumn("Instrcution", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstrcution);
                this.columnColor = new DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColor);
                this.columnName = new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPriorityID = new DataColumn("PriorityID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriorityID);
                this.columnOrderLineItemID.AutoIncrement = true;
                this.columnOrderLineItemID.AllowDBNull = false;
                this.columnOrderLineItemID.ReadOnly = true;
                this.columnOrderID.AllowDBNull = false;
            }

            public OrderLineItemRow NewOrderLineItemRow() {
                return ((OrderLineItemRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new OrderLineItemRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OrderLineItemRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLintItemSizeQtyDataTable : DataTable, global::System.Collections.IEnumerable {

            private DataColumn columnOrderLineItemSizeQtyID;

            private DataColumn columnOrderLineItemID;

            private DataColumn columnSizeName;

            private DataColumn columnQuantity;

            public OrderLintItemSizeQtyDataTable() {
                this.TableName = "OrderLintItemSizeQty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn OrderLineItemSizeQtyIDColumn {
                get {
                    return this.columnOrderLineItemSizeQtyID;
                }
            }

            public DataColumn OrderLineItemIDColumn {
                get {
                    return this.columnOrderLineItemID;
                }
            }

            public DataColumn SizeNameColumn {
                get {
                    return this.columnSizeName;
                }
            }

            public DataColumn QuantityColumn {
                get {
                    return this.columnQuantity;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public OrderLintItemSizeQtyRow this[int index] {
                get {
                    return ((OrderLintItemSizeQtyRow)(this.Rows[index]));
                }
            }

            public void AddOrderLintItemSizeQtyRow(OrderLintItemSizeQtyRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override DataTable Clone() {
                OrderLintItemSizeQtyDataTable cln = ((OrderLintItemSizeQtyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new OrderLintItemSizeQtyDataTable();
            }

            internal void InitVars() {
                this.columnOrderLineItemSizeQtyID = base.Columns["OrderLineItemSizeQtyID"];
                this.columnOrderLineItemID = base.Columns["OrderLineItemID"];
                this.columnSizeName = base.Columns["SizeName"];
                this.columnQuantity = base.Columns["Quantity"];
            }

            private void InitClass() {
                this.columnOrderLineItemSizeQtyID = new DataColumn("OrderLineItemSizeQtyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLineItemSizeQtyID);
                this.columnOrderLineItemID = new DataColumn("OrderLineItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLineItemID);
                this.columnSizeName = new DataColumn("SizeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeName);
                this.columnQuantity = new DataColumn("Quantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnOrderLineItemSizeQtyID.AutoIncrement = true;
                this.columnOrderLineItemSizeQtyID.AllowDBNull = false;
                this.columnOrderLineItemSizeQtyID.ReadOnly = true;
                this.columnSizeName.AllowDBNull = false;
                this.columnQuantity.AllowDBNull = false;
            }

            public OrderLintItemSizeQtyRow NewOrderLintItemSizeQtyRow() {
                return ((OrderLintItemSizeQtyRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new OrderLintItemSizeQtyRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OrderLintItemSizeQtyRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobsDataTable : DataTable, global::System.Collections.IEnumerable {

            private DataColumn columnJobID;

            private DataColumn columnOrderLineItemID;

            private DataColumn columnGarmentTypeViewMappingID;

            private DataColumn columnPlantID;

            private DataColumn columnBarCode;

            private DataColumn columnServiceID;

            private DataColumn columnOrigin;

            private DataColumn columnImportDate;

            private DataColumn columnCompletionDate;

            private DataColumn columnExpectedQuantity;

            private DataColumn columnSewnQuantity;

            private DataColumn columnStitchCount;

            private DataColumn columnOrderHelpDocument;

            private DataColumn columnDesignFileName;

            private DataColumn columnLocationName;

            private DataColumn columnGarmentImageName;

            private DataColumn columnJobStatusID;

            private DataColumn columnDesignWidth;

            private DataColumn columnDesignHeight;

            private DataColumn columnDesignColors;

            private DataColumn columnDeltaServerTransferred;

            private DataColumn columnCreatedBy;

            private DataColumn columnCreatedOn;

            private DataColumn columnModifiedBy;

            private DataColumn columnModifiedOn;

            private DataColumn columnDesignImageName;

            public JobsDataTable() {
                this.TableName = "Jobs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public DataColumn JobIDColumn {
                get {
                    return this.columnJobID;
                }
            }

            public DataColumn OrderLineItemIDColumn {
                get {
                    return this.columnOrderLineItemID;
                }
            }

            public DataColumn GarmentTypeViewMappingIDColumn {
                get {
                    return this.columnGarmentTypeViewMappingID;
                }
            }

            public DataColumn PlantIDColumn {
                get {
                    return this.columnPlantID;
                }
            }

            public DataColumn BarCodeColumn {
                get {
                    return this.columnBarCode;
                }
            }

            public DataColumn ServiceIDColumn {
                get {
                    return this.columnServiceID;
                }
            }

            public DataColumn OriginColumn {
                get {
                    return this.columnOrigin;
                }
            }

            public DataColumn ImportDateColumn {
                get {
                    return this.columnImportDate;
                }
            }

            public DataColumn CompletionDateColumn {
                get {
                    return this.columnCompletionDate;
                }
            }

            public DataColumn ExpectedQuantityColumn {
                get {
                    return this.columnExpectedQuantity;
                }
            }

            public DataColumn SewnQuantityColumn {
                get {
                    return this.columnSewnQuantity;
                }
            }

            public DataColumn StitchCountColumn {
                get {
                    return this.columnStitchCount;
                }
            }

            public DataColumn OrderHelpDocumentColumn {
                get {
                    return this.columnOrderHelpDocument;
                }
            }

            public DataColumn DesignFileNameColumn {
                get {
                    return this.columnDesignFileName;
                }
            }

            public DataColumn LocationNameColumn {
                get {
                    return this.columnLocationName;
                }
            }

            public DataColumn GarmentImageNameColumn {
                get {
                    return this.columnGarmentImageName;
                }
            }

            public DataColumn JobStatusIDColumn {
                get {
                    return this.columnJobStatusID;
                }
            }

            public DataColumn DesignWidthColumn {
                get {
                    return this.columnDesignWidth;
                }
            }

            public DataColumn DesignHeightColumn {
                get {
                    return this.columnDesignHeight;
                }
            }

            public DataColumn DesignColorsColumn {
                get {
                    return this.columnDesignColors;
                }
            }

            public DataColumn DeltaServerTransferredColumn {
                get {
                    return this.columnDeltaServerTransferred;
                }
            }

            public DataColumn CreatedByColumn {
                get {
                    return this.columnCreatedBy;
                }
            }

            public DataColumn CreatedOnColumn {
                get {
                    return this.columnCreatedOn;
                }
            }

            public DataColumn ModifiedByColumn {
                get {
                    return this.columnModifiedBy;
                }
            }

            public DataColumn ModifiedOnColumn {
                get {
                    return this.columnModifiedOn;
                }
            }

            public DataColumn DesignImageNameColumn {
                get {
                    return this.columnDesignImageName;
                }
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public JobsRow this[int index] {
                get {
                    return ((JobsRow)(this.Rows[index]));
                }
            }

            public void AddJobsRow(JobsRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            public override DataTable Clone() {
                JobsDataTable cln = ((JobsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            protected override DataTable CreateInstance() {
                return new JobsDataTable();
            }

            internal void InitVars() {
                this.columnJobID = base.Columns["JobID"];
                this.columnOrderLineItemID = base.Columns["OrderLineItemID"];
                this.columnGarmentTypeViewMappingID = base.Columns["GarmentTypeViewMappingID"];
                this.columnPlantID = base.Columns["PlantID"];
                this.columnBarCode = base.Columns["BarCode"];
                this.columnServiceID = base.Columns["ServiceID"];
                this.columnOrigin = base.Columns["Origin"];
                this.columnImportDate = base.Columns["ImportDate"];
                this.columnCompletionDate = base.Columns["CompletionDate"];
                this.columnExpectedQuantity = base.Columns["ExpectedQuantity"];
                this.columnSewnQuantity = base.Columns["SewnQuantity"];
                this.columnStitchCount = base.Columns["StitchCount"];
                this.columnOrderHelpDocument = base.Columns["OrderHelpDocument"];
                this.columnDesignFileName = base.Columns["DesignFileName"];
                this.columnLocationName = base.Columns["LocationName"];
                this.columnGarmentImageName = base.Columns["GarmentImageName"];
                this.columnJobStatusID = base.Columns["JobStatusID"];
                this.columnDesignWidth = base.Columns["DesignWidth"];
                this.columnDesignHeight = base.Columns["DesignHeight"];
                this.columnDesignColors = base.Columns["DesignColors"];
                this.columnDeltaServerTransferred = base.Columns["DeltaServerTransferred"];
                this.columnCreatedBy = base.Columns["CreatedBy"];
                this.columnCreatedOn = base.Columns["CreatedOn"];
                this.columnModifiedBy = base.Columns["ModifiedBy"];
                this.columnModifiedOn = base.Columns["ModifiedOn"];
                this.columnDesignImageName = base.Columns["DesignImageName"];
            }

            private void InitClass() {
                this.columnJobID = new DataColumn("JobID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobID);
                this.columnOrderLineItemID = new DataColumn("OrderLineItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderLineItemID);
                this.columnGarmentTypeViewMappingID = new DataColumn("GarmentTypeViewMappingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentTypeViewMappingID);
                this.columnPlantID = new DataColumn("PlantID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPlantID);
                this.columnBarCode = new DataColumn("BarCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBarCode);
                this.columnServiceID = new DataColumn("ServiceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnServiceID);
                this.columnOrigin = new DataColumn("Origin", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrigin);
                this.columnImportDate = new DataColumn("ImportDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportDate);
                this.columnCompletionDate = new DataColumn("CompletionDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompletionDate);
                this.columnExpectedQuantity = new DataColumn("ExpectedQuantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnExpectedQuantity);
                this.columnSewnQuantity = new DataColumn("SewnQuantity", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSewnQuantity);
                this.columnStitchCount = new DataColumn("StitchCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStitchCount);
                this.columnOrderHelpDocument = new DataColumn("OrderHelpDocument", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderHelpDocument);
                this.columnDesignFileName = new DataColumn("DesignFileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignFileName);
                this.columnLocationName = new DataColumn("LocationName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocationName);
                this.columnGarmentImageName = new DataColumn("GarmentImageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentImageName);
                this.columnJobStatusID = new DataColumn("JobStatusID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobStatusID);
                this.columnDesignWidth = new DataColumn("DesignWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignWidth);
                this.columnDesignHeight = new DataColumn("DesignHeight", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignHeight);
                this.columnDesignColors = new DataColumn("DesignColors", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignColors);
                this.columnDeltaServerTransferred = new DataColumn("DeltaServerTransferred", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeltaServerTransferred);
                this.columnCreatedBy = new DataColumn("CreatedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedBy);
                this.columnCreatedOn = new DataColumn("CreatedOn", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreatedOn);
                this.columnModifiedBy = new DataColumn("ModifiedBy", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedBy);
                this.columnModifiedOn = new DataColumn("ModifiedOn", typeof(System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModifiedOn);
                this.columnDesignImageName = new DataColumn("DesignImageName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDesignImageName);
                this.columnJobID.AutoIncrement = true;
                this.columnJobID.AllowDBNull = false;
                this.columnJobID.ReadOnly = true;
                this.columnOrderLineItemID.AllowDBNull = false;
                this.columnDeltaServerTransferred.AllowDBNull = false;
                this.columnCreatedOn.AllowDBNull = false;
            }

            public JobsRow NewJobsRow() {
                return ((JobsRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new JobsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(JobsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLineItemsDataTable : DataTable, global::System.Collections.IEnumerable {

            public OrderLineItemsDataTable() {
                this.TableName = "OrderLineItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public OrderLineItemsRow this[int index] {
                get {
                    return ((OrderLineItemsRow)(this.Rows[index]));
                }
            }

            public void AddOrderLineItemsRow(OrderLineItemsRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() {
                return new OrderLineItemsDataTable();
            }

            private void InitClass() {
                base.Columns.Add(new DataColumn("OrderLineItemID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("GarmentName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("GarmentCode", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Instrcution", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("OrderLineItemSizeQtyID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("CreatedOn", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("ExpectedDueDate", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Address", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Phone", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Fax", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Email", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("PriorityID", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("FirstName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("LastName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Address1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("City", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("ZipCode", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns["OrderLineItemID"].AllowDBNull = false;
                base.Columns["OrderID"].AllowDBNull = false;
                base.Columns["GarmentName"].AllowDBNull = false;
                base.Columns["Color"].AllowDBNull = false;
                base.Columns["OrderLineItemSizeQtyID"].AllowDBNull = false;
            }

            public OrderLineItemsRow NewOrderLineItemsRow() {
                return ((OrderLineItemsRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new OrderLineItemsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OrderLineItemsRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobsForLineItemDataTable : DataTable, global::System.Collections.IEnumerable {

            public JobsForLineItemDataTable() {
                this.TableName = "JobsForLineItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public JobsForLineItemRow this[int index] {
                get {
                    return ((JobsForLineItemRow)(this.Rows[index]));
                }
            }

            public void AddJobsForLineItemRow(JobsForLineItemRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() {
                return new JobsForLineItemDataTable();
            }

            private void InitClass() {
                base.Columns.Add(new DataColumn("Quantity", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("GarmentName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Color", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("OrderLineItemID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("OrderID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns["GarmentName"].AllowDBNull = false;
                base.Columns["Color"].AllowDBNull = false;
                base.Columns["OrderLineItemID"].AllowDBNull = false;
            }

            public JobsForLineItemRow NewJobsForLineItemRow() {
                return ((JobsForLineItemRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new JobsForLineItemRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(JobsForLineItemRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobDataTable : DataTable, global::System.Collections.IEnumerable {

            public JobDataTable() {
                this.TableName = "Job";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public JobRow this[int index] {
                get {
                    return ((JobRow)(this.Rows[index]));
                }
            }

            public void AddJobRow(JobRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() {
                return new JobDataTable();
            }

            private void InitClass() {
                base.Columns.Add(new DataColumn("JobID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("BarCode", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Origin", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("ImportDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("CompletionDate", typeof(System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("ExpectedQuantity", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("SewnQuantity", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("StitchCount", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("LocationName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("JobStatus", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("DesignImageName", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns["JobID"].AllowDBNull = false;
            }

            public JobRow NewJobRow() {
                return ((JobRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new JobRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(JobRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobStatusDataTable : DataTable, global::System.Collections.IEnumerable {

            public JobStatusDataTable() {
                this.TableName = "JobStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public JobStatusRow this[int index] {
                get {
                    return ((JobStatusRow)(this.Rows[index]));
                }
            }

            public void AddJobStatusRow(JobStatusRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() {
                return new JobStatusDataTable();
            }

            private void InitClass() {
                base.Columns.Add(new DataColumn("JobStatus", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("JobStatusID", typeof(int), null, global::System.Data.MappingType.Element));
            }

            public JobStatusRow NewJobStatusRow() {
                return ((JobStatusRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new JobStatusRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(JobStatusRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderStatusDataTable : DataTable, global::System.Collections.IEnumerable {

            public OrderStatusDataTable() {
                this.TableName = "OrderStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public OrderStatusRow this[int index] {
                get {
                    return ((OrderStatusRow)(this.Rows[index]));
                }
            }

            public void AddOrderStatusRow(OrderStatusRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() {
                return new OrderStatusDataTable();
            }

            private void InitClass() {
                base.Columns.Add(new DataColumn("Status", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("StatusName", typeof(string), null, global::System.Data.MappingType.Element));
            }

            public OrderStatusRow NewOrderStatusRow() {
                return ((OrderStatusRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new OrderStatusRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(OrderStatusRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PriorityDataTable : DataTable, global::System.Collections.IEnumerable {

            public PriorityDataTable() {
                this.TableName = "Priority";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public PriorityRow this[int index] {
                get {
                    return ((PriorityRow)(this.Rows[index]));
                }
            }

            public void AddPriorityRow(PriorityRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() {
                return new PriorityDataTable();
            }

            private void InitClass() {
                base.Columns.Add(new DataColumn("PriorityID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
            }

            public PriorityRow NewPriorityRow() {
                return ((PriorityRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PriorityRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(PriorityRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GarmentTypesDataTable : DataTable, global::System.Collections.IEnumerable {

            public GarmentTypesDataTable() {
                this.TableName = "GarmentTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public GarmentTypesRow this[int index] {
                get {
                    return ((GarmentTypesRow)(this.Rows[index]));
                }
            }

            public void AddGarmentTypesRow(GarmentTypesRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() {
                return new GarmentTypesDataTable();
            }

            private void InitClass() {
                base.Columns.Add(new DataColumn("GarmentTypeID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns["GarmentTypeID"].AutoIncrement = true;
                base.Columns["GarmentTypeID"].AllowDBNull = false;
                base.Columns["GarmentTypeID"].ReadOnly = true;
                base.Columns["Name"].AllowDBNull = false;
            }

            public GarmentTypesRow NewGarmentTypesRow() {
                return ((GarmentTypesRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GarmentTypesRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GarmentTypesRow);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GarmentViewForGarmentTypeDataTable : DataTable, global::System.Collections.IEnumerable {

            public GarmentViewForGarmentTypeDataTable() {
                this.TableName = "GarmentViewForGarmentType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            public GarmentViewForGarmentTypeRow this[int index] {
                get {
                    return ((GarmentViewForGarmentTypeRow)(this.Rows[index]));
                }
            }

            public void AddGarmentViewForGarmentTypeRow(GarmentViewForGarmentTypeRow row) {
                this.Rows.Add(row);
            }

            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            protected override DataTable CreateInstance() {
                return new GarmentViewForGarmentTypeDataTable();
            }

            private void InitClass() {
                base.Columns.Add(new DataColumn("GarmentViewID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new DataColumn("GarmentTypeViewMappingID", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns["GarmentViewID"].AutoIncrement = true;
                base.Columns["GarmentViewID"].AllowDBNull = false;
                base.Columns["GarmentViewID"].ReadOnly = true;
                base.Columns["Name"].AllowDBNull = false;
            }

            public GarmentViewForGarmentTypeRow NewGarmentViewForGarmentTypeRow() {
                return ((GarmentViewForGarmentTypeRow)(this.NewRow()));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GarmentViewForGarmentTypeRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(GarmentViewForGarmentTypeRow);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrdersRow : DataRow {

            private OrdersDataTable tableOrders;

            internal OrdersRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableOrders = ((OrdersDataTable)(this.Table));
            }

            public int OrderID {
                get {
                    return ((int)(this[this.tableOrders.OrderIDColumn]));
                }
                set {
                    this[this.tableOrders.OrderIDColumn] = value;
                }
            }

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

            public System.DateTime OrderDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableOrders.OrderDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderDate\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.OrderDateColumn] = value;
                }
            }

            public System.DateTime ExpectedDueDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableOrders.ExpectedDueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExpectedDueDate\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.ExpectedDueDateColumn] = value;
                }
            }

            public string Origin {
                get {
                    return ((string)(this[this.tableOrders.OriginColumn]));
                }
                set {
                    this[this.tableOrders.OriginColumn] = value;
                }
            }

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

            public int PriorityID {
                get {
                    return ((int)(this[this.tableOrders.PriorityIDColumn]));
                }
                set {
                    this[this.tableOrders.PriorityIDColumn] = value;
                }
            }

            public int StatusID {
                get {
                    return ((int)(this[this.tableOrders.StatusIDColumn]));
                }
                set {
                    this[this.tableOrders.StatusIDColumn] = value;
                }
            }

            public System.DateTime OrderDownloadDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableOrders.OrderDownloadDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderDownloadDate\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.OrderDownloadDateColumn] = value;
                }
            }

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

            public string Address1 {
                get {
                    try {
                        return ((string)(this[this.tableOrders.Address1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address1\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.Address1Column] = value;
                }
            }

            public string City {
                get {
                    try {
                        return ((string)(this[this.tableOrders.CityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'City\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.CityColumn] = value;
                }
            }

            public string State {
                get {
                    try {
                        return ((string)(this[this.tableOrders.StateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'State\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.StateColumn] = value;
                }
            }

            public string ZipCode {
                get {
                    try {
                        return ((string)(this[this.tableOrders.ZipCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZipCode\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.ZipCodeColumn] = value;
                }
            }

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

            public System.DateTime CreatedOn {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableOrders.CreatedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CreatedOn\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.CreatedOnColumn] = value;
                }
            }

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

            public System.DateTime ModifiedOn {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableOrders.ModifiedOnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ModifiedOn\' in table \'Orders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrders.ModifiedOnColumn] = value;
                }
            }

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

            public int IsNew {
                get {
                    return ((int)(this[this.tableOrders.IsNewColumn]));
                }
                set {
                    this[this.tableOrders.IsNewColumn] = value;
                }
            }

            public bool IsBRANELOROrderIDNull() {
                return this.IsNull(this.tableOrders.BRANELOROrderIDColumn);
            }

            public bool IsBarCodeNull() {
                return this.IsNull(this.tableOrders.BarCodeColumn);
            }

            public bool IsOrderDateNull() {
                return this.IsNull(this.tableOrders.OrderDateColumn);
            }

            public bool IsExpectedDueDateNull() {
                return this.IsNull(this.tableOrders.ExpectedDueDateColumn);
            }

            public bool IsOrderCodeNull() {
                return this.IsNull(this.tableOrders.OrderCodeColumn);
            }

            public bool IsOrderDownloadDateNull() {
                return this.IsNull(this.tableOrders.OrderDownloadDateColumn);
            }

            public bool IsFirstNameNull() {
                return this.IsNull(this.tableOrders.FirstNameColumn);
            }

            public bool IsLastNameNull() {
                return this.IsNull(this.tableOrders.LastNameColumn);
            }

            public bool IsAddressNull() {
                return this.IsNull(this.tableOrders.AddressColumn);
            }

            public bool IsAddress1Null() {
                return this.IsNull(this.tableOrders.Address1Column);
            }

            public bool IsCityNull() {
                return this.IsNull(this.tableOrders.CityColumn);
            }

            public bool IsStateNull() {
                return this.IsNull(this.tableOrders.StateColumn);
            }

            public bool IsZipCodeNull() {
                return this.IsNull(this.tableOrders.ZipCodeColumn);
            }

            public bool IsPhoneNull() {
                return this.IsNull(this.tableOrders.PhoneColumn);
            }

            public bool IsFaxNull() {
                return this.IsNull(this.tableOrders.FaxColumn);
            }

            public bool IsEmailNull() {
                return this.IsNull(this.tableOrders.EmailColumn);
            }

            public bool IsCreatedOnNull() {
                return this.IsNull(this.tableOrders.CreatedOnColumn);
            }

            public bool IsCreatedByNull() {
                return this.IsNull(this.tableOrders.CreatedByColumn);
            }

            public bool IsModifiedOnNull() {
                return this.IsNull(this.tableOrders.ModifiedOnColumn);
            }

            public bool IsModifiedByNull() {
                return this.IsNull(this.tableOrders.ModifiedByColumn);
            }

            public bool IsOrderNameNull() {
                return this.IsNull(this.tableOrders.OrderNameColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLineItemRow : DataRow {

            private OrderLineItemDataTable tableOrderLineItem;

            internal OrderLineItemRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableOrderLineItem = ((OrderLineItemDataTable)(this.Table));
            }

            public int OrderLineItemID {
                get {
                    return ((int)(this[this.tableOrderLineItem.OrderLineItemIDColumn]));
                }
                set {
                    this[this.tableOrderLineItem.OrderLineItemIDColumn] = value;
                }
            }

            public int OrderID {
                get {
                    return ((int)(this[this.tableOrderLineItem.OrderIDColumn]));
                }
                set {
                    this[this.tableOrderLineItem.OrderIDColumn] = value;
                }
            }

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

            public bool IsGarmentNameNull() {
                return this.IsNull(this.tableOrderLineItem.GarmentNameColumn);
            }

            public bool IsGarmentCodeNull() {
                return this.IsNull(this.tableOrderLineItem.GarmentCodeColumn);
            }

            public bool IsInstrcutionNull() {
                return this.IsNull(this.tableOrderLineItem.InstrcutionColumn);
            }

            public bool IsColorNull() {
                return this.IsNull(this.tableOrderLineItem.ColorColumn);
            }

            public bool IsNameNull() {
                return this.IsNull(this.tableOrderLineItem.NameColumn);
            }

            public bool IsPriorityIDNull() {
                return this.IsNull(this.tableOrderLineItem.PriorityIDColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLintItemSizeQtyRow : DataRow {

            private OrderLintItemSizeQtyDataTable tableOrderLintItemSizeQty;

            internal OrderLintItemSizeQtyRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableOrderLintItemSizeQty = ((OrderLintItemSizeQtyDataTable)(this.Table));
            }

            public int OrderLineItemSizeQtyID {
                get {
                    return ((int)(this[this.tableOrderLintItemSizeQty.OrderLineItemSizeQtyIDColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.OrderLineItemSizeQtyIDColumn] = value;
                }
            }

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

            public string SizeName {
                get {
                    return ((string)(this[this.tableOrderLintItemSizeQty.SizeNameColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.SizeNameColumn] = value;
                }
            }

            public int Quantity {
                get {
                    return ((int)(this[this.tableOrderLintItemSizeQty.QuantityColumn]));
                }
                set {
                    this[this.tableOrderLintItemSizeQty.QuantityColumn] = value;
                }
            }

            public bool IsOrderLineItemIDNull() {
                return this.IsNull(this.tableOrderLintItemSizeQty.OrderLineItemIDColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobsRow : DataRow {

            private JobsDataTable tableJobs;

            internal JobsRow(DataRowBuilder rb) :
                    base(rb) {
                this.tableJobs = ((JobsDataTable)(this.Table));
            }

            public int JobID {
                get {
                    return ((int)(this[this.tableJobs.JobIDColumn]));
                }
                set {
                    this[this.tableJobs.JobIDColumn] = value;
                }
            }

            public int OrderLineItemID {
                get {
                    return ((int)(this[this.tableJobs.OrderLineItemIDColumn]));
                }
                set {
                    this[this.tableJobs.OrderLineItemIDColumn] = value;
                }
            }

            public int GarmentTypeViewMappingID {
                get {
                    try {
                        return ((int)(this[this.tableJobs.GarmentTypeViewMappingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GarmentTypeViewMappingID\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.GarmentTypeViewMappingIDColumn] = value;
                }
            }

            public int PlantID {
                get {
                    try {
                        return ((int)(this[this.tableJobs.PlantIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PlantID\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.PlantIDColumn] = value;
                }
            }

            public string BarCode {
                get {
                    try {
                        return ((string)(this[this.tableJobs.BarCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BarCode\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.BarCodeColumn] = value;
                }
            }

            public int ServiceID {
                get {
                    try {
                        return ((int)(this[this.tableJobs.ServiceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ServiceID\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.ServiceIDColumn] = value;
                }
            }

            public string Origin {
                get {
                    try {
                        return ((string)(this[this.tableJobs.OriginColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Origin\' in table \'Jobs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobs.OriginColumn] = value;
                }
            }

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

            public bool DeltaServerTransferred {
                get {
                    return ((bool)(this[this.tableJobs.DeltaServerTransferredColumn]));
                }
                set {
                    this[this.tableJobs.DeltaServerTransferredColumn] = value;
                }
            }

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

            public System.DateTime CreatedOn {
                get {
                    return ((System.DateTime)(this[this.tableJobs.CreatedOnColumn]));
                }
                set {
                    this[this.tableJobs.CreatedOnColumn] = value;
                }
            }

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

            public bool IsGarmentTypeViewMappingIDNull() {
                return this.IsNull(this.tableJobs.GarmentTypeViewMappingIDColumn);
            }

            public bool IsPlantIDNull() {
                return this.IsNull(this.tableJobs.PlantIDColumn);
            }

            public bool IsBarCodeNull() {
                return this.IsNull(this.tableJobs.BarCodeColumn);
            }

            public bool IsServiceIDNull() {
                return this.IsNull(this.tableJobs.ServiceIDColumn);
            }

            public bool IsOriginNull() {
                return this.IsNull(this.tableJobs.OriginColumn);
            }

            public bool IsImportDateNull() {
                return this.IsNull(this.tableJobs.ImportDateColumn);
            }

            public bool IsCompletionDateNull() {
                return this.IsNull(this.tableJobs.CompletionDateColumn);
            }

            public bool IsExpectedQuantityNull() {
                return this.IsNull(this.tableJobs.ExpectedQuantityColumn);
            }

            public bool IsSewnQuantityNull() {
                return this.IsNull(this.tableJobs.SewnQuantityColumn);
            }

            public bool IsStitchCountNull() {
                return this.IsNull(this.tableJobs.StitchCountColumn);
            }

            public bool IsOrderHelpDocumentNull() {
                return this.IsNull(this.tableJobs.OrderHelpDocumentColumn);
            }

            public bool IsDesignFileNameNull() {
                return this.IsNull(this.tableJobs.DesignFileNameColumn);
            }

            public bool IsLocationNameNull() {
                return this.IsNull(this.tableJobs.LocationNameColumn);
            }

            public bool IsGarmentImageNameNull() {
                return this.IsNull(this.tableJobs.GarmentImageNameColumn);
            }

            public bool IsJobStatusIDNull() {
                return this.IsNull(this.tableJobs.JobStatusIDColumn);
            }

            public bool IsDesignWidthNull() {
                return this.IsNull(this.tableJobs.DesignWidthColumn);
            }

            public bool IsDesignHeightNull() {
                return this.IsNull(this.tableJobs.DesignHeightColumn);
            }

            public bool IsDesignColorsNull() {
                return this.IsNull(this.tableJobs.DesignColorsColumn);
            }

            public bool IsCreatedByNull() {
                return this.IsNull(this.tableJobs.CreatedByColumn);
            }

            public bool IsModifiedByNull() {
                return this.IsNull(this.tableJobs.ModifiedByColumn);
            }

            public bool IsModifiedOnNull() {
                return this.IsNull(this.tableJobs.ModifiedOnColumn);
            }

            public bool IsDesignImageNameNull() {
                return this.IsNull(this.tableJobs.DesignImageNameColumn);
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderLineItemsRow : DataRow {

            internal OrderLineItemsRow(DataRowBuilder rb) :
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobsForLineItemRow : DataRow {

            internal JobsForLineItemRow(DataRowBuilder rb) :
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobRow : DataRow {

            internal JobRow(DataRowBuilder rb) :
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class JobStatusRow : DataRow {

            internal JobStatusRow(DataRowBuilder rb) :
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class OrderStatusRow : DataRow {

            internal OrderStatusRow(DataRowBuilder rb) :
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class PriorityRow : DataRow {

            internal PriorityRow(DataRowBuilder rb) :
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GarmentTypesRow : DataRow {

            internal GarmentTypesRow(DataRowBuilder rb) :
                    base(rb) {
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class GarmentViewForGarmentTypeRow : DataRow {

            internal GarmentViewForGarmentTypeRow(DataRowBuilder rb) :
                    base(rb) {
            }
        }
    }
}
