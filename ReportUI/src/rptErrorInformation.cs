/*
 * Typed Crystal Reports class whose ResourceName always names rptErrorInformation.rpt; assigning
 * the property has no effect.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ReportUI
{
    /// <summary>
    /// Summary description for rptErrorInformation.
    /// </summary>
    public class rptErrorInformation : ReportClass
    {
        public rptErrorInformation() { }

        public override string ResourceName
        {
            get { return "rptErrorInformation.rpt"; }
            set { ; }
        }
    }
}
