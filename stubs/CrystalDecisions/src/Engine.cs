// Stand-in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine). No report
// layout is rendered: a report only keeps its data tables and parameter values, which the viewer
// stand-in (CrystalReportViewer) shows as grids. Members are those the reports code uses.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportDocument : Component
	{
		private Database objDatabase = new Database();
		private SortedList slParameters = new SortedList();

		public Database Database
		{
			get { return objDatabase; }
		}

		/// <summary>
		/// The values given with SetParameterValue, by parameter name.
		/// </summary>
		public SortedList ParameterValues
		{
			get { return slParameters; }
		}

		public ReportDefinition ReportDefinition
		{
			get { return new ReportDefinition(); }
		}

		public DataDefinition DataDefinition
		{
			get { return new DataDefinition(); }
		}

		public void SetDataSource(DataTable dtSource)
		{
			objDatabase.Tables[0].SetDataSource(dtSource);
		}

		public void SetParameterValue(string sName, object objValue)
		{
			slParameters[sName] = objValue;
		}
	}

	public class ReportClass : ReportDocument
	{
		private string sResourceName = "";

		public virtual string ResourceName
		{
			get { return sResourceName; }
			set { sResourceName = value; }
		}
	}

	public class Database
	{
		private Tables objTables = new Tables();

		public Tables Tables
		{
			get { return objTables; }
		}
	}

	/// <summary>
	/// The report's tables by index; a table is added when an index is first used.
	/// </summary>
	public class Tables : IEnumerable
	{
		private ArrayList alTables = new ArrayList();

		public Table this[int iIndex]
		{
			get
			{
				while (alTables.Count <= iIndex)
					alTables.Add(new Table());
				return (Table)alTables[iIndex];
			}
		}

		public IEnumerator GetEnumerator()
		{
			return alTables.GetEnumerator();
		}
	}

	public class Table
	{
		private DataTable dtSource;

		public DataTable Source
		{
			get { return dtSource; }
		}

		public void SetDataSource(DataTable dtSource)
		{
			this.dtSource = dtSource;
		}
	}

	public class Section
	{
	}

	public class Sections
	{
		public Section this[int iIndex]
		{
			get { return new Section(); }
		}
	}

	public class ReportDefinition
	{
		public Sections Sections
		{
			get { return new Sections(); }
		}
	}

	public class ParameterFieldDefinition : CrystalDecisions.Shared.IParameterField
	{
	}

	public class ParameterFieldDefinitions
	{
		public ParameterFieldDefinition this[int iIndex]
		{
			get { return new ParameterFieldDefinition(); }
		}
	}

	public class DataDefinition
	{
		public ParameterFieldDefinitions ParameterFields
		{
			get { return new ParameterFieldDefinitions(); }
		}
	}
}
