/*
 * A flight-plan waypoint: it stores a position as degrees, minutes and seconds with hemisphere
 * flags, plus altitudes, speed and wind settings, and per-leg and running totals for distance, ETE
 * and fuel that start at zero and change only through their setters. Read-only properties build
 * display values from those fields: two-line strings joined with "\r\n", decimal coordinates, knot
 * conversions and rough IAS and ground-speed estimates. The "Next" fields hold an optional second
 * line of text, altitude and icon, and they start at sentinel values. Speed labels come from the
 * static frmFlightPlan.Language, and items sort by their ID string.
 */
using System;
using System.Windows.Forms;
namespace VallaRix.FU.FlightPlan
{
	public class PlanItem : System.IComparable
	{
		//properties
		private string m_ID;
		private string m_description;
		private string m_nextDescription;
		private string m_nextIDDescription;
		private int m_latDegrees;
		private int m_latMinutes;
		private int m_latSeconds;
		private bool m_southHemisphere;
		private int m_lonDegrees;
		private int m_lonMinutes;
		private int m_lonSeconds;
		private bool m_westHemisphere;
		private int m_altitude;
		private int m_nextAltitude;
		private int m_terrainAltitude;
		private int m_speed;
		private int m_windSpeed;
		private int m_windDirection;
		private int m_windDirectionType;
		private int m_icon;
		private int m_nextIcon;
		private int m_heading;
		private int m_backHeading;
		private double m_distance;
		private double m_totDistance;
		private double m_ete;
		private double m_totEte;
		private double m_fuel;
		private double m_totFuel;
		
		//constructor
		public PlanItem (string ID, int latDegrees, int latMinutes, int latSeconds, bool southHemisphere, int lonDegrees, int lonMinutes, int lonSeconds, bool westHemisphere, int altitude, int terrainAltitude, int speed, int windSpeed, int windDirection, int windDirectionType, int icon, string description)
		{
			m_ID = ID;
			m_description = description;
			
			m_latDegrees = latDegrees;
			m_latMinutes = latMinutes;
			m_latSeconds = latSeconds;
			m_southHemisphere = southHemisphere;
			
			m_lonDegrees = lonDegrees;
			m_lonMinutes = lonMinutes;
			m_lonSeconds = lonSeconds;
			m_westHemisphere = westHemisphere;
			
			m_altitude = altitude;
			m_terrainAltitude = terrainAltitude;
			m_speed = speed;
			m_windSpeed = windSpeed;
			m_windDirection = windDirection;
			m_windDirectionType = windDirectionType;
			
			m_icon = icon;
			
			m_nextDescription = "";
			m_nextIDDescription = "";
			// -9999 marks "no next altitude"; CompleteAltitude checks for a value above it before
			// adding a second line.
			m_nextAltitude = -9999;
			m_nextIcon = -1;
			m_heading = 0;
			m_backHeading = 0;
			
			m_distance = 0;
			m_totDistance = 0;
			m_ete = 0;
			m_totEte = 0;
			m_fuel = 0;
			m_totFuel = 0;
		}
		
		
		//properties inspectors
		public string IDDescription
		{
			// This wraps m_ID, which CompareTo also uses as the sort key.
			get { return m_ID; }
			set { m_ID = value; }
		}
		public string Description
		{
			get { return m_description; }
			set { m_description = value; }
		}
		public string NextDescription
		{
			get { return m_nextDescription; }
			set { m_nextDescription = value; }
		}
		public string NextIDDescription
		{
			get { return m_nextIDDescription; }
			set { m_nextIDDescription = value; }
		}
		public string CompleteDescription
		{
			// The result always has two lines; while NextDescription is still the empty string
			// from the constructor, the second line is blank.
			get { return Description + "\r\n" + NextDescription; }
		}
		public string CompleteIDDescription
		{
			get { return IDDescription + "\r\n" + NextIDDescription; }
		}
		public string LatitudeString
		{
			// Latitude degrees are padded to two digits and longitude degrees to three, so the
			// columns line up.
			get { return sexagesimal2string(LatDegrees, LatMinutes, LatSeconds, SouthHemisphere, false); }
		}
		public string LongitudeString
		{
			get { return sexagesimal2string(LonDegrees, LonMinutes, LonSeconds, WestHemisphere, true); }
		}
		public double LatitudeDecimal
		{
			// South and west give negative values, e.g. 45°30'36" with the flag set gives -(45 +
			// 0.5 + 0.01) = -45.51.
			get { return sexagesimal2decimal(LatDegrees, LatMinutes, LatSeconds, SouthHemisphere); }
		}
		public double LongitudeDecimal
		{
			get { return sexagesimal2decimal(LonDegrees, LonMinutes, LonSeconds, WestHemisphere); }
		}
		public int LatDegrees
		{
			get { return m_latDegrees; }
			set { m_latDegrees = value; }
		}
		public int LatMinutes
		{
			get { return m_latMinutes; }
			set { m_latMinutes = value; }
		}
		public int LatSeconds
		{
			get { return m_latSeconds; }
			set { m_latSeconds = value; }
		}
		public bool SouthHemisphere
		{
			get { return m_southHemisphere; }
			set { m_southHemisphere = value; }
		}
		public int LonDegrees
		{
			get { return m_lonDegrees; }
			set { m_lonDegrees = value; }
		}
		public int LonMinutes
		{
			get { return m_lonMinutes; }
			set { m_lonMinutes = value; }
		}
		public int LonSeconds
		{
			get { return m_lonSeconds; }
			set { m_lonSeconds = value; }
		}
		public bool WestHemisphere
		{
			get { return m_westHemisphere; }
			set { m_westHemisphere = value; }
		}
		public int Altitude
		{
			get { return m_altitude; }
			set { m_altitude = value; }
		}
		public int NextAltitude
		{
			get { return m_nextAltitude; }
			set { m_nextAltitude = value; }
		}
		public int TerrainAltitude
		{
			get { return m_terrainAltitude; }
			set { m_terrainAltitude = value; }
		}
		public string CompleteAltitude
		{
			get 
			{ 
				string res = Altitude.ToString();
				// The altitude is a single line unless NextAltitude has been set above the -9999
				// sentinel.
				if (NextAltitude > -9999) res += "\r\n" + NextAltitude.ToString();
				return res;
			}
		}
		public int Speed
		{
			get { return m_speed; }
			set { m_speed = value; }
		}
		public int WindSpeed
		{
			get { return m_windSpeed; }
			set { m_windSpeed = value; }
		}
		public int WindDirection
		{
			get { return m_windDirection; }
			set { m_windDirection = value; }
		}
		public int WindDirectionType
		{
			get { return m_windDirectionType; }
			set { m_windDirectionType = value; }
		}
		public int SpeedKT
		{
			// 1.852 converts km/h to knots, e.g. 300 gives 161.98, rounded to 162; the setter
			// gives 162 × 1.852 = 300.02, rounded to 300, so a round trip can be off by one.
			get { return (int)Math.Round(Speed / 1.852); }
			set { m_speed = (int)Math.Round(value * 1.852); }
		}
		public double IAS
		{
			get 
			{ 
				// The factor is 100 plus 2 per whole thousand of altitude, used as a percentage;
				// 10000 gives 120, so a Speed of 240 gives IAS 200. Math.Round rounds halves to
				// even, so 2500 gives 2, not 3.
				double vFL = Math.Round(Altitude / 1000.0) * 2 + 100;
				double res = Math.Round( Speed / vFL * 100 );
				return res;
			}
		}
		public double IASNextAltitude
		{
			get 
			{ 
				// This uses the same formula as IAS but takes its factor from NextAltitude.
				double vFL = Math.Round(NextAltitude / 1000.0) * 2 + 100;
				double res = Math.Round( Speed / vFL * 100 );
				return res;
			}
		}
		public double IASKT
		{
			// This divides the already rounded IAS and rounds again, so it can differ by one from
			// converting the unrounded value.
			get { return Math.Round(IAS / 1.852); }
		}
		public double IASKTNextAltitude
		{
			get { return Math.Round(IASNextAltitude / 1.852); }
		}
		public double GS
		{
			get 
			{ 
				double vFL = Math.Round(Altitude / 1000.0) * 2 + 100;
				// This is the inverse of IAS and treats Speed as the indicated speed: at 10000 the
				// factor is 120, so 240 gives 288.
				double res = Math.Round( Speed * vFL / 100 );
				return res;
			}
		}
		public double GSKT
		{
			get { return Math.Round(GS / 1.852); }
		}
		public double GSNextAltitude
		{
			get 
			{ 
				double vFL = Math.Round(NextAltitude / 1000.0) * 2 + 100;
				double res = Math.Round( Speed * vFL / 100 );
				return res;
			}
		}
		public double GSKTNextAltitude
		{
			get { return Math.Round(GSNextAltitude / 1.852); }
		}
		public string SpeedsGS
		{
			get 
			{
				// This labels the stored Speed as ground speed and shows the derived IAS under it;
				// SpeedsIAS does the reverse.
				string res = frmFlightPlan.Language.GridColSpeedGS + "=" + Speed;
				res = res + "\r\n" + frmFlightPlan.Language.GridColSpeedIAS + "=" + IAS;
				return res;
			}
		}
		public string SpeedsGSKT
		{
			get 
			{
				// This is the knot version of SpeedsGS, with both values converted after rounding.
				string res = frmFlightPlan.Language.GridColSpeedGS + "=" + SpeedKT;
				res = res + "\r\n" + frmFlightPlan.Language.GridColSpeedIAS + "=" + IASKT;
				return res;
			}
		}
		public string SpeedsIAS
		{
			get 
			{
				string res = frmFlightPlan.Language.GridColSpeedGS + "=" + GS;
				res = res + "\r\n" + frmFlightPlan.Language.GridColSpeedIAS + "=" + Speed;
				return res;
			}
		}
		public string SpeedsIASKT
		{
			get 
			{
				string res = frmFlightPlan.Language.GridColSpeedGS + "=" + GSKT;
				res = res + "\r\n" + frmFlightPlan.Language.GridColSpeedIAS + "=" + SpeedKT;
				return res;
			}
		}
		public int Icon 
		{
			get { return m_icon; }
			set { m_icon = value; }
		}
		public int NextIcon 
		{
			get { return m_nextIcon; }
			set { m_nextIcon = value; }
		}
		public int Heading
		{
			get { return m_heading; }
			set { m_heading = value; }
		}
		public int BackHeading
		{
			get { return m_backHeading; }
			set { m_backHeading = value; }
		}
		public string Headings
		{
			get { return Heading.ToString() + "\r\n" + BackHeading.ToString(); }
		}
		public double Distance
		{
			get { return m_distance; }
			set { m_distance = value; }
		}
		public double DistanceNM
		{
			// This divides by 1.852, the number of kilometres in a nautical mile, so Distance is
			// read as kilometres.
			get { return m_distance / 1.852; }
		}
		public double TotDistance
		{
			get { return m_totDistance; }
			set { m_totDistance = value; }
		}
		public double TotDistanceNM
		{
			get { return m_totDistance / 1.852; }
		}
		public string CompleteDistance
		{
			// The "F" format uses the current culture's default number of decimals and its decimal
			// separator.
			get { return Distance.ToString("F") + "\r\n" + TotDistance.ToString("F"); }
		}
		public string CompleteDistanceNM
		{
			get { return DistanceNM.ToString("F") + "\r\n" + TotDistanceNM.ToString("F"); }
		}
		public double ETE
		{
			get { return m_ete; }
			set { m_ete = value; }
		}
		public string ETEHHMM
		{
			// ETE is kept in minutes, and min2hhmm turns it into hours and minutes.
			get { return min2hhmm(m_ete); }
		}
		public double TotETE
		{
			get { return m_totEte; }
			set { m_totEte = value; }
		}
		public string TotETEHHMM
		{
			get { return min2hhmm(m_totEte); }
		}
		public string CompleteETE
		{
			// The raw doubles are printed unformatted, so fractional minutes show in full.
			get { return ETE.ToString() + "\r\n" + TotETE.ToString(); }
		}
		public string CompleteETEHHMM
		{
			get { return min2hhmm(ETE) + "\r\n" + min2hhmm(TotETE); }
		}
		public double Fuel
		{
			get { return m_fuel; }
			set { m_fuel = value; }
		}
		public double TotFuel
		{
			get { return m_totFuel; }
			set { m_totFuel = value; }
		}
		public string CompleteFuel
		{
			get { return Fuel.ToString("F") + "\r\n" + TotFuel.ToString("F"); }
		}
		
		//other methods
		private string sexagesimal2string(int degrees, int minutes, int seconds, bool Hemisphere, bool longitude)
		{
			int sx;
			string h, res, h1;
			int mylength;
			if (longitude) mylength = 3; else mylength = 2;
			
			// One flag serves both axes: when set it means W for longitude and S for latitude;
			// when clear it means E or N.
			if (Hemisphere && longitude) h = "W";
			else if (Hemisphere) h = "S";
			else if (longitude) h = "E";
			else h = "N";
			
			// The sign of degrees is dropped, so the hemisphere letter comes only from the flag.
			sx=Math.Abs(degrees);
			
			// Zero-padding and then keeping the last N characters gives fixed widths, e.g. 7
			// becomes "0007", then "007"; a value wider than N keeps only its last N digits.
			h1="000" + sx.ToString();
			h1=h1.Substring(h1.Length - mylength);
			res=h1 + "°";
			h1="00" + minutes.ToString();
			h1=h1.Substring(h1.Length -2);
			res=res + h1 + "'";
			h1="00" + seconds.ToString();
			h1=h1.Substring(h1.Length -2);
			// The result looks like 45°30'06"S.
			res=res + h1 + "\"" + h;
			
			return res;
		}
		private double sexagesimal2decimal(int degrees, int minutes, int seconds, bool hemisphere)
		{
			// Minutes and seconds are added without their sign, and the hemisphere flag alone
			// decides whether the result is negative.
			double res = Math.Abs(degrees);
			res += minutes / 60.0;
			res += seconds / 60.0 / 60.0;
			if (hemisphere) res = -res;
			return res;
		}
		
		public int CompareTo(object obj)
		{
			int rc;
			// The cast throws for a non-PlanItem, and a null obj throws when other.IDDescription
			// is read.
			PlanItem other = (PlanItem)obj;
			
			// string.CompareTo compares by the current culture, not by ordinal value, so the sort
			// order follows culture rules.
			rc = IDDescription.CompareTo(other.IDDescription);
		
			return rc;
		}
		private string min2hhmm(double min)
		{
			// Hours are floored and minutes are the truncated remainder, e.g. 135.7 gives hh 2 and
			// mm 15, so the result is "2:15".
			int hh = (int)Math.Floor(min / 60.0);
			int mm = ((int)min) % 60;
			return hh.ToString() + ":" + mm.ToString("00");
		}		
		
	}//end-of-class
}//end-of-namespace
