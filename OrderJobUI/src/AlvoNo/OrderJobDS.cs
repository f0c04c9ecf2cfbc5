/*
 * Holds order, line-item, size-quantity, job, status, priority and garment lookup data in memory
 * as one DataSet of twelve strongly typed tables, with warning 1591 turned off for the whole file
 * and turned back on at its end. The OrderJobDS constructor runs InitClass, which creates each
 * table through its own constructor, and each table constructor names itself and builds its
 * columns in InitClass between BeginInit and EndInit. JobStatus, GarmentTypes and
 * GarmentViewForGarmentType keep their DataColumn objects in fields, so Clone and the
 * deserializing constructors call InitVars to re-read those fields by name; the other tables look
 * their columns up by name on every access. Nine tables hand out typed rows through
 * NewRowFromBuilder, while JobsForLineItem, Job and OrderStatus give plain DataRow objects. The
 * static schema methods build XML schema types from a freshly created OrderJobDS, and the
 * table-level ones are named by XmlSchemaProviderAttribute so XML serialization can find them.
 */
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
            /// <summary>
            /// Returns the field filled by InitClass in the constructor or by InitVars after Clone
            /// or deserialization, so it is null only if neither has run.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobStatusColumn {
                get {
                    return this.columnJobStatus;
                }
            }
            /// <summary>
            /// The integer status column, the second column added by InitClass and the second value
            /// in the AddJobStatusRow array.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JobStatusIDColumn {
                get {
                    return this.columnJobStatusID;
                }
            }
            /// <summary>
            /// Reads Rows.Count on each call, so it reflects rows added or removed a moment ago.
            /// Browsable(false) keeps it out of designer property grids.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// The cast succeeds because NewRowFromBuilder makes every row of this table a
            /// JobStatusRow. An index outside 0 to Count - 1 throws from Rows[index].
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobStatusRow this[int index] {
                get {
                    return ((JobStatusRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Subscribers are kept in cb, which OnRowChanging invokes. Synchronized add and remove
            /// lock on the table instance, so two threads subscribing at once do not overwrite each
            /// other's delegate combination.
            /// </summary>
            public event JobStatusRowChangeEventHandler JobStatusRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.cb += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.cb -= value;
                }
            }

            /// <summary>
            /// Handlers are combined into cc, which OnRowChanged invokes after the base RowChanged
            /// event has run.
            /// </summary>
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

            /// <summary>
            /// Handlers are combined into cd, invoked by OnRowDeleting before a row is deleted.
            /// </summary>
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

            /// <summary>
            /// Handlers are combined into ce, invoked by OnRowDeleted once a deletion has taken
            /// place.
            /// </summary>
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
            /// <summary>
            /// The row should come from NewJobStatusRow on this same table; DataRowCollection.Add
            /// throws if the row already belongs to this or another table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddJobStatusRow(JobStatusRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Creates, fills and adds a row in one call and returns it. For example
            /// AddJobStatusRow("X", 3) yields a row whose JobStatus is "X" and JobStatusID is 3,
            /// and Count rises by one.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobStatusRow AddJobStatusRow(string JobStatus, int JobStatusID) {
                JobStatusRow rowJobStatusRow = ((JobStatusRow)(this.NewRow()));
                // Values are assigned by position, so this order has to match the column order in
                // InitClass: JobStatus first, JobStatusID second. Swapping them would try to store
                // the string in the integer column.
                object[] columnValuesArray = new object[] {
                        JobStatus,
                        JobStatusID};
                rowJobStatusRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowJobStatusRow);
                return rowJobStatusRow;
            }
            /// <summary>
            /// Lets foreach walk the table directly. Items come back typed as object but are
            /// JobStatusRow instances underneath.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// The base Clone copies structure only, not rows, and builds the new table through
            /// CreateInstance.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                JobStatusDataTable cln = ((JobStatusDataTable)(base.Clone()));
                // The clone's column objects are not the ones held in this table's fields, so
                // InitVars re-reads columnJobStatus and columnJobStatusID by name; without it the
                // property getters could return columns from the source table.
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Used by the base class when it needs a new table of the same type, as in Clone, so
            /// copies stay JobStatusDataTable instead of a plain DataTable.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new JobStatusDataTable();
            }
            /// <summary>
            /// Rebinds the cached column fields by name. If a column has been renamed or removed,
            /// the indexer returns null and so does the matching property.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnJobStatus = base.Columns["JobStatus"];
                this.columnJobStatusID = base.Columns["JobStatusID"];
            }
            /// <summary>
            /// Runs once from the constructor inside BeginInit and EndInit. Adding the columns here
            /// fixes the position order that AddJobStatusRow relies on.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes the value as a child element when the table is
                // written to XML. Neither column sets AllowDBNull, so rows may leave either empty.
                this.columnJobStatus = new DataColumn("JobStatus", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobStatus);
                this.columnJobStatusID = new DataColumn("JobStatusID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJobStatusID);
            }
            /// <summary>
            /// The returned row is detached: it has the table's schema but is not counted until
            /// AddJobStatusRow or Rows.Add is called with it.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobStatusRow NewJobStatusRow() {
                return ((JobStatusRow)(this.NewRow()));
            }
            /// <summary>
            /// Called by NewRow and by row loading, so every row this table creates is a
            /// JobStatusRow; the casts in the indexer and the event methods depend on this.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new JobStatusRow(builder);
            }
            /// <summary>
            /// Tells the base class which row type this table holds, so typed row arrays it creates
            /// use JobStatusRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(JobStatusRow);
            }
            /// <summary>
            /// The base call goes first so ordinary RowChanged subscribers hear of the change
            /// before the typed JobStatusRowChanged subscribers.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // cc stays null until someone subscribes; invoking a null delegate would throw
                // NullReferenceException, hence the check.
                if ((this.cc != null)) {
                    this.cc(this, new JobStatusRowChangeEvent(((JobStatusRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before a row change is applied. e.Action carries the kind of change, such as
            /// Add or Change, into the typed event.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.cb != null)) {
                    this.cb(this, new JobStatusRowChangeEvent(((JobStatusRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised after a deletion; the row passed on is in the Deleted state, so reading its
            /// current values would throw.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ce != null)) {
                    this.ce(this, new JobStatusRowChangeEvent(((JobStatusRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before a row is deleted, while its values can still be read; handlers are in
            /// cd.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.cd != null)) {
                    this.cd(this, new JobStatusRowChangeEvent(((JobStatusRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// DataRowCollection.Remove takes the row out of the table at once instead of only
            /// marking it Deleted, so no pending deletion is left for a later update, and the
            /// deleting and deleted events still fire.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveJobStatusRow(JobStatusRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Builds the complex type that XML serialization uses for this table. It creates a
            /// whole new OrderJobDS just to obtain its schema and namespace, so each call pays for
            /// building all twelve tables.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // The full dataset schema is added to the caller's schema set so that the elements
                // matched by the wildcards below can be resolved.
                OrderJobDS ds = new OrderJobDS();
                xs.Add(ds.GetSchemaSerializable());
                // First wildcard: zero or more elements from the XML Schema namespace, which is
                // where an inline schema can appear. Lax processing validates them only when a
                // declaration is available.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaAny expresses an unbounded maxOccurs.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: at least one element from the diffgram namespace, the format
                // DataSet uses to carry row data with its change state. MaxOccurs is left at its
                // default.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace attribute is fixed to the dataset's Namespace, so serialized data
                // has to declare the same namespace that InitClass of OrderJobDS sets.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // Fixed to this table's type name;
                // GarmentViewForGarmentTypeDataTable.GetTypedTableSchema reuses this type and
                // overwrites only this second attribute.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "JobStatusDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                return type;
            }
        }
        
        /// <summary>
        /// Garment type lookup table with an auto-numbered GarmentTypeID and a required Name.
        /// XmlSchemaProviderAttribute points XML serialization at the static GetTypedTableSchema
        /// further down.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public class GarmentTypesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Cached column objects; the constructor fills them through InitClass, while Clone and
            /// deserialization fill them through InitVars.
            /// </summary>
            private DataColumn columnGarmentTypeID;

            private DataColumn columnName;
            
            /// <summary>
            /// One delegate field per typed event. Each stays null until a handler subscribes, and
            /// the matching OnRow method checks for that before invoking it.
            /// </summary>
            private GarmentTypesRowChangeEventHandler garmentTypesRowChangingHandler;
            
            private GarmentTypesRowChangeEventHandler garmentTypesRowChangedHandler;
            
            private GarmentTypesRowChangeEventHandler garmentTypesRowDeletingHandler;
            
            private GarmentTypesRowChangeEventHandler garmentTypesRowDeletedHandler;
            /// <summary>
            /// Sets the name that OrderJobDS uses to look the table up in Tables, then builds the
            /// columns while initialization is deferred by BeginInit and EndInit.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesDataTable() {
                this.TableName = "GarmentTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies settings from an existing table without copying its columns or rows. The
            /// table passed in must belong to a DataSet, because its DataSet property is
            /// dereferenced in each comparison below.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GarmentTypesDataTable(DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source table overrides its dataset's
                // value; otherwise this table keeps following the dataset setting.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by their names as strings, so a source table using the
                // same culture as its dataset leaves Locale inherited.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Same idea for the XML namespace: only an override on the source table is copied
                // over.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// Deserialization restores columns through the base constructor and InitClass does not
            /// run, so InitVars has to bind the column fields afterwards.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GarmentTypesDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Returns the cached auto-numbered ID column; null only before InitClass or InitVars
            /// has run.
            /// </summary>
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
            /// <summary>
            /// Live count read straight from Rows each time.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// The cast holds because NewRowFromBuilder only produces GarmentTypesRow objects for
            /// this table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesRow this[int index] {
                get {
                    return ((GarmentTypesRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// The Synchronized accessors lock on the table instance while combining delegates, so
            /// concurrent subscriptions are not lost.
            /// </summary>
            public event GarmentTypesRowChangeEventHandler GarmentTypesRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentTypesRowChangingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentTypesRowChangingHandler -= value;
                }
            }

            /// <summary>
            /// Stored in garmentTypesRowChangedHandler and raised after the base RowChanged event.
            /// </summary>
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

            /// <summary>
            /// Stored in garmentTypesRowDeletingHandler and raised before a row is deleted.
            /// </summary>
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

            /// <summary>
            /// Stored in garmentTypesRowDeletedHandler and raised once a deletion has happened.
            /// </summary>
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
            /// <summary>
            /// The row must be new from NewGarmentTypesRow on this table and not yet added, with
            /// Name set, because Name does not accept DBNull.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGarmentTypesRow(GarmentTypesRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// Only Name is taken; the ID is left for the table to number. A null Name leaves the
            /// column empty, which the AllowDBNull rule rejects when the row is added.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesRow AddGarmentTypesRow(string Name) {
                GarmentTypesRow rowGarmentTypesRow = ((GarmentTypesRow)(this.NewRow()));
                // The null in the first position tells ItemArray to leave GarmentTypeID to
                // auto-increment. With the default seed of 0 and step of 1, the first added row
                // gets 0 and the next gets 1.
                object[] columnValuesArray = new object[] {
                        null,
                        Name};
                rowGarmentTypesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGarmentTypesRow);
                return rowGarmentTypesRow;
            }
            /// <summary>
            /// Enumerates Rows; each item is a GarmentTypesRow typed as object.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// InitVars runs on the clone so GarmentTypeIDColumn and NameColumn refer to the
            /// clone's own columns, not the source table's.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GarmentTypesDataTable cln = ((GarmentTypesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Makes base operations such as Clone produce a GarmentTypesDataTable.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new GarmentTypesDataTable();
            }
            /// <summary>
            /// Re-reads both column fields by name. A missing name yields null rather than an
            /// exception.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGarmentTypeID = base.Columns["GarmentTypeID"];
                this.columnName = base.Columns["Name"];
            }
            /// <summary>
            /// Adds the columns first and only then sets their rules, all inside the constructor's
            /// BeginInit and EndInit.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGarmentTypeID = new DataColumn("GarmentTypeID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentTypeID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                // ID rules: numbered automatically, never empty, and read-only once a row is in
                // the table, so code cannot renumber a garment type.
                this.columnGarmentTypeID.AutoIncrement = true;
                this.columnGarmentTypeID.AllowDBNull = false;
                this.columnGarmentTypeID.ReadOnly = true;
                // Name is required; adding or changing a row with Name empty throws, so callers
                // must supply it before Rows.Add.
                this.columnName.AllowDBNull = false;
            }
            /// <summary>
            /// Returns a detached row that is filled in and then passed to AddGarmentTypesRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentTypesRow NewGarmentTypesRow() {
                return ((GarmentTypesRow)(this.NewRow()));
            }
            /// <summary>
            /// Makes NewRow return GarmentTypesRow, which the indexer and event methods cast to.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GarmentTypesRow(builder);
            }
            /// <summary>
            /// Reports GarmentTypesRow as this table's row type to the base class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GarmentTypesRow);
            }
            /// <summary>
            /// Base handlers run first, then the typed GarmentTypesRowChanged subscribers with the
            /// same row and action.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.garmentTypesRowChangedHandler != null)) {
                    this.garmentTypesRowChangedHandler(this, new GarmentTypesRowChangeEvent(((GarmentTypesRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before the change is applied; the typed event receives the same Action value
            /// as the base event.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.garmentTypesRowChangingHandler != null)) {
                    this.garmentTypesRowChangingHandler(this, new GarmentTypesRowChangeEvent(((GarmentTypesRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Invoked after deletion; the row's current values can no longer be read at this
            /// point.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.garmentTypesRowDeletedHandler != null)) {
                    this.garmentTypesRowDeletedHandler(this, new GarmentTypesRowChangeEvent(((GarmentTypesRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Raised before deletion, while the row's values are still readable.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.garmentTypesRowDeletingHandler != null)) {
                    this.garmentTypesRowDeletingHandler(this, new GarmentTypesRowChangeEvent(((GarmentTypesRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Removes the row from the collection outright, so no pending delete is kept for a
            /// later update.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGarmentTypesRow(GarmentTypesRow row) {
                this.Rows.Remove(row);
            }
            /// <summary>
            /// Same schema shape as the JobStatus table's method: dataset schema added to the set,
            /// two lax wildcards and two fixed attributes, differing only in tableTypeName.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                OrderJobDS ds = new OrderJobDS();
                xs.Add(ds.GetSchemaSerializable());
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // This fixed value names the table type that the serialized data must declare.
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
            
            /// <summary>
            /// Auto-numbered ID column, set up like GarmentTypeID in the garment type table.
            /// </summary>
            private DataColumn columnGarmentViewID;
            
            /// <summary>
            /// Required text column; InitClass sets AllowDBNull to false on it.
            /// </summary>
            private DataColumn columnName;
            
            /// <summary>
            /// Integer column that may stay empty, since InitClass sets no rules on it beyond its
            /// type.
            /// </summary>
            private DataColumn columnGarmentTypeViewMappingID;
            
            /// <summary>
            /// Delegate fields behind the four typed events, each null until a subscription adds a
            /// handler.
            /// </summary>
            private GarmentViewForGarmentTypeRowChangeEventHandler garmentViewForGarmentTypeRowChangingHandler;
            
            private GarmentViewForGarmentTypeRowChangeEventHandler garmentViewForGarmentTypeRowChangedHandler;
            
            private GarmentViewForGarmentTypeRowChangeEventHandler garmentViewForGarmentTypeRowDeletingHandler;
            
            private GarmentViewForGarmentTypeRowChangeEventHandler garmentViewForGarmentTypeRowDeletedHandler;
            /// <summary>
            /// Sets the table name that OrderJobDS looks up, then builds three columns inside
            /// BeginInit and EndInit.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeDataTable() {
                this.TableName = "GarmentViewForGarmentType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            /// <summary>
            /// Copies name, case sensitivity, locale, namespace, prefix and minimum capacity from
            /// another table, the middle three only where they differ from that table's DataSet.
            /// The argument must belong to a DataSet.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GarmentViewForGarmentTypeDataTable(DataTable table) {
                this.TableName = table.TableName;
                // Copied only when the source overrides its dataset's setting.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Culture names are compared as strings, for example two tables that both use the
                // same culture leave Locale untouched.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The namespace is likewise copied only when it differs from the dataset's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            /// <summary>
            /// After the base constructor restores the columns, InitVars binds the three cached
            /// column fields by name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected GarmentViewForGarmentTypeDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            /// <summary>
            /// Returns the cached ID column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GarmentViewIDColumn {
                get {
                    return this.columnGarmentViewID;
                }
            }
            /// <summary>
            /// Returns the cached Name column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            /// <summary>
            /// Returns the cached mapping ID column.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn GarmentTypeViewMappingIDColumn {
                get {
                    return this.columnGarmentTypeViewMappingID;
                }
            }
            /// <summary>
            /// Reads Rows.Count live on each call.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            /// <summary>
            /// Typed access by position; out-of-range indexes throw from Rows.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeRow this[int index] {
                get {
                    return ((GarmentViewForGarmentTypeRow)(this.Rows[index]));
                }
            }
            /// <summary>
            /// Kept in garmentViewForGarmentTypeRowChangingHandler under an instance lock.
            /// </summary>
            public event GarmentViewForGarmentTypeRowChangeEventHandler GarmentViewForGarmentTypeRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.garmentViewForGarmentTypeRowChangingHandler += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.garmentViewForGarmentTypeRowChangingHandler -= value;
                }
            }

            /// <summary>
            /// Kept in garmentViewForGarmentTypeRowChangedHandler and raised after base RowChanged
            /// handlers.
            /// </summary>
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

            /// <summary>
            /// Kept in garmentViewForGarmentTypeRowDeletingHandler and raised before a row is
            /// deleted.
            /// </summary>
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

            /// <summary>
            /// Kept in garmentViewForGarmentTypeRowDeletedHandler and raised after a row is
            /// deleted.
            /// </summary>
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
            /// <summary>
            /// The row has to be new from this table's NewGarmentViewForGarmentTypeRow and not yet
            /// in any table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGarmentViewForGarmentTypeRow(GarmentViewForGarmentTypeRow row) {
                this.Rows.Add(row);
            }
            /// <summary>
            /// For example AddGarmentViewForGarmentTypeRow("Front", 5) on an empty table gives
            /// GarmentViewID 0 under the default seed and step, Name "Front" and
            /// GarmentTypeViewMappingID 5.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeRow AddGarmentViewForGarmentTypeRow(string Name, int GarmentTypeViewMappingID) {
                GarmentViewForGarmentTypeRow rowGarmentViewForGarmentTypeRow = ((GarmentViewForGarmentTypeRow)(this.NewRow()));
                // Positions follow InitClass order: ID, Name, mapping ID. The null leaves the ID
                // to auto-increment.
                object[] columnValuesArray = new object[] {
                        null,
                        Name,
                        GarmentTypeViewMappingID};
                rowGarmentViewForGarmentTypeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowGarmentViewForGarmentTypeRow);
                return rowGarmentViewForGarmentTypeRow;
            }
            /// <summary>
            /// Enumerates the underlying Rows collection.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            /// <summary>
            /// Re-binding through InitVars keeps the three column properties pointing at the
            /// clone's columns.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                GarmentViewForGarmentTypeDataTable cln = ((GarmentViewForGarmentTypeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures base copies are of this typed table class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new GarmentViewForGarmentTypeDataTable();
            }
            /// <summary>
            /// Looks the three columns up by name; any that is missing leaves its field null.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnGarmentViewID = base.Columns["GarmentViewID"];
                this.columnName = base.Columns["Name"];
                this.columnGarmentTypeViewMappingID = base.Columns["GarmentTypeViewMappingID"];
            }
            /// <summary>
            /// Column order here decides the positions used by AddGarmentViewForGarmentTypeRow.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGarmentViewID = new DataColumn("GarmentViewID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentViewID);
                this.columnName = new DataColumn("Name", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnGarmentTypeViewMappingID = new DataColumn("GarmentTypeViewMappingID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnGarmentTypeViewMappingID);
                // The ID numbers itself, must not be empty and cannot be changed once the row is
                // in the table.
                this.columnGarmentViewID.AutoIncrement = true;
                this.columnGarmentViewID.AllowDBNull = false;
                this.columnGarmentViewID.ReadOnly = true;
                this.columnName.AllowDBNull = false;
            }
            /// <summary>
            /// Detached typed row; call AddGarmentViewForGarmentTypeRow with it after filling Name.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GarmentViewForGarmentTypeRow NewGarmentViewForGarmentTypeRow() {
                return ((GarmentViewForGarmentTypeRow)(this.NewRow()));
            }
            /// <summary>
            /// Produces GarmentViewForGarmentTypeRow objects for NewRow and for loading.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new GarmentViewForGarmentTypeRow(builder);
            }
            /// <summary>
            /// Names the typed row class for the base table.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(GarmentViewForGarmentTypeRow);
            }
            /// <summary>
            /// Typed subscribers are notified after the base RowChanged event, with the row cast to
            /// its typed class.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.garmentViewForGarmentTypeRowChangedHandler != null)) {
                    this.garmentViewForGarmentTypeRowChangedHandler(this, new GarmentViewForGarmentTypeRowChangeEvent(((GarmentViewForGarmentTypeRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Notifies typed subscribers before the change is applied.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.garmentViewForGarmentTypeRowChangingHandler != null)) {
                    this.garmentViewForGarmentTypeRowChangingHandler(this, new GarmentViewForGarmentTypeRowChangeEvent(((GarmentViewForGarmentTypeRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Notifies typed subscribers after a deletion.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.garmentViewForGarmentTypeRowDeletedHandler != null)) {
                    this.garmentViewForGarmentTypeRowDeletedHandler(this, new GarmentViewForGarmentTypeRowChangeEvent(((GarmentViewForGarmentTypeRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Notifies typed subscribers before a deletion, while values are readable.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.garmentViewForGarmentTypeRowDeletingHandler != null)) {
                    this.garmentViewForGarmentTypeRowDeletingHandler(this, new GarmentViewForGarmentTypeRowChangeEvent(((GarmentViewForGarmentTypeRow)(e.Row)), e.Action));
                }
            }
            /// <summary>
            /// Removes the row from the collection completely instead of marking it Deleted.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGarmentViewForGarmentTypeRow(GarmentViewForGarmentTypeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        
        /// <summary>
        /// BeginInit and EndInit surround InitClass so the dataset completes its initialization
        /// once all twelve tables are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrderJobDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Looks the table up by name each time; the as-typed cast throws only if a different table
        /// type is stored under that name, and a missing name returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public OrdersDataTable Orders {
            get {
                return ((OrdersDataTable)(base.Tables["Orders"]));
            }
        }
        
        /// <summary>
        /// Single line-item table with an auto-numbered ID; OrderLineItems below is a separate,
        /// wider table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public OrderLineItemDataTable OrderLineItem {
            get {
                return ((OrderLineItemDataTable)(base.Tables["OrderLineItem"]));
            }
        }
        
        /// <summary>
        /// The table name is spelled OrderLintItemSizeQty and lookups have to use that exact
        /// spelling.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public OrderLintItemSizeQtyDataTable OrderLintItemSizeQty {
            get {
                return ((OrderLintItemSizeQtyDataTable)(base.Tables["OrderLintItemSizeQty"]));
            }
        }
        
        /// <summary>
        /// Full job records with an auto-numbered JobID and integer foreign keys.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public JobsDataTable Jobs {
            get {
                return ((JobsDataTable)(base.Tables["Jobs"]));
            }
        }
        
        /// <summary>
        /// Line items combined with order and customer fields, several of them stored as text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public OrderLineItemsDataTable OrderLineItems {
            get {
                return ((OrderLineItemsDataTable)(base.Tables["OrderLineItems"]));
            }
        }
        
        /// <summary>
        /// Its rows are plain DataRow objects, as this table overrides no row builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public JobsForLineItemDataTable JobsForLineItem {
            get {
                return ((JobsForLineItemDataTable)(base.Tables["JobsForLineItem"]));
            }
        }
        
        /// <summary>
        /// A narrower job view that carries JobStatus as text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public JobDataTable Job {
            get {
                return ((JobDataTable)(base.Tables["Job"]));
            }
        }
        
        /// <summary>
        /// Returns the table that caches its columns and raises typed events.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public JobStatusDataTable JobStatus {
            get {
                return ((JobStatusDataTable)(base.Tables["JobStatus"]));
            }
        }
        
        /// <summary>
        /// Status lookup table whose rows are plain DataRow objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public OrderStatusDataTable OrderStatus {
            get {
                return ((OrderStatusDataTable)(base.Tables["OrderStatus"]));
            }
        }
        
        /// <summary>
        /// Priority lookup table with typed PriorityRow rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public PriorityDataTable Priority {
            get {
                return ((PriorityDataTable)(base.Tables["Priority"]));
            }
        }
        
        /// <summary>
        /// Garment type lookup whose ID numbers itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public GarmentTypesDataTable GarmentTypes {
            get {
                return ((GarmentTypesDataTable)(base.Tables["GarmentTypes"]));
            }
        }
        
        /// <summary>
        /// Garment view lookup linked by GarmentTypeViewMappingID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public GarmentViewForGarmentTypeDataTable GarmentViewForGarmentType {
            get {
                return ((GarmentViewForGarmentTypeDataTable)(base.Tables["GarmentViewForGarmentType"]));
            }
        }
        
        /// <summary>
        /// After the base clone, InitVars re-binds the cached column fields in the three tables
        /// that keep them; the other tables find columns by name and need no step.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            OrderJobDS cln = ((OrderJobDS)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Produces this dataset's schema as an XmlSchema object by writing it as XML into memory
        /// and parsing it back; the table and dataset schema methods add the result to the caller's
        /// schema set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream; reading from the end left by the writer would find no content.
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Only the three tables that keep column fields are visited, and each is skipped if the
        /// name lookup returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Tables is indexed by name, so a missing table comes back null; the check avoids a
            // NullReferenceException.
            if ((this.JobStatus != null)) {
                this.JobStatus.InitVars();
            }
            if ((this.GarmentTypes != null)) {
                this.GarmentTypes.InitVars();
            }
            if ((this.GarmentViewForGarmentType != null)) {
                this.GarmentViewForGarmentType.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the dataset name, an empty prefix and the XML namespace, then adds the twelve
        /// tables. No relations between the tables are declared here, so matching IDs across tables
        /// are not checked by the dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OrderJobDS";
            this.Prefix = "";
            // This namespace becomes the fixed namespace attribute in the table schema types and
            // the wildcard namespace in GetTypedDataSetSchema.
            this.Namespace = "http://tempuri.org/OrderJobDS.xsd";
            // Each table is added under the name its constructor set; the properties above find
            // them by those names, so changing a TableName breaks the matching property.
            base.Tables.Add(new OrdersDataTable());
            base.Tables.Add(new OrderLineItemDataTable());
            base.Tables.Add(new OrderLintItemSizeQtyDataTable());
            base.Tables.Add(new JobsDataTable());
            base.Tables.Add(new OrderLineItemsDataTable());
            base.Tables.Add(new JobsForLineItemDataTable());
            base.Tables.Add(new JobDataTable());
            base.Tables.Add(new JobStatusDataTable());
            base.Tables.Add(new OrderStatusDataTable());
            base.Tables.Add(new PriorityDataTable());
            base.Tables.Add(new GarmentTypesDataTable());
            base.Tables.Add(new GarmentViewForGarmentTypeDataTable());
        }
        
        /// <summary>
        /// Describes the whole dataset for XML serialization as one wildcard in the dataset's
        /// namespace, after adding the full schema to the caller's set. A fresh OrderJobDS is built
        /// on each call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            OrderJobDS ds = new OrderJobDS();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            // The wildcard accepts elements in this dataset's namespace, which the added schema
            // then defines.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        
        /// <summary>
        /// Handler signature for the JobStatus table's typed events; the event argument carries the
        /// typed row and the action.
        /// </summary>
        public delegate void JobStatusRowChangeEventHandler(object sender, JobStatusRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the garment type table's typed events.
        /// </summary>
        public delegate void GarmentTypesRowChangeEventHandler(object sender, GarmentTypesRowChangeEvent e);
        
        /// <summary>
        /// Handler signature for the garment view table's typed events.
        /// </summary>
        public delegate void GarmentViewForGarmentTypeRowChangeEventHandler(object sender, GarmentViewForGarmentTypeRowChangeEvent e);
        
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class JobStatusDataTable {
            
            /// <summary>
            /// Cached column fields for the JobStatus table, set by InitClass in the constructor
            /// and by InitVars after Clone.
            /// </summary>
            private DataColumn columnJobStatus;
            
            private DataColumn columnJobStatusID;
            
            /// <summary>
            /// Delegate behind JobStatusRowChanging, invoked from OnRowChanging.
            /// </summary>
            private JobStatusRowChangeEventHandler cb;
            
            /// <summary>
            /// Delegate behind JobStatusRowChanged, invoked from OnRowChanged.
            /// </summary>
            private JobStatusRowChangeEventHandler cc;
            
            /// <summary>
            /// Delegate behind JobStatusRowDeleting, invoked from OnRowDeleting.
            /// </summary>
            private JobStatusRowChangeEventHandler cd;
            
            /// <summary>
            /// Delegate behind JobStatusRowDeleted, invoked from OnRowDeleted.
            /// </summary>
            private JobStatusRowChangeEventHandler ce;
            
            /// <summary>
            /// Sets the name OrderJobDS uses for the JobStatus property, then builds the two
            /// columns inside BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobStatusDataTable() {
                this.TableName = "JobStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
        
        public partial class GarmentViewForGarmentTypeDataTable {
            
            /// <summary>
            /// Borrows the JobStatus schema type instead of building its own, since both have the
            /// same shape.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Index 1 is the tableTypeName attribute because the JobStatus method adds
                // namespace first and tableTypeName second; changing that order there would make
                // this overwrite the namespace instead.
                global::System.Xml.Schema.XmlSchemaComplexType type = JobStatusDataTable.GetTypedTableSchema(xs);
                ((global::System.Xml.Schema.XmlSchemaAttribute)(type.Attributes[1])).FixedValue = "GarmentViewForGarmentTypeDataTable";
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrdersDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Order header table; the name set here is the key OrderJobDS.Orders looks up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrdersDataTable() {
                this.TableName = "Orders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Each column property looks its column up by name on every call, so these need no
            /// re-binding after Clone but return null if a name changes.
            /// </summary>
            public DataColumn OrderIDColumn { get { return this.Columns["OrderID"]; } }
            public DataColumn BRANELOROrderIDColumn { get { return this.Columns["BRANELOROrderID"]; } }
            public DataColumn BarCodeColumn { get { return this.Columns["BarCode"]; } }
            public DataColumn OrderDateColumn { get { return this.Columns["OrderDate"]; } }
            public DataColumn ExpectedDueDateColumn { get { return this.Columns["ExpectedDueDate"]; } }
            public DataColumn OriginColumn { get { return this.Columns["Origin"]; } }
            public DataColumn OrderCodeColumn { get { return this.Columns["OrderCode"]; } }
            public DataColumn PriorityIDColumn { get { return this.Columns["PriorityID"]; } }
            public DataColumn StatusIDColumn { get { return this.Columns["StatusID"]; } }
            public DataColumn OrderDownloadDateColumn { get { return this.Columns["OrderDownloadDate"]; } }
            public DataColumn FirstNameColumn { get { return this.Columns["FirstName"]; } }
            public DataColumn LastNameColumn { get { return this.Columns["LastName"]; } }
            public DataColumn AddressColumn { get { return this.Columns["Address"]; } }
            public DataColumn Address1Column { get { return this.Columns["Address1"]; } }
            public DataColumn CityColumn { get { return this.Columns["City"]; } }
            public DataColumn StateColumn { get { return this.Columns["State"]; } }
            public DataColumn ZipCodeColumn { get { return this.Columns["ZipCode"]; } }
            public DataColumn PhoneColumn { get { return this.Columns["Phone"]; } }
            public DataColumn FaxColumn { get { return this.Columns["Fax"]; } }
            public DataColumn EmailColumn { get { return this.Columns["Email"]; } }
            public DataColumn CreatedOnColumn { get { return this.Columns["CreatedOn"]; } }
            public DataColumn CreatedByColumn { get { return this.Columns["CreatedBy"]; } }
            public DataColumn ModifiedOnColumn { get { return this.Columns["ModifiedOn"]; } }
            public DataColumn ModifiedByColumn { get { return this.Columns["ModifiedBy"]; } }
            public DataColumn OrderNameColumn { get { return this.Columns["OrderName"]; } }
            public DataColumn IsNewColumn { get { return this.Columns["IsNew"]; } }
            
            /// <summary>
            /// Live row count.
            /// </summary>
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Rows are OrdersRow because of NewRowFromBuilder below, so the cast holds.
            /// </summary>
            public OrdersRow this[int index] { get { return ((OrdersRow)(this.Rows[index])); } }
            
            /// <summary>
            /// The row must be detached and created by this table; required columns must be filled
            /// first.
            /// </summary>
            public void AddOrdersRow(OrdersRow row) { this.Rows.Add(row); }
            
            /// <summary>
            /// Detached OrdersRow; before adding it, set Origin, PriorityID, StatusID and IsNew,
            /// since those do not accept DBNull.
            /// </summary>
            public OrdersRow NewOrdersRow() { return ((OrdersRow)(this.NewRow())); }
            
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            /// <summary>
            /// Keeps copies made by the base class of type OrdersDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new OrdersDataTable(); }
            
            /// <summary>
            /// Columns.Add returns the new column, which lets a rule such as AllowDBNull be set on
            /// the same line.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // OrderID numbers itself from seed 0 by 1, cannot be empty and cannot be changed
                // once the row is in the table.
                DataColumn columnOrderID = this.Columns.Add("OrderID", typeof(int));
                columnOrderID.AutoIncrement = true;
                columnOrderID.AllowDBNull = false;
                columnOrderID.ReadOnly = true;
                this.Columns.Add("BRANELOROrderID", typeof(int));
                this.Columns.Add("BarCode", typeof(string));
                this.Columns.Add("OrderDate", typeof(System.DateTime));
                this.Columns.Add("ExpectedDueDate", typeof(System.DateTime));
                // Origin is required text.
                this.Columns.Add("Origin", typeof(string)).AllowDBNull = false;
                this.Columns.Add("OrderCode", typeof(string));
                // PriorityID and StatusID are required integers; they are not tied to the Priority
                // or OrderStatus tables here.
                this.Columns.Add("PriorityID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("StatusID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("OrderDownloadDate", typeof(System.DateTime));
                this.Columns.Add("FirstName", typeof(string));
                this.Columns.Add("LastName", typeof(string));
                this.Columns.Add("Address", typeof(string));
                this.Columns.Add("Address1", typeof(string));
                this.Columns.Add("City", typeof(string));
                this.Columns.Add("State", typeof(string));
                this.Columns.Add("ZipCode", typeof(string));
                this.Columns.Add("Phone", typeof(string));
                this.Columns.Add("Fax", typeof(string));
                this.Columns.Add("Email", typeof(string));
                this.Columns.Add("CreatedOn", typeof(System.DateTime));
                this.Columns.Add("CreatedBy", typeof(int));
                this.Columns.Add("ModifiedOn", typeof(System.DateTime));
                this.Columns.Add("ModifiedBy", typeof(int));
                this.Columns.Add("OrderName", typeof(string));
                // IsNew is a required integer column rather than a bool.
                this.Columns.Add("IsNew", typeof(int)).AllowDBNull = false;
            }
            
            /// <summary>
            /// Makes NewRow and loading produce OrdersRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrdersRow(builder); }
            
            /// <summary>
            /// Reports OrdersRow as the row type.
            /// </summary>
            protected override System.Type GetRowType() { return typeof(OrdersRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrderLineItemDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Line item table; the name set here is what OrderJobDS.OrderLineItem looks up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderLineItemDataTable() {
                this.TableName = "OrderLineItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Columns are found by name on each access; the names must match those in InitClass
            /// exactly, including Instrcution.
            /// </summary>
            public DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public DataColumn OrderIDColumn { get { return this.Columns["OrderID"]; } }
            public DataColumn GarmentNameColumn { get { return this.Columns["GarmentName"]; } }
            public DataColumn GarmentCodeColumn { get { return this.Columns["GarmentCode"]; } }
            public DataColumn InstrcutionColumn { get { return this.Columns["Instrcution"]; } }
            public DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public DataColumn NameColumn { get { return this.Columns["Name"]; } }
            public DataColumn PriorityIDColumn { get { return this.Columns["PriorityID"]; } }
            
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Cast holds because this table builds OrderLineItemRow objects.
            /// </summary>
            public OrderLineItemRow this[int index] { get { return ((OrderLineItemRow)(this.Rows[index])); } }
            
            /// <summary>
            /// Adds a detached row from this table; OrderID must be set first.
            /// </summary>
            public void AddOrderLineItemRow(OrderLineItemRow row) { this.Rows.Add(row); }
            
            /// <summary>
            /// Detached typed row ready to be filled and added.
            /// </summary>
            public OrderLineItemRow NewOrderLineItemRow() { return ((OrderLineItemRow)(this.NewRow())); }
            
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override DataTable CreateInstance() { return new OrderLineItemDataTable(); }
            
            /// <summary>
            /// One auto-numbered key, one required link to an order, the rest optional.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Numbered from seed 0 by 1 and read-only once the row is in the table.
                DataColumn columnOrderLineItemID = this.Columns.Add("OrderLineItemID", typeof(int));
                columnOrderLineItemID.AutoIncrement = true;
                columnOrderLineItemID.AllowDBNull = false;
                columnOrderLineItemID.ReadOnly = true;
                // OrderID must be present, but no relation to Orders checks its value.
                this.Columns.Add("OrderID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("GarmentName", typeof(string));
                this.Columns.Add("GarmentCode", typeof(string));
                this.Columns.Add("Instrcution", typeof(string));
                this.Columns.Add("Color", typeof(string));
                this.Columns.Add("Name", typeof(string));
                // Integer here, unlike the text PriorityID in OrderLineItems.
                this.Columns.Add("PriorityID", typeof(int));
            }
            
            /// <summary>
            /// Makes rows OrderLineItemRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrderLineItemRow(builder); }
            
            /// <summary>
            /// Names OrderLineItemRow as the row type.
            /// </summary>
            protected override System.Type GetRowType() { return typeof(OrderLineItemRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrderLintItemSizeQtyDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// The table name keeps the OrderLintItemSizeQty spelling used by the matching
            /// OrderJobDS property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderLintItemSizeQtyDataTable() {
                this.TableName = "OrderLintItemSizeQty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Column properties look up by name on each call.
            /// </summary>
            public DataColumn OrderLineItemSizeQtyIDColumn { get { return this.Columns["OrderLineItemSizeQtyID"]; } }
            public DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public DataColumn SizeNameColumn { get { return this.Columns["SizeName"]; } }
            public DataColumn QuantityColumn { get { return this.Columns["Quantity"]; } }
            
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Rows are OrderLintItemSizeQtyRow, created by NewRowFromBuilder.
            /// </summary>
            public OrderLintItemSizeQtyRow this[int index] { get { return ((OrderLintItemSizeQtyRow)(this.Rows[index])); } }
            
            /// <summary>
            /// The row must be detached and from this table, with SizeName and Quantity set.
            /// </summary>
            public void AddOrderLintItemSizeQtyRow(OrderLintItemSizeQtyRow row) { this.Rows.Add(row); }
            
            public OrderLintItemSizeQtyRow NewOrderLintItemSizeQtyRow() { return ((OrderLintItemSizeQtyRow)(this.NewRow())); }
            
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override DataTable CreateInstance() { return new OrderLintItemSizeQtyDataTable(); }
            
            /// <summary>
            /// One auto-numbered key, an optional link to a line item and two required fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Numbered automatically from seed 0 by 1 and read-only once in the table.
                DataColumn columnOrderLineItemSizeQtyID = this.Columns.Add("OrderLineItemSizeQtyID", typeof(int));
                columnOrderLineItemSizeQtyID.AutoIncrement = true;
                columnOrderLineItemSizeQtyID.AllowDBNull = false;
                columnOrderLineItemSizeQtyID.ReadOnly = true;
                // May stay empty, unlike OrderLineItemID in the other line-item tables.
                this.Columns.Add("OrderLineItemID", typeof(int));
                // SizeName and Quantity are both required; adding a row without either throws.
                this.Columns.Add("SizeName", typeof(string)).AllowDBNull = false;
                this.Columns.Add("Quantity", typeof(int)).AllowDBNull = false;
            }
            
            /// <summary>
            /// Produces OrderLintItemSizeQtyRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrderLintItemSizeQtyRow(builder); }
            
            /// <summary>
            /// Reports OrderLintItemSizeQtyRow as the row type.
            /// </summary>
            protected override System.Type GetRowType() { return typeof(OrderLintItemSizeQtyRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class JobsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Full job table; the name set here is the key for OrderJobDS.Jobs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobsDataTable() {
                this.TableName = "Jobs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Each property resolves its column by name on every call.
            /// </summary>
            public DataColumn JobIDColumn { get { return this.Columns["JobID"]; } }
            public DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public DataColumn GarmentTypeViewMappingIDColumn { get { return this.Columns["GarmentTypeViewMappingID"]; } }
            public DataColumn PlantIDColumn { get { return this.Columns["PlantID"]; } }
            public DataColumn BarCodeColumn { get { return this.Columns["BarCode"]; } }
            public DataColumn ServiceIDColumn { get { return this.Columns["ServiceID"]; } }
            public DataColumn OriginColumn { get { return this.Columns["Origin"]; } }
            public DataColumn ImportDateColumn { get { return this.Columns["ImportDate"]; } }
            public DataColumn CompletionDateColumn { get { return this.Columns["CompletionDate"]; } }
            public DataColumn ExpectedQuantityColumn { get { return this.Columns["ExpectedQuantity"]; } }
            public DataColumn SewnQuantityColumn { get { return this.Columns["SewnQuantity"]; } }
            public DataColumn StitchCountColumn { get { return this.Columns["StitchCount"]; } }
            public DataColumn OrderHelpDocumentColumn { get { return this.Columns["OrderHelpDocument"]; } }
            public DataColumn DesignFileNameColumn { get { return this.Columns["DesignFileName"]; } }
            public DataColumn LocationNameColumn { get { return this.Columns["LocationName"]; } }
            public DataColumn GarmentImageNameColumn { get { return this.Columns["GarmentImageName"]; } }
            public DataColumn JobStatusIDColumn { get { return this.Columns["JobStatusID"]; } }
            public DataColumn DesignWidthColumn { get { return this.Columns["DesignWidth"]; } }
            public DataColumn DesignHeightColumn { get { return this.Columns["DesignHeight"]; } }
            public DataColumn DesignColorsColumn { get { return this.Columns["DesignColors"]; } }
            public DataColumn DeltaServerTransferredColumn { get { return this.Columns["DeltaServerTransferred"]; } }
            public DataColumn CreatedByColumn { get { return this.Columns["CreatedBy"]; } }
            public DataColumn CreatedOnColumn { get { return this.Columns["CreatedOn"]; } }
            public DataColumn ModifiedByColumn { get { return this.Columns["ModifiedBy"]; } }
            public DataColumn ModifiedOnColumn { get { return this.Columns["ModifiedOn"]; } }
            public DataColumn DesignImageNameColumn { get { return this.Columns["DesignImageName"]; } }
            
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Cast holds because rows are built as JobsRow.
            /// </summary>
            public JobsRow this[int index] { get { return ((JobsRow)(this.Rows[index])); } }
            
            /// <summary>
            /// Row must be detached and from this table, with OrderLineItemID,
            /// DeltaServerTransferred and CreatedOn set.
            /// </summary>
            public void AddJobsRow(JobsRow row) { this.Rows.Add(row); }
            
            /// <summary>
            /// Detached JobsRow to fill in before adding.
            /// </summary>
            public JobsRow NewJobsRow() { return ((JobsRow)(this.NewRow())); }
            
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override DataTable CreateInstance() { return new JobsDataTable(); }
            
            /// <summary>
            /// An auto-numbered key, three required fields and the rest optional.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // JobID numbers itself from seed 0 by 1 and is read-only once the row is in the
                // table.
                DataColumn columnJobID = this.Columns.Add("JobID", typeof(int));
                columnJobID.AutoIncrement = true;
                columnJobID.AllowDBNull = false;
                columnJobID.ReadOnly = true;
                // Each job must name a line item, though no relation checks that it exists.
                this.Columns.Add("OrderLineItemID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("GarmentTypeViewMappingID", typeof(int));
                this.Columns.Add("PlantID", typeof(int));
                this.Columns.Add("BarCode", typeof(string));
                this.Columns.Add("ServiceID", typeof(int));
                this.Columns.Add("Origin", typeof(string));
                this.Columns.Add("ImportDate", typeof(System.DateTime));
                this.Columns.Add("CompletionDate", typeof(System.DateTime));
                this.Columns.Add("ExpectedQuantity", typeof(int));
                this.Columns.Add("SewnQuantity", typeof(int));
                this.Columns.Add("StitchCount", typeof(int));
                this.Columns.Add("OrderHelpDocument", typeof(string));
                this.Columns.Add("DesignFileName", typeof(string));
                this.Columns.Add("LocationName", typeof(string));
                this.Columns.Add("GarmentImageName", typeof(string));
                // Status is stored here as an integer ID, while the Job table carries status as
                // text.
                this.Columns.Add("JobStatusID", typeof(int));
                // Design width and height are doubles; nothing here fixes a unit.
                this.Columns.Add("DesignWidth", typeof(double));
                this.Columns.Add("DesignHeight", typeof(double));
                this.Columns.Add("DesignColors", typeof(string));
                // Required bool, so a new job must say whether it has been transferred.
                this.Columns.Add("DeltaServerTransferred", typeof(bool)).AllowDBNull = false;
                this.Columns.Add("CreatedBy", typeof(int));
                // CreatedOn is required, while ModifiedOn and the user columns may stay empty.
                this.Columns.Add("CreatedOn", typeof(System.DateTime)).AllowDBNull = false;
                this.Columns.Add("ModifiedBy", typeof(int));
                this.Columns.Add("ModifiedOn", typeof(System.DateTime));
                this.Columns.Add("DesignImageName", typeof(string));
            }
            
            /// <summary>
            /// Makes rows JobsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new JobsRow(builder); }
            
            /// <summary>
            /// Names JobsRow as the row type.
            /// </summary>
            protected override System.Type GetRowType() { return typeof(JobsRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrderLineItemsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Wide line-item table; it sets no auto-increment, so OrderLineItemID values must come
            /// from the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderLineItemsDataTable() {
                this.TableName = "OrderLineItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Column properties resolve by name on each access.
            /// </summary>
            public DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public DataColumn OrderIDColumn { get { return this.Columns["OrderID"]; } }
            public DataColumn GarmentNameColumn { get { return this.Columns["GarmentName"]; } }
            public DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public DataColumn GarmentCodeColumn { get { return this.Columns["GarmentCode"]; } }
            public DataColumn InstrcutionColumn { get { return this.Columns["Instrcution"]; } }
            public DataColumn OrderLineItemSizeQtyIDColumn { get { return this.Columns["OrderLineItemSizeQtyID"]; } }
            public DataColumn CreatedOnColumn { get { return this.Columns["CreatedOn"]; } }
            public DataColumn ExpectedDueDateColumn { get { return this.Columns["ExpectedDueDate"]; } }
            public DataColumn CustomerNameColumn { get { return this.Columns["CustomerName"]; } }
            public DataColumn AddressColumn { get { return this.Columns["Address"]; } }
            public DataColumn PhoneColumn { get { return this.Columns["Phone"]; } }
            public DataColumn FaxColumn { get { return this.Columns["Fax"]; } }
            public DataColumn EmailColumn { get { return this.Columns["Email"]; } }
            public DataColumn NameColumn { get { return this.Columns["Name"]; } }
            public DataColumn PriorityIDColumn { get { return this.Columns["PriorityID"]; } }
            public DataColumn FirstNameColumn { get { return this.Columns["FirstName"]; } }
            public DataColumn LastNameColumn { get { return this.Columns["LastName"]; } }
            public DataColumn Address1Column { get { return this.Columns["Address1"]; } }
            public DataColumn CityColumn { get { return this.Columns["City"]; } }
            public DataColumn StateColumn { get { return this.Columns["State"]; } }
            public DataColumn ZipCodeColumn { get { return this.Columns["ZipCode"]; } }
            
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Cast holds because rows are built as OrderLineItemsRow.
            /// </summary>
            public OrderLineItemsRow this[int index] { get { return ((OrderLineItemsRow)(this.Rows[index])); } }
            
            /// <summary>
            /// Row must be detached and from this table, with the four required columns set.
            /// </summary>
            public void AddOrderLineItemsRow(OrderLineItemsRow row) { this.Rows.Add(row); }
            
            /// <summary>
            /// Detached typed row to fill before adding.
            /// </summary>
            public OrderLineItemsRow NewOrderLineItemsRow() { return ((OrderLineItemsRow)(this.NewRow())); }
            
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override DataTable CreateInstance() { return new OrderLineItemsDataTable(); }
            
            /// <summary>
            /// Four required columns come first, then optional ones; several values are held as
            /// text here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // OrderLineItemID, OrderID, GarmentName and Color must all be present.
                this.Columns.Add("OrderLineItemID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("OrderID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("GarmentName", typeof(string)).AllowDBNull = false;
                this.Columns.Add("Color", typeof(string)).AllowDBNull = false;
                this.Columns.Add("GarmentCode", typeof(string));
                this.Columns.Add("Instrcution", typeof(string));
                // Required here, so each row of this table carries one size-quantity entry.
                this.Columns.Add("OrderLineItemSizeQtyID", typeof(int)).AllowDBNull = false;
                // CreatedOn and ExpectedDueDate are text here while Orders holds them as DateTime,
                // so copying between the two needs a conversion.
                this.Columns.Add("CreatedOn", typeof(string));
                this.Columns.Add("ExpectedDueDate", typeof(string));
                this.Columns.Add("CustomerName", typeof(string));
                this.Columns.Add("Address", typeof(string));
                this.Columns.Add("Phone", typeof(string));
                this.Columns.Add("Fax", typeof(string));
                this.Columns.Add("Email", typeof(string));
                this.Columns.Add("Name", typeof(string));
                // PriorityID is text in this table, unlike the integer PriorityID in Orders and
                // OrderLineItem.
                this.Columns.Add("PriorityID", typeof(string));
                this.Columns.Add("FirstName", typeof(string));
                this.Columns.Add("LastName", typeof(string));
                this.Columns.Add("Address1", typeof(string));
                this.Columns.Add("City", typeof(string));
                this.Columns.Add("State", typeof(string));
                this.Columns.Add("ZipCode", typeof(string));
            }
            
            /// <summary>
            /// Makes rows OrderLineItemsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OrderLineItemsRow(builder); }
            
            /// <summary>
            /// Names OrderLineItemsRow as the row type.
            /// </summary>
            protected override System.Type GetRowType() { return typeof(OrderLineItemsRow); }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class JobsForLineItemDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Summary table of quantities per line item; it has no typed row class, indexer or add
            /// methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobsForLineItemDataTable() {
                this.TableName = "JobsForLineItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Columns are resolved by name on each call.
            /// </summary>
            public DataColumn QuantityColumn { get { return this.Columns["Quantity"]; } }
            public DataColumn GarmentNameColumn { get { return this.Columns["GarmentName"]; } }
            public DataColumn ColorColumn { get { return this.Columns["Color"]; } }
            public DataColumn OrderLineItemIDColumn { get { return this.Columns["OrderLineItemID"]; } }
            public DataColumn OrderIDColumn { get { return this.Columns["OrderID"]; } }
            
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Enumerates plain DataRow objects.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            /// <summary>
            /// Keeps base copies of this typed table class.
            /// </summary>
            protected override DataTable CreateInstance() { return new JobsForLineItemDataTable(); }
            
            /// <summary>
            /// GarmentName, Color and OrderLineItemID are required; Quantity and OrderID may stay
            /// empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("Quantity", typeof(int));
                this.Columns.Add("GarmentName", typeof(string)).AllowDBNull = false;
                this.Columns.Add("Color", typeof(string)).AllowDBNull = false;
                this.Columns.Add("OrderLineItemID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("OrderID", typeof(int));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class JobDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Narrow job table with plain DataRow rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public JobDataTable() {
                this.TableName = "Job";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Columns are resolved by name on each call.
            /// </summary>
            public DataColumn JobIDColumn { get { return this.Columns["JobID"]; } }
            public DataColumn BarCodeColumn { get { return this.Columns["BarCode"]; } }
            public DataColumn OriginColumn { get { return this.Columns["Origin"]; } }
            public DataColumn ImportDateColumn { get { return this.Columns["ImportDate"]; } }
            public DataColumn CompletionDateColumn { get { return this.Columns["CompletionDate"]; } }
            public DataColumn ExpectedQuantityColumn { get { return this.Columns["ExpectedQuantity"]; } }
            public DataColumn SewnQuantityColumn { get { return this.Columns["SewnQuantity"]; } }
            public DataColumn StitchCountColumn { get { return this.Columns["StitchCount"]; } }
            public DataColumn LocationNameColumn { get { return this.Columns["LocationName"]; } }
            public DataColumn JobStatusColumn { get { return this.Columns["JobStatus"]; } }
            public DataColumn DesignImageNameColumn { get { return this.Columns["DesignImageName"]; } }
            
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Enumerates plain DataRow objects.
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            /// <summary>
            /// Keeps base copies typed as JobDataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new JobDataTable(); }
            
            /// <summary>
            /// Only JobID is required, and it is not auto-numbered here, so callers supply it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("JobID", typeof(int)).AllowDBNull = false;
                this.Columns.Add("BarCode", typeof(string));
                this.Columns.Add("Origin", typeof(string));
                this.Columns.Add("ImportDate", typeof(System.DateTime));
                this.Columns.Add("CompletionDate", typeof(System.DateTime));
                this.Columns.Add("ExpectedQuantity", typeof(int));
                this.Columns.Add("SewnQuantity", typeof(int));
                this.Columns.Add("StitchCount", typeof(int));
                this.Columns.Add("LocationName", typeof(string));
                // Status is held as text here rather than as the integer JobStatusID used by Jobs.
                this.Columns.Add("JobStatus", typeof(string));
                this.Columns.Add("DesignImageName", typeof(string));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class OrderStatusDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Status lookup with an integer code and a name; rows are plain DataRow objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderStatusDataTable() {
                this.TableName = "OrderStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Both properties find their column by name on each call.
            /// </summary>
            public DataColumn StatusColumn { get { return this.Columns["Status"]; } }
            public DataColumn StatusNameColumn { get { return this.Columns["StatusName"]; } }
            
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override DataTable CreateInstance() { return new OrderStatusDataTable(); }
            
            /// <summary>
            /// Neither column has rules, so rows may leave either empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("Status", typeof(int));
                this.Columns.Add("StatusName", typeof(string));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class PriorityDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Priority lookup; the name set here is what OrderJobDS.Priority looks up.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PriorityDataTable() {
                this.TableName = "Priority";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PriorityIDColumn { get { return this.Columns["PriorityID"]; } }
            public DataColumn NameColumn { get { return this.Columns["Name"]; } }
            
            [Browsable(false)]
            public int Count { get { return this.Rows.Count; } }
            
            /// <summary>
            /// Cast holds because rows are built as PriorityRow.
            /// </summary>
            public PriorityRow this[int index] { get { return ((PriorityRow)(this.Rows[index])); } }
            
            public void AddPriorityRow(PriorityRow row) { this.Rows.Add(row); }
            
            public PriorityRow NewPriorityRow() { return ((PriorityRow)(this.NewRow())); }
            
            public virtual System.Collections.IEnumerator GetEnumerator() { return this.Rows.GetEnumerator(); }
            
            protected override DataTable CreateInstance() { return new PriorityDataTable(); }
            
            /// <summary>
            /// Neither column is required or auto-numbered, so PriorityID values come from the
            /// caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Columns.Add("PriorityID", typeof(int));
                this.Columns.Add("Name", typeof(string));
            }
            
            /// <summary>
            /// Makes NewRow and loading produce PriorityRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PriorityRow(builder); }
            
            protected override System.Type GetRowType() { return typeof(PriorityRow); }
        }
    }
}

#pragma warning restore 1591
