/*
 * Tests the security service and its Windows Forms dialogs. VerifyUser is called directly, while
 * the login, user list and user forms are driven through Drive. Drive gets the call that opens a
 * dialog and, in order, the name of each form expected to appear with the action to take on it.
 * Message box texts are read from a private field and compared with texts loaded from the desktop
 * strings table. Saved users are checked again through the business layer and VerifyUser.
 */
extern alias common;

using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
	/// <summary>SecuritySvr and SecurityUI: the login check, the login dialog, the user list and form.</summary>
	public class SecurityTests
	{
		/// <summary>
		/// Loaded once for the class from the strings table in the startup folder, for en-US.
		/// </summary>
		private static Hashtable htMessages = common::CommonComponents.Common.GetMessagesHashTableForDeskTop("strings", Application.StartupPath, "en-US");

		private static string Msg(string sKey)
		{
			return common::CommonComponents.Common.GetMessageValue(htMessages, sKey);
		}

		private static string NewLogin()
		{
			// T7 plus 12 hex digits of a new GUID, so each call gives a login no earlier run has
			// used.
			return "T7" + Guid.NewGuid().ToString("N").Substring(0, 12);
		}

		private static void Fill(Form frm, string sControl, string sText)
		{
			// Finds the control by name in all nested children and uses the first match.
			frm.Controls.Find(sControl, true)[0].Text = sText;
		}

		private static void Click(Form frm, string sButton)
		{
			((Button)frm.Controls.Find(sButton, true)[0]).PerformClick();
		}

		/// <summary>
		/// The text goes into an array slot so the test can read it after Drive returns.
		/// </summary>
		private static Action<Form> ReadAndClose(string[] aText)
		{
			return frm =>
			{
				// The message box keeps its text only in the private msgbox_text field, so it is
				// read by reflection before the box is closed.
				aText[0] = (string)frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
				frm.Close();
			};
		}

		private static void FillUser(Form frm, string sLogin, string sPassword, string sConfirm, string sFirstName)
		{
			Fill(frm, "txtLoginName", sLogin);
			Fill(frm, "txtPassword", sPassword);
			Fill(frm, "txtConfirmPassword", sConfirm);
			Fill(frm, "txtFirstName", sFirstName);
			Fill(frm, "txtLastName", "Tester");
		}

		[Fact]
		public void VerifyUserChecksPassword()
		{
			SecuritySvr.Security objSecurity = new SecuritySvr.Security();
			// The admin account has UserID 1; a wrong password gives an empty table rather than an
			// error.
			DataTable dtUser = objSecurity.VerifyUser("ADMIN", "admin", 0);
			Assert.Equal(1, Convert.ToInt32(dtUser.Rows[0]["UserID"]));
			Assert.Equal(0, objSecurity.VerifyUser("ADMIN", "wrong", 0).Rows.Count);
		}

		[Fact]
		public void LoginAcceptsAdmin()
		{
			SecurityUI.Security objSecurity = new SecurityUI.Security();
			Assert.Equal("", objSecurity.LoginName);
			Drive(objSecurity.ShowLogin, ("Login", frm =>
			{
				Fill(frm, "txtLoginName", "admin");
				Fill(frm, "txtPassword", "admin");
				Click(frm, "btnLogin");
			}));
			Assert.Equal(1, objSecurity.UserID);
			// The login was typed in lower case, but LoginName and UserCode come back upper case.
			Assert.Equal("ADMIN", objSecurity.LoginName);
			Assert.Equal("ADMIN", objSecurity.UserCode);
			Assert.Equal(1, objSecurity.SyncID);
		}

		[Fact]
		public void LoginRefusesWrongPasswordAndStaysOpen()
		{
			SecurityUI.Security objSecurity = new SecurityUI.Security();
			string[] aText = new string[1];
			Drive(objSecurity.ShowLogin,
				("Login", frm =>
				{
					Fill(frm, "txtLoginName", "ADMIN");
					Fill(frm, "txtPassword", "wrong");
					Click(frm, "btnLogin");
				}),
				("MessageBoxForm", ReadAndClose(aText)),
				("Login", frm => Click(frm, "btnCancel")));
			// After the invalid-login message the dialog stays open, hence the Cancel step, and no
			// user data is set.
			Assert.Equal(Msg("msgInvalidLogin"), aText[0]);
			Assert.Equal(0, objSecurity.UserID);
			Assert.Equal("", objSecurity.LoginName);
		}

		[Fact]
		public void UsersAddsUserThroughFormAndReloads()
		{
			string sLogin = NewLogin();
			string[] aText = new string[1];
			using (SecurityUI.Users frmUsers = new SecurityUI.Users())
			{
				Drive(() => frmUsers.ShowDialog(),
					("Users", frm => Click(frm, "btnAdd")),
					("User", frm =>
					{
						FillUser(frm, sLogin, "pw7", "pw7", "New");
						Click(frm, "btnSave");
					}),
					("MessageBoxForm", ReadAndClose(aText)),
					("Users", frm => frm.Close()));
				// The new login appears in the list's data source, so the list was reloaded after
				// the save while the form is still open.
				DataTable dtList = (DataTable)((ListBox)frmUsers.Controls.Find("lstUsers", true)[0]).DataSource;
				Assert.Single(dtList.Select("LoginName = '" + sLogin + "'"));
			}
			Assert.Equal(Msg("msgDataSavedSuccessfully"), aText[0]);
			Assert.Equal(1, new SecuritySvr.Security().VerifyUser(sLogin, "pw7", 0).Rows.Count);
		}

		[Fact]
		public void UserFormRefusesEmptyFirstNameAndMismatchedConfirmation()
		{
			string sLogin = NewLogin();
			string[] aText = new string[1];
			using (SecurityUI.User frmUser = new SecurityUI.User(0))
			{
				Drive(() => frmUser.ShowDialog(),
					("User", frm =>
					{
						FillUser(frm, sLogin, "pw7", "other", "");
						Click(frm, "btnSave");
					}),
					("MessageBoxForm", ReadAndClose(aText)),
					("User", frm => frm.Close()));
			}
			// Both problems come in one message, each followed by a newline, the first-name
			// message before the confirmation message.
			Assert.Equal(Msg("msgblkFname") + "\n" + Msg("msgMustBeSame") + "\n", aText[0]);
			Assert.Equal(0, new BusinessLayer.User().getAllUserDetails(false).Tables[0].Select("LoginName = '" + sLogin + "'").Length);
		}

		[Fact]
		public void UserFormEditChangesRow()
		{
			string sLogin = NewLogin();
			BusinessLayer.UsersDS.UsersRow drUser = new BusinessLayer.UsersDS().Users.NewUsersRow();
			drUser.LoginName = sLogin;
			drUser.Password = "pw7";
			drUser.FirstName = "Old";
			drUser.LastName = "Tester";
			drUser.PrivilegesCopiedFrom = 0;
			drUser.Privileges = "21,22";
			// SaveUser returns 0 on success; the new user's ID is then found through VerifyUser.
			Assert.Equal(0, new BusinessLayer.User().SaveUser(drUser, false));
			int iUserID = Convert.ToInt32(new SecuritySvr.Security().VerifyUser(sLogin, "pw7", 0).Rows[0]["UserID"]);

			string[] aText = new string[1];
			using (SecurityUI.User frmUser = new SecurityUI.User(iUserID))
			{
				Drive(() => frmUser.ShowDialog(),
					("User", frm =>
					{
						Fill(frm, "txtFirstName", "Edited");
						Click(frm, "btnSave");
					}),
					("MessageBoxForm", ReadAndClose(aText)));
			}
			Assert.Equal(Msg("msgDataSavedSuccessfully"), aText[0]);
			Assert.Equal("Edited", new BusinessLayer.User().getUserDetails(iUserID, false)[0].FirstName);
			// Both privileges were selected in the list when the form opened, so Save kept them.
			Assert.Equal("21,22", new BusinessLayer.User().getUserDetails(iUserID, false)[0].Privileges);
		}
	}
}
