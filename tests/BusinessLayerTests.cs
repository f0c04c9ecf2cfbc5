/*
 * Exercises the business-layer classes against the database: users, roles, purge and archive
 * schedules, plants, portals, and settings read from an XML file. Each test builds rows with fresh
 * names from Unique, so reruns don't collide with rows left by earlier runs. It saves them through
 * the class under test, reads them back, and checks both stored values and numeric return codes.
 * SaveUser returns only a status code, so user tests find the generated UserID by login name
 * through UserID. Each user test passes the same flag to its save and to its reads.
 */
extern alias common;
using System;
using System.Data;
using System.IO;
using System.Xml;
using BusinessLayer;
using common::CommonComponents;
using Xunit;

namespace Tests
{
	/// <summary>BusinessLayer.</summary>
	public class BusinessLayerTests
	{
		/// <summary>
		/// Appends the first 10 of the 32 hex digits of a new GUID's "N" form, so "bl" becomes a
		/// 12-character name that is unlikely to repeat between runs.
		/// </summary>
		private static string Unique(string sPrefix)
		{
			return sPrefix + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		/// <summary>
		/// Builds a detached row of a new UsersDS with the fields these tests need. Password is
		/// plain "pw" here, yet the tests read it back through Cryptography.Decrypt, so the stored
		/// value is the encrypted form.
		/// </summary>
		private static UsersDS.UsersRow NewUser(string sLogin, string sCode)
		{
			UsersDS.UsersRow drUser = new UsersDS().Users.NewUsersRow();
			drUser.LoginName = sLogin;
			drUser.Password = "pw";
			drUser.FirstName = "First";
			drUser.LastName = "Last";
			drUser.UserCode = sCode;
			drUser.PrivilegesCopiedFrom = 0;
			drUser.Privileges = "1,2";
			return drUser;
		}

		/// <summary>
		/// Filters all users on LoginName and takes the first match. Indexing [0] throws when
		/// nothing matches, so this must follow a successful save.
		/// </summary>
		private static int UserID(string sLogin, bool bIXSANIX)
		{
			DataRow[] drFound = new User().getAllUserDetails(bIXSANIX).Tables[0].Select("LoginName = '" + sLogin + "'");
			return Convert.ToInt32(drFound[0]["UserID"]);
		}

		[Fact]
		public void AddUserReportsDuplicateLoginAndUserCode()
		{
			User objUser = new User();
			string sLogin = Unique("bl"), sCode = Unique("c");
			// 0 means success. The same login in upper case returns 2, and a new login reusing the
			// user code returns 5, so the login check ignores case and each uniqueness rule has
			// its own code.
			Assert.Equal(0, objUser.SaveUser(NewUser(sLogin, sCode), false));
			Assert.Equal(2, objUser.SaveUser(NewUser(sLogin.ToUpper(), Unique("c")), false));
			Assert.Equal(5, objUser.SaveUser(NewUser(Unique("bl"), sCode), false));
			// The stored row keeps the password encrypted, keeps the privilege list as given, and
			// has SystemUser false for a user added this way.
			UsersDS.UsersRow drUser = objUser.getUserDetails(UserID(sLogin, false), false)[0];
			Assert.Equal("pw", Cryptography.Decrypt(drUser.Password));
			Assert.Equal("1,2", drUser.Privileges);
			Assert.False(drUser.SystemUser);
		}

		[Fact]
		public void UpdateAndDeleteUser()
		{
			User objUser = new User();
			string sLogin = Unique("bl");
			Assert.Equal(0, objUser.SaveUser(NewUser(sLogin, Unique("c")), true));
			int iUserID = UserID(sLogin, true);
			UsersDS.UsersRow drUser = objUser.getUserDetails(iUserID, true)[0];
			drUser.Password = "new";
			drUser.City = "Town";
			drUser.Privileges = "3";
			// Mode 11 writes both profile and privileges, so City and Privileges change together,
			// and the plain "new" set on the row comes back as the decrypted password.
			Assert.Equal(0, objUser.UpdateUser(drUser, 11, true));
			drUser = objUser.getUserDetails(iUserID, true)[0];
			Assert.Equal("Town", drUser.City);
			Assert.Equal("3", drUser.Privileges);
			Assert.Equal("new", Cryptography.Decrypt(drUser.Password));
			// Mode 0 edits the profile only and keeps the privileges.
			drUser.Password = "new";
			drUser.City = "City";
			// Password was reset to plain text because the row just read carries the stored,
			// encrypted form, as the Decrypt check shows.
			Assert.Equal(0, objUser.UpdateUser(drUser, 0, true));
			drUser = objUser.getUserDetails(iUserID, true)[0];
			Assert.Equal("City", drUser.City);
			Assert.Equal("3", drUser.Privileges);
			// DeleteUser takes the id as a string and returns 0. The user must then be absent from
			// the full list.
			Assert.Equal(0, objUser.DeleteUser(iUserID.ToString(), true));
			Assert.Equal(0, objUser.getAllUserDetails(true).Tables[0].Select("UserID = " + iUserID).Length);
		}

		[Fact]
		public void AddRenameAndDeleteRole()
		{
			Role objRole = new Role();
			// Relies on role 1 already having privileges in the database.
			Assert.True(objRole.GetPrivileges(1, false).Tables[0].Rows.Count > 0);
			RoleDS.RolesRow drRole = new RoleDS().Roles.NewRolesRow();
			drRole.RoleName = Unique("role");
			drRole.Privileges = "1,2";
			Assert.Equal(0, objRole.SaveRoles(drRole));
			// Saving the unchanged row again, with the same name, returns 2.
			Assert.Equal(2, objRole.SaveRoles(drRole));
			// SaveRoles doesn't report the new id, so the role is found by name and its id is put
			// on the row. UpdateRoles then renames it by that id.
			drRole.RoleID = Convert.ToInt32(objRole.GetAllRoleDetails().Select("RoleName = '" + drRole.RoleName + "'")[0]["RoleID"]);
			drRole.RoleName = Unique("role");
			drRole.RoleDescription = "renamed";
			drRole.Privileges = "3";
			Assert.Equal(0, objRole.UpdateRoles(drRole));
			DataTable dtRole = objRole.GetRoleDetails(drRole.RoleID);
			Assert.Equal(drRole.RoleName, dtRole.Rows[0]["RoleName"]);
			Assert.Equal("3", dtRole.Rows[0]["Privileges"]);
			// After DeleteRoles, GetRoleDetails returns an empty table rather than throwing.
			Assert.Equal(0, objRole.DeleteRoles(drRole.RoleID.ToString()));
			Assert.Equal(0, objRole.GetRoleDetails(drRole.RoleID).Rows.Count);
		}

		[Fact]
		public void PurgeAndArchiveSettingsSavedAndRead()
		{
			// Arguments are positional: the leading true is IsAuto, the second is read back as
			// RecurrenceDate (14 for archive below), the fourth from the end (60) as
			// OlderthenDays, and "4,5" as OrderStatusList.
			Assert.Equal(0, new PurgeSettings().SaveSettings(true, 7, 30, 2, 60, 1, "4,5", "1"));
			Assert.Equal(0, new ArchiveSettings().SaveSettings(true, 14, 10, 3, 90, 1, "5", ""));
			DataTable dtPurge = new PurgeSettings().RetreivePurgeSettings();
			// Only one purge row exists after the save, so a save replaces the schedule rather
			// than adding to it.
			Assert.Equal(1, dtPurge.Rows.Count);
			Assert.Equal(60, Convert.ToInt32(dtPurge.Rows[0]["OlderthenDays"]));
			Assert.Equal("4,5", dtPurge.Rows[0]["OrderStatusList"]);
			Assert.Equal(14, Convert.ToInt32(new ArchiveSettings().RetreiveArchiveSettings().Rows[0]["RecurrenceDate"]));
			// Without IsAuto the old schedule is only deleted, and only that kind.
			Assert.Equal(0, new PurgeSettings().SaveSettings(false, 0, 0, 0, 0, 1, "", ""));
			Assert.Equal(0, new PurgeSettings().RetreivePurgeSettings().Rows.Count);
			Assert.Equal(1, new ArchiveSettings().RetreiveArchiveSettings().Rows.Count);
			Assert.Equal(0, new ArchiveSettings().SaveSettings(false, 0, 0, 0, 0, 1, "", ""));
			Assert.Equal(0, new ArchiveSettings().RetreiveArchiveSettings().Rows.Count);
		}

		[Fact]
		public void PlantSavedAndRead()
		{
			PlantSettings objPlant = new PlantSettings();
			ConfigDS.PlantsRow drPlant = new ConfigDS().Plants.NewPlantsRow();
			drPlant.PlantName = Unique("plant");
			drPlant.Address = "Street 1";
			// Exactly one plant row comes back, and it is the one just saved.
			Assert.Equal(0, objPlant.SaveSettings(drPlant));
			ConfigDS.PlantsDataTable dtPlant = objPlant.RetreiveSettings();
			Assert.Equal(1, dtPlant.Rows.Count);
			Assert.Equal(drPlant.PlantName, ((ConfigDS.PlantsRow)dtPlant.Rows[0]).PlantName);
		}

		[Fact]
		public void PortalsSavedReadAndMarkedDeleted()
		{
			BRANELORSettings objSettings = new BRANELORSettings();
			// The portal count comes back as a string.
			Assert.Equal("1", objSettings.GetPortalsCountFromSettings());
			objSettings.SavePunchSystemsURL("http://punch/");
			// Marking existing portals deleted first means the one row saved below is the only row
			// read back.
			objSettings.MarkPortalRecordDeleted();
			// Clone copies only the columns, giving an empty table with the right schema for a new
			// row. A row with PortalID 0 must save with a result above 0.
			DataTable dtPortal = objSettings.GetPortalsData().Clone();
			DataRow drPortal = dtPortal.NewRow();
			drPortal["PortalID"] = 0;
			drPortal["PortalName"] = Unique("portal");
			Assert.True(objSettings.SavePortalData(drPortal) > 0);
			dtPortal = objSettings.GetPortalsData();
			Assert.Equal(1, dtPortal.Rows.Count);
			Assert.Equal(drPortal["PortalName"], dtPortal.Rows[0]["PortalName"]);
			objSettings.MarkPortalRecordDeleted();
			// Deleted portals are excluded, so the list ends empty.
			Assert.Equal(0, objSettings.GetPortalsData().Rows.Count);
		}

		[Fact]
		public void BRANELORSettingsFromPathDecryptPassword()
		{
			// Builds a throw-away root with a ConfigurationFiles folder, because RetreiveSettings
			// takes a root and reads ConfigurationFiles/IXSANIXSettings.xml beneath it.
			string sRoot = Path.Combine(Path.GetTempPath(), Unique("ixbl"));
			Directory.CreateDirectory(Path.Combine(sRoot, "ConfigurationFiles"));
			XmlDocument xmlDoc = new XmlDocument();
			// The settings file one folder up serves as the template, so every element keeps its
			// normal value except URL and PASSWORD.
			xmlDoc.Load(Path.Combine("..", "ConfigurationFiles/IXSANIXSettings.xml"));
			xmlDoc.SelectSingleNode("Settings/BRANELOR/URL").InnerText = "http://branelor/";
			string sPassword = Cryptography.Encrypt("secret");
			xmlDoc.SelectSingleNode("Settings/BRANELOR/PASSWORD").InnerText = sPassword;
			xmlDoc.Save(Path.Combine(sRoot, "ConfigurationFiles/IXSANIXSettings.xml"));
			// The folder is removed right after reading, before any assert can fail. The row maps
			// URL to MCSURL and returns the password decrypted.
			DataTable dtSettings = new BRANELORSettings().RetreiveSettings(sRoot);
			Directory.Delete(sRoot, true);
			Assert.Equal("http://branelor/", dtSettings.Rows[0]["MCSURL"]);
			Assert.Equal("secret", dtSettings.Rows[0]["Password"]);
		}
	}
}
