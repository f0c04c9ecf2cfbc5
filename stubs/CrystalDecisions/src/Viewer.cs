// Stand-in for the Crystal Reports viewer control (CrystalDecisions.Windows.Forms). It renders no
// report layout: it shows the report's parameter values and its data tables as grids, on the
// first page of a TabControl nested like the real viewer's (Controls[0].Controls[0]).
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private Panel pnlPageView = new Panel();
		private TabControl tabViews = new TabControl();
		private object objReportSource;

		public CrystalReportViewer()
		{
			pnlPageView.Dock = DockStyle.Fill;
			tabViews.Dock = DockStyle.Fill;
			pnlPageView.Controls.Add(tabViews);
			Controls.Add(pnlPageView);
		}

		public int ActiveViewIndex;
		public bool DisplayBackgroundEdge;
		public bool DisplayGroupTree;
		public string SelectionFormula;
		public string ViewTimeSelectionFormula;
		public bool ShowCloseButton;
		public bool ShowGotoPageButton;
		public bool ShowGroupTreeButton;
		public bool ShowRefreshButton;
		public bool ShowTextSearchButton;

		/// <summary>
		/// Setting a ReportDocument shows it on a new first tab, "Main Report".
		/// </summary>
		public object ReportSource
		{
			get { return objReportSource; }
			set
			{
				objReportSource = value;
				tabViews.TabPages.Clear();
				ReportDocument objReport = value as ReportDocument;
				if (objReport == null)
					return;

				DataTable dtParameters = new DataTable("Parameters");
				dtParameters.Columns.Add("Parameter");
				dtParameters.Columns.Add("Value");
				foreach (string sName in objReport.ParameterValues.Keys)
					dtParameters.Rows.Add(sName, objReport.ParameterValues[sName]);

				TableLayoutPanel tlpGrids = new TableLayoutPanel();
				tlpGrids.Dock = DockStyle.Fill;
				tlpGrids.ColumnCount = 1;
				tlpGrids.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
				AddGrid(tlpGrids, dtParameters);
				foreach (Table objTable in objReport.Database.Tables)
					if (objTable.Source != null)
						AddGrid(tlpGrids, objTable.Source);

				TabPage tpMain = new TabPage("Main Report");
				tpMain.Controls.Add(tlpGrids);
				tabViews.TabPages.Add(tpMain);
			}
		}

		private void AddGrid(TableLayoutPanel tlpGrids, DataTable dtData)
		{
			DataGridView dgvData = new DataGridView();
			dgvData.Dock = DockStyle.Fill;
			dgvData.ReadOnly = true;
			dgvData.AllowUserToAddRows = false;
			dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dgvData.DataSource = dtData;
			tlpGrids.RowCount = tlpGrids.Controls.Count + 1;
			tlpGrids.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			tlpGrids.Controls.Add(dgvData, 0, tlpGrids.Controls.Count);
		}
	}
}
