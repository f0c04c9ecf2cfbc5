/*
 * Shows a search form whose outcome reaches the caller only through static fields. On OK it
 * fetches orders from the web service, removes the Orders rows that do not match, then removes
 * OrderLineItem rows whose order is gone. Every way of closing sets bFormClosed.
 */
namespace OrderJobUI
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using LocalizationD;
	using CommonComponents;

	/// <summary>
	/// Search dialog of the Order Details form: finds the orders whose code or customer name holds
	/// the text, or that were created between two dates. LoadOrder reads the result from the
	/// static fields: dsSearch holds the matching "Orders" and their "OrderLineItem" rows.
	/// </summary>
	public class SearchJob : BaseForm
	{
		/// <summary>
		/// Static, so they outlive the form and are shared by every SearchJob; the caller reads
		/// them after closing.
		/// </summary>
		public static bool bFormClosed;
		public static bool bOkButtonClicked;
		public static bool bTextBoxBlank;
		public static bool bDateSearch;
		public static DataSet dsSearch;

		private System.Windows.Forms.GroupBox grpSearch;
		private System.Windows.Forms.RadioButton rdoText;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.RadioButton rdoDate;
		private System.Windows.Forms.DateTimePicker dtpFrom;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.DateTimePicker dtpTo;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		public SearchJob()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.grpSearch = new System.Windows.Forms.GroupBox();
			this.rdoText = new System.Windows.Forms.RadioButton();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.rdoDate = new System.Windows.Forms.RadioButton();
			this.dtpFrom = new System.Windows.Forms.DateTimePicker();
			this.lblTo = new System.Windows.Forms.Label();
			this.dtpTo = new System.Windows.Forms.DateTimePicker();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpSearch.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSearch
			// 
			this.grpSearch.Controls.Add(this.rdoText);
			this.grpSearch.Controls.Add(this.txtSearch);
			this.grpSearch.Controls.Add(this.rdoDate);
			this.grpSearch.Controls.Add(this.dtpFrom);
			this.grpSearch.Controls.Add(this.lblTo);
			this.grpSearch.Controls.Add(this.dtpTo);
			this.grpSearch.Location = new System.Drawing.Point(8, 8);
			this.grpSearch.Name = "grpSearch";
			this.grpSearch.Size = new System.Drawing.Size(400, 110);
			this.grpSearch.Tag = "Search Orders";
			this.grpSearch.Text = "Search Orders";
			// 
			// rdoText
			// 
			this.rdoText.Checked = true;
			this.rdoText.Location = new System.Drawing.Point(12, 22);
			this.rdoText.Name = "rdoText";
			this.rdoText.Size = new System.Drawing.Size(150, 20);
			this.rdoText.Tag = "Order Code/Customer";
			this.rdoText.Text = "Order Code/Customer";
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(170, 22);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(215, 20);
			// 
			// rdoDate
			// 
			this.rdoDate.Location = new System.Drawing.Point(12, 62);
			this.rdoDate.Name = "rdoDate";
			this.rdoDate.Size = new System.Drawing.Size(150, 20);
			this.rdoDate.Tag = "Created Date";
			this.rdoDate.Text = "Created Date";
			// 
			// dtpFrom
			// 
			this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpFrom.Location = new System.Drawing.Point(170, 62);
			this.dtpFrom.Name = "dtpFrom";
			this.dtpFrom.Size = new System.Drawing.Size(95, 20);
			// 
			// lblTo
			// 
			this.lblTo.Location = new System.Drawing.Point(270, 65);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(20, 16);
			this.lblTo.Tag = "To";
			this.lblTo.Text = "To";
			// 
			// dtpTo
			// 
			this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpTo.Location = new System.Drawing.Point(290, 62);
			this.dtpTo.Name = "dtpTo";
			this.dtpTo.Size = new System.Drawing.Size(95, 20);
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(248, 126);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.Tag = "Ok";
			this.btnOk.Text = "Ok";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(333, 126);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.Tag = "Cancel";
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// SearchJob
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(416, 158);
			this.Controls.Add(this.grpSearch);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SearchJob";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Tag = "Search";
			this.Text = "Search";
			this.Closed += new System.EventHandler(this.SearchJob_Closed);
			this.grpSearch.ResumeLayout(false);
			this.grpSearch.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Keeps, of all orders, those that match and their line items.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Set before the blank check, so an empty text search still reports OK, with
			// bTextBoxBlank true and dsSearch not assigned.
			bOkButtonClicked = true;
			bDateSearch = rdoDate.Checked;
			string sText = txtSearch.Text.Trim().ToUpper();
			if (!bDateSearch && sText == "")
			{
				bTextBoxBlank = true;
				this.Close();
				return;
			}
			try
			{
				int iCultureID = 0;
				string sCultureName = "";
				Common.GetSystemCulture(out iCultureID, out sCultureName, false);
				AlvoNo.IxsanixData oIxsanixData = new AlvoNo.IxsanixData();
				oIxsanixData.Url = Common.GetIxsanixWSURL();
				DataSet dsOrders = oIxsanixData.GetOrdersByOrderID(0, iCultureID, Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				// Select() returns a copy of the rows, which lets the loop remove rows from the
				// table it walks.
				foreach (DataRow dr in dsOrders.Tables["Orders"].Select())
				{
					bool bMatch;
					// Both ends are inclusive and time of day is ignored; From later than To keeps
					// nothing, and a null CreatedOn never matches.
					if (bDateSearch)
						bMatch = dr["CreatedOn"] != DBNull.Value && ((DateTime)dr["CreatedOn"]).Date >= dtpFrom.Value.Date && ((DateTime)dr["CreatedOn"]).Date <= dtpTo.Value.Date;
					else
						bMatch = (dr["OrderCode"] + " " + dr["FirstName"] + " " + dr["LastName"]).ToUpper().IndexOf(sText) >= 0;
					if (!bMatch)
						dsOrders.Tables["Orders"].Rows.Remove(dr);
				}
				foreach (DataRow dr in dsOrders.Tables["OrderLineItem"].Select())
				{
					// Pruned after the orders, so only line items of orders that survived the
					// filter remain.
					if (dsOrders.Tables["Orders"].Select("OrderID = " + Convert.ToInt32(dr["OrderID"])).Length == 0)
						dsOrders.Tables["OrderLineItem"].Rows.Remove(dr);
				}
				dsSearch = dsOrders;
			}
			catch (Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex, "SearchJob", "btnOk_Click", false);
				MessageBox.Show(ex.Message);
			}
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void SearchJob_Closed(object sender, System.EventArgs e)
		{
			bFormClosed = true;
		}
	}
}
