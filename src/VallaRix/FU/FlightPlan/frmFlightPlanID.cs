// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmFlightPlanID : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public string PlanID { get; set; }
		public string FlightPlanID { get; set; }
		public bool EditProperties { get; set; }
	}
}
