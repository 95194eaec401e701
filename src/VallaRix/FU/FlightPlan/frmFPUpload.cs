// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmFPUpload : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public string Title { get; set; }
		public string Pilot { get; set; }
		public string Departure { get; set; }
		public string NDeparture { get; set; }
		public string Arrival { get; set; }
		public string NArrival { get; set; }
		public string Description { get; set; }
		public string Version { get; set; }
		public string FileName { get; set; }
	}
}
