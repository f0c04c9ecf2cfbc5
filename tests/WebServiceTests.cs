/*
 * Runs the central service through the parts' proxies, then reads the outcome straight from two
 * MySQL databases named by the connection strings LocalDataAccess and IXSANIXDataAccess. Each test
 * builds its machine names and logins from the shared sUnique suffix so that rows left by earlier
 * runs don't match its queries. Scalar is the only database path; AddUser wraps it to seed users
 * before a sync.
 */
extern alias common;

using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Web.Services.Protocols;
using MySqlConnector;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The central web service IxsanixData through the parts' proxies. The service must be running
	/// (IxsanixData/start.sh; .ci/run starts it); bin/Settings.config points at it.
	/// </summary>
	public class WebServiceTests
	{
		/// <summary>
		/// Ten hex characters of a fresh GUID, fixed once per test process and shared by every test
		/// here; each test adds its own prefix.
		/// </summary>
		private static string sUnique = Guid.NewGuid().ToString("N").Substring(0, 10);

		private static object Scalar(string sInstance, string sSql, params object[] aValues)
		{
			using (MySqlConnection objConnection = new MySqlConnection(ConfigurationManager.ConnectionStrings[sInstance].ConnectionString))
			{
				objConnection.Open();
				MySqlCommand objCommand = new MySqlCommand(sSql, objConnection);
				for (int i = 0; i < aValues.Length; i++)
					objCommand.Parameters.AddWithValue("@p" + i, aValues[i]);
				return objCommand.ExecuteScalar();
			}
		}

		private static void AddUser(string sInstance, string sLogin)
		{
			// @p0 fills both LoginName and UserCode.
			Scalar(sInstance, "INSERT INTO Users (LoginName, Password, FirstName, LastName, UserCode) VALUES (@p0, 'x', 'F', 'L', @p0)", sLogin);
		}

		[Fact]
		public void RunEventIsStoredCentrally()
		{
			string sMachine = "WS" + sUnique;
			bool bResult = new EventMgmt.Event().LogRunEvent("<AOSEvents><SystemInfo ID=\"7\" MachineAddress=\"AA\" MachineType=\"EMT\" MachineName=\"" + sMachine
				+ "\" ClusterNumber=\"1\" HeadNumber=\"1\" HeadCount=\"2\" /><RunInfo CompletionCode=\"Done\" Operator=\"1\" TotalStitches=\"900\">"
				+ "<JobInfo JobNumber=\"5\" DesignName=\"D.ofm\" Signature=\"S\" />"
				+ "<TimeInfo StartTime=\"3/14/2024 10:00:00\" EndTime=\"3/14/2024 10:30:00\" SewTime=\"0:20:0\" RunTime=\"0:30:0\" />"
				+ "<SpeedInfo MinimumSpeed=\"500\" MaximumSpeed=\"900\" /><Events>"
				+ "<Event Number=\"1\" Type=\"TB\" Stitch=\"100\" Needle=\"3\" Delay=\"0:0:30\" Data=\"x\" /></Events></RunInfo></AOSEvents>");

			Assert.True(bResult);
			// The local row's ID is read first, because the central copy must carry it in
			// LocalEventID.
			object objLocalID = Scalar("LocalDataAccess", "SELECT EventID FROM Events WHERE MachineName = @p0", sMachine);
			// SewTime "0:20:0" must arrive as 20 × 60 = 1200 seconds.
			Assert.Equal(objLocalID, Scalar("IXSANIXDataAccess", "SELECT LocalEventID FROM Events WHERE MachineName = @p0 AND UserID = 1 AND SewTime = 1200", sMachine));
			// The event's Type lands in EventStatusID, and its Delay "0:0:30" must be stored as 30
			// seconds.
			Assert.Equal("TB", Scalar("IXSANIXDataAccess", "SELECT d.EventStatusID FROM EventDetails d JOIN Events e ON e.EventID = d.EventID WHERE e.MachineName = @p0 AND d.EventDelay = 30", sMachine));
		}

		[Fact]
		public void SynchronizeCopiesUsersBothWaysAndLogsDuplicates()
		{
			// One user exists only centrally, one only locally, and one in both databases to
			// trigger the duplicate path.
			string sCentral = "wc" + sUnique, sLocal = "wl" + sUnique, sDuplicate = "wd" + sUnique;
			AddUser("IXSANIXDataAccess", sCentral);
			AddUser("LocalDataAccess", sLocal);
			AddUser("IXSANIXDataAccess", sDuplicate);
			AddUser("LocalDataAccess", sDuplicate);

			Assert.Equal(0, new SecuritySvr.Security().SynchronizeUsersProfiles());

			string sSql = "SELECT SyncID FROM Users WHERE LoginName = @p0";
			// The central-only user must now exist locally with the same SyncID.
			Assert.Equal(Scalar("IXSANIXDataAccess", sSql, sCentral), Scalar("LocalDataAccess", sSql, sCentral));
			// The local-only user must have been given a SyncID, which must then match its central
			// copy.
			Assert.NotEqual(DBNull.Value, Scalar("LocalDataAccess", sSql, sLocal));
			Assert.Equal(Scalar("LocalDataAccess", sSql, sLocal), Scalar("IXSANIXDataAccess", sSql, sLocal));
			// SyncError.txt is read from the folder of the SecuritySvr assembly.
			Assert.Contains("Duplicate User Name:" + sDuplicate, File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(SecuritySvr.Security).Assembly.Location), "SyncError.txt")));
		}

		[Fact]
		public void CallWithKeyThatDoesNotDecryptIsRefused()
		{
			SecuritySvr.AlvoNo.IxsanixData objService = new SecuritySvr.AlvoNo.IxsanixData();
			objService.Url = common::CommonComponents.Common.GetIxsanixWSURL();
			// A string that is not a key makes the service return a fault, which the proxy raises
			// as SoapException.
			Assert.Throws<SoapException>(() => objService.GetSyncIDFromSettings("not a key"));
		}
	}
}
