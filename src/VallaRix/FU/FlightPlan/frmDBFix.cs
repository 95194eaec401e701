// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmDBFix : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public string ID { get; set; }
		public string Description { get; set; }
		public int LatDegrees { get; set; }
		public int LatMinutes { get; set; }
		public int LatSeconds { get; set; }
		public bool SouthHemisphere { get; set; }
		public int LonDegrees { get; set; }
		public int LonMinutes { get; set; }
		public int LonSeconds { get; set; }
		public bool WestHemisphere { get; set; }
		public int Altitude { get; set; }
		public int IconElement { get; set; }
		public int AltService { get; set; }
	}
}
