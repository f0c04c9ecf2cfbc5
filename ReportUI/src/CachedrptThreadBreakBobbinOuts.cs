/*
 * Provides a cache-aware factory for the thread-break and bobbin-out report through the
 * ICachedReport contract. CreateReport builds a fresh rptThreadBreakBobbinOuts and passes on this
 * component's Site. The other members return fixed values, and their setters discard what they are
 * given.
 */
using System;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using System.ComponentModel;

using CrystalDecisions.Windows.Forms;
using System.Drawing;
using Localization;

namespace ReportUI
{
    /// <summary>
    /// Summary description for CachedrptThreadBreakBobbinOuts.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]

    public class CachedrptThreadBreakBobbinOuts : Component, ICachedReport
    {
        public CachedrptThreadBreakBobbinOuts()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // The getter always answers true, whatever was assigned.
                return true;
            }

            // The empty setter keeps designer or caller assignments from changing the fixed
            // answer.
            set { ;}
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false; the setter below ignores assignments in the same way.
                return false;
            }
            set { ; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout comes from the shared CachedReportConstants value, so changing that
                // constant changes it for this report too.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set { ;}
        }

        public virtual ReportDocument CreateReport()
        {
            rptThreadBreakBobbinOuts rpt = new rptThreadBreakBobbinOuts();
            // Copying the Site gives the new report the same design-time container as this
            // component.
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No custom key is produced.
            string key = null;
            return key;
        }
    }
}
