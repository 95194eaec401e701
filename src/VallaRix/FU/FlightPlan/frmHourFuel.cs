// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmHourFuel : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public double HourFuel { get; set; }
		public string FPTitle { get; set; }
		public string PlanID { get; set; }
		public string Pilot { get; set; }
		public string Departure { get; set; }
		public string NDeparture { get; set; }
		public string Arrival { get; set; }
		public string NArrival { get; set; }
		public string Description { get; set; }
		public double Declination { get; set; }
		public bool AutomaticDeclination { get; set; }
		public bool AutomaticDate { get; set; }
		public System.DateTime DataCalcolo { get; set; }
	}
}
