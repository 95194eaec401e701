// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmGraphAltitude : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public bool UnitsKT { get; set; }
		public bool ETEState { get; set; }
		public string TitleName { get; set; }
		public int Step { get; set; }
		public AltitudeGraphItem[] AltitudeItems { get; set; }
	}
}
