/*
 * Shows one Crystal Reports report in a resizable window and keeps the window's placement between
 * sessions. A constructor picks the report by a short code, queries ReportsSvr.Reports for the
 * date range, binds the returned table and parameters to the matching report class and hands it to
 * the viewer. If the table is null or empty, it flags the form as empty and closes it. The first
 * constructor serves only the thread-break analysis with its range and minimum-break arguments,
 * and the second serves the other codes. Load restores the bounds and state saved in
 * ViewReport.xml, Resize and Move track the current bounds, and Closing writes them back.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports;
using System.Xml;
using System.IO;
using ReportsSvr;
using ReportUI;
using CommonComponents;
using LocalizationD;
using IXSANIX.ExceptionHelper;

namespace ReportUI
{
	/// <summary>
	/// Summary description for ViewReport.
	/// </summary>
	public class ViewReport : BaseForm
	{
		/// <summary>
		/// Filled by Common.GetSystemCulture in either constructor; the name selects the message
		/// table and is passed to report parameter setup.
		/// </summary>
		private string sCultureName;
		/// <summary>
		/// The culture ID is passed only to the run-information query.
		/// </summary>
		private int iCultureID;
		protected string sStartDateTime; 
		/// <summary>
		/// The one viewer that every report case assigns its ReportSource to; its first child's
		/// first child is read back as the tab strip whose caption gets localized.
		/// </summary>
		CrystalDecisions.Windows.Forms.CrystalReportViewer crystalRptViewRunIfo;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		protected string sEndDateTime;
		public ReportDocument objReport=null;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Message texts for the current culture, loaded in the constructor and read by key for the
		/// viewer's tab caption.
		/// </summary>
		private Hashtable htMessages = null;

		/// <summary>
		/// Placement shared by Load, Resize, Move and Closing: Load seeds these from
		/// ViewReport.xml, the Resize and Move handlers overwrite them while the window is not
		/// minimized, and Closing saves them.
		/// </summary>
		private int iXCoOrdinate;
		private int iYCoOrdinate;
		private int iHeight;
		private int iWidth;
		/// <summary>
		/// Held as the integer of a FormWindowState value, e.g. 2 for Maximized, and cast back to
		/// the enum in Load.
		/// </summary>
		private int iState;

		/// <summary>
		/// Starts true and is cleared by a constructor when the query returned no rows; Load checks
		/// it again.
		/// </summary>
		bool bShowReport = true;
		/// <summary>
		/// Copies of the range and minimum-break arguments, used only in the thread-break analysis
		/// query.
		/// </summary>
		int iRangeValue = 0;
		int iMinThreadBrk = 0;
		/// <summary>
		/// Serves only the code "TBA"; any other sReportName skips the switch, so bShowReport stays
		/// true and the form opens with no report source.
		/// </summary>
		public ViewReport(string sStartDate, string sStartTime, string sEndDate, string sEndTime, string sReportName, int iRange, int iMinThreadBreaks, int iMode, string sModeValue)
		{
			// Must run first, because the viewer field it creates is assigned and probed below.
			InitializeComponent();
            
			// Joins date and time with one space, e.g. "D" and "T" give "D T"; the same strings go
			// to the query and to the report's date parameters.
			string tmpEndDateTime = sEndDate + " " + sEndTime;
			string tmpStartDateTime = sStartDate + " " + sStartTime;
			iRangeValue = iRange;
			iMinThreadBrk = iMinThreadBreaks;
			// A marker text is wrapped in an Exception and passed to ExceptionManager.HandleError
			// with false as the last argument; nothing is thrown here, and the same pattern
			// brackets other steps below.
			ExceptionManager.HandleError(new Exception("CultureFetching"), "ViewReport", "ViewReport", false);
			Common.GetSystemCulture(out iCultureID, out sCultureName, false);
			// Loads the "strings" messages from the application folder for the culture name just
			// fetched, so it depends on the culture call above having run.
			htMessages = Common.GetMessagesHashTableForDeskTop("strings", Application.StartupPath, sCultureName);
			ExceptionManager.HandleError(new Exception("CultureFetched"), "ViewReport", "ViewReport", false);

			ReportsDS dsReport = null;
			ReportsSvr.Reports rptSvr = new ReportsSvr.Reports();

			Parameter reportParameter = new Parameter();
			TabControl objCrystalTab = null;

			ReportsDS dsSYDReport;
			switch(sReportName)
			{
				case "TBA":
					Tag = "ltTitleThreadBreak";
					dsSYDReport = null;
					rptThreadBreakAnalysis rptThreadBreakViewer = new rptThreadBreakAnalysis();
					// Range and minimum-break values go to the query as given; a null result, a
					// null table or zero rows all take the else branch.
					dsSYDReport = rptSvr.GetTBAnalysisReport(false, tmpStartDateTime, tmpEndDateTime, iRangeValue, iMinThreadBrk, iMode);
					if( dsSYDReport != null 
                        && dsSYDReport.ThreadBreakAnalysisPerInterval != null 
                        && dsSYDReport.ThreadBreakAnalysisPerInterval.Count>0)
					{
						rptThreadBreakViewer.SetDataSource(dsSYDReport.ThreadBreakAnalysisPerInterval);
						rptThreadBreakViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptThreadBreakViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						rptThreadBreakViewer.SetParameterValue("ModeValue", sModeValue);
						// Parameter.AddParameters receives the report, its class name and the
						// culture name after the three explicit parameters are set.
						reportParameter.AddParameters(rptThreadBreakViewer,"rptThreadBreakAnalysis", sCultureName); 
						crystalRptViewRunIfo.ReportSource = rptThreadBreakViewer;
						// The explicit cast relies on the viewer's first child's first child being
						// a TabControl; the null and count checks after it guard only the caption
						// change.
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabThreadBreak");
					}
					else
					{
						bShowReport = false;
					}
					break;			
			}
			// Empty-data exit: RunTime.bNoRecord is set to true so code reading that flag can tell
			// nothing was found, and Close is called while still inside the constructor; Load
			// closes again because bShowReport stays false.
			if(!bShowReport)
			{
                RunTime.bNoRecord = true;
                this.Close();
			}
		}

		/// <summary>
		/// Handles the codes RNI, TBO, TSR, EIR, MIR, JOI, OPI, OPT and JRA. Each case sets a title
		/// key in Tag and queries one ReportsDS table. When rows come back, it binds them, sets the
		/// date parameters and localizes the tab; otherwise it clears bShowReport. An unknown code
		/// leaves the viewer empty but shown.
		/// </summary>
		public ViewReport(string sStartDate, string sStartTime, string sEndDate, string sEndTime, string sReportName, int iMode, string sModeValue)
		{
			InitializeComponent();
            
			string tmpEndDateTime = sEndDate + " " + sEndTime;
			string tmpStartDateTime = sStartDate + " " + sStartTime;
			ExceptionManager.HandleError(new Exception("CultureFetching"), "ViewReport", "ViewReport", false);
			Common.GetSystemCulture(out iCultureID, out sCultureName, false);
			htMessages = Common.GetMessagesHashTableForDeskTop("strings", Application.StartupPath, sCultureName);
			ExceptionManager.HandleError(new Exception("CultureFetched"), "ViewReport", "ViewReport", false);

			ReportsDS dsReport = null;
			ReportsSvr.Reports rptSvr = new ReportsSvr.Reports();

			Parameter reportParameter = new Parameter();
			TabControl objCrystalTab = null;

			switch(sReportName)
			{
				case "RNI":
					Tag = "ltTitleRun";
					rptRunInformation rptRunInformationViewer = new rptRunInformation();
					ExceptionManager.HandleError(new Exception("CultureFetched"), "ViewReport", "ViewReport", false);
					// Only this case passes the culture ID from GetSystemCulture to its query.
					dsReport = rptSvr.GetRunInformationReport(false, tmpStartDateTime, tmpEndDateTime, iCultureID, iMode);
					ExceptionManager.HandleError(new Exception("RunInformationFetched"), "ViewReport", "ViewReport", false);
					if(dsReport != null && dsReport.RunInformation != null && dsReport.RunInformation.Count>0)
					{
						rptRunInformationViewer.SetDataSource(dsReport.RunInformation);
						rptRunInformationViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptRunInformationViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						rptRunInformationViewer.SetParameterValue("ModeValue", sModeValue);
						reportParameter.AddParameters(rptRunInformationViewer,"rptRunInformation", sCultureName);
						ExceptionManager.HandleError(new Exception("ParametersSet"), "ViewReport", "ViewReport", false);      
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						crystalRptViewRunIfo.ReportSource = rptRunInformationViewer;
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabRun");
					}
					else
					{
						bShowReport = false;
					}
					break;
				case "TBO":
					Tag = "ltTitleThreadBreakBobbinOut";
					ReportsDS ds = null;
					rptThreadBreakBobbinOuts rptThreadBreakViewer = new rptThreadBreakBobbinOuts();
					// Only the ThreadBreakBobbinOut table decides whether the report is shown; the
					// ExtendedThreadBreak table is bound even when it has no rows.
					ds = rptSvr.GetThreadBrakBobbinOuts(false, tmpStartDateTime, tmpEndDateTime, iMode);
					if( ds != null && ds.ThreadBreakBobbinOut != null && ds.ThreadBreakBobbinOut.Count>0)
					{
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						// Tables are bound by position, so indexes 0 and 1 must follow the table
						// order inside the report class; swapping them would feed each table the
						// other's rows.
						rptThreadBreakViewer.Database.Tables[0].SetDataSource(ds.ExtendedThreadBreak);
						rptThreadBreakViewer.Database.Tables[1].SetDataSource(ds.ThreadBreakBobbinOut);
						rptThreadBreakViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptThreadBreakViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						rptThreadBreakViewer.SetParameterValue("ModeValue", sModeValue);
						reportParameter.AddParameters(rptThreadBreakViewer,"rptThreadBreakBobbinOuts", sCultureName); 
						crystalRptViewRunIfo.ReportSource = rptThreadBreakViewer;
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabThreadBreakBobbinOut");
					}
					else
					{
						bShowReport = false;
					}
					break;
				case "TSR":
					Tag = "ltTitleTotalStitches";
					ds = null;
					rptTotalStitches rptTotalStitchesViewer = new rptTotalStitches();
					// The culture ID passed here and to the error and maintenance calls is fixed
					// for every caller of this form.
					ds = rptSvr.GetTotalStitches(false, tmpStartDateTime, tmpEndDateTime, Constants.ConstDefaultCultureID, iMode);
					if( ds != null && ds.TotalStitches != null && ds.TotalStitches.Count>0)
					{
						rptTotalStitchesViewer.SetDataSource(ds.TotalStitches);
						rptTotalStitchesViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptTotalStitchesViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						rptTotalStitchesViewer.SetParameterValue("ModeValue", sModeValue);
						reportParameter.AddParameters(rptTotalStitchesViewer,"rptTotalStitches", sCultureName); 
						crystalRptViewRunIfo.ReportSource = rptTotalStitchesViewer;
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabTotalStitches");
					}
					else
					{
						bShowReport = false;
					}
					break;
				case "EIR":
					Tag = "ltTitleError";
					ds = null;
					rptErrorInformation rptErrorInformationViewer = new rptErrorInformation();
					// The error and maintenance queries take no mode, and their reports get no
					// ModeValue parameter, so sModeValue has no effect for EIR and MIR.
					ds = rptSvr.GetErrorInformation(false, tmpStartDateTime, tmpEndDateTime, Constants.ConstDefaultCultureID);
					if( ds != null && ds.ErrorInformation != null && ds.ErrorInformation.Count>0)
					{
						rptErrorInformationViewer.SetDataSource(ds.ErrorInformation);
						rptErrorInformationViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptErrorInformationViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						reportParameter.AddParameters(rptErrorInformationViewer,"rptErrorInformation", sCultureName);
						crystalRptViewRunIfo.ReportSource = rptErrorInformationViewer;
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabError");
					}
					else
					{
						bShowReport = false;
					}
					break;

				case "MIR":
					Tag = "ltTitleMaintenance";
					ds = null;
					rptMaintenanceInformation rptMaintenanceInformationViewer = new rptMaintenanceInformation();
					ds = rptSvr.GetMaintenanceInformation(false, tmpStartDateTime, tmpEndDateTime, Constants.ConstDefaultCultureID);
					if( ds != null && ds.MaintenanceInformation != null && ds.MaintenanceInformation.Count>0)
					{
						rptMaintenanceInformationViewer.SetDataSource(ds.MaintenanceInformation);
						rptMaintenanceInformationViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptMaintenanceInformationViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						reportParameter.AddParameters(rptMaintenanceInformationViewer,"rptMaintenanceInformation", sCultureName);
						crystalRptViewRunIfo.ReportSource = rptMaintenanceInformationViewer;
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabMaintenance");
					}
					else
					{
						bShowReport = false;
					}
					break;
				case "JOI":
					Tag = "ltTitleJob";
					ds = null;
					rptJobInformation rptJobInformationViewer = new rptJobInformation();
					// JOI and JRA run the same job query and differ only in the report class,
					// title key and tab caption.
					ds = rptSvr.GetJobInformationReport(false, tmpStartDateTime, tmpEndDateTime, iMode);
					if( ds != null && ds.JobInformation != null && ds.JobInformation.Count>0)
					{
						rptJobInformationViewer.SetDataSource(ds.JobInformation);
						rptJobInformationViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptJobInformationViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						rptJobInformationViewer.SetParameterValue("ModeValue", sModeValue);
						reportParameter.AddParameters(rptJobInformationViewer,"rptJobInformation", sCultureName);
						crystalRptViewRunIfo.ReportSource = rptJobInformationViewer;
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabJob");
					}
					else
					{
						bShowReport = false;
					}
					break;

				case "OPI":
					Tag = "ltTitleOperator";

					rptOperatorInformation rptOperatorInformationViewer = new rptOperatorInformation();
					// Unlike most cases, the result lands in dsReport rather than ds; both are
					// ReportsDS locals of this constructor.
					dsReport = rptSvr.GetOperatorInformationReport(false, tmpStartDateTime, tmpEndDateTime, iMode);
					if( dsReport != null && dsReport.OperatorInfo != null && dsReport.OperatorInfo.Count>0)
					{
						rptOperatorInformationViewer.SetDataSource(dsReport.OperatorInfo);
						rptOperatorInformationViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptOperatorInformationViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						rptOperatorInformationViewer.SetParameterValue("ModeValue", sModeValue);
						reportParameter.AddParameters(rptOperatorInformationViewer,"rptOperatorInformation", sCultureName);
						crystalRptViewRunIfo.ReportSource = rptOperatorInformationViewer;
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabOperator");
					}
					else
					{
						bShowReport = false;
					}
					break;

				case "OPT":
					Tag = "ltTitleShowTotal";

					rptOperatorTotal rptOperatorTotalViewer = new rptOperatorTotal();
					// Here the joined strings are parsed by Convert.ToDateTime with the current
					// culture; text it cannot read throws a FormatException, which this
					// constructor does not catch. No mode is passed and no ModeValue is set.
					dsReport = rptSvr.GetOperatorTotal(false, Convert.ToDateTime(tmpStartDateTime), Convert.ToDateTime(tmpEndDateTime));
					if( dsReport != null && dsReport.OperatorTotal != null && dsReport.OperatorTotal.Count>0)
					{
						rptOperatorTotalViewer.SetDataSource(dsReport.OperatorTotal);
						rptOperatorTotalViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptOperatorTotalViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						reportParameter.AddParameters(rptOperatorTotalViewer,"rptOperatorTotal", sCultureName);
						crystalRptViewRunIfo.ReportSource = rptOperatorTotalViewer;
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabShowTotal");
					}
					else
					{
						bShowReport = false;
					}
					break;

				case "JRA":
					Tag = "ltTitleJobReportAll";
					ds = null;
					rptJobReportAll rptJobAllInformationViewer = new rptJobReportAll();
					// Same data as the JOI case, laid out by rptJobReportAll.
					ds = rptSvr.GetJobInformationReport(false,tmpStartDateTime, tmpEndDateTime, iMode);
					if (ds !=null && ds.JobInformation != null && ds.JobInformation.Count >0)
					{
						rptJobAllInformationViewer.SetDataSource(ds.JobInformation);
						rptJobAllInformationViewer.SetParameterValue("EndDateTime", tmpEndDateTime);
						rptJobAllInformationViewer.SetParameterValue("StartDateTime", tmpStartDateTime);
						rptJobAllInformationViewer.SetParameterValue("ModeValue", sModeValue);
						reportParameter.AddParameters(rptJobAllInformationViewer,"rptJobReportAll", sCultureName);
						crystalRptViewRunIfo.ReportSource = rptJobAllInformationViewer;
						ExceptionManager.HandleError(new Exception("SetTheDataSource"), "ViewReport", "ViewReport", false);
						objCrystalTab = (TabControl)crystalRptViewRunIfo.Controls[0].Controls[0];
						if(objCrystalTab != null && objCrystalTab.TabPages != null && objCrystalTab.TabPages.Count > 0)
							objCrystalTab.TabPages[0].Text = Common.GetMessageValue(htMessages, "msgTabJobReportAll");
					}
					else
					{
						bShowReport = false;
					}
					break;
			}
			// Same empty-data exit as the first constructor.
			if(!bShowReport)
			{
                RunTime.bNoRecord = true;
                this.Close();
			}
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose; base.Dispose runs in
			// both paths.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.crystalRptViewRunIfo = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// crystalRptViewRunIfo
			// 
			this.crystalRptViewRunIfo.ActiveViewIndex = -1;
			this.crystalRptViewRunIfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.crystalRptViewRunIfo.AutoScroll = true;
			this.crystalRptViewRunIfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalRptViewRunIfo.DisplayBackgroundEdge = false;
			this.crystalRptViewRunIfo.DisplayGroupTree = false;
			this.crystalRptViewRunIfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.crystalRptViewRunIfo.Location = new System.Drawing.Point(0, 0);
			this.crystalRptViewRunIfo.Name = "crystalRptViewRunIfo";
			this.crystalRptViewRunIfo.SelectionFormula = "";
			this.crystalRptViewRunIfo.ShowCloseButton = false;
			this.crystalRptViewRunIfo.ShowGotoPageButton = false;
			this.crystalRptViewRunIfo.ShowGroupTreeButton = false;
			this.crystalRptViewRunIfo.ShowRefreshButton = false;
			this.crystalRptViewRunIfo.ShowTextSearchButton = false;
			this.crystalRptViewRunIfo.Size = new System.Drawing.Size(1032, 688);
			this.crystalRptViewRunIfo.TabIndex = 2;
			this.crystalRptViewRunIfo.Tag = "";
			this.crystalRptViewRunIfo.ViewTimeSelectionFormula = "";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnClose.Location = new System.Drawing.Point(472, 696);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 24);
			this.btnClose.TabIndex = 3;
			this.btnClose.Tag = "ltClose";
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// ViewReport
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1028, 734);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.crystalRptViewRunIfo);
			this.Name = "ViewReport";
			this.Tag = "";
			this.Text = "";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Resize += new System.EventHandler(this.ViewReport_Resize);
			this.Move += new System.EventHandler(this.ViewReport_Move);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ViewReport_Closing);
			this.Load += new System.EventHandler(this.ViewReport_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Restores the saved placement when ViewReport.xml exists in the application folder;
		/// otherwise the designer's maximized state stands.
		/// </summary>
		private void ViewReport_Load(object sender, System.EventArgs e)
		{
            // A form flagged empty by its constructor is closed here, and the placement code below
            // still runs afterwards.
            if(!bShowReport)
			{
				this.Close();
			}
			try
			{
				string strRecentViewerFileName = Application.StartupPath + "\\ViewReport.xml";				
				if (File.Exists(strRecentViewerFileName))
				{
					XmlDocument xmlPlacement=new XmlDocument();
					// With no resolver set, external resources named in the file are not fetched
					// while it loads.
					xmlPlacement.XmlResolver = null;
					xmlPlacement.Load(strRecentViewerFileName);
					XmlNode xNode;
					xNode=xmlPlacement.SelectSingleNode("placement/x");
					// A missing node makes the InnerText access throw on null, and a non-numeric
					// value makes int.Parse throw; either jumps to the catch with some fields
					// possibly already updated.
					iXCoOrdinate=int.Parse(xNode.InnerText);
					xNode=xmlPlacement.SelectSingleNode("placement/y");
					iYCoOrdinate=int.Parse(xNode.InnerText);
					xNode=xmlPlacement.SelectSingleNode("placement/width");
					iWidth=int.Parse(xNode.InnerText);
					xNode=xmlPlacement.SelectSingleNode("placement/height");
					iHeight=int.Parse(xNode.InnerText);
					xNode=xmlPlacement.SelectSingleNode("placement/state");
					iState=int.Parse(xNode.InnerText);

					xmlPlacement = null;

					// Bounds are applied before the state, so a saved state of 0 (Normal) shows
					// the window at these bounds, while 2 (Maximized) keeps them as the restore
					// size.
					this.DesktopBounds = new Rectangle(iXCoOrdinate,iYCoOrdinate,iWidth,iHeight);
					WindowState = (FormWindowState)iState; 
				}
			}
			catch (Exception ex)
			{
				// The error is swallowed: the message is read into a local and discarded, so a bad
				// file only leaves the default placement.
				string sErrorMsg = ex.Message;
			}
		}



		/// <summary>
		/// Writes the tracked placement back into ViewReport.xml, editing the five existing nodes
		/// in place.
		/// </summary>
		private void ViewReport_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The state is read before anything else so the value saved is what the user left (a
			// minimized window is saved as normal), while the bounds come from the last
			// non-minimized Resize or Move.
			int iTmpState = this.WindowState == FormWindowState.Minimized ? (int)FormWindowState.Normal : (int)this.WindowState;

			try
			{
				string strRecentViewerFileName = Application.StartupPath + "\\ViewReport.xml";
				// Nothing is written when the file is absent; this handler only updates a file
				// that already holds the placement nodes.
				if (File.Exists(strRecentViewerFileName))
				{
					XmlDocument xmlPlacement=new XmlDocument();
					xmlPlacement.XmlResolver = null;
					xmlPlacement.Load(strRecentViewerFileName);
					XmlNode xNode=null;

					xNode=xmlPlacement.SelectSingleNode("placement/x");
					// A missing node throws here as it does in Load, which skips Save and leaves
					// the file as it was.
					xNode.InnerText = iXCoOrdinate.ToString();
					xNode=xmlPlacement.SelectSingleNode("placement/y");
					xNode.InnerText = iYCoOrdinate.ToString();
					xNode=xmlPlacement.SelectSingleNode("placement/width");
					xNode.InnerText = iWidth.ToString();
					xNode=xmlPlacement.SelectSingleNode("placement/height");
					xNode.InnerText = iHeight.ToString();
					xNode=xmlPlacement.SelectSingleNode("placement/state");
					xNode.InnerText = iTmpState.ToString();

					xmlPlacement.Save(strRecentViewerFileName);
					xmlPlacement = null;
				}
			}
			catch (Exception ex)
			{
				// As in Load, a failure is discarded and the close goes ahead, since e.Cancel is
				// never set.
				string sErrorMsg = ex.Message;
			}
		}	
		
		/// <summary>
		/// Records bounds only when the window is not minimized; while maximized, it records the
		/// maximized bounds.
		/// </summary>
		private void ViewReport_Resize(object sender, System.EventArgs e)
		{
			if (WindowState != FormWindowState.Minimized)
			{
				iXCoOrdinate = Left;
				iYCoOrdinate = Top;
				iWidth = Size.Width;
				iHeight = Size.Height;
			}
		}

		/// <summary>
		/// Same capture as the Resize handler, so a move without a size change also updates the
		/// fields that Closing saves.
		/// </summary>
		private void ViewReport_Move(object sender, System.EventArgs e)
		{
			if (WindowState != FormWindowState.Minimized)
			{
				iXCoOrdinate = Left;
				iYCoOrdinate = Top;
				iWidth = Size.Width;
				iHeight = Size.Height;
			}
		}

		/// <summary>
		/// Closing through this button raises the Closing event, so placement is saved the same way
		/// as for any other close.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
