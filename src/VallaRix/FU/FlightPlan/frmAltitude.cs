// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmAltitude : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public int Altitude { get; set; }
	}
}
