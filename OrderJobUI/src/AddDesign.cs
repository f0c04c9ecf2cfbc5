/*
 * Creates a new order or edits an existing one, along with its line items, per-size quantities and
 * jobs, through an AlvoNo.IxsanixData service proxy that each method builds afresh. The mode in
 * sParentValue picks the path. A new order is staged by Save & Next, sent whole by Save, and then
 * reloaded in EditOrder mode, while edits go out as separate create, update and delete calls. A
 * design picture is scaled and dragged over the garment picture, and ImagetoByte merges and
 * uploads both under the job id. Temp under the startup path holds copied, downloaded and merged
 * files, and fields carry state between the handlers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using QueueMgmt;
using System.Data;
using System.Globalization;

namespace OrderJobUI
{
	/// <summary>
	/// The form class. Its two constructors differ only in whether an existing order is loaded
	/// before Load runs, and all later work is driven by the control events wired in
	/// InitializeComponent.
	/// </summary>
	public class AddDesign : LocalizationD.BaseForm
	{
		#region WinForm Control Definations
		/// <summary>
		/// One dialog serves the garment picker, the design picker and btnLocationImage_Click, so
		/// each sets its own Filter right before ShowDialog.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		/// <summary>
		/// Typed dataset that gathers a new order's order, line item, size and job rows for
		/// CreateNewOrder. In edit mode its line item and size tables are reused as scratch tables
		/// for a new line item.
		/// </summary>
		private OrderJobUI.AlvoNo.OrderJobDS oOrder=new AlvoNo.OrderJobDS();
		/// <summary>
		/// FileName keeps only the bare name of the last file picked. sflagClose becomes "Close" in
		/// btCancel_Click so AddDesign_Closing does not reload DSOrder a second time.
		/// sDesignLocation, sDesignName and sGarmentImages are the job values captured by
		/// cmbJobs_SelectedIndexChanged for the one-argument UpdateJobs.
		/// </summary>
		private string FileName,sDesignLocation,sDesignName,sflagClose,sOrderCode,sGarmentImages;
		private System.Windows.Forms.ImageList imageList1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtDesignLocation;
		private System.Windows.Forms.ComboBox cmbStatus;
		private System.Windows.Forms.TextBox txtGarmentImages;
		private System.Windows.Forms.ComboBox cmbGarmentView;
		private System.Windows.Forms.TextBox txtColorName;
		private System.Windows.Forms.ComboBox cmbGarmentType;
		private System.Windows.Forms.TextBox txtGarmentName;
		/// <summary>
		/// Public, so its text can be set before Load. In New Order mode, a non-empty value at Load
		/// time is read as a design file already present in Temp.
		/// </summary>
		public System.Windows.Forms.TextBox txtDesignName;
		private System.Windows.Forms.TabControl tbOrderJob;
		private System.Windows.Forms.TabPage tbOrderInfo;
		private System.Windows.Forms.TabPage tbLineItemJob;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.DateTimePicker dtpDueDate;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblJobs;
		private System.Windows.Forms.ComboBox cmbJobs;
		/// <summary>
		/// Mode string set through ValueFromParent. The code compares it with "New Order",
		/// "EditOrder" and "New Job", treats every value other than "New Order" as editing an
		/// existing order, and switches it to "EditOrder" once a new order has been created.
		/// </summary>
		public string sParentValue;
		private System.Windows.Forms.DataGrid dgSizeQuantity;
		private System.Windows.Forms.CheckBox chkExistingLineItem;
		private System.Windows.Forms.ComboBox cmbGarment;
		private System.Windows.Forms.Button btnGarmentImage;
		private System.Windows.Forms.Button btnDesignName;
		private System.Windows.Forms.Label lblDueDate;
		private System.Windows.Forms.Label lblLineItem;
		private System.Windows.Forms.Label lblGarmentName;
		private System.Windows.Forms.Label lblGarmentType;
		private System.Windows.Forms.Label lblDesignLocation;
		private System.Windows.Forms.Label lblGarmentView;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblDesignName;
		private System.Windows.Forms.Label lblGarmentImage;
		private System.Windows.Forms.Label lblColorName;
		private System.Windows.Forms.TextBox txtInstruction;
		private System.Windows.Forms.Label lblGarmentCode;
		private System.Windows.Forms.TextBox txtGrmntCode;
		private System.Windows.Forms.Label lblInstruction;
		private System.Windows.Forms.ComboBox cmbPriority;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtOrderCode;
		private System.Windows.Forms.Label lblOrderCode;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox cmbOrderStatus;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label lblCustomerFname;
		private System.Windows.Forms.TextBox txtCustomerFname;
		private System.Windows.Forms.Label lblLastName;
		private System.Windows.Forms.TextBox txtCustomerLname;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPhone;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtFax;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.TextBox txtCustomerAddress;
		private System.Windows.Forms.Label lblAddress;
		/// <summary>
		/// Typed tables shared between handlers: dtOrder comes from FillControls or from oOrder in
		/// btnNext_Click, dtLineItem and dtSizeQty are replaced by FillLineItemDetails for the
		/// selected line item, and dtJobs is replaced by FillJobs.
		/// </summary>
		private OrderJobUI.AlvoNo.OrderJobDS.OrdersDataTable dtOrder;
		private OrderJobUI.AlvoNo.OrderJobDS.OrderLineItemDataTable dtLineItem;
		/// <summary>
		/// Bound to dgSizeQuantity in edit mode, so its row states (Added, Modified, Deleted)
		/// record the user's grid edits, which btnSave_Click then replays against the service.
		/// </summary>
		private OrderJobUI.AlvoNo.OrderJobDS.OrderLintItemSizeQtyDataTable dtSizeQty;
		private OrderJobUI.AlvoNo.OrderJobDS.JobsDataTable dtJobs;
		private OrderJobUI.AlvoNo.OrderJobDS.JobStatusDataTable dtJobStatus;
		private OrderJobUI.AlvoNo.OrderJobDS.PriorityDataTable dtPriority;
		private OrderJobUI.AlvoNo.OrderJobDS.GarmentTypesDataTable dtGarmentType;
		private OrderJobUI.AlvoNo.OrderJobDS.GarmentViewForGarmentTypeDataTable dtGarmentView;
		/// <summary>
		/// Being static, it outlives the form; btCancel_Click and AddDesign_Closing fill it with
		/// the dataset returned for order id 0.
		/// </summary>
		public static DataSet DSOrder;
		public System.Windows.Forms.PictureBox picBoxDesign;
		/// <summary>
		/// Order statuses from GetOrderStatusCount, shown in cmbOrderStatus, which stays disabled.
		/// </summary>
		System.Data.DataTable dtOrderStatus= new DataTable();
		/// <summary>
		/// iExpectedQuantity is written into the ExpectedQuantity of the jobs created or updated by
		/// a save. iStatus and iGarmentView are captured together with the other values of the
		/// selected job.
		/// </summary>
		int iJobID,iExpectedQuantity,iOrderID,iLineItem,iStatus,iGarmentView;
		/// <summary>
		/// tabFlag turns "True" once Save &amp; Next has staged a new order, which unlocks the line
		/// item tab. sDesignFileName is the path of the design's png in Temp that GetMergedData
		/// lays over the garment. The two update flags are set when a file is picked in "EditOrder"
		/// or "New Job" mode.
		/// </summary>
		string sDesignColor,sUpdateDesignNameFileFlag,sUpdateGarmentImageFileFlag="",tabFlag,sDesignFileName,sCultureName;
		/// <summary>
		/// Hidden label used as state: its text is the id of the job whose details are shown, and
		/// "0" means none or the "&lt;New&gt;" entry.
		/// </summary>
		private System.Windows.Forms.Label lblJobID;
		public System.Windows.Forms.PictureBox picGarmentImage;
		/// <summary>
		/// Culture id and localized message table. htMessages must be loaded before any
		/// GetMessageValue call, which is why both constructors load it right after
		/// InitializeComponent.
		/// </summary>
		int	iCultureID=0;
		Hashtable htMessages=null;
		DataSet oOrderDS = new DataSet();
		/// <summary>
		/// Line item id selected last time in cmbGarment, so the change handler can tell a switch
		/// away from a real line item to the "&lt;New&gt;" entry.
		/// </summary>
		private int iGarmentID=0;
		/// <summary>
		/// Tree nodes built by FillTreeViewForOrder for the tree view of objLoadOrder.
		/// </summary>
		private TreeNode tnOrder;
		private TreeNode tnLineItem;
		private System.Windows.Forms.TextBox txtCustomerAddress1;
		private System.Windows.Forms.Label lblCustomerAddress1;
		private System.Windows.Forms.TextBox txtState;
		private System.Windows.Forms.Label lblState;
		private System.Windows.Forms.TextBox txtCity;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.TextBox txtZipCode;
		private System.Windows.Forms.Label lblZipCode;
		/// <summary>
		/// After a save, btnSave_Click writes the line item's colour, garment name, quantity and
		/// job grid into this instance's controls.
		/// </summary>
		LoadOrder objLoadOrder=new LoadOrder(0);
		/// <summary>
		/// Drag state for the design picture: whether the mouse button is down, and the grab point
		/// in the picture's own coordinates.
		/// </summary>
		bool Dragging=false;
		int StartX=0;
		int StartY=0;
		/// <summary>
		/// Garment image pixels per picture box pixel, set by ApplyScaling.
		/// </summary>
		double dHeightRatio = 0;
		double dWidthRatio=0;
		/// <summary>
		/// Native pixel size of the current garment image; 0 whenever no garment image is loaded.
		/// </summary>
		int iGarmentWidth=0;
		int iGarmentHeight=0;
		/// <summary>
		/// Size of the design picture in garment box pixels, computed by ApplyScaling from iDsWidth
		/// and iDsHeight.
		/// </summary>
		int iDesignWidth=0;
		int iDesignHeight=0;
		/// <summary>
		/// Design dimensions and stitch count, read from the design file details or from the
		/// selected job row. The UpdateJobs methods keep a row's stored values when these are 0.
		/// </summary>
		int iDsHeight=0;
		int iDsWidth=0;
		int iStichCount=0;
		int iUserID;
		/// <summary>
		/// Full path of the garment image in use, taken from the file picker or from Temp for a
		/// garment view. It is the base layer in GetMergedData.
		/// </summary>
		private string sGarmentFileName;
		/// <summary>
		/// Static, so every AddDesign instance shares it. Load resets it and
		/// cmbGarmentView_SelectedIndexChanged sets it once a real view has been chosen; after
		/// that, selecting the "&lt;Select&gt;" entry clears the garment picture.
		/// </summary>
		static bool bTrackImage=false;
		#endregion
		#region WinForm code
		/// <summary>
		/// Constructor for a new order. Besides the common setup, it binds cmbGarment to a one-row
		/// table that holds only the "&lt;New&gt;" entry, since no line items exist yet.
		/// </summary>
		public AddDesign(string initialValue,int iSelectedOrder,int iUserID)
		{
			InitializeComponent();
			//To avoid Missing directory Exception
			string sTempPath=System.Windows.Forms.Application.StartupPath+"\\Temp";
			if(!Directory.Exists(sTempPath))
			{
				Directory.CreateDirectory(sTempPath);
			}
			ValueFromParent = initialValue;
			UserID=iUserID;
			iOrderID=iSelectedOrder;

			// The culture name chosen here decides which message file is loaded from the startup
			// folder.
			CommonComponents.Common.GetSystemCulture(out iCultureID,out sCultureName,false);
			htMessages = CommonComponents.Common.GetMessagesHashTableForDeskTop(@"strings",System.Windows.Forms.Application.StartupPath, sCultureName);

			DataTable dt= new DataTable();
			dt.Columns.Add("GarmentName",typeof(string));
			dt.Columns.Add("OrderLineItemID",typeof(int));
			DataRow row = dt.NewRow();
			row["GarmentName"]=CommonComponents.Common.GetMessageValue(htMessages,"msgNewItem");
			// Id 0 marks the "<New>" entry throughout the form: cmbGarment_SelectedIndexChanged
			// and btnSave_Click treat a selected value of 0 as a line item still to be created.
			row["OrderLineItemID"]="0" ;
			dt.Rows.Add(row);
			// DisplayMember and ValueMember are set before DataSource so the binding uses them
			// from its first item.
			cmbGarment.DisplayMember="GarmentName";
			cmbGarment.ValueMember="OrderLineItemID";
			cmbGarment.DataSource=dt;
			CommonComponents.Common.CreateLog("Garment combobox DataBind","AddDesign","AddDesign.cs");
		}
		/// <summary>
		/// Constructor for editing. It records the order and line item to show and loads the order
		/// through FillControls while still in the constructor, so cmbGarment already holds the
		/// line items when Load selects one.
		/// </summary>
		public AddDesign(string initialValue,int iSelectedOrder,int iSelectedLineItem,int iUserID)
		{
			InitializeComponent();
			//To avoid Missing directory Exception
			string sTempPath=System.Windows.Forms.Application.StartupPath+"\\Temp";
			if(!Directory.Exists(sTempPath))
			{
				Directory.CreateDirectory(sTempPath);
			}
			ValueFromParent = initialValue;
			iOrderID=iSelectedOrder;
			iLineItem=iSelectedLineItem;
			UserID=iUserID;

			CommonComponents.Common.GetSystemCulture(out iCultureID,out sCultureName,false);
			htMessages = CommonComponents.Common.GetMessagesHashTableForDeskTop(@"strings",System.Windows.Forms.Application.StartupPath, sCultureName);

			// Logging only; the load below runs for any id and binds nothing when no order row
			// comes back.
			if(iSelectedOrder >0)
			{
				CommonComponents.Common.CreateLog("Before Garment combobox DataBind","AddDesign_Edit_Constructor","AddDesign.cs");				
			}
			FillControls(iSelectedOrder);
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns imageList1, the only designer component created with the container;
			// the controls themselves are disposed through the form's control collection by the
			// base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}		
		/// <summary>
		/// Builds the two tab pages and wires the events that drive the form. picBoxDesign is
		/// placed at the same point as picGarmentImage with a 1×1 size until ApplyScaling sizes it.
		/// cmbGarmentType, cmbGarmentView, their labels and chkExistingLineItem are hidden,
		/// cmbStatus is disabled, and the garment and design name boxes are read-only, so only code
		/// sets them.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddDesign));
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.tbOrderJob = new System.Windows.Forms.TabControl();
			this.tbOrderInfo = new System.Windows.Forms.TabPage();
			this.btnNext = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtZipCode = new System.Windows.Forms.TextBox();
			this.lblZipCode = new System.Windows.Forms.Label();
			this.txtState = new System.Windows.Forms.TextBox();
			this.lblState = new System.Windows.Forms.Label();
			this.txtCity = new System.Windows.Forms.TextBox();
			this.lblCity = new System.Windows.Forms.Label();
			this.txtCustomerAddress1 = new System.Windows.Forms.TextBox();
			this.lblCustomerAddress1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtFax = new System.Windows.Forms.TextBox();
			this.lblFax = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtPhone = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.txtCustomerAddress = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.txtCustomerLname = new System.Windows.Forms.TextBox();
			this.lblLastName = new System.Windows.Forms.Label();
			this.txtCustomerFname = new System.Windows.Forms.TextBox();
			this.lblCustomerFname = new System.Windows.Forms.Label();
			this.lblOrderCode = new System.Windows.Forms.Label();
			this.txtOrderCode = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.cmbOrderStatus = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.cmbPriority = new System.Windows.Forms.ComboBox();
			this.dtpDueDate = new System.Windows.Forms.DateTimePicker();
			this.lblDueDate = new System.Windows.Forms.Label();
			this.tbLineItemJob = new System.Windows.Forms.TabPage();
			this.picBoxDesign = new System.Windows.Forms.PictureBox();
			this.lblJobID = new System.Windows.Forms.Label();
			this.picGarmentImage = new System.Windows.Forms.PictureBox();
			this.btCancel = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgSizeQuantity = new System.Windows.Forms.DataGrid();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.cmbJobs = new System.Windows.Forms.ComboBox();
			this.lblJobs = new System.Windows.Forms.Label();
			this.btnDesignName = new System.Windows.Forms.Button();
			this.btnGarmentImage = new System.Windows.Forms.Button();
			this.txtDesignLocation = new System.Windows.Forms.TextBox();
			this.lblDesignLocation = new System.Windows.Forms.Label();
			this.cmbStatus = new System.Windows.Forms.ComboBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.txtDesignName = new System.Windows.Forms.TextBox();
			this.txtGarmentImages = new System.Windows.Forms.TextBox();
			this.lblDesignName = new System.Windows.Forms.Label();
			this.lblGarmentImage = new System.Windows.Forms.Label();
			this.cmbGarmentType = new System.Windows.Forms.ComboBox();
			this.lblGarmentView = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.txtGrmntCode = new System.Windows.Forms.TextBox();
			this.lblGarmentCode = new System.Windows.Forms.Label();
			this.txtInstruction = new System.Windows.Forms.TextBox();
			this.lblInstruction = new System.Windows.Forms.Label();
			this.cmbGarment = new System.Windows.Forms.ComboBox();
			this.lblLineItem = new System.Windows.Forms.Label();
			this.txtColorName = new System.Windows.Forms.TextBox();
			this.txtGarmentName = new System.Windows.Forms.TextBox();
			this.lblColorName = new System.Windows.Forms.Label();
			this.lblGarmentName = new System.Windows.Forms.Label();
			this.chkExistingLineItem = new System.Windows.Forms.CheckBox();
			this.cmbGarmentView = new System.Windows.Forms.ComboBox();
			this.lblGarmentType = new System.Windows.Forms.Label();
			this.tbOrderJob.SuspendLayout();
			this.tbOrderInfo.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tbLineItemJob.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxDesign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGarmentImage)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgSizeQuantity)).BeginInit();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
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
			// 
			// tbOrderJob
			// 
			this.tbOrderJob.Controls.Add(this.tbOrderInfo);
			this.tbOrderJob.Controls.Add(this.tbLineItemJob);
			this.tbOrderJob.ItemSize = new System.Drawing.Size(180, 18);
			this.tbOrderJob.Location = new System.Drawing.Point(10, 9);
			this.tbOrderJob.Name = "tbOrderJob";
			this.tbOrderJob.SelectedIndex = 0;
			this.tbOrderJob.Size = new System.Drawing.Size(720, 515);
			this.tbOrderJob.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tbOrderJob.TabIndex = 1;
			this.tbOrderJob.SelectedIndexChanged += new System.EventHandler(this.tbOrderJob_SelectedIndexChanged);
			// 
			// tbOrderInfo
			// 
			this.tbOrderInfo.Controls.Add(this.btnNext);
			this.tbOrderInfo.Controls.Add(this.groupBox2);
			this.tbOrderInfo.Controls.Add(this.lblOrderCode);
			this.tbOrderInfo.Controls.Add(this.txtOrderCode);
			this.tbOrderInfo.Controls.Add(this.groupBox3);
			this.tbOrderInfo.Location = new System.Drawing.Point(4, 22);
			this.tbOrderInfo.Name = "tbOrderInfo";
			this.tbOrderInfo.Size = new System.Drawing.Size(712, 489);
			this.tbOrderInfo.TabIndex = 0;
			this.tbOrderInfo.Tag = "Order Info";
			this.tbOrderInfo.Text = "Order Information";
			// 
			// btnNext
			// 
			this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNext.Location = new System.Drawing.Point(278, 451);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(154, 28);
			this.btnNext.TabIndex = 31;
			this.btnNext.Tag = "Save && Next";
			this.btnNext.Text = "&Save && Next";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtZipCode);
			this.groupBox2.Controls.Add(this.lblZipCode);
			this.groupBox2.Controls.Add(this.txtState);
			this.groupBox2.Controls.Add(this.lblState);
			this.groupBox2.Controls.Add(this.txtCity);
			this.groupBox2.Controls.Add(this.lblCity);
			this.groupBox2.Controls.Add(this.txtCustomerAddress1);
			this.groupBox2.Controls.Add(this.lblCustomerAddress1);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.txtFax);
			this.groupBox2.Controls.Add(this.lblFax);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.txtPhone);
			this.groupBox2.Controls.Add(this.lblPhone);
			this.groupBox2.Controls.Add(this.txtEmail);
			this.groupBox2.Controls.Add(this.lblEmail);
			this.groupBox2.Controls.Add(this.txtCustomerAddress);
			this.groupBox2.Controls.Add(this.lblAddress);
			this.groupBox2.Controls.Add(this.txtCustomerLname);
			this.groupBox2.Controls.Add(this.lblLastName);
			this.groupBox2.Controls.Add(this.txtCustomerFname);
			this.groupBox2.Controls.Add(this.lblCustomerFname);
			this.groupBox2.Location = new System.Drawing.Point(0, 148);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(710, 297);
			this.groupBox2.TabIndex = 19;
			this.groupBox2.TabStop = false;
			this.groupBox2.Tag = "Customer Info";
			this.groupBox2.Text = "Customer Information";
			// 
			// txtZipCode
			// 
			this.txtZipCode.Location = new System.Drawing.Point(317, 174);
			this.txtZipCode.MaxLength = 125;
			this.txtZipCode.Name = "txtZipCode";
			this.txtZipCode.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtZipCode.Size = new System.Drawing.Size(192, 22);
			this.txtZipCode.TabIndex = 22;
			// 
			// lblZipCode
			// 
			this.lblZipCode.AutoSize = true;
			this.lblZipCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblZipCode.Location = new System.Drawing.Point(184, 174);
			this.lblZipCode.Name = "lblZipCode";
			this.lblZipCode.Size = new System.Drawing.Size(65, 17);
			this.lblZipCode.TabIndex = 21;
			this.lblZipCode.Tag = "ZipCode";
			this.lblZipCode.Text = "Zip Code";
			// 
			// txtState
			// 
			this.txtState.Location = new System.Drawing.Point(317, 148);
			this.txtState.MaxLength = 125;
			this.txtState.Name = "txtState";
			this.txtState.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtState.Size = new System.Drawing.Size(192, 22);
			this.txtState.TabIndex = 20;
			// 
			// lblState
			// 
			this.lblState.AutoSize = true;
			this.lblState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblState.Location = new System.Drawing.Point(184, 148);
			this.lblState.Name = "lblState";
			this.lblState.Size = new System.Drawing.Size(41, 17);
			this.lblState.TabIndex = 19;
			this.lblState.Tag = "State";
			this.lblState.Text = "State";
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(317, 122);
			this.txtCity.MaxLength = 125;
			this.txtCity.Name = "txtCity";
			this.txtCity.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCity.Size = new System.Drawing.Size(192, 22);
			this.txtCity.TabIndex = 18;
			// 
			// lblCity
			// 
			this.lblCity.AutoSize = true;
			this.lblCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblCity.Location = new System.Drawing.Point(184, 122);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(31, 17);
			this.lblCity.TabIndex = 17;
			this.lblCity.Tag = "City";
			this.lblCity.Text = "City";
			// 
			// txtCustomerAddress1
			// 
			this.txtCustomerAddress1.Location = new System.Drawing.Point(317, 96);
			this.txtCustomerAddress1.MaxLength = 125;
			this.txtCustomerAddress1.Name = "txtCustomerAddress1";
			this.txtCustomerAddress1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCustomerAddress1.Size = new System.Drawing.Size(192, 22);
			this.txtCustomerAddress1.TabIndex = 16;
			// 
			// lblCustomerAddress1
			// 
			this.lblCustomerAddress1.AutoSize = true;
			this.lblCustomerAddress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblCustomerAddress1.Location = new System.Drawing.Point(184, 96);
			this.lblCustomerAddress1.Name = "lblCustomerAddress1";
			this.lblCustomerAddress1.Size = new System.Drawing.Size(72, 17);
			this.lblCustomerAddress1.TabIndex = 15;
			this.lblCustomerAddress1.Tag = "Address1";
			this.lblCustomerAddress1.Text = "Address 2";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(518, 252);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(125, 19);
			this.label3.TabIndex = 30;
			this.label3.Text = "(e.g.123-456-8789)";
			// 
			// txtFax
			// 
			this.txtFax.Location = new System.Drawing.Point(317, 252);
			this.txtFax.MaxLength = 12;
			this.txtFax.Name = "txtFax";
			this.txtFax.Size = new System.Drawing.Size(192, 22);
			this.txtFax.TabIndex = 29;
			// 
			// lblFax
			// 
			this.lblFax.AutoSize = true;
			this.lblFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblFax.Location = new System.Drawing.Point(184, 252);
			this.lblFax.Name = "lblFax";
			this.lblFax.Size = new System.Drawing.Size(30, 17);
			this.lblFax.TabIndex = 28;
			this.lblFax.Tag = "Fax";
			this.lblFax.Text = "Fax";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(518, 227);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(125, 18);
			this.label1.TabIndex = 27;
			this.label1.Text = "(e.g.123-456-8789)";
			// 
			// txtPhone
			// 
			this.txtPhone.Location = new System.Drawing.Point(317, 226);
			this.txtPhone.MaxLength = 12;
			this.txtPhone.Name = "txtPhone";
			this.txtPhone.Size = new System.Drawing.Size(192, 22);
			this.txtPhone.TabIndex = 26;
			// 
			// lblPhone
			// 
			this.lblPhone.AutoSize = true;
			this.lblPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblPhone.Location = new System.Drawing.Point(184, 226);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(49, 17);
			this.lblPhone.TabIndex = 25;
			this.lblPhone.Tag = "Phone";
			this.lblPhone.Text = "Phone";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(317, 200);
			this.txtEmail.MaxLength = 125;
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(192, 22);
			this.txtEmail.TabIndex = 24;
			// 
			// lblEmail
			// 
			this.lblEmail.AutoSize = true;
			this.lblEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblEmail.Location = new System.Drawing.Point(184, 200);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(42, 17);
			this.lblEmail.TabIndex = 23;
			this.lblEmail.Tag = "Email";
			this.lblEmail.Text = "Email";
			// 
			// txtCustomerAddress
			// 
			this.txtCustomerAddress.Location = new System.Drawing.Point(317, 70);
			this.txtCustomerAddress.MaxLength = 125;
			this.txtCustomerAddress.Name = "txtCustomerAddress";
			this.txtCustomerAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtCustomerAddress.Size = new System.Drawing.Size(192, 22);
			this.txtCustomerAddress.TabIndex = 14;
			// 
			// lblAddress
			// 
			this.lblAddress.AutoSize = true;
			this.lblAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblAddress.Location = new System.Drawing.Point(184, 70);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(72, 17);
			this.lblAddress.TabIndex = 13;
			this.lblAddress.Tag = "Address";
			this.lblAddress.Text = "Address 1";
			// 
			// txtCustomerLname
			// 
			this.txtCustomerLname.Location = new System.Drawing.Point(317, 44);
			this.txtCustomerLname.MaxLength = 50;
			this.txtCustomerLname.Name = "txtCustomerLname";
			this.txtCustomerLname.Size = new System.Drawing.Size(192, 22);
			this.txtCustomerLname.TabIndex = 12;
			// 
			// lblLastName
			// 
			this.lblLastName.AutoSize = true;
			this.lblLastName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblLastName.Location = new System.Drawing.Point(184, 44);
			this.lblLastName.Name = "lblLastName";
			this.lblLastName.Size = new System.Drawing.Size(76, 17);
			this.lblLastName.TabIndex = 11;
			this.lblLastName.Tag = "Last Name";
			this.lblLastName.Text = "Last Name";
			// 
			// txtCustomerFname
			// 
			this.txtCustomerFname.Location = new System.Drawing.Point(317, 18);
			this.txtCustomerFname.MaxLength = 50;
			this.txtCustomerFname.Name = "txtCustomerFname";
			this.txtCustomerFname.Size = new System.Drawing.Size(192, 22);
			this.txtCustomerFname.TabIndex = 10;
			// 
			// lblCustomerFname
			// 
			this.lblCustomerFname.AutoSize = true;
			this.lblCustomerFname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblCustomerFname.Location = new System.Drawing.Point(184, 18);
			this.lblCustomerFname.Name = "lblCustomerFname";
			this.lblCustomerFname.Size = new System.Drawing.Size(76, 17);
			this.lblCustomerFname.TabIndex = 9;
			this.lblCustomerFname.Tag = "First Name";
			this.lblCustomerFname.Text = "First Name";
			// 
			// lblOrderCode
			// 
			this.lblOrderCode.AutoSize = true;
			this.lblOrderCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblOrderCode.Location = new System.Drawing.Point(182, 111);
			this.lblOrderCode.Name = "lblOrderCode";
			this.lblOrderCode.Size = new System.Drawing.Size(82, 17);
			this.lblOrderCode.TabIndex = 7;
			this.lblOrderCode.Tag = "OrderCode";
			this.lblOrderCode.Text = "Order Code";
			// 
			// txtOrderCode
			// 
			this.txtOrderCode.Location = new System.Drawing.Point(317, 111);
			this.txtOrderCode.MaxLength = 25;
			this.txtOrderCode.Name = "txtOrderCode";
			this.txtOrderCode.Size = new System.Drawing.Size(192, 22);
			this.txtOrderCode.TabIndex = 8;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.cmbOrderStatus);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Controls.Add(this.cmbPriority);
			this.groupBox3.Controls.Add(this.dtpDueDate);
			this.groupBox3.Controls.Add(this.lblDueDate);
			this.groupBox3.Location = new System.Drawing.Point(0, 9);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(710, 139);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Tag = "Order Info";
			this.groupBox3.Text = "Order Information";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label4.Location = new System.Drawing.Point(182, 46);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 17);
			this.label4.TabIndex = 3;
			this.label4.Tag = "Status";
			this.label4.Text = "Status";
			// 
			// cmbOrderStatus
			// 
			this.cmbOrderStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOrderStatus.Location = new System.Drawing.Point(317, 46);
			this.cmbOrderStatus.Name = "cmbOrderStatus";
			this.cmbOrderStatus.Size = new System.Drawing.Size(192, 24);
			this.cmbOrderStatus.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.label2.Location = new System.Drawing.Point(182, 18);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 17);
			this.label2.TabIndex = 1;
			this.label2.Tag = "Priority";
			this.label2.Text = "Priority";
			// 
			// cmbPriority
			// 
			this.cmbPriority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPriority.Location = new System.Drawing.Point(317, 18);
			this.cmbPriority.Name = "cmbPriority";
			this.cmbPriority.Size = new System.Drawing.Size(192, 24);
			this.cmbPriority.TabIndex = 2;
			// 
			// dtpDueDate
			// 
			this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpDueDate.Location = new System.Drawing.Point(317, 74);
			this.dtpDueDate.Name = "dtpDueDate";
			this.dtpDueDate.Size = new System.Drawing.Size(192, 22);
			this.dtpDueDate.TabIndex = 6;
			// 
			// lblDueDate
			// 
			this.lblDueDate.AutoSize = true;
			this.lblDueDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblDueDate.Location = new System.Drawing.Point(182, 74);
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Size = new System.Drawing.Size(68, 17);
			this.lblDueDate.TabIndex = 5;
			this.lblDueDate.Tag = "Due Date";
			this.lblDueDate.Text = "Due Date";
			// 
			// tbLineItemJob
			// 
			this.tbLineItemJob.Controls.Add(this.picBoxDesign);
			this.tbLineItemJob.Controls.Add(this.lblJobID);
			this.tbLineItemJob.Controls.Add(this.picGarmentImage);
			this.tbLineItemJob.Controls.Add(this.btCancel);
			this.tbLineItemJob.Controls.Add(this.btnSave);
			this.tbLineItemJob.Controls.Add(this.groupBox1);
			this.tbLineItemJob.Controls.Add(this.groupBox6);
			this.tbLineItemJob.Controls.Add(this.cmbGarmentType);
			this.tbLineItemJob.Controls.Add(this.lblGarmentView);
			this.tbLineItemJob.Controls.Add(this.groupBox5);
			this.tbLineItemJob.Controls.Add(this.chkExistingLineItem);
			this.tbLineItemJob.Controls.Add(this.cmbGarmentView);
			this.tbLineItemJob.Controls.Add(this.lblGarmentType);
			this.tbLineItemJob.Location = new System.Drawing.Point(4, 22);
			this.tbLineItemJob.Name = "tbLineItemJob";
			this.tbLineItemJob.Size = new System.Drawing.Size(712, 489);
			this.tbLineItemJob.TabIndex = 1;
			this.tbLineItemJob.Tag = "Line Item & Job";
			this.tbLineItemJob.Text = "Line Item & Job";
			// 
			// picBoxDesign
			// 
			this.picBoxDesign.BackColor = System.Drawing.Color.Transparent;
			this.picBoxDesign.Location = new System.Drawing.Point(461, 231);
			this.picBoxDesign.Name = "picBoxDesign";
			this.picBoxDesign.Size = new System.Drawing.Size(1, 1);
			this.picBoxDesign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picBoxDesign.TabIndex = 19;
			this.picBoxDesign.TabStop = false;
			this.picBoxDesign.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxDesign_MouseDown);
			this.picBoxDesign.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBoxDesign_MouseMove);
			this.picBoxDesign.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBoxDesign_MouseUp);
			// 
			// lblJobID
			// 
			this.lblJobID.Location = new System.Drawing.Point(67, 434);
			this.lblJobID.Name = "lblJobID";
			this.lblJobID.Size = new System.Drawing.Size(19, 26);
			this.lblJobID.TabIndex = 18;
			this.lblJobID.Text = "0";
			this.lblJobID.Visible = false;
			// 
			// picGarmentImage
			// 
			this.picGarmentImage.BackColor = System.Drawing.Color.Transparent;
			this.picGarmentImage.Location = new System.Drawing.Point(461, 231);
			this.picGarmentImage.Name = "picGarmentImage";
			this.picGarmentImage.Size = new System.Drawing.Size(240, 194);
			this.picGarmentImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.picGarmentImage.TabIndex = 17;
			this.picGarmentImage.TabStop = false;
			// 
			// btCancel
			// 
			this.btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btCancel.Location = new System.Drawing.Point(355, 434);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(106, 28);
			this.btCancel.TabIndex = 25;
			this.btCancel.Tag = "Cancel";
			this.btCancel.Text = "&Cancel";
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnSave.Location = new System.Drawing.Point(240, 434);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(106, 28);
			this.btnSave.TabIndex = 24;
			this.btnSave.Tag = "Save";
			this.btnSave.Text = "&Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.dgSizeQuantity);
			this.groupBox1.Location = new System.Drawing.Point(461, 9);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(240, 213);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Tag = "Quantity/Size Details";
			this.groupBox1.Text = "Quantity/Size Details";
			// 
			// dgSizeQuantity
			// 
			this.dgSizeQuantity.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dgSizeQuantity.DataMember = "";
			this.dgSizeQuantity.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgSizeQuantity.Location = new System.Drawing.Point(10, 18);
			this.dgSizeQuantity.Name = "dgSizeQuantity";
			this.dgSizeQuantity.Size = new System.Drawing.Size(223, 185);
			this.dgSizeQuantity.TabIndex = 24;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.cmbJobs);
			this.groupBox6.Controls.Add(this.lblJobs);
			this.groupBox6.Controls.Add(this.btnDesignName);
			this.groupBox6.Controls.Add(this.btnGarmentImage);
			this.groupBox6.Controls.Add(this.txtDesignLocation);
			this.groupBox6.Controls.Add(this.lblDesignLocation);
			this.groupBox6.Controls.Add(this.cmbStatus);
			this.groupBox6.Controls.Add(this.lblStatus);
			this.groupBox6.Controls.Add(this.txtDesignName);
			this.groupBox6.Controls.Add(this.txtGarmentImages);
			this.groupBox6.Controls.Add(this.lblDesignName);
			this.groupBox6.Controls.Add(this.lblGarmentImage);
			this.groupBox6.Location = new System.Drawing.Point(0, 222);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(451, 203);
			this.groupBox6.TabIndex = 6;
			this.groupBox6.TabStop = false;
			this.groupBox6.Tag = "Job Information";
			this.groupBox6.Text = "Job Information";
			// 
			// cmbJobs
			// 
			this.cmbJobs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbJobs.Location = new System.Drawing.Point(211, 28);
			this.cmbJobs.Name = "cmbJobs";
			this.cmbJobs.Size = new System.Drawing.Size(192, 24);
			this.cmbJobs.TabIndex = 13;
			this.cmbJobs.SelectedIndexChanged += new System.EventHandler(this.cmbJobs_SelectedIndexChanged);
			// 
			// lblJobs
			// 
			this.lblJobs.AutoSize = true;
			this.lblJobs.Location = new System.Drawing.Point(29, 31);
			this.lblJobs.Name = "lblJobs";
			this.lblJobs.Size = new System.Drawing.Size(38, 17);
			this.lblJobs.TabIndex = 12;
			this.lblJobs.Tag = "Jobs";
			this.lblJobs.Text = "Jobs";
			// 
			// btnDesignName
			// 
			this.btnDesignName.Location = new System.Drawing.Point(413, 128);
			this.btnDesignName.Name = "btnDesignName";
			this.btnDesignName.Size = new System.Drawing.Size(29, 23);
			this.btnDesignName.TabIndex = 21;
			this.btnDesignName.Text = "...";
			this.btnDesignName.Click += new System.EventHandler(this.btnDesignName_Click);
			// 
			// btnGarmentImage
			// 
			this.btnGarmentImage.Location = new System.Drawing.Point(413, 95);
			this.btnGarmentImage.Name = "btnGarmentImage";
			this.btnGarmentImage.Size = new System.Drawing.Size(29, 23);
			this.btnGarmentImage.TabIndex = 19;
			this.btnGarmentImage.Text = "...";
			this.btnGarmentImage.Click += new System.EventHandler(this.btnGarmentImage_Click);
			// 
			// txtDesignLocation
			// 
			this.txtDesignLocation.Location = new System.Drawing.Point(211, 162);
			this.txtDesignLocation.MaxLength = 50;
			this.txtDesignLocation.Name = "txtDesignLocation";
			this.txtDesignLocation.Size = new System.Drawing.Size(192, 22);
			this.txtDesignLocation.TabIndex = 23;
			// 
			// lblDesignLocation
			// 
			this.lblDesignLocation.AutoSize = true;
			this.lblDesignLocation.Location = new System.Drawing.Point(29, 165);
			this.lblDesignLocation.Name = "lblDesignLocation";
			this.lblDesignLocation.Size = new System.Drawing.Size(110, 17);
			this.lblDesignLocation.TabIndex = 22;
			this.lblDesignLocation.Tag = "Design Location";
			this.lblDesignLocation.Text = "Design Location";
			// 
			// cmbStatus
			// 
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.Enabled=false;
			this.cmbStatus.Location = new System.Drawing.Point(211, 61);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(192, 24);
			this.cmbStatus.TabIndex = 15;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(29, 62);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(48, 17);
			this.lblStatus.TabIndex = 14;
			this.lblStatus.Tag = "Status";
			this.lblStatus.Text = "Status";
			// 
			// txtDesignName
			// 
			this.txtDesignName.Location = new System.Drawing.Point(211, 128);
			this.txtDesignName.Name = "txtDesignName";
			this.txtDesignName.ReadOnly = true;
			this.txtDesignName.Size = new System.Drawing.Size(192, 22);
			this.txtDesignName.TabIndex = 12;
			// 
			// txtGarmentImages
			// 
			this.txtGarmentImages.Location = new System.Drawing.Point(211, 95);
			this.txtGarmentImages.Name = "txtGarmentImages";
			this.txtGarmentImages.ReadOnly = true;
			this.txtGarmentImages.Size = new System.Drawing.Size(192, 22);
			this.txtGarmentImages.TabIndex = 0;
			// 
			// lblDesignName
			// 
			this.lblDesignName.AutoSize = true;
			this.lblDesignName.Location = new System.Drawing.Point(29, 133);
			this.lblDesignName.Name = "lblDesignName";
			this.lblDesignName.Size = new System.Drawing.Size(78, 17);
			this.lblDesignName.TabIndex = 20;
			this.lblDesignName.Tag = "Design File";
			this.lblDesignName.Text = "Design File";
			// 
			// lblGarmentImage
			// 
			this.lblGarmentImage.AutoSize = true;
			this.lblGarmentImage.Location = new System.Drawing.Point(29, 98);
			this.lblGarmentImage.Name = "lblGarmentImage";
			this.lblGarmentImage.Size = new System.Drawing.Size(105, 17);
			this.lblGarmentImage.TabIndex = 18;
			this.lblGarmentImage.Tag = "Garment Image";
			this.lblGarmentImage.Text = "Garment Image";
			// 
			// cmbGarmentType
			// 
			this.cmbGarmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGarmentType.Location = new System.Drawing.Point(502, 436);
			this.cmbGarmentType.Name = "cmbGarmentType";
			this.cmbGarmentType.Size = new System.Drawing.Size(192, 24);
			this.cmbGarmentType.TabIndex = 7;
			this.cmbGarmentType.Visible = false;
			this.cmbGarmentType.SelectedIndexChanged += new System.EventHandler(this.cmbGarmentType_SelectedIndexChanged);
			// 
			// lblGarmentView
			// 
			this.lblGarmentView.AutoSize = true;
			this.lblGarmentView.Location = new System.Drawing.Point(94, 430);
			this.lblGarmentView.Name = "lblGarmentView";
			this.lblGarmentView.Size = new System.Drawing.Size(96, 17);
			this.lblGarmentView.TabIndex = 16;
			this.lblGarmentView.Tag = "Garment View";
			this.lblGarmentView.Text = "Garment View";
			this.lblGarmentView.Visible = false;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.txtGrmntCode);
			this.groupBox5.Controls.Add(this.lblGarmentCode);
			this.groupBox5.Controls.Add(this.txtInstruction);
			this.groupBox5.Controls.Add(this.lblInstruction);
			this.groupBox5.Controls.Add(this.cmbGarment);
			this.groupBox5.Controls.Add(this.lblLineItem);
			this.groupBox5.Controls.Add(this.txtColorName);
			this.groupBox5.Controls.Add(this.txtGarmentName);
			this.groupBox5.Controls.Add(this.lblColorName);
			this.groupBox5.Controls.Add(this.lblGarmentName);
			this.groupBox5.Location = new System.Drawing.Point(0, 9);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(451, 213);
			this.groupBox5.TabIndex = 2;
			this.groupBox5.TabStop = false;
			this.groupBox5.Tag = "Garment Information";
			this.groupBox5.Text = "Garment Information";
            // 
            // txtGrmntCode
            // 
            this.txtGrmntCode.Location = new System.Drawing.Point(211, 58);
			this.txtGrmntCode.MaxLength = 25;
			this.txtGrmntCode.Name = "txtGrmntCode";
			this.txtGrmntCode.Size = new System.Drawing.Size(192, 22);
			this.txtGrmntCode.TabIndex = 3;
			// 
			// lblGarmentCode
			// 
			this.lblGarmentCode.AutoSize = true;
			this.lblGarmentCode.Location = new System.Drawing.Point(28, 61);
			this.lblGarmentCode.Name = "lblGarmentCode";
			this.lblGarmentCode.Size = new System.Drawing.Size(100, 17);
			this.lblGarmentCode.TabIndex = 2;
			this.lblGarmentCode.Tag = "GarmentCode";
			this.lblGarmentCode.Text = "Garment Code";
			// 
			// txtInstruction
			// 
			this.txtInstruction.Location = new System.Drawing.Point(211, 153);
			this.txtInstruction.MaxLength = 250;
			this.txtInstruction.Multiline = true;
			this.txtInstruction.Name = "txtInstruction";
			this.txtInstruction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtInstruction.Size = new System.Drawing.Size(192, 44);
			this.txtInstruction.TabIndex = 11;
			// 
			// lblInstruction
			// 
			this.lblInstruction.AutoSize = true;
			this.lblInstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lblInstruction.Location = new System.Drawing.Point(29, 166);
			this.lblInstruction.Name = "lblInstruction";
			this.lblInstruction.Size = new System.Drawing.Size(73, 17);
			this.lblInstruction.TabIndex = 10;
			this.lblInstruction.Tag = "Instruction";
			this.lblInstruction.Text = "Instruction";
			// 
			// cmbGarment
			// 
			this.cmbGarment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGarment.ItemHeight = 16;
			this.cmbGarment.Location = new System.Drawing.Point(211, 24);
			this.cmbGarment.Name = "cmbGarment";
			this.cmbGarment.Size = new System.Drawing.Size(192, 24);
			this.cmbGarment.TabIndex = 1;
			this.cmbGarment.SelectedIndexChanged += new System.EventHandler(this.cmbGarment_SelectedIndexChanged);
			// 
			// lblLineItem
			// 
			this.lblLineItem.AutoSize = true;
			this.lblLineItem.Location = new System.Drawing.Point(29, 29);
			this.lblLineItem.Name = "lblLineItem";
			this.lblLineItem.Size = new System.Drawing.Size(65, 17);
			this.lblLineItem.TabIndex = 0;
			this.lblLineItem.Tag = "LineItem";
			this.lblLineItem.Text = "Line Item";
			// 
			// txtColorName
			// 
			this.txtColorName.Location = new System.Drawing.Point(211, 121);
			this.txtColorName.MaxLength = 25;
			this.txtColorName.Name = "txtColorName";
			this.txtColorName.Size = new System.Drawing.Size(192, 22);
			this.txtColorName.TabIndex = 9;
			// 
			// txtGarmentName
			// 
			this.txtGarmentName.Location = new System.Drawing.Point(211, 89);
			this.txtGarmentName.MaxLength = 100;
			this.txtGarmentName.Name = "txtGarmentName";
			this.txtGarmentName.Size = new System.Drawing.Size(192, 22);
			this.txtGarmentName.TabIndex = 5;
			// 
			// lblColorName
			// 
			this.lblColorName.AutoSize = true;
			this.lblColorName.Location = new System.Drawing.Point(28, 123);
			this.lblColorName.Name = "lblColorName";
			this.lblColorName.Size = new System.Drawing.Size(82, 17);
			this.lblColorName.TabIndex = 8;
			this.lblColorName.Tag = "ColorName";
			this.lblColorName.Text = "Color Name";
			// 
			// lblGarmentName
			// 
			this.lblGarmentName.AutoSize = true;
			this.lblGarmentName.Location = new System.Drawing.Point(28, 92);
			this.lblGarmentName.Name = "lblGarmentName";
			this.lblGarmentName.Size = new System.Drawing.Size(104, 17);
			this.lblGarmentName.TabIndex = 4;
			this.lblGarmentName.Tag = "GarmentName";
			this.lblGarmentName.Text = "Garment Name";
			// 
			// chkExistingLineItem
			// 
			this.chkExistingLineItem.Location = new System.Drawing.Point(0, 9);
			this.chkExistingLineItem.Name = "chkExistingLineItem";
			this.chkExistingLineItem.Size = new System.Drawing.Size(10, 19);
			this.chkExistingLineItem.TabIndex = 0;
			this.chkExistingLineItem.Text = "Select Existing Line Item";
			this.chkExistingLineItem.Visible = false;
			// 
			// cmbGarmentView
			// 
			this.cmbGarmentView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbGarmentView.Location = new System.Drawing.Point(502, 426);
			this.cmbGarmentView.Name = "cmbGarmentView";
			this.cmbGarmentView.Size = new System.Drawing.Size(192, 24);
			this.cmbGarmentView.TabIndex = 17;
			this.cmbGarmentView.Visible = false;
			this.cmbGarmentView.SelectedIndexChanged += new System.EventHandler(this.cmbGarmentView_SelectedIndexChanged);
			// 
			// lblGarmentType
			// 
			this.lblGarmentType.AutoSize = true;
			this.lblGarmentType.Location = new System.Drawing.Point(94, 444);
			this.lblGarmentType.Name = "lblGarmentType";
			this.lblGarmentType.Size = new System.Drawing.Size(99, 17);
			this.lblGarmentType.TabIndex = 6;
			this.lblGarmentType.Tag = "GarmentType";
			this.lblGarmentType.Text = "Garment Type";
			this.lblGarmentType.Visible = false;
			// 
			// AddDesign
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(736, 526);
			this.Controls.Add(this.tbOrderJob);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddDesign";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "Add/Edit Order";
			this.Text = "Add/Edit Order";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.AddDesign_Closing);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddDesign_FormClosing);
			this.Load += new System.EventHandler(this.AddDesign_Load);
			this.tbOrderJob.ResumeLayout(false);
			this.tbOrderInfo.ResumeLayout(false);
			this.tbOrderInfo.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tbLineItemJob.ResumeLayout(false);
			this.tbLineItemJob.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBoxDesign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGarmentImage)).EndInit();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgSizeQuantity)).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Write-only; the caller sets the mode string in sParentValue through it.
		/// </summary>
		public string ValueFromParent
		{
			set
			{
				sParentValue=value;
			}
	
		}

		/// <summary>
		/// Stored into CreatedBy and ModifiedBy of the rows this form creates or changes.
		/// </summary>
		public int UserID
		{
			get
			{
				return iUserID;
			}
			set
			{
				iUserID=value;
			}
		}
		#region Form Events
		/// <summary>
		/// Binds the lookup combos, then prepares either a blank new order or the selected line
		/// item and its jobs. Any exception is logged and shown, and the form stays open with
		/// whatever had been bound before the failure.
		/// </summary>
		private void AddDesign_Load(object sender, System.EventArgs e)
		{
			// Reset so that a value left by an earlier instance of the form does not let the first
			// "<Select>" selection clear the garment picture.
			bTrackImage = false;
			QueueMgmt.Queuemanagement oQSvr = new QueueMgmt.Queuemanagement();

			AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
			// Every method builds its own proxy and points it at the configured service URL before
			// calling it.
			oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
			try
			{
				//Fill combo for Job Status
				AlvoNo.OrderJobDS oLookupDS = oIxsanixData.GetAllJobStatus(iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				// cmbStatus is disabled in the designer, so its value is the first bound status
				// unless FillJobDetails selects a job's status.
				dtJobStatus =oLookupDS.JobStatus;
				cmbStatus.DataSource=dtJobStatus;				
				cmbStatus.DisplayMember="JobStatus";
				cmbStatus.ValueMember="JobStatusID";
				oLookupDS=oIxsanixData.GetGarmentTypes(CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				dtGarmentType=oLookupDS.GarmentTypes; 
				cmbGarmentType.DisplayMember="Name"; 
				cmbGarmentType.ValueMember="GarmentTypeID"; 
				cmbGarmentType.DataSource = dtGarmentType;		
				// Garment views depend on the garment type, so they are loaded for whichever type
				// is selected once the type combo is bound.
				FillGarmentView(Convert.ToInt32(cmbGarmentType.SelectedValue));
				if(sParentValue=="New Order")
				{
					// Records a marker through the error handler; no exception is thrown.
					IXSANIX.ExceptionHelper.ExceptionManager.HandleError(new Exception("Creating New Order"),"AddDesign_Load","",false);
					tbOrderJob.SelectedTab =tbOrderInfo;
					picGarmentImage.Visible =true;
					//Fill combo of priority
					oLookupDS=oIxsanixData.GetPriority(iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					dtPriority=oLookupDS.Priority;
					cmbPriority.DataSource=dtPriority;				
					cmbPriority.DisplayMember="Name";
					cmbPriority.ValueMember="PriorityID";

					dtOrderStatus = oIxsanixData.GetOrderStatusCount(iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER")).Tables[0];
					cmbOrderStatus.DataSource=dtOrderStatus;					
					cmbOrderStatus.DisplayMember="StatusName";
					cmbOrderStatus.ValueMember="Status";
					// The status is display-only; a staged new order takes whatever status the
					// combo shows.
					cmbOrderStatus.Enabled=false;
												
					// The grid of a new order is bound to this local two-column table, not to the
					// dtSizeQty field; btnSave_Click reads the sizes back through the grid's
					// cells.
					DataTable dtSizeQty = new DataTable();
					if (dtSizeQty.Columns.Count  > 0)
					{
						dtSizeQty.Rows.Clear();
					
					} 
					else
					{
						dtSizeQty.Columns.Add("SizeName",typeof(string));
						dtSizeQty.Columns.Add("Quantity",typeof(int));
					}
					dgSizeQuantity.TableStyles.Clear();

					// Create new DataGridTableStyle to access the specific columsn
					DataGridTableStyle oTableStyle = new DataGridTableStyle();
					// The DataGrid applies a table style only when its MappingName equals the
					// bound table's name.
					oTableStyle.MappingName = dtSizeQty.TableName;
        
					// Size Name field
					DataGridTextBoxColumn dgtbSizeName = new DataGridTextBoxColumn();
					dgtbSizeName.MappingName = "SizeName";
					dgtbSizeName.HeaderText = CommonComponents.Common.GetMessageValue(htMessages,"msgSizeName");
					dgtbSizeName.NullText = "";
					dgtbSizeName.Width = 80;
					// Add the DataGridTextBoxColumn 
					oTableStyle.GridColumnStyles.Add(dgtbSizeName);

					NumericUpDowns dgtbQuan;
					// A NumericUpDowns column style shows the Quantity column under the localized
					// header.
					dgtbQuan =new NumericUpDowns("Quantity", 60, CommonComponents.Common.GetMessageValue(htMessages,"msgQuan"),0, 9999, 0, 1,System.Windows.Forms.LeftRightAlignment.Right);
					oTableStyle.GridColumnStyles.Add(dgtbQuan);

					dgSizeQuantity.TableStyles.Add(oTableStyle);

					// Finally assign the DataSet object to the DataGrid
					dgSizeQuantity.DataSource = dtSizeQty;

					// A new order has no jobs yet, so there is nothing to choose.
					cmbJobs.Enabled = false;
					chkExistingLineItem.Visible=false;
					// A design handed over by OrderJob.LoadOfmFile (copied to Temp) counts as picked with the design file button.
					if(txtDesignName.Text!="")
					{
						string sTempPath=System.Windows.Forms.Application.StartupPath+"\\Temp";
						// Reads the dimensions, stitch count and colours of the design in Temp
						// exactly as btnDesignName_Click does, so a design handed in this way is
						// saved with the same values and its png is used for the merge.
						OrderJob.DesignInfo oDesignInfo = new OrderJob().GetDesignDetails(sTempPath+"\\"+txtDesignName.Text,sTempPath+"\\");
						iDsHeight = oDesignInfo.Height;
						iDsWidth = oDesignInfo.Width;
						iStichCount = oDesignInfo.StichCount;
						sDesignColor = oDesignInfo.DesignColors;
						sDesignFileName = sTempPath+"\\"+Path.GetFileNameWithoutExtension(txtDesignName.Text)+".png";
					}
				}
				else
				{
					IXSANIX.ExceptionHelper.ExceptionManager.HandleError(new Exception("Edit Order"),"AddDesign_Load","",false);
					// "EditOrder" opens on the order tab; any other edit mode opens on the line
					// item tab.
					if(sParentValue=="EditOrder")
					{
						tbOrderJob.SelectedTab =tbOrderInfo;
					}
					else
					{
						tbOrderJob.SelectedTab =tbLineItemJob;
					}

					if (cmbGarment.Items.Count >=1 && iLineItem == 0)
						cmbGarment.SelectedItem =1;
					// Selecting by value raises cmbGarment_SelectedIndexChanged, which for a
					// non-zero id already loads the line item and its jobs.
					if (cmbGarment.Items.Count >=1 && iLineItem != 0)
						cmbGarment.SelectedValue = iLineItem;

					FillLineItemDetails(Convert.ToInt32(cmbGarment.SelectedValue));
					cmbJobs.Refresh();
					// Jobs are fetched here only when the combo is still empty, as it is when the
					// selection change above did not fill it.
					if(cmbJobs.Items.Count == 0)
						FillJobs(Convert.ToInt32(cmbGarment.SelectedValue));
				}}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"AddDesign_Load","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);
			
			}			
		}

		/// <summary>
		/// Loads the order by id, fills the customer and order fields, binds priority and status to
		/// the order's values, and binds cmbGarment to the order's line items plus a "&lt;New&gt;"
		/// entry. When no order row comes back, nothing is bound and the fields keep their text.
		/// </summary>
		private void FillControls(int SelectedOrderID)
		{
			QueueMgmt.Queuemanagement oQSvr = new QueueMgmt.Queuemanagement();
			AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
			oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();

			try
			{
				//Get Order Details
				AlvoNo.OrderJobDS oOrderDS = oIxsanixData.GetOrdersByOrderID(SelectedOrderID,iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				
				//Fill Order Fields
				dtOrder=oOrderDS.Orders;
				dtLineItem=oOrderDS.OrderLineItem;
				if(dtOrder !=null && dtOrder.Count >0)
				{
					AlvoNo.OrderJobDS.OrdersRow oOrderRow = dtOrder[0];
					// Typed row properties throw when the column holds DBNull, so every nullable
					// column is checked before it is read.
					if(!oOrderRow.IsExpectedDueDateNull())dtpDueDate.Value=oOrderRow.ExpectedDueDate;
					if(!oOrderRow.IsFirstNameNull())txtCustomerFname.Text=oOrderRow.FirstName;
					if(!oOrderRow.IsLastNameNull())txtCustomerLname.Text=oOrderRow.LastName;
					if(!oOrderRow.IsAddressNull())txtCustomerAddress.Text=oOrderRow.Address;					
					if(!oOrderRow.IsAddress1Null())
					{
						txtCustomerAddress1.Text=oOrderRow.Address1;
					}
					if(!oOrderRow.IsCityNull())
					{
						txtCity.Text=oOrderRow.City;
					}
					if(!oOrderRow.IsStateNull())
					{
						txtState.Text=oOrderRow.State;
					}
					if(!oOrderRow.IsZipCodeNull())
					{
						txtZipCode.Text=oOrderRow.ZipCode;
					}
					if(!oOrderRow.IsEmailNull())txtEmail.Text=oOrderRow.Email;
					if(!oOrderRow.IsPhoneNull())txtPhone.Text=oOrderRow.Phone;
					if(!oOrderRow.IsFaxNull())txtFax.Text=oOrderRow.Fax;
					// sOrderCode keeps the code as loaded.
					if(!oOrderRow.IsOrderCodeNull()){txtOrderCode.Text=oOrderRow.OrderCode;sOrderCode=oOrderRow.OrderCode;}
					//Fill combo of priority
					oOrderDS=oIxsanixData.GetPriority(iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					dtPriority=oOrderDS.Priority;
					cmbPriority.DataSource=dtPriority;				
					cmbPriority.DisplayMember="Name";
					cmbPriority.ValueMember="PriorityID";
					cmbPriority.SelectedValue=oOrderRow.PriorityID;

					dtOrderStatus = oIxsanixData.GetOrderStatusCount(iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER")).Tables[0];
					cmbOrderStatus.DataSource=dtOrderStatus;					
					cmbOrderStatus.DisplayMember="StatusName";
					cmbOrderStatus.ValueMember="Status";
					cmbOrderStatus.SelectedValue =oOrderRow.StatusID;
					cmbOrderStatus.Enabled=false;
					
					// Add "<New>" Element to LineItem table
					DataRow dtrow=dtLineItem.NewRow();
					dtrow["GarmentName"]=CommonComponents.Common.GetMessageValue(htMessages,"msgNewItem");
					dtrow["OrderLineItemID"]="0" ;	
					dtrow["OrderID"]="0";
					dtrow["Color"]="0";
					dtrow["GarmentCode"]="0";
					dtrow["Instrcution"]="0";
					dtLineItem.Rows.Add(dtrow);

					cmbGarment.DisplayMember="GarmentName";
					cmbGarment.ValueMember="OrderLineItemID";
					// Binding last raises SelectedIndexChanged with the members already set.
					cmbGarment.DataSource=dtLineItem;
				}

			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"FillControls","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
			
		}

		/// <summary>
		/// Shows the dialog with design, text and all-file filters and only records the picked path
		/// in FileName.
		/// </summary>
		private void btnLocationImage_Click(object sender, System.EventArgs e)
		{
			try
			{
				openFileDialog1.Filter="Doc files (*.ofm)|*.ofm|Text files (*.txt)|*.txt|All files|*.*";

				if (openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					FileName =openFileDialog1.FileName;
				}
			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"btnLocationImage_Click","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}

		/// <summary>
		/// Shows the colour dialog.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			colorDialog1.ShowDialog();
		}

		/// <summary>
		/// Closes the form when the clicked tool bar button's text is "Close"; other buttons do
		/// nothing.
		/// </summary>
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				switch(e.Button.Text)
				{
					case "Close":
						this.Close();
						break;				
				}
			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"toolBar1_ButtonClick","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
	
		}

		/// <summary>
		/// Lets the user pick a png or gif garment image from disk, shows it, records its path and
		/// native size, and rescales the design picture to it.
		/// </summary>
		private void btnGarmentImage_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Filter="(*.png)|*.png|(*.gif)|*.gif|All Files|*.*";
			string sTempPath=System.Windows.Forms.Application.StartupPath+"\\Temp";
			if(!Directory.Exists(sTempPath))
			{
				Directory.CreateDirectory(sTempPath);
			}
			try
			{
				if(openFileDialog1.ShowDialog()==DialogResult.OK)
				{
					if(!picGarmentImage.Visible)
					{
						picGarmentImage.Visible=true;
					}
					// Image.FromFile keeps the file open until the image is disposed, so the
					// previous picture is disposed before a new one is loaded, and the size fields
					// go back to 0 with it.
					if(picGarmentImage.Image !=null)
					{
						picGarmentImage.Image.Dispose();
						picGarmentImage.Image=null;
						iGarmentWidth=0;
						iGarmentHeight=0;
					}
					// The full path feeds GetMergedData; the text box gets only the file name.
					sGarmentFileName=openFileDialog1.FileName;
					FileName =Path.GetFileName(openFileDialog1.FileName);					
					// The check ignores case: "Shirt.PNG" passes, while a ".jpg" shows the png/gif
					// message and loads nothing.
					if(Path.GetExtension(FileName).ToLower()==".png"||Path.GetExtension(FileName).ToLower()==".gif")
					{
						txtGarmentImages.Text=FileName;
						Image objImage  = Image.FromFile(sGarmentFileName);
                        picGarmentImage.Image  = objImage;
                        iGarmentWidth = objImage.Width;
                        iGarmentHeight = objImage.Height;
                        // With a garment shown, a design can now be placed on it.
                        btnDesignName.Enabled = true;
                        // Needs iGarmentWidth and iGarmentHeight, set just above, to compute the
                        // ratios.
                        ApplyScaling();
                        // Marks that the garment image was replaced while editing.
                        if(sParentValue=="EditOrder" || sParentValue=="New Job")
                        {
                            sUpdateGarmentImageFileFlag = "UpdateGarment";
                        }
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgpnggifFile"));
						return;
					}
				}
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"btnGarmentImage_Click","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}

		/// <summary>
		/// Lets the user pick an .ofm design, copies it to Temp, reads its details, and shows the
		/// png of the same name from Temp in the design picture, sized against the garment.
		/// </summary>
		private void btnDesignName_Click(object sender, System.EventArgs e)
		{
			// Shown before the dialog opens, and hidden again below if the user cancels while no
			// design is set.
			picBoxDesign.Visible=true;
			openFileDialog1.Filter="(*.ofm)|*.ofm|All Files|*.*";
			string sTempPath=System.Windows.Forms.Application.StartupPath+"\\Temp";
			OrderJob oOrderJob = new OrderJob();

			if(!Directory.Exists(sTempPath))
			{
				Directory.CreateDirectory(sTempPath);
			}
			try
			{
				if(openFileDialog1.ShowDialog()==DialogResult.OK)
				{
					// Disposing the old design picture releases its png and zeroes the design size
					// before the new design's values are read.
					if(picBoxDesign.Image !=null)
					{
						picBoxDesign.Image.Dispose();
						picBoxDesign.Image=null;
						iDsHeight = 0;
						iDsWidth = 0;
					}
					// When editing, if the garment picked from disk has a different name from the
					// one in the text box (for example, shirt.png picked while the box shows
					// 57.png loaded from a job), the garment picture and its name are cleared.
					if (sGarmentFileName != null)
					{
						if(sParentValue!="New Order" && txtGarmentImages.Text.Trim().Length != 0 && Path.GetFileName(sGarmentFileName).Trim().ToUpper() != txtGarmentImages.Text.Trim().ToUpper() )
						{
							if(picGarmentImage.Image !=null)
							{
								picGarmentImage.Image.Dispose();
								picGarmentImage.Image=null;
								txtGarmentImages.Text="";
								iGarmentHeight = 0;
								iGarmentWidth = 0;                           
							}
						}
					}
					FileName =Path.GetFileName(openFileDialog1.FileName);					
					// Only .ofm files are accepted; anything else shows a message and changes
					// nothing more.
					if(Path.GetExtension(FileName).ToLower()==".ofm")//ofm only
					{
						// Overwrite is allowed so the same file can be picked twice; ImagetoByte
						// later reads the design from Temp by its bare name.
						File.Copy(openFileDialog1.FileName,sTempPath+"\\"+Path.GetFileName(openFileDialog1.FileName),true);
						// Fills the fields that ApplyScaling, job creation and job updates use:
						// iDsHeight, iDsWidth, iStichCount and sDesignColor.
						OrderJob.DesignInfo oDesignInfo = oOrderJob.GetDesignDetails(openFileDialog1.FileName,sTempPath+"\\" );
						iDsHeight = oDesignInfo.Height;
						iDsWidth = oDesignInfo.Width;
						iStichCount = oDesignInfo.StichCount;
						sDesignColor = oDesignInfo.DesignColors;
                        picBoxDesign.Visible = true;
                        txtDesignName.Text=FileName;    
                        // Opens <design name>.png from Temp, which has to exist after
                        // GetDesignDetails has run with Temp as its second argument; if it is
                        // missing, the catch below shows the exception.
                        Image objImage  = Image.FromFile((sTempPath+"\\"+Path.GetFileNameWithoutExtension(FileName)+".png").Replace('\\', Path.DirectorySeparatorChar));
                        picBoxDesign.Image  = objImage;
                        ApplyScaling();
                        // Without a garment image, the design picture takes the whole garment box.
                        if(iGarmentHeight == 0 && iGarmentWidth == 0)
                        {
                           picBoxDesign.Height = picGarmentImage.Height;
                           picBoxDesign.Width = picGarmentImage.Width;
                        }
                        // GetMergedData uses this path as the design layer.
                        sDesignFileName = sTempPath+"\\"+Path.GetFileNameWithoutExtension(FileName)+".png";
					    if(sParentValue=="EditOrder" || sParentValue=="New Job")
					    {
					    	sUpdateDesignNameFileFlag="UpdateDesignFile";
					    }
					}
					else
					{
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgofmfileRequired"));
						return;
					}                    

				}
				else
				{
					// Cancelled while no design is set: the empty design picture is hidden again.
					if(txtDesignName.Text.Trim() == "")
						picBoxDesign.Visible=false;
                }
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"btnDesignName_Click","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}

		}

		/// <summary>
		/// Reloads the order dataset for id 0 into the static DSOrder, sets sflagClose so the
		/// Closing handler skips the same call, and closes. If the service call throws, the error
		/// is shown and the form stays open.
		/// </summary>
		private void btCancel_Click(object sender, System.EventArgs e)
		{
			AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
			oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
			try
			{
				//Get Order Details
				AlvoNo.OrderJobDS oOrderDS = oIxsanixData.GetOrdersByOrderID(0,iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				DSOrder = oOrderDS;
				sflagClose="Close";
				this.Close();
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"btCancel_Click","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}

		}

		/// <summary>
		/// Validates the order tab, then either stages a new order in memory and moves to the line
		/// item tab, or saves the edited order through UpdateOrder.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
			oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
			// Nothing runs when validation fails; ValidationForOrders has already shown the
			// messages.
			if(!ValidationForOrders())return ;
			
			try
			{
				// The picker holds only a date, so its text converts to midnight, and
				// TimeSpan.Days truncates toward zero. At 15:00, today's date gives -15 hours,
				// Days 0, and passes; yesterday gives -1 day -15 hours, Days -1, and is rejected.
				TimeSpan ts = Convert.ToDateTime(dtpDueDate.Text) - DateTime.Now;

				if(sParentValue=="New Order")
				{	
					if(ts.Days<0)
					{
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgreaterthantodaydate"));
						return;
					}
					// Lets tbOrderJob_SelectedIndexChanged allow the line item tab from now on.
					tabFlag="True";
					tbOrderJob.SelectedTab =tbLineItemJob;
					// A new order never went through FillControls, so dtOrder is taken from
					// oOrder. The row then goes to the service inside oOrder with CreateNewOrder
					// in btnSave_Click; nothing is saved here.
					if (dtOrder == null)
					{
						dtOrder = oOrder.Orders;
					}				
					// Save & Next again (after going back to the order tab) stages the same row anew.
					AlvoNo.OrderJobDS.OrdersRow oOrderRow = dtOrder.Count > 0 ? dtOrder[0] : dtOrder.NewOrdersRow();
					oOrderRow.ExpectedDueDate=Convert.ToDateTime(dtpDueDate.Text.Trim());
					oOrderRow.PriorityID=Convert.ToInt32(cmbPriority.SelectedValue);
					oOrderRow.StatusID=Convert.ToInt32(cmbOrderStatus.SelectedValue);
					oOrderRow.FirstName=txtCustomerFname.Text.Trim();
					oOrderRow.LastName=txtCustomerLname.Text.Trim();
					oOrderRow.OrderCode=txtOrderCode.Text.Trim();
					oOrderRow.Address=txtCustomerAddress.Text.Trim();
					oOrderRow.Address1=txtCustomerAddress1.Text.Trim();
					oOrderRow.City=txtCity.Text.Trim();
					oOrderRow.State=txtState.Text.Trim();
					oOrderRow.ZipCode=txtZipCode.Text.Trim();
					oOrderRow.Email=txtEmail.Text.Trim();
					oOrderRow.Phone=txtPhone.Text.Trim();
					oOrderRow.OrderDate=DateTime.Now; 					
					oOrderRow.Fax=txtFax.Text.Trim();
					oOrderRow.StatusID=Convert.ToInt32(cmbOrderStatus.SelectedValue);
					oOrderRow.CreatedOn = DateTime.Now;
					oOrderRow.Origin = "AOS";
					oOrderRow.CreatedBy = iUserID;
					oOrderRow.IsNew=0;
					// Only a row made by NewOrdersRow is still detached; a row reused on a
					// repeated Save & Next is already in the table.
					if (oOrderRow.RowState == DataRowState.Detached)
						dtOrder.AddOrdersRow(oOrderRow);
				}
				else
				{	

					// Edit mode relies on FillControls having loaded the order row.
					AlvoNo.OrderJobDS.OrdersRow oOrderRow = dtOrder[0];
					oOrderRow.BeginEdit();					
					oOrderRow.ExpectedDueDate=Convert.ToDateTime(dtpDueDate.Text);
					oOrderRow.OrderDate=DateTime.Now;
					oOrderRow.OrderCode=txtOrderCode.Text.Trim();
					oOrderRow.PriorityID=Convert.ToInt32(cmbPriority.SelectedValue);
					oOrderRow.StatusID=Convert.ToInt32(cmbOrderStatus.SelectedValue);
					oOrderRow.FirstName=txtCustomerFname.Text.Trim();
					oOrderRow.LastName=txtCustomerLname.Text.Trim();
					oOrderRow.Address=txtCustomerAddress.Text.Trim();
					oOrderRow.Address1=txtCustomerAddress1.Text.Trim();
					oOrderRow.City=txtCity.Text.Trim();
					oOrderRow.State=txtState.Text.Trim();
					oOrderRow.ZipCode=txtZipCode.Text.Trim();
					oOrderRow.Email=txtEmail.Text.Trim();
					oOrderRow.Phone=txtPhone.Text.Trim();
					oOrderRow.Fax=txtFax.Text.Trim();
					oOrderRow.ModifiedBy = iUserID;
					oOrderRow.IsNew=0;
					oOrderRow.EndEdit();
					QueueMgmt.Queuemanagement oQSVR=new QueueMgmt.Queuemanagement();
					// The edited row's values are sent at once; the dataset row only carries them
					// to the call.
					int iResult=oIxsanixData.UpdateOrder(oOrderRow.OrderID,"BarCode",oOrderRow.StatusID,oOrderRow.ExpectedDueDate,oOrderRow.PriorityID,oOrderRow.OrderCode,
						oOrderRow.FirstName,oOrderRow.LastName,oOrderRow.Address,oOrderRow.Address1,oOrderRow.City
						,oOrderRow.State,oOrderRow.ZipCode,oOrderRow.Phone,oOrderRow.Fax,oOrderRow.Email,oOrderRow.ModifiedBy,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					
					// Results: -1 shows the not-updated message, -2 a duplicate order code, and 0
					// success with a move to the line item tab; any other value changes nothing on
					// screen.
					if(iResult==-1)
					{
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgOrderUpdate"));						
						return ;
					}
					else if(iResult==-2)
					{
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgDuplicateOrderCode"));
						return;
					}
					else if(iResult==0)
					{
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgOrderSaved"));
						tbOrderJob.SelectedTab =tbLineItemJob;
					}

				}	
				// Reached unless one of the returns above was taken.
				LoadOrder.bRefresh =true;
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"btnNext_Click","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}

		/// <summary>
		/// Saves the line item tab. In New Order mode it builds the line item, its sizes and one
		/// job in oOrder and creates them all with CreateNewOrder. Otherwise it either creates a
		/// new line item with its sizes and a job, or updates the selected line item, replays the
		/// size grid's changes, and updates or creates the selected job. After a successful create
		/// or update it uploads the images, refreshes objLoadOrder and raises LoadOrder.bRefresh.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
				oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
  
				if(!ValidationForLineItem()) return;
				// The jobs' expected quantity is the sum of the sizes of this save only.
				iExpectedQuantity=0;

				// The order and line item do not exist yet, so their ids here are 0, and all rows
				// are sent together in oOrder.
				if(sParentValue=="New Order")
				{
					// Create New Order with Assoiated Entities

					AlvoNo.OrderJobDS.OrderLineItemDataTable dtOrderLineItemDataTable = oOrder.OrderLineItem;
					AlvoNo.OrderJobDS.OrderLineItemRow dtOrderLineItemDataRow;		
					dtOrderLineItemDataRow =dtOrderLineItemDataTable.NewOrderLineItemRow();
					dtOrderLineItemDataRow.OrderID=0;
					dtOrderLineItemDataRow.GarmentName=txtGarmentName.Text.Trim();
					dtOrderLineItemDataRow.Color=txtColorName.Text.Trim();					
					dtOrderLineItemDataRow.GarmentCode=txtGrmntCode.Text.Trim();
					dtOrderLineItemDataRow.Instrcution=txtInstruction.Text.Trim();
					dtOrderLineItemDataTable.AddOrderLineItemRow(dtOrderLineItemDataRow);

					AlvoNo.OrderJobDS.OrderLintItemSizeQtyDataTable  dtOrderQtyDataTable = oOrder.OrderLintItemSizeQty;
					AlvoNo.OrderJobDS.OrderLintItemSizeQtyRow dtOrderQtyDataRow;
					// VisibleRowCount also counts the empty new row at the bottom of the editable
					// grid, so the loop stops one short: with three sizes typed, the count is 4
					// and rows 0 to 2 are read.
					int iRowCount = dgSizeQuantity.VisibleRowCount;
					for (int n=0;n<iRowCount-1;n++)
					{
						if ((dgSizeQuantity[n,0] != null) || (dgSizeQuantity[n,1] != null))
						{
							dtOrderQtyDataRow = dtOrderQtyDataTable.NewOrderLintItemSizeQtyRow();
							dtOrderQtyDataRow.OrderLineItemID = 0;
							dtOrderQtyDataRow.SizeName = dgSizeQuantity[n,0].ToString();
							dtOrderQtyDataRow.Quantity = Convert.ToInt32(dgSizeQuantity[n,1]);
							iExpectedQuantity += Convert.ToInt32(dgSizeQuantity[n,1]);					

							dtOrderQtyDataTable.AddOrderLintItemSizeQtyRow(dtOrderQtyDataRow);
						}

					}

					AlvoNo.OrderJobDS.JobsDataTable dtJobsDataTable = oOrder.Jobs;
					AlvoNo.OrderJobDS.JobsRow dtJobsDataRow;		
					dtJobsDataRow =dtJobsDataTable.NewJobsRow();     
					dtJobsDataRow.JobStatusID=Convert.ToInt32(cmbStatus.SelectedValue);
					// This is 0 when the hidden view combo shows its "<Select>" entry or was never
					// filled.
					dtJobsDataRow.GarmentTypeViewMappingID=Convert.ToInt32(cmbGarmentView.SelectedValue);
					dtJobsDataRow.LocationName=txtDesignLocation.Text.Trim(); 
					// Replaces the extension with .png, since the job's garment image is stored as
					// a merged png: "shirt.gif" becomes "shirt.png".
					txtGarmentImages.Text = txtGarmentImages.Text.Trim().Substring(0,txtGarmentImages.Text.Trim().LastIndexOf("."));
					txtGarmentImages.Text = txtGarmentImages.Text.Trim()+".png" ;
					dtJobsDataRow.GarmentImageName=txtGarmentImages.Text.Trim();
					dtJobsDataRow.DesignFileName=txtDesignName.Text.Trim();
					dtJobsDataRow.CreatedBy = iUserID;
					dtJobsDataRow.CreatedOn = DateTime.Now;
					dtJobsDataRow.DeltaServerTransferred = false;
					dtJobsDataRow.DesignWidth=iDsWidth;	
					dtJobsDataRow.DesignHeight=iDsHeight;
					dtJobsDataRow.DesignColors=sDesignColor;
					dtJobsDataRow.StitchCount=iStichCount;
                    dtJobsDataRow.SewnQuantity= 0;
					dtJobsDataRow.ExpectedQuantity=iExpectedQuantity;
					dtJobsDataRow.OrderLineItemID = 0;
					// Every job created here carries the embroidery service id.
					dtJobsDataRow.ServiceID=(int)CommonComponents.Constants.Services.Embroidery;
					dtJobsDataRow.PlantID=1;
					dtJobsDataRow.Origin = "AOS";
					dtJobsDataRow.CompletionDate=System.DateTime.Now;
					dtJobsDataTable.AddJobsRow(dtJobsDataRow);

					
					QueueMgmt.Queuemanagement oQSVR = new QueueMgmt.Queuemanagement();					
					// The result is the new job's id; -2 means a duplicate order code and 0 means
					// nothing was created.
					iJobID =oIxsanixData.CreateNewOrder(oOrder,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					if (iJobID == -2)
					{
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgDuplicateOrderCode"));
						return;
					}
					else if(iJobID == 0)
					{
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgOrderNotCreta"));
						return;
					}
					else
					{ 

						// Runs before the form is cleared, because it reads the design name and
						// the design picture.
						ImagetoByte(txtDesignName.Text,txtGarmentImages.Text,"New",iJobID);
                        
                        // ClearControlValue reaches only text boxes inside group boxes; the order
                        // code box sits directly on its tab page, so it is cleared separately.
                        ClearControlValue();
                        txtOrderCode.Text="";
                        dtOrder.Rows.Clear();

						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgOrderCreated"));

						dgSizeQuantity.TableStyles.Clear();
						// oOrder's size rows are dropped and the grid is rebound to that empty
						// table for the next line item.
						dtOrderQtyDataTable.Rows.Clear();
						picBoxDesign.Image = null;
						if(picGarmentImage.Image!=null)
							picGarmentImage.Image.Dispose();
						picGarmentImage.Image=null;

						System.Windows.Forms.DataGridTableStyle oTableStyle = new System.Windows.Forms.DataGridTableStyle();
						oTableStyle.MappingName = dtOrderQtyDataTable.TableName;
						// Size Name field
						DataGridTextBoxColumn dgtbSizeName = new System.Windows.Forms.DataGridTextBoxColumn();
						dgtbSizeName.MappingName = "SizeName";
						dgtbSizeName.HeaderText = CommonComponents.Common.GetMessageValue(htMessages,"msgSizeName");
						dgtbSizeName.NullText = "";
						dgtbSizeName.Width = 70;
						// Add the DataGridTextBoxColumn 
						oTableStyle.GridColumnStyles.Add(dgtbSizeName);

						NumericUpDowns dgtbQuan;
						dgtbQuan =new NumericUpDowns("Quantity", 60, CommonComponents.Common.GetMessageValue(htMessages,"msgQuan"),0, 9999, 0, 1,System.Windows.Forms.LeftRightAlignment.Right);
						oTableStyle.GridColumnStyles.Add(dgtbQuan);

						// Add the DataGridTableStyle instance to the DataGridTableStyles collection of the DataGrid
						dgSizeQuantity.TableStyles.Add(oTableStyle);
						// Finally assign the DataSet object to the DataGrid
						dgSizeQuantity.DataSource = dtOrderQtyDataTable;

						// The new job's line item gives the order id. The form reloads that order,
						// selects the last combo entry (the "<New>" entry), and continues in
						// EditOrder mode, so the next Save adds a line item to this order.
						AlvoNo.OrderJobDS oLOrder= oIxsanixData.GetOrderLineItemForJob(iJobID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
						int SelectedOrderID=oLOrder.OrderLineItem[0].OrderID;					
						FillControls(SelectedOrderID);
						cmbGarment.SelectedIndex=cmbGarment.Items.Count -1;	
						sParentValue="EditOrder";
						iOrderID=SelectedOrderID;
					}					
				}
				else
				{

					QueueMgmt.Queuemanagement oQSVR = new QueueMgmt.Queuemanagement();					
					// Same .png renaming as for a new order.
					txtGarmentImages.Text = txtGarmentImages.Text.Trim().Substring(0,txtGarmentImages.Text.Trim().LastIndexOf("."));
					txtGarmentImages.Text = txtGarmentImages.Text.Trim()+".png" ;
					// Create New Line Items for Existing Order
					if(Convert.ToInt32(cmbGarment.SelectedValue)==0)
					{					
						AlvoNo.OrderJobDS.OrderLineItemDataTable dtOrderLineItemDataTable;
						AlvoNo.OrderJobDS.OrderLineItemRow dtOrderLineItemDataRow;
                        
						dtOrderLineItemDataTable = oOrder.OrderLineItem;
						dtOrderLineItemDataRow = dtOrderLineItemDataTable.NewOrderLineItemRow();	
						dtOrderLineItemDataRow.OrderID = iOrderID;
						dtOrderLineItemDataRow.GarmentName = txtGarmentName.Text;
						dtOrderLineItemDataRow.Color = txtColorName.Text;
						dtOrderLineItemDataRow.GarmentCode =  txtGrmntCode.Text;					
						dtOrderLineItemDataRow.Instrcution = txtInstruction.Text;					
						dtOrderLineItemDataTable.AddOrderLineItemRow(dtOrderLineItemDataRow);
						// Creates the line item immediately. Its id, or 0 when none was created,
						// drives the rest; when it is 0, the sizes and the job are skipped.
						int iNewLineItem = oIxsanixData.CreateLineItem(dtOrderLineItemDataRow.OrderID,dtOrderLineItemDataRow.GarmentName,dtOrderLineItemDataRow.Color,dtOrderLineItemDataRow.GarmentCode,dtOrderLineItemDataRow.Instrcution,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
						if(iNewLineItem != 0)
						{
							AlvoNo.OrderJobDS.OrderLintItemSizeQtyDataTable  dtOrderQtyDataTable = oOrder.OrderLintItemSizeQty;
							AlvoNo.OrderJobDS.OrderLintItemSizeQtyRow dtOrderQtyDataRow;						
							// Only this line item's sizes are created
							dtOrderQtyDataTable.Rows.Clear();
							int iRowCount = dgSizeQuantity.VisibleRowCount;

							for (int n=0;n<iRowCount-1;n++)
							{
								if ((dgSizeQuantity[n,0] != null) || (dgSizeQuantity[n,1] != null))
								{
									dtOrderQtyDataRow = dtOrderQtyDataTable.NewOrderLintItemSizeQtyRow();
									dtOrderQtyDataRow.OrderLineItemID = iNewLineItem;
									dtOrderQtyDataRow.SizeName = dgSizeQuantity[n,0].ToString();
									dtOrderQtyDataRow.Quantity = Convert.ToInt32(dgSizeQuantity[n,1]);
									iExpectedQuantity += Convert.ToInt32(dgSizeQuantity[n,1]);
									dtOrderQtyDataTable.AddOrderLintItemSizeQtyRow(dtOrderQtyDataRow);
								}

							}					
							// Each size row is created on the service one at a time.
							foreach(AlvoNo.OrderJobDS.OrderLintItemSizeQtyRow oOrderLineQtyRow in dtOrderQtyDataTable)
							{
								oIxsanixData.CreateLineItemSizeQty(iNewLineItem,oOrderLineQtyRow.SizeName,oOrderLineQtyRow.Quantity,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
							}

							// The job takes the quantity totalled above.
							iJobID=CreateNewJobForExistingLineItem(iNewLineItem);
							CommonComponents.Common.CreateLog("After Add New Jobs to Existing LineItem","btnSave_Click","AddDesign.cs");
							if (iJobID <= 0)
							{
								System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgJobNotCreta"));
								return;
							}
							else
							{
								ImagetoByte(txtDesignName.Text,txtGarmentImages.Text,"New",iJobID);
							}							
						}
						// Fetches the line item's jobs and shows its colour, garment name,
						// quantity and job list on objLoadOrder.
						oOrderDS = oIxsanixData.GetJobsForLineItem(iNewLineItem,iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
						if(oOrderDS.Tables["JobsForLineItem"].Rows.Count > 0)
						{
							objLoadOrder.lblColor.Text = oOrderDS.Tables["JobsForLineItem"].Rows[0]["Color"].ToString();
							objLoadOrder.lblGarment.Text = oOrderDS.Tables["JobsForLineItem"].Rows[0]["GarmentName"].ToString();
							objLoadOrder.lblQuantity.Text = oOrderDS.Tables["JobsForLineItem"].Rows[0]["Quantity"].ToString();
						}
						objLoadOrder.dgJob.DataSource = oOrderDS.Tables["Job"];
                        // Empties dtSizeQty and rebinds the grid so the next entry starts blank.
                        CreateTableStyle();
						picBoxDesign.Image = null;
						picGarmentImage.Image=null;
						System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgNewLineItemCreated"));
					}
					else // Update Line Items for
					{
						// After FillLineItemDetails, this table holds only the selected line item,
						// so row 0 is that line item.
						AlvoNo.OrderJobDS.OrderLineItemRow oLineItemRow = dtLineItem[0];
						oLineItemRow.BeginEdit();
						oLineItemRow.GarmentName=txtGarmentName.Text;
						oLineItemRow.Color=txtColorName.Text;
						oLineItemRow.Instrcution=txtInstruction.Text;
						oLineItemRow.GarmentCode=txtGrmntCode.Text;
						oLineItemRow.EndEdit();

						int affectedRows = oIxsanixData.UpdateLineItem(oLineItemRow.OrderLineItemID,oLineItemRow.GarmentName,oLineItemRow.Color,
							oLineItemRow.GarmentCode,oLineItemRow.Instrcution,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));

						// -1 means the service did not update the line item; the sizes and jobs
						// are then left alone.
						if (affectedRows == -1)
						{
							System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgGarmentNotUpdated"));
							return;
						}
						else
						{

							AlvoNo.OrderJobDS.OrderLintItemSizeQtyRow oOrderQtyRow = null;
							// Replays the grid's edits row by row: Added rows are created, Deleted
							// rows are deleted, and every other row is sent as an update.
							int iRowCount = dtSizeQty.Rows.Count;
							int iTotalQty =0 ;
							for ( int n=0; n <= iRowCount-1 ;n++)
							{
								oOrderQtyRow = dtSizeQty[n];		
								if(oOrderQtyRow.RowState != DataRowState.Deleted)		
						        {		
							        oOrderQtyRow.BeginEdit();
							        oOrderQtyRow.SizeName = dtSizeQty[n]["SizeName"].ToString();
                                    oOrderQtyRow.Quantity = Convert.ToInt32(dtSizeQty[n]["Quantity"].ToString());
                                    iExpectedQuantity += Convert.ToInt32(dtSizeQty[n]["Quantity"].ToString());
                                    // The total goes to every job of the line item: sizes S=10 and
                                    // M=5 give 15. A total of 0 sends nothing.
                                    iTotalQty = iTotalQty + oOrderQtyRow.Quantity;
							        oOrderQtyRow.EndEdit();

							        if(oOrderQtyRow.RowState == DataRowState.Added)
							        {
								        oIxsanixData.CreateLineItemSizeQty(Convert.ToInt32(cmbGarment.SelectedValue), oOrderQtyRow.SizeName, oOrderQtyRow.Quantity,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
							        }
							        else
							        {
								        oIxsanixData.UpdateLineItemSizeQty(oOrderQtyRow.OrderLineItemSizeQtyID, oOrderQtyRow.SizeName, oOrderQtyRow.Quantity,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
							        }
						        }
						        else
						        {
                                    // A deleted row's values cannot be read, so RejectChanges
                                    // restores the row to read its id, and Delete marks it deleted
                                    // again for AcceptChanges.
                                    oOrderQtyRow.RejectChanges();
                                    oIxsanixData.DeleteLineItemSizeQty(oOrderQtyRow.OrderLineItemSizeQtyID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));

							        oOrderQtyRow.Delete();
						        }
							}
                            if(iTotalQty!=0)
                            {
                                oIxsanixData.UpdateQuantityForAllJobs(Convert.ToInt32(cmbGarment.SelectedValue),iTotalQty,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
                            }

                            // Marks the replayed rows unchanged and removes the deleted ones, so a
                            // second Save does not send them again.
                            dtSizeQty.AcceptChanges();
							//Job information
							if(Convert.ToInt32(cmbJobs.SelectedValue) != 0)
							{
								UpdateJobs(Convert.ToInt32(cmbJobs.SelectedValue),Convert.ToInt32(cmbGarmentView.SelectedValue), 
									txtGarmentImages.Text,txtDesignName.Text,txtDesignLocation.Text,Convert.ToInt32(cmbStatus.SelectedValue));
							}
							else
							{
								iJobID=CreateNewJobForExistingLineItem(Convert.ToInt32(cmbGarment.SelectedValue));
								if (iJobID <= 0)//Job Not Created 
								{
									System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgJobNotUpdated"));
									return;
								}
								else
								{
									ImagetoByte(txtDesignName.Text,txtGarmentImages.Text,"New",iJobID);									
								}
							}
							
							// Job rows changed by UpdateJobs are now Modified and are sent with
							// UpdateJob. Missing values go as "" or 0, and the expected quantity
							// sent is each row's own value when it has one.
							AlvoNo.OrderJobDS.JobsRow oOrderJobRow= null;
							for(int n=0; n <dtJobs.Rows.Count; n++)
							{
								oOrderJobRow = dtJobs[n];		
								if(oOrderJobRow.RowState == DataRowState.Modified)		
								{					
									string l_sBarCode="";
									string l_sOrderHelpDocument="";
									int l_iJobStatusID=0;
									int l_iGarmentTypeViewMappingID= 0;
									if(!oOrderJobRow.IsBarCodeNull()) l_sBarCode = oOrderJobRow.BarCode;
									if(!oOrderJobRow.IsGarmentTypeViewMappingIDNull()) l_iGarmentTypeViewMappingID  = oOrderJobRow.GarmentTypeViewMappingID;
									if(!oOrderJobRow.IsExpectedQuantityNull()) iExpectedQuantity = oOrderJobRow.ExpectedQuantity;
									if(!oOrderJobRow.IsOrderHelpDocumentNull()) l_sOrderHelpDocument = oOrderJobRow.OrderHelpDocument;
									if(!oOrderJobRow.IsJobStatusIDNull()) l_iJobStatusID = oOrderJobRow.JobStatusID;
									// The colours of the design picked in this session, or empty.
									if(sDesignColor != null && sDesignColor.Trim() != "")
										oOrderJobRow.DesignColors = sDesignColor;
									else
										oOrderJobRow.DesignColors="";

									oIxsanixData.UpdateJob(oOrderJobRow.JobID,l_iGarmentTypeViewMappingID,l_sBarCode,iExpectedQuantity,l_sOrderHelpDocument,oOrderJobRow.LocationName,l_iJobStatusID,
										Convert.ToInt32(oOrderJobRow.DesignHeight),Convert.ToInt32(oOrderJobRow.DesignWidth),oOrderJobRow.DesignColors,
										oOrderJobRow.StitchCount,oOrderJobRow.ModifiedBy,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
								}
							}
							

							// Reloads the line item's jobs to refresh objLoadOrder.
							oOrderDS = oIxsanixData.GetJobsForLineItem(Convert.ToInt32(cmbGarment.SelectedValue),iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));

							if(oOrderDS.Tables["JobsForLineItem"].Rows.Count > 0)
							{
								objLoadOrder.lblColor.Text = oOrderDS.Tables["JobsForLineItem"].Rows[0]["Color"].ToString();
								objLoadOrder.lblGarment.Text = oOrderDS.Tables["JobsForLineItem"].Rows[0]["GarmentName"].ToString();
								objLoadOrder.lblQuantity.Text = oOrderDS.Tables["JobsForLineItem"].Rows[0]["Quantity"].ToString();
							}

							objLoadOrder.dgJob.DataSource = oOrderDS.Tables["Job"];
							// Both pictures are hidden after an update.
							picBoxDesign.Visible=false;
							picGarmentImage.Visible=false;
							System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgUpdated"));
						}

					}
					
				}
				LoadOrder.bRefresh=true;
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"OrderJobUI","btnSave_Click",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}
		#endregion
		#region Other COntrol Events
		/// <summary>
		/// Resets the line item tab when the user switches from a real line item to "&lt;New&gt;",
		/// and loads details and jobs when a real line item is chosen.
		/// </summary>
		private void cmbGarment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Because the check compares with the previous selection, moving to "<New>" from a
			// line item clears the fields. The first binding, when iGarmentID is still 0 and
			// dtJobs and dtSizeQty are not yet loaded, clears nothing.
			if((Convert.ToInt32(cmbGarment.SelectedValue) == 0) && (iGarmentID != 0))
			{
                if(picGarmentImage.Image !=null)
				{
					picGarmentImage.Image.Dispose();
					picGarmentImage.Image=null;
					iGarmentHeight = 0;
					iGarmentWidth = 0;
				}
				txtGarmentName.Text = "";
				txtColorName.Text = "";
				txtGrmntCode.Text = "";
				txtInstruction.Text = "" ;
				cmbJobs.Enabled=false;
				txtGarmentImages.Text="";
				txtDesignName.Text="";
				txtDesignLocation.Text="";				
				lblJobID.Text="0";
				// Empties the previous line item's jobs and sizes in memory only; the grid is then
				// rebound to the empty size table.
				dtJobs.Rows.Clear();
				dtSizeQty.Rows.Clear();
				dgSizeQuantity.TableStyles.Clear();
				System.Windows.Forms.DataGridTableStyle oTableStyle = new System.Windows.Forms.DataGridTableStyle();
				oTableStyle.MappingName = dtSizeQty.TableName;
				// Size Name field
				DataGridTextBoxColumn dgtbSizeName = new System.Windows.Forms.DataGridTextBoxColumn();
				dgtbSizeName.MappingName = "SizeName";
				dgtbSizeName.HeaderText = CommonComponents.Common.GetMessageValue(htMessages,"msgSizeName");
				dgtbSizeName.NullText = "";
				dgtbSizeName.Width = 60;
				// Add the DataGridTextBoxColumn 
				oTableStyle.GridColumnStyles.Add(dgtbSizeName);

				NumericUpDowns dgtbQuan;
				dgtbQuan =new NumericUpDowns("Quantity", 60, CommonComponents.Common.GetMessageValue(htMessages,"msgQuan"),0, 9999, 0, 1,System.Windows.Forms.LeftRightAlignment.Right);
				oTableStyle.GridColumnStyles.Add(dgtbQuan);

				// Add the DataGridTableStyle instance to the DataGridTableStyles collection of the DataGrid
				dgSizeQuantity.TableStyles.Add(oTableStyle);
				// Finally assign the DataSet object to the DataGrid
				dgSizeQuantity.DataSource = dtSizeQty;
			}
            
			if (cmbGarment.SelectedValue != null && Convert.ToInt32(cmbGarment.SelectedValue) != 0)
			{
				// With exactly two entries (one line item and "<New>"), the remembered job id is
				// reset, so cmbJobs_SelectedIndexChanged does not skip the job FillJobs selects
				// because its id matches.
				if (cmbGarment.Items.Count == 2)
				{
					lblJobID.Text="0";
				}
				FillLineItemDetails(Convert.ToInt32(cmbGarment.SelectedValue));
				cmbJobs.Refresh();
				FillJobs(Convert.ToInt32(cmbGarment.SelectedValue));
			}
            // Recorded last, so the next change sees this selection as the previous one.
            iGarmentID = Convert.ToInt32(cmbGarment.SelectedValue);

		}

		/// <summary>
		/// Loads one line item and its sizes, fills the garment fields, and binds the size grid to
		/// the sizes. dtLineItem and dtSizeQty are replaced, and btnSave_Click relies on both.
		/// </summary>
		private void FillLineItemDetails(int LineItemID)
		{
			AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
			oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
			QueueMgmt.Queuemanagement oQSVR = new QueueMgmt.Queuemanagement();
			// This local oOrder hides the field of the same name, so the sizes fetched here never
			// enter the new-order dataset.
			AlvoNo.OrderJobDS oOrder =  new AlvoNo.OrderJobDS();
			try
			{
				AlvoNo.OrderJobDS oOrderDS = oIxsanixData.GetLineItem(LineItemID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				dtLineItem=oOrderDS.OrderLineItem;
				oOrder = oIxsanixData.GetSizeQty(LineItemID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				dtSizeQty=oOrder.OrderLintItemSizeQty;
				if(dtLineItem !=null && dtLineItem.Count >0)
				{
					AlvoNo.OrderJobDS.OrderLineItemRow oLineItemRow = dtLineItem[0];
					// Cleared first so that a null column does not keep the text of the previously
					// shown line item.
					txtGarmentName.Text="";
					txtColorName.Text="";
					txtGrmntCode.Text="";
					txtInstruction.Text="";
					if(!oLineItemRow.IsGarmentNameNull())
					{
						txtGarmentName.Text=oLineItemRow.GarmentName;
					}
					if(!oLineItemRow.IsColorNull())
					{
						txtColorName.Text=oLineItemRow.Color;
					}
					if(!oLineItemRow.IsGarmentCodeNull())
					{
						txtGrmntCode.Text=oLineItemRow.GarmentCode;
					}
					if(!oLineItemRow.IsInstrcutionNull())
					{
						txtInstruction.Text=oLineItemRow.Instrcution;
					}
				}
				else
				{	txtGarmentName.Text="";
					txtColorName.Text="";
					txtGrmntCode.Text="";
					txtInstruction.Text="";
					cmbJobs.Enabled=false;
				}

				//Fill size name/qty grid
				dgSizeQuantity.TableStyles.Clear();

				// Create new DataGridTableStyle to access the specific columsn
				DataGridTableStyle oTableStyle = new DataGridTableStyle();
				oTableStyle.MappingName = dtSizeQty.TableName;
        
				// Size Name field
				DataGridTextBoxColumn dgtbSizeName = new DataGridTextBoxColumn();
				dgtbSizeName.MappingName = "SizeName";
				dgtbSizeName.HeaderText = CommonComponents.Common.GetMessageValue(htMessages,"msgSizeName");
				dgtbSizeName.NullText = "";
				dgtbSizeName.Width = 70;
				// Add the DataGridTextBoxColumn 
				oTableStyle.GridColumnStyles.Add(dgtbSizeName);

				NumericUpDowns dgtbQuan;
				dgtbQuan =new NumericUpDowns("Quantity", 60, CommonComponents.Common.GetMessageValue(htMessages,"msgQuan"),0, 9999, 0, 1,System.Windows.Forms.LeftRightAlignment.Right);
				oTableStyle.GridColumnStyles.Add(dgtbQuan);

				// Add the DataGridTableStyle instance to the DataGridTableStyles collection of the DataGrid
				dgSizeQuantity.TableStyles.Add(oTableStyle);
				// Finally assign the DataSet object to the DataGrid
				dgSizeQuantity.DataSource = dtSizeQty;
		
			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"FillLineItemDetails","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}

		}

		/// <summary>
		/// Loads a line item's jobs into dtJobs and binds them to cmbJobs with a "&lt;New&gt;"
		/// entry of id 0 at the end. When there are no jobs, the job fields and both pictures are
		/// cleared instead.
		/// </summary>
		private void FillJobs(int SelectedLineItemID)
		{
			AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
			oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
			QueueMgmt.Queuemanagement oQSVR = new QueueMgmt.Queuemanagement();
			try
			{
				AlvoNo.OrderJobDS oOrderDS = oIxsanixData.GetAllJobsForLineItem(SelectedLineItemID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				dtJobs=oOrderDS.Jobs;
				if(dtJobs !=null && dtJobs.Count >0)
				{
					// Add "<New>" Element to dt_Jobs table
					DataRow dtrow=dtJobs.NewRow();
					dtrow["OrderLineItemID"]="0" ;						
					dtrow["GarmentImageName"]=CommonComponents.Common.GetMessageValue(htMessages,"msgNewItem");
					dtrow["JobID"]="0";
					dtrow["DeltaServerTransferred"]=false;
					dtrow["CreatedOn"]="01/01/2006";
					dtJobs.Rows.Add(dtrow);

					cmbJobs.DisplayMember="GarmentImageName";
					cmbJobs.ValueMember="JobID";
					cmbJobs.DataSource=dtJobs;
					// When no job or the "<New>" entry ends up selected, the first job is chosen.
					if (cmbJobs.SelectedValue == null || cmbJobs.SelectedValue.ToString() == "" || cmbJobs.SelectedValue.ToString() == "0")
						cmbJobs.SelectedIndex = 0;
					if (cmbJobs.Enabled == false) 
						cmbJobs.Enabled = true;
				}
				else
				{
					// No jobs: nothing is rebound, and the job fields and pictures are emptied.
					txtGarmentImages.Text="";
					txtDesignName.Text="";
					txtDesignLocation.Text="";
					if(picBoxDesign.Image!=null)
						picBoxDesign.Image.Dispose();
					picBoxDesign.Image=null;
					if(picGarmentImage.Image!=null)
						picGarmentImage.Image.Dispose();
					picGarmentImage.Image=null;
					dtJobs.Rows.Clear();
				}
			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"FillJobs","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}

		/// <summary>
		/// Shows the selected job. It disposes the current pictures, then either loads the job's
		/// details and captures its values, or clears the job fields for the "&lt;New&gt;" entry.
		/// </summary>
		private void cmbJobs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(cmbJobs.SelectedValue!=null && cmbJobs.SelectedValue.ToString() !="")
			{
				// The hidden label keeps the id last handled, so a repeated event for the same
				// job, for example while the combo is rebound, does not reload the pictures.
				if(lblJobID.Text==cmbJobs.SelectedValue.ToString())return;
                lblJobID.Text=cmbJobs.SelectedValue.ToString();
                
                if(picGarmentImage.Image!=null)
				{
					picGarmentImage.Image.Dispose();
					picGarmentImage.Image=null;
					iGarmentWidth=0;
					iGarmentHeight=0;
				}
				if(picBoxDesign.Image!=null)
				{
					picBoxDesign.Image.Dispose();
					picBoxDesign.Image=null;
					iDsHeight = 0;
					iDsWidth = 0;
				}
				if(lblJobID.Text!="0")
				{
					FillJobDetails(Convert.ToInt32(cmbJobs.SelectedValue));
					if(cmbStatus.SelectedValue != null)
						iStatus=(int)cmbStatus.SelectedValue;
					sDesignLocation=txtDesignLocation.Text;
					sDesignName=txtDesignName.Text;
					sGarmentImages=txtGarmentImages.Text;
					if(cmbGarmentView.SelectedValue != null)
                        iGarmentView=(int)cmbGarmentView.SelectedValue;
				}
				else
				{
                    txtGarmentImages.Text="";
                    txtDesignName.Text="";
					txtDesignLocation.Text="";						
					picGarmentImage.Image=null;
					picBoxDesign.Image=null;
				}
				txtGarmentImages.Focus();
			}
		}

		/// <summary>
		/// Downloads the job's stored garment image, shows it, and fills the job fields. The design
		/// dimensions and stitch count are copied from the row, so an update keeps them when no new
		/// design is picked.
		/// </summary>
		private void FillJobDetails(int l_iJobID)
		{
			
			try
			{
				AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
				oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();

				CommonComponents.Common oCommonComponentsHelper = new CommonComponents.Common();
				// The job is looked up in dtJobs, so FillJobs must already have loaded its line
				// item's jobs; an id with no row leaves the fields unchanged.
				DataRow[] jobRows = dtJobs.Select("JobID="+l_iJobID);
				
				if(jobRows.Length>0)
				{
					
					AlvoNo.OrderJobDS.JobsRow dr = ((AlvoNo.OrderJobDS.JobsRow)(jobRows[0]));
					// Fetched from the "Garment" store by the job's stored image name. ByteToImage
					// receives the bytes and the job id, and the picture is then opened from Temp
					// under that same stored name.
					byte[] fileData = oIxsanixData.GetFile(dr.GarmentImageName,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"Garment");
					string sExtension= Path.GetExtension(dr.GarmentImageName);
					oCommonComponentsHelper.ByteToImage(l_iJobID,fileData,sExtension);
					if(!dr.IsStitchCountNull())iStichCount = dr.StitchCount;
					if(!dr.IsDesignHeightNull())iDsHeight = Convert.ToInt32(dr.DesignHeight);
					if(!dr.IsDesignWidthNull())iDsWidth = Convert.ToInt32(dr.DesignWidth);
                    txtGarmentImages.Text = dr.GarmentImageName;
                    txtDesignName.Text = dr.DesignFileName;
                    txtDesignLocation.Text = dr.LocationName;
                    cmbStatus.SelectedValue= dr.JobStatusID;
                     // Only the stored garment image is shown for an existing job; the separate
                     // design picture is hidden.
                     picBoxDesign.Visible=false;
					if(!picGarmentImage.Visible)
					{
						picGarmentImage.Visible=true;
					}
					picGarmentImage.Image=Image.FromFile((System.Windows.Forms.Application.StartupPath+"\\Temp\\"+ dr.GarmentImageName).Replace('\\', Path.DirectorySeparatorChar));
                    

				}				
				
			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"FillJobDetails","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
			
		
		}

		/// <summary>
		/// Binds the hidden view combo to a garment type's views, with a "&lt;Select&gt;" entry of
		/// id 0 inserted first, so index 0 and value 0 both mean no view. An empty result leaves
		/// the combo as it was.
		/// </summary>
		private void FillGarmentView(int iGarmentTypeID)
		{
			QueueMgmt.Queuemanagement oQSvr = new QueueMgmt.Queuemanagement();
			AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
			oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
			try
			{
				AlvoNo.OrderJobDS oGarmentViewDS = oIxsanixData.GetGarmentViewForGarmentType(iGarmentTypeID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				dtGarmentView=oGarmentViewDS.GarmentViewForGarmentType;
				if(dtGarmentView !=null && dtGarmentView.Rows.Count >0)
				{
					// Add "<Select>" Element to dtGarmentView table
					DataRow dtrow=dtGarmentView.NewRow();
					dtrow["Name"]=CommonComponents.Common.GetMessageValue(htMessages,"msgSelectItem");
					dtrow["GarmentTypeViewMappingID"]="0" ;						
					// InsertAt 0 puts "<Select>" first, unlike the "<New>" entries of the garment
					// and job combos, which go last.
					dtGarmentView.Rows.InsertAt(dtrow,0);

					cmbGarmentView.DisplayMember="Name";
					cmbGarmentView.ValueMember="GarmentTypeViewMappingID";
					cmbGarmentView.DataSource=dtGarmentView;
				}
			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"FillGarmentView","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}


		/// <summary>
		/// Copies the values captured in cmbJobs_SelectedIndexChanged into the job row in memory.
		/// Stitch count and design size are written only when non-zero; otherwise the row's stored
		/// values stay.
		/// </summary>
		private void UpdateJobs(int l_iJobID)
		{
			try
			{
				DataRow[] jobRows = dtJobs.Select("JobID="+l_iJobID);
				if (jobRows.Length > 0)
				{
					QueueMgmt.OrderJobDS.JobsRow dr = ((QueueMgmt.OrderJobDS.JobsRow)(jobRows[0]));
					dr.BeginEdit();
					dr.GarmentTypeViewMappingID = iGarmentView;
					dr.GarmentImageName = sGarmentImages;
					dr.DesignFileName = sDesignName;
					dr.LocationName = sDesignLocation;
					dr.JobStatusID = iStatus;
                    dr.ExpectedQuantity = iExpectedQuantity;
                    if(iStichCount != 0)
                    dr.StitchCount = iStichCount;
					if(iDsWidth != 0)
					dr.DesignWidth = iDsWidth;
					if(iDsHeight != 0)
					dr.DesignHeight = iDsHeight;
                    dr.ModifiedBy = iUserID;
					dr.EndEdit();
				}			
			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"UpdateJobs","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}

		/// <summary>
		/// Uploads the job's files, then writes the given values into the job row in memory. The
		/// row becomes Modified and is sent to the service by the loop in btnSave_Click.
		/// </summary>
		private void UpdateJobs(int l_iJobID, int l_iGarmentView, string l_sGarmentImages,string l_sDesignName,
			string l_sDesignLocation, int l_iStatus)
		{
			try
			{
				DataRow[] jobRows = dtJobs.Select("JobID="+l_iJobID);
				if (jobRows.Length > 0)
				{
					AlvoNo.OrderJobDS.JobsRow dr = ((AlvoNo.OrderJobDS.JobsRow)(jobRows[0]));
					// The "Update" upload runs only when both the garment path and the design path
					// are set.
					ImagetoByte(l_sDesignName,l_sGarmentImages,"Update",l_iJobID);
					dr.BeginEdit();
					dr.GarmentTypeViewMappingID = l_iGarmentView;
					dr.GarmentImageName = l_sGarmentImages;
					dr.DesignFileName = l_sDesignName;
					dr.LocationName = l_sDesignLocation;
					dr.ExpectedQuantity = iExpectedQuantity;
					dr.JobStatusID = l_iStatus;
                    if(iStichCount !=0)
					dr.StitchCount = iStichCount;
                    else
                        dr.StitchCount  =0;
					if(iDsWidth != 0)
					dr.DesignWidth = iDsWidth;
					else
						dr.DesignWidth =0.0;
					if(iDsHeight != 0)
					dr.DesignHeight = iDsHeight;
					else
						dr.DesignHeight =0.0;
					dr.ModifiedBy = iUserID;
					dr.EndEdit();
				}			
			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"UpdateJobs","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}
	
		/// <summary>
		/// Creates a job for the given line item from the form's fields and the design values held
		/// in the fields. It returns the new id when positive, otherwise the service's result, or 0
		/// after an error; callers treat 0 or less as failure.
		/// </summary>
		private int CreateNewJobForExistingLineItem(int l_iLineItem)
		{
			AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
			oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
			QueueMgmt.Queuemanagement oQSVR = new QueueMgmt.Queuemanagement();
			AlvoNo.OrderJobDS.JobsRow dr=null;
			int newJobId = 0;
			dr = dtJobs.NewJobsRow();
			try
			{
						 
				dr.OrderLineItemID = l_iLineItem;
				dr.LocationName = txtDesignLocation.Text;
				dr.DesignFileName = txtDesignName.Text;
				dr.GarmentImageName = txtGarmentImages.Text;
				dr.JobStatusID =System.Convert.ToInt32(cmbStatus.SelectedValue);
				dr.GarmentTypeViewMappingID =System.Convert.ToInt32(cmbGarmentView.SelectedValue);
				dr.PlantID =1;
				dr.BarCode ="002020";
				dr.ServiceID =(int)CommonComponents.Constants.Services.Embroidery;
				dr.Origin = "AOS";
				dr.ImportDate= System.Convert.ToDateTime("01/01/2006");
				dr.CompletionDate=System.Convert.ToDateTime("01/01/2006");
				dr.ExpectedQuantity = iExpectedQuantity;
				dr.SewnQuantity = 1;
				dr.StitchCount=iStichCount;
                dr.OrderHelpDocument = "OHD";
                dr.DesignWidth=iDsWidth;	
                dr.DesignHeight=iDsHeight;
                dr.DesignColors=sDesignColor;
				dr.DeltaServerTransferred = false;
				dr.CreatedBy = iUserID;
				dr.CreatedOn =System.Convert.ToDateTime("01/01/2006");
				// The new row becomes the current job, so the job combo does not load its files, which are uploaded after CreateJob.
				lblJobID.Text=dr.JobID.ToString();
				// The row is added with state Added, so btnSave_Click's loop over Modified job
				// rows does not also send it through UpdateJob.
				dtJobs.AddJobsRow(dr);
				newJobId=oIxsanixData.CreateJob(l_iLineItem,
					dr.GarmentTypeViewMappingID,dr.PlantID ,dr.BarCode ,dr.ServiceID, dr.Origin ,dr.ImportDate, dr.CompletionDate,                     
					dr.ExpectedQuantity,dr.SewnQuantity,dr.StitchCount,dr.OrderHelpDocument ,dr.DesignFileName, dr.LocationName, dr.GarmentImageName ,
					dr.JobStatusID,dr.DesignWidth,dr.DesignHeight,dr.DesignColors,dr.DeltaServerTransferred ,dr.CreatedBy,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
				if ( newJobId > 0) 
				{
					return newJobId ;
				}

			}catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"CreateNewJobForExistingLineItem","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
			return newJobId ;
		}

		/// <summary>
		/// Checks the line item tab and shows every problem in one message box; returns true only
		/// when no message was collected.
		/// </summary>
		private bool ValidationForLineItem()
		{
			string str="" ;
			double dQuantity;	

			int iRowCount = dgSizeQuantity.VisibleRowCount;
			bool isDesign=false;
			if(txtGarmentImages.Text.Trim()=="")
			{
				str +=CommonComponents.Common.GetMessageValue(htMessages,"msgGarmentName");
				str+="\n" ;
			}
			if(txtDesignName.Text.Trim()=="")
			{
				str +=CommonComponents.Common.GetMessageValue(htMessages,"msgDesignName");
				str+="\n" ;
				// isDesign keeps the design message from appearing twice when a garment file is
				// set but no design.
				isDesign=true;
			}

			// sGarmentFileName is set by the garment picker or a garment view, and sDesignFileName
			// by the design picker or by Load.
			if(sGarmentFileName != null && sGarmentFileName.Trim() !="")
			{
				if(sDesignFileName == null || sDesignFileName.Trim() =="")
				{
					if(isDesign==false)
					{
						str +=CommonComponents.Common.GetMessageValue(htMessages,"msgDesignName");
						str+="\n" ;
					}
				}
			}
			// A count of 1 is only the empty new row, meaning no sizes were entered.
			if (iRowCount == 1)
			{
				str +=CommonComponents.Common.GetMessageValue(htMessages,"msgQualityblank");
				str+="\n" ;
			}
			else
			{
				for (int i=0; i < iRowCount - 1 ; i++)
				{
					// this is for index purpose for display
					int j = i+1;
					object l_oSize = new object();
					// Empty cells come back as DBNull, whose ToString is "", so they fail the
					// checks below.
					l_oSize = dgSizeQuantity[i,0];
					object l_oQuantity = new object();
					l_oQuantity = dgSizeQuantity[i,1];

					if(l_oSize.ToString() == "")
					{
						str=str+CommonComponents.Common.GetMessageValue(htMessages,"msgSize")+j+"\n";
					}
					if(l_oSize.ToString() != "")
					{
						// 25 characters is the longest size name accepted.
						if(l_oSize.ToString().Length>25)
						{							
							str=str+CommonComponents.Common.GetMessageValue(htMessages,"msgSizeLength")+" "+j+"\n";
						}	
						if(!IsAlfaNumeric(l_oSize.ToString()))
						{							
							str=str+CommonComponents.Common.GetMessageValue(htMessages,"msgSizeNameCharacter")+" "+j+"\n";
						}	
					}
					if(l_oQuantity.ToString() == "" || l_oQuantity.ToString() == null)
					{
						str=str+CommonComponents.Common.GetMessageValue(htMessages,"msgQuantity")+" '"+l_oSize.ToString()+"'\n";
					}
					// Two separate numeric checks follow: long.Parse, and an integer-style parse
					// in the current culture. "12a" or "12.5" fail both and add two messages,
					// while "007" passes both.
					if(l_oQuantity.ToString() != "")
					{
						if(!IsNumericForGrid(l_oQuantity.ToString()))
						{
							str=str+CommonComponents.Common.GetMessageValue(htMessages,"msgQuantityNumeric")+" '"+l_oSize.ToString()+"'\n";
						}	
					}
					if(l_oQuantity.ToString() != "")
					{
                          if(!Double.TryParse(l_oQuantity.ToString(), NumberStyles.Integer, CultureInfo.CurrentCulture, out dQuantity))
                        {
							str=str+CommonComponents.Common.GetMessageValue(htMessages,"msgNumericQuantity")+" '"+l_oSize.ToString()+"'\n";
						}						
					}

				}
			}

			if (str!="")
			{
				System.Windows.Forms.MessageBox.Show(str,CommonComponents.Common.GetMessageValue(htMessages,"msgMessage"));
				return false ;
			}
			return true; 
		}


		/// <summary>
		/// A new garment type reloads its views.
		/// </summary>
		private void cmbGarmentType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FillGarmentView(Convert.ToInt32(cmbGarmentType.SelectedValue));
		}		
		/// <summary>
		/// Empties dtSizeQty and rebinds the grid to it with the size and quantity column styles;
		/// an error is logged and shown.
		/// </summary>
		private void CreateTableStyle()
		{
			try
			{
				dgSizeQuantity.TableStyles.Clear();

                dtSizeQty.Rows.Clear();
				System.Windows.Forms.DataGridTableStyle oTableStyle = new System.Windows.Forms.DataGridTableStyle();
				oTableStyle.MappingName = dtSizeQty.TableName;
        
				// Size Name field
				DataGridTextBoxColumn dgtbSizeName = new System.Windows.Forms.DataGridTextBoxColumn();
				dgtbSizeName.MappingName = "SizeName";
				dgtbSizeName.HeaderText = CommonComponents.Common.GetMessageValue(htMessages,"msgSizeName");
				dgtbSizeName.NullText = "";
				dgtbSizeName.Width = 70;
				// Add the DataGridTextBoxColumn 
				oTableStyle.GridColumnStyles.Add(dgtbSizeName);

				NumericUpDowns dgtbQuan;
				dgtbQuan =new NumericUpDowns("Quantity", 60, CommonComponents.Common.GetMessageValue(htMessages,"msgQuan"),0, 9999, 0, 1,System.Windows.Forms.LeftRightAlignment.Right);
				oTableStyle.GridColumnStyles.Add(dgtbQuan);

				// Add the DataGridTableStyle instance to the DataGridTableStyles collection of the DataGrid
				dgSizeQuantity.TableStyles.Add(oTableStyle);
				// Finally assign the DataSet object to the DataGrid
				dgSizeQuantity.DataSource = dtSizeQty;
			}
			catch(Exception e)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(e,"CreateTableStyle","",false);
				System.Windows.Forms.MessageBox.Show(e.Message);			
			}
		}
		#endregion
		/// <summary>
		/// Clears the three job text boxes only; pictures and fields are not touched.
		/// </summary>
		private void btnSaveEditOrderJob_Click(object sender, System.EventArgs e)
		{
			txtDesignLocation.Text = "";
			txtDesignName.Text = "";
			txtGarmentImages.Text = "";
		}

		/// <summary>
		/// Checks the order tab: both names are required and may hold only letters and spaces, and
		/// the e-mail, phone and fax are checked only when given. "1234567890" in the phone box
		/// adds both the too-short and the format message.
		/// </summary>
		private bool ValidationForOrders()
		{
			string str="" ;
	
			if(txtCustomerFname.Text=="")
			{
				str =CommonComponents.Common.GetMessageValue(htMessages,"msgblkFname")+"\n";
			}
			if(txtCustomerLname.Text=="")
			{
				str +=CommonComponents.Common.GetMessageValue(htMessages,"msgblkLname")+"\n";
			}
			if(txtEmail.Text.Trim()!="")
			{
				if(!IsValidEmail(txtEmail.Text.Trim()))
				{
					str +=CommonComponents.Common.GetMessageValue(htMessages,"msgInvalidEmail")+"\n";
				}
			}
			
            if(txtCustomerFname.Text.Trim() !="")
            {
                if(!IsValidChar(txtCustomerFname.Text.Trim()))
                {
                    str +=CommonComponents.Common.GetMessageValue(htMessages,"msgFName")+"\n";
                }
            }
			
			if(txtCustomerLname.Text.Trim() !="")
			{
				if(!IsValidChar(txtCustomerLname.Text.Trim()))
				{
					str +=CommonComponents.Common.GetMessageValue(htMessages,"msgLName")+"\n";
				}
			}
			
			if(txtPhone.Text.Trim()!="")
			{
				if(txtPhone.Text.Trim().Length> 12)
				{
					str += (CommonComponents.Common.GetMessageValue(htMessages,"msgGreaterthanten")+"\n");
				}
			}
			if(txtPhone.Text.Trim()!="")
			{
				if(!(txtPhone.Text.Trim().Length> 0))
				{
					str += (CommonComponents.Common.GetMessageValue(htMessages,"msgNegativePhone")+"\n");
				}
			}
			if(txtPhone.Text.Trim()!="")
			{
				// Phone and fax must be exactly 12 characters, matching the ddd-ddd-dddd pattern
				// in IsValidPhone and the fields' MaxLength of 12.
				if(txtPhone.Text.Trim().Length< 12)
				{
					str += (CommonComponents.Common.GetMessageValue(htMessages,"msgLessThanPhn")+"\n");
				}
			}

			if(txtPhone.Text.Trim()!="")
			{
				if(!IsValidPhone(txtPhone.Text.Trim()))
				{
					str += (CommonComponents.Common.GetMessageValue(htMessages,"msgPhnFormat")+"\n");
				}
			}

			if(txtFax.Text.Trim()!="")
			{
				if(txtFax.Text.Trim().Length< 12)
				{
					str += (CommonComponents.Common.GetMessageValue(htMessages,"msgLessThanFax")+"\n");
				}
			}

			if(txtFax.Text.Trim()!="")
			{
				if(!IsValidPhone(txtFax.Text.Trim()))
				{
					str += (CommonComponents.Common.GetMessageValue(htMessages,"msgFaxFormat")+"\n");
				}
			}
			// All collected messages are shown together under a fixed "Validation" title.
			if (str!="")
			{
				System.Windows.Forms.MessageBox.Show(str,"Validation");
				return false ;
			}

			return true;
		}

		/// <summary>
		/// Accepts a local part of word characters, dots and hyphens, and a domain of dotted labels
		/// or a bracketed numeric form, ending in 2 to 4 letters or 1 to 3 digits; an ending of
		/// five or more letters does not match.
		/// </summary>
		private bool IsValidEmail(string sEmail)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(sEmail, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
		}
		/// <summary>
		/// Accepts only ASCII letters and whitespace: two words separated by a space pass, while an
		/// apostrophe, hyphen or accented letter fails.
		/// </summary>
		private bool IsValidChar(string sPerson)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(sPerson, @"^([\sa-zA-Z]+$)");
		}
		/// <summary>
		/// Accepts whitespace, hyphens, ASCII letters and digits: "XL-2" passes, "3/4" fails.
		/// </summary>
		private bool IsAlfaNumeric(string sValue)
		{
			return System.Text.RegularExpressions.Regex.IsMatch(sValue, @"^([\s-a-zA-Z0-9]+$)");
		}
		private bool IsValidPhone(string sValue)
		{
			// Accepts only the form 123-456-7890.
			return System.Text.RegularExpressions.Regex.IsMatch(sValue, @"^(\d{3}-\d{3}-\d{4}$)");
		}
		/// <summary>
		/// True when the text parses as a 64-bit integer; any parse exception gives false.
		/// </summary>
		private bool IsNumericForGrid(string sValue)
		{
			try
			{
				long.Parse(sValue);
				return true;
			}
			catch
			{
			}
			return false;
		}

        /// <summary>
        /// Starts a drag, remembering the grab point in the picture's own coordinates.
        /// </summary>
        private void picBoxDesign_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging=true;
            StartX=e.X;
		    StartY=e.Y;
        }

        /// <summary>
        /// Moves the design picture with the mouse while it stays inside the garment box. e.X and
        /// e.Y are relative to the moving picture, so adding their change from the grab point keeps
        /// the grabbed pixel under the cursor: grabbed at (10,10) and now at (15,12), the picture
        /// moves 5 right and 2 down. Once an edge has left the box, the left or top edge is snapped
        /// back, the bottom or right edge is pulled back 2 pixels, and the drag ends until the
        /// button is pressed again.
        /// </summary>
        private void picBoxDesign_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(Dragging)
            { 
                        if (picBoxDesign.Left < picGarmentImage.Left)
                        {
                            picBoxDesign.Left = picGarmentImage.Left;
                            Dragging=false; 
                        }
                        else if (picBoxDesign.Top < picGarmentImage.Top)
                        {
                            picBoxDesign.Top = picGarmentImage.Top;
                            Dragging=false; 
                        }
                        else if (picBoxDesign.Bottom > picGarmentImage.Bottom)
                        {
                            picBoxDesign.Top=picBoxDesign.Top-2;
                            Dragging=false;
                        }
                        else if (picBoxDesign.Right > picGarmentImage.Right)
                        {
                            picBoxDesign.Left=picBoxDesign.Left-2;  
                            Dragging=false;
                        }
                        else
                        {
		                picBoxDesign.Left=picBoxDesign.Left+e.X-StartX;
		                picBoxDesign.Top=picBoxDesign.Top+e.Y-StartY;
                        }
            }
        }

        /// <summary>
        /// Ends the drag.
        /// </summary>
        private void picBoxDesign_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Dragging=false;
        }

        /// <summary>
        /// Builds the 2×5 table passed to Queuemanagement.ImageMerging. Row 0 is the garment file
        /// with its native size at offset 0,0; row 1 is the design png with iDesignWidth and
        /// iDesignHeight, and its offset converted from box pixels to garment pixels.
        /// </summary>
        private string[,] GetMergedData()
        {
            string[,] sMerge = new string[2,5];
            int iIndex = 0;
            try
            {
                sMerge[iIndex,0]=sGarmentFileName;
                sMerge[iIndex,1]=iGarmentWidth.ToString();
                sMerge[iIndex,2]=iGarmentHeight.ToString();
                sMerge[iIndex,3]="0";
                sMerge[iIndex,4]="0";
                
                iIndex=1;
                sMerge[iIndex,0]=sDesignFileName;
                sMerge[iIndex,1]=iDesignWidth.ToString();
                sMerge[iIndex,2]=iDesignHeight.ToString();
                // Offset = native size / box size × distance between the picture edges: a
                // 960-pixel-wide garment in a 240-pixel box, with the design 30 pixels in, gives
                // 960/240×30 = 120.
                sMerge[iIndex,3]=((double.Parse(sMerge[0,1])/picGarmentImage.Width) * (picBoxDesign.Left - picGarmentImage.Left)).ToString();
                sMerge[iIndex,4]=((double.Parse(sMerge[0,2])/picGarmentImage.Height) * (picBoxDesign.Top - picGarmentImage.Top)).ToString();
            }
            catch(Exception ex)
            {
			    IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"GetMergedData","",false);
			    System.Windows.Forms.MessageBox.Show(ex.Message);			
            }
            // After an error, the partly filled table is still returned.
            return sMerge;
        }

        /// <summary>
        /// Reads a whole file. FileShare.ReadWrite lets it open a file that another handle still
        /// has open for writing; the length is converted to int.
        /// </summary>
        private byte[] GetBinaryData(string sFilePath)
        {
            byte[] arrbytImageBinary;
		    BinaryReader objReader = new System.IO.BinaryReader(System.IO.File.Open(sFilePath,System.IO.FileMode.Open,System.IO.FileAccess.Read,FileShare.ReadWrite));
		    objReader.BaseStream.Position = 0;
		    arrbytImageBinary = objReader.ReadBytes(Convert.ToInt32(objReader.BaseStream.Length));
		    objReader.Close();
		    return arrbytImageBinary;
	    }

        /// <summary>
        /// For a new order, the line item tab is refused with a message until Save &amp; Next has
        /// set tabFlag. Setting the index back to 0 raises this event again, and that second call
        /// does nothing.
        /// </summary>
        private void tbOrderJob_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if(tabFlag !="True" && sParentValue =="New Order")
            {
                
                if(tbOrderJob.SelectedIndex==1)                
                {
                    System.Windows.Forms.MessageBox.Show(CommonComponents.Common.GetMessageValue(htMessages,"msgsaveOrderDetails"));
                    tbOrderJob.SelectedIndex=0;                    
                    
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Uploads a job's files under its id. It merges garment and design into
        /// Temp\&lt;jobId&gt;.png and makes a "tn_" thumbnail beside it. It then saves the
        /// thumbnail and merged image to "Garment", the design file to "DesignFile", and the design
        /// png with its "tn_" png to "DesignImage". For job 57 and logo.ofm, that is tn_57.png and
        /// 57.png, then 57.ofm, then 57.png and tn_57.png read from logo.png and tn_logo.png.
        /// "Update" does this only when both file paths are set. After an error it shows the
        /// message and returns false.
        /// </summary>
        bool ImagetoByte(string l_sDesignName,string sGarmentName,string sPurpose,int l_iJobID)
        {
            try
            {
                if(sPurpose=="New")
                {
                    QueueMgmt.Queuemanagement oQSVR=new QueueMgmt.Queuemanagement();
                    AlvoNo.IxsanixData oIxsanixData=new AlvoNo.IxsanixData();
                    oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
                    string MergedGarmentFile=oQSVR.ImageMerging(GetMergedData(),System.Windows.Forms.Application.StartupPath+"\\Temp\\"+l_iJobID+".png",System.Drawing.Imaging.ImageFormat.Png);
                    NorroVel.ThumbGenerator oTSG=new NorroVel.ThumbGenerator();
                    oTSG.GenerateThumbNail(System.IO.Path.GetDirectoryName(MergedGarmentFile),System.IO.Path.GetFileName(MergedGarmentFile),System.IO.Path.GetDirectoryName(MergedGarmentFile),"tn_",50,50);
                    oIxsanixData.SaveFile(GetBinaryData(System.Windows.Forms.Application.StartupPath+"\\Temp\\tn_"+l_iJobID+".png"),"tn_"+l_iJobID.ToString()+".png",CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"Garment");
                    oIxsanixData.SaveFile(GetBinaryData(MergedGarmentFile),l_iJobID.ToString()+".png",CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"Garment");
                    oIxsanixData.SaveFile(GetBinaryData(System.Windows.Forms.Application.StartupPath+"\\Temp\\"+l_sDesignName),l_iJobID.ToString()+Path.GetExtension(l_sDesignName),CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"DesignFile");
                    // Image.FromFile holds the design png open until the picture is disposed, so
                    // the picture is released before that png is read back. This path expects a
                    // design picture to be set.
                    Image l_objImage=picBoxDesign.Image;
                    picBoxDesign.Image=null;
                    l_objImage.Dispose();
                    l_objImage=null;
                    oIxsanixData.SaveFile(GetBinaryData(System.Windows.Forms.Application.StartupPath+"\\Temp\\"+Path.GetFileNameWithoutExtension(l_sDesignName)+".png"),l_iJobID.ToString()+".png",CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"DesignImage");
                    oIxsanixData.SaveFile(GetBinaryData(System.Windows.Forms.Application.StartupPath+"\\Temp\\tn_"+Path.GetFileNameWithoutExtension(l_sDesignName)+".png"),"tn_"+l_iJobID.ToString()+".png",CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"DesignImage");
                }
                else if(sPurpose=="Update")
                {
                    if((sGarmentFileName!=null) && (sDesignFileName!=null))
                    {
                        QueueMgmt.Queuemanagement oQSVR=new QueueMgmt.Queuemanagement();
                        AlvoNo.IxsanixData oIxsanixData=new AlvoNo.IxsanixData();
                        oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();

                        string MergedGarmentFile=oQSVR.ImageMerging(GetMergedData(),System.Windows.Forms.Application.StartupPath+"\\Temp\\"+l_iJobID+".png",System.Drawing.Imaging.ImageFormat.Png);
                        NorroVel.ThumbGenerator oTSG=new NorroVel.ThumbGenerator();
                        oTSG.GenerateThumbNail(System.IO.Path.GetDirectoryName(MergedGarmentFile),System.IO.Path.GetFileName(MergedGarmentFile),System.IO.Path.GetDirectoryName(MergedGarmentFile),"tn_",50,50);

                        oIxsanixData.SaveFile(GetBinaryData(System.Windows.Forms.Application.StartupPath+"\\Temp\\tn_"+l_iJobID+".png"),"tn_"+l_iJobID.ToString()+".png",CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"Garment");
                        oIxsanixData.SaveFile(GetBinaryData(MergedGarmentFile),l_iJobID.ToString()+".png",CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"Garment");
                        oIxsanixData.SaveFile(GetBinaryData(System.Windows.Forms.Application.StartupPath+"\\Temp\\"+l_sDesignName),l_iJobID.ToString()+Path.GetExtension(l_sDesignName),CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"DesignFile");

                        oIxsanixData.SaveFile(GetBinaryData(System.Windows.Forms.Application.StartupPath+"\\Temp\\"+Path.GetFileNameWithoutExtension(l_sDesignName)+".png"),l_iJobID.ToString()+".png",CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"DesignImage");
                        Image l_objImage=picBoxDesign.Image;
                        picBoxDesign.Image=null;
                        if(l_objImage!=null)
                            l_objImage.Dispose();
                        l_objImage=null;
                        oIxsanixData.SaveFile(GetBinaryData(System.Windows.Forms.Application.StartupPath+"\\Temp\\tn_"+Path.GetFileNameWithoutExtension(l_sDesignName)+".png"),"tn_"+l_iJobID.ToString()+".png",CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"DesignImage");
                    }
                }
            }
            catch(Exception ex)
            {
                IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"ImagetoByte","",false);
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Clears every text box inside a group box on a tab page, read-only ones included. Boxes
        /// placed directly on a tab page, such as the order code, are left alone.
        /// </summary>
        private void ClearControlValue()
        {
            foreach(Control l_oControl in this.Controls)
            {
                if(l_oControl is TabControl)
                {
                    foreach(Control l_oTabPage in l_oControl.Controls)
                    {
                        if(l_oTabPage is TabPage)
                        {
                            foreach(Control l_oGroupBox in l_oTabPage.Controls)
                            {
                                if(l_oGroupBox is GroupBox)
                                {
                                    foreach(Control l_oTextBox in l_oGroupBox.Controls)
                                    {
                                        if(l_oTextBox is TextBox)
                                        {
                                            l_oTextBox.Text="";
                                        }

                                    }
                                }
                            }
                        }
                    }

                }
            }
        }

		/// <summary>
		/// On any close not started by Cancel, reloads the order dataset for id 0 into DSOrder, as
		/// btCancel_Click does.
		/// </summary>
		private void AddDesign_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				if (sflagClose!="Close")
				{
					AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
					oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
					//Get Order Details
					AlvoNo.OrderJobDS oOrderDS = oIxsanixData.GetOrdersByOrderID(0,iCultureID,CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"));
					DSOrder = oOrderDS;
				}
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"OrderJobUI","AddDesign_Closing",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}

		}

		/// <summary>
		/// Fills objLoadOrder's tree view with one node per order and its line items as children.
		/// The order iOrderID is expanded, and the line item iLineItem and its order are given
		/// image index 1.
		/// </summary>
		private void FillTreeViewForOrder(DataSet oOrdersDS)
		{
			//Data Relation to use Select method
			DataRelation oDataRelation=new DataRelation("OrderLineItem",oOrdersDS.Tables["Orders"].Columns["OrderID"],oOrdersDS.Tables["OrderLineItem"].Columns["OrderID"]);
			// The relation is added for GetChildRows and cleared at the end, so a later call can
			// add it again under the same name.
			oOrdersDS.Relations.Add(oDataRelation);
			int iOrderIndex =0;
			try
			{
				foreach(DataRow drOrderRow in oOrdersDS.Tables["Orders"].Rows)
				{
					tnOrder = new TreeNode();
					tnOrder.Text = drOrderRow["OrderCode"].ToString();
					tnOrder.Tag = Convert.ToInt32(drOrderRow["OrderID"].ToString());
					tnOrder.SelectedImageIndex = 0;
                    objLoadOrder.tvOrder.Nodes.Add(tnOrder);
					if (iOrderID == Convert.ToInt32(drOrderRow["OrderID"]))
					{
						tnOrder.Expand();
					}
					foreach(DataRow drLineItemRow in drOrderRow.GetChildRows("OrderLineItem"))
					{
						tnLineItem = new TreeNode();
						tnLineItem.Text = drLineItemRow["GarmentName"].ToString();
						tnLineItem.Tag = drLineItemRow["OrderLineItemID"];
                        // Indexing by iOrderIndex assumes the tree had no nodes before this call,
                        // so the n-th added node is order n.
                        objLoadOrder.tvOrder.Nodes[iOrderIndex].Nodes.Add(tnLineItem);
						if (iLineItem == Convert.ToInt32(drLineItemRow["OrderLineItemID"]))
						{
							tnLineItem.Parent.Expand();
							tnLineItem.ImageIndex = 1;
							tnOrder.ImageIndex = 1;
						}
					}
					iOrderIndex++;
				}
				//Clear the Relation to avoid duplication
				oOrdersDS.Relations.Clear();
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"FillTreeViewForOrder","",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}
		}

		/// <summary>
		/// Loads the chosen garment view's image as the garment picture, or clears the garment when
		/// "&lt;Select&gt;" is chosen after a view had been shown.
		/// </summary>
		private void cmbGarmentView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Value "0" is the "<Select>" entry inserted by FillGarmentView.
				if(Convert.ToString(cmbGarmentView.SelectedValue) !="0")
				{ 
						if(picGarmentImage.Image!=null)
						{
							picGarmentImage.Image.Dispose();
							picGarmentImage.Image=null;
							iGarmentHeight = 0;
							iGarmentWidth = 0;
						}

					if(txtDesignName.Text == "")
						picBoxDesign.Visible =false;
					bTrackImage=true;
					AlvoNo.IxsanixData oIxsanixData =  new AlvoNo.IxsanixData();
					oIxsanixData.Url=CommonComponents.Common.GetIxsanixWSURL();
					QueueMgmt.GarmentType oGarmentType =new QueueMgmt.GarmentType();
					CommonComponents.Common oCommonComponentsHelper = new CommonComponents.Common();
	
					DataTable dt = oIxsanixData.GetGarmentViewMappingData(Convert.ToInt32(cmbGarmentView.SelectedValue),CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER")).Tables[0];
					string sExtension= Path.GetExtension(dt.Rows[0].ItemArray[2].ToString()); 

					// The file is requested as "<typeId>\<viewId><ext>" from the "GarmentView"
					// store, taking the extension from the third column of the mapping data's
					// first row. For type 3, view 14 and ".png", that is "3\14.png", shown from
					// Temp\14.png with "14.png" in the text box.
					byte[] fileData = oIxsanixData.GetFile(cmbGarmentType.SelectedValue+"\\" + cmbGarmentView.SelectedValue + Path.GetExtension(dt.Rows[0].ItemArray[2].ToString()),CommonComponents.Cryptography.Encrypt("SERVICE_KEY_PLACEHOLDER"),"GarmentView");
					oCommonComponentsHelper.ByteToImage(Convert.ToInt32(cmbGarmentView.SelectedValue),fileData,sExtension);
					txtGarmentImages.Text=cmbGarmentView.SelectedValue + Path.GetExtension(dt.Rows[0].ItemArray[2].ToString());
					// The view image in Temp becomes the garment layer for merging.
					sGarmentFileName=System.Windows.Forms.Application.StartupPath +"\\Temp\\" +cmbGarmentView.SelectedValue +Path.GetExtension(dt.Rows[0].ItemArray[2].ToString());
					Image l_objImage  = Image.FromFile(System.Windows.Forms.Application.StartupPath +"\\Temp\\" +cmbGarmentView.SelectedValue + Path.GetExtension(dt.Rows[0].ItemArray[2].ToString()));
					picGarmentImage.Image  = l_objImage;
					iGarmentWidth = l_objImage.Width;
					iGarmentHeight = l_objImage.Height;

				}
				// bTrackImage keeps the initial binding, which also selects index 0, from clearing
				// anything.
				if(bTrackImage == true && cmbGarmentView.SelectedIndex == 0)
				{
					if(picGarmentImage.Image != null)
					{
						picGarmentImage.Image.Dispose();
						picGarmentImage.Image=null;
						iGarmentWidth = 0;
						iGarmentHeight = 0;
					}
					picBoxDesign.Visible=false;
					txtGarmentImages.Text="";
				}
			}
			catch(Exception ex)
			{
				IXSANIX.ExceptionHelper.ExceptionManager.HandleError(ex,"OrderJobUI","cmbGarmentView_SelectedIndexChanged",false);
				System.Windows.Forms.MessageBox.Show(ex.Message);			
			}

		}

        /// <summary>
        /// Disposes both pictures on close, so their files in Temp are no longer held open.
        /// </summary>
        private void AddDesign_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if(picGarmentImage.Image != null)
            {
                picGarmentImage.Image.Dispose();
                picGarmentImage.Image=null;
                iGarmentHeight = 0;
                iGarmentWidth = 0;
            }
            if(picBoxDesign.Image!=null)
            {
                picBoxDesign.Image.Dispose();
                picBoxDesign.Image=null;
                iDsWidth = 0;
                iDsHeight = 0;
            }

        }
        /// <summary>
        /// Sizes the design picture in garment box pixels and moves it to the box's top-left
        /// corner.
        /// </summary>
        private void ApplyScaling()
        {

                // The garment is stretched over its box, so the ratio is image to box whatever
                // their sizes; it is 0 only for a box without a size.
                if (iGarmentWidth != 0 && iGarmentHeight != 0)
                {
                    if (picGarmentImage.Height > 0)
                    {
                        dHeightRatio = Convert.ToDouble(iGarmentHeight) / picGarmentImage.Height;
                    }
                    else
                    {
                        dHeightRatio = 0;
                    }

                    if (picGarmentImage.Width > 0)
                    {
                        dWidthRatio = Convert.ToDouble(iGarmentWidth) / picGarmentImage.Width;
                    }
                    else
                    {
                        dWidthRatio = 0;
                    }
                }
                // Example: a 960×776 garment in a 240×194 box gives ratios 4 and 4, so a 400×200
                // design becomes 100×50; a 1200-wide design would give 300, which is clamped to
                // the box's 240. Without a garment size, the ratios keep their last values, which
                // are 0 until a garment has been scaled once.
                if ((dHeightRatio != 0 && dWidthRatio != 0))
                {
                    picBoxDesign.Width = 0;
                    picBoxDesign.Height = 0;
                    iDesignWidth = Convert.ToInt32(Math.Round(Convert.ToDouble(iDsWidth) / dWidthRatio));
                    iDesignHeight = Convert.ToInt32(Math.Round(Convert.ToDouble(iDsHeight) / dHeightRatio));

                    if (iDesignWidth < picGarmentImage.Width)
                    {
                        picBoxDesign.Width = iDesignWidth;

                    }
                    else
                    {
                        picBoxDesign.Width = picGarmentImage.Width;
                    }

                    if (iDesignHeight < picGarmentImage.Height)
                    {
                        picBoxDesign.Height = iDesignHeight;
                    }
                    else
                    {
                        picBoxDesign.Height = picGarmentImage.Height;
                    }
                }
                // Any earlier drag is discarded, so GetMergedData gets offset 0,0 until the user
                // drags again.
                picBoxDesign.Left = picGarmentImage.Left;
                picBoxDesign.Top = picGarmentImage.Top;
        }

    }
}
