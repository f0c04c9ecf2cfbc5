/*
 * Binds the Crystal Reports layout held in the resource rptRunInformation.rpt to a typed
 * ReportClass, so callers reach its sections and parameter fields through named properties instead
 * of raw indexes. Each property is a thin getter that reads ReportDefinition.Sections or
 * DataDefinition.ParameterFields at a fixed position. The names therefore stay correct only while
 * the .rpt keeps its five accessed sections and its thirty-four parameters in the same order.
 * CachedrptRunInformation is the companion component for the engine's ICachedReport contract. It
 * reports fixed caching settings and builds a new rptRunInformation on each CreateReport call,
 * passing on its own Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;


namespace ReportUI
{
    /// <summary>
    /// Typed report class; the ReportClass base uses ResourceName to find the layout, and every
    /// property below indexes into the definition loaded from it.
    /// </summary>
    public class rptRunInformation : ReportClass
    {
        /// <summary>
        /// Adds no setup of its own beyond the ReportClass base constructor.
        /// </summary>
        public rptRunInformation() : base()
        {
        }
		
        public override string ResourceName
        {
            get
            {
                // The getter always returns the same file name, so every instance is tied to this
                // one layout.
                return "rptRunInformation.rpt";
            }
            // The setter discards any assigned value, so changing ResourceName cannot point this
            // class at another .rpt file.
            set
            {
                // do nothing
            }
        }

        /// <summary>
        /// Browsable(false) keeps this accessor out of the property grid, and the Hidden
        /// serialization setting stops the designer from writing it into code; the same pair of
        /// attributes recurs on every accessor below.
        /// </summary>
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                // Section1 to Section5 read indexes 0 to 4 of the section collection, so they
                // assume the layout has at least five sections in this order.
                return this.ReportDefinition.Sections[0];
            }
        }
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }

        // For each of the Parameter Fields in the report a property is created here
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptStartTime
        {
            get
            {
                // Parameter fields are found by position, not by name: this one is index 0 and
                // each later accessor counts up by one, ending with Parameter_ModeValue at 33.
                // Adding, deleting or reordering a parameter in the .rpt moves every later
                // accessor onto a different field, and nothing fails at compile time.
                return this.DataDefinition.ParameterFields[0];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptEndTime
        {
            get
            {
                return this.DataDefinition.ParameterFields[1];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptDesign
        {
            get
            {
                return this.DataDefinition.ParameterFields[2];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptMachinSNo
        {
            get
            {
                return this.DataDefinition.ParameterFields[3];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptTotStitches
        {
            get
            {
                return this.DataDefinition.ParameterFields[4];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptMaxSpeed
        {
            get
            {
                return this.DataDefinition.ParameterFields[5];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptMinSpeed
        {
            get
            {
                return this.DataDefinition.ParameterFields[6];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptTI
        {
            get
            {
                return this.DataDefinition.ParameterFields[7];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptDTI
        {
            get
            {
                return this.DataDefinition.ParameterFields[8];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptSewTime
        {
            get
            {
                return this.DataDefinition.ParameterFields[9];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptRunTime
        {
            get
            {
                return this.DataDefinition.ParameterFields[10];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptDownTime
        {
            get
            {
                return this.DataDefinition.ParameterFields[11];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptRunProductivity
        {
            get
            {
                return this.DataDefinition.ParameterFields[12];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptEvent
        {
            get
            {
                return this.DataDefinition.ParameterFields[13];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptCnt
        {
            get
            {
                // Worked example of the positional rule: index 14 is the fifteenth entry in the
                // report's parameter list, and only that position decides which field comes back.
                return this.DataDefinition.ParameterFields[14];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptAvg
        {
            get
            {
                return this.DataDefinition.ParameterFields[15];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptSS
        {
            get
            {
                return this.DataDefinition.ParameterFields[16];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptTB
        {
            get
            {
                return this.DataDefinition.ParameterFields[17];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptBO
        {
            get
            {
                return this.DataDefinition.ParameterFields[18];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptCC
        {
            get
            {
                return this.DataDefinition.ParameterFields[19];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptME
        {
            get
            {
                return this.DataDefinition.ParameterFields[20];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptPageNo
        {
            get
            {
                return this.DataDefinition.ParameterFields[21];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptDateTime
        {
            get
            {
                return this.DataDefinition.ParameterFields[22];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptHeader
        {
            get
            {
                return this.DataDefinition.ParameterFields[23];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptSubHeader
        {
            get
            {
                return this.DataDefinition.ParameterFields[24];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_StartDateTime
        {
            get
            {
                // StartDateTime and EndDateTime lack the rpt prefix the other names carry, yet
                // they sit at 25 and 26 in the same positional list; the property name has no
                // effect on which field is returned.
                return this.DataDefinition.ParameterFields[25];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_EndDateTime
        {
            get
            {
                return this.DataDefinition.ParameterFields[26];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptEnding
        {
            get
            {
                return this.DataDefinition.ParameterFields[27];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptStarting
        {
            get
            {
                return this.DataDefinition.ParameterFields[28];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptJobID
        {
            get
            {
                return this.DataDefinition.ParameterFields[29];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptOpName
        {
            get
            {
                return this.DataDefinition.ParameterFields[30];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptCompInfo
        {
            get
            {
                return this.DataDefinition.ParameterFields[31];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_rptMode
        {
            get
            {
                // Parameter_rptMode and Parameter_ModeValue are separate positions, 32 and 33, in
                // the parameter list, even though their names are alike.
                return this.DataDefinition.ParameterFields[32];
            }
        }
		
        [Browsable(false),DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		    public CrystalDecisions.Shared.IParameterField Parameter_ModeValue
        {
            get
            {
                // Index 33 is the highest one read, so the report must define at least thirty-four
                // parameter fields for every accessor here to resolve.
                return this.DataDefinition.ParameterFields[33];
            }
        }

    }
  
    /// <summary>
    /// ToolboxBitmap takes the toolbox icon from the report.bmp resource that sits beside
    /// CrystalDecisions.Shared.ExportOptions. The class implements ICachedReport, so code that
    /// works with that interface can get caching settings and new report instances from it instead
    /// of constructing rptRunInformation directly.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptRunInformation : Component, ICachedReport
    {
        /// <summary>
        /// Holds no fields; every ICachedReport member either returns a fixed value or builds a new
        /// report.
        /// </summary>
        public CachedrptRunInformation()
        {
        }

        [Browsable(false),DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always true, so this report is always offered to the cache.
                return true;
            }
            // The empty setter drops any assigned value, so IsCacheable cannot be turned off at
            // runtime through this property.
            set
            {;}
        }

        [Browsable(false),DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Fixed at false; like the other settings here, it ignores any assignment.
                return false;
            }
            set
            {;}
        }

        [Browsable(false),DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                // The timeout comes from the library's CachedReportConstants.DEFAULT_TIMEOUT
                // rather than from a value stored in this component.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            // Assignments are ignored, so a caller that sets a custom timeout still reads back the
            // default.
            set
            {;}
        }

        public virtual ReportDocument CreateReport()
        {
            // Each call builds a separate rptRunInformation, so this method never hands out the
            // same instance twice; any reuse is up to the cache that calls it.
            rptRunInformation rptH = new rptRunInformation();
            // Copying Site gives the new report the same container and designer services as this
            // component; without this line the new report would have no site.
            rptH.Site = this.Site;
            return rptH;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Ignores the RequestContext entirely and returns null for every request, so this
            // class adds no request-specific part to the cache key.
            string key = null;
            return key;
        }
    }
}
