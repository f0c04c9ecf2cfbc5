/*
 * Checks the reports built from machine events. LogEvents stores three runs, an error and a
 * maintenance event through EventMgmt, once per test process. They belong to two machines named
 * for this run alone, on a random day. Each test reads the report tables for an eight-hour window
 * on that day and filters them by this run's machine, job and operator values. ReportsSvr is
 * queried directly, while ViewReport and RunTime are driven as Windows Forms. RunTime.bNoRecord is
 * the static flag telling whether a report found rows.
 */
extern alias common;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using common::CommonComponents;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using ReportUI;
using ReportsSvr;
using Xunit;

namespace Tests
{
	/// <summary>ReportsSvr and ReportUI: the reports computed from events logged through EventMgmt.</summary>
	public class ReportsTests
	{
		// A day of the 1990s and machine names of this run alone.
		static readonly Random objRandom = new Random();
		/// <summary>
		/// Between 0 and 1999 days after 1 Jan 1994 at 08:00, so the window 08:00–16:00 is unlikely
		/// to hold events of other runs.
		/// </summary>
		static readonly DateTime dtDay = new DateTime(1994, 1, 1, 8, 0, 0).AddDays(objRandom.Next(2000));
		static readonly string sA = "RA" + Guid.NewGuid().ToString("N"), sB = "RB" + Guid.NewGuid().ToString("N");
		/// <summary>
		/// Six-digit job and operator numbers; machine B uses each plus one.
		/// </summary>
		static readonly int iJob = objRandom.Next(100000, 999999), iOperator = objRandom.Next(100000, 999999);
		/// <summary>
		/// The window bounds use the current culture's format, while event times inside the XML use
		/// the invariant pattern of Time.
		/// </summary>
		static readonly string sFrom = dtDay.ToString(), sTo = dtDay.AddHours(8).ToString();
		/// <summary>
		/// Set after the first LogEvents so later tests reuse the same events; logging them twice
		/// would double every count.
		/// </summary>
		static bool bLogged;

		/// <summary>
		/// Opens the AOSEvents document with the machine's system info; callers append the event
		/// body and the closing tag.
		/// </summary>
		static string Machine(string sMachine)
		{
			return "<AOSEvents><SystemInfo ID='77' MachineAddress='00-11' MachineType='T' MachineName='" + sMachine
				+ "' ClusterNumber='1' HeadNumber='1' HeadCount='1'/>";
		}

		static string Time(DateTime dt)
		{
			return dt.ToString("M/d/yyyy H:mm:ss", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Each run lasts ten minutes from dtStart, and its maximum speed of 1000 is what the job
		/// report returns as MaxSpeed.
		/// </summary>
		static void LogRun(string sMachine, DateTime dtStart, int iJobNo, int iOp, long lngStitches, string sEvents)
		{
			// The result is false when the forwarding to the central service fails; the event is stored.
			new EventMgmt.Event().LogRunEvent(Machine(sMachine) + "<RunInfo CompletionCode='Complete' Operator='" + iOp
				+ "' TotalStitches='" + lngStitches + "' Mode='1'><JobInfo JobNumber='" + iJobNo + "' DesignName='D" + iJobNo + "' Signature='S'/>"
				+ "<TimeInfo StartTime='" + Time(dtStart) + "' EndTime='" + Time(dtStart.AddMinutes(10)) + "' SewTime='0:8:0' RunTime='0:10:0'/>"
				+ "<SpeedInfo MinimumSpeed='600' MaximumSpeed='1000'/><Events>" + sEvents + "</Events></RunInfo></AOSEvents>");
		}

		/// <summary>
		/// Every event carries a 30-second delay, which is why the job report's average
		/// thread-break delay is 30.
		/// </summary>
		static string Detail(string sType, long lngStitch, int iNeedle)
		{
			return "<Event Number='1' Type='" + sType + "' Stitch='" + lngStitch + "' Needle='" + iNeedle + "' Delay='0:0:30' Data=''/>";
		}

		// Machine A: two runs of one job (thread breaks at stitches 1500 and 1700 on needles 3 and 5,
		// a bobbin out), then an error and a maintenance; machine B: one run of another job (one break).
		static void LogEvents()
		{
			if (bLogged)
				return;
			// Machine A totals 1000 + 3000 = 4000 stitches over its two runs of iJob.
			LogRun(sA, dtDay, iJob, iOperator, 1000, Detail("TB", 1500, 3) + Detail("TB", 1700, 5) + Detail("BO", 800, 1));
			LogRun(sA, dtDay.AddHours(1), iJob, iOperator, 3000, "");
			LogRun(sB, dtDay.AddHours(2), iJob + 1, iOperator + 1, 500, Detail("TB", 200, 2));
			EventMgmt.Event objEvent = new EventMgmt.Event();
			objEvent.LogErrorEvent(Machine(sA) + "<ErrorEvent Error='ME' EventTime='" + Time(dtDay.AddHours(3)) + "'/></AOSEvents>");
			objEvent.LogMaintenceEvent(Machine(sA) + "<MaintenanceEvent EventID='CC' Operator='" + iOperator
				+ "' EventTime='" + Time(dtDay.AddHours(4)) + "'/></AOSEvents>");
			bLogged = true;
		}

		/// <summary>
		/// Compares values as strings, so a numeric ID matches a column of any numeric or text
		/// type.
		/// </summary>
		static DataRow[] Rows(DataTable dtRows, string sColumn, object objValue)
		{
			return dtRows.Rows.Cast<DataRow>().Where(dr => dr[sColumn].ToString() == objValue.ToString()).ToArray();
		}

		[Fact]
		public void StitchesAndThreadBreaksPerMachine()
		{
			LogEvents();
			ReportsSvr.Reports objReports = new ReportsSvr.Reports();
			ReportsDS dsRuns = objReports.GetRunInformationReport(false, sFrom, sTo, 1, 1);
			Assert.Equal(2, Rows(dsRuns.RunInformation, "MachineName", sA).Length);
			// The first listed run of machine A carries both TB events, so its ThreadBreak is 2.
			Assert.Equal(2, Rows(dsRuns.RunInformation, "MachineName", sA)[0]["ThreadBreak"]);

			DataTable dtTotal = objReports.GetTotalStitches(false, sFrom, sTo, 1, 1).TotalStitches;
			Assert.Equal(4000L, Rows(dtTotal, "MachineName", sA)[0]["TotalStitches"]);
			Assert.Equal(500L, Rows(dtTotal, "MachineName", sB)[0]["TotalStitches"]);

			ReportsDS dsTBO = objReports.GetThreadBrakBobbinOuts(false, sFrom, sTo, 1);
			ReportsDS.ThreadBreakBobbinOutRow drA = (ReportsDS.ThreadBreakBobbinOutRow)Rows(dsTBO.ThreadBreakBobbinOut, "MachineName", sA)[0];
			// Trace: 4000 stitches and 2 breaks give 4000 / 2 = 2000 stitches per break; one
			// bobbin out gives 4000 stitches per bobbin out.
			Assert.Equal(new long[] { 4000, 2, 2000, 1, 4000 }, new long[] { drA.TotalStitches, drA.StitchTotalThread, drA.StitchThreadBreak, drA.BobbinOuts, drA.StitchBobbinOut });
			Assert.Equal("3,5", string.Join(",", Rows(dsTBO.ExtendedThreadBreak, "MachineName", sA).Select(dr => dr["NeedleNumber"])));

			// Range 1000, at least 2 breaks: machine B's job (one break) is left out.
			DataTable dtTBA = objReports.GetTBAnalysisReport(false, sFrom, sTo, 1000, 2, 1).ThreadBreakAnalysisPerInterval;
			// Breaks at 1500 and 1700 both fall into 1000-1999, and Runs reads 2 because the job
			// had two runs.
			DataRow drInterval = Rows(dtTBA, "JobID", iJob).Single();
			Assert.Equal(new object[] { "1000-1999", 2, 2 }, new object[] { drInterval["StitchInterval"], drInterval["ThreadBreak"], drInterval["Runs"] });
			Assert.Empty(Rows(dtTBA, "JobID", iJob + 1));
		}

		[Fact]
		public void CountsPerJobOperatorErrorAndMaintenance()
		{
			LogEvents();
			ReportsSvr.Reports objReports = new ReportsSvr.Reports();
			ReportsDS.JobInformationRow drJob = (ReportsDS.JobInformationRow)Rows(objReports.GetJobInformationReport(false, sFrom, sTo, 1).JobInformation, "MachineName", sA).Single();
			// Trace: two runs, 1000 + 3000 stitches, two TB events, the 30-second delay from
			// Detail and MaximumSpeed 1000.
			Assert.Equal(new int[] { iJob, 2, 4000, 2, 30, 1000 }, new int[] { drJob.JobID, drJob.TotalRunNumber, drJob.TotalStitches, drJob.ThreadBreak, drJob.ThreadBreakAvgDly, drJob.MaxSpeed });

			DataRow drOperator = Rows(objReports.GetOperatorInformationReport(false, sFrom, sTo, 1).OperatorInfo, "OperatorID", iOperator).Single();
			// A's operator worked one job over two runs with two breaks.
			Assert.Equal(new object[] { 1, 2, 2 }, new object[] { drOperator["Jobs"], drOperator["Runs"], drOperator["ThreadBreak"] });
			// GetOperatorTotal takes the window as DateTime values, not strings.
			Assert.Equal(2, Rows(objReports.GetOperatorTotal(false, dtDay, dtDay.AddHours(8)).OperatorTotal, "OperatorID", iOperator).Single()["Runs"]);

			DataRow drError = Rows(objReports.GetErrorInformation(false, sFrom, sTo, 1).ErrorInformation, "MachineName", sA).Single();
			Assert.Equal("Machine Error", drError["Description"]);
			DataRow drMaintenance = Rows(objReports.GetMaintenanceInformation(false, sFrom, sTo, 1).MaintenanceInformation, "MachineName", sA).Single();
			// OperatorID comes back as text, so it is compared with the number's string.
			Assert.Equal(new object[] { "CC", iOperator.ToString() }, new object[] { drMaintenance["MaintenanceCode"], drMaintenance["OperatorID"] });
		}

		[Fact]
		public void ViewReportShowsRunInformation()
		{
			LogEvents();
			// The flag is static and EmptyRangeSetsNoRecord sets it, so it is cleared before the
			// view is built.
			RunTime.bNoRecord = false;
			// Per the asserts, the report code RNI opens the Run Information report for the
			// window's dates and times.
			ViewReport objView = new ViewReport(dtDay.ToShortDateString(), dtDay.ToLongTimeString(),
				dtDay.ToShortDateString(), dtDay.AddHours(8).ToLongTimeString(), "RNI", 1, "Production");
			Assert.False(RunTime.bNoRecord);
			CrystalReportViewer objViewer = objView.Controls.OfType<CrystalReportViewer>().Single();
			// The first tab inside the viewer's first nested control carries the report header.
			Assert.Equal("Run Information", ((TabControl)objViewer.Controls[0].Controls[0]).TabPages[0].Text);
			ReportDocument objReport = (ReportDocument)objViewer.ReportSource;
			Assert.Equal(2, Rows(objReport.Database.Tables[0].Source, "MachineName", sA).Length);
			Assert.Equal("Run Information", objReport.ParameterValues["rptHeader"]);
			// The window title is only checked after Show and DoEvents have handled the form's
			// pending messages.
			objView.Show();
			Application.DoEvents();
			Assert.Equal("Run Information Report", objView.Text);
			objView.Close();
		}

		[Fact]
		public void EmptyRangeSetsNoRecord()
		{
			// No events exist in the year 1000, so building the view sets bNoRecord; the flag is
			// cleared afterwards for other tests.
			DateTime dtEmpty = new DateTime(1000, 1, 1);
			new ViewReport(dtEmpty.ToShortDateString(), dtEmpty.ToLongTimeString(), dtEmpty.ToShortDateString(), dtEmpty.ToLongTimeString(), "TSR", 1, "Production");
			Assert.True(RunTime.bNoRecord);
			RunTime.bNoRecord = false;
		}

		[Fact]
		public void RunTimeKeepsRangeAndPurgeRight()
		{
			// Argument 1 enables the purge button and 0 disables it. The date and time set in the
			// first form come back in a new one, so the chosen range outlives the form.
			RunTime objRunTime = new RunTime();
			objRunTime.ShowReports(1);
			Assert.True(objRunTime.Controls["btnPurgeDataBase"].Enabled);
			DateTime dtFrom = new DateTime(2001, 2, 3, 4, 5, 6);
			((DateTimePicker)objRunTime.Controls["dtpFromDate"]).Value = dtFrom;
			((DateTimePicker)objRunTime.Controls["dtpTimeFrom"]).Value = dtFrom;
			objRunTime.Close();

			objRunTime = new RunTime();
			objRunTime.ShowReports(0);
			Assert.False(objRunTime.Controls["btnPurgeDataBase"].Enabled);
			Assert.Equal(dtFrom, ((DateTimePicker)objRunTime.Controls["dtpFromDate"]).Value.Date + ((DateTimePicker)objRunTime.Controls["dtpTimeFrom"]).Value.TimeOfDay);
			objRunTime.Close();
		}
	}
}
