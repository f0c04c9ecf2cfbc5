// CommonComponents also holds a namespace Localization, which would hide LocalizationD.Localization
// from BaseTests: it is referenced under an alias.
extern alias common;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using common::CommonComponents;
using IXSANIX.Data;
using Xunit;

namespace Tests
{
	/// <summary>CommonComponents on the real databases.</summary>
	public class CommonTests : IDisposable
	{
		/// <summary>
		/// xUnit creates a new instance for each test, so each test gets its own temp root, which
		/// Dispose deletes.
		/// </summary>
		private string sRoot = Path.Combine(Path.GetTempPath(), "ixcommon" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Ids of orders made by CreateOrder. Dispose removes them whether or not the test passed.
		/// </summary>
		private List<int> lstOrders = new List<int>();

		public void Dispose()
		{
			// Both Orders and ArchivedOrders are cleared, so the order is gone wherever the
			// scheduler left it. The same @p0 serves both statements.
			foreach (int iOrderID in lstOrders)
				Sql(false, "DELETE FROM ArchivedOrders WHERE OrderID = @p0; DELETE FROM Orders WHERE OrderID = @p0", iOrderID);
			if (Directory.Exists(sRoot))
				Directory.Delete(sRoot, true);
		}

		private static object Sql(bool bLocal, string sSql, params object[] arrValues)
		{
			Database objDB = bLocal ? DatabaseFactory.CreateDatabase("LocalDataAccess") : DatabaseFactory.CreateDatabase();
			using (IDbConnection objConnection = objDB.GetConnection())
			{
				objConnection.Open();
				IDbCommand objCommand = objConnection.CreateCommand();
				objCommand.CommandText = sSql;
				for (int i = 0; i < arrValues.Length; i++)
				{
					IDbDataParameter objParameter = objCommand.CreateParameter();
					objParameter.ParameterName = "@p" + i;
					objParameter.Value = arrValues[i];
					objCommand.Parameters.Add(objParameter);
				}
				return objCommand.ExecuteScalar();
			}
		}

		// An order with one job whose design file is sName.ofm, named as the program names them: its
		// files <JobID>.ofm and <JobID>.png (design and garment image, with tn_ thumbnails) lie under
		// <root>\IXSANIXData; no job when sName is null. iJobID is the job's id.
		private int CreateOrder(int iStatusID, DateTime dtOrderDate, string sName, out int iJobID)
		{
			iJobID = 0;
			// LAST_INSERT_ID in the same batch returns the new OrderID. The random OrderCode
			// avoids clashes with existing codes.
			int iOrderID = Convert.ToInt32(Sql(false, "INSERT INTO Orders (OrderCode, OrderDate, StatusID) VALUES (@p0, @p1, @p2); SELECT LAST_INSERT_ID()",
				"CT" + Guid.NewGuid().ToString("N"), dtOrderDate, iStatusID));
			lstOrders.Add(iOrderID);
			if (sName != null)
			{
				// The Jobs insert moves LAST_INSERT_ID from the line item's id to the job's id,
				// and the UPDATE leaves it there. Both the UPDATE and the final SELECT therefore
				// use the job id, and both image names become <JobID>.png.
				iJobID = Convert.ToInt32(Sql(false, "INSERT INTO OrderLineItem (OrderID) VALUES (@p0); INSERT INTO Jobs (OrderLineItemID, DesignFileName) VALUES (LAST_INSERT_ID(), @p1); " +
					"UPDATE Jobs SET DesignImageName = CONCAT(JobID, '.png'), GarmentImageName = CONCAT(JobID, '.png') WHERE JobID = LAST_INSERT_ID(); SELECT LAST_INSERT_ID()",
					iOrderID, sName + ".ofm"));
				string sData = Path.Combine(sRoot, "IXSANIXData");
				// Directories are created before each write because DesignFiles, DesignImages and
				// GarmentImages may not exist yet. Each file holds its own relative path as
				// content.
				foreach (string sFile in JobFiles(iJobID))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(sData, sFile)));
					File.WriteAllText(Path.Combine(sData, sFile), sFile);
				}
			}
			return iOrderID;
		}

		/// <summary>
		/// The five relative paths of a job's files, listed already in sorted order. The archive
		/// test compares this list to the sorted zip entry names.
		/// </summary>
		private static string[] JobFiles(int iJobID)
		{
			return new string[] { "DesignFiles/" + iJobID + ".ofm", "DesignImages/" + iJobID + ".png", "DesignImages/tn_" + iJobID + ".png",
				"GarmentImages/" + iJobID + ".png", "GarmentImages/tn_" + iJobID + ".png" };
		}

		/// <summary>
		/// Full entry names of the zip, in archive order.
		/// </summary>
		private static List<string> ZipEntries(string sZipPath)
		{
			List<string> lstEntries = new List<string>();
			using (ZipArchive objZip = ZipFile.OpenRead(sZipPath))
				foreach (ZipArchiveEntry objEntry in objZip.Entries)
					lstEntries.Add(objEntry.FullName);
			return lstEntries;
		}

		private static int GetOrderStatus(int iOrderID)
		{
			return Convert.ToInt32(Sql(false, "SELECT StatusID FROM Orders WHERE OrderID = @p0", iOrderID));
		}

		[Fact]
		public void EncryptDecryptRoundTrip()
		{
			// Pins the exact output for a fixed input, so any change to the key or algorithm fails
			// here.
			Assert.Equal("TWAVfAzmPVgYF0KnJnbEhg==", Cryptography.Encrypt("admin"));
			Assert.Equal("admin", Cryptography.Decrypt(Cryptography.Encrypt("admin")));

			// A file encrypted over a longer earlier output
			Directory.CreateDirectory(sRoot);
			string sIn = Path.Combine(sRoot, "in.txt"), sOut = Path.Combine(sRoot, "out.bin");
			File.WriteAllText(sIn, new string('x', 100));
			// The second encryption targets the same out.bin, which holds the output of a 100-byte
			// plaintext. Decrypting must give only "short", so the old, longer content must not
			// survive.
			Cryptography.Encrypt(sIn, sOut, "pw");
			File.WriteAllText(sIn, "short");
			Cryptography.Encrypt(sIn, sOut, "pw");
			Assert.Equal("short", System.Text.Encoding.ASCII.GetString(Cryptography.Decrypt(File.ReadAllBytes(sOut), "pw")));
		}

		[Fact]
		public void CultureOfHeldAndUnknownName()
		{
			int iCultureID;
			string sCultureName;
			// "de-DE" resolves to id 2. An unknown name falls back to id 1 and "en-US", both in
			// the out values and in GetCultureByCultureName's DisplayCulture.
			Common.GetCultureIDByCultureName("de-DE", out iCultureID, out sCultureName, false);
			Assert.Equal(2, iCultureID);
			Assert.Equal("de-DE", sCultureName);
			Common.GetCultureIDByCultureName("xx-YY", out iCultureID, out sCultureName, false);
			Assert.Equal(1, iCultureID);
			Assert.Equal("en-US", sCultureName);
			Assert.Equal("en-US", new Cultures().GetCultureByCultureName("xx-YY", true).Rows[0]["DisplayCulture"]);
		}

		[Fact]
		public void UserPrivileges()
		{
			// An id past 32767, as a long-used database has
			int iUserID = Convert.ToInt32(Sql(false, "INSERT INTO Users (UserID, LoginName) SELECT GREATEST(MAX(UserID) + 1, 40000), @p0 FROM Users; SELECT MAX(UserID) FROM Users", "CT" + Guid.NewGuid().ToString("N")));
			try
			{
				// Inserted as 12, 7, 14 but expected as "7", "12", "14". That is numeric ascending
				// order; a string sort would put "7" last.
				Sql(false, "INSERT INTO UserPrivileges (UserID, PrivilegeID) VALUES (@p0, 12), (@p0, 7), (@p0, 14)", iUserID);
				string[] arrPrivileges = Common.GetUserPrivileges(iUserID);
				Assert.Equal(new string[] { "7", "12", "14" }, arrPrivileges);
				Assert.True(Common.GetPrivileges(arrPrivileges, 12));
				Assert.False(Common.GetPrivileges(arrPrivileges, 8));
				// For action 2 only 7 and 12 remain, so 14 lies outside that action.
				Assert.Equal(new string[] { "7", "12" }, Common.GetActionPrivileges(iUserID, 2));

				Sql(false, "DELETE FROM UserPrivileges WHERE UserID = @p0", iUserID);
				arrPrivileges = Common.GetUserPrivileges(iUserID);
				// With no privileges the result is a one-element array holding an empty string,
				// not an empty array, and GetPrivileges returns false for it.
				Assert.Equal(new string[] { "" }, arrPrivileges);
				Assert.False(Common.GetPrivileges(arrPrivileges, 12));
			}
			finally
			{
				// Removed in finally because Dispose doesn't track users.
				Sql(false, "DELETE FROM Users WHERE UserID = @p0", iUserID);
			}
		}

		[Fact]
		public void ZipOrdersArchiveZipsFilesAndArchives()
		{
			int iJobID;
			// Both orders start at status 3, and archiving must move both to 6.
			int iOrderID = CreateOrder(3, DateTime.Now, "eagle", out iJobID);
			// An order without jobs still gets a zip, an empty one, and the archived status.
			int iEmptyID = CreateOrder(3, DateTime.Now, null, out _);
			// Order ids are passed as a comma-separated list. Zips land under <root>/Archived as
			// <OrderID>.Zip.
			new Scheduler().ZipOrders((int)Common.ArchiveMode.ARCHIVE, iOrderID + "," + iEmptyID, sRoot);

			List<string> lstEntries = ZipEntries(Path.Combine(sRoot, "Archived/" + iOrderID + ".Zip"));
			lstEntries.Sort();
			Assert.Equal(JobFiles(iJobID), lstEntries);
			Assert.Empty(ZipEntries(Path.Combine(sRoot, "Archived/" + iEmptyID + ".Zip")));
			Assert.Equal(6, GetOrderStatus(iOrderID));
			Assert.Equal(6, GetOrderStatus(iEmptyID));
		}

		[Fact]
		public void ZipOrdersExportKeepsStatus()
		{
			int iJobID;
			int iOrderID = CreateOrder(3, DateTime.Now, "eagle", out iJobID);
			// Export writes its zip under ExportOrders and leaves the status at 3.
			new Scheduler().ZipOrders((int)Common.ArchiveMode.EXPORT, iOrderID.ToString(), sRoot);

			Assert.Equal(5, ZipEntries(Path.Combine(sRoot, "ExportOrders/" + iOrderID + ".Zip")).Count);
			Assert.Equal(3, GetOrderStatus(iOrderID));
		}

		[Fact]
		public void ManualPurgeOfOrdersAndEvents()
		{
			Scheduler objScheduler = new Scheduler();
			// A cutoff before any data returns -2.
			Assert.Equal(-2, objScheduler.ManauallyPurging_Events_Orders("5", "1", new DateTime(1900, 1, 1)));

			int iJobID;
			// Dated 1950, so these rows fall before the 1951 cutoff. Status 5 matches the "5"
			// list, while the status 3 order must be kept.
			int iOrderID = CreateOrder(5, new DateTime(1950, 1, 1), "eagle", out iJobID);
			int iKeptID = CreateOrder(3, new DateTime(1950, 1, 1), null, out _);
			long lEventID = Convert.ToInt64(Sql(false, "INSERT INTO Events (EventType, StartTime) VALUES ('S', '1950-01-01'); SELECT LAST_INSERT_ID()"));

			Assert.Equal(0, objScheduler.ManauallyPurging_Events_Orders("5", "1", new DateTime(1951, 1, 1)));
			Assert.Equal(0L, Convert.ToInt64(Sql(false, "SELECT COUNT(*) FROM Orders WHERE OrderID = @p0", iOrderID)));
			Assert.Equal(0L, Convert.ToInt64(Sql(false, "SELECT COUNT(*) FROM Events WHERE EventID = @p0", lEventID)));
			Assert.Equal(3, GetOrderStatus(iKeptID));
			// DeletePurgeFiles lists the file names of purged jobs, and exactly one row names this
			// job's design file.
			Assert.Single(objScheduler.DeletePurgeFiles().Select("DesignFileName = '" + iJobID + ".ofm'"));
		}

		[Fact]
		public void PurgeEventsDeletesOlderLocalEvents()
		{
			// Two local events, one on each side of the 1951 cutoff. Only the newer one must
			// survive, and finally deletes it.
			long lOldID = Convert.ToInt64(Sql(true, "INSERT INTO Events (EventType, StartTime) VALUES ('R', '1950-01-01'); SELECT LAST_INSERT_ID()"));
			long lNewID = Convert.ToInt64(Sql(true, "INSERT INTO Events (EventType, StartTime) VALUES ('R', '1952-01-01'); SELECT LAST_INSERT_ID()"));
			try
			{
				Assert.Equal(0, Common.PurgeEvents(new DateTime(1951, 1, 1)));
				Assert.Equal(1L, Convert.ToInt64(Sql(true, "SELECT COUNT(*) FROM Events WHERE EventID IN (@p0, @p1)", lOldID, lNewID)));
			}
			finally
			{
				Sql(true, "DELETE FROM Events WHERE EventID = @p0", lNewID);
			}
		}

		[Fact]
		public void FormatDateOfGoodAndBadDate()
		{
			// Parses month/day/year with a 24-hour time, and a year-first string throws.
			Assert.Equal(new DateTime(2020, 12, 31, 13, 45, 10), Common.FormatDate("12/31/2020 13:45:10"));
			Assert.ThrowsAny<Exception>(() => Common.FormatDate("2020-12-31 13:45:10"));
		}
	}
}
