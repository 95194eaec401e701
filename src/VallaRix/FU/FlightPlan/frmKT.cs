// PLACEHOLDER: members only, to be replaced by the real dialog.
using System;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan
{
	public class frmKT : System.Windows.Forms.Form
	{
		internal ILanguage Language { get; set; }
		public int Knots { get; set; }
		public int MaxInputLenght { get; set; }
		public int FrmType { get; set; }
	}
}
