#pragma warning disable 1591

namespace OrderJobUI.AlvoNo {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class OrderJobDS : DataSet {
        public partial class JobStatusDataTable : DataTable, System.Collections.IEnumerable {
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobStatusColumn {
                get {
                    return this.columnJobStatus;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobStatusIDColumn {
                get {
                    return this.columnJobStatusID;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    // The count includes rows that are marked deleted but not yet accepted.
                    return this.Rows.Count;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobStatusRow this[int index] {
                get {
                    // The index must be from zero to Count minus one, otherwise the call throws.
                    return ((JobStatusRow)(this.Rows[index]));
                }
            }
            public event JobStatusRowChangeEventHandler JobStatusRowChanging {
                // Adding and removing handlers are synchronized on the instance, so concurrent
                // subscribers cannot lose one another's delegates.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.cb += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.cb -= value;
                }
            }

            public event JobStatusRowChangeEventHandler JobStatusRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.cc += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.cc -= value;
                }
            }

            public event JobStatusRowChangeEventHandler JobStatusRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.cd += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.cd -= value;
                }
            }

            public event JobStatusRowChangeEventHandler JobStatusRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.ce += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.ce -= value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddJobStatusRow(JobStatusRow row) {
                // The row must have been created by this table and must not already be in it,
                // otherwise Rows.Add throws.
                this.Rows.Add(row);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobStatusRow AddJobStatusRow(string JobStatus, int JobStatusID) {
                JobStatusRow rowJobStatusRow = ((JobStatusRow)(this.NewRow()));
                // The array must follow the column order set in InitClass, JobStatus first and
                // JobStatusID second. If the order changes, values land in the wrong columns or
                // fail type conversion.
                object[] columnValuesArray = new object[] {
                        JobStatus,
                        JobStatusID};
                rowJobStatusRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowJobStatusRow);
                return rowJobStatusRow;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                JobStatusDataTable cln = ((JobStatusDataTable)(base.Clone()));
                // base.Clone builds the copy through CreateInstance and then adds the columns
                // afterwards, so the column fields must be bound again by name. Without this step
                // the typed column properties would not point at the clone's own columns.
                cln.InitVars();
                return cln;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // CreateInstance must return this typed class, because Clone and Copy cast the
                // result to it.
                return new JobStatusDataTable();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookup is by column name. If a name here stops matching the name used in
                // InitClass, the typed column property returns null.
                this.columnJobStatus = base.Columns["JobStatus"];
                this.columnJobStatusID = base.Columns["JobStatusID"];
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnJobStatus = new DataColumn("JobStatus", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobStatus);
                this.columnJobStatusID = new DataColumn("JobStatusID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobStatusID);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobStatusRow NewJobStatusRow() {
                // The new row is detached and is not part of the table until it is passed to
                // AddJobStatusRow.
                return ((JobStatusRow)(this.NewRow()));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row created by this table is a JobStatusRow, which is why the typed
                // indexer and the event casts are valid.
                return new JobStatusRow(builder);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(JobStatusRow);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base handler runs first, so the untyped RowChanged event fires before the
                // typed event does.
                base.OnRowChanged(e);
                if ((this.cc != null)) {
                    this.cc(this, new JobStatusRowChangeEvent(((JobStatusRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.cb != null)) {
                    this.cb(this, new JobStatusRowChangeEvent(((JobStatusRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ce != null)) {
                    this.ce(this, new JobStatusRowChangeEvent(((JobStatusRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.cd != null)) {
                    this.cd(this, new JobStatusRowChangeEvent(((JobStatusRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveJobStatusRow(JobStatusRow row) {
                // Removes the row from the collection completely instead of marking it deleted, so
                // no delete is recorded for it in the diffgram.
                this.Rows.Remove(row);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh OrderJobDS is built only to obtain the whole DataSet schema, which is
                // added to the caller's schema set so that the table type can refer to it.
                OrderJobDS ds = new OrderJobDS();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard allows any number of elements from the XML Schema namespace,
                // from zero upward, so an inline schema may come before the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard requires at least one diffgram element. The table content is
                // carried in diffgram form, which keeps each row's state and original values.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixing the namespace and tableTypeName attributes lets a reader map the XML back
                // to this DataSet namespace and to this exact typed table class.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "JobStatusDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        /// Typed table of garment types. Rows receive local IDs and serialize through the schema
        /// from GetTypedTableSchema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public class GarmentTypesDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnGarmentTypeID;

            private DataColumn columnName;
            
            private GarmentTypesRowChangeEventHandler garmentTypesRowChangingHandler;
            
            private GarmentTypesRowChangeEventHandler garmentTypesRowChangedHandler;
            
            private GarmentTypesRowChangeEventHandler garmentTypesRowDeletingHandler;
            
            private GarmentTypesRowChangeEventHandler garmentTypesRowDeletedHandler;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesDataTable() {
                this.TableName = "GarmentTypes";
                // Columns are defined between BeginInit and EndInit, so that column settings are
                // applied together when initialization ends.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GarmentTypesDataTable(DataTable table) {
                this.TableName = table.TableName;
                // Table-level settings are copied only where they differ from the owning DataSet,
                // so a table that matches the DataSet keeps inheriting from it. This constructor
                // reads table.DataSet, so the source table must already belong to a DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names rather than by reference, so two
                // equal cultures held as separate objects count as the same.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // An explicit Namespace set on this table would stop it following the DataSet
                // namespace, so it is set only when the source table already overrides it.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GarmentTypesDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // When deserializing, the base constructor rebuilds the columns itself, so the
                // typed column fields are looked up by name rather than created again.
                this.InitVars();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GarmentTypeIDColumn {
                get {
                    return this.columnGarmentTypeID;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    // The count includes rows that are marked deleted but not yet accepted.
                    return this.Rows.Count;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesRow this[int index] {
                get {
                    // The index must be from zero to Count minus one, otherwise the call throws.
                    return ((GarmentTypesRow)(this.Rows[index]));
                }
            }
            public event GarmentTypesRowChangeEventHandler GarmentTypesRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    // Adding and removing handlers are synchronized on the instance, so concurrent
                    // subscribers cannot lose one another's delegates.
                    this.garmentTypesRowChangingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentTypesRowChangingHandler -= value;
                }
            }

            public event GarmentTypesRowChangeEventHandler GarmentTypesRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentTypesRowChangedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentTypesRowChangedHandler -= value;
                }
            }

            public event GarmentTypesRowChangeEventHandler GarmentTypesRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentTypesRowDeletingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentTypesRowDeletingHandler -= value;
                }
            }

            public event GarmentTypesRowChangeEventHandler GarmentTypesRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentTypesRowDeletedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentTypesRowDeletedHandler -= value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGarmentTypesRow(GarmentTypesRow row) {
                // The row must have been created by this table and must not already be in it,
                // otherwise Rows.Add throws.
                this.Rows.Add(row);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesRow AddGarmentTypesRow(string Name) {
                GarmentTypesRow rowGarmentTypesRow = ((GarmentTypesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name};
                rowGarmentTypesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGarmentTypesRow);
                return rowGarmentTypesRow;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and then adds the columns
                // afterwards, so the column fields must be bound again by name. Without this step
                // the typed column properties would not point at the clone's own columns.
                GarmentTypesDataTable cln = ((GarmentTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // CreateInstance must return this typed class, because Clone and Copy cast the
                // result to it.
                return new GarmentTypesDataTable();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookup is by column name. If a name here stops matching the name used in
                // InitClass, the typed column property returns null.
                this.columnGarmentTypeID = base.Columns["GarmentTypeID"];
                this.columnName = base.Columns["Name"];
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGarmentTypeID = new DataColumn("GarmentTypeID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentTypeID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                // GarmentTypeID is generated locally, must not be null and cannot be edited once
                // the row exists. Name is required, so a row added without a name fails when it is
                // added.
                this.columnGarmentTypeID.AutoIncrement = true;
                this.columnGarmentTypeID.AllowDBNull = false;
                this.columnGarmentTypeID.ReadOnly = true;
                this.columnName.AllowDBNull = false;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesRow NewGarmentTypesRow() {
                // The new row is detached and is not part of the table until it is passed to
                // AddGarmentTypesRow.
                return ((GarmentTypesRow)(this.NewRow()));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row created by this table is a GarmentTypesRow, which is why the typed
                // indexer and the event casts are valid.
                return new GarmentTypesRow(builder);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GarmentTypesRow);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base handler runs first, so the untyped RowChanged event fires before the
                // typed event. The cast always succeeds, because NewRowFromBuilder only creates
                // GarmentTypesRow.
                base.OnRowChanged(e);
                if ((this.garmentTypesRowChangedHandler != null)) {
                    this.garmentTypesRowChangedHandler(this, new GarmentTypesRowChangeEvent(((GarmentTypesRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // The typed Changing handler runs before the change is committed. If it throws,
                // the change is stopped.
                base.OnRowChanging(e);
                if ((this.garmentTypesRowChangingHandler != null)) {
                    this.garmentTypesRowChangingHandler(this, new GarmentTypesRowChangeEvent(((GarmentTypesRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.garmentTypesRowDeletedHandler != null)) {
                    this.garmentTypesRowDeletedHandler(this, new GarmentTypesRowChangeEvent(((GarmentTypesRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // The typed Deleting handler runs while the row is still readable. In the Deleted
                // handler, reading the row's current values throws.
                base.OnRowDeleting(e);
                if ((this.garmentTypesRowDeletingHandler != null)) {
                    this.garmentTypesRowDeletingHandler(this, new GarmentTypesRowChangeEvent(((GarmentTypesRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGarmentTypesRow(GarmentTypesRow row) {
                // Removes the row from the collection completely instead of marking it deleted, so
                // no delete is recorded for it in the diffgram.
                this.Rows.Remove(row);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh OrderJobDS is built only to obtain the whole DataSet schema, which is
                // added to the caller's schema set so that the table type can refer to it.
                OrderJobDS ds = new OrderJobDS();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard allows any number of elements from the XML Schema namespace,
                // from zero upward, so an inline schema may come before the data.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard requires at least one diffgram element. The table content is
                // carried in diffgram form, which keeps each row's state and original values.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixing the namespace and tableTypeName attributes lets a reader map the XML back
                // to this DataSet namespace and to this exact typed table class.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "GarmentTypesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public partial class GarmentViewForGarmentTypeDataTable : DataTable, System.Collections.IEnumerable {
            
            private DataColumn columnGarmentViewID;
            
            private DataColumn columnName;
            
            private DataColumn columnGarmentTypeViewMappingID;
            
            private GarmentViewForGarmentTypeRowChangeEventHandler garmentViewForGarmentTypeRowChangingHandler;
            
            private GarmentViewForGarmentTypeRowChangeEventHandler garmentViewForGarmentTypeRowChangedHandler;
            
            private GarmentViewForGarmentTypeRowChangeEventHandler garmentViewForGarmentTypeRowDeletingHandler;
            
            private GarmentViewForGarmentTypeRowChangeEventHandler garmentViewForGarmentTypeRowDeletedHandler;
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeDataTable() {
                this.TableName = "GarmentViewForGarmentType";
                // Columns are defined between BeginInit and EndInit, so that column settings are
                // applied together when initialization ends.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GarmentViewForGarmentTypeDataTable(DataTable table) {
                this.TableName = table.TableName;
                // Table-level settings are copied only where they differ from the owning DataSet,
                // so a table that matches the DataSet keeps inheriting from it. This constructor
                // reads table.DataSet, so the source table must already belong to a DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names rather than by reference, so two
                // equal cultures held as separate objects count as the same.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // An explicit Namespace set on this table would stop it following the DataSet
                // namespace, so it is set only when the source table already overrides it.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GarmentViewForGarmentTypeDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // When deserializing, the base constructor rebuilds the columns itself, so the
                // typed column fields are looked up by name rather than created again.
                this.InitVars();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GarmentViewIDColumn {
                get {
                    return this.columnGarmentViewID;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GarmentTypeViewMappingIDColumn {
                get {
                    return this.columnGarmentTypeViewMappingID;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    // The count includes rows that are marked deleted but not yet accepted.
                    return this.Rows.Count;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeRow this[int index] {
                get {
                    // The index must be from zero to Count minus one, otherwise the call throws.
                    return ((GarmentViewForGarmentTypeRow)(this.Rows[index]));
                }
            }
            public event GarmentViewForGarmentTypeRowChangeEventHandler GarmentViewForGarmentTypeRowChanging {
                // Adding and removing handlers are synchronized on the instance, so concurrent
                // subscribers cannot lose one another's delegates.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentViewForGarmentTypeRowChangingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentViewForGarmentTypeRowChangingHandler -= value;
                }
            }

            public event GarmentViewForGarmentTypeRowChangeEventHandler GarmentViewForGarmentTypeRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentViewForGarmentTypeRowChangedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentViewForGarmentTypeRowChangedHandler -= value;
                }
            }

            public event GarmentViewForGarmentTypeRowChangeEventHandler GarmentViewForGarmentTypeRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentViewForGarmentTypeRowDeletingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentViewForGarmentTypeRowDeletingHandler -= value;
                }
            }

            public event GarmentViewForGarmentTypeRowChangeEventHandler GarmentViewForGarmentTypeRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentViewForGarmentTypeRowDeletedHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentViewForGarmentTypeRowDeletedHandler -= value;
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGarmentViewForGarmentTypeRow(GarmentViewForGarmentTypeRow row) {
                // The row must have been created by this table and must not already be in it,
                // otherwise Rows.Add throws.
                this.Rows.Add(row);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeRow AddGarmentViewForGarmentTypeRow(string Name, int GarmentTypeViewMappingID) {
                // Values follow column order: ID, Name, then mapping ID. The array must be kept in
                // step with InitClass.
                GarmentViewForGarmentTypeRow rowGarmentViewForGarmentTypeRow = ((GarmentViewForGarmentTypeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        GarmentTypeViewMappingID};
                rowGarmentViewForGarmentTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGarmentViewForGarmentTypeRow);
                return rowGarmentViewForGarmentTypeRow;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and then adds the columns
                // afterwards, so the column fields must be bound again by name. Without this step
                // the typed column properties would not point at the clone's own columns.
                GarmentViewForGarmentTypeDataTable cln = ((GarmentViewForGarmentTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // CreateInstance must return this typed class, because Clone and Copy cast the
                // result to it.
                return new GarmentViewForGarmentTypeDataTable();
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookup is by column name. If a name here stops matching the name used in
                // InitClass, the typed column property returns null.
                this.columnGarmentViewID = base.Columns["GarmentViewID"];
                this.columnName = base.Columns["Name"];
                this.columnGarmentTypeViewMappingID = base.Columns["GarmentTypeViewMappingID"];
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGarmentViewID = new DataColumn("GarmentViewID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentViewID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnGarmentTypeViewMappingID = new DataColumn("GarmentTypeViewMappingID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentTypeViewMappingID);
                // GarmentViewID is generated locally, must not be null and cannot be edited once
                // the row exists. Name is required. GarmentTypeViewMappingID has no such rule and
                // may be left null.
                this.columnGarmentViewID.AutoIncrement = true;
                this.columnGarmentViewID.AllowDBNull = false;
                this.columnGarmentViewID.ReadOnly = true;
                this.columnName.AllowDBNull = false;
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeRow NewGarmentViewForGarmentTypeRow() {
                // The new row is detached and is not part of the table until it is passed to
                // AddGarmentViewForGarmentTypeRow.
                return ((GarmentViewForGarmentTypeRow)(this.NewRow()));
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row created by this table is a GarmentViewForGarmentTypeRow, which is why
                // the typed indexer and the event casts are valid.
                return new GarmentViewForGarmentTypeRow(builder);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GarmentViewForGarmentTypeRow);
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base handler runs first, so the untyped RowChanged event fires before the
                // typed event. The cast always succeeds, because NewRowFromBuilder only creates
                // GarmentViewForGarmentTypeRow.
                base.OnRowChanged(e);
                if ((this.garmentViewForGarmentTypeRowChangedHandler != null)) {
                    this.garmentViewForGarmentTypeRowChangedHandler(this, new GarmentViewForGarmentTypeRowChangeEvent(((GarmentViewForGarmentTypeRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                // The typed Changing handler runs before the change is committed. If it throws,
                // the change is stopped.
                base.OnRowChanging(e);
                if ((this.garmentViewForGarmentTypeRowChangingHandler != null)) {
                    this.garmentViewForGarmentTypeRowChangingHandler(this, new GarmentViewForGarmentTypeRowChangeEvent(((GarmentViewForGarmentTypeRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.garmentViewForGarmentTypeRowDeletedHandler != null)) {
                    this.garmentViewForGarmentTypeRowDeletedHandler(this, new GarmentViewForGarmentTypeRowChangeEvent(((GarmentViewForGarmentTypeRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                // The typed Deleting handler runs while the row is still readable. In the Deleted
                // handler, reading the row's current values throws.
                base.OnRowDeleting(e);
                if ((this.garmentViewForGarmentTypeRowDeletingHandler != null)) {
                    this.garmentViewForGarmentTypeRowDeletingHandler(this, new GarmentViewForGarmentTypeRowChangeEvent(((GarmentViewForGarmentTypeRow)(e.Row)), e.Action));
                }
            }
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGarmentViewForGarmentTypeRow(GarmentViewForGarmentTypeRow row) {
                // Removes the row from the collection completely instead of marking it deleted, so
                // no delete is recorded for it in the diffgram.
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
