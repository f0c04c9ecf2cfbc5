/*
 * Crystal Reports wrapper for the rptJobReportAll.rpt layout; the ResourceName getter is constant
 * and the setter does nothing.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ReportUI
{
    /// <summary>
    /// Summary description for rptJobReportAll.
    /// </summary>
    public class rptJobReportAll : ReportClass
    {
        public rptJobReportAll() { }

        public override string ResourceName
        {
            get { return "rptJobReportAll.rpt"; }
            set { ; }
        }
    }
}
