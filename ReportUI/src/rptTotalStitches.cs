/*
 * Wraps an embedded Crystal Reports layout in a strongly typed report class, so callers can reach
 * its sections and parameter fields through named properties instead of raw indexes.
 * rptTotalStitches picks its layout through ResourceName. Each of its properties is a fixed
 * positional lookup into the report's section or parameter collections. CachedrptTotalStitches is
 * a component that implements the library's cached-report contract. It builds a new
 * rptTotalStitches for each CreateReport call and reports fixed caching settings. The two classes
 * share no state beyond the component's Site, which is handed to each report it creates.
 */
namespace ReportUI {
    /// <summary>
    /// Derives from the engine's ReportClass, which loads the layout named by ResourceName. Its
    /// properties read from the loaded ReportDefinition and DataDefinition and do not cache
    /// anything themselves.
    /// </summary>
    public class rptTotalStitches : CrystalDecisions.CrystalReports.Engine.ReportClass {
        public rptTotalStitches() {
        }
        /// <summary>
        /// The getter always returns the same resource name and the setter ignores any assignment,
        /// so an instance can never be pointed at a different layout.
        /// </summary>
        public override string ResourceName {
            get {
                return "rptTotalStitches.rpt";
            }
            set {
            }
        }
        /// <summary>
        /// Section1 to Section5 map to positions 0 to 4 in the layout's section collection. The
        /// property names carry no link to the sections themselves, so reordering, adding or
        /// removing sections in the layout changes what each property returns.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1 {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2 {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3 {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4 {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5 {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
        /// <summary>
        /// The eleven parameter properties read ParameterFields by index (0 to 10), not by name.
        /// For example, Parameter_rptHeader is whatever field sits at position 0. A property stays
        /// correct only while the parameter order in the layout matches these indexes.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_rptHeader {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[0];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_rptStarting {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[1];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_rptEnding {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[2];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_rptSystemID {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[3];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_rptPageNo {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[4];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_rptPrintDate {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[5];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_rptTotalStitches {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[6];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_StartDateTime {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[7];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_EndDateTime {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[8];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_rptMode {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[9];
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.Shared.IParameterField Parameter_ModeValue {
            get {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).DataDefinition.ParameterFields[10];
            }
        }
    }
    /// <summary>
    /// The toolbox icon is the report.bmp resource found through the assembly that defines
    /// ExportOptions. It only affects how the component appears in a designer toolbox.
    /// </summary>
    [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptTotalStitches : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport {
        public CachedrptTotalStitches() {
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            // Always reports the report as cacheable. The empty setter discards assignments, so
            // this cannot be turned off per instance without overriding the virtual property.
            get {
                return true;
            }
            set {
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            // Always returns false, and assignments are ignored in the same way as IsCacheable.
            get {
                return false;
            }
            set {
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            // Returns the library's default timeout constant. Setting the property has no effect,
            // so changing the timeout requires an override.
            get {
                return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {
            }
        }
        /// <summary>
        /// Each call returns a new, independent report. The shared piece is this component's Site,
        /// which places the report in the same container context as the component.
        /// </summary>
        public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport() {
            rptTotalStitches rpt = new rptTotalStitches();
            rpt.Site = this.Site;
            return rpt;
        }
        public virtual string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request) {
            string key = null;
            // The default cache key is produced by the ReportSource object.
            // Returing null here makes the ReportSource object perform the default functionality.
            // To customize the cache key, return the string that will be used as the cache key here.
            return key;
        }
    }
}
