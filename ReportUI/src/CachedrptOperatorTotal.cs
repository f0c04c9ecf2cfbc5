/*
 * Wraps the rptOperatorTotal report as a cacheable component. CreateReport builds a new report
 * document and gives it this component's Site. The fixed properties report that the report may be
 * cached, does not share database logon details, and expires after the default timeout. Every
 * setter discards its value, so none of these settings can be changed by assigning to them.
 */
namespace ReportUI
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptOperatorTotal : Component, ICachedReport
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            rptOperatorTotal report = new rptOperatorTotal();
            // The new report takes this component's Site, so it sits in the same container as its
            // wrapper.
            report.Site = base.Site;
            return report;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Returns null for every request, and the request is never read.
            string key = null;
            return key;
        }
    }
}
