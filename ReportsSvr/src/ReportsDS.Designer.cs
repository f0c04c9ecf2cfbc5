#pragma warning disable 1591
namespace ReportsSvr {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ReportsDS : global::System.Data.DataSet {
        
        private ThreadBreakBobbinOutDataTable tableThreadBreakBobbinOut;
        private ThreadBreakAnalysisDataTable tableThreadBreakAnalysis;
        private JobInformationDataTable tableJobInformation;
        private ExtendedThreadBreakDataTable tableExtendedThreadBreak;
        private RunInformationDataTable tableRunInformation;
        private ThreadBreakAnalysisPerIntervalDataTable tableThreadBreakAnalysisPerInterval;
        private TotalStitchesDataTable tableTotalStitches;
        private ErrorInformationDataTable tableErrorInformation;
        private MaintenanceInformationDataTable tableMaintenanceInformation;
        private OperatorInfoDataTable tableOperatorInfo;
        private OperatorTotalDataTable tableOperatorTotal;
        
        public ReportsDS() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public ThreadBreakBobbinOutDataTable ThreadBreakBobbinOut { get { return this.tableThreadBreakBobbinOut; } }
        public ThreadBreakAnalysisDataTable ThreadBreakAnalysis { get { return this.tableThreadBreakAnalysis; } }
        public JobInformationDataTable JobInformation { get { return this.tableJobInformation; } }
        public ExtendedThreadBreakDataTable ExtendedThreadBreak { get { return this.tableExtendedThreadBreak; } }
        public RunInformationDataTable RunInformation { get { return this.tableRunInformation; } }
        public ThreadBreakAnalysisPerIntervalDataTable ThreadBreakAnalysisPerInterval { get { return this.tableThreadBreakAnalysisPerInterval; } }
        public TotalStitchesDataTable TotalStitches { get { return this.tableTotalStitches; } }
        public ErrorInformationDataTable ErrorInformation { get { return this.tableErrorInformation; } }
        public MaintenanceInformationDataTable MaintenanceInformation { get { return this.tableMaintenanceInformation; } }
        public OperatorInfoDataTable OperatorInfo { get { return this.tableOperatorInfo; } }
        public OperatorTotalDataTable OperatorTotal { get { return this.tableOperatorTotal; } }
        
        private void InitClass() {
            this.DataSetName = "ReportsDS";
            this.tableThreadBreakBobbinOut = new ThreadBreakBobbinOutDataTable();
            base.Tables.Add(this.tableThreadBreakBobbinOut);
            this.tableThreadBreakAnalysis = new ThreadBreakAnalysisDataTable();
            base.Tables.Add(this.tableThreadBreakAnalysis);
            this.tableJobInformation = new JobInformationDataTable();
            base.Tables.Add(this.tableJobInformation);
            this.tableExtendedThreadBreak = new ExtendedThreadBreakDataTable();
            base.Tables.Add(this.tableExtendedThreadBreak);
            this.tableRunInformation = new RunInformationDataTable();
            base.Tables.Add(this.tableRunInformation);
            this.tableThreadBreakAnalysisPerInterval = new ThreadBreakAnalysisPerIntervalDataTable();
            base.Tables.Add(this.tableThreadBreakAnalysisPerInterval);
            this.tableTotalStitches = new TotalStitchesDataTable();
            base.Tables.Add(this.tableTotalStitches);
            this.tableErrorInformation = new ErrorInformationDataTable();
            base.Tables.Add(this.tableErrorInformation);
            this.tableMaintenanceInformation = new MaintenanceInformationDataTable();
            base.Tables.Add(this.tableMaintenanceInformation);
            this.tableOperatorInfo = new OperatorInfoDataTable();
            base.Tables.Add(this.tableOperatorInfo);
            this.tableOperatorTotal = new OperatorTotalDataTable();
            base.Tables.Add(this.tableOperatorTotal);
        }
        
        public partial class ThreadBreakBobbinOutDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnMachineName;
            private global::System.Data.DataColumn columnSystemID;
            private global::System.Data.DataColumn columnTotalStitches;
            private global::System.Data.DataColumn columnStitchTotalThread;
            private global::System.Data.DataColumn columnStitchThreadBreak;
            private global::System.Data.DataColumn columnBobbinOuts;
            private global::System.Data.DataColumn columnStitchBobbinOut;
            
            public ThreadBreakBobbinOutDataTable() {
                this.TableName = "ThreadBreakBobbinOut";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn MachineNameColumn { get { return this.columnMachineName; } }
            public global::System.Data.DataColumn SystemIDColumn { get { return this.columnSystemID; } }
            public global::System.Data.DataColumn TotalStitchesColumn { get { return this.columnTotalStitches; } }
            public global::System.Data.DataColumn StitchTotalThreadColumn { get { return this.columnStitchTotalThread; } }
            public global::System.Data.DataColumn StitchThreadBreakColumn { get { return this.columnStitchThreadBreak; } }
            public global::System.Data.DataColumn BobbinOutsColumn { get { return this.columnBobbinOuts; } }
            public global::System.Data.DataColumn StitchBobbinOutColumn { get { return this.columnStitchBobbinOut; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                this.columnMachineName = base.Columns.Add("MachineName", typeof(string));
                this.columnSystemID = base.Columns.Add("SystemID", typeof(string));
                this.columnTotalStitches = base.Columns.Add("TotalStitches", typeof(long));
                this.columnStitchTotalThread = base.Columns.Add("StitchTotalThread", typeof(int));
                this.columnStitchThreadBreak = base.Columns.Add("StitchThreadBreak", typeof(long));
                this.columnBobbinOuts = base.Columns.Add("BobbinOuts", typeof(int));
                this.columnStitchBobbinOut = base.Columns.Add("StitchBobbinOut", typeof(long));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ThreadBreakBobbinOutRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ThreadBreakBobbinOutRow);
            }
        }
        
        public partial class ThreadBreakAnalysisDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnDesignName;
            private global::System.Data.DataColumn columnRuns;
            private global::System.Data.DataColumn columnThreadBreak;
            
            public ThreadBreakAnalysisDataTable() {
                this.TableName = "ThreadBreakAnalysis";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn DesignNameColumn { get { return this.columnDesignName; } }
            public global::System.Data.DataColumn RunsColumn { get { return this.columnRuns; } }
            public global::System.Data.DataColumn ThreadBreakColumn { get { return this.columnThreadBreak; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                this.columnDesignName = base.Columns.Add("DesignName", typeof(string));
                this.columnRuns = base.Columns.Add("Runs", typeof(int));
                this.columnThreadBreak = base.Columns.Add("ThreadBreak", typeof(int));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ThreadBreakAnalysisRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ThreadBreakAnalysisRow);
            }
        }
        
        public partial class JobInformationDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnJobID;
            private global::System.Data.DataColumn columnEndTime;
            private global::System.Data.DataColumn columnStartTime;
            private global::System.Data.DataColumn columnClusterNumber;
            private global::System.Data.DataColumn columnDesignName;
            private global::System.Data.DataColumn columnMaxSpeed;
            private global::System.Data.DataColumn columnMinSpeed;
            private global::System.Data.DataColumn columnJobDuration;
            private global::System.Data.DataColumn columnTotalStitches;
            private global::System.Data.DataColumn columnTotalSewTime;
            private global::System.Data.DataColumn columnTotalRunTime;
            private global::System.Data.DataColumn columnTotalRunNumber;
            private global::System.Data.DataColumn columnStartStop;
            private global::System.Data.DataColumn columnStartStopAvgDly;
            private global::System.Data.DataColumn columnBobbinOut;
            private global::System.Data.DataColumn columnBobbinOutAvgDly;
            private global::System.Data.DataColumn columnColorChange;
            private global::System.Data.DataColumn columnColorChangeAvgDly;
            private global::System.Data.DataColumn columnMachineError;
            private global::System.Data.DataColumn columnMachineErrorAvgDly;
            private global::System.Data.DataColumn columnThreadBreak;
            private global::System.Data.DataColumn columnThreadBreakAvgDly;
            private global::System.Data.DataColumn columnMachineAddress;
            private global::System.Data.DataColumn columnMachineName;
            private global::System.Data.DataColumn columnTotalDesignStitchCount;
            private global::System.Data.DataColumn columnOrderID;
            
            public JobInformationDataTable() {
                this.TableName = "JobInformation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn JobIDColumn { get { return this.columnJobID; } }
            public global::System.Data.DataColumn EndTimeColumn { get { return this.columnEndTime; } }
            public global::System.Data.DataColumn StartTimeColumn { get { return this.columnStartTime; } }
            public global::System.Data.DataColumn ClusterNumberColumn { get { return this.columnClusterNumber; } }
            public global::System.Data.DataColumn DesignNameColumn { get { return this.columnDesignName; } }
            public global::System.Data.DataColumn MaxSpeedColumn { get { return this.columnMaxSpeed; } }
            public global::System.Data.DataColumn MinSpeedColumn { get { return this.columnMinSpeed; } }
            public global::System.Data.DataColumn JobDurationColumn { get { return this.columnJobDuration; } }
            public global::System.Data.DataColumn TotalStitchesColumn { get { return this.columnTotalStitches; } }
            public global::System.Data.DataColumn TotalSewTimeColumn { get { return this.columnTotalSewTime; } }
            public global::System.Data.DataColumn TotalRunTimeColumn { get { return this.columnTotalRunTime; } }
            public global::System.Data.DataColumn TotalRunNumberColumn { get { return this.columnTotalRunNumber; } }
            public global::System.Data.DataColumn StartStopColumn { get { return this.columnStartStop; } }
            public global::System.Data.DataColumn StartStopAvgDlyColumn { get { return this.columnStartStopAvgDly; } }
            public global::System.Data.DataColumn BobbinOutColumn { get { return this.columnBobbinOut; } }
            public global::System.Data.DataColumn BobbinOutAvgDlyColumn { get { return this.columnBobbinOutAvgDly; } }
            public global::System.Data.DataColumn ColorChangeColumn { get { return this.columnColorChange; } }
            public global::System.Data.DataColumn ColorChangeAvgDlyColumn { get { return this.columnColorChangeAvgDly; } }
            public global::System.Data.DataColumn MachineErrorColumn { get { return this.columnMachineError; } }
            public global::System.Data.DataColumn MachineErrorAvgDlyColumn { get { return this.columnMachineErrorAvgDly; } }
            public global::System.Data.DataColumn ThreadBreakColumn { get { return this.columnThreadBreak; } }
            public global::System.Data.DataColumn ThreadBreakAvgDlyColumn { get { return this.columnThreadBreakAvgDly; } }
            public global::System.Data.DataColumn MachineAddressColumn { get { return this.columnMachineAddress; } }
            public global::System.Data.DataColumn MachineNameColumn { get { return this.columnMachineName; } }
            public global::System.Data.DataColumn TotalDesignStitchCountColumn { get { return this.columnTotalDesignStitchCount; } }
            public global::System.Data.DataColumn OrderIDColumn { get { return this.columnOrderID; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                this.columnJobID = base.Columns.Add("JobID", typeof(int));
                this.columnEndTime = base.Columns.Add("EndTime", typeof(global::System.DateTime));
                this.columnStartTime = base.Columns.Add("StartTime", typeof(global::System.DateTime));
                this.columnClusterNumber = base.Columns.Add("ClusterNumber", typeof(int));
                this.columnDesignName = base.Columns.Add("DesignName", typeof(string));
                this.columnMaxSpeed = base.Columns.Add("MaxSpeed", typeof(int));
                this.columnMinSpeed = base.Columns.Add("MinSpeed", typeof(int));
                this.columnJobDuration = base.Columns.Add("JobDuration", typeof(int));
                this.columnTotalStitches = base.Columns.Add("TotalStitches", typeof(int));
                this.columnTotalSewTime = base.Columns.Add("TotalSewTime", typeof(int));
                this.columnTotalRunTime = base.Columns.Add("TotalRunTime", typeof(int));
                this.columnTotalRunNumber = base.Columns.Add("TotalRunNumber", typeof(int));
                this.columnStartStop = base.Columns.Add("StartStop", typeof(int));
                this.columnStartStopAvgDly = base.Columns.Add("StartStopAvgDly", typeof(int));
                this.columnBobbinOut = base.Columns.Add("BobbinOut", typeof(int));
                this.columnBobbinOutAvgDly = base.Columns.Add("BobbinOutAvgDly", typeof(int));
                this.columnColorChange = base.Columns.Add("ColorChange", typeof(int));
                this.columnColorChangeAvgDly = base.Columns.Add("ColorChangeAvgDly", typeof(int));
                this.columnMachineError = base.Columns.Add("MachineError", typeof(int));
                this.columnMachineErrorAvgDly = base.Columns.Add("MachineErrorAvgDly", typeof(int));
                this.columnThreadBreak = base.Columns.Add("ThreadBreak", typeof(int));
                this.columnThreadBreakAvgDly = base.Columns.Add("ThreadBreakAvgDly", typeof(int));
                this.columnMachineAddress = base.Columns.Add("MachineAddress", typeof(string));
                this.columnMachineName = base.Columns.Add("MachineName", typeof(string));
                this.columnTotalDesignStitchCount = base.Columns.Add("TotalDesignStitchCount", typeof(int));
                this.columnOrderID = base.Columns.Add("OrderID", typeof(string));
                this.columnMaxSpeed.AllowDBNull = false;
                this.columnMinSpeed.AllowDBNull = false;
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new JobInformationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(JobInformationRow);
            }
        }
        
        public partial class ExtendedThreadBreakDataTable : global::System.Data.DataTable {
            
            private global::System.Data.DataColumn columnMachineName;
            private global::System.Data.DataColumn columnNumber;
            private global::System.Data.DataColumn columnNeedleNumber;
            
            public ExtendedThreadBreakDataTable() {
                this.TableName = "ExtendedThreadBreak";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public global::System.Data.DataColumn MachineNameColumn { get { return this.columnMachineName; } }
            public global::System.Data.DataColumn NumberColumn { get { return this.columnNumber; } }
            public global::System.Data.DataColumn NeedleNumberColumn { get { return this.columnNeedleNumber; } }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                this.columnMachineName = base.Columns.Add("MachineName", typeof(string));
                this.columnNumber = base.Columns.Add("Number", typeof(int));
                this.columnNeedleNumber = base.Columns.Add("NeedleNumber", typeof(int));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ExtendedThreadBreakRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ExtendedThreadBreakRow);
            }
        }
        
        public partial class RunInformationDataTable : global::System.Data.DataTable {
            
            public RunInformationDataTable() {
                this.TableName = "RunInformation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                base.Columns.Add("JobID", typeof(int));
                base.Columns.Add("OperatorID", typeof(string));
                base.Columns.Add("DesignName", typeof(string));
                base.Columns.Add("MachineName", typeof(string));
                base.Columns.Add("SystemID", typeof(string));
                base.Columns.Add("StartTime", typeof(global::System.DateTime));
                base.Columns.Add("EndTime", typeof(global::System.DateTime));
                base.Columns.Add("TotalStitches", typeof(long));
                base.Columns.Add("MaxSpeed", typeof(int));
                base.Columns.Add("MinSpeed", typeof(int));
                base.Columns.Add("SewTime", typeof(int));
                base.Columns.Add("RunTime", typeof(int));
                base.Columns.Add("DownTime", typeof(int));
                base.Columns.Add("RunProductivity", typeof(decimal));
                base.Columns.Add("CompletionCode", typeof(string));
                base.Columns.Add("StartStop", typeof(int));
                base.Columns.Add("StartStopAvgDly", typeof(int));
                base.Columns.Add("ThreadBreak", typeof(int));
                base.Columns.Add("ThreadBreakAvgDly", typeof(int));
                base.Columns.Add("BobbinOut", typeof(int));
                base.Columns.Add("BobbinOutAvgDly", typeof(int));
                base.Columns.Add("ColorChange", typeof(int));
                base.Columns.Add("ColorChangeAvgDly", typeof(int));
                base.Columns.Add("MachineError", typeof(int));
                base.Columns.Add("MachineErrorAvgDly", typeof(int));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RunInformationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(RunInformationRow);
            }
        }
        
        public partial class ThreadBreakAnalysisPerIntervalDataTable : global::System.Data.DataTable {
            
            public ThreadBreakAnalysisPerIntervalDataTable() {
                this.TableName = "ThreadBreakAnalysisPerInterval";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                base.Columns.Add("JobID", typeof(int));
                base.Columns.Add("DesignName", typeof(string));
                base.Columns.Add("Runs", typeof(int));
                base.Columns.Add("StitchInterval", typeof(string));
                base.Columns.Add("ThreadBreak", typeof(int));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ThreadBreakAnalysisPerIntervalRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ThreadBreakAnalysisPerIntervalRow);
            }
        }
        
        public partial class TotalStitchesDataTable : global::System.Data.DataTable {
            
            public TotalStitchesDataTable() {
                this.TableName = "TotalStitches";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                base.Columns.Add("MachineName", typeof(string));
                base.Columns.Add("SystemID", typeof(string));
                base.Columns.Add("TotalStitches", typeof(long));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TotalStitchesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TotalStitchesRow);
            }
        }
        
        public partial class ErrorInformationDataTable : global::System.Data.DataTable {
            
            public ErrorInformationDataTable() {
                this.TableName = "ErrorInformation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                base.Columns.Add("MachineName", typeof(string));
                base.Columns.Add("SystemID", typeof(string));
                base.Columns.Add("EventTime", typeof(global::System.DateTime));
                base.Columns.Add("ErrorCode", typeof(string));
                base.Columns.Add("Description", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ErrorInformationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(ErrorInformationRow);
            }
        }
        
        public partial class MaintenanceInformationDataTable : global::System.Data.DataTable {
            
            public MaintenanceInformationDataTable() {
                this.TableName = "MaintenanceInformation";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                base.Columns.Add("MachineName", typeof(string));
                base.Columns.Add("SystemID", typeof(string));
                base.Columns.Add("EventTime", typeof(global::System.DateTime));
                base.Columns.Add("OperatorID", typeof(string));
                base.Columns.Add("MaintenanceCode", typeof(string));
                base.Columns.Add("Description", typeof(string));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MaintenanceInformationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(MaintenanceInformationRow);
            }
        }
        
        public partial class OperatorInfoDataTable : global::System.Data.DataTable {
            
            public OperatorInfoDataTable() {
                this.TableName = "OperatorInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                base.Columns.Add("OperatorID", typeof(string));
                base.Columns.Add("Jobs", typeof(int));
                base.Columns.Add("Runs", typeof(int));
                base.Columns.Add("TotalStitches", typeof(long));
                base.Columns.Add("TotalSewTime", typeof(int));
                base.Columns.Add("TotalRunTime", typeof(int));
                base.Columns.Add("StartStop", typeof(int));
                base.Columns.Add("ThreadBreak", typeof(int));
                base.Columns.Add("BobbinOut", typeof(int));
                base.Columns.Add("ColorChange", typeof(int));
                base.Columns.Add("MachineError", typeof(int));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OperatorInfoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OperatorInfoRow);
            }
        }
        
        public partial class OperatorTotalDataTable : global::System.Data.DataTable {
            
            public OperatorTotalDataTable() {
                this.TableName = "OperatorTotal";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public int Count { get { return this.Rows.Count; } }
            
            private void InitClass() {
                base.Columns.Add("OperatorID", typeof(string));
                base.Columns.Add("StartTime", typeof(global::System.DateTime));
                base.Columns.Add("EndTime", typeof(global::System.DateTime));
                base.Columns.Add("Runs", typeof(int));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OperatorTotalRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(OperatorTotalRow);
            }
        }
        
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ThreadBreakBobbinOutRow : global::System.Data.DataRow {
            
            private ThreadBreakBobbinOutDataTable tableThreadBreakBobbinOut;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThreadBreakBobbinOutRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThreadBreakBobbinOut = ((ThreadBreakBobbinOutDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MachineName {
                get {
                    try {
                        return ((string)(this[this.tableThreadBreakBobbinOut.MachineNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MachineName\' in table \'ThreadBreakBobbinOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakBobbinOut.MachineNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SystemID {
                get {
                    try {
                        return ((string)(this[this.tableThreadBreakBobbinOut.SystemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SystemID\' in table \'ThreadBreakBobbinOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakBobbinOut.SystemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long TotalStitches {
                get {
                    try {
                        return ((long)(this[this.tableThreadBreakBobbinOut.TotalStitchesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalStitches\' in table \'ThreadBreakBobbinOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakBobbinOut.TotalStitchesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StitchTotalThread {
                get {
                    try {
                        return ((int)(this[this.tableThreadBreakBobbinOut.StitchTotalThreadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StitchTotalThread\' in table \'ThreadBreakBobbinOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakBobbinOut.StitchTotalThreadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StitchThreadBreak {
                get {
                    try {
                        return ((long)(this[this.tableThreadBreakBobbinOut.StitchThreadBreakColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StitchThreadBreak\' in table \'ThreadBreakBobbinOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakBobbinOut.StitchThreadBreakColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BobbinOuts {
                get {
                    try {
                        return ((int)(this[this.tableThreadBreakBobbinOut.BobbinOutsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BobbinOuts\' in table \'ThreadBreakBobbinOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakBobbinOut.BobbinOutsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StitchBobbinOut {
                get {
                    try {
                        return ((long)(this[this.tableThreadBreakBobbinOut.StitchBobbinOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StitchBobbinOut\' in table \'ThreadBreakBobbinOut\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakBobbinOut.StitchBobbinOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineNameNull() {
                return this.IsNull(this.tableThreadBreakBobbinOut.MachineNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineNameNull() {
                this[this.tableThreadBreakBobbinOut.MachineNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSystemIDNull() {
                return this.IsNull(this.tableThreadBreakBobbinOut.SystemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSystemIDNull() {
                this[this.tableThreadBreakBobbinOut.SystemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalStitchesNull() {
                return this.IsNull(this.tableThreadBreakBobbinOut.TotalStitchesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalStitchesNull() {
                this[this.tableThreadBreakBobbinOut.TotalStitchesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStitchTotalThreadNull() {
                return this.IsNull(this.tableThreadBreakBobbinOut.StitchTotalThreadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStitchTotalThreadNull() {
                this[this.tableThreadBreakBobbinOut.StitchTotalThreadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStitchThreadBreakNull() {
                return this.IsNull(this.tableThreadBreakBobbinOut.StitchThreadBreakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStitchThreadBreakNull() {
                this[this.tableThreadBreakBobbinOut.StitchThreadBreakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBobbinOutsNull() {
                return this.IsNull(this.tableThreadBreakBobbinOut.BobbinOutsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBobbinOutsNull() {
                this[this.tableThreadBreakBobbinOut.BobbinOutsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStitchBobbinOutNull() {
                return this.IsNull(this.tableThreadBreakBobbinOut.StitchBobbinOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStitchBobbinOutNull() {
                this[this.tableThreadBreakBobbinOut.StitchBobbinOutColumn] = global::System.Convert.DBNull;
            }
        }
        
        public partial class ThreadBreakAnalysisRow : global::System.Data.DataRow {
            
            private ThreadBreakAnalysisDataTable tableThreadBreakAnalysis;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ThreadBreakAnalysisRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableThreadBreakAnalysis = ((ThreadBreakAnalysisDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignName {
                get {
                    try {
                        return ((string)(this[this.tableThreadBreakAnalysis.DesignNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignName\' in table \'ThreadBreakAnalysis\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakAnalysis.DesignNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Runs {
                get {
                    try {
                        return ((int)(this[this.tableThreadBreakAnalysis.RunsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Runs\' in table \'ThreadBreakAnalysis\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakAnalysis.RunsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ThreadBreak {
                get {
                    try {
                        return ((int)(this[this.tableThreadBreakAnalysis.ThreadBreakColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThreadBreak\' in table \'ThreadBreakAnalysis\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableThreadBreakAnalysis.ThreadBreakColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignNameNull() {
                return this.IsNull(this.tableThreadBreakAnalysis.DesignNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignNameNull() {
                this[this.tableThreadBreakAnalysis.DesignNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunsNull() {
                return this.IsNull(this.tableThreadBreakAnalysis.RunsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunsNull() {
                this[this.tableThreadBreakAnalysis.RunsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThreadBreakNull() {
                return this.IsNull(this.tableThreadBreakAnalysis.ThreadBreakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThreadBreakNull() {
                this[this.tableThreadBreakAnalysis.ThreadBreakColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class JobInformationRow : global::System.Data.DataRow {
            
            private JobInformationDataTable tableJobInformation;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal JobInformationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableJobInformation = ((JobInformationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobID {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.JobIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobID\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.JobIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime EndTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableJobInformation.EndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EndTime\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.EndTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StartTime {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableJobInformation.StartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartTime\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.StartTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ClusterNumber {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.ClusterNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ClusterNumber\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.ClusterNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DesignName {
                get {
                    try {
                        return ((string)(this[this.tableJobInformation.DesignNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DesignName\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.DesignNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaxSpeed {
                get {
                    return ((int)(this[this.tableJobInformation.MaxSpeedColumn]));
                }
                set {
                    this[this.tableJobInformation.MaxSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinSpeed {
                get {
                    return ((int)(this[this.tableJobInformation.MinSpeedColumn]));
                }
                set {
                    this[this.tableJobInformation.MinSpeedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int JobDuration {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.JobDurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'JobDuration\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.JobDurationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalStitches {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.TotalStitchesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalStitches\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.TotalStitchesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalSewTime {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.TotalSewTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalSewTime\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.TotalSewTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalRunTime {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.TotalRunTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalRunTime\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.TotalRunTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalRunNumber {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.TotalRunNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalRunNumber\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.TotalRunNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StartStop {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.StartStopColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartStop\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.StartStopColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int StartStopAvgDly {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.StartStopAvgDlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StartStopAvgDly\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.StartStopAvgDlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BobbinOut {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.BobbinOutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BobbinOut\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.BobbinOutColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BobbinOutAvgDly {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.BobbinOutAvgDlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BobbinOutAvgDly\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.BobbinOutAvgDlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ColorChange {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.ColorChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColorChange\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.ColorChangeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ColorChangeAvgDly {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.ColorChangeAvgDlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColorChangeAvgDly\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.ColorChangeAvgDlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MachineError {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.MachineErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MachineError\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.MachineErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MachineErrorAvgDly {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.MachineErrorAvgDlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MachineErrorAvgDly\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.MachineErrorAvgDlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ThreadBreak {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.ThreadBreakColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThreadBreak\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.ThreadBreakColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ThreadBreakAvgDly {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.ThreadBreakAvgDlyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThreadBreakAvgDly\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.ThreadBreakAvgDlyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MachineAddress {
                get {
                    try {
                        return ((string)(this[this.tableJobInformation.MachineAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MachineAddress\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.MachineAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MachineName {
                get {
                    try {
                        return ((string)(this[this.tableJobInformation.MachineNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MachineName\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.MachineNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TotalDesignStitchCount {
                get {
                    try {
                        return ((int)(this[this.tableJobInformation.TotalDesignStitchCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotalDesignStitchCount\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.TotalDesignStitchCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderID {
                get {
                    try {
                        return ((string)(this[this.tableJobInformation.OrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderID\' in table \'JobInformation\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableJobInformation.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobIDNull() {
                return this.IsNull(this.tableJobInformation.JobIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobIDNull() {
                this[this.tableJobInformation.JobIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEndTimeNull() {
                return this.IsNull(this.tableJobInformation.EndTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEndTimeNull() {
                this[this.tableJobInformation.EndTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartTimeNull() {
                return this.IsNull(this.tableJobInformation.StartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartTimeNull() {
                this[this.tableJobInformation.StartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClusterNumberNull() {
                return this.IsNull(this.tableJobInformation.ClusterNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClusterNumberNull() {
                this[this.tableJobInformation.ClusterNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDesignNameNull() {
                return this.IsNull(this.tableJobInformation.DesignNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDesignNameNull() {
                this[this.tableJobInformation.DesignNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJobDurationNull() {
                return this.IsNull(this.tableJobInformation.JobDurationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetJobDurationNull() {
                this[this.tableJobInformation.JobDurationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalStitchesNull() {
                return this.IsNull(this.tableJobInformation.TotalStitchesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalStitchesNull() {
                this[this.tableJobInformation.TotalStitchesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalSewTimeNull() {
                return this.IsNull(this.tableJobInformation.TotalSewTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalSewTimeNull() {
                this[this.tableJobInformation.TotalSewTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalRunTimeNull() {
                return this.IsNull(this.tableJobInformation.TotalRunTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalRunTimeNull() {
                this[this.tableJobInformation.TotalRunTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalRunNumberNull() {
                return this.IsNull(this.tableJobInformation.TotalRunNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalRunNumberNull() {
                this[this.tableJobInformation.TotalRunNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartStopNull() {
                return this.IsNull(this.tableJobInformation.StartStopColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartStopNull() {
                this[this.tableJobInformation.StartStopColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStartStopAvgDlyNull() {
                return this.IsNull(this.tableJobInformation.StartStopAvgDlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStartStopAvgDlyNull() {
                this[this.tableJobInformation.StartStopAvgDlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBobbinOutNull() {
                return this.IsNull(this.tableJobInformation.BobbinOutColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBobbinOutNull() {
                this[this.tableJobInformation.BobbinOutColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBobbinOutAvgDlyNull() {
                return this.IsNull(this.tableJobInformation.BobbinOutAvgDlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBobbinOutAvgDlyNull() {
                this[this.tableJobInformation.BobbinOutAvgDlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorChangeNull() {
                return this.IsNull(this.tableJobInformation.ColorChangeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorChangeNull() {
                this[this.tableJobInformation.ColorChangeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorChangeAvgDlyNull() {
                return this.IsNull(this.tableJobInformation.ColorChangeAvgDlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorChangeAvgDlyNull() {
                this[this.tableJobInformation.ColorChangeAvgDlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineErrorNull() {
                return this.IsNull(this.tableJobInformation.MachineErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineErrorNull() {
                this[this.tableJobInformation.MachineErrorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineErrorAvgDlyNull() {
                return this.IsNull(this.tableJobInformation.MachineErrorAvgDlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineErrorAvgDlyNull() {
                this[this.tableJobInformation.MachineErrorAvgDlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThreadBreakNull() {
                return this.IsNull(this.tableJobInformation.ThreadBreakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThreadBreakNull() {
                this[this.tableJobInformation.ThreadBreakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThreadBreakAvgDlyNull() {
                return this.IsNull(this.tableJobInformation.ThreadBreakAvgDlyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThreadBreakAvgDlyNull() {
                this[this.tableJobInformation.ThreadBreakAvgDlyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineAddressNull() {
                return this.IsNull(this.tableJobInformation.MachineAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineAddressNull() {
                this[this.tableJobInformation.MachineAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineNameNull() {
                return this.IsNull(this.tableJobInformation.MachineNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineNameNull() {
                this[this.tableJobInformation.MachineNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotalDesignStitchCountNull() {
                return this.IsNull(this.tableJobInformation.TotalDesignStitchCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotalDesignStitchCountNull() {
                this[this.tableJobInformation.TotalDesignStitchCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderIDNull() {
                return this.IsNull(this.tableJobInformation.OrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderIDNull() {
                this[this.tableJobInformation.OrderIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ExtendedThreadBreakRow : global::System.Data.DataRow {
            
            private ExtendedThreadBreakDataTable tableExtendedThreadBreak;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ExtendedThreadBreakRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableExtendedThreadBreak = ((ExtendedThreadBreakDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Number {
                get {
                    try {
                        return ((int)(this[this.tableExtendedThreadBreak.NumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Number\' in table \'ExtendedThreadBreak\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtendedThreadBreak.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NeedleNumber {
                get {
                    try {
                        return ((int)(this[this.tableExtendedThreadBreak.NeedleNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NeedleNumber\' in table \'ExtendedThreadBreak\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtendedThreadBreak.NeedleNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MachineName {
                get {
                    try {
                        return ((string)(this[this.tableExtendedThreadBreak.MachineNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MachineName\' in table \'ExtendedThreadBreak\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableExtendedThreadBreak.MachineNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberNull() {
                return this.IsNull(this.tableExtendedThreadBreak.NumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberNull() {
                this[this.tableExtendedThreadBreak.NumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNeedleNumberNull() {
                return this.IsNull(this.tableExtendedThreadBreak.NeedleNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNeedleNumberNull() {
                this[this.tableExtendedThreadBreak.NeedleNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineNameNull() {
                return this.IsNull(this.tableExtendedThreadBreak.MachineNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineNameNull() {
                this[this.tableExtendedThreadBreak.MachineNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        public class RunInformationRow : global::System.Data.DataRow {
            internal RunInformationRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public class ThreadBreakAnalysisPerIntervalRow : global::System.Data.DataRow {
            internal ThreadBreakAnalysisPerIntervalRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public class TotalStitchesRow : global::System.Data.DataRow {
            internal TotalStitchesRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public class ErrorInformationRow : global::System.Data.DataRow {
            internal ErrorInformationRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public class MaintenanceInformationRow : global::System.Data.DataRow {
            internal MaintenanceInformationRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public class OperatorInfoRow : global::System.Data.DataRow {
            internal OperatorInfoRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
        
        public class OperatorTotalRow : global::System.Data.DataRow {
            internal OperatorTotalRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }
    }
}

#pragma warning restore 1591
