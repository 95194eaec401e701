/*
 * Holds one point of the altitude profile. The ID, description, position, distance and ETE are
 * fixed by the constructor. The planned altitude, the terrain altitude and the selection flag have
 * setters, so they can change after the item is built. The class does no checks and no unit
 * conversion: each value is kept exactly as given.
 */
using System;

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// One waypoint of the altitude profile: its altitudes in feet, its position and its distance
	/// and ETE from the start of the plan.
	/// </summary>
	public class AltitudeGraphItem
	{
		private string m_ID;
		private string m_description;
		private int m_altitude;
		private int m_terrainAltitude;
		private double m_latitudeDecimal;
		private double m_longitudeDecimal;
		private double m_distance;
		private double m_ete;
		private bool m_selected;

		/// <summary>
		/// Each argument is stored unchanged with no range check, so a negative terrain altitude or
		/// a NaN distance is kept as passed.
		/// </summary>
		public AltitudeGraphItem(string ID, string description, int altitude, int terrainAltitude, double latitudeDecimal, double longitudeDecimal, double distance, double ete, bool selected)
		{
			m_ID = ID;
			m_description = description;
			m_altitude = altitude;
			m_terrainAltitude = terrainAltitude;
			m_latitudeDecimal = latitudeDecimal;
			m_longitudeDecimal = longitudeDecimal;
			m_distance = distance;
			m_ete = ete;
			m_selected = selected;
		}

		public string ID
		{
			get { return m_ID; }
		}
		public string Description
		{
			get { return m_description; }
		}
		/// <summary>
		/// Altitude and TerrainAltitude are writable, unlike the position and distance, so a
		/// profile's heights can be updated in place.
		/// </summary>
		public int Altitude
		{
			get { return m_altitude; }
			set { m_altitude = value; }
		}
		public int TerrainAltitude
		{
			get { return m_terrainAltitude; }
			set { m_terrainAltitude = value; }
		}
		public double LatitudeDecimal
		{
			get { return m_latitudeDecimal; }
		}
		public double LongitudeDecimal
		{
			get { return m_longitudeDecimal; }
		}
		public double Distance
		{
			get { return m_distance; }
		}
		public double ETE
		{
			get { return m_ete; }
		}
		public bool Selected
		{
			get { return m_selected; }
			set { m_selected = value; }
		}
	}
}
