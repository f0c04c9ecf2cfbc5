/*
 * Loads the rptMaintenanceInformation.rpt layout through ReportClass by returning its name from
 * ResourceName, which ignores assignments.
 */
using CrystalDecisions.CrystalReports.Engine;

namespace ReportUI
{
    /// <summary>
    /// Summary description for rptMaintenanceInformation.
    /// </summary>
    public class rptMaintenanceInformation : ReportClass
    {
        public rptMaintenanceInformation() { }

        public override string ResourceName
        {
            get { return "rptMaintenanceInformation.rpt"; }
            set { ; }
        }
    }
}
