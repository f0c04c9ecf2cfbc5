/*
 * Modal login dialog that rejects a blank name or password with a localized prompt, and otherwise
 * asks SecuritySvr.Security.VerifyUser for matching rows. On a match the first row is kept in
 * drUser and DialogResult is set to OK, which closes the modal dialog. Any failure shows a message
 * and leaves the dialog open for another try. The message table is loaded in Login_Load, so it is
 * ready before the Login button can be clicked.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace SecurityUI
{
	/// <summary>
	/// Login dialog of SecurityUI.Security: checks the login name and password against the local
	/// database and stays open until they are accepted or the dialog is cancelled.
	/// </summary>
	public class Login : LocalizationD.BaseForm
	{
		private System.Windows.Forms.Label lblLoginName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox txtLoginName;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Button btnLogin;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// Filled in Login_Load; GetMessageValue reads every prompt from it.
		/// </summary>
		Hashtable htMessages = null;
		int iCultureID = 0;
		string sCultureName = "";

		/// The ValidateUser row of the accepted user; null until a login succeeds
		public DataRow drUser = null;

		public Login()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lblLoginName = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtLoginName = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnLogin = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblLoginName
			// 
			this.lblLoginName.AutoSize = true;
			this.lblLoginName.Location = new System.Drawing.Point(16, 19);
			this.lblLoginName.Name = "lblLoginName";
			this.lblLoginName.TabIndex = 0;
			this.lblLoginName.Tag = "LoginName";
			this.lblLoginName.Text = "Login Name";
			// 
			// txtLoginName
			// 
			this.txtLoginName.Location = new System.Drawing.Point(112, 16);
			this.txtLoginName.MaxLength = 25;
			this.txtLoginName.Name = "txtLoginName";
			this.txtLoginName.Size = new System.Drawing.Size(160, 20);
			this.txtLoginName.TabIndex = 1;
			this.txtLoginName.Text = "";
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(16, 51);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Tag = "Password";
			this.lblPassword.Text = "Password";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(112, 48);
			this.txtPassword.MaxLength = 16;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(160, 20);
			this.txtPassword.TabIndex = 3;
			this.txtPassword.Text = "";
			// 
			// btnLogin
			// 
			this.btnLogin.Location = new System.Drawing.Point(112, 88);
			this.btnLogin.Name = "btnLogin";
			this.btnLogin.TabIndex = 4;
			this.btnLogin.Tag = "Login";
			this.btnLogin.Text = "Login";
			this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(197, 88);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Tag = "Cancel";
			this.btnCancel.Text = "Cancel";
			// 
			// Login
			// 
			this.AcceptButton = this.btnLogin;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(290, 128);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnLogin);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.lblPassword);
			this.Controls.Add(this.txtLoginName);
			this.Controls.Add(this.lblLoginName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Login";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "LoginTitle";
			this.Text = "Login";
			this.Load += new System.EventHandler(this.Login_Load);
			this.ResumeLayout(false);
		}

		private void Login_Load(object sender, System.EventArgs e)
		{
			CommonComponents.Common.GetSystemCulture(out iCultureID, out sCultureName, false);
			htMessages = CommonComponents.Common.GetMessagesHashTableForDeskTop("strings", System.Windows.Forms.Application.StartupPath, sCultureName);
		}

		private void btnLogin_Click(object sender, System.EventArgs e)
		{
			string strMessage = "";
			// Whitespace-only input counts as blank; the name is checked first, so only one prompt
			// appears at a time.
			if(txtLoginName.Text.Trim() == "")
			{
				strMessage = CommonComponents.Common.GetMessageValue(htMessages, "msgblkLoginName");
			}
			else if(txtPassword.Text.Trim() == "")
			{
				strMessage = CommonComponents.Common.GetMessageValue(htMessages, "msgblkPassword");
			}
			else
			{
				// The User form stores the trimmed password, so it is compared trimmed too.
				DataTable dtUser = new SecuritySvr.Security().VerifyUser(txtLoginName.Text.Trim(), txtPassword.Text.Trim(), 0);
				if(dtUser.Rows.Count > 0)
				{
					drUser = dtUser.Rows[0];
					this.DialogResult = DialogResult.OK;
					// Returning skips the shared MessageBox below, which serves both the
					// blank-field and invalid-login cases.
					return;
				}
				strMessage = CommonComponents.Common.GetMessageValue(htMessages, "msgInvalidLogin");
			}
			MessageBox.Show(strMessage, CommonComponents.Common.GetMessageValue(htMessages, "msgMessage"));
		}
	}
}
