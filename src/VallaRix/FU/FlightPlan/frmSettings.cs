// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmSettings : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public int HourFuel { get; set; }
		public int Speed { get; set; }
		public int SpeedType { get; set; }
		public int IconElement { get; set; }
		public bool MagneticDeviation { get; set; }
		public System.Collections.ArrayList Deviation { get; set; }
	}
}
