/*
 * Ties the rptJobInformation.rpt report resource to a ReportClass; ResourceName is fixed and its
 * setter discards any value.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ReportUI
{
    /// <summary>
    /// Summary description for rptJobInformation.
    /// </summary>
    public class rptJobInformation : ReportClass
    {
        public rptJobInformation() { }

        public override string ResourceName
        {
            get { return "rptJobInformation.rpt"; }
            set { ; }
        }
    }
}
