/*
 * Lists the local users by login name and opens the registration form modally, with ID 0 for a new
 * user or the selected user's ID for an edit. After the dialog closes, the list is rebound only
 * when the static bRefresh flag was set, and the flag is cleared again.
 */
using System;
using System.Windows.Forms;

namespace SecurityUI
{
	/// <summary>
	/// List of the local users: Add opens the registration form, Edit opens it for the selected
	/// user. The list is reloaded when the registration form has saved (bRefresh).
	/// </summary>
	public class Users : LocalizationD.BaseForm
	{
		private System.Windows.Forms.ListBox lstUsers;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnEdit;

		/// Set by the registration form after a save
		public static bool bRefresh = false;

		BusinessLayer.User objUser = new BusinessLayer.User();

		public Users()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lstUsers = new System.Windows.Forms.ListBox();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstUsers
			// 
			this.lstUsers.Location = new System.Drawing.Point(8, 8);
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.Size = new System.Drawing.Size(272, 212);
			this.lstUsers.TabIndex = 0;
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(120, 232);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.TabIndex = 1;
			this.btnAdd.Tag = "Add";
			this.btnAdd.Text = "Add";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Location = new System.Drawing.Point(205, 232);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.TabIndex = 2;
			this.btnEdit.Tag = "Edit";
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// Users
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(288, 264);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.lstUsers);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "Users";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "UsersTitle";
			this.Text = "User Management";
			this.Load += new System.EventHandler(this.Users_Load);
			this.ResumeLayout(false);
		}

		private void Users_Load(object sender, System.EventArgs e)
		{
			BindUsers();
		}

		private void BindUsers()
		{
			lstUsers.DisplayMember = "LoginName";
			lstUsers.ValueMember = "UserID";
			lstUsers.DataSource = objUser.getAllUserDetails(false).Tables[0];
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			ShowUser(0);
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if(lstUsers.SelectedValue != null)
			{
				ShowUser(Convert.ToInt32(lstUsers.SelectedValue));
			}
		}

		private void ShowUser(int iUserID)
		{
			User objUserForm = new User(iUserID);
			objUserForm.ShowDialog();
			objUserForm.Dispose();
			// bRefresh is static and so shared by every Users form; it is reset before rebinding
			// so that the next dialog starts from false.
			if(bRefresh)
			{
				bRefresh = false;
				BindUsers();
			}
		}
	}
}
