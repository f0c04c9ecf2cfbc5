namespace OrderJobUI
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// DataGrid column that edits its value with a NumericUpDown (the Quantity column of AddDesign).
	/// </summary>
	public class NumericUpDowns : DataGridColumnStyle
	{
		private NumericUpDown nudValue = new NumericUpDown();
		private bool bEditing = false;
		private bool bChanged = false;

		public NumericUpDowns(string sMappingName, int iWidth, string sHeaderText, int iMinimum, int iMaximum, int iDecimalPlaces, int iIncrement, LeftRightAlignment objAlignment)
		{
			MappingName = sMappingName;
			Width = iWidth;
			HeaderText = sHeaderText;
			nudValue.Minimum = iMinimum;
			nudValue.Maximum = iMaximum;
			nudValue.DecimalPlaces = iDecimalPlaces;
			nudValue.Increment = iIncrement;
			nudValue.UpDownAlign = objAlignment;
			nudValue.Visible = false;
			nudValue.ValueChanged += delegate { if (bEditing) { bChanged = true; ColumnStartedEditing(nudValue); } };
		}

		protected override void SetDataGridInColumn(DataGrid dgValue)
		{
			base.SetDataGridInColumn(dgValue);
			if (nudValue.Parent != null)
			{
				nudValue.Parent.Enter -= Grid_Enter;
				nudValue.Parent.Controls.Remove(nudValue);
			}
			if (dgValue != null)
			{
				dgValue.Enter += Grid_Enter;
				dgValue.Controls.Add(nudValue);
			}
		}

		// Mono's DataGrid, entered on its blank new-row, edits it without adding a row to the list, so
		// what is typed there first is lost: making the current cell current again adds the row.
		private void Grid_Enter(object sender, EventArgs e)
		{
			DataGrid dgGrid = (DataGrid)sender;
			if (dgGrid.DataSource != null && dgGrid.CurrentRowIndex == dgGrid.BindingContext[dgGrid.DataSource, dgGrid.DataMember].Count)
				dgGrid.CurrentCell = dgGrid.CurrentCell;
		}

		protected override void Abort(int iRowNum)
		{
			bEditing = false;
			nudValue.Hide();
			Invalidate();
		}

		protected override bool Commit(CurrencyManager cmSource, int iRowNum)
		{
			if (bEditing)
			{
				// Mono's NumericUpDown can miss a typed text (Value then keeps the old value): the text is
				// taken here, within the column's limits, which raises ValueChanged while still editing.
				decimal dValue;
				if (decimal.TryParse(nudValue.Text, out dValue))
					nudValue.Value = Math.Min(nudValue.Maximum, Math.Max(nudValue.Minimum, dValue));
				int iValue = Convert.ToInt32(nudValue.Value);
				bEditing = false;
				SetColumnValueAtRow(cmSource, iRowNum, iValue);
				// Mono's DataGrid keeps a new row only when one of its own columns reports a change
				// (ColumnStartedEditing does nothing there): a changed quantity ends the row's edit itself.
				if (bChanged)
					cmSource.EndCurrentEdit();
			}
			nudValue.Hide();
			Invalidate();
			return true;
		}

		protected override void Edit(CurrencyManager cmSource, int iRowNum, Rectangle rcBounds, bool bReadOnly, string sInstantText, bool bCellIsVisible)
		{
			object objValue = GetColumnValueAtRow(cmSource, iRowNum);
			nudValue.Value = objValue == DBNull.Value ? nudValue.Minimum : Math.Min(nudValue.Maximum, Math.Max(nudValue.Minimum, Convert.ToDecimal(objValue)));
			if (bCellIsVisible && !bReadOnly)
			{
				nudValue.Bounds = rcBounds;
				nudValue.Show();
				nudValue.Focus();
				// Typing replaces the value instead of going in front of it.
				nudValue.Select(0, nudValue.Text.Length);
				bChanged = false;
				bEditing = true;
			}
			else
				nudValue.Hide();
		}

		protected override int GetMinimumHeight()
		{
			return nudValue.PreferredHeight;
		}

		protected override int GetPreferredHeight(Graphics g, object objValue)
		{
			return nudValue.PreferredHeight;
		}

		protected override Size GetPreferredSize(Graphics g, object objValue)
		{
			return new Size(Width, nudValue.PreferredHeight);
		}

		protected override void Paint(Graphics g, Rectangle rcBounds, CurrencyManager cmSource, int iRowNum)
		{
			Paint(g, rcBounds, cmSource, iRowNum, false);
		}

		protected override void Paint(Graphics g, Rectangle rcBounds, CurrencyManager cmSource, int iRowNum, bool bAlignToRight)
		{
			g.FillRectangle(Brushes.White, rcBounds);
			g.DrawString(Convert.ToString(GetColumnValueAtRow(cmSource, iRowNum)), DataGridTableStyle.DataGrid.Font, Brushes.Black, rcBounds);
		}

		// Mono's DataGrid paints cells through this overload only.
		protected override void Paint(Graphics g, Rectangle rcBounds, CurrencyManager cmSource, int iRowNum, Brush brBack, Brush brFore, bool bAlignToRight)
		{
			Paint(g, rcBounds, cmSource, iRowNum, bAlignToRight);
		}
	}
}
