/*
 * Collects a from/to date-time range and a production or test mode, then opens one of several
 * report viewers, each chosen by a three-letter code passed to ViewReport or ThreadBrkRange. Every
 * range is sent as the Text of the date and time pickers. After building a viewer, most report
 * buttons read the static bNoRecord flag: when it is true they clear it and show a not-found
 * message, otherwise they show the viewer modally. Load fills the pickers from the report
 * service's history table, and Closing passes the current range back to InsertInHistoryForReport.
 * ShowReports enables the purge button only for users whose privilege string contains the purge
 * code.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using CommonComponents;
using System.Data;
using LocalizationD;

namespace ReportUI
{
	using ReportsSvr;
	
	public class RunTime : BaseForm
	{
        private Label label1;
        private Label label2;
        private DateTimePicker dtpToTime;
        private DateTimePicker dtpFromDate;
        private DateTimePicker dtpTimeFrom;
        private DateTimePicker dtpToDate;
        private Button btnCancel;
        private System.ComponentModel.IContainer components;
        private Button btnRun;
        private Button btnJob;
        private Button btnOperator;
        private Button btnThreadBrkBobbinOut;
        private Button btnMaintenance;
        private Button btnTotalStitches;
        private Button btnError;
        private Button btnThreadBrkAnalysis;
        /// <summary>
        /// Filled together by GetSystemCulture in the constructor. The name selects the message
        /// file and the ID is passed to the export query.
        /// </summary>
        string sCultureName;
        int iCultureID;
        private Button btnPurgeDataBase;
        private Button btnJobReportAll;
        private Button btnExportData;
        private SaveFileDialog saveFileDialog1;
        private Label lblMode;
        private ComboBox cmbMode;
        private Label lblDesc;

        /// <summary>
        /// Static, so one flag is shared by every RunTime instance. Each handler that reads it
        /// resets it to false before showing the not-found message, and Load also clears it.
        /// </summary>
        public static bool bNoRecord ;

        /// <summary>
        /// Used only by Load. Closing and export each create their own Reports instance.
        /// </summary>
        ReportsSvr.Reports oRptSvr = new ReportsSvr.Reports();
        /// <summary>
        /// Holds the most recently built viewer. A handler that skips construction shows whatever
        /// viewer this field already refers to.
        /// </summary>
        ViewReport oViewReport = null;
        Hashtable htMessages = null;
		
		public RunTime()
		{
			InitializeComponent();
            // Must run before the message table is loaded, because sCultureName chooses which
            // culture's strings are read.
            CommonComponents.Common.GetSystemCulture(out iCultureID, out sCultureName, false);
            htMessages = Common.GetMessagesHashTableForDeskTop("strings",
                                        System.Windows.Forms.Application.StartupPath, sCultureName);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunTime));
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.dtpTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpToTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnJob = new System.Windows.Forms.Button();
            this.btnOperator = new System.Windows.Forms.Button();
            this.btnThreadBrkAnalysis = new System.Windows.Forms.Button();
            this.btnThreadBrkBobbinOut = new System.Windows.Forms.Button();
            this.btnMaintenance = new System.Windows.Forms.Button();
            this.btnTotalStitches = new System.Windows.Forms.Button();
            this.btnError = new System.Windows.Forms.Button();
            this.btnPurgeDataBase = new System.Windows.Forms.Button();
            this.btnJobReportAll = new System.Windows.Forms.Button();
            this.btnExportData = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(112, 16);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(96, 20);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Value = new System.DateTime(2006, 8, 11, 0, 0, 0, 0);
            // 
            // dtpTimeFrom
            // 
            this.dtpTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTimeFrom.Location = new System.Drawing.Point(214, 16);
            this.dtpTimeFrom.Name = "dtpTimeFrom";
            this.dtpTimeFrom.ShowUpDown = true;
            this.dtpTimeFrom.Size = new System.Drawing.Size(96, 20);
            this.dtpTimeFrom.TabIndex = 2;
            this.dtpTimeFrom.Value = new System.DateTime(2006, 6, 17, 0, 0, 0, 0);
            // 
            // dtpToDate
            // 
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(112, 44);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(96, 20);
            this.dtpToDate.TabIndex = 3;
            this.dtpToDate.Value = new System.DateTime(2006, 8, 11, 0, 0, 0, 0);
            // 
            // dtpToTime
            // 
            this.dtpToTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpToTime.Location = new System.Drawing.Point(214, 44);
            this.dtpToTime.Name = "dtpToTime";
            this.dtpToTime.ShowUpDown = true;
            this.dtpToTime.Size = new System.Drawing.Size(96, 20);
            this.dtpToTime.TabIndex = 4;
            this.dtpToTime.Value = new System.DateTime(2006, 5, 29, 20, 20, 0, 0);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(43, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 16);
            this.label1.TabIndex = 0;
            this.label1.Tag = "RunReportFrom";
            this.label1.Text = "From:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(43, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 16);
            this.label2.TabIndex = 3;
            this.label2.Tag = "ltTo";
            this.label2.Text = "To:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(213, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 32);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Tag = "ltClose";
            this.btnCancel.Text = "Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(17, 126);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(192, 32);
            this.btnRun.TabIndex = 5;
            this.btnRun.Tag = "RunInformation";
            this.btnRun.Text = "Run Information";
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnJob
            // 
            this.btnJob.Location = new System.Drawing.Point(17, 164);
            this.btnJob.Name = "btnJob";
            this.btnJob.Size = new System.Drawing.Size(192, 32);
            this.btnJob.TabIndex = 6;
            this.btnJob.Tag = "JobInformation";
            this.btnJob.Text = "Job Report By Machine ";
            this.btnJob.Click += new System.EventHandler(this.btnJob_Click);
            // 
            // btnOperator
            // 
            this.btnOperator.Location = new System.Drawing.Point(215, 126);
            this.btnOperator.Name = "btnOperator";
            this.btnOperator.Size = new System.Drawing.Size(192, 32);
            this.btnOperator.TabIndex = 9;
            this.btnOperator.Tag = "OperatorInformation";
            this.btnOperator.Text = "Operator Information";
            this.btnOperator.Click += new System.EventHandler(this.btnOperator_Click);
            // 
            // btnThreadBrkAnalysis
            // 
            this.btnThreadBrkAnalysis.Location = new System.Drawing.Point(17, 202);
            this.btnThreadBrkAnalysis.Name = "btnThreadBrkAnalysis";
            this.btnThreadBrkAnalysis.Size = new System.Drawing.Size(192, 32);
            this.btnThreadBrkAnalysis.TabIndex = 7;
            this.btnThreadBrkAnalysis.Tag = "ThreadBreakAnalysis";
            this.btnThreadBrkAnalysis.Text = "Thread Break Analysis";
            this.btnThreadBrkAnalysis.Click += new System.EventHandler(this.btnThreadBrkAnalysis_Click);
            // 
            // btnThreadBrkBobbinOut
            // 
            this.btnThreadBrkBobbinOut.Location = new System.Drawing.Point(215, 202);
            this.btnThreadBrkBobbinOut.Name = "btnThreadBrkBobbinOut";
            this.btnThreadBrkBobbinOut.Size = new System.Drawing.Size(192, 32);
            this.btnThreadBrkBobbinOut.TabIndex = 8;
            this.btnThreadBrkBobbinOut.Tag = "ThreadBreakBobbinOut";
            this.btnThreadBrkBobbinOut.Text = "Thread Break/Bobbin Out";
            this.btnThreadBrkBobbinOut.Click += new System.EventHandler(this.btnThreadBrkBobbinOut_Click);
            // 
            // btnMaintenance
            // 
            this.btnMaintenance.Location = new System.Drawing.Point(215, 240);
            this.btnMaintenance.Name = "btnMaintenance";
            this.btnMaintenance.Size = new System.Drawing.Size(192, 32);
            this.btnMaintenance.TabIndex = 11;
            this.btnMaintenance.Tag = "MaintenanceInformation";
            this.btnMaintenance.Text = "Maintenance Information";
            this.btnMaintenance.Click += new System.EventHandler(this.btnMaintenance_Click);
            // 
            // btnTotalStitches
            // 
            this.btnTotalStitches.Location = new System.Drawing.Point(18, 240);
            this.btnTotalStitches.Name = "btnTotalStitches";
            this.btnTotalStitches.Size = new System.Drawing.Size(192, 32);
            this.btnTotalStitches.TabIndex = 12;
            this.btnTotalStitches.Tag = "TotalStitches";
            this.btnTotalStitches.Text = "Total Stitches";
            this.btnTotalStitches.Click += new System.EventHandler(this.btnTotalStitches_Click);
            // 
            // btnError
            // 
            this.btnError.Location = new System.Drawing.Point(112, 278);
            this.btnError.Name = "btnError";
            this.btnError.Size = new System.Drawing.Size(192, 32);
            this.btnError.TabIndex = 13;
            this.btnError.Tag = "ErrorReport";
            this.btnError.Text = "Error Report";
            this.btnError.Click += new System.EventHandler(this.btnError_Click);
            // 
            // btnPurgeDataBase
            // 
            this.btnPurgeDataBase.Location = new System.Drawing.Point(112, 326);
            this.btnPurgeDataBase.Name = "btnPurgeDataBase";
            this.btnPurgeDataBase.Size = new System.Drawing.Size(96, 32);
            this.btnPurgeDataBase.TabIndex = 15;
            this.btnPurgeDataBase.Tag = "PurgeDataBase";
            this.btnPurgeDataBase.Text = "Purge Database";
            this.btnPurgeDataBase.Click += new System.EventHandler(this.btnPurgeDataBase_Click);
            // 
            // btnJobReportAll
            // 
            this.btnJobReportAll.Location = new System.Drawing.Point(215, 164);
            this.btnJobReportAll.Name = "btnJobReportAll";
            this.btnJobReportAll.Size = new System.Drawing.Size(192, 32);
            this.btnJobReportAll.TabIndex = 14;
            this.btnJobReportAll.Tag = "JobReportAll";
            this.btnJobReportAll.Text = "Job Report All";
            this.btnJobReportAll.Click += new System.EventHandler(this.btnJobReportAll_Click);
            // 
            // btnExportData
            // 
            this.btnExportData.Location = new System.Drawing.Point(216, 278);
            this.btnExportData.Name = "btnExportData";
            this.btnExportData.Size = new System.Drawing.Size(192, 32);
            this.btnExportData.TabIndex = 17;
            this.btnExportData.Tag = "ExportData";
            this.btnExportData.Text = "Export Data";
            this.btnExportData.Visible = false;
            this.btnExportData.Click += new System.EventHandler(this.btnExportData_Click);
            // 
            // lblMode
            // 
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(57, 75);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(34, 13);
            this.lblMode.TabIndex = 18;
            this.lblMode.Tag = "Mode";
            this.lblMode.Text = "Mode";
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(112, 72);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(96, 21);
            this.cmbMode.TabIndex = 19;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(57, 101);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(340, 13);
            this.lblDesc.TabIndex = 20;
            this.lblDesc.Tag = "Desc";
            this.lblDesc.Text = "(Mode is not applicable for Maintenance and Error Information Reports)";
            // 
            // RunTime
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(426, 369);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.btnJobReportAll);
            this.Controls.Add(this.btnPurgeDataBase);
            this.Controls.Add(this.btnError);
            this.Controls.Add(this.btnTotalStitches);
            this.Controls.Add(this.btnMaintenance);
            this.Controls.Add(this.btnThreadBrkBobbinOut);
            this.Controls.Add(this.btnThreadBrkAnalysis);
            this.Controls.Add(this.btnOperator);
            this.Controls.Add(this.btnJob);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpToTime);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpTimeFrom);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnExportData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RunTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "RunTime";
            this.Text = "Run Report ";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.RunTime_Paint);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.RunTime_Closing);
            this.Load += new System.EventHandler(this.RunTime_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.Run(new RunTime());
        }


        private void RunTime_Load(object sender, EventArgs e)
        {
            // The table's first row is production, so selecting index 0 makes production the
            // default mode.
            cmbMode.DataSource = GetModesDT();
            cmbMode.ValueMember = "ID";
            cmbMode.DisplayMember = "Name";
            cmbMode.SelectedIndex = 0;
            // Clears any flag left over from an earlier instance, since the field is static.
            bNoRecord = false;
            // Column 0 holds the last saved start and column 1 the last saved end; each value
            // fills both a date picker and a time picker. Values are set, not Text: Mono's picker
            // parses Text in its own format only.
            DataTable dtHistory = oRptSvr.GetHistoryDate();
            // History may be null or empty. Either case falls through to today's date.
            if (dtHistory != null && dtHistory.Rows.Count > 0)
            {
                // The same stored value feeds both a date picker and a time picker, and each
                // picker shows only its own part.
                dtpFromDate.Value = Convert.ToDateTime(dtHistory.Rows[0][0]);
                dtpToDate.Value = Convert.ToDateTime(dtHistory.Rows[0][1]);

                dtpTimeFrom.Value = Convert.ToDateTime(dtHistory.Rows[0][0]);
                dtpToTime.Value = Convert.ToDateTime(dtHistory.Rows[0][1]);
            }
            else
            {
                // With no history, both time pickers are set from today's date only, so they show
                // midnight.
                dtpFromDate.Value = System.DateTime.Today;
                dtpToDate.Value = System.DateTime.Today;

                dtpTimeFrom.Value = System.DateTime.Today;
                dtpToTime.Value = System.DateTime.Today;
            }

        }

        /// <summary>
        /// Any mode other than Const_ProductionMode gets the test label, including values that are
        /// neither constant.
        /// </summary>
        private string GetModeMessage(int iMode)
        {
            if (iMode == Constants.Const_ProductionMode)
            {
                return Common.GetMessageValue(htMessages, "msgProduction");
            }
            return Common.GetMessageValue(htMessages, "msgTest");
        }

        /// <summary>
        /// Builds the combo's source with an int ID column, so SelectedValue converts back to a
        /// mode constant. Production is added before test, which fixes their order in the list.
        /// </summary>
        private DataTable GetModesDT()
        {
            DataTable dtMode = new DataTable("Modes");
            dtMode.Columns.Add("ID", typeof(int));
            dtMode.Columns.Add("Name", typeof(string));
            DataRow dr = dtMode.NewRow();
            dr["ID"] = Constants.Const_ProductionMode;
            dr["Name"] = Common.GetMessageValue(htMessages, "msgProduction");
            dtMode.Rows.Add(dr);

            DataRow drTest = dtMode.NewRow();
            drTest["ID"] = Constants.Const_TestMode;
            drTest["Name"] = Common.GetMessageValue(htMessages,"msgTest");
            dtMode.Rows.Add(drTest);
            // Marks both rows unchanged so the table reports no pending edits.
            dtMode.AcceptChanges();
            return dtMode;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A user ID of 0 always disables purge. Otherwise the user's privilege string is searched
        /// as plain text for the decimal form of the PurgeEvents privilege value.
        /// </summary>
        public void ShowReports(int iUserID)
        {
            if (iUserID != 0)
            {
                SecurityUI.Security securityObj = new SecurityUI.Security();
                string sPrivileges = securityObj.GetUserPrivileges(iUserID);
                if (sPrivileges.IndexOf(((int)Constants.ActionPrivileges.PurgeEvents).ToString()) >= 0)
                    btnPurgeDataBase.Enabled = true;
                else
                    btnPurgeDataBase.Enabled = false;
            }
            else
                btnPurgeDataBase.Enabled = false;
            // Shows the form non-modally, so the caller continues at once.
            this.Show();
        }


        private void RunTime_Closing(object sender, CancelEventArgs e)
        {
            ReportsSvr.Reports Rptobj = new ReportsSvr.Reports();

            // Joins each picker's date text and time text with a space, parses the result under
            // the current culture, and turns it back into a string before saving it with the "R"
            // tag.
            Rptobj.InsertInHistoryForReport(Convert.ToDateTime(dtpFromDate.Text.ToString() + " " +
                                                                      dtpTimeFrom.Text.ToString()).ToString(),
                                               Convert.ToDateTime(dtpToDate.Text.ToString() + " " +
                                                                      dtpToTime.Text.ToString()).ToString(), "R", false);

        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cmbMode.Items.Count > 0)
            {
                // SelectedValue is the ID column of the selected mode row, converted here to the
                // int mode constant.
                int iMode = Convert.ToInt32(cmbMode.SelectedValue.ToString());
                oViewReport = new ViewReport(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text, dtpToTime.Text, "RNI", iMode, GetModeMessage(iMode));
            }

            // The flag is read only after the viewer's constructor has run. Clearing it before the
            // message lets the next report start with the flag false.
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            // Restored after either branch, once the dialog or message box has closed.
            this.Cursor = Cursors.Default;


        }

        private void btnJob_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cmbMode.Items.Count > 0)
            {
                int iMode = Convert.ToInt32(cmbMode.SelectedValue.ToString());
                // Same flow as the run report, with report code "JOI".
                oViewReport = new ViewReport(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text, dtpToTime.Text, "JOI", iMode, GetModeMessage(iMode));
            }
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            this.Cursor = Cursors.Default;


        }

        private void btnOperator_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cmbMode.Items.Count > 0)
            {
                int iMode = Convert.ToInt32(cmbMode.SelectedValue.ToString());
                // Same flow with report code "OPI".
                oViewReport = new ViewReport(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text, dtpToTime.Text, "OPI", iMode, GetModeMessage(iMode));
            }
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            this.Cursor = Cursors.Default;

        }


        /// <summary>
        /// Builds no viewer. It relies on whatever oViewReport a previous button left behind.
        /// </summary>
        private void btnShowTotal_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            this.Cursor = Cursors.Default;

        }
        private void btnThreadBrkAnalysis_Click(object sender, EventArgs e)
        {
            // Opens the range dialog with code "TBA", owned by this form. This path sets no wait
            // cursor and never reads bNoRecord.
            if (cmbMode.Items.Count > 0)
            {
                int iMode = Convert.ToInt32(cmbMode.SelectedValue.ToString());
                ThreadBrkRange oThreadBrkRange = new ThreadBrkRange(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text,
                            dtpToTime.Text, "TBA", iMode, GetModeMessage(iMode));
                oThreadBrkRange.ShowDialog(this);   
            }
        }


        private void btnThreadBrkBobbinOut_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Unlike the other mode-based buttons, this one has no Items.Count guard before
            // reading SelectedValue.
            int iMode = Convert.ToInt32(cmbMode.SelectedValue.ToString());
            oViewReport = new ViewReport(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text, dtpToTime.Text, "TBO", iMode, GetModeMessage(iMode));
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            this.Cursor = Cursors.Default;

        }

        private void btnMaintenance_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Mode is fixed to production whatever the combo shows, which matches lblDesc's note
            // that mode does not apply to maintenance reports.
            int iMode = Constants.Const_ProductionMode;
            oViewReport = new ViewReport(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text, dtpToTime.Text, "MIR", iMode, GetModeMessage(iMode));
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            this.Cursor = Cursors.Default;


        }

        private void btnTotalStitches_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cmbMode.Items.Count > 0)
            {
                int iMode = Convert.ToInt32(cmbMode.SelectedValue.ToString());
                oViewReport = new ViewReport(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text, dtpToTime.Text, "TSR", iMode, GetModeMessage(iMode));
            }
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            this.Cursor = Cursors.Default;


        }

        private void btnError_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Error reports also ignore the combo and always use production mode.
            int iMode = Constants.Const_ProductionMode;
            oViewReport = new ViewReport(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text, dtpToTime.Text, "EIR", iMode, GetModeMessage(iMode));
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            this.Cursor = Cursors.Default;


        }

        private void btnJobReportAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            if (cmbMode.Items.Count > 0)
            {
                int iMode = Convert.ToInt32(cmbMode.SelectedValue.ToString());
                // Same flow with report code "JRA".
                oViewReport = new ViewReport(dtpFromDate.Text, dtpTimeFrom.Text, dtpToDate.Text, dtpToTime.Text, "JRA", iMode, GetModeMessage(iMode));
            }
            if (bNoRecord == true)
            {
                bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
            }
            this.Cursor = Cursors.Default;
        }

        private void btnPurgeDataBase_Click(object sender, EventArgs e)
        {
            DateTime PurgeTo;
            int iRetValue;

            // The prompt is the purge message followed by the To date and time text and a question
            // mark. Only the To values are used, and the From pickers play no part in purging.
            if (MessageBox.Show(Common.GetMessageValue(htMessages,"MSGPurge")  + dtpToDate.Text + " " +
                    dtpToTime.Text + "?", Common.GetMessageValue(htMessages,"MSGPurgeCaption"),
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Builds the cutoff the same way as Closing: date text, a space, then time text,
                // parsed under the current culture.
                PurgeTo = Convert.ToDateTime(dtpToDate.Text.ToString() + " " +
                                                dtpToTime.Text.ToString());

                iRetValue = Common.PurgeEvents(PurgeTo);
                // A return of 0 means success and any other value reports failure.
                if (iRetValue != 0)
                    MessageBox.Show(Common.GetMessageValue(htMessages,"MSGEventPurgeFailed"));
                else
                    MessageBox.Show(Common.GetMessageValue(htMessages,"MSGEventsPurged"));
            }
        }

        /// <summary>
        /// Handler is attached to Paint but does nothing.
        /// </summary>
        private void RunTime_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The button starts hidden in InitializeComponent, so this handler runs only once the
        /// button has been made visible.
        /// </summary>
        private void btnExportData_Click(object sender, EventArgs e)
        {
            try
            {
                Common objCommon = new Common();

                String sOutputFile = "";
                ReportsSvr.Reports ReportObj = new ReportsSvr.Reports ();
                // Each range bound is sent as date text plus a space plus time text, unparsed,
                // together with the culture ID.
                DataTable dtExport  = ReportObj.CreateDataTableForExport(dtpFromDate.Text + " " + dtpTimeFrom.Text, 
                    dtpToDate.Text + " " + dtpToTime.Text ,this.iCultureID , false) ;
                // Limits the save dialog to the XLS extension. The Excel file is written only when
                // the table has rows and the user confirms a file name.
                saveFileDialog1.Filter = "Excel Files(*.XLS)|*.XLS";
                if (dtExport.Rows.Count > 0)
                {
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        sOutputFile = saveFileDialog1.FileName;
                        objCommon.ConvertToExcel(dtExport, sOutputFile);
                    }
                }
                else
                {
                    MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
                }
            }
            catch (Exception es)
            {
                // Any failure while querying or writing is shown only as the exception message,
                // and the form stays open.
                MessageBox.Show(es.Message);
            }
            
        }

    }
}
