// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmMetarReader : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public int AircraftPosCodSource { get; set; }
		public int Miles { get; set; }
		public string SearchNear { get; set; }
	}
}
