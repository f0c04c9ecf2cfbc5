/*
 * Feeds event XML through Event's logging methods, then reads back what it stored in the local
 * database's Events and EventDetails tables. Each test instance owns a random machine name: Xml
 * writes it into SystemInfo and Stored filters on it, so rows from other runs are never read. The
 * tests check how header and timing fields are converted, that bad input returns false and stores
 * nothing, and how the Operator value decides forwarding. Forwarding is observed through event log
 * files written to a temporary folder.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using EventMgmt;
using IXSANIX.Data;
using MySqlConnector;
using Xunit;

namespace Tests
{
	/// <summary>EventMgmt: production events through Event's own code on the local database.</summary>
	public class EventTests
	{
		/// <summary>
		/// "T" plus 16 hex digits, stored as MachineName to tag and find this test's rows.
		/// </summary>
		private string sMachine = "T" + Guid.NewGuid().ToString("N").Substring(0, 16);

		/// <summary>
		/// Wraps the body in an AOSEvents root after a fixed SystemInfo element. Its ID 7,
		/// MachineAddress AA-BB and HeadCount 4 come back as SystemID, MacAddress and HeadCount.
		/// </summary>
		private string Xml(string sBody)
		{
			return "<AOSEvents><SystemInfo ID=\"7\" MachineAddress=\"AA-BB\" MachineType=\"EMT\" MachineName=\"" + sMachine
				+ "\" ClusterNumber=\"2\" HeadNumber=\"3\" HeadCount=\"4\" />" + sBody + "</AOSEvents>";
		}

		/// <summary>
		/// Any kind other than the three named, such as "run", goes to LogRunEvent.
		/// </summary>
		private bool Log(string sKind, string sBody)
		{
			Event objEvent = new Event();
			switch (sKind)
			{
				case "system": return objEvent.LogSystemEvent(Xml(sBody));
				case "error": return objEvent.LogErrorEvent(Xml(sBody));
				case "maintenance": return objEvent.LogMaintenceEvent(Xml(sBody));
				default: return objEvent.LogRunEvent(Xml(sBody));
			}
		}

		/// <summary>
		/// Returns an open connection to the local database, which the caller disposes.
		/// </summary>
		private static MySqlConnection Connect()
		{
			MySqlConnection objConnection = (MySqlConnection)DatabaseFactory.CreateDatabase("LocalDataAccess").GetConnection();
			objConnection.Open();
			return objConnection;
		}

		// Tables[0] this test's events, Tables[1] their details.
		private DataSet Stored()
		{
			// Two statements in one adapter fill two tables in order: events first, then their
			// details joined on EventID.
			using (MySqlConnection objConnection = Connect())
			{
				MySqlDataAdapter objAdapter = new MySqlDataAdapter("SELECT * FROM Events WHERE MachineName = @M ORDER BY EventID; "
					+ "SELECT d.* FROM EventDetails d JOIN Events e ON e.EventID = d.EventID WHERE e.MachineName = @M ORDER BY d.EventDetailID", objConnection);
				objAdapter.SelectCommand.Parameters.AddWithValue("@M", sMachine);
				DataSet dsData = new DataSet();
				objAdapter.Fill(dsData);
				return dsData;
			}
		}

		[Fact]
		public void RunEventStoresHeaderAndOneDetailRowPerEvent()
		{
			Log("run", "<RunInfo CompletionCode=\"Done\" Operator=\"\" TotalStitches=\"9000\">"
				+ "<JobInfo JobNumber=\"55\" DesignName=\"D.ofm\" Signature=\"S1\" />"
				+ "<TimeInfo StartTime=\"3/14/2024 10:00:00\" EndTime=\"3/14/2024 10:30:00\" SewTime=\"01:02:03\" RunTime=\"1:10:0\" />"
				+ "<SpeedInfo MinimumSpeed=\"500\" MaximumSpeed=\"900\" /><Events>"
				+ "<Event Number=\"1\" Type=\"TB\" Stitch=\"100\" Needle=\"3\" Delay=\"0:0:30\" Data=\"x\" />"
				+ "<Event Number=\"2\" Type=\"BO\" Stitch=\"\" Needle=\"\" Delay=\"\" Data=\"\" />"
				+ "<Event Number=\"3\" Type=\"CC\" Stitch=\"300\" Needle=\"5\" Delay=\"0:1:0\" Data=\"\" /></Events></RunInfo>");

			DataSet dsData = Stored();
			DataRow drEvent = dsData.Tables[0].Rows[0];
			Assert.Single(dsData.Tables[0].Rows);
			Assert.Equal("R", drEvent["EventType"]);
			Assert.Equal(7L, drEvent["SystemID"]);
			Assert.Equal(4, drEvent["HeadCount"]);
			Assert.Equal(55, drEvent["JobID"]);
			Assert.Equal("S1", drEvent["Signature"]);
			Assert.Equal(new DateTime(2024, 3, 14, 10, 30, 0), drEvent["EndTime"]);
			// Times are stored as seconds: SewTime 01:02:03 is 3600 + 120 + 3 = 3723, and RunTime
			// 1:10:0 is 3600 + 600 = 4200.
			Assert.Equal(3723L, drEvent["SewTime"]);
			Assert.Equal(4200L, drEvent["RunTime"]);
			Assert.Equal(900, drEvent["MaxSpeed"]);
			Assert.Equal(9000L, drEvent["StitchCount"]);
			Assert.Equal("Done", drEvent["CompletionCode"]);
			Assert.Equal(1, drEvent["Mode"]);
			// One detail row per Event element, in order. The empty Stitch of event 2 becomes 0,
			// and Delays 0:0:30 and 0:1:0 become 30 and 60.
			Assert.Equal(3, dsData.Tables[1].Rows.Count);
			Assert.Equal("TB BO CC", string.Join(" ", new object[] { dsData.Tables[1].Rows[0]["EventStatusID"], dsData.Tables[1].Rows[1]["EventStatusID"], dsData.Tables[1].Rows[2]["EventStatusID"] }));
			Assert.Equal(30L, dsData.Tables[1].Rows[0]["EventDelay"]);
			Assert.Equal(0L, dsData.Tables[1].Rows[1]["Stitch"]);
			Assert.Equal(60L, dsData.Tables[1].Rows[2]["EventDelay"]);
		}

		[Theory]
		[InlineData("system", "<JobInfo JobNumber=\"9\" DesignName=\"D\" Signature=\"S\" /><SystemEvent EventID=\"PowerOn\" Operator=\"12\" EventTime=\"3/14/2024 8:05:09\" />", "S", "PowerOn", "12", 9)]
		[InlineData("error", "<ErrorEvent Error=\"E17\" EventTime=\"3/14/2024 8:05:09\" />", "E", "E17", "", 0)]
		[InlineData("maintenance", "<MaintenanceEvent EventID=\"Oil\" Operator=\"12\" EventTime=\"3/14/2024 8:05:09\" />", "M", "Oil", "12", 0)]
		public void SingleTimeEventStoresOneDetailRow(string sKind, string sBody, string sType, string sCode, string sOperator, int iJobID)
		{
			Log(sKind, sBody);

			DataSet dsData = Stored();
			DataRow drEvent = dsData.Tables[0].Rows[0];
			// A single-time event stores EventTime as both StartTime and EndTime, with one detail
			// row numbered 1 holding the event id or error code. JobID is 0 without a JobInfo
			// element.
			Assert.Equal(sType, drEvent["EventType"]);
			Assert.Equal(sOperator, drEvent["OperatorID"]);
			Assert.Equal(iJobID, drEvent["JobID"]);
			Assert.Equal(new DateTime(2024, 3, 14, 8, 5, 9), drEvent["StartTime"]);
			Assert.Equal(drEvent["StartTime"], drEvent["EndTime"]);
			Assert.Equal("AA-BB", drEvent["MacAddress"]);
			Assert.Single(dsData.Tables[1].Rows);
			Assert.Equal(sCode, dsData.Tables[1].Rows[0]["EventStatusID"]);
			Assert.Equal(1, dsData.Tables[1].Rows[0]["EventNumber"]);
		}

		[Theory]
		[InlineData("system", "<SystemEvent EventID=\"PowerOn\" Operator=\"1\" EventTime=\"3/14/2024 8:05:09\">")]
		[InlineData("system", "<SystemEvent EventID=\"PowerOn\" Operator=\"1\" />")]
		[InlineData("run", "<RunInfo CompletionCode=\"\" Operator=\"1\" TotalStitches=\"1\"><Events>"
			+ "<Event Number=\"1\" Type=\"TB\" Stitch=\"1\" Needle=\"1\" Delay=\"\" Data=\"\" />"
			+ "<Event Number=\"2\" Type=\"ThisEventCodeIsLongerThanTheFiftyCharactersOfEventStatusID\" Stitch=\"1\" Needle=\"1\" Delay=\"\" Data=\"\" />"
			+ "</Events></RunInfo>")]
		public void FailedEventReturnsFalseAndStoresNothing(string sKind, string sBody)
		{
			// The cases are an unclosed SystemEvent element, a SystemEvent without EventTime, and
			// a run whose second code exceeds 50 characters. No header is kept even though the
			// run's first event is valid.
			Assert.False(Log(sKind, sBody));

			Assert.Empty(Stored().Tables[0].Rows);
		}

		// Event writes "Time before calling Web Method" to its event log just before it forwards;
		// Mono's local event log (a folder) shows it, whether the service answers or not.
		[Theory]
		// An operator without a sync id is stored and not forwarded, and the call still succeeds.
		[InlineData("0", true, true)]
		[InlineData("", true, true)]
		[InlineData("1", true, true)]
		[InlineData("synced", true, true)]
		[InlineData("unsynced", false, true)]
		[InlineData("abc", false, false)]
		public void OperatorDecidesForwarding(string sOperator, bool bForwarded, bool bResult)
		{
			// "synced" and "unsynced" are replaced by the id of a user inserted with SyncID 77 or
			// NULL. "abc" returns false yet is still stored.
			bool bLogged;
			string sLogDir = Path.Combine(Path.GetTempPath(), "ixevents" + sMachine);
			using (MySqlConnection objConnection = Connect())
			{
				MySqlCommand objCommand = new MySqlCommand("INSERT INTO Users (LoginName, SyncID) VALUES (@L, @S); SELECT LAST_INSERT_ID();", objConnection);
				objCommand.Parameters.AddWithValue("@L", sMachine);
				objCommand.Parameters.AddWithValue("@S", sOperator == "synced" ? (object)77 : DBNull.Value);
				string sUserID = objCommand.ExecuteScalar().ToString();
				// Sends the event log to a folder named after the machine, so its text can be read
				// as files. It is reset in finally so later tests use the default.
				Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + sLogDir);
				try
				{
					// EndsWith matches both "synced" and "unsynced".
					if (sOperator.EndsWith("synced"))
						sOperator = sUserID;
					bLogged = Log("maintenance", "<MaintenanceEvent EventID=\"Oil\" Operator=\"" + sOperator + "\" EventTime=\"3/14/2024 8:05:09\" />");
				}
				finally
				{
					Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
					new MySqlCommand("DELETE FROM Users WHERE UserID = " + sUserID, objConnection).ExecuteNonQuery();
				}
			}
			string sLog = "";
			// Collects every .log file under the folder, then removes the folder before asserting.
			foreach (string sFile in Directory.GetFiles(sLogDir, "*.log", SearchOption.AllDirectories))
				sLog += File.ReadAllText(sFile);
			Directory.Delete(sLogDir, true);
			Assert.Equal(bForwarded, sLog.Contains("before calling Web Method"));
			Assert.Equal(bResult, bLogged);
			// Exactly one event is stored whether or not it was forwarded, even when the call
			// returned false.
			Assert.Single(Stored().Tables[0].Rows);
		}
	}
}
