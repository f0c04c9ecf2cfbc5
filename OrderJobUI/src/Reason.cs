/*
 * Shows a small dialog where the user types a reason of up to 250 characters for a job. Ok sends
 * the trimmed text and the job ID to the web service and closes the form, while Cancel only closes
 * it. The static sflagOkClose is cleared by each constructor and set to "Close" only after a
 * successful save, so the code that opened the dialog can tell a saved reason from a cancel.
 */
namespace OrderJobUI
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using LocalizationD;

	/// <summary>
	/// Summary description for Reason.
	/// </summary>
	public class Reason : BaseForm
	{
		#region Private and Public Members

		private System.Windows.Forms.GroupBox grpReason;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;
		private System.ComponentModel.Container components = null;
		int iJobID;
		/// <summary>
		/// Because the field is static, every Reason instance shares it, and opening a new dialog
		/// clears the previous result.
		/// </summary>
		public static string sflagOkClose ;
		private System.Windows.Forms.RichTextBox rhtxtboxReason;

		#endregion Private and Public Members


		#region Constructor and Destructor

		/// <summary>
		/// Constructor
		/// </summary>
		public  Reason(int JobID)
		{
			iJobID=JobID;			
			sflagOkClose = "";
			InitializeComponent();			
		}
		

		/// <summary>
		/// Dispose
		/// </summary>
		protected  override void Dispose( bool disposing )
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

		#endregion Constructor and Destructor


		#region Form Events

		/// <summary>
		/// Closes the form
		/// </summary>
		void  btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Reason));
			this.grpReason = new System.Windows.Forms.GroupBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.rhtxtboxReason = new System.Windows.Forms.RichTextBox();
			this.grpReason.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpReason
			// 
			this.grpReason.Controls.Add(this.btnCancel);
			this.grpReason.Controls.Add(this.btnOk);
			this.grpReason.Controls.Add(this.rhtxtboxReason);
			this.grpReason.Location = new System.Drawing.Point(8, 8);
			this.grpReason.Name = "grpReason";
			this.grpReason.Size = new System.Drawing.Size(272, 160);
			this.grpReason.TabIndex = 0;
			this.grpReason.TabStop = false;
			this.grpReason.Text = "Reason";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(144, 128);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(64, 24);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Tag = "Cancel";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(72, 128);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(64, 24);
			this.btnOk.TabIndex = 1;
			this.btnOk.Tag = "Ok";
			this.btnOk.Text = "Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// rhtxtboxReason
			// 
			this.rhtxtboxReason.Location = new System.Drawing.Point(16, 16);
			this.rhtxtboxReason.MaxLength = 250;
			this.rhtxtboxReason.Name = "rhtxtboxReason";
			this.rhtxtboxReason.Size = new System.Drawing.Size(240, 104);
			this.rhtxtboxReason.TabIndex = 0;
			this.rhtxtboxReason.Text = "";
			// 
			// Reason
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(288, 181);
			this.Controls.Add(this.grpReason);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Reason";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Reason";
			this.grpReason.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Saves the entered reason for the job and closes the form.
		/// </summary>
		void  btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				AlvoNo.IxsanixData objIxsanix = new AlvoNo.IxsanixData();

				objIxsanix.Url = CommonComponents.Common.GetIxsanixWSURL();
				objIxsanix.UpdateReasonForJob(iJobID,rhtxtboxReason.Text.Trim(),CommonComponents.Cryptography.Encrypt("SERVICE_PASSKEY_PLACEHOLDER"));
				// The flag is set only after the service call returns; on failure the message is
				// shown and the form stays open so the user can retry or cancel.
				sflagOkClose= "Close"; 
                

				this.Close();
			}
			catch(Exception exp)
			{
				MessageBox.Show(exp.Message);				
			}
		}

		#endregion Form Events
	}
}
