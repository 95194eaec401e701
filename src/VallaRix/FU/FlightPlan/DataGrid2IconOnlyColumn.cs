// PLACEHOLDER
using System.Windows.Forms;
namespace VallaRix.FU.FlightPlan
{
	public class DataGrid2IconOnlyColumn : DataGridTextBoxColumn
	{
		public DataGrid2IconOnlyColumn(ImageList imageList, delegateGet2IconIndexForRow getIconIndex) { }
	}
}
