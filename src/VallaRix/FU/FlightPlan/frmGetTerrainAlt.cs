// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmGetTerrainAlt : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public bool ReadTerrain { get; set; }
		public bool UpdateTerrain { get; set; }
		public int FeetTerrain { get; set; }
		public bool StepPath { get; set; }
		public int FeetStepPath { get; set; }
		public int AltService { get; set; }
		public AltitudeGraphItem[] AltitudeItems { get; set; }
	}
}
