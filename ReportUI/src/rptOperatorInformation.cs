/*
 * ReportClass subclass naming rptOperatorInformation.rpt as its report resource; setting
 * ResourceName leaves the returned name unchanged.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ReportUI
{
    /// <summary>
    /// Summary description for rptOperatorInformation.
    /// </summary>
    public class rptOperatorInformation : ReportClass
    {
        public rptOperatorInformation() { }

        public override string ResourceName
        {
            get { return "rptOperatorInformation.rpt"; }
            set { ; }
        }
    }
}
