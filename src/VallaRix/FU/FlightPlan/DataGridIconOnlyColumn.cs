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
			int icon = m_GetIconIndex(rowNum);

			g.FillRectangle(backBrush, bounds);
			if (icon > -1)
				g.DrawImage(m_ImageList.Images[icon], bounds.X + (bounds.Width - m_ImageList.ImageSize.Width) / 2, bounds.Y + (bounds.Height - m_ImageList.ImageSize.Height) / 2, m_ImageList.ImageSize.Width, m_ImageList.ImageSize.Height);
		}
	}
}
