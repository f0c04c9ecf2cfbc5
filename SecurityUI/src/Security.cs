using System;
using System.Windows.Forms;

namespace SecurityUI
{
	/// <summary>
	/// Login of the desktop parts (OrderJobUI, ReportUI). Until ShowLogin accepts a user, UserID,
	/// SyncID are 0 and LoginName, UserCode are "".
	/// </summary>
	public class Security
	{
		int iUserID = 0;
		int iSyncID = 0;
		string sLoginName = "";
		string sUserCode = "";

		public Security()
		{
		}

		/// <summary>
		/// Shows the modal login dialog and keeps the user it accepted; Cancel leaves everything
		/// as it was.
		/// </summary>
		public void ShowLogin()
		{
			Login objLogin = new Login();
			if(objLogin.ShowDialog() == DialogResult.OK)
			{
				iUserID = Convert.ToInt32(objLogin.drUser["UserID"]);
				iSyncID = Convert.ToInt32(objLogin.drUser["SyncID"]);
				sLoginName = objLogin.drUser["LoginName"].ToString();
				sUserCode = objLogin.drUser["UserCode"].ToString();
			}
			objLogin.Dispose();
		}

		public int UserID
		{
			get { return iUserID; }
		}

		/// <summary>
		/// The central SyncID of the user; 0 when the user is not synchronised.
		/// </summary>
		public int SyncID
		{
			get { return iSyncID; }
		}

		public string LoginName
		{
			get { return sLoginName; }
		}

		public string UserCode
		{
			get { return sUserCode; }
		}

		/// <summary>
		/// Comma list of the user's privilege IDs in the local database.
		/// </summary>
		public string GetUserPrivileges(int iUserID)
		{
			return new SecuritySvr.Security().GetUserPrivileges(iUserID);
		}
	}
}
