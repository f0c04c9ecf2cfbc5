/*
 * Exposes report viewing to COM clients under ProgId ReportUI.Reports. A caller sets UserID, then
 * calls GetReports, which passes that ID to RunTime.ShowReports and shows any exception's message
 * in a message box instead of throwing.
 */
namespace ReportUI
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [Guid("B83C7F90-0A38-44bc-895A-AD5E0E21D084"), ClassInterface(ClassInterfaceType.None), ProgId("ReportUI.Reports")]
    public class Reports : _Reports
    {
        private int iuserID;

        public void GetReports()
        {
            try
            {
                new RunTime().ShowReports(this.UserID);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public int UserID
        {
            get
            {
                return this.iuserID;
            }
            set
            {
                this.iuserID = value;
            }
        }
    }
}
