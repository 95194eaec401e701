using System;

namespace VallaRix.FU.Formulas
{
	/// <summary>
	/// Sunrise and sunset times by the almanac sunrise equation (the Almanac for Computers
	/// algorithm): the sun's mean anomaly, true longitude, right ascension and declination on the
	/// day give the hour angle at which its upper limb touches the horizon, the official zenith of
	/// 90°50' taking in refraction and the sun's radius. Accurate to a minute or two between the
	/// polar circles.
	/// </summary>
	public class SunTimes
	{
		const double DEG_TO_RAD = Math.PI / 180.0;
		const double RAD_TO_DEG = 180.0 / Math.PI;
		// Official zenith: 90°50'.
		const double ZENITH = 90.0 + 50.0 / 60.0;

		/// <summary>
		/// The UTC time of sunrise on the given date at latitude lat and longitude lon (degrees,
		/// north and east positive), in hours from the date's midnight UTC, 0 to 24; NaN when the
		/// sun does not rise or does not set that day.
		/// </summary>
		public static double Sunrise(double lat, double lon, DateTime date)
		{
			return Calc(lat, lon, date, true);
		}

		/// <summary>
		/// The UTC time of sunset, as Sunrise.
		/// </summary>
		public static double Sunset(double lat, double lon, DateTime date)
		{
			return Calc(lat, lon, date, false);
		}

		private static double Calc(double lat, double lon, DateTime date, bool rising)
		{
			// Approximate time of the event, in days of the year: 6h (rising) or 18h (setting)
			// local mean time, moved to UTC by the longitude hour.
			double lngHour = lon / 15.0;
			double t = date.DayOfYear + ((rising ? 6.0 : 18.0) - lngHour) / 24.0;

			// Sun's mean anomaly, then its true longitude.
			double M = 0.9856 * t - 3.289;
			double L = Normalize(M + 1.916 * Math.Sin(M * DEG_TO_RAD) + 0.020 * Math.Sin(2 * M * DEG_TO_RAD) + 282.634, 360.0);

			// Right ascension, put in the same quadrant as L, in hours.
			double RA = Normalize(RAD_TO_DEG * Math.Atan(0.91764 * Math.Tan(L * DEG_TO_RAD)), 360.0);
			RA += Math.Floor(L / 90.0) * 90.0 - Math.Floor(RA / 90.0) * 90.0;
			RA /= 15.0;

			// Declination (0.39782 is the sine of the obliquity of the ecliptic).
			double sinDec = 0.39782 * Math.Sin(L * DEG_TO_RAD);
			double cosDec = Math.Cos(Math.Asin(sinDec));

			// Local hour angle: beyond ±1 the sun stays below (or above) the horizon all day.
			double cosH = (Math.Cos(ZENITH * DEG_TO_RAD) - sinDec * Math.Sin(lat * DEG_TO_RAD)) / (cosDec * Math.Cos(lat * DEG_TO_RAD));
			if (cosH > 1 || cosH < -1)
				return double.NaN;
			double H = RAD_TO_DEG * Math.Acos(cosH);
			if (rising)
				H = 360.0 - H;
			H /= 15.0;

			// Local mean time of the event, then UTC.
			double T = H + RA - 0.06571 * t - 6.622;
			return Normalize(T - lngHour, 24.0);
		}

		private static double Normalize(double value, double range)
		{
			value %= range;
			if (value < 0)
				value += range;
			return value;
		}
	}
}
