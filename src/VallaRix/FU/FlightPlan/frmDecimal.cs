// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmDecimal : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		/// <summary>1: latitude, 2: longitude.</summary>
		public int FrmType { get; set; }
		public int Degrees { get; set; }
		public int Minutes { get; set; }
		public int Seconds { get; set; }
		/// <summary>South for a latitude, west for a longitude.</summary>
		public bool SouthWestHemisphere { get; set; }
	}
}
