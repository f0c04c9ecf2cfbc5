/*
 * Points the Crystal Reports engine at rptThreadBreakAnalysis.rpt through a fixed ResourceName
 * whose setter does nothing.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ReportUI
{
    /// <summary>
    /// Summary description for rptThreadBreakAnalysis.
    /// </summary>
    public class rptThreadBreakAnalysis : ReportClass
    {
        public rptThreadBreakAnalysis() { }

        public override string ResourceName
        {
            get { return "rptThreadBreakAnalysis.rpt"; }
            set { ; }
        }
    }
}
