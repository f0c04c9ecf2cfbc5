/*
 * Runs report queries as stored procedures and hands back their rows: most methods fill a
 * ReportsDS table named after the procedure's result, and a few return a plain DataSet or
 * DataTable. The database is picked per call through IXSANIX.Data.DatabaseFactory, either the
 * "IXSANIXDataAccess" or "LocalDataAccess" entry chosen by the bIXSANIX flag, or the default
 * entry. No state is shared, so calls can come in any order. Errors are handled in several ways:
 * most flagged reports swallow them and return an empty ReportsDS, GetOperatorTotal returns null,
 * and the history and export methods pass them to ExceptionManager.
 */
#region Using Directives

using System;
using System.Data;
using System.Runtime.Remoting.Messaging;

#endregion Using Directives

namespace ReportsSvr
{
    /// <summary>
    /// Has no fields. Every method builds its own database object and command, so no call depends
    /// on an earlier one.
    /// </summary>
    public class Reports
    {
        public Reports() { }

        /// <summary>
        /// Fills the RunInformation table from GetRunInformation. The database is created before
        /// the try, so a factory failure reaches the caller. A failure while parsing the dates or
        /// running the procedure instead yields an empty ReportsDS, which the caller cannot tell
        /// apart from a range with no runs.
        /// </summary>
        public ReportsDS GetRunInformationReport(bool bIXSANIX, string sStartDateTime, string sEndDateTime, int iCultureID, int iMode)
        {
            ReportsDS dsList = new ReportsDS();
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            try
            {
                string commandText = "GetRunInformation";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
                // Convert.ToDateTime parses with the current culture, so a day/month string is
                // read in that culture's order. Text that cannot be parsed throws FormatException,
                // which is caught below and becomes an empty result.
                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, Convert.ToDateTime(sStartDateTime));
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, Convert.ToDateTime(sEndDateTime));
                dbWrapper.AddInParameter("@CultureID", DbType.Int16, iCultureID);
                dbWrapper.AddInParameter("@Mode", DbType.Int16, iMode);
                dbDefault.LoadDataSet(dbWrapper, dsList, "RunInformation");
            }
            catch (Exception)
            {
                // A new empty ReportsDS is returned, not dsList, so no rows loaded before the
                // failure reach the caller.
                return new ReportsDS();
            }
            return dsList;

        }

        /// <summary>
        /// Follows the run report's pattern but sends no culture ID. It adds a fixed report type
        /// and sets the command timeout to 0 before loading into JobInformation.
        /// </summary>
        public ReportsDS GetJobInformationReport(bool bIXSANIX, string sStartDateTime, string sEndDateTime, int iMode)
        {
            ReportsDS dsList = new ReportsDS();
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            try
            {
                string commandText = "GetJobInformation";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, Convert.ToDateTime(sStartDateTime));
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, Convert.ToDateTime(sEndDateTime));
                // The report type is the char 'J', typed as DbType.String.
                // GetOperatorInformationReport sends the string "O" for the same parameter name.
                dbWrapper.AddInParameter("@ReportType", DbType.String, 'J');
                dbWrapper.AddInParameter("@Mode", DbType.Int16, iMode);
                dbWrapper.CommandTimeout = 0;
                dbDefault.LoadDataSet(dbWrapper, dsList, "JobInformation");
            }
            catch (Exception)
            {
                return new ReportsDS();
            }
             return dsList;
        }

        /// <summary>
        /// Calls the same procedure as GetTBAnalysisReport but sends only the two time bounds,
        /// without Range, MinTBCount or Mode. A failure inside the try gives an empty ReportsDS.
        /// </summary>
        public ReportsDS GetThreadBreakAnalysisReport(bool bIXSANIX, string sStartDateTime, string sEndDateTime)
        {
            ReportsDS dsList = new ReportsDS();
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            try
            {

                string commandText = "GetThreadBreakAnalysisPerInterval";

                IXSANIX.Data.DBCommandWrapper dbWrapper = null;

                dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, Convert.ToDateTime(sStartDateTime));
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, Convert.ToDateTime(sEndDateTime));
                dbDefault.LoadDataSet(dbWrapper, dsList, "ThreadBreakAnalysisPerInterval");
            }
            catch (Exception)
            {
                return new ReportsDS();
            }
            return dsList;

        }

        /// <summary>
        /// Has no try/catch, so database, procedure and row-access errors all reach the caller. One
        /// ThreadBreakBobbinOut load is followed by one GetExtendedThreadBreak load per row of that
        /// table.
        /// </summary>
        public ReportsDS GetThreadBrakBobbinOuts
            (
                bool bIXSANIX,
                string sStartDateTime,
                string sEndDateTime,
                int iMode
            )
        {
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            string commandText = "GetThreadBreakBobbinOut";

            IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);

            // The date strings go in unconverted, typed as DbType.DateTime. Here and in the loop
            // below, no Convert.ToDateTime is applied.
            dbWrapper.AddInParameter("@StartTime", DbType.DateTime, sStartDateTime);
            dbWrapper.AddInParameter("@EndTime", DbType.DateTime, sEndDateTime);
            dbWrapper.AddInParameter("@Mode", DbType.Int16, iMode);

            ReportsDS dsList = new ReportsDS();
            dbDefault.LoadDataSet(dbWrapper, dsList, "ThreadBreakBobbinOut");

            commandText = "GetExtendedThreadBreak";

            IXSANIX.Data.DBCommandWrapper dbWrapper1 = null;

            // The loop runs once for each loaded row, i from 0 to Count - 1. With three machine
            // rows the procedure runs three more times, four calls in all. With no rows the loop
            // body never runs and ExtendedThreadBreak gets nothing.
            for (int i = 0; i <= dsList.ThreadBreakBobbinOut.Rows.Count - 1; i++)
            {
                // A new wrapper is built on each pass, so each call carries its own single set of
                // the four parameters.
                dbWrapper1 = dbDefault.GetStoredProcCommandWrapper(commandText);
                // The row's MachineName value is sent as @MachineNumber. Start, end and mode
                // repeat the outer query's values, so every extended call covers the same time
                // window.
                dbWrapper1.AddInParameter("@MachineNumber", DbType.String, dsList.ThreadBreakBobbinOut.Rows[i]["MachineName"]);
                dbWrapper1.AddInParameter("@StartTime", DbType.DateTime, sStartDateTime);
                dbWrapper1.AddInParameter("@EndTime", DbType.DateTime, sEndDateTime);
                dbWrapper1.AddInParameter("@Mode", DbType.Int16, iMode);
                // Every pass loads into the same ExtendedThreadBreak table of dsList, so results
                // for all machines end up in one table.
                dbDefault.LoadDataSet(dbWrapper1, dsList, "ExtendedThreadBreak");
            }

            return dsList;
        }

        /// <summary>
        /// Loads TotalStitches from GetTotalStitches with the time range and mode. The bare catch
        /// turns any failure inside the try into an empty ReportsDS.
        /// </summary>
        public ReportsDS GetTotalStitches(bool bIXSANIX, string sStartDateTime, string sEndDateTime, int iCultureID, int iMode)
        {
            ReportsDS dsList = new ReportsDS();
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            try
            {
                string commandText = "GetTotalStitches";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, Convert.ToDateTime(sStartDateTime));
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, Convert.ToDateTime(sEndDateTime));
                dbWrapper.AddInParameter("@Mode", DbType.Int16, iMode);
                dbDefault.LoadDataSet(dbWrapper, dsList, "TotalStitches");
            }
            catch
            {
                return new ReportsDS();
            }
            return dsList;
        }

        /// <summary>
        /// Sends the time range and culture ID but no mode, and loads ErrorInformation. It has the
        /// same empty-on-failure rule as the run report.
        /// </summary>
        public ReportsDS GetErrorInformation(bool bIXSANIX, string sStartDateTime, string sEndDateTime, int iCultureID)
        {
            ReportsDS dsList = new ReportsDS();
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            try
            {
                string commandText = "GetErrorInformation";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, Convert.ToDateTime(sStartDateTime));
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, Convert.ToDateTime(sEndDateTime));
                dbWrapper.AddInParameter("@CultureID", DbType.Int16, iCultureID);
                dbDefault.LoadDataSet(dbWrapper, dsList, "ErrorInformation");
            }
            catch
            {
                return new ReportsDS();
            }

            return dsList;
        }

        /// <summary>
        /// Mirrors GetErrorInformation in parameters and error handling but loads
        /// MaintenanceInformation from its own procedure.
        /// </summary>
        public ReportsDS GetMaintenanceInformation(bool bIXSANIX, string sStartDateTime, string sEndDateTime, int iCultureID)
        {
            ReportsDS dsList = new ReportsDS();
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            try
            {
                string commandText = "GetMaintenanceInformation";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, Convert.ToDateTime(sStartDateTime));
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, Convert.ToDateTime(sEndDateTime));
                dbWrapper.AddInParameter("@CultureID", DbType.Int16, iCultureID);
                dbDefault.LoadDataSet(dbWrapper, dsList, "MaintenanceInformation");
            }
            catch
            {
                return new ReportsDS();
            }
            return dsList;
        }

        /// <summary>
        /// Calls GetThreadBreakAnalysisPerInterval with the full parameter set: the time range plus
        /// interval range, minimum thread-break count and mode. It loads the same
        /// ThreadBreakAnalysisPerInterval table as GetThreadBreakAnalysisReport.
        /// </summary>
        public ReportsDS GetTBAnalysisReport(bool bIXSANIX, string sStartDateTime, string sEndDateTime, int iRange, int iMinThreadBrk, int iMode)
        {
            ReportsDS dsList = new ReportsDS();
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            try
            {
                string commandText = "GetThreadBreakAnalysisPerInterval";

                IXSANIX.Data.DBCommandWrapper dbWrapper = null;

                dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, Convert.ToDateTime(sStartDateTime));
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, Convert.ToDateTime(sEndDateTime));
                // Range, MinTBCount and Mode are typed Int32 here, whereas the other reports send
                // Mode as Int16.
                dbWrapper.AddInParameter("@Range", DbType.Int32, iRange);
                dbWrapper.AddInParameter("@MinTBCount", DbType.Int32, iMinThreadBrk);
                dbWrapper.AddInParameter("@Mode", DbType.Int32, iMode);
                dbDefault.LoadDataSet(dbWrapper, dsList, "ThreadBreakAnalysisPerInterval");
            }
            catch
            {
                return new ReportsDS();
            }

            return dsList;

        }

         /// <summary>
         /// The operator, monogram and efficiency reports take no bIXSANIX flag and always run against
         /// the default configured database. They let exceptions reach the caller.
         /// </summary>
         public DataSet GetOperatorLoginLogoutReport(DateTime dtStartDateTime, DateTime dtEndDateTime)
        {
            DataSet dsList = null;

            IXSANIX.Data.Database dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase(); // get the database;
            string commandText = "GetRptOperatorStatus";

            IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);

            dbWrapper.AddInParameter("@StartDateTime", DbType.DateTime, dtStartDateTime);
            dbWrapper.AddInParameter("@EndDateTime", DbType.DateTime, dtEndDateTime);

            // The result is a plain DataSet created by ExecuteDataSet, not a ReportsDS filled
            // through LoadDataSet. The null start value is simply replaced.
            dsList = dbDefault.ExecuteDataSet(dbWrapper);


            return dsList;
        }

        /// <summary>
        /// Sends no parameters at all, so the result does not depend on any time range the caller
        /// holds.
        /// </summary>
        public DataSet GetCurrentLoginOperatorStatusReport()
        {
            DataSet dsList = null;

            IXSANIX.Data.Database dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase(); // get the database;
            string commandText = "GetRptCurrentLoginOperatorStatus";

            IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);

            dsList = dbDefault.ExecuteDataSet(dbWrapper);

            return dsList;
        }

        /// <summary>
        /// Same shape as the operator login report: DateTime arguments pass straight through
        /// without parsing, and a plain DataSet comes back.
        /// </summary>
        public DataSet GetRptMonogramProductionDetail(DateTime dtStartDateTime, DateTime dtEndDateTime)
        {
            DataSet dsList = null;

            IXSANIX.Data.Database dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase(); // get the database;
            string commandText = "GetRptMonogramProductionDetail";

            IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);

            dbWrapper.AddInParameter("@StartDateTime", DbType.DateTime, dtStartDateTime);
            dbWrapper.AddInParameter("@EndDateTime", DbType.DateTime, dtEndDateTime);

            dsList = dbDefault.ExecuteDataSet(dbWrapper);


            return dsList;
        }

        /// <summary>
        /// Same shape as the monogram report, calling GetRptMachineEfficiency with the caller's
        /// DateTime bounds.
        /// </summary>
        public DataSet GetRptMachineEfficiency(DateTime dtStartDateTime, DateTime dtEndDateTime)
        {
            DataSet dsList = null;

            IXSANIX.Data.Database dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase(); // get the database;
            string commandText = "GetRptMachineEfficiency";

            IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);

            dbWrapper.AddInParameter("@StartDateTime", DbType.DateTime, dtStartDateTime);
            dbWrapper.AddInParameter("@EndDateTime", DbType.DateTime, dtEndDateTime);

            dsList = dbDefault.ExecuteDataSet(dbWrapper);


            return dsList;
        }

        /// <summary>
        /// Always reads from "LocalDataAccess", whatever the other reports were asked to use. It
        /// exposes only the first result table.
        /// </summary>
        public DataTable GetHistoryDate()
        {
            IXSANIX.Data.Database dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess"); // get the database;
            string commandText = "GetHistoryDate";
            IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
            DataSet dsList = dbDefault.ExecuteDataSet(dbWrapper);

            // If the procedure returns no result set, Tables[0] throws. With more than one set,
            // the others are dropped.
            return dsList.Tables[0];
        }

        /// <summary>
        /// Unlike the other flagged reports, the database is created inside the try. A factory
        /// failure therefore also comes back as an empty ReportsDS rather than an exception.
        /// </summary>
        public ReportsDS GetOperatorInformationReport(bool bIXSANIX, string sStartDateTime, string sEndDateTime, int iMode)
        {
            ReportsDS dsList = new ReportsDS();
            try
            {
                IXSANIX.Data.Database dbDefault = null;

                // determine database
                if (bIXSANIX)
                    dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
                else
                    dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

                string commandText = "GetOperatorInfo";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);
                // The timeout is set to 50 here, while the job report uses 0.
                dbWrapper.CommandTimeout = 50;
                // The date strings are passed unconverted as DbType.DateTime, so nothing is parsed
                // in this method.
                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, sStartDateTime);
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, sEndDateTime);
                dbWrapper.AddInParameter("@ReportType", DbType.String, "O");
                dbWrapper.AddInParameter("@Mode", DbType.Int16, iMode);
                dbDefault.LoadDataSet(dbWrapper, dsList, "OperatorInfo");
            }
            catch
            {
                return new ReportsDS();
            }

            return dsList;
        }

        /// <summary>
        /// Takes DateTime values, so no string parsing can fail here. A successful load returns
        /// dsList from inside the try.
        /// </summary>
        public ReportsDS GetOperatorTotal(bool bIXSANIX, DateTime dtStartDateTime, DateTime dtEndDateTime)
        {
            ReportsDS dsList = new ReportsDS();
            IXSANIX.Data.Database dbDefault = null;

            // determine database
            if (bIXSANIX)
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("IXSANIXDataAccess");
            else
                dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess");

            try
            {
                string commandText = "GetOperatorTotal";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);

                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, dtStartDateTime);
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, dtEndDateTime);


                dbDefault.LoadDataSet(dbWrapper, dsList, "OperatorTotal");
                return dsList;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // On failure the caller gets null rather than an empty ReportsDS, so callers must
                // check for null before reading OperatorTotal.
                return null;
            }

        }

        /// <summary>
        /// Writes one history entry for the given range, module and history type to
        /// "LocalDataAccess" only. It returns 0 after ExecuteNonQuery completes.
        /// </summary>
        public int InsertInHistoryForReport(string starrtDate, string Todate, string Module, bool HistoryType)
        {
            try
            {
                IXSANIX.Data.Database dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess"); // get the database;

                string commandText = "InsertInHistoryForReport";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);

                // Both date strings go in unconverted as DbType.DateTime, the same way as in
                // GetOperatorInformationReport.
                dbWrapper.AddInParameter("@FromDate", DbType.DateTime, starrtDate);
                dbWrapper.AddInParameter("@ToDate", DbType.DateTime, Todate);
                dbWrapper.AddInParameter("@Module", DbType.String, Module);
                dbWrapper.AddInParameter("@HistoryType", DbType.Boolean, HistoryType);
                dbDefault.ExecuteNonQuery(dbWrapper);

                return 0;
            }
            catch (Exception ex)
            {
                // Failures are logged by the shared exception manager and raised again.
                IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex, "ReportsSvr", "InsertInHistoryForReport", true);
            }

            return 0;
        }

        /// <summary>
        /// Runs CreateDataTableForExport with the range and culture ID and returns only the first
        /// result table.
        /// </summary>
        public DataTable CreateDataTableForExport(string startDate, string EndDate, int iCultureID, bool bIXSANIX)
        {
            IXSANIX.Data.Database dbDefault;

            // Starts as an empty DataSet and is replaced only when ExecuteDataSet succeeds.
            DataSet dsReturn = new DataSet();

            try
            {
                // When bIXSANIX is true, this method uses the default database from configuration
                // rather than the named "IXSANIXDataAccess" entry used by the other report methods.
                if (bIXSANIX)
                    dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase();
                else
                    dbDefault = IXSANIX.Data.DatabaseFactory.CreateDatabase("LocalDataAccess"); // get the database;

                string commandText = "CreateDataTableForExport";

                IXSANIX.Data.DBCommandWrapper dbWrapper = dbDefault.GetStoredProcCommandWrapper(commandText);

                dbWrapper.AddInParameter("@StartTime", DbType.DateTime, startDate);
                dbWrapper.AddInParameter("@EndTime", DbType.DateTime, EndDate);
                // The culture ID is typed Int32 here, while the ReportsDS methods send it as
                // Int16.
                dbWrapper.AddInParameter("@CultureID", DbType.Int32, iCultureID);

                dsReturn = dbDefault.ExecuteDataSet(dbWrapper);


            }
            catch (Exception ex)
            {
                IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex, "ReportsSvr", "CreateDataTableForExport", true);
            }

            // Tables[0] needs at least one table in dsReturn. If ExecuteDataSet was never reached
            // or returned no result set, this line throws.
            return dsReturn.Tables[0];
        }
    }
}
