/*
 * A Windows Forms dialog registers a new user or edits an existing one, depending on the ID passed
 * to its constructor, where 0 means a new user. On load it reads the system culture, loads
 * localized messages and binds the privilege list; in edit mode it then fills the fields from the
 * stored user row. Save validates the fields, copies the trimmed text into a UsersRow and passes
 * it to the business layer's save or update call. The result code chooses the message shown to the
 * user. The dtUsers table is shared state: edit-mode save writes into the row that the fill step
 * loaded.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using BusinessLayer;
using CommonComponents;
using IXSANIX.ExceptionHelper;

namespace SecurityUI
{
	/// <summary>
	/// Summary description for User.
	/// </summary>
	public class User : LocalizationD.BaseForm
	{
		#region InitializeComponent

		private System.Windows.Forms.Label lblLoginName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblConfirmPassword;
		private System.Windows.Forms.Label lblFirstName;
		private System.Windows.Forms.Label lblLastName;
		private System.Windows.Forms.GroupBox grpBoxRegistrationInfo;
		private System.Windows.Forms.TextBox txtLoginName;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.TextBox txtConfirmPassword;
		private System.Windows.Forms.TextBox txtFirstName;
		private System.Windows.Forms.TextBox txtLastName;
		private System.Windows.Forms.GroupBox grpBoxAdditionalInfo;
		private System.Windows.Forms.Label lblDesignation;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblContact;
		private System.Windows.Forms.Label lblPager;
		private System.Windows.Forms.Label lblAddress1;
		private System.Windows.Forms.TextBox txtDesignation;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtContact;
		private System.Windows.Forms.TextBox txtPager;
		private System.Windows.Forms.TextBox txtAddress1;
		private System.Windows.Forms.Label lblAddress2;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.Label lblZipCode;
		private System.Windows.Forms.TextBox txtAddress2;
		private System.Windows.Forms.TextBox txtCity;
		private System.Windows.Forms.TextBox txtState;
		private System.Windows.Forms.TextBox txtCountry;
		private System.Windows.Forms.TextBox txtZipCode;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblUserCode;
		private System.Windows.Forms.TextBox txtUserCode;
		private System.Windows.Forms.GroupBox grpBoxPrivileges;
		private System.Windows.Forms.ListBox lstboxPrivileges;
		private System.Windows.Forms.LinkLabel lnkLabelSelect;
		private System.Windows.Forms.LinkLabel lnkLabelUnselect;		

		/// Variable mapping to the hashTable for storing the error messages
		Hashtable htMessages = null;

		/// ID of the user to edit, or 0 to register a new user
		int iEditUserID = 0;

		/// Variables to get the culture ID of the system
		int iCultureID = 0;
		string sCultureName = "";

		/// DataTable with privilege object
		DataTable dtPrivileges = null;

		/// <summary>
		/// A new-user save replaces this dataset with a fresh one, so a row from an earlier attempt
		/// is not reused.
		/// </summary>
		BusinessLayer.UsersDS objUserDS = new BusinessLayer.UsersDS();
		BusinessLayer.User objUser= new BusinessLayer.User();
		/// <summary>
		/// Set by FillRegistrationForm in edit mode and by btnSave_Click in new mode; edit-mode
		/// save reads its first row.
		/// </summary>
		BusinessLayer.UsersDS.UsersDataTable dtUsers;
		BusinessLayer.Role objPrivileges = new BusinessLayer.Role();

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// An iUserID of 0 puts the form in registration mode; any other value is loaded in
		/// User_Load and later updated.
		/// </summary>
		public User(int iUserID)
		{
			iEditUserID = iUserID;
			InitializeComponent();
		}

		/// <summary>
		/// Releases designer components only when called with disposing true, then defers to the
		/// base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(User));
			this.grpBoxRegistrationInfo = new System.Windows.Forms.GroupBox();
			this.txtUserCode = new System.Windows.Forms.TextBox();
			this.txtLastName = new System.Windows.Forms.TextBox();
			this.txtFirstName = new System.Windows.Forms.TextBox();
			this.txtConfirmPassword = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.txtLoginName = new System.Windows.Forms.TextBox();
			this.lblLastName = new System.Windows.Forms.Label();
			this.lblFirstName = new System.Windows.Forms.Label();
			this.lblConfirmPassword = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblLoginName = new System.Windows.Forms.Label();
			this.lblUserCode = new System.Windows.Forms.Label();
			this.grpBoxAdditionalInfo = new System.Windows.Forms.GroupBox();
			this.txtZipCode = new System.Windows.Forms.TextBox();
			this.txtCountry = new System.Windows.Forms.TextBox();
			this.txtState = new System.Windows.Forms.TextBox();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.txtAddress2 = new System.Windows.Forms.TextBox();
			this.lblZipCode = new System.Windows.Forms.Label();
			this.lblCountry = new System.Windows.Forms.Label();
			this.lblState = new System.Windows.Forms.Label();
			this.lblCity = new System.Windows.Forms.Label();
			this.lblAddress2 = new System.Windows.Forms.Label();
			this.txtAddress1 = new System.Windows.Forms.TextBox();
			this.txtPager = new System.Windows.Forms.TextBox();
			this.txtContact = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtDesignation = new System.Windows.Forms.TextBox();
			this.lblAddress1 = new System.Windows.Forms.Label();
			this.lblPager = new System.Windows.Forms.Label();
			this.lblContact = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblDesignation = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.grpBoxPrivileges = new System.Windows.Forms.GroupBox();
			this.lnkLabelUnselect = new System.Windows.Forms.LinkLabel();
			this.lnkLabelSelect = new System.Windows.Forms.LinkLabel();
			this.lstboxPrivileges = new System.Windows.Forms.ListBox();
			this.grpBoxRegistrationInfo.SuspendLayout();
			this.grpBoxAdditionalInfo.SuspendLayout();
			this.grpBoxPrivileges.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBoxRegistrationInfo
			// 
			this.grpBoxRegistrationInfo.Controls.Add(this.txtUserCode);
			this.grpBoxRegistrationInfo.Controls.Add(this.txtLastName);
			this.grpBoxRegistrationInfo.Controls.Add(this.txtFirstName);
			this.grpBoxRegistrationInfo.Controls.Add(this.txtConfirmPassword);
			this.grpBoxRegistrationInfo.Controls.Add(this.txtPassword);
			this.grpBoxRegistrationInfo.Controls.Add(this.txtLoginName);
			this.grpBoxRegistrationInfo.Controls.Add(this.lblLastName);
			this.grpBoxRegistrationInfo.Controls.Add(this.lblFirstName);
			this.grpBoxRegistrationInfo.Controls.Add(this.lblConfirmPassword);
			this.grpBoxRegistrationInfo.Controls.Add(this.lblPassword);
			this.grpBoxRegistrationInfo.Controls.Add(this.lblLoginName);
			this.grpBoxRegistrationInfo.Controls.Add(this.lblUserCode);
			this.grpBoxRegistrationInfo.Location = new System.Drawing.Point(8, 8);
			this.grpBoxRegistrationInfo.Name = "grpBoxRegistrationInfo";
			this.grpBoxRegistrationInfo.Size = new System.Drawing.Size(576, 104);
			this.grpBoxRegistrationInfo.TabIndex = 0;
			this.grpBoxRegistrationInfo.TabStop = false;
			this.grpBoxRegistrationInfo.Tag = "RegistrationInformation";
			this.grpBoxRegistrationInfo.Text = "Registration Information";
			// 
			// txtUserCode
			// 
			this.txtUserCode.Location = new System.Drawing.Point(440, 72);
			this.txtUserCode.MaxLength = 25;
			this.txtUserCode.Name = "txtUserCode";
			this.txtUserCode.Size = new System.Drawing.Size(128, 20);
			this.txtUserCode.TabIndex = 11;
			this.txtUserCode.Text = "";
			// 
			// txtLastName
			// 
			this.txtLastName.Location = new System.Drawing.Point(440, 48);
			this.txtLastName.MaxLength = 25;
			this.txtLastName.Name = "txtLastName";
			this.txtLastName.Size = new System.Drawing.Size(128, 20);
			this.txtLastName.TabIndex = 10;
			this.txtLastName.Text = "";
			// 
			// txtFirstName
			// 
			this.txtFirstName.Location = new System.Drawing.Point(440, 24);
			this.txtFirstName.MaxLength = 25;
			this.txtFirstName.Name = "txtFirstName";
			this.txtFirstName.Size = new System.Drawing.Size(128, 20);
			this.txtFirstName.TabIndex = 9;
			this.txtFirstName.Text = "";
			// 
			// txtConfirmPassword
			// 
			this.txtConfirmPassword.Location = new System.Drawing.Point(168, 72);
			this.txtConfirmPassword.MaxLength = 16;
			this.txtConfirmPassword.Name = "txtConfirmPassword";
			this.txtConfirmPassword.PasswordChar = '*';
			this.txtConfirmPassword.Size = new System.Drawing.Size(128, 20);
			this.txtConfirmPassword.TabIndex = 8;
			this.txtConfirmPassword.Text = "";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(168, 48);
			this.txtPassword.MaxLength = 16;
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(128, 20);
			this.txtPassword.TabIndex = 7;
			this.txtPassword.Text = "";
			// 
			// txtLoginName
			// 
			this.txtLoginName.Location = new System.Drawing.Point(168, 24);
			this.txtLoginName.MaxLength = 25;
			this.txtLoginName.Name = "txtLoginName";
			this.txtLoginName.Size = new System.Drawing.Size(128, 20);
			this.txtLoginName.TabIndex = 6;
			this.txtLoginName.Text = "";
			// 
			// lblLastName
			// 
			this.lblLastName.AutoSize = true;
			this.lblLastName.Location = new System.Drawing.Point(312, 48);
			this.lblLastName.Name = "lblLastName";
			this.lblLastName.Size = new System.Drawing.Size(59, 16);
			this.lblLastName.TabIndex = 5;
			this.lblLastName.Tag = "Last Name";
			this.lblLastName.Text = "Last Name";
			// 
			// lblFirstName
			// 
			this.lblFirstName.AutoSize = true;
			this.lblFirstName.Location = new System.Drawing.Point(312, 24);
			this.lblFirstName.Name = "lblFirstName";
			this.lblFirstName.Size = new System.Drawing.Size(59, 16);
			this.lblFirstName.TabIndex = 4;
			this.lblFirstName.Tag = "First Name";
			this.lblFirstName.Text = "First Name";
			// 
			// lblConfirmPassword
			// 
			this.lblConfirmPassword.AutoSize = true;
			this.lblConfirmPassword.Location = new System.Drawing.Point(8, 72);
			this.lblConfirmPassword.Name = "lblConfirmPassword";
			this.lblConfirmPassword.Size = new System.Drawing.Size(97, 16);
			this.lblConfirmPassword.TabIndex = 3;
			this.lblConfirmPassword.Tag = "ConfirmPassword";
			this.lblConfirmPassword.Text = "Confirm Password";
			// 
			// lblPassword
			// 
			this.lblPassword.AutoSize = true;
			this.lblPassword.Location = new System.Drawing.Point(8, 48);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(54, 16);
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Tag = "Password";
			this.lblPassword.Text = "Password";
			// 
			// lblLoginName
			// 
			this.lblLoginName.AutoSize = true;
			this.lblLoginName.Location = new System.Drawing.Point(8, 24);
			this.lblLoginName.Name = "lblLoginName";
			this.lblLoginName.Size = new System.Drawing.Size(65, 16);
			this.lblLoginName.TabIndex = 1;
			this.lblLoginName.Tag = "LoginName";
			this.lblLoginName.Text = "Login Name";
			// 
			// lblUserCode
			// 
			this.lblUserCode.AutoSize = true;
			this.lblUserCode.Location = new System.Drawing.Point(312, 72);
			this.lblUserCode.Name = "lblUserCode";
			this.lblUserCode.Size = new System.Drawing.Size(58, 16);
			this.lblUserCode.TabIndex = 6;
			this.lblUserCode.Tag = "UserCode";
			this.lblUserCode.Text = "User Code";
			// 
			// grpBoxAdditionalInfo
			// 
			this.grpBoxAdditionalInfo.Controls.Add(this.txtZipCode);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtCountry);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtState);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtCity);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtAddress2);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblZipCode);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblCountry);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblState);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblCity);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblAddress2);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtAddress1);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtPager);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtContact);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtEmail);
			this.grpBoxAdditionalInfo.Controls.Add(this.txtDesignation);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblAddress1);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblPager);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblContact);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblEmail);
			this.grpBoxAdditionalInfo.Controls.Add(this.lblDesignation);
			this.grpBoxAdditionalInfo.Location = new System.Drawing.Point(8, 112);
			this.grpBoxAdditionalInfo.Name = "grpBoxAdditionalInfo";
			this.grpBoxAdditionalInfo.Size = new System.Drawing.Size(576, 152);
			this.grpBoxAdditionalInfo.TabIndex = 1;
			this.grpBoxAdditionalInfo.TabStop = false;
			this.grpBoxAdditionalInfo.Tag = "AdditionalInformation";
			this.grpBoxAdditionalInfo.Text = "Additional Information";
			// 
			// txtZipCode
			// 
			this.txtZipCode.Location = new System.Drawing.Point(440, 120);
			this.txtZipCode.MaxLength = 25;
			this.txtZipCode.Name = "txtZipCode";
			this.txtZipCode.Size = new System.Drawing.Size(128, 20);
			this.txtZipCode.TabIndex = 25;
			this.txtZipCode.Text = "";
			// 
			// txtCountry
			// 
			this.txtCountry.Location = new System.Drawing.Point(440, 96);
			this.txtCountry.MaxLength = 25;
			this.txtCountry.Name = "txtCountry";
			this.txtCountry.Size = new System.Drawing.Size(128, 20);
			this.txtCountry.TabIndex = 24;
			this.txtCountry.Text = "";
			// 
			// txtState
			// 
			this.txtState.Location = new System.Drawing.Point(440, 72);
			this.txtState.MaxLength = 25;
			this.txtState.Name = "txtState";
			this.txtState.Size = new System.Drawing.Size(128, 20);
			this.txtState.TabIndex = 23;
			this.txtState.Text = "";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(440, 48);
			this.txtCity.MaxLength = 25;
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(128, 20);
			this.txtCity.TabIndex = 22;
			this.txtCity.Text = "";
			// 
			// txtAddress2
			// 
			this.txtAddress2.Location = new System.Drawing.Point(440, 24);
			this.txtAddress2.MaxLength = 50;
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.Size = new System.Drawing.Size(128, 20);
			this.txtAddress2.TabIndex = 21;
			this.txtAddress2.Text = "";
			// 
			// lblZipCode
			// 
			this.lblZipCode.AutoSize = true;
			this.lblZipCode.Location = new System.Drawing.Point(312, 120);
			this.lblZipCode.Name = "lblZipCode";
			this.lblZipCode.Size = new System.Drawing.Size(50, 16);
			this.lblZipCode.TabIndex = 20;
			this.lblZipCode.Tag = "ZipCode";
			this.lblZipCode.Text = "Zip Code";
			// 
			// lblCountry
			// 
			this.lblCountry.AutoSize = true;
			this.lblCountry.Location = new System.Drawing.Point(312, 96);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(44, 16);
			this.lblCountry.TabIndex = 19;
			this.lblCountry.Tag = "Country";
			this.lblCountry.Text = "Country";
			// 
			// lblState
			// 
			this.lblState.AutoSize = true;
			this.lblState.Location = new System.Drawing.Point(312, 72);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(31, 16);
			this.lblState.TabIndex = 18;
			this.lblState.Tag = "State";
			this.lblState.Text = "State";
			// 
			// lblCity
			// 
			this.lblCity.AutoSize = true;
			this.lblCity.Location = new System.Drawing.Point(312, 48);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(24, 16);
			this.lblCity.TabIndex = 17;
			this.lblCity.Tag = "City";
			this.lblCity.Text = "City";
			// 
			// lblAddress2
			// 
			this.lblAddress2.AutoSize = true;
			this.lblAddress2.Location = new System.Drawing.Point(312, 24);
			this.lblAddress2.Name = "lblAddress2";
			this.lblAddress2.Size = new System.Drawing.Size(55, 16);
			this.lblAddress2.TabIndex = 16;
			this.lblAddress2.Tag = "Address2";
			this.lblAddress2.Text = "Address 2";
			// 
			// txtAddress1
			// 
			this.txtAddress1.Location = new System.Drawing.Point(168, 120);
			this.txtAddress1.MaxLength = 50;
			this.txtAddress1.Name = "txtAddress1";
			this.txtAddress1.Size = new System.Drawing.Size(128, 20);
			this.txtAddress1.TabIndex = 15;
			this.txtAddress1.Text = "";
			// 
			// txtPager
			// 
			this.txtPager.Location = new System.Drawing.Point(168, 96);
			this.txtPager.MaxLength = 12;
			this.txtPager.Name = "txtPager";
			this.txtPager.Size = new System.Drawing.Size(128, 20);
			this.txtPager.TabIndex = 14;
			this.txtPager.Text = "";
			// 
			// txtContact
			// 
			this.txtContact.Location = new System.Drawing.Point(168, 72);
			this.txtContact.MaxLength = 12;
			this.txtContact.Name = "txtContact";
			this.txtContact.Size = new System.Drawing.Size(128, 20);
			this.txtContact.TabIndex = 13;
			this.txtContact.Text = "";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(168, 48);
			this.txtEmail.MaxLength = 50;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(128, 20);
			this.txtEmail.TabIndex = 12;
			this.txtEmail.Text = "";
			// 
			// txtDesignation
			// 
			this.txtDesignation.Location = new System.Drawing.Point(168, 24);
			this.txtDesignation.MaxLength = 25;
			this.txtDesignation.Name = "txtDesignation";
			this.txtDesignation.Size = new System.Drawing.Size(128, 20);
			this.txtDesignation.TabIndex = 11;
			this.txtDesignation.Text = "";
			// 
			// lblAddress1
			// 
			this.lblAddress1.AutoSize = true;
			this.lblAddress1.Location = new System.Drawing.Point(8, 120);
			this.lblAddress1.Name = "lblAddress1";
			this.lblAddress1.Size = new System.Drawing.Size(55, 16);
			this.lblAddress1.TabIndex = 6;
			this.lblAddress1.Tag = "Address1";
			this.lblAddress1.Text = "Address 1";
			// 
			// lblPager
			// 
			this.lblPager.AutoSize = true;
			this.lblPager.Location = new System.Drawing.Point(8, 96);
			this.lblPager.Name = "lblPager";
			this.lblPager.Size = new System.Drawing.Size(56, 16);
			this.lblPager.TabIndex = 5;
			this.lblPager.Tag = "Pager";
			this.lblPager.Text = "Pager/Fax";
			// 
			// lblContact
			// 
			this.lblContact.AutoSize = true;
			this.lblContact.Location = new System.Drawing.Point(8, 72);
			this.lblContact.Name = "lblContact";
			this.lblContact.Size = new System.Drawing.Size(87, 16);
			this.lblContact.TabIndex = 4;
			this.lblContact.Tag = "USContact";
			this.lblContact.Text = "Contact (Phone)";
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Location = new System.Drawing.Point(8, 48);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(33, 16);
			this.lblEmail.TabIndex = 3;
			this.lblEmail.Tag = "USEmail";
			this.lblEmail.Text = "Email";
			// 
			// lblDesignation
			// 
			this.lblDesignation.AutoSize = true;
			this.lblDesignation.Location = new System.Drawing.Point(8, 24);
			this.lblDesignation.Name = "lblDesignation";
			this.lblDesignation.Size = new System.Drawing.Size(64, 16);
			this.lblDesignation.TabIndex = 2;
			this.lblDesignation.Tag = "Designation";
			this.lblDesignation.Text = "Designation";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(304, 376);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(96, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Tag = "Cancel";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(200, 376);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(96, 23);
			this.btnSave.TabIndex = 2;
			this.btnSave.Tag = "Save";
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// grpBoxPrivileges
			// 
			this.grpBoxPrivileges.Controls.Add(this.lnkLabelUnselect);
			this.grpBoxPrivileges.Controls.Add(this.lnkLabelSelect);
			this.grpBoxPrivileges.Controls.Add(this.lstboxPrivileges);
			this.grpBoxPrivileges.Location = new System.Drawing.Point(8, 264);
			this.grpBoxPrivileges.Name = "grpBoxPrivileges";
			this.grpBoxPrivileges.Size = new System.Drawing.Size(576, 104);
			this.grpBoxPrivileges.TabIndex = 4;
			this.grpBoxPrivileges.TabStop = false;
			this.grpBoxPrivileges.Tag = "SelectPrivileges";
			this.grpBoxPrivileges.Text = "Select Privileges";
			// 
			// lnkLabelUnselect
			// 
			this.lnkLabelUnselect.Location = new System.Drawing.Point(304, 40);
			this.lnkLabelUnselect.Name = "lnkLabelUnselect";
			this.lnkLabelUnselect.Size = new System.Drawing.Size(264, 23);
			this.lnkLabelUnselect.TabIndex = 2;
			this.lnkLabelUnselect.TabStop = true;
			this.lnkLabelUnselect.Tag = "";
			this.lnkLabelUnselect.Text = "Unselect All";
			this.lnkLabelUnselect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabelUnselect_LinkClicked);
			// 
			// lnkLabelSelect
			// 
			this.lnkLabelSelect.Location = new System.Drawing.Point(304, 24);
			this.lnkLabelSelect.Name = "lnkLabelSelect";
			this.lnkLabelSelect.Size = new System.Drawing.Size(264, 23);
			this.lnkLabelSelect.TabIndex = 1;
			this.lnkLabelSelect.TabStop = true;
			this.lnkLabelSelect.Tag = "";
			this.lnkLabelSelect.Text = "Select All";
			this.lnkLabelSelect.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabelSelect_LinkClicked);
			// 
			// lstboxPrivileges
			// 
			this.lstboxPrivileges.HorizontalScrollbar = true;
			this.lstboxPrivileges.Location = new System.Drawing.Point(8, 24);
			this.lstboxPrivileges.Name = "lstboxPrivileges";
			this.lstboxPrivileges.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstboxPrivileges.Size = new System.Drawing.Size(288, 69);
			this.lstboxPrivileges.TabIndex = 0;
			// 
			// User
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(592, 406);
			this.Controls.Add(this.grpBoxPrivileges);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.grpBoxAdditionalInfo);
			this.Controls.Add(this.grpBoxRegistrationInfo);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(600, 440);
			this.MinimumSize = new System.Drawing.Size(600, 440);
			this.Name = "User";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "FormTitle1";
			this.Text = "User Management-Registration";
			this.Load += new System.EventHandler(this.User_Load);
			this.grpBoxRegistrationInfo.ResumeLayout(false);
			this.grpBoxAdditionalInfo.ResumeLayout(false);
			this.grpBoxPrivileges.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Starts the form standalone in registration mode, since it passes user ID 0.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			System.Windows.Forms.Application.Run(new User(0));
		}
		#region FormEvents
		/// <summary>
		/// The order matters: the culture comes first because both the message table and the
		/// privilege names are read for it. The list is bound before FillRegistrationForm runs,
		/// because filling selects the stored privileges among the list's items.
		/// </summary>
		private void User_Load(object sender, System.EventArgs e)
		{

			CommonComponents.Common.GetSystemCulture(out iCultureID, out sCultureName, false);
			htMessages = CommonComponents.Common.GetMessagesHashTableForDeskTop("strings", System.Windows.Forms.Application.StartupPath, sCultureName);

			lnkLabelSelect.Text = CommonComponents.Common.GetMessageValue(htMessages, "msgSelect");
			lnkLabelUnselect.Text = CommonComponents.Common.GetMessageValue(htMessages, "msgUnselect");

			dtPrivileges = objPrivileges.GetPrivileges(iCultureID, false).Tables[0];
			BindListBox(dtPrivileges);
            
            if(iEditUserID != 0)
            {
                FillRegistrationForm(iEditUserID);
            }                
		}
		#endregion FormEvents

		#region FillListbox
		/// <summary>
		/// Binds by column name, so the table must have PrivilegeName and PrivilegeID columns;
		/// clearing the selection leaves a fresh form with no privilege preselected.
		/// </summary>
		private void BindListBox(DataTable dtShowPrivileges)
		{
			lstboxPrivileges.DisplayMember = "PrivilegeName";
			lstboxPrivileges.ValueMember = "PrivilegeID";
			lstboxPrivileges.DataSource = dtShowPrivileges;			
			if(lstboxPrivileges.Items.Count > 0)
			{
				lstboxPrivileges.ClearSelected();	
			}						
		}
		
		#endregion

		#region ButtonEvents
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Returns early if any validation message was shown. Otherwise it builds or reuses a row,
		/// fills it and saves it. A result of 0 reports success and closes the form; 2 and 5 report
		/// a duplicate login name and user code; any other code shows the contact-administrator
		/// message.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			if(!Validation())
			{
				return;
			}

			int iReturnValue = 0;
			BusinessLayer.UsersDS.UsersRow drUsers = null;
			// New users get a brand-new row. In edit mode the row loaded by FillRegistrationForm
			// is changed in place, so that load must have found a row.
			if(iEditUserID == 0)
			{
				objUserDS = new BusinessLayer.UsersDS();
				dtUsers = objUserDS.Users;
				drUsers = dtUsers.NewUsersRow();
			}
			else
			{
				drUsers = dtUsers[0];
			}

			drUsers.LoginName = txtLoginName.Text.Trim();
			drUsers.Password = txtPassword.Text.Trim();
			drUsers.FirstName = txtFirstName.Text.Trim();
			drUsers.LastName = txtLastName.Text.Trim();
			drUsers.UserCode = txtUserCode.Text.Trim();
			drUsers.Designation = txtDesignation.Text.Trim();
			drUsers.EmailID = txtEmail.Text.Trim();
			drUsers.AddressLine1 = txtAddress1.Text.Trim();
			drUsers.AddressLine2 = txtAddress2.Text.Trim();
			drUsers.City = txtCity.Text.Trim();
			drUsers.State = txtState.Text.Trim();
			drUsers.Country = txtCountry.Text.Trim();
			drUsers.ZipCode = txtZipCode.Text.Trim();
			drUsers.ContactPhone = txtContact.Text.Trim();
			drUsers.PagerFax = txtPager.Text.Trim();
			drUsers.PrivilegesCopiedFrom = 0;

			// Privileges are stored as a comma-separated ID string, and an empty string when
			// nothing is selected.
			string strPrivileges = "";
			strPrivileges = FindSelectedItemsID();
			if(strPrivileges.Length > 0)
			{
				drUsers.Privileges = strPrivileges;
			}
			else
			{
				drUsers.Privileges = "";
			}

			try
			{
				if(iEditUserID != 0)
				{
					iReturnValue = UpdateUserProfile(drUsers);
				}
				else
				{
					txtLoginName.Focus();
					iReturnValue = objUser.SaveUser(drUsers, false);
				}

				if(iReturnValue == 0)
				{
					MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgDataSavedSuccessfully"), CommonComponents.Common.GetMessageValue(htMessages,"msgMessage"));
					RefreshGrid();
				}
				else if(iReturnValue == 2)
				{
					MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgDuplicateLoginName"), CommonComponents.Common.GetMessageValue(htMessages,"msgMessage"));
				}
				else if(iReturnValue == 5)
				{
					MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgDuplicateUserCode"), CommonComponents.Common.GetMessageValue(htMessages,"msgMessage"));
				}
				else
				{
					MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgContactAdmin"), CommonComponents.Common.GetMessageValue(htMessages,"msgMessage"));
				}
			}
			catch(Exception ex)
			{
				ExceptionManager.HandleError(ex, "btnSave_Click", "", false);
				MessageBox.Show(ex.Message, CommonComponents.Common.GetMessageValue(htMessages,"msgException"));
			}
		}
		#endregion ButtonEvents

		#region VALIDATIONS

		/// <summary>
		/// Collects every failing rule into one newline-separated message and shows it once,
		/// returning false. Presence checks, format checks and the password match all run
		/// independently, so one blank field does not hide other errors.
		/// </summary>
		private bool Validation()
		{
			string strMessage = "";
			if(txtFirstName.Text.Trim()=="")
			{
				strMessage = CommonComponents.Common.GetMessageValue(htMessages,"msgblkFname")+ "\n";
			}
			if(txtLastName.Text.Trim()=="")
			{
				strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgblkLname")+ "\n";
			}
			if(txtPassword.Text.Trim()=="")
			{
				strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgblkPassword")+ "\n";
			}
			// Unlike the blank check above, these two password comparisons use the untrimmed text.
			if(txtPassword.Text !="")
			{
				if(txtConfirmPassword.Text=="")
				{
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgblkConfirm")+ "\n";
				}
			}
			if(txtConfirmPassword.Text!="")
			{
				if(txtConfirmPassword.Text != txtPassword.Text)
				{
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgMustBeSame") + "\n";
				}
			}
			if(txtLoginName.Text.Trim()=="")
			{
				strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgblkLoginName") + "\n";
			}
			
			if(txtEmail.Text.Trim() != "")
			{
				bool bCorrect = IsValidEmail(txtEmail.Text.Trim());
				if(!bCorrect)
				{ 
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgInvalidEmail") + "\n"; 
				}
			}

			if(txtFirstName.Text.Trim() != "")
			{
				bool bCorrect = IsValidChar(txtFirstName.Text.Trim());
				if(!bCorrect)
				{ 
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgFName") + "\n"; 
				}
			}

			if(txtLastName.Text.Trim() != "")
			{
				bool bCorrect = IsValidChar(txtLastName.Text.Trim());
				if(!bCorrect)
				{ 
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgLName") + "\n"; 
				}
			}

			// With the box's MaxLength of 12, a value passes both the length rule and IsNumeric
			// only if it is exactly ddd-ddd-dddd. For example, 555-123-4567 is 12 characters and
			// passes, while 5551234567 fails both checks.
			if(txtContact.Text.Trim() != "")
			{
				bool bCorrect = txtContact.Text.Trim().Length>=12;
				if(!bCorrect)
				{
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgLessThanPhn") + "\n";
				}
			}	
			if(txtContact.Text.Trim() != "")
			{
				bool bCorrect = IsNumeric(txtContact.Text.Trim());
				if(!bCorrect)
				{
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgPhnFormat") + "\n";
				}
			}
			if(txtPager.Text.Trim() != "")
			{
				bool bCorrect = txtPager.Text.Trim().Length>=12;
				if(!bCorrect)
				{
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgLessThanFax") + "\n";
				}
			}
			if(txtPager.Text.Trim() != "")
			{
				bool bCorrect = IsNumeric(txtPager.Text.Trim());
				if(!bCorrect)
				{
					strMessage = strMessage + CommonComponents.Common.GetMessageValue(htMessages,"msgFaxFormat") + "\n";
				}
			}
			if(strMessage != "" && strMessage != null)
			{
				MessageBox.Show(strMessage, CommonComponents.Common.GetMessageValue(htMessages,"msgMessage"));
				return false;					
			}		
			return true;
		}

		#endregion Validations
		
		#region Email-Validation
		private bool IsValidEmail(string sEmail)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(sEmail, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$"); 
		}
		#endregion 
		
		#region Numeric-Validation
		/// <summary>
		/// Despite its name, this accepts only the hyphenated ddd-ddd-dddd pattern, not plain
		/// digits.
		/// </summary>
		private bool IsNumeric(string sValue)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(sValue, @"^(\d{3}-\d{3}-\d{4}$)");
		}
		#endregion
		
		#region checkvalidatechar
		/// <summary>
		/// Accepts only ASCII letters and whitespace, so "Mary Ann" passes while "O'Neil" or
		/// accented names fail.
		/// </summary>
		private bool IsValidChar(string sPerson)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(sPerson, @"^([\sa-zA-Z]+$)");
		}
		#endregion		
		
		#region FilltheFormwithUser-Details
		/// <summary>
		/// Loads the user's row into dtUsers and copies each column into its box. A system user
		/// keeps its login name read-only and its privilege controls disabled. Nothing changes when
		/// no row is returned.
		/// </summary>
		public void FillRegistrationForm(int iUserID)
		{
			//filling registration details
			dtUsers = objUser.getUserDetails(iUserID, false);

			if(dtUsers.Rows.Count > 0)
			{
				if(dtUsers[0].SystemUser == true)
				{
					txtLoginName.ReadOnly=true;
					lstboxPrivileges.Enabled = false;
					lnkLabelSelect.Enabled = false;
					lnkLabelUnselect.Enabled = false;
				}
				// The stored password is decrypted into both password boxes, so an unchanged edit
				// passes the match check in Validation.
				if(txtPassword.Text!="" || txtPassword.Text != null)
				{
					txtPassword.Text = CommonComponents.Cryptography.Decrypt(dtUsers.Rows[0]["Password"].ToString());
					txtConfirmPassword.Text = CommonComponents.Cryptography.Decrypt(dtUsers.Rows[0]["Password"].ToString());
				}				

				txtLoginName.Text = dtUsers.Rows[0]["LoginName"].ToString();
				txtFirstName.Text = dtUsers.Rows[0]["FirstName"].ToString();
				txtLastName.Text = dtUsers.Rows[0]["LastName"].ToString();
				txtUserCode.Text = dtUsers.Rows[0]["UserCode"].ToString();
				txtDesignation.Text = dtUsers.Rows[0]["Designation"].ToString();
				txtEmail.Text = dtUsers.Rows[0]["EmailID"].ToString();
				txtAddress1.Text = dtUsers.Rows[0]["AddressLine1"].ToString();
				txtAddress2.Text = dtUsers.Rows[0]["AddressLine2"].ToString();
				txtCity.Text = dtUsers.Rows[0]["City"].ToString();
				txtState.Text = dtUsers.Rows[0]["State"].ToString();
				txtCountry.Text = dtUsers.Rows[0]["Country"].ToString();
				txtZipCode.Text = dtUsers.Rows[0]["ZipCode"].ToString();
				txtContact.Text = dtUsers.Rows[0]["ContactPhone"].ToString();
				txtPager.Text = dtUsers.Rows[0]["PagerFax"].ToString();
				
				//populate privileges
				string privileges = "";
				privileges = dtUsers.Rows[0]["Privileges"].ToString();
				
				//selecting privileges from list box
				if(privileges.Length > 0)
				{
					// Each list item is compared numerically with every stored ID, so "07" still
					// matches privilege 7. Convert.ToInt32 throws on a non-numeric entry in the
					// stored string.
					string[] privilegeArray = privileges.Split(',');

					for(int i=0 ; i < lstboxPrivileges.Items.Count ; i++)
					{
						for(int j=0 ; j < privilegeArray.Length ; j++)
						{
							DataRowView dr = lstboxPrivileges.Items[i] as DataRowView;
							string id = dr["PrivilegeID"].ToString();
							if(Convert.ToInt32(id) == Convert.ToInt32(privilegeArray[j]))
							{
								lstboxPrivileges.SelectedValue = dr["PrivilegeID"];
							}
						}
					}
				}					
			}
		}
		#endregion

		#region to find the selected items in the list box
		/// <summary>
		/// Appends each selected PrivilegeID and a comma, then drops the trailing comma. For
		/// example, selected IDs 3 and 7 give "3,7," and return "3,7"; no selection returns "".
		/// </summary>
		private string FindSelectedItemsID()
		{
			string strIDsToSave = "";
			for(int i=0; i<lstboxPrivileges.SelectedItems.Count; i++)
			{
				DataRowView dr = lstboxPrivileges.SelectedItems[i] as DataRowView;
				strIDsToSave = strIDsToSave + dr["PrivilegeID"].ToString() + ",";
			}
			if(lstboxPrivileges.SelectedItems.Count > 0)
			{
				strIDsToSave = strIDsToSave.Substring(0,strIDsToSave.Length - 1);
				return strIDsToSave;
			}
			else {return "";}
		}
		#endregion
		
		/// <summary>
		/// For Insert and update database operations
		/// </summary>
		/// <param name="drUsers"></param>
		/// <returns></returns>
		private int UpdateUserProfile(BusinessLayer.UsersDS.UsersRow drUsers)
		{
			int iReturnValue = 0;
            iReturnValue = objUser.UpdateUser(drUsers, 11, false);			
			return iReturnValue;
		}

		/// <summary>
		/// Sets the static Users.bRefresh flag before closing, and is called only after a save that
		/// returned 0.
		/// </summary>
		private void RefreshGrid()
		{
			Users.bRefresh = true;
			this.Close();
		}		

		#region LinkEvents
		/// <summary>
		/// Clears all selections only while the list is enabled. The later check still deselects
		/// the first item if it is selected, even when the list is disabled.
		/// </summary>
		private void lnkLabelUnselect_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if(lstboxPrivileges.Items.Count > 0)
			{
				if(lstboxPrivileges.Enabled)
				{
					lstboxPrivileges.ClearSelected();
				}
			}
			if(lstboxPrivileges.Items.Count > 0 && lstboxPrivileges.GetSelected(0))
			{
				lstboxPrivileges.SetSelected(0, false);
			}
		}

		/// <summary>
		/// Selects every item not yet selected, and does not check whether the list is enabled.
		/// </summary>
		private void lnkLabelSelect_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if(lstboxPrivileges.Items.Count > 0)
			{
				for(int i=0; i<lstboxPrivileges.Items.Count; i++)
				{
					if(!lstboxPrivileges.GetSelected(i))
					{
						lstboxPrivileges.SetSelected(i, true);
					}
				}
			}
		}
		#endregion LinkEvents
	}	
}
