using System;

namespace VallaRix.FU.FlightPlan
{
	/// <summary>
	/// One entry of the compass deviation table: the course it applies to (every 15°), its
	/// deviation in degrees and whether that deviation is west.
	/// </summary>
	public class DeviationItem
	{
		private string m_course;
		private uint m_degrees;
		private bool m_westHemisphere;

		public DeviationItem(string course, uint degrees, bool westHemisphere)
		{
			m_course = course;
			m_degrees = degrees;
			m_westHemisphere = westHemisphere;
		}

		public string Course
		{
			get { return m_course; }
		}
		public uint Degrees
		{
			get { return m_degrees; }
			set { m_degrees = value; }
		}
		public bool WestHemisphere
		{
			get { return m_westHemisphere; }
			set { m_westHemisphere = value; }
		}
	}
}
