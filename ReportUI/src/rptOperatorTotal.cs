/*
 * Typed wrapper over the embedded Crystal report rptOperatorTotal.rpt. ResourceName tells
 * ReportClass which embedded report to use. Each property then reaches into the report by fixed
 * position: five sections at indexes 0 to 4 and eleven parameter fields at indexes 0 to 10. The
 * attributes hide all of these properties from the designer and the property grid, so they are
 * only reachable from code.
 */
namespace ReportUI
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rptOperatorTotal : ReportClass
    {
        /// <summary>
        /// The setter ignores its value, so the resource name stays rptOperatorTotal.rpt whatever a
        /// caller assigns.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptOperatorTotal.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Each section property indexes ReportDefinition.Sections directly, with no name check, so
        /// its position must match the order of sections in the report file.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        /// <summary>
        /// Parameters are taken by position, not by name. Parameter_rptHeader is field 0 and
        /// Parameter_rptPrintDate is field 10, so reordering the report's parameters changes which
        /// field each property returns.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptHeader
        {
            get
            {
                // Parameter.AddParameters sets values through SetParameterValue by name, so it
                // does not depend on these indexes.
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptStarting
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_rptStartDate
        {
            get
            {
                return base.DataDefinition.ParameterFields[2];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_rptEndDate
        {
            get
            {
                return base.DataDefinition.ParameterFields[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_rptOpName
        {
            get
            {
                return base.DataDefinition.ParameterFields[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_rptRun
        {
            get
            {
                return base.DataDefinition.ParameterFields[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_rptEnding
        {
            get
            {
                return base.DataDefinition.ParameterFields[6];
            }
        }

        /// <summary>
        /// Despite the missing rpt prefix, StartDateTime and EndDateTime follow the same rule and
        /// are taken purely by indexes 7 and 8.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_StartDateTime
        {
            get
            {
                return base.DataDefinition.ParameterFields[7];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_EndDateTime
        {
            get
            {
                return base.DataDefinition.ParameterFields[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_rptPageNo
        {
            get
            {
                // Like every parameter property here, this returns only the field definition and
                // sets no value.
                return base.DataDefinition.ParameterFields[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_rptPrintDate
        {
            get
            {
                return base.DataDefinition.ParameterFields[10];
            }
        }
    }
}
