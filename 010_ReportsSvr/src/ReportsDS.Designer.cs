namespace ReportsSvr {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ReportsDS : global::System.Data.DataSet {
        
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
        }
    }
}

#pragma warning restore 1591
