using System;
using System.Drawing;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// A grid column that shows no text but the row's icon, centred in the cell. The delegate gives
	/// its index into the image list; -1 draws nothing.
	/// </summary>
	public class DataGridIconOnlyColumn : DataGridTextBoxColumn
	{
		private ImageList m_ImageList;
		private delegateGetIconIndexForRow m_GetIconIndex;

		public DataGridIconOnlyColumn(ImageList imageList, delegateGetIconIndexForRow getIconIndex)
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
			g.FillRectangle(backBrush, bounds);
			// Mono's grid may still paint the rows of the list it showed before its DataSource
			// changed: a row past the current list has no icon.
			DataGrid grid = DataGridTableStyle.DataGrid;
			if (rowNum >= grid.BindingContext[grid.DataSource, grid.DataMember].Count)
				return;
			int icon = m_GetIconIndex(rowNum);
			if (icon > -1)
				g.DrawImage(m_ImageList.Images[icon], bounds.X + (bounds.Width - m_ImageList.ImageSize.Width) / 2, bounds.Y + (bounds.Height - m_ImageList.ImageSize.Height) / 2, m_ImageList.ImageSize.Width, m_ImageList.ImageSize.Height);
		}
	}
}
