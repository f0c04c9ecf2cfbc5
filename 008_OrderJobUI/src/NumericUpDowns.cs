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
			nudValue.ValueChanged += delegate { if (bEditing) ColumnStartedEditing(nudValue); };
		}

		protected override void SetDataGridInColumn(DataGrid dgValue)
		{
			base.SetDataGridInColumn(dgValue);
			if (nudValue.Parent != null)
				nudValue.Parent.Controls.Remove(nudValue);
			if (dgValue != null)
				dgValue.Controls.Add(nudValue);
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
				bEditing = false;
				SetColumnValueAtRow(cmSource, iRowNum, Convert.ToInt32(nudValue.Value));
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
