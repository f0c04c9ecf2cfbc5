/*
 * Collects a stitch interval and a minimum thread break count, then builds a ViewReport from them
 * plus the date, time, report name and mode given to the constructor. The constructor loads the
 * message table for the system culture, which supplies the not-found message. After the ViewReport
 * is built, the shared RunTime.bNoRecord flag decides the outcome: if it is set, it is reset and a
 * message shows while the dialog stays open; otherwise the report is shown modally and this dialog
 * closes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using CommonComponents;
using LocalizationD;

namespace ReportUI
{
	/// <summary>
	/// Asks for the stitch interval and the minimum number of thread breaks of the thread break
	/// analysis, then shows that report for the range chosen in RunTime.
	/// </summary>
	public class ThreadBrkRange : BaseForm
	{
        private Label lblRange;
        private NumericUpDown nudRange;
        private Label lblMinThreadBrk;
        private NumericUpDown nudMinThreadBrk;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// Kept only to be passed unchanged to ViewReport on every OK click.
        /// </summary>
        string sFromDate, sFromTime, sToDate, sToTime, sReportName, sModeValue;
        int iMode;
        Hashtable htMessages = null;

		public ThreadBrkRange(string sFromDate, string sFromTime, string sToDate, string sToTime, string sReportName, int iMode, string sModeValue)
		{
			InitializeComponent();
            this.sFromDate = sFromDate;
            this.sFromTime = sFromTime;
            this.sToDate = sToDate;
            this.sToTime = sToTime;
            this.sReportName = sReportName;
            this.iMode = iMode;
            this.sModeValue = sModeValue;
            int iCultureID;
            string sCultureName;
            Common.GetSystemCulture(out iCultureID, out sCultureName, false);
            htMessages = Common.GetMessagesHashTableForDeskTop("strings", Application.StartupPath, sCultureName);
		}

		private void InitializeComponent() {
            this.lblRange = new System.Windows.Forms.Label();
            this.nudRange = new System.Windows.Forms.NumericUpDown();
            this.lblMinThreadBrk = new System.Windows.Forms.Label();
            this.nudMinThreadBrk = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRange
            // 
            this.lblRange.Location = new System.Drawing.Point(12, 18);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(150, 16);
            this.lblRange.Tag = "StitchInterval";
            this.lblRange.Text = "Stitch Interval:";
            // 
            // nudRange
            // 
            this.nudRange.Increment = 100;
            this.nudRange.Location = new System.Drawing.Point(168, 16);
            this.nudRange.Maximum = 1000000;
            this.nudRange.Minimum = 1;
            this.nudRange.Name = "nudRange";
            this.nudRange.Size = new System.Drawing.Size(96, 20);
            this.nudRange.TabIndex = 1;
            this.nudRange.Value = 1000;
            // 
            // lblMinThreadBrk
            // 
            this.lblMinThreadBrk.Location = new System.Drawing.Point(12, 48);
            this.lblMinThreadBrk.Name = "lblMinThreadBrk";
            this.lblMinThreadBrk.Size = new System.Drawing.Size(150, 16);
            this.lblMinThreadBrk.Tag = "MinThreadBreaks";
            this.lblMinThreadBrk.Text = "Minimum Thread Breaks:";
            // 
            // nudMinThreadBrk
            // 
            this.nudMinThreadBrk.Location = new System.Drawing.Point(168, 46);
            this.nudMinThreadBrk.Maximum = 1000000;
            this.nudMinThreadBrk.Name = "nudMinThreadBrk";
            this.nudMinThreadBrk.Size = new System.Drawing.Size(96, 20);
            this.nudMinThreadBrk.TabIndex = 2;
            this.nudMinThreadBrk.Value = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(60, 84);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Tag = "ltOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(150, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.Text = "Cancel";
            // 
            // ThreadBrkRange
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 126);
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.nudRange);
            this.Controls.Add(this.lblMinThreadBrk);
            this.Controls.Add(this.nudMinThreadBrk);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ThreadBrkRange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "ThreadBreakAnalysis";
            this.Text = "Thread Break Analysis";
            this.ResumeLayout(false);
		}

        /// <summary>
        /// With no rows the dialog stays open with msgRecordNotFound, so another range can be tried;
        /// bNoRecord is cleared here as RunTime's own handlers do.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Both spinners are capped at 1000000, so Convert.ToInt32 cannot overflow; the stitch
            // interval is at least 1, while the minimum break count may be 0.
            ViewReport oViewReport = new ViewReport(sFromDate, sFromTime, sToDate, sToTime, sReportName,
                        Convert.ToInt32(nudRange.Value), Convert.ToInt32(nudMinThreadBrk.Value), iMode, sModeValue);
            this.Cursor = Cursors.Default;
            if (RunTime.bNoRecord == true)
            {
                RunTime.bNoRecord = false;
                MessageBox.Show(Common.GetMessageValue(htMessages, "msgRecordNotFound"));
            }
            else
            {
                oViewReport.ShowDialog();
                Close();
            }
        }
	}
}
