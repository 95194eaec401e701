using System;
using System.Drawing;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// A grid column that shows no text but two icons: this row's in the upper half of the cell and
	/// the next row's in the lower half (rows are 32 high, icons 16x16). The delegate gives both
	/// indexes into the image list; -1 draws nothing.
	/// </summary>
	public class DataGrid2IconOnlyColumn : DataGridTextBoxColumn
	{
		private ImageList m_ImageList;
		private delegateGet2IconIndexForRow m_GetIconIndex;

		public DataGrid2IconOnlyColumn(ImageList imageList, delegateGet2IconIndexForRow getIconIndex)
		{
			m_ImageList = imageList;
			m_GetIconIndex = getIconIndex;
			// The grid's edit box over the current cell shows no number.
			Format = " ";
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum)
		{
			Paint(g, bounds, source, rowNum, false);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight)
		{
			Paint(g, bounds, source, rowNum, new SolidBrush(DataGridTableStyle.BackColor), new SolidBrush(DataGridTableStyle.ForeColor), alignToRight);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			int x = bounds.X + (bounds.Width - m_ImageList.ImageSize.Width) / 2;

			g.FillRectangle(backBrush, bounds);
			// Mono's grid may still paint the rows of the list it showed before its DataSource
			// changed: a row past the current list has no icon.
			DataGrid grid = DataGridTableStyle.DataGrid;
			if (rowNum >= grid.BindingContext[grid.DataSource, grid.DataMember].Count)
				return;
			int[] icons = m_GetIconIndex(rowNum);
			// The next row's icon goes one icon height below this row's.
			for (int i = 0; i < 2; i++)
			{
				if (icons[i] > -1)
					g.DrawImage(m_ImageList.Images[icons[i]], x, bounds.Y + i * m_ImageList.ImageSize.Height, m_ImageList.ImageSize.Width, m_ImageList.ImageSize.Height);
			}
		}
	}
}
