/*
 * A Windows Forms window that lists orders and their line items in a tree and a grid. The data
 * comes from the AlvoNo.IxsanixData web service. Picking a tree node or a grid row fills the order
 * panel, the garment panel and the job grid. ShowForm stores the source mode and the privileges,
 * then shows the form modally, which raises Load and later Activated. Load fills the tree before
 * the grid, and Activated reloads everything whenever the static bRefresh flag is set. The
 * handlers share the selected order and line item ids, oLineItemJobsDS, htMessages and
 * sFlagForMenu, so what one handler can do depends on what earlier handlers left in these fields.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using LocalizationD;
using CommonComponents;

namespace OrderJobUI
{
	public class LoadOrder : BaseForm
	{
		/// <summary>
		/// Other code refers to the buttons by position in the order given to AddRange: 0 Add, 1
		/// Search, 2 Reject, 3 Load Job, 4 Refresh. Reordering the buttons changes what those
		/// indices show, hide, enable or disable.
		/// </summary>
		private System.Windows.Forms.ToolBar toolBar1;
		/// <summary>
		/// Its Tag "Add" selects the Add case in toolBar1_ButtonClick, and its drop-down arrow
		/// opens contextMenu1.
		/// </summary>
		private System.Windows.Forms.ToolBarButton tlbNewJob;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.GroupBox grpOrder;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblCompany;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblContact;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.DataGrid dgOrdersJobs;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox grpGarmentsDetails;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.ContextMenu contextMenu1;
		/// <summary>
		/// Starts hidden and disabled; ShowForm reveals and enables it when the login has the ATJOB
		/// privilege in source 1.
		/// </summary>
		private System.Windows.Forms.MenuItem Order;
		/// <summary>
		/// Starts hidden; ShowForm reveals it for ATSET in source 1 but leaves it disabled until
		/// tvOrder_AfterSelect enables it.
		/// </summary>
		private System.Windows.Forms.MenuItem Job;
		private System.Windows.Forms.ToolBarButton tlbSearch;
		private System.Windows.Forms.ToolBarButton tlbReject;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblCdate;
		private System.Windows.Forms.Label lblDueDate;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.Label lblPriority;
		private System.Windows.Forms.Label lbl;
		/// <summary>
		/// Starts hidden; ShowForm reveals it for ATSET in source 1, and a tree selection enables
		/// it.
		/// </summary>
		private System.Windows.Forms.MenuItem EditOrder;
		private System.Windows.Forms.ToolBarButton tlbLoadJob;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.Label lblQuantity;
		public System.Windows.Forms.Label lblColor;
		/// <summary>
		/// Top-level nodes carry the OrderID as an int Tag and child nodes carry OrderLineItemID.
		/// tvOrder_AfterSelect casts every Tag with (int), so both kinds of Tag must box an Int32.
		/// </summary>
		public System.Windows.Forms.TreeView tvOrder;
		public System.Windows.Forms.Label lblGarment;
		/// <summary>
		/// Tag of the last selected tree node. It is an order id for a top-level node and a line
		/// item id for a child node, and LoadOrder_Activated passes it on as a line item id.
		/// </summary>
		public int iNodeID;
		/// <summary>
		/// Static, so its value is shared by every instance of this form. Refresh and Search set it
		/// to true, and LoadOrder_Activated reloads and then resets it to false only after a reload
		/// succeeds.
		/// </summary>
		public static bool bRefresh;
		private System.Windows.Forms.TreeNode tnNode;
		QueueMgmt.Queuemanagement oOrders  ;
		private System.Windows.Forms.TreeNode tnOrder;
		private System.Windows.Forms.TreeNode tnLineItem;
		/// <summary>
		/// Set through ValueFromParent. It is used for the privilege lookup and passed to every
		/// AddDesign dialog.
		/// </summary>
		private int iLoginID;
		/// <summary>
		/// ShowForm sets it. Load Job passes true for 0 and false for 1; any other value leaves the
		/// path empty.
		/// </summary>
		int Source=0;//Now here "0" means source is Designshop 
		//here "1" means sourcre is back office
		private int iJobID;
		private int intOrderID=0;
		/// <summary>
		/// Comes either from a top-level tree node or from the OrderID of the first job row, and is
		/// passed to the Job and EditOrder dialogs.
		/// </summary>
		private int iOrderID;
		/// <summary>
		/// Reset to 0 when an order node is selected and set from a child node. Reject reloads jobs
		/// for this id, and the AddDesign dialogs receive it.
		/// </summary>
		private int iLineItemID;
		/// <summary>
		/// Holds SearchJob.dsSearch after the search dialog closes. When it is not null, its Orders
		/// and OrderLineItem tables are read.
		/// </summary>
		private DataSet SearchDS;
		/// <summary>
		/// Expected to hold the tables Orders and OrderLineItem, joined through OrderID.
		/// </summary>
		DataSet oOrderDS = new DataSet();
		/// <summary>
		/// Expected to hold the tables JobsForLineItem (garment and order info in row 0) and Job
		/// (the rows of the job grid).
		/// </summary>
		DataSet oLineItemJobsDS  = new DataSet();
		/// <summary>
		/// Privilege ids as strings, each trimmed and parsed to int. The array stays null until
		/// ShowForm fetches it, and the Add button does nothing while it is null.
		/// </summary>
		private string [] sPrivileges;
		/// <summary>
		/// Localized strings looked up by keys such as "msgJobs". They must be loaded before any
		/// grid or tree is built, because column headers and labels read from them.
		/// </summary>
		private Hashtable htMessages = null;
		/// <summary>
		/// Records which dialog the context menu opened last, so a later click on the Add button
		/// opens the same kind of dialog again; an empty value opens New Order.
		/// </summary>
		string sFlagForMenu = "";
		/// <summary>
		/// Set to 1 only by ShowForm in source 0, and the Reject case acts only when it is 1.
		/// </summary>
		int iFlag = 0;
		/// <summary>
		/// Filled by Common.GetSystemCulture in Load and passed to the order and job queries; line
		/// item details for the order panel use the default culture instead.
		/// </summary>
		int iCultureID =0;
		string sCultureName = "";
		private System.Windows.Forms.ToolBarButton tlbRefresh;
		public System.Windows.Forms.DataGrid dgJob;
		private System.Windows.Forms.GroupBox grpjob;
		private int iSyncID;


		/// <summary>
		/// Write-only; the constructor uses it to store the login id.
		/// </summary>
		public int ValueFromParent
		{ 
			set 
			{ 
				iLoginID = value; 
			} 
		}


		public int SyncIDFromParent
		{ 
			set 
			{ 
				iSyncID = value; 
			} 
		}





		/// <summary>
		/// The last node picked at line item level. The next line item selection uses it to reset
		/// the old parent's image to 0 before marking the new parent.
		/// </summary>
		TreeNode tn = null;
		/// <summary>
		/// Builds the controls first so every field the property and the handlers touch exists.
		/// Data is fetched later, in the Load event.
		/// </summary>
		public LoadOrder(int iLoginID)
		{
			InitializeComponent();
			ValueFromParent = iLoginID;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Started this way, ShowForm never runs, so sPrivileges stays null and Add does nothing.
		/// iFlag stays 0, so Reject does nothing either.
		/// </summary>
		[STAThread]
		static void Main() 
		{			
			Application.Run(new LoadOrder(0));
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadOrder));
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tlbNewJob = new System.Windows.Forms.ToolBarButton();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.Order = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.EditOrder = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.Job = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.tlbSearch = new System.Windows.Forms.ToolBarButton();
			this.tlbReject = new System.Windows.Forms.ToolBarButton();
			this.tlbLoadJob = new System.Windows.Forms.ToolBarButton();
			this.tlbRefresh = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.grpOrder = new System.Windows.Forms.GroupBox();
			this.lbl = new System.Windows.Forms.Label();
			this.lblDueDate = new System.Windows.Forms.Label();
			this.lblCdate = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblFax = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.lblPhone = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblContact = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.lblCompany = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblPriority = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tvOrder = new System.Windows.Forms.TreeView();
			this.dgOrdersJobs = new System.Windows.Forms.DataGrid();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.grpGarmentsDetails = new System.Windows.Forms.GroupBox();
			this.lblQuantity = new System.Windows.Forms.Label();
			this.lblColor = new System.Windows.Forms.Label();
			this.lblGarment = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.dgJob = new System.Windows.Forms.DataGrid();
			this.grpjob = new System.Windows.Forms.GroupBox();
			this.grpOrder.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgOrdersJobs)).BeginInit();
			this.grpGarmentsDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgJob)).BeginInit();
			this.grpjob.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolBar1
			// 
			this.toolBar1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.toolBar1.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						 this.tlbNewJob,
																						 this.tlbSearch,
																						 this.tlbReject,
																						 this.tlbLoadJob,
																						 this.tlbRefresh});
			this.toolBar1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.imageList1;
			this.toolBar1.Location = new System.Drawing.Point(0, -1);
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.Size = new System.Drawing.Size(952, 53);
			this.toolBar1.TabIndex = 8;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// tlbNewJob
			// 
			this.tlbNewJob.DropDownMenu = this.contextMenu1;
			this.tlbNewJob.Name = "tlbNewJob";
			this.tlbNewJob.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tlbNewJob.Tag = "Add";
			this.tlbNewJob.Text = "Add";
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {																						 this.Order,
																						 this.menuItem3,					 
																						 this.EditOrder,
																						 this.menuItem2,
																						 this.Job,					 
																						 this.menuItem4});
			 
			// 
			// Order
			// 
			this.Order.Enabled = false;
			this.Order.Index = 0;
			this.Order.Text = "New Order";
			this.Order.Visible = false;
			this.Order.Click += new System.EventHandler(this.Order_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 1;
			this.menuItem3.Text = "-";
			this.menuItem3.Visible = false;
			// 
			// EditOrder
			// 
			this.EditOrder.Enabled = false;
			this.EditOrder.Index = 2;
			this.EditOrder.Text = "Edit Order";
			this.EditOrder.Visible = false;
			this.EditOrder.Click += new System.EventHandler(this.EditOrder_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 3;
			this.menuItem2.Text = "-";
			this.menuItem2.Visible = false;
			// 
			// Job
			// 
			this.Job.Enabled = false;
			this.Job.Index = 4;
			this.Job.Text = "Add/Edit New LineItem/Job";
			this.Job.Visible = false;
			this.Job.Click += new System.EventHandler(this.Job_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 5;
			this.menuItem4.Text = "-";
			this.menuItem4.Visible = false;
			// 
			// tlbSearch
			// 
			this.tlbSearch.ImageIndex = 5;
			this.tlbSearch.Name = "tlbSearch";
			this.tlbSearch.Tag = "Search";
			this.tlbSearch.Text = "Search";
			// 
			// tlbReject
			// 
			this.tlbReject.ImageIndex = 0;
			this.tlbReject.Name = "tlbReject";
			this.tlbReject.Tag = "Reject";
			this.tlbReject.Text = "Reject";
			this.tlbReject.Visible = false;
			// 
			// tlbLoadJob
			// 
			this.tlbLoadJob.Enabled = false;
			this.tlbLoadJob.Name = "tlbLoadJob";
			this.tlbLoadJob.Tag = "Load Job";
			this.tlbLoadJob.Text = "Load Job";
			this.tlbLoadJob.Visible = false;
			// 
			// tlbRefresh
			// 
			this.tlbRefresh.ImageIndex = 6;
			this.tlbRefresh.Name = "tlbRefresh";
			this.tlbRefresh.Tag = "Refresh";
			this.tlbRefresh.Text = "Refresh";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "");
			this.imageList1.Images.SetKeyName(1, "");
			this.imageList1.Images.SetKeyName(2, "");
			this.imageList1.Images.SetKeyName(3, "");
			this.imageList1.Images.SetKeyName(4, "");
			this.imageList1.Images.SetKeyName(5, "");
			this.imageList1.Images.SetKeyName(6, "");
			// 
			// imageList2
			// 
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList2.Images.SetKeyName(0, "");
			this.imageList2.Images.SetKeyName(1, "");
			this.imageList2.Images.SetKeyName(2, "");
			this.imageList2.Images.SetKeyName(3, "");
			this.imageList2.Images.SetKeyName(4, "");
			// 
			// grpOrder
			// 
			this.grpOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpOrder.Controls.Add(this.lbl);
			this.grpOrder.Controls.Add(this.lblDueDate);
			this.grpOrder.Controls.Add(this.lblCdate);
			this.grpOrder.Controls.Add(this.label2);
			this.grpOrder.Controls.Add(this.label8);
			this.grpOrder.Controls.Add(this.label10);
			this.grpOrder.Controls.Add(this.lblFax);
			this.grpOrder.Controls.Add(this.lblAddress);
			this.grpOrder.Controls.Add(this.label7);
			this.grpOrder.Controls.Add(this.lblPhone);
			this.grpOrder.Controls.Add(this.label5);
			this.grpOrder.Controls.Add(this.lblEmail);
			this.grpOrder.Controls.Add(this.label4);
			this.grpOrder.Controls.Add(this.lblContact);
			this.grpOrder.Controls.Add(this.label3);
			this.grpOrder.Controls.Add(this.lblCompany);
			this.grpOrder.Controls.Add(this.label1);
			this.grpOrder.Controls.Add(this.lblPriority);
			this.grpOrder.Location = new System.Drawing.Point(265, 63);
			this.grpOrder.Name = "grpOrder";
			this.grpOrder.Size = new System.Drawing.Size(682, 115);
			this.grpOrder.TabIndex = 10;
			this.grpOrder.TabStop = false;
			this.grpOrder.Tag = "Order Info";
			this.grpOrder.Text = "Order Info";
			this.grpOrder.Visible = false;
			// 
			// lbl
			// 
			this.lbl.AutoSize = true;
			this.lbl.Location = new System.Drawing.Point(521, 29);
			this.lbl.Name = "lbl";
			this.lbl.Size = new System.Drawing.Size(60, 17);
			this.lbl.TabIndex = 24;
			this.lbl.Tag = "Priority";
			this.lbl.Text = "Priority :";
			// 
			// lblDueDate
			// 
			this.lblDueDate.Location = new System.Drawing.Point(379, 28);
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Size = new System.Drawing.Size(135, 15);
			this.lblDueDate.TabIndex = 23;
			// 
			// lblCdate
			// 
			this.lblCdate.Location = new System.Drawing.Point(115, 28);
			this.lblCdate.Name = "lblCdate";
			this.lblCdate.Size = new System.Drawing.Size(183, 16);
			this.lblCdate.TabIndex = 22;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(302, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 17);
			this.label2.TabIndex = 21;
			this.label2.Tag = "Due Date";
			this.label2.Text = "Due Date:";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(19, 28);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 17);
			this.label8.TabIndex = 20;
			this.label8.Tag = "Created Date";
			this.label8.Text = "Created Date:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(336, 157);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(48, 18);
			this.label10.TabIndex = 19;
			this.label10.Text = "Fax:";
			// 
			// lblFax
			// 
			this.lblFax.Location = new System.Drawing.Point(432, 157);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(173, 18);
			this.lblFax.TabIndex = 18;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(86, 157);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(240, 18);
			this.lblAddress.TabIndex = 17;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(19, 157);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(58, 18);
			this.label7.TabIndex = 16;
			this.label7.Text = "Address:";
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(360, 83);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(308, 15);
			this.lblPhone.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(302, 83);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 17);
			this.label5.TabIndex = 10;
			this.label5.Tag = "Phone";
			this.label5.Text = "Phone:";
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(70, 83);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(228, 15);
			this.lblEmail.TabIndex = 9;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(19, 83);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(46, 17);
			this.label4.TabIndex = 8;
			this.label4.Tag = "Email";
			this.label4.Text = "Email:";
			// 
			// lblContact
			// 
			this.lblContact.Location = new System.Drawing.Point(367, 55);
			this.lblContact.Name = "lblContact";
			this.lblContact.Size = new System.Drawing.Size(301, 15);
			this.lblContact.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(302, 55);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 17);
			this.label3.TabIndex = 2;
			this.label3.Tag = "Contact";
			this.label3.Text = "Contact:";
			// 
			// lblCompany
			// 
			this.lblCompany.Location = new System.Drawing.Point(92, 55);
			this.lblCompany.Name = "lblCompany";
			this.lblCompany.Size = new System.Drawing.Size(206, 15);
			this.lblCompany.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 55);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(72, 17);
			this.label1.TabIndex = 0;
			this.label1.Tag = "Customer";
			this.label1.Text = "Customer:";
			// 
			// lblPriority
			// 
			this.lblPriority.Location = new System.Drawing.Point(582, 28);
			this.lblPriority.Name = "lblPriority";
			this.lblPriority.Size = new System.Drawing.Size(86, 15);
			this.lblPriority.TabIndex = 1;
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl1.AllowDrop = true;
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Location = new System.Drawing.Point(2, 74);
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(254, 531);
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabControl1.TabIndex = 11;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.tvOrder);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(246, 502);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Tag = "TreeView";
			this.tabPage2.Text = "TreeView";
			// 
			// tvOrder
			// 
			this.tvOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tvOrder.ForeColor = System.Drawing.SystemColors.WindowFrame;
			this.tvOrder.ImageIndex = 0;
			this.tvOrder.ImageList = this.imageList2;
			this.tvOrder.Location = new System.Drawing.Point(0, 0);
			this.tvOrder.Name = "tvOrder";
			this.tvOrder.SelectedImageIndex = 1;
			this.tvOrder.Size = new System.Drawing.Size(244, 499);
			this.tvOrder.TabIndex = 13;
			this.tvOrder.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvOrder_BeforeCollapse);
			this.tvOrder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvOrder_AfterSelect);
			// 
			// dgOrdersJobs
			// 
			this.dgOrdersJobs.CaptionText = "Order Details";
			this.dgOrdersJobs.DataMember = "";
			this.dgOrdersJobs.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgOrdersJobs.Location = new System.Drawing.Point(0, 0);
			this.dgOrdersJobs.Name = "dgOrdersJobs";
			this.dgOrdersJobs.Size = new System.Drawing.Size(256, 440);
			this.dgOrdersJobs.TabIndex = 1;
			this.dgOrdersJobs.Click += new System.EventHandler(this.dgOrdersJobs_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(304, 55);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 17);
			this.label11.TabIndex = 6;
			this.label11.Tag = "Quantity";
			this.label11.Text = "Quantity:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(20, 55);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(45, 17);
			this.label13.TabIndex = 4;
			this.label13.Tag = "Color";
			this.label13.Text = "Color:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(19, 28);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(67, 17);
			this.label17.TabIndex = 0;
			this.label17.Tag = "Garment";
			this.label17.Text = "Garment:";
			// 
			// grpGarmentsDetails
			// 
			this.grpGarmentsDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.grpGarmentsDetails.Controls.Add(this.lblQuantity);
			this.grpGarmentsDetails.Controls.Add(this.label11);
			this.grpGarmentsDetails.Controls.Add(this.lblColor);
			this.grpGarmentsDetails.Controls.Add(this.label13);					 
			this.grpGarmentsDetails.Controls.Add(this.lblGarment);
			this.grpGarmentsDetails.Controls.Add(this.label17);
			this.grpGarmentsDetails.Location = new System.Drawing.Point(265, 179);
			this.grpGarmentsDetails.Name = "grpGarmentsDetails";
			this.grpGarmentsDetails.Size = new System.Drawing.Size(682, 86);
			this.grpGarmentsDetails.TabIndex = 12;
			this.grpGarmentsDetails.TabStop = false;
			this.grpGarmentsDetails.Tag = "Garment Info";
			this.grpGarmentsDetails.Text = "Garment Info";
			this.grpGarmentsDetails.Visible = false;
			// 
			// lblQuantity
			// 
			this.lblQuantity.Location = new System.Drawing.Point(371, 54);
			this.lblQuantity.Name = "lblQuantity";
			this.lblQuantity.Size = new System.Drawing.Size(297, 16);
			this.lblQuantity.TabIndex = 7;
			// 
			// lblColor
			// 
			this.lblColor.Location = new System.Drawing.Point(68, 54);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(230, 16);
			this.lblColor.TabIndex = 8;
			// 
			// lblGarment
			// 
			this.lblGarment.Location = new System.Drawing.Point(86, 25);
			this.lblGarment.Name = "lblGarment";
			this.lblGarment.Size = new System.Drawing.Size(582, 17);
			this.lblGarment.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(6, 54);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(305, 19);
			this.label6.TabIndex = 16;
			this.label6.Tag = "Orders";
			this.label6.Text = "Orders (Total:";
			// 
			// dgJob
			// 
			this.dgJob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgJob.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgJob.DataMember = "";
			this.dgJob.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgJob.Location = new System.Drawing.Point(10, 18);
			this.dgJob.Name = "dgJob";
			this.dgJob.Size = new System.Drawing.Size(662, 289);
			this.dgJob.TabIndex = 14;
			this.dgJob.Click += new System.EventHandler(this.dgJob_Click);
			// 
			// grpjob
			// 
			this.grpjob.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpjob.Controls.Add(this.dgJob);
			this.grpjob.Location = new System.Drawing.Point(265, 267);
			this.grpjob.Name = "grpjob";
			this.grpjob.Size = new System.Drawing.Size(682, 315);
			this.grpjob.TabIndex = 15;
			this.grpjob.TabStop = false;
			this.grpjob.Tag = "msgJobs";
			this.grpjob.Text = "Jobs ";
			this.grpjob.Visible = false;
			// 
			// LoadOrder
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(952, 630);
			this.Controls.Add(this.grpOrder);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.toolBar1);
			this.Controls.Add(this.grpGarmentsDetails);
			this.Controls.Add(this.grpjob);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(960, 670);
			this.Name = "LoadOrder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "Order Details";
			this.Text = "Order Details";
			this.Activated += new System.EventHandler(this.LoadOrder_Activated);
			this.Load += new System.EventHandler(this.LoadOrder_Load);
			this.grpOrder.ResumeLayout(false);
			this.grpOrder.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgOrdersJobs)).EndInit();
			this.grpGarmentsDetails.ResumeLayout(false);
			this.grpGarmentsDetails.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgJob)).EndInit();
			this.grpjob.ResumeLayout(false);	
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// htMessages has to be loaded before FillTreeViewForOrder and BindDataGrid because both
		/// read localized text. The tree must be filled before the grid: it removes its
		/// "OrderLineItem" relation when done, which lets BindDataGrid add one with the same name.
		/// </summary>
		private void LoadOrder_Load(object sender, System.EventArgs e)
		{			
			oOrders = new QueueMgmt.Queuemanagement();
			AlvoNo.IxsanixData oIxsanixData = new AlvoNo.IxsanixData();
			oIxsanixData.Url = Common.GetIxsanixWSURL();
			// Fills iCultureID and sCultureName through out parameters, and the message table is
			// then loaded for that culture name. This replaces any table ShowForm loaded earlier.
			Common.GetSystemCulture (out iCultureID,out sCultureName,false); 
			htMessages = Common.GetMessagesHashTableForDeskTop("strings", Application.StartupPath, sCultureName);
			try
			{
			
				// Passes 0 as the order id. The returned dataset feeds both the tree and the grid.
				oOrderDS = oIxsanixData.GetOrdersByOrderID(0,iCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				grpjob.Text=Common.GetMessageValue(htMessages,"msgJobs");
				this.FillTreeViewForOrder(oOrderDS);
				BindDataGrid(oOrderDS);						
				
			}
			catch(Exception ex)
			{
				// Any failure is logged and shown, and the form stays open with whatever was
				// filled before the exception.
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"LoadOrder_Load","",false);
				MessageBox.Show(ex.Message);
			}		
						
		}			

		/// <summary>
		/// Bind Datagrid initially with all the Orders
		/// </summary>
		/// <param name="oOrdersDS"></param>
		private void BindDataGrid(DataSet oOrdersDS)
		{
		try
		{
				// The constructor used here also creates constraints. If an OrderLineItem row has
				// an OrderID with no matching Orders row, Add throws and the catch reports it. The
				// relation stays on the dataset afterwards.
				DataRelation oDataRelation = new  DataRelation("OrderLineItem", oOrdersDS.Tables["Orders"].Columns["OrderID"], oOrdersDS.Tables["OrderLineItem"].Columns["OrderID"]);
				oOrdersDS.Relations.Add(oDataRelation);
				//Clear the existing TableStyle 
				dgOrdersJobs.TableStyles.Clear();				
				// The style applies only while MappingName equals the bound table's name, here
				// "Orders".
				DataGridTableStyle TableStyle = new DataGridTableStyle();				
				TableStyle.MappingName = oOrdersDS.Tables["Orders"].TableName;
				TableStyle.SelectionBackColor=Color.Yellow;
				TableStyle.SelectionForeColor =Color.Black;
				DataGridTextBoxColumn Title = new DataGridTextBoxColumn();
				Title.MappingName = oOrdersDS.Tables["Orders"].Columns["OrderName"].ColumnName;
				Title.HeaderText = "OrderName";
				// Rows whose OrderName is null display "Orders". dgOrdersJobs_Click treats a null
				// in this column as an order row.
				Title.NullText = "Orders";
				Title.Width = 70;
				TableStyle.GridColumnStyles.Add(Title);
				DataGridTextBoxColumn OrderID = new DataGridTextBoxColumn();
				OrderID.MappingName = oOrdersDS.Tables["Orders"].Columns["OrderID"].ColumnName;
				OrderID.HeaderText = Common.GetMessageValue(htMessages,"msgdgOrderID");
				OrderID.Width=70;
				TableStyle.GridColumnStyles.Add(OrderID);
				DataGridTextBoxColumn BarCode = new DataGridTextBoxColumn();
				BarCode.MappingName = oOrdersDS.Tables["Orders"].Columns["BarCode"].ColumnName;
				BarCode.HeaderText = Common.GetMessageValue(htMessages,"msgdgBarcode");
				// A width of 0 hides the column but keeps it in the style, so later positions do
				// not shift. dgOrdersJobs_Click reads cells by position: 0 OrderName, 1 OrderID, 3
				// CreatedOn, 4 ExpectedDueDate, 6 Email, 8 Phone, 9 Address, 10 FirstName.
				BarCode.Width = 0;
				TableStyle.GridColumnStyles.Add(BarCode);
				DataGridTextBoxColumn CreatedOn = new DataGridTextBoxColumn();
				CreatedOn.MappingName = oOrdersDS.Tables["Orders"].Columns["CreatedOn"].ColumnName;
				CreatedOn.HeaderText = Common.GetMessageValue(htMessages,"msgdgCreatedOn");
				CreatedOn.Width=0;
				TableStyle.GridColumnStyles.Add(CreatedOn);
				DataGridTextBoxColumn dtExpectedDueDate = new DataGridTextBoxColumn();
				dtExpectedDueDate.MappingName = oOrdersDS.Tables["Orders"].Columns["ExpectedDueDate"].ColumnName;
				dtExpectedDueDate.HeaderText = Common.GetMessageValue(htMessages,"msgdgExpectedDueDate");
				dtExpectedDueDate.Width=70;
				TableStyle.GridColumnStyles.Add(dtExpectedDueDate);
				DataGridTextBoxColumn OrderDownloadDate = new DataGridTextBoxColumn();
				OrderDownloadDate.MappingName = oOrdersDS.Tables["Orders"].Columns["OrderDownloadDate"].ColumnName;
				OrderDownloadDate.HeaderText = Common.GetMessageValue(htMessages,"msgdgOrderDownloadDate");
				OrderDownloadDate.Width=0;
				TableStyle.GridColumnStyles.Add(OrderDownloadDate);
				DataGridTextBoxColumn Email = new DataGridTextBoxColumn();
				Email.MappingName = oOrdersDS.Tables["Orders"].Columns["Email"].ColumnName;
				Email.HeaderText = Common.GetMessageValue(htMessages,"msgdgEmail");
				Email.Width=70;
				TableStyle.GridColumnStyles.Add(Email);
				DataGridTextBoxColumn fax = new DataGridTextBoxColumn();
				fax.MappingName = oOrdersDS.Tables["Orders"].Columns["Fax"].ColumnName;
				fax.HeaderText = Common.GetMessageValue(htMessages,"msgdgFax");
				fax.Width=70;
				TableStyle.GridColumnStyles.Add(fax);
				DataGridTextBoxColumn Phone = new DataGridTextBoxColumn();
				Phone.MappingName = oOrdersDS.Tables["Orders"].Columns["Phone"].ColumnName;
				Phone.HeaderText = Common.GetMessageValue(htMessages,"msgdgPhone");
				Phone.Width=70;
				TableStyle.GridColumnStyles.Add(Phone);
				DataGridTextBoxColumn Address = new DataGridTextBoxColumn();
				Address.MappingName = oOrdersDS.Tables["Orders"].Columns["Address"].ColumnName;
				Address.HeaderText = Common.GetMessageValue(htMessages,"msgdgAddress");
				Address.Width=90;
				TableStyle.GridColumnStyles.Add(Address);
				DataGridTextBoxColumn FirstName = new DataGridTextBoxColumn();
				FirstName.MappingName = oOrdersDS.Tables["Orders"].Columns["FirstName"].ColumnName;
				FirstName.HeaderText = Common.GetMessageValue(htMessages,"msgdgFirstName");
				FirstName.Width=90;
				TableStyle.GridColumnStyles.Add(FirstName);
				DataGridTextBoxColumn lastName = new DataGridTextBoxColumn();
				lastName.MappingName = oOrdersDS.Tables["Orders"].Columns["LastName"].ColumnName;
				lastName.HeaderText = Common.GetMessageValue(htMessages,"msgdgLastName");
				lastName.Width=90;
				TableStyle.GridColumnStyles.Add(lastName);
				DataGridTextBoxColumn Status = new DataGridTextBoxColumn();
				Status.MappingName = oOrdersDS.Tables["Orders"].Columns["StatusID"].ColumnName;
				Status.HeaderText = Common.GetMessageValue(htMessages,"msgdgdcStatus");
				Status.Width=0;
				TableStyle.GridColumnStyles.Add(Status);
				// The style is added before DataSource is set, so the grid binds with these
				// columns instead of generating its own.
				dgOrdersJobs.TableStyles.Add(TableStyle);
				dgOrdersJobs.DataSource=oOrdersDS.Tables["Orders"];
				dgOrdersJobs.ReadOnly = true;
		}
		catch(Exception ex)
		{
			IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"BindDataGrid","",false);
			MessageBox.Show(ex.Message);
		}
				
		}
		/// <summary>
		/// Fills the TreeView with the Orders and their Line Items for the passed OrdersDS
		/// </summary>
		/// <param name="oOrdersDS"></param>
		private void FillTreeViewForOrder(DataSet oOrdersDS)
		{
			// Added outside the try. It is removed at the end of the try, so a failure partway
			// through the loop leaves the relation on the dataset.
			DataRelation oDataRelation = new  DataRelation("OrderLineItem", oOrdersDS.Tables["Orders"].Columns["OrderID"], oOrdersDS.Tables["OrderLineItem"].Columns["OrderID"]);
			oOrdersDS.Relations.Add(oDataRelation);
	
			// Index of the order node just added, used to attach its child nodes. This works only
			// while tvOrder starts empty, which is why LoadOrder_Activated clears the nodes first.
			// For example, with 3 existing nodes, the first new order's children would land under
			// the old node 0.
			int Count = 0;
			try
			{
				foreach(DataRow dr in oOrdersDS.Tables["Orders"].Rows)
				{
					tnOrder = new TreeNode();
					tnOrder.Text = dr["OrderCode"].ToString();
					// Stored as an int so that tvOrder_AfterSelect can cast it back with (int).
					tnOrder.Tag = Convert.ToInt32(dr["OrderID"].ToString());
					tnOrder.SelectedImageIndex=0;						
					tvOrder.Nodes.Add(tnOrder);
					//Second level Node which is LineItem
					foreach(DataRow row in dr.GetChildRows("OrderLineItem"))
					{
						tnLineItem = new TreeNode();
						tnLineItem.Text = row["GarmentName"].ToString();
						// The column value is stored as it is; the (int) unboxing in
						// tvOrder_AfterSelect succeeds only if OrderLineItemID holds Int32 values.
						tnLineItem.Tag = row["OrderLineItemID"];
						tnLineItem.SelectedImageIndex=1;						
						tvOrder.Nodes[Count].Nodes.Add(tnLineItem);
					}					
					Count ++;
				}
			 
				label6.Text="";
				label6.Text=Common.GetMessageValue(htMessages,"msgTotalOrders");
				// The label shows the localized text, a space, the number of rows in oOrderDS's
				// Orders table and a closing parenthesis, e.g. 12 orders gives "<text> 12)".
				label6.Text = label6.Text +" "+oOrderDS.Tables["Orders"].Rows.Count+")";
				// Removing the relation lets BindDataGrid add a relation with the same name to
				// this dataset without a duplicate-name error.
				oOrdersDS.Relations.Clear();
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"FillTreeViewForOrder","",false);
				MessageBox.Show(ex.Message);
			}	
		}
		/// <summary>
		/// The switch runs on the clicked button's Tag. The five buttons carry the tags Add,
		/// Search, Reject, Load Job and Refresh.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			AlvoNo.IxsanixData oIxsanixData = new AlvoNo.IxsanixData();
		    oIxsanixData.Url = Common.GetIxsanixWSURL();
			QueueMgmt.Queuemanagement oLineItems= new QueueMgmt.Queuemanagement();
			switch (e.Button.Tag.ToString()) 
			{				
				case "New":
					this.contextMenu1.Show(this.toolBar1, new Point(e.Button.Rectangle.Left, e.Button.Rectangle.Bottom));
					break;
				case "Add":					
					// Nothing happens until ShowForm has loaded privileges.
					if (this.sPrivileges != null)
					{											
						// Only one dialog opens per click. For example, with the flag "" only the
						// last branch runs and Order_Click sets the flag to "NewOrder". With
						// "NewOrder" only the first test matches, because the else-if chain then
						// finds no match.
						if(this.sFlagForMenu =="NewOrder")
						{
							Order_Click(null,null);
						}
						if(this.sFlagForMenu =="AddEditJob")
						{
							Job_Click(null,null);
						}
						else if(this.sFlagForMenu =="EditOrder")
						{
							this.EditOrder_Click(null,null);
						}	 //these else if are for the if an order is clicked  and Add button is clicked we gives us the list of button contexually
						else if(this.sFlagForMenu =="")
						{
							this.Order_Click(null,null);
						}
					}
					break;
				case "Load Job":
					OrderJob oOrderJob = new OrderJob() ;
					// The current cell's row picks the job, and column 0 of dgJob is JobID as set
					// in GetOrderItsLineItemsAndJobs. This case has no try block.
					int iSelectedRowIndex = this.dgJob.CurrentCell.RowNumber;
					iJobID = Convert.ToInt32(dgJob[iSelectedRowIndex,0]);
					string strPath = "";
					if (this.Source == 0)
					{
						strPath = oOrderJob.LoadDesignToAmaya(iJobID,true);
					}
					if (this.Source == 1)
					{
						strPath = oOrderJob.LoadDesignToAmaya(iJobID, false);
					}
					// An empty path shows the msgFileExit message; otherwise the msgPath text is
					// shown followed by the returned path.
					if (strPath == "")
					{
						MessageBox.Show(Common.GetMessageValue(this.htMessages,"msgFileExit"));
					}
					else
					{
						MessageBox.Show(Common.GetMessageValue(this.htMessages,"msgPath")+strPath);
					}															
					break;
				case "Reject":					
				{
					try
					{
						// Only in source 0 does ShowForm set iFlag, so Reject does nothing in any
						// other mode.
						if (iFlag == 1)
						{
							int iReturnValue=0;					
							int iRowNumber = this.dgJob.CurrentCell.RowNumber;
							iJobID  =Convert.ToInt32(this.dgJob[iRowNumber,0]);
							int iStatus = (int)CommonComponents.Constants.JobStatus.Rejected;
							Reason oReason = new Reason(iJobID);
							// Reason is modal, and its static sflagOkClose is read only after the
							// dialog closes.
							oReason.ShowDialog();
							// The status changes only when the flag equals "Close". Otherwise
							// iReturnValue stays 0 and the code still reloads the job grid below.
							if(Reason.sflagOkClose=="Close")
							{
								// for JobStatus reject
								iReturnValue =oIxsanixData.ChangeJobStatus(iJobID,iStatus,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
							}
							if( iReturnValue==-1)//if job is already downloaded
							{
								break;
							}
							else
							{
								// Jobs are reloaded for the current line item so the grid shows
								// the new status.
								oLineItemJobsDS = oIxsanixData.GetJobsForLineItem(iLineItemID,iCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
								dgJob.DataSource=oLineItemJobsDS.Tables["Job"].DefaultView;							
								dgJob.ReadOnly = true;
								// Reject (button 2) stays disabled until the user clicks a job row
								// again; dgJob_Click enables it.
								toolBar1.Buttons[2].Enabled=false ;		
							}
						}
					}
					catch(Exception ex)
					{
						IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"Reject","",false);
						MessageBox.Show(ex.Message);
					}
					break;
					
				}//end of Case "Reject"
				case "Add Job":					
					break;
				// The order and garment panels are hidden, and the data is reloaded at once by
				// calling the Activated handler directly with bRefresh set.
				case "Refresh":
					this.grpjob.Visible = false;
					this.grpGarmentsDetails.Visible = false;
					bRefresh =true;
					LoadOrder_Activated(null, null);
					this.grpOrder.Visible=false;
					break;
				case "Add Garment":
					break;
				case "Add Order":
					break;
				case "Search":
					if(this.tabControl1.SelectedIndex ==1)
					{	
						this.tabControl1.SelectedIndex = 0;
					}
					// Static results from a search that ended with OK are cleared before the tree
					// is reloaded, so old matches do not carry over. The dialog's static flags are
					// also reset.
					if(SearchJob.bFormClosed == true &&SearchJob.bOkButtonClicked==true)
					{
						SearchJob.dsSearch  = null;  // this is static variable of the SearchJob class set this to null
						bRefresh =true;// to refresh the top Node of the tree. 
						SearchJob.bOkButtonClicked  = false;
						SearchJob.bFormClosed = false;
						LoadOrder_Activated(null, null);
					}
					else
					{
						bRefresh =true;// to refresh the top Node of the tree. 
						LoadOrder_Activated(null, null);
					}				
					this.grpOrder.Visible=false;
					// The dialog is modal, and its results come back only through the static
					// members of SearchJob read below.
					SearchJob oSearchJob =new SearchJob();
					oSearchJob.ShowDialog();

					// A blank search text clears the stored results, so SearchDS becomes null and
					// no node is marked. The top node's image is reset when it is selected.
					if(SearchJob.bTextBoxBlank ==true)
					{
						if(this.tvOrder.Nodes.Count >0)
						{
							if (this.tvOrder.TopNode.IsSelected )
							{
								this.tvOrder.TopNode.ImageIndex=0; 
							}
						}
						SearchJob.dsSearch  = null;  // this is static variable of the SearchJob class set this to null
						SearchDS = SearchJob.dsSearch;
						SearchJob.bTextBoxBlank = false;
						
					}
					else
					{
						SearchDS = SearchJob.dsSearch;
					}
					// Both branches mark matching order nodes the same way; the date branch also
					// resets bDateSearch after marking.
					if(SearchJob.bDateSearch==false)
					{
						// Nodes are marked only when the result exists and both its Orders and
						// OrderLineItem tables have rows; otherwise the tree keeps its images.
						if(SearchDS != null && SearchDS.Tables["Orders"].Rows.Count != 0 && SearchDS.Tables["OrderLineItem"].Rows.Count !=0)
						{				
							foreach(DataRow dr in SearchDS.Tables["Orders"].Rows  )
							{
								int iSearchOrderID = Convert.ToInt32(dr["OrderID"].ToString()) ;
								// For each found order, the first node whose Tag equals its
								// OrderID gets image 2 and the inner loop stops. For example, with
								// nodes tagged 5, 7, 9 and a found order 7, only node 7 changes.
								foreach(TreeNode tnOrderNode in this.tvOrder.Nodes)
								{
									int iNodeOrderID = Convert.ToInt32(tnOrderNode.Tag);
									// A selected top node that is not the current match gets its
									// selected image reset to 0.
									if(this.tvOrder.TopNode.IsSelected==true&& this.tvOrder.TopNode == tnOrderNode && iSearchOrderID !=iNodeOrderID )
									{
										tnOrderNode.SelectedImageIndex= 0;
									}	
									if( this.tvOrder.TopNode == tnOrderNode&& iNodeOrderID == iSearchOrderID)
									{	
										tnOrderNode.ImageIndex = 2;
										break;
									}
									else if( this.tvOrder.TopNode != tnOrderNode&& iNodeOrderID == iSearchOrderID)
									{	
											tnOrderNode.ImageIndex = 2;
											break;
									}
								}
							}
							// If the first found order is the top node, its selected image also
							// becomes 2, so the mark stays visible while it is selected.
							if(this.tvOrder.TopNode.Tag.ToString()==SearchDS.Tables["Orders"].Rows[0]["OrderID"].ToString())
							{
								this.tvOrder.TopNode.SelectedImageIndex=2;
							}
						}
					}
					else
					{
						if(SearchDS != null && SearchDS.Tables["Orders"].Rows.Count != 0 && SearchDS.Tables["OrderLineItem"].Rows.Count !=0)
						{				
							foreach(DataRow dr in SearchDS.Tables["Orders"].Rows  )
							{
								int iSearchOrderID = Convert.ToInt32(dr["OrderID"].ToString()) ;
								foreach(TreeNode tnOrderNode in this.tvOrder.Nodes)
								{
									int iNodeOrderID = Convert.ToInt32(tnOrderNode.Tag);
									if(this.tvOrder.TopNode.IsSelected==true&& this.tvOrder.TopNode == tnOrderNode && iSearchOrderID !=iNodeOrderID )
									{
										tnOrderNode.SelectedImageIndex= 0;
									}	
									if(this.tvOrder.TopNode == tnOrderNode&& iNodeOrderID == iSearchOrderID)
									{	
										tnOrderNode.ImageIndex = 2;
										break;
									}
									else if( this.tvOrder.TopNode != tnOrderNode&& iNodeOrderID == iSearchOrderID)
									{	
										tnOrderNode.ImageIndex = 2;
										break;
									}
								}
							}
							SearchJob.bDateSearch=false;
							if(this.tvOrder.TopNode.Tag.ToString()==SearchDS.Tables["Orders"].Rows[0]["OrderID"].ToString())
							{
								this.tvOrder.TopNode.SelectedImageIndex=2;
							}
						}
					}
					this.grpOrder.Visible=false;
					break;
			}
		}
		private void tvOrder_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			TreeNode MyTreeNode;
			AlvoNo.IxsanixData oIxsanixData = new AlvoNo.IxsanixData();
			oIxsanixData.Url = Common.GetIxsanixWSURL();
			MyTreeNode=this.tvOrder.SelectedNode;
			// The (int) cast assumes every Tag is a boxed Int32, as FillTreeViewForOrder sets
			// them.
			iNodeID = (int)MyTreeNode.Tag;			
			DataTable dtOrdersDetails = new DataTable();
			AlvoNo.OrderJobDS oOrderJobDS= new AlvoNo.OrderJobDS();
			try
			{
				// A node with no parent is an order; any other node is a line item.
				if (e.Node.Parent==null)
				{
					//User Has Selected a Node On Level-1, so uncheck the other Notes at level-1.
					Job.Enabled=true;
					EditOrder.Enabled=true;
					this.grpGarmentsDetails.Visible=false;
					this.grpjob.Visible =false;
					oOrders = new QueueMgmt.Queuemanagement();
					
					this.iOrderID = iNodeID;
					// Setting this to 0 means a Job or EditOrder dialog opened next receives the
					// order without a line item.
					iLineItemID =0;
					// Order details, in the default culture, come from the first row of
					// OrderLineItems.
					oOrderJobDS= oIxsanixData.GetLineItemsForOrder(iNodeID,CommonComponents.Constants.ConstDefaultCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					
					// Only row 0 of the line items is read, to fill the order panel.
					this.GetOrderDetails(oOrderJobDS.OrderLineItems);
					// Other order nodes get image 0 back and the picked node's selected image
					// becomes 1, which clears search marks from other orders.
					foreach(TreeNode tnOrderNode in tvOrder.Nodes)
					{
						if(iNodeID.ToString() != tnOrderNode.Tag.ToString() )
						{
							if(tnOrderNode.ImageIndex != 0)
								tnOrderNode.ImageIndex= 0;
						}
						if(iNodeID.ToString() == tnOrderNode.Tag.ToString() )
						{
							tnOrderNode.SelectedImageIndex= 1;
						}
						
					}

					// Reject and Load Job stay disabled until a job row is clicked.
					toolBar1.Buttons[2].Enabled=false ;		
					toolBar1.Buttons[3].Enabled =false ;			
			
				}
				else
				{
					MyTreeNode=this.tvOrder.SelectedNode;
					iNodeID = (int)MyTreeNode.Tag;
					
					Job.Enabled=true;
					EditOrder.Enabled=true;
					this.iLineItemID =iNodeID;
					this.grpGarmentsDetails.Visible=true;
					this.grpjob.Visible =true;
					
					// GetOrderItsLineItemsAndJobs then fills the garment labels, rebuilds the job
					// grid and loads the order panel, which also updates iOrderID.
					oLineItemJobsDS = oIxsanixData.GetJobsForLineItem(iNodeID,iCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					GetOrderItsLineItemsAndJobs(oLineItemJobsDS);	
					// The previous line item's parent goes back to image 0 before the new parent
					// is set to 1. For example, moving from a line item under order A to one under
					// order B resets A and marks B.
					if(this.tn != null )
					{
						if(this.tn.Parent != null)
							this.tn.Parent.ImageIndex = 0;
						else
							this.tn.ImageIndex =0;
					}
					if(e.Node.Parent !=null)	
						e.Node.Parent.ImageIndex=1;
					else 
					{
						foreach(TreeNode tn1 in e.Node.Nodes)
						{
							tn1.ImageIndex =0;
						}
					}
					// Remembered so that the next line item selection can reset this node's
					// parent.
					this.tn = e.Node;

					toolBar1.Buttons[2].Enabled=false ;		
				}				
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"tvOrder_AfterSelect","",false);
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Only row 0 is read. An empty table leaves the order panel and its labels as they were.
		/// </summary>
		private void GetOrderDetails(DataTable dtOrder)
		{		
			if (dtOrder.Rows.Count>0)
			{
				this.grpOrder.Visible=true;
				// lblCompany shows first and last name joined by a space, and lblContact receives
				// the built address.
				lblCompany.Text=dtOrder.Rows[0]["FirstName"].ToString()+" "+dtOrder.Rows[0]["LastName"].ToString();
				string strAddress="";
				// Address, Address1, City and State are joined with commas, skipping null or empty
				// parts, and ZipCode is added after a space. For example, Address "A", City "C"
				// and ZipCode "Z" give "A,C Z"; a ZipCode alone gives " Z".
				if(dtOrder.Rows[0]["Address"]!=System.DBNull.Value && dtOrder.Rows[0]["Address"].ToString()!="")
				{
					strAddress=dtOrder.Rows[0]["Address"].ToString();

				}
				if(dtOrder.Rows[0]["Address1"]!=System.DBNull.Value && dtOrder.Rows[0]["Address1"].ToString()!="")
				{
					if(strAddress.Length == 0)
					{
						strAddress+=dtOrder.Rows[0]["Address1"].ToString();
					}
					else
					{
						strAddress=strAddress+","+dtOrder.Rows[0]["Address1"].ToString();
					}

				}
				if(dtOrder.Rows[0]["City"]!=System.DBNull.Value && dtOrder.Rows[0]["City"].ToString()!="")
				{
					if(strAddress.Length == 0)
					{
						strAddress+=dtOrder.Rows[0]["City"].ToString();
					}
					else
					{
						strAddress=strAddress+","+dtOrder.Rows[0]["City"].ToString();
					}

				}
				if(dtOrder.Rows[0]["State"]!=System.DBNull.Value && dtOrder.Rows[0]["State"].ToString()!="")
				{
					if(strAddress.Length == 0)
					{
						strAddress+=dtOrder.Rows[0]["State"].ToString();
					}
					else
					{
						strAddress=strAddress+","+dtOrder.Rows[0]["State"].ToString();
					}

				}
				if(dtOrder.Rows[0]["ZipCode"]!=System.DBNull.Value && dtOrder.Rows[0]["ZipCode"].ToString()!="")
				{
					strAddress=strAddress+" "+dtOrder.Rows[0]["ZipCode"].ToString();

				}
				lblContact.Text=strAddress;
				lblEmail.Text=dtOrder.Rows[0]["Email"].ToString();
				lblPhone.Text = dtOrder.Rows[0]["Phone"].ToString();
				// The priority label is filled from the column "Name".
				lblPriority.Text = dtOrder.Rows[0]["Name"].ToString();
				// There is no guard here: a null CreatedOn makes Convert.ToDateTime throw, and the
				// caller's catch reports it.
				DateTime dtCrtOn = Convert.ToDateTime (dtOrder.Rows[0]["CreatedOn"]);
				lblCdate.Text = dtCrtOn.ToShortDateString();
				// A null or unconvertible due date leaves the label empty instead of failing.
				try
				{
					DateTime dtExpectedDueDate = Convert.ToDateTime(dtOrder.Rows[0]["ExpectedDueDate"]);
					lblDueDate.Text = dtExpectedDueDate.ToShortDateString();
				}
				catch
				{
					lblDueDate.Text = "" ;
				}
				
			}
		}
		/// <summary>
		/// The parameter hides the field of the same name, so this method reads only the dataset
		/// passed in.
		/// </summary>
		private void GetOrderItsLineItemsAndJobs(DataSet oLineItemJobsDS)
		{
			
			try
			{
				AlvoNo.IxsanixData oIxsanixData = new AlvoNo.IxsanixData();
				oIxsanixData.Url = Common.GetIxsanixWSURL();

				
				// Starts as an empty table. If JobsForLineItem has no rows, GetOrderDetails gets
				// no rows and leaves the order panel unchanged.
				DataTable dtable = new DataTable();
				AlvoNo.OrderJobDS OrderJobDS= new AlvoNo.OrderJobDS();
				if (oLineItemJobsDS.Tables["JobsForLineItem"].Rows.Count >0)
				{
					lblColor.Text=oLineItemJobsDS.Tables["JobsForLineItem"].Rows[0]["Color"].ToString(); 
					lblGarment.Text=oLineItemJobsDS.Tables["JobsForLineItem"].Rows[0]["GarmentName"].ToString(); 
					lblQuantity.Text=oLineItemJobsDS.Tables["JobsForLineItem"].Rows[0]["Quantity"].ToString(); 
				}
				// Without clearing, a second selection would add another style mapped to "Job",
				// and the styles collection rejects duplicate mapping names.
				dgJob.TableStyles.Clear();				
				DataGridTableStyle TableStyle = new DataGridTableStyle();				
				TableStyle.MappingName = oLineItemJobsDS.Tables["Job"].TableName;

				// Column 0 must stay JobID, because Load Job and Reject read dgJob[row, 0] as the
				// job id.
				DataGridTextBoxColumn JobID = new DataGridTextBoxColumn();
				JobID.MappingName = oLineItemJobsDS.Tables["Job"].Columns["JobID"].ColumnName;
				JobID.HeaderText = Common.GetMessageValue(htMessages,"msgJob");
				JobID.NullText = "Orders";
				JobID.Width = 70;
				TableStyle.GridColumnStyles.Add(JobID);
				DataGridTextBoxColumn Origin = new DataGridTextBoxColumn();
				Origin.MappingName = oLineItemJobsDS.Tables["Job"].Columns["Origin"].ColumnName;
				Origin.HeaderText = Common.GetMessageValue(htMessages,"msgOrigin");
				Origin.NullText = "";
				Origin.Width=70;
				TableStyle.GridColumnStyles.Add(Origin);
				DataGridTextBoxColumn dtImportDate = new DataGridTextBoxColumn();
				dtImportDate.MappingName = oLineItemJobsDS.Tables["Job"].Columns["ImportDate"].ColumnName;
				dtImportDate.HeaderText = Common.GetMessageValue(htMessages,"msgImportDate");
				dtImportDate.NullText = "";
				dtImportDate.Width=100;
				TableStyle.GridColumnStyles.Add(dtImportDate);
				DataGridTextBoxColumn dtCompletionDate = new DataGridTextBoxColumn();
				dtCompletionDate.MappingName = oLineItemJobsDS.Tables["Job"].Columns["CompletionDate"].ColumnName;
				dtCompletionDate.HeaderText = Common.GetMessageValue(htMessages,"msgCompletionDate");
				dtCompletionDate.NullText = "";
				dtCompletionDate.Width=100;
				TableStyle.GridColumnStyles.Add(dtCompletionDate);
				DataGridTextBoxColumn ExpectedQuantity = new DataGridTextBoxColumn();
				ExpectedQuantity.MappingName = oLineItemJobsDS.Tables["Job"].Columns["ExpectedQuantity"].ColumnName;
				ExpectedQuantity.HeaderText = Common.GetMessageValue(htMessages,"msgExpectedQuantity");
				ExpectedQuantity.NullText = "";
				ExpectedQuantity.Width=100;
				TableStyle.GridColumnStyles.Add(ExpectedQuantity);
				DataGridTextBoxColumn StitchCount = new DataGridTextBoxColumn();
				StitchCount.MappingName = oLineItemJobsDS.Tables["Job"].Columns["StitchCount"].ColumnName;
				StitchCount.HeaderText = Common.GetMessageValue(htMessages,"msgStitchCount");
				StitchCount.NullText = "";
				StitchCount.Width=100;
				TableStyle.GridColumnStyles.Add(StitchCount);
				DataGridTextBoxColumn LocationName = new DataGridTextBoxColumn();
				LocationName.MappingName = oLineItemJobsDS.Tables["Job"].Columns["LocationName"].ColumnName;
				LocationName.HeaderText = Common.GetMessageValue(htMessages,"msgLocationName");
				LocationName.NullText = "";
				LocationName.Width = 100;
				TableStyle.GridColumnStyles.Add(LocationName);
				DataGridTextBoxColumn DesignImageName = new DataGridTextBoxColumn();
				DesignImageName.MappingName = oLineItemJobsDS.Tables["Job"].Columns["DesignImageName"].ColumnName;
				DesignImageName.HeaderText = Common.GetMessageValue(htMessages,"msgDesignImageName");
				DesignImageName.NullText = "";
				DesignImageName.Width = 100;
				TableStyle.GridColumnStyles.Add(DesignImageName);
				DataGridTextBoxColumn JobStatus = new DataGridTextBoxColumn();
				JobStatus.MappingName = oLineItemJobsDS.Tables["Job"].Columns["JobStatus"].ColumnName;
				JobStatus.HeaderText = Common.GetMessageValue(htMessages,"msgJobStatus");
				JobStatus.NullText = "";
				JobStatus.Width=70;
				TableStyle.GridColumnStyles.Add(JobStatus);
				
				dgJob.TableStyles.Add(TableStyle);
				dgJob.DataSource=oLineItemJobsDS.Tables["Job"];
				dgJob.ReadOnly = true;
				if(oLineItemJobsDS.Tables["JobsForLineItem"].Rows.Count >0)
				{
					// iOrderID is replaced with the order of the line item, so later Job and
					// EditOrder dialogs get the matching order.
					iOrderID = Convert.ToInt32(oLineItemJobsDS.Tables["JobsForLineItem"].Rows[0]["OrderID"]);
					OrderJobDS = oIxsanixData.GetLineItemsForOrder(iOrderID,CommonComponents.Constants.ConstDefaultCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					dtable = OrderJobDS.OrderLineItems;
				}
				this.GetOrderDetails(dtable);
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"LoadOrder","GetOrderItsLineItemsAndJobs",false);
				MessageBox.Show(ex.Message);
			}
			
		}
		private void Order_Click(object sender, System.EventArgs e)
		{			
			try
			{
				// Passes 0 as the order id for a new order. The flag is set only after the modal
				// dialog closes without an exception.
				AddDesign oAddDesign = new AddDesign("New Order",0,iLoginID);
				oAddDesign.ShowDialog();
				this.sFlagForMenu ="NewOrder";
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"Order_Click","",false);
				MessageBox.Show(ex.Message);
			}

		}
		private void Job_Click(object sender, System.EventArgs e)
		{			
			try
			{
				// Uses the current order and line item; after an order node is picked, the line
				// item id is 0.
				AddDesign oAddDesign = new AddDesign("New Job",iOrderID,iLineItemID,iLoginID);
				oAddDesign.ShowDialog();
				this.sFlagForMenu ="AddEditJob";
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"Job_Click","",false);
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// if iSource is 0 meaning called from the designshop ,then the toolbar add button is 
		/// invisible.
		/// if iSource is 1 meaning called from the supervisor ,then the toolbar add button is 
		/// visible
		/// </summary>
		/// <param name="iSource"></param>
		public void ShowForm(int iSource)
		{
			try
			{
				this.Source = iSource ;
				
				AlvoNo.IxsanixData oIxsanixData = new AlvoNo.IxsanixData();
				oIxsanixData.Url = Common.GetIxsanixWSURL();
				string Culture ="";
				sCultureName = Thread.CurrentThread.CurrentCulture.Name;
				int iCurrentCultureID = 0;
				// The current thread culture name is mapped to a culture name for the message
				// file. The culture id output here is not stored in iCultureID.
				Common.GetCultureIDByCultureName(sCultureName,out iCurrentCultureID,out Culture,false);
				htMessages = Common.GetMessagesHashTableForDeskTop("strings", Application.StartupPath, Culture);
				int iATSETPrivilege,iATJOBPrivilege;
				if (iSource == 1)
				{
					this.sPrivileges = oIxsanixData.GetActionPrivileges(iLoginID,(int)CommonComponents.Constants.LeftMenu.QueueMgmt,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					iATSETPrivilege = Convert.ToInt32(CommonComponents.Constants.ActionPrivileges.ATSET) ;
					iATJOBPrivilege = Convert.ToInt32(CommonComponents.Constants.ActionPrivileges.ATJOB) ;
					// An empty first entry means no access: a message is shown and the form is not
					// shown.
					if(this.sPrivileges[0].ToString ()=="")
					{
						MessageBox.Show(Common.GetMessageValue(this.htMessages,"msgAccess"),Common.GetMessageValue(this.htMessages,"msgValidation"));
						return;
					}
					// Each entry is trimmed and parsed. A non-numeric entry throws, and the catch
					// shows the error without opening the form.
					for(int iIndex = 0; iIndex<sPrivileges.Length;iIndex++)
					{
						// An ATSET entry reveals both the Job and EditOrder menu items, disabled
						// until a tree node is selected.
						if(Convert.ToInt32(sPrivileges[iIndex].Trim())== iATSETPrivilege)
						{
							this.Job.Visible = true;
							this.Job.Enabled=false;
						}
						if(Convert.ToInt32(sPrivileges[iIndex].Trim())== iATSETPrivilege)
						{
							this.EditOrder.Enabled=false;
							this.EditOrder.Visible=true;
						}
						if(Convert.ToInt32(sPrivileges[iIndex].Trim()) == iATJOBPrivilege)
						{
							this.Order.Enabled=true;
							this.Order.Visible=true; 
						}					
					}
					// Shows Add, Search and Refresh and hides Reject and Load Job, which are used
					// only in source 0.
					toolBar1.Buttons[0].Visible = true;    // add 
					toolBar1.Buttons[1].Visible = true;     //search
					toolBar1.Buttons[2].Visible = false;    // reject
					toolBar1.Buttons[3].Visible = false;    //Load Job
					toolBar1.Buttons[4].Visible = true;
				}
				else if (iSource == 0)
				{
					// Lets the Reject case act.
					iFlag = 1;
					this.sPrivileges = oIxsanixData.GetActionPrivileges(iLoginID,(int)CommonComponents.Constants.LeftMenu.QueueMgmt,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					int iATQerjRejectPrivilege = Convert.ToInt32(CommonComponents.Constants.ActionPrivileges.ATQERJ) ;
					int iATQerjLoadJobPrivilege = Convert.ToInt32(CommonComponents.Constants.ActionPrivileges.ATQELD) ;
					if(this.sPrivileges[0].ToString ()=="")
					{
						MessageBox.Show(Common.GetMessageValue(this.htMessages,"msgAccess"),Common.GetMessageValue(this.htMessages,"msgValidation"));
						return;
					}
					for(int iIndex = 0; iIndex<sPrivileges.Length;iIndex++)
					{
						// Reject and Load Job become visible but stay disabled until dgJob_Click
						// enables them.
						if(Convert.ToInt32(sPrivileges[iIndex].Trim())== iATQerjRejectPrivilege )
						{
							this.tlbReject.Enabled = false;
							this.tlbReject.Visible=true;
						}
						if(Convert.ToInt32(sPrivileges[iIndex].Trim())== iATQerjLoadJobPrivilege )
						{
							this.tlbLoadJob.Enabled = false ;
							this.tlbLoadJob.Visible = true;
						}
					}
					// Add and Refresh are hidden in this mode; Reject and Load Job are shown only
					// if the privileges above allowed it.
					toolBar1.Buttons[0].Visible = false;     // hide the toolbar add button 
					toolBar1.Buttons[1].Visible = true;      //search
					toolBar1.Buttons[4].Visible = false;      //refresh

				}
				else
				{
					
					MessageBox.Show(Common.GetMessageValue(this.htMessages,"msgSourceAvilable"));
					return;
				}
				// Runs only after privileges and buttons are set up, so the first activation
				// already uses them.
				this.ShowDialog();
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"OrderJobUI","ShowForm",false);
				MessageBox.Show(ex.Message);
			}
		}
		private void tvOrder_BeforeCollapse(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// A collapsed node returns to the default image and shows image 1 when selected.
			e.Node.ImageIndex=0;
			e.Node.SelectedImageIndex=1;
		}		
		private void dgJob_Click(object sender, System.EventArgs e)
		{		
			try
			{
				// Any click on the job grid enables Reject and Load Job; both act on the current
				// row.
				toolBar1.Buttons[2].Enabled=true;
				toolBar1.Buttons[3].Enabled=true;
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"dgJob_Click","",false);
				MessageBox.Show(ex.Message);
			}

		}
		//this is click on the datagrid for the click on the order to view the details
		private void dgOrdersJobs_Click(object sender, System.EventArgs e)
		{
			//to get new order name details
			int iRowNumber = this.dgOrdersJobs.CurrentCell.RowNumber;
			// A null OrderName in column 0 marks an order row. Otherwise column 0's value is
			// passed on as a line item id.
			AlvoNo.IxsanixData oIxsanixData = new AlvoNo.IxsanixData();
			oIxsanixData.Url = Common.GetIxsanixWSURL();
			AlvoNo.OrderJobDS oOrderJobDS= new AlvoNo.OrderJobDS();
			DateTime dtCrtOn,dtDueDate;	
			try
			{
				if(dgOrdersJobs[iRowNumber,0] == System.DBNull.Value)
				{
					//getting order details

					this.iOrderID = (int)dgOrdersJobs[iRowNumber,1];
					// Direct casts need DateTime cell values; a null date throws
					// InvalidCastException, and the catch below reports it.
					dtCrtOn=(DateTime)dgOrdersJobs[iRowNumber,3]; 
					dtDueDate=(DateTime)dgOrdersJobs[iRowNumber,4]; 
					this.grpOrder.Visible=true;
					this.lblCdate.Text = dtCrtOn.ToShortDateString();
					this.lblDueDate.Text= dtDueDate.ToShortDateString();
					// Positions follow BindDataGrid's styles: 10 FirstName into lblCompany, 9
					// Address into lblContact, 8 Phone, 6 Email.
					this.lblCompany.Text=dgOrdersJobs[iRowNumber,10].ToString();
					this.lblContact.Text=dgOrdersJobs[iRowNumber,9].ToString();
					this.lblPhone.Text=dgOrdersJobs[iRowNumber,8].ToString();
					this.lblEmail.Text=dgOrdersJobs[iRowNumber,6].ToString();	
					
				}
				else
				{
					oOrders = new QueueMgmt.Queuemanagement();
		
					this.grpGarmentsDetails.Visible=true;	
					this.grpjob.Visible =true;

					oLineItemJobsDS = oIxsanixData.GetJobsForLineItem(Convert.ToInt32(dgOrdersJobs[iRowNumber,0]),iCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					if (oLineItemJobsDS.Tables["JobsForLineItem"].Rows.Count >0)
					{
						lblColor.Text=oLineItemJobsDS.Tables["JobsForLineItem"].Rows[0]["Color"].ToString(); 
						lblGarment.Text=oLineItemJobsDS.Tables["JobsForLineItem"].Rows[0]["GarmentName"].ToString(); 
						lblQuantity.Text=oLineItemJobsDS.Tables["JobsForLineItem"].Rows[0]["Quantity"].ToString(); 
					}

				
					// Binds without rebuilding column styles, so the grid keeps whatever styles
					// the last GetOrderItsLineItemsAndJobs call set.
					dgJob.DataSource=oLineItemJobsDS.Tables["Job"].DefaultView;							
					dgJob.ReadOnly = true;
					if(oLineItemJobsDS.Tables["JobsForLineItem"].Rows.Count >0)
					{
						iOrderID = Convert.ToInt32(oLineItemJobsDS.Tables["JobsForLineItem"].Rows[0]["OrderID"]);
						oOrderJobDS= oIxsanixData.GetLineItemsForOrder(iOrderID,CommonComponents.Constants.ConstDefaultCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
						}
					// If no job row carried an order, oOrderJobDS is still the new empty dataset,
					// so GetOrderDetails finds no rows and changes nothing.
					this.GetOrderDetails(oOrderJobDS.OrderLineItems);
				}
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"dgOrdersJobs_Click","",false);
				MessageBox.Show(ex.Message);
			}
		}
		private void EditOrder_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Passes the current order and line item, so the dialog opens on whatever the last
				// tree or grid selection left in these fields.
				AddDesign oAddDesign = new AddDesign("EditOrder",this.iOrderID,this.iLineItemID,iLoginID);
				oAddDesign.ShowDialog();
				this.sFlagForMenu ="EditOrder";
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"EditOrder_Click","",false);
				MessageBox.Show(ex.Message);
			}
				

		}
		/// <summary>
		/// resets the image of a node before it is expanded
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tvOrder_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			e.Node.ImageIndex = 0;
		}
		private void tvOrder_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			
			Job.Enabled=true;
			EditOrder.Enabled=true;
		}

		/// <summary>
		/// Runs on every activation but reloads only when bRefresh is set. bRefresh is cleared only
		/// after a reload succeeds, so a failed reload is retried on the next activation.
		/// </summary>
		private void LoadOrder_Activated(object sender, System.EventArgs e)
		{
			if(bRefresh==true)
			{
				AlvoNo.IxsanixData oIxsanixData = new AlvoNo.IxsanixData();
				oIxsanixData.Url = Common.GetIxsanixWSURL();
				try
				{

					DataSet dsLineItemJobs = new DataSet();
					// Passes iNodeID, the Tag of the last selected node, to the line item job
					// query, and then refreshes the job grid and panels from the result.
					dsLineItemJobs = oIxsanixData.GetJobsForLineItem(iNodeID,iCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					GetOrderItsLineItemsAndJobs(dsLineItemJobs);	
					oOrderDS = oIxsanixData.GetOrdersByOrderID(0,iCultureID,Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					// The tree must be empty before it is refilled, because FillTreeViewForOrder
					// attaches child nodes by counting order nodes from 0.
					tvOrder.Nodes.Clear();
					this.FillTreeViewForOrder(oOrderDS);
					bRefresh = false;
				}
				catch(Exception ex)
				{
					IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"OrderJobUI","LoadOrder_Activated",false);
					MessageBox.Show(ex.Message);
				}
			}
		}
	}
}
