/*
 * Strongly typed wrapper over a Crystal Reports document that ReportClass loads through the
 * resource name given here. Each property is a shortcut into the loaded definition by fixed
 * position: section getters read ReportDefinition.Sections, and parameter getters read
 * DataDefinition.ParameterFields. Every index must line up with the order in the .rpt file,
 * because nothing matches by name. The cached factory in CachedrptThreadBreakBobbinOuts creates
 * instances of this class.
 */
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

using CrystalDecisions.Windows.Forms;
using Localization;

namespace ReportUI
{
    /// <summary>
    /// Summary description for rptThreadBreakBobbinOuts.
    /// </summary>
    public class rptThreadBreakBobbinOuts : ReportClass
    {
        /// <summary>
        /// Holds no state of its own; everything comes from the loaded report file.
        /// </summary>
        public rptThreadBreakBobbinOuts() { }

        public override string ResourceName
        {
            // The base class resolves this name to the embedded report layout, so renaming the
            // .rpt resource means changing this string too.
            get { return "rptThreadBreakBobbinOuts.rpt"; }
            // Assignments are ignored, so the resource name cannot be redirected at run time.
            set { ; }
        }

        #region Section Properties
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Returns the first section; like every getter below, it depends on the report holding
            // at least as many sections as the index it reads.
            get { return this.ReportDefinition.Sections[0]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return this.ReportDefinition.Sections[1]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section6
        {
            // The numbers in the names do not follow the index order: Section6 reads index 2, the
            // third section, and Section3 reads index 3.
            get { return this.ReportDefinition.Sections[2]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return this.ReportDefinition.Sections[3]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section7
        {
            // Section7 reads index 4, between Section3 and Section4; reordering sections in the
            // designer shifts which Section each property returns.
            get { return this.ReportDefinition.Sections[4]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return this.ReportDefinition.Sections[5]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            // Index 6 is the last one read here, so the layout must keep at least seven sections.
            get { return this.ReportDefinition.Sections[6]; }
        }
        #endregion

        #region Parameter Fields
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptMachineSerialNumber
        {
            // Parameters are read by their place in ParameterFields, not by name, so this is
            // whichever field sits first in the report.
            get { return this.DataDefinition.ParameterFields[0]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptTotalStitches
        {
            get { return this.DataDefinition.ParameterFields[1]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptThreadBreak
        {
            get { return this.DataDefinition.ParameterFields[2]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptStitchThreadBreak
        {
            get { return this.DataDefinition.ParameterFields[3]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptBobbinOuts
        {
            get { return this.DataDefinition.ParameterFields[4]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptStitchBobbinOuts
        {
            get { return this.DataDefinition.ParameterFields[5]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDateTime
        {
            // The end parameter comes before the start parameter here: EndDateTime is index 6 and
            // StartDateTime is index 7.
            get { return this.DataDefinition.ParameterFields[6]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_StartDateTime
        {
            // Swapping these two in the report file would make each property return the other's
            // field without any error.
            get { return this.DataDefinition.ParameterFields[7]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptThreadBreakBobbinOut
        {
            // Index 8 is distinct from the separate ThreadBreak and BobbinOuts parameters at
            // indexes 2 and 4.
            get { return this.DataDefinition.ParameterFields[8]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptFrom
        {
            get { return this.DataDefinition.ParameterFields[9]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptTo
        {
            // Index 10 follows the From parameter at index 9.
            get { return this.DataDefinition.ParameterFields[10]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptDateTime
        {
            get { return this.DataDefinition.ParameterFields[11]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptPageNumber
        {
            // The page-number value is a report parameter set by the caller, not a count taken
            // from the engine.
            get { return this.DataDefinition.ParameterFields[12]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptMode
        {
            get { return this.DataDefinition.ParameterFields[13]; }
        }
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_ModeValue
        {
            // Index 14 is the highest read, so the report must define at least fifteen parameters
            // for every getter to work.
            get { return this.DataDefinition.ParameterFields[14]; }
        }
        #endregion
    }
}
