/*
 * Writes the current flight plan in MyPlanRows, together with plan fields such as PlanID and
 * FPTitle, to disk in several formats. The formats are a binary MPS file, KML text, the program's
 * own FPL text with one value per line, a binary GTM file, and a comma-separated RTE route file
 * followed by its WPT waypoint file. Each writer walks MyPlanRows in plan order, except the MPS
 * waypoint section, which walks a sorted copy. Wherever a metric altitude is written, the stored
 * altitude passes through ft2m. The GTM writer opens the icon database connection around its Icons
 * table lookups. Every writer except WriteFpl catches its exceptions and shows them in a message
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Text;

using System.Data;
using System.Data.OleDb;

using System.Web.Services.Protocols;

namespace VallaRix.FU.FlightPlan
{
	public partial class frmFlightPlan : System.Windows.Forms.Form
	{
		#region		Export functions

		/// <summary>
		/// Rebuilds MpsName from scratch. It writes a fixed header, one waypoint record per plan
		/// row, and, when the plan has more than one row, a route record that links the rows in
		/// plan order. Each record starts with a 4-byte length computed up front, so any field
		/// added or resized below must also change that arithmetic.
		/// </summary>
		void WriteMps(string MpsName)
		{
			// The old file is removed first because the stream below uses FileMode.CreateNew,
			// which throws if the file still exists.
			if (File.Exists(MpsName))
				File.Delete(MpsName);

			int ent, i;
			double Lat_max, Lat_min, Lon_max, Lon_min;
			int Alt_max, Alt_min;
			int RouteLength;
			string RouteName;
			const byte bzero = 0;
			PlanItem [] MySortedPlanRows;

			try
			{
				FileStream streamID = new FileStream(MpsName, FileMode.CreateNew);
				// BinaryWriter writes ints as 4 little-endian bytes and doubles as 8 bytes. Char
				// arrays go through Encoding.Default, and the length fields below count one byte
				// per character.
				BinaryWriter writer = new BinaryWriter(streamID, Encoding.Default);

				writer.Write("MsRc".ToCharArray());				// 4
				writer.Write("d".ToCharArray());				// 1
				writer.Write(bzero);							// 1
				ent = 2;										// 4      Format version: 2
				writer.Write(ent);

				writer.Write("Dh".ToCharArray());				// 2
				writer.Write(bzero);							// 1
				ent = 27;										// 4
				writer.Write(ent);

				writer.Write("A".ToCharArray());				// 1
				writer.Write((byte) 0x9A);					// unknown
				writer.Write((byte) 0x01);					// unknown
				writer.Write("SQA".ToCharArray());			// 3
				writer.Write(bzero);

				writer.Write("Dec  4 2002".ToCharArray());		// date
				writer.Write(bzero);
				writer.Write("14:56:32".ToCharArray());			// time
				writer.Write(bzero);

				// Array.Clone gives a shallow copy, so sorting it reorders only the waypoint
				// section. The route section further down still uses MyPlanRows in its original
				// order.
				MySortedPlanRows = (PlanItem []) MyPlanRows.Clone();
				Array.Sort(MySortedPlanRows);

				for (i=0; i < MySortedPlanRows.Length; i++)
				{
					// The record length is both strings, plus their two terminating zero bytes,
					// plus 85 bytes of fixed fields. For IDDescription "ABC" and Description
					// "Home" that is 3 + 4 + 2 + 85 = 94.
					ent = MySortedPlanRows[i].IDDescription.Length + MySortedPlanRows[i].Description.Length + 2 + 85;
					writer.Write(ent);
					writer.Write("W".ToCharArray());
					writer.Write(MySortedPlanRows[i].IDDescription.ToCharArray());
					writer.Write(bzero);

					writer.Write(0);				// unknown
					writer.Write(bzero);
					writer.Write(0);				// unknown
					for (int k=0; k < 12; k++)
						writer.Write((byte) 0xFF);
					writer.Write(bzero);
					writer.Write(bzero);
					for (int k=0; k < 4; k++)
						writer.Write((byte) 0xFF);

					// Degrees are scaled so that 180 degrees maps to 2^31. Latitude 45.0 gives
					// 0.25 * 2147483648 = 536870912, and southern or western values come out
					// negative.
					ent = (int) ((MySortedPlanRows[i].LatitudeDecimal / 180.0) * 2147483648.0);
					writer.Write(ent);
					ent = (int) ((MySortedPlanRows[i].LongitudeDecimal / 180.0) * 2147483648.0);
					writer.Write(ent);

					writer.Write((byte) 1);				// unknown
					// The plan stores feet; here the altitude is converted to metres and written
					// as an 8-byte double.
					writer.Write((double) ft2m(MySortedPlanRows[i].Altitude));
					writer.Write(MySortedPlanRows[i].Description.ToCharArray());
					writer.Write(bzero);
					for (int k=0; k < 9; k++)
						writer.Write(bzero);
					writer.Write(1);			// definition start destination
					writer.Write(0);			// Ident Icon
					writer.Write(MySortedPlanRows[i].Icon);
					for (int k=0; k < 3; k++)
						writer.Write(bzero);

					writer.Write((byte) 0x40);			// unknown
					for (int k=0; k < 9; k++)
						writer.Write(bzero);
					writer.Write(bzero);			// Symbol length
					writer.Write(bzero);			// unknown
					for (int k=0; k < 4; k++)
						writer.Write(bzero);
					writer.Write(bzero);			// Definition PRE FLT, FLT FLIGHT, left up, right up
				} // for

				// A one-row or empty plan gets no route record, which also keeps the MyPlanRows[0]
				// reads below off an empty array.
				if (MyPlanRows.Length > 1)
				{
					// The bounds start at the first row so the loop only has to widen them.
					// RouteLength sums the names because each name is written once per route
					// point.
					Lat_max = MyPlanRows[0].LatitudeDecimal;
					Lat_min = MyPlanRows[0].LatitudeDecimal;
					Lon_max = MyPlanRows[0].LongitudeDecimal;
					Lon_min = MyPlanRows[0].LongitudeDecimal;
					Alt_max = MyPlanRows[0].Altitude;
					Alt_min = MyPlanRows[0].Altitude;
					RouteLength =0;
					RouteName = "";

					for (i=0; i < MyPlanRows.Length; i++)
					{
						if (MyPlanRows[i].LatitudeDecimal > Lat_max)
							Lat_max = MyPlanRows[i].LatitudeDecimal;
						if (MyPlanRows[i].LatitudeDecimal < Lat_min)
							Lat_min = MyPlanRows[i].LatitudeDecimal;
						if (MyPlanRows[i].LongitudeDecimal > Lon_max)
							Lon_max = MyPlanRows[i].LongitudeDecimal;
						if (MyPlanRows[i].LongitudeDecimal < Lon_min)
							Lon_min = MyPlanRows[i].LongitudeDecimal;
						if (MyPlanRows[i].Altitude > Alt_max)
							Alt_max = MyPlanRows[i].Altitude;
						if (MyPlanRows[i].Altitude < Alt_min)
							Alt_min = MyPlanRows[i].Altitude;
						RouteLength += MyPlanRows[i].IDDescription.Length;
					} // for
					// The route name is PlanID plus a dash when PlanID is set, then either FPTitle
					// or "first to last" built from the names of the end rows.
					if (PlanID == "")
						RouteName = "";
					else
						RouteName = PlanID + "-";

					if (FPTitle == "")
						RouteName = RouteName + MyPlanRows[0].IDDescription + " to " + MyPlanRows[MyPlanRows.Length-1].IDDescription;
					else
						RouteName += FPTitle;
					// The route length is the name plus 42 fixed bytes, all point names, 47 bytes
					// per point, 73 per leg and 4 trailing bytes. For points "A" and "B" with name
					// "A to B" it is 6 + 42 + 2 + 94 + 73 + 4 = 221.
					ent = RouteName.Length + 42;
					ent += RouteLength + MyPlanRows.Length * 47 + (MyPlanRows.Length-1) * 73 + 4;

					writer.Write(ent);
					writer.Write("R".ToCharArray());
					writer.Write(RouteName.ToCharArray());
					writer.Write(bzero);
					writer.Write((byte) 1);			// unknown
					writer.Write(bzero);			// unknown

					// These fields are the bounding box of the whole route, maximum corner first.
					// Each corner is scaled latitude, scaled longitude, a flag byte and metric
					// altitude.
					ent = (int) ((Lat_max / 180.0) * 2147483648.0);
					writer.Write(ent);
					ent = (int) ((Lon_max / 180.0) * 2147483648.0);
					writer.Write(ent);
					writer.Write((byte) 1);			// unknown
					writer.Write((double) ft2m(Alt_max));
					ent = (int) ((Lat_min / 180.0) * 2147483648.0);
					writer.Write(ent);
					ent = (int) ((Lon_min / 180.0) * 2147483648.0);
					writer.Write(ent);
					writer.Write((byte) 1);			// unknown
					writer.Write((double) ft2m(Alt_min));
					// This is the point count, and exactly that many point entries follow.
					writer.Write(MyPlanRows.Length);

					for (i=0; i < MyPlanRows.Length; i++)
					{
						// Every point after the first is preceded by its leg from the previous
						// point: both endpoints, then the leg's own bounding box. The bound
						// variables are reused and overwritten for this.
						if (i > 0)
						{
							writer.Write(2);		// 0==curve between 2 points, 2==line between 2 points?
							ent = (int) ((MyPlanRows[i-1].LatitudeDecimal / 180.0) * 2147483648.0);
							writer.Write(ent);
							ent = (int) ((MyPlanRows[i-1].LongitudeDecimal / 180.0) * 2147483648.0);
							writer.Write(ent);
							writer.Write((byte) 1);		// unknown
							writer.Write((double) ft2m(MyPlanRows[i-1].Altitude));

							ent = (int) ((MyPlanRows[i].LatitudeDecimal / 180.0) * 2147483648.0);
							writer.Write(ent);
							ent = (int) ((MyPlanRows[i].LongitudeDecimal / 180.0) * 2147483648.0);
							writer.Write(ent);
							writer.Write((byte) 1);		// unknown
							writer.Write((double) ft2m(MyPlanRows[i].Altitude));
							writer.Write(bzero);			// unknown
							// Each leg's min and max come from whichever endpoint is larger. On a
							// tie the else branch swaps the roles, but both endpoints hold the
							// same value, so the result does not change.
							if (MyPlanRows[i].LatitudeDecimal > MyPlanRows[i-1].LatitudeDecimal)
							{
								Lat_max = MyPlanRows[i].LatitudeDecimal;
								Lat_min = MyPlanRows[i-1].LatitudeDecimal;
							}
							else
							{
								Lat_min = MyPlanRows[i].LatitudeDecimal;
								Lat_max = MyPlanRows[i-1].LatitudeDecimal;
							} // if
							if (MyPlanRows[i].LongitudeDecimal > MyPlanRows[i-1].LongitudeDecimal)
							{
								Lon_max = MyPlanRows[i].LongitudeDecimal;
								Lon_min = MyPlanRows[i-1].LongitudeDecimal;
							}
							else
							{
								Lon_min = MyPlanRows[i].LongitudeDecimal;
								Lon_max = MyPlanRows[i-1].LongitudeDecimal;
							} // if
							if (MyPlanRows[i].Altitude > MyPlanRows[i-1].Altitude)
							{
								Alt_max = MyPlanRows[i].Altitude;
								Alt_min = MyPlanRows[i-1].Altitude;
							}
							else
							{
								Alt_min = MyPlanRows[i].Altitude;
								Alt_max = MyPlanRows[i-1].Altitude;
							} // if

							ent = (int) ((Lat_max / 180.0) * 2147483648.0);
							writer.Write(ent);
							ent = (int) ((Lon_max / 180.0) * 2147483648.0);
							writer.Write(ent);
							writer.Write((byte) 1);			// unknown
							writer.Write((double) ft2m(Alt_max));
							ent = (int) ((Lat_min / 180.0) * 2147483648.0);
							writer.Write(ent);
							ent = (int) ((Lon_min / 180.0) * 2147483648.0);
							writer.Write(ent);
							writer.Write((byte) 1);			// unknown
							writer.Write((double) ft2m(Alt_min));
						} // if
						// The point's own name comes after its leg data, so the first point
						// carries only a name.
						writer.Write(MyPlanRows[i].IDDescription.ToCharArray());
						writer.Write(bzero);	

						for (int k=0; k < 4; k++)
							writer.Write(bzero);		// unknown
						writer.Write(bzero);
						for (int k=0; k < 4; k++)
							writer.Write(bzero);		// unknown
	
						for (int k=0; k < 12; k++)
							writer.Write((byte) 0xFF);
						writer.Write(bzero);			// unknown
						writer.Write(bzero);			// unknown
						for (int k=0; k < 4; k++)
							writer.Write((byte) 0xFF);

						writer.Write(bzero);			// Symbol length

						writer.Write((byte) 3);		// dimension  0==cross, 3==square
						for (int k=0; k < 17; k++)
							writer.Write(bzero);			// others
					}  // for
					// The trailer after the last point has a fixed layout and holds no per-plan
					// values.
					writer.Write(0);
					writer.Write((byte) 1);
					writer.Write((byte) 2);		// number of available lines
					writer.Write(bzero);
					writer.Write(bzero);
					writer.Write(bzero);
					writer.Write((byte) 86);		// style
					writer.Write(bzero);
					writer.Write((byte) 1);		// menus,  0==has no menus, 1==always has menus
				} // if has a route then
				writer.Close();
				streamID.Close();
			}
			catch (Exception e)
			{
				// Exceptions stop here. The message is shown under the MPS save-error title and
				// the method returns normally.
				MessageBox.Show(e.Message, Language.SaveMpsErr);
			}
		}

		/// <summary>
		/// Writes a KML document with one placemark per waypoint in a Waypoints folder, and a
		/// single extruded LineString through all waypoints in a Routes folder.
		/// </summary>
		private void WriteKml(string KmlName)
		{
			StreamWriter SW = null;
			try
			{
				string RouteName;

				// The file is written as UTF-8, as its header declares.
				SW = new StreamWriter(KmlName, false, Encoding.UTF8);

				SW.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
				SW.WriteLine("<kml xmlns=\"http://earth.google.com/kml/2.1\">");
				SW.WriteLine(" <Document>");
				// The title is escaped once and reused for the document name, the route folder
				// name and the path description.
				RouteName = ConvertXML(CreateTitle());
				SW.WriteLine("  <name>"+RouteName+"</name>");
				SW.WriteLine("  <open>1</open>");
				SW.WriteLine("  <Folder>");
				SW.WriteLine("   <name>Waypoints</name>");
				for (int i=0; i < MyPlanRows.Length; i++)
				{
					SW.WriteLine("   <Placemark>");
					SW.WriteLine("    <name>" + ConvertXML(MyPlanRows[i].IDDescription) + "</name>");
					SW.WriteLine("    <description>" + ConvertXML(MyPlanRows[i].Description) + "</description>");
					SW.WriteLine("    <Point>");
					// KML takes longitude first. ToString follows the current culture, so a
					// decimal comma is turned into a point, making 12,5 into 12.5. Placemarks are
					// placed at altitude 0.
					SW.WriteLine("     <coordinates>"+MyPlanRows[i].LongitudeDecimal.ToString().Replace(",",".")+","+MyPlanRows[i].LatitudeDecimal.ToString().Replace(",",".")+",0</coordinates>");
					SW.WriteLine("    </Point>");
					SW.WriteLine("   </Placemark>");
				} // for

				SW.WriteLine("  </Folder>");

				SW.WriteLine("  <Folder>");
				SW.WriteLine("   <name>Routes</name>");
				SW.WriteLine("   <Folder>");
				SW.WriteLine("    <name>" + RouteName + "</name>");
				// The style is defined once and referenced below through #yellowLineGreenPoly. KML
				// colours are in aabbggrr order, so 7f is half opacity.
				SW.WriteLine("    <Style id=\"yellowLineGreenPoly\">");
				SW.WriteLine("     <LineStyle>");
				SW.WriteLine("      <color>7f00ffff</color>");
				SW.WriteLine("      <width>4</width>");
				SW.WriteLine("     </LineStyle>");
				SW.WriteLine("     <PolyStyle>");
				SW.WriteLine("      <color>7f00ff00</color>");
				SW.WriteLine("     </PolyStyle>");
				SW.WriteLine("    </Style>");
				SW.WriteLine("    <Placemark>");
				SW.WriteLine("     <name>Path</name>");
				SW.WriteLine("     <description>Route " + RouteName + "</description>");
				SW.WriteLine("     <styleUrl>#yellowLineGreenPoly</styleUrl>");
				SW.WriteLine("     <LineString>");
				SW.WriteLine("      <extrude>1</extrude>");
				SW.WriteLine("      <tessellate>1</tessellate>");
				SW.WriteLine("      <altitudeMode>absolute</altitudeMode>");
				SW.WriteLine("      <coordinates>");
				// Path points carry metric altitudes, which altitudeMode absolute makes the viewer
				// read as height above sea level.
				for (int i=0; i < MyPlanRows.Length; i++)
					SW.WriteLine("          "+MyPlanRows[i].LongitudeDecimal.ToString().Replace(",",".")+","+MyPlanRows[i].LatitudeDecimal.ToString().Replace(",",".")+","+ft2m(MyPlanRows[i].Altitude)+"");
				SW.WriteLine("      </coordinates>");
				SW.WriteLine("     </LineString>");
				SW.WriteLine("    </Placemark>");
				SW.WriteLine("   </Folder>");
				SW.WriteLine("  </Folder>");

				SW.WriteLine(" </Document>");
				SW.WriteLine("</kml>");
				
				SW.Close();
			} // try
			catch (Exception e)
			{
				// SW is still null if the StreamWriter constructor threw, hence the guard before
				// closing.
				if (SW != null)
					SW.Close();
				MessageBox.Show(e.Message, Language.SaveKmlErr);
			} // if
		}

		/// <summary>
		/// Escapes text for XML element content. The ampersand must be replaced first; doing it
		/// later would turn &amp;lt; into &amp;amp;lt;. Example: "A&amp;B&lt;C&gt;" becomes
		/// "A&amp;amp;B&amp;lt;C&amp;gt;".
		/// </summary>
		private string ConvertXML(string el)
		{
			string res;
			res = el;
			res = res.Replace("&","&amp;");
			res = res.Replace("<","&lt;");
			res = res.Replace(">","&gt;");
			return res;
		}

		/// <summary>
		/// Writes the plan as UTF-16 text, one value per line, in a fixed order that a reader must
		/// follow exactly. The order is version, plan fields, description block, fuel and
		/// declination settings, flight date, then a waypoint count and one block per waypoint. It
		/// has no exception handling, so errors reach the caller.
		/// </summary>
		private void WriteFpl(string FplName)
		{
			StreamWriter SW;
			SW = new StreamWriter(FplName, false, Encoding.Unicode);

			SW.WriteLine(MyVersion());
			SW.WriteLine(PlanID);
			SW.WriteLine(FPTitle);
			SW.WriteLine(FPRules);
			SW.WriteLine(FPType);
			SW.WriteLine(FPPilot);
			SW.WriteLine(FPDeparture);
			SW.WriteLine(FPNDeparture);
			SW.WriteLine(FPArrival);
			SW.WriteLine(FPNArrival);
			string [] Lines;
			// The description is stored as a line count followed by its lines. Splitting on CR and
			// stripping LF turns "a\r\nb" into the two lines "a" and "b"; text without a CR is one
			// line.
			Lines = FPDescription.Split('\r');
			SW.WriteLine(Lines.Length.ToString());
			for (int i=0; i<Lines.Length; i++)
			{
				Lines[i] = Lines[i].Replace("\n","");
				SW.WriteLine(Lines[i]);
			} // for
			SW.WriteLine(HourFuel.ToString());
			SW.WriteLine(MagneticDeclination.ToString());
			// The automatic-declination flag is written as y or n.
			if (AutomaticMagneticDeclination)
				SW.WriteLine("y");
			else
				SW.WriteLine("n");
			// This line holds either the literal marker or the date as yyyyMMdd with zero padding,
			// so month 3 is written as 03.
			if (AutomaticFlightDate)
				SW.WriteLine("AutomaticFlightDate");
			else
				SW.WriteLine(FlightDate.Year.ToString().PadLeft(4,'0')+FlightDate.Month.ToString().PadLeft(2,'0')+FlightDate.Day.ToString().PadLeft(2,'0'));
			// The count tells a reader how many fixed-size waypoint blocks follow.
			SW.WriteLine(MyPlanRows.Length);
			for (int i=0; i<MyPlanRows.Length; i++)
			{
				SW.WriteLine(MyPlanRows[i].IDDescription);
				SW.WriteLine(MyPlanRows[i].Description);
				// Coordinates are saved as degree, minute and second parts plus a hemisphere
				// letter, not as the decimal form the other writers use.
				SW.WriteLine(MyPlanRows[i].LatDegrees);
				SW.WriteLine(MyPlanRows[i].LatMinutes);
				SW.WriteLine(MyPlanRows[i].LatSeconds);
				if (MyPlanRows[i].SouthHemisphere)
					SW.WriteLine("S");
				else
					SW.WriteLine("N");
				SW.WriteLine(MyPlanRows[i].LonDegrees);
				SW.WriteLine(MyPlanRows[i].LonMinutes);
				SW.WriteLine(MyPlanRows[i].LonSeconds);
				if (MyPlanRows[i].WestHemisphere)
					SW.WriteLine("W");
				else
					SW.WriteLine("E");
				SW.WriteLine(MyPlanRows[i].Altitude);
				SW.WriteLine(MyPlanRows[i].TerrainAltitude);
				SW.WriteLine(MyPlanRows[i].Speed);
				SW.WriteLine(MyPlanRows[i].WindSpeed);
				SW.WriteLine(MyPlanRows[i].WindDirection);
				SW.WriteLine(MyPlanRows[i].WindDirectionType);
				SW.WriteLine(MyPlanRows[i].Icon);
			} // for
			SW.Close();
		}

		/// <summary>
		/// Builds a GTM binary file in this order: header, map bounding box and font settings,
		/// waypoint section, four font records, and a route section. The route section repeats
		/// every waypoint with the plan title and a start flag.
		/// </summary>
		private void WriteGtm(string GtmName)
		{
			FileStream streamID = null;
			try
			{
				string t;
				int tsec;
				byte RouteStart;
				// tsec is the whole number of seconds between DT0 and now, written into every
				// waypoint record. Abs keeps it positive if the clock is set before DT0.
				DateTime DT0 = new DateTime(1989,12,31);
				DateTime DT1 = DateTime.Now;
				TimeSpan DT1_0 = DT1 - DT0;
				tsec = System.Math.Abs((int) DT1_0.TotalSeconds);

				// The file is removed because the stream below uses FileMode.CreateNew, which
				// throws on an existing file.
				if (File.Exists(GtmName))
					File.Delete(GtmName);

				streamID = new FileStream(GtmName, FileMode.CreateNew);
				BinaryWriter writer = new BinaryWriter(streamID, Encoding.Default);

				writer.Write((short) 211);	// <TM7>
				writer.Write("TrackMaker".ToCharArray());
				writer.Write((byte) 0);
				writer.Write((byte) 0);
				writer.Write((byte) 8);		// Body
				writer.Write((byte) 0);	// Length (4 bytes)
				writer.Write((byte) 0);
				writer.Write((byte) 0);
				writer.Write((byte) 0);
				// Body:
				writer.Write(0);			// Unknown
				writer.Write(16777215);		// Unknown
				writer.Write(4);			// Unknown
				writer.Write(0);			// Unknown
				// The row count appears twice, and both sections below write exactly
				// MyPlanRows.Length records.
				writer.Write(MyPlanRows.Length);		// Number of body rows
				writer.Write(0);			// Unknown
				writer.Write(MyPlanRows.Length);		// Number of body rows
				// MyPlanRows[0] is read with no length check. An empty plan throws, and the catch
				// below closes the file and reports that as a save error.
				float min_lat = (float) MyPlanRows[0].LatitudeDecimal;
				// The bounding box is kept as floats because it is written as 4-byte values. Each
				// point record below still writes full doubles.
				float max_lat = (float) MyPlanRows[0].LatitudeDecimal;
				float min_lon = (float) MyPlanRows[0].LongitudeDecimal;
				float max_lon = (float) MyPlanRows[0].LongitudeDecimal;
				for (int i=0; i < MyPlanRows.Length; i++)
				{
					if (min_lat > MyPlanRows[i].LatitudeDecimal)
						min_lat = (float) MyPlanRows[i].LatitudeDecimal;
					if (max_lat < MyPlanRows[i].LatitudeDecimal)
						max_lat = (float) MyPlanRows[i].LatitudeDecimal;
					if (min_lon > MyPlanRows[i].LongitudeDecimal)
						min_lon = (float) MyPlanRows[i].LongitudeDecimal;
					if (max_lon < MyPlanRows[i].LongitudeDecimal)
						max_lon = (float) MyPlanRows[i].LongitudeDecimal;
				} // for
				// The corners are written as max longitude, min longitude, max latitude, min
				// latitude.
				writer.Write(max_lon);		// Top right longitude
				writer.Write(min_lon);		// Bottom left longitude
				writer.Write(max_lat);		// Top right latitude
				writer.Write(min_lat);		// Bottom left latitude
				writer.Write(0);			// Map 0-stroke
				writer.Write(0);			// Map 0-title
				writer.Write((float) 0);	// Map 0-Map Date
				writer.Write((float) 0);	// Map 0-Revision
				writer.Write((short) 0);	// Buffer
				writer.Write((short) 0);	// Buffer
				writer.Write((short) 0);	// Font height
				writer.Write((short) 0);	// Font width
				writer.Write((short) 0);	// Angle
				writer.Write((short) 0);	// Font attr
				writer.Write((short) 0);	// Space
				writer.Write((short) 0);	// Wall type
				writer.Write((short) 0);	// Buffer
				writer.Write((short) 12);	// Buffer
				// The font name is written twice, each copy preceded by a 2-byte character count.
				t = "Arial";
				writer.Write((short) t.Length);
				writer.Write(t.ToCharArray());
				writer.Write((short) t.Length);
				writer.Write(t.ToCharArray());
				writer.Write((short) 0);	// Buffer
				writer.Write((short) 0);	// Buffer
				writer.Write((short) 0);	// Buffer
				writer.Write(0.0);			// Buffer
				writer.Write(0.0);			// Buffer
				writer.Write(0.0);			// Buffer
				writer.Write(0.0);			// Buffer
				writer.Write((short) 217);	// Buffer
				writer.Write(0.0);			// Buffer
				writer.Write(0.0);			// Buffer
				writer.Write((short) 0);	// Buffer
				writer.Write((short) 0);	// Buffer
				writer.Write((short) 0);	// Buffer

				// The connection must be open before the loops, because IconGarmin2TrackMaker
				// queries MyIconConnection for every row in both sections.
				OpenDBIconConnection();
				for (int i=0; i < MyPlanRows.Length; i++)
				{  
					writer.Write(MyPlanRows[i].LatitudeDecimal);	// Latitude
					writer.Write(MyPlanRows[i].LongitudeDecimal);	// Longitude
					// Names are padded with ten spaces and then cut to exactly 10 characters.
					// "VOR1" becomes "VOR1" plus six spaces, and "LONGERNAME12" becomes
					// "LONGERNAME".
					t = MyPlanRows[i].IDDescription + "          ";   // 10 charatcters
					t = t.Substring(0,10);
					writer.Write(t.ToCharArray());		// Name
					t = MyPlanRows[i].Description;
					// The description has no fixed width, so a 2-byte character count is written
					// before it.
					writer.Write((short) t.Length);
					writer.Write(t.ToCharArray());
					writer.Write((short) IconGarmin2TrackMaker(MyPlanRows[i].Icon));	// Icon
					writer.Write((byte) 3);				// Display option : 3 => Icon and Text
					writer.Write(tsec);					// unknonw
					writer.Write((short) 0);				// Sym
					writer.Write((float) ft2m(MyPlanRows[i].Altitude));			// Altitude
					writer.Write((short) 0);				// Proximity radius
				} // for

				// Four font records are written, carrying index values 0 to 3.
				for (int i=0; i<4; i++)				// unknown stuff
				{
					writer.Write(-11);
					t = "Arial";
					writer.Write((short) t.Length);
					writer.Write(t.ToCharArray());
					writer.Write((byte) i);				// Index
					writer.Write(0);						// Height
					writer.Write(400);					// Width
					writer.Write((float) 0);				// Angle
					writer.Write((byte) 139);			// Color
					writer.Write((ushort) 0xFFFF);
					writer.Write(0xFFFF);
					writer.Write((byte) 0);				// Effects
					writer.Write((byte) 0);				// Underline
					writer.Write((byte) 0);				// Strikethough
					writer.Write((byte) 1);				// Bold
				} // for
				for (int i=0; i < MyPlanRows.Length; i++)
				{  
					writer.Write(MyPlanRows[i].LatitudeDecimal);	// Latitude
					writer.Write(MyPlanRows[i].LongitudeDecimal);	// Longitude
					t = MyPlanRows[i].IDDescription + "          ";   // 10 charatcters
					t = t.Substring(0,10);
					writer.Write(t.ToCharArray());		// Name
					t = MyPlanRows[i].Description;
					writer.Write((short) t.Length);
					writer.Write(t.ToCharArray());
					// Every route point repeats the full plan title from CreateTitle.
					t = CreateTitle();
					writer.Write((short) t.Length);
					writer.Write(t.ToCharArray());
					writer.Write((short) IconGarmin2TrackMaker(MyPlanRows[i].Icon));	// Icon
					writer.Write((byte) 3);				// Display option : 3 => Icon and Text
					// Only the first point of the route is flagged as its start.
					if (i==0)
						RouteStart = 1;
					else
						RouteStart = 0;
					writer.Write(RouteStart);		// start
					writer.Write(0);							// unknown
					writer.Write((short) 0);						// unknown
					writer.Write((float) ft2m(MyPlanRows[i].Altitude));			// Altitude
					writer.Write((short) 0);			// unknown
				} // for
				CloseDBIconConnection();
				writer.Close();
				streamID.Close();
			} // try
			catch (Exception e)
			{
				if (streamID != null)
					streamID.Close();
				// MyIconConnection may still hold a connection from an earlier export. Closing an
				// OleDbConnection that is already closed does nothing.
				if (MyIconConnection != null)
					CloseDBIconConnection();
				MessageBox.Show(e.Message, Language.SaveGtmErr);
			}
		}

		/// <summary>
		/// Writes a comma-separated route file made of numbered route slots. This plan's route sits
		/// at slot OziRteIndex, and every other slot up to the end of Color gets an empty
		/// placeholder route. The companion .wpt file is written afterwards.
		/// </summary>
		private void WriteRte(string RteName)
		{
			string PointLine;
			double WaypointDate;
			string PointComment;
			int SequentialPoint;
			// Color is indexed by route slot, and the same value colours the route line and its
			// waypoints.
			int [] Color = {0xFF, 0xFFFF, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00, 0x008000, 0xFF00FF, 0x0, 0x800080, 0xFF,
							0xFF0000, 0xFF00};
			// WaypointDate is the fractional day count since DT0, so 1.5 means noon on the day
			// after DT0.
			DateTime DT0 = new DateTime(1899,12,30);
			DateTime DT1 = DateTime.Now;
			WaypointDate = (DT1-DT0).TotalDays;
			StreamWriter SW = null;
			try
			{
				SW = new StreamWriter(RteName, false, Encoding.ASCII);

				SW.WriteLine("OziExplorer Route File Version 1.0");		//Line 1
				SW.WriteLine("WGS 84");		//Line 2
				SW.WriteLine("Reserved 1");		//Line 3
				SW.WriteLine("Reserved 2");		//Line 4
				// An index of -1 is treated as slot 1, and the field keeps that value afterwards.
				if (OziRteIndex == -1)
					OziRteIndex = 1;
				// Placeholder routes fill slots 0 up to OziRteIndex - 1; with OziRteIndex 3 those
				// are slots 0, 1 and 2.
				for (int i=0; i < OziRteIndex; i++)
					SW.WriteLine("R,  "+i.ToString()+",R"+i.ToString()+"              ,,"+Color[i]);
				if (PlanID=="")
					PointLine = "";
				else
					PointLine = PlanID + "-";

				// When FPTitle is empty this reads the first and last rows. An empty plan then
				// throws, and the catch below reports the error.
				if (FPTitle=="")
					PointLine = PointLine + MyPlanRows[0].IDDescription + " to " + MyPlanRows[MyPlanRows.Length-1].IDDescription;
				else
					PointLine += FPTitle;
				// Commas are replaced with Ñ because a comma inside a name would split the field
				// and shift every later column.
				SW.WriteLine("R,  "+OziRteIndex.ToString()+","+PointLine.Replace(',','Ñ')+",,"+Color[OziRteIndex]);
				for (int i=0; i<MyPlanRows.Length; i++)
				{
					SequentialPoint = i+1;
					PointLine = "W,  "+OziRteIndex.ToString()+",";
					PointLine = PointLine + SequentialPoint.ToString()+",";
					PointLine = PointLine + SequentialPoint.ToString()+",";
					PointLine = PointLine + MyPlanRows[i].IDDescription.Replace(',','Ñ')+",";
					// en-US formatting always uses a decimal point, so -3.5 is never written as
					// -3,5 and split into two fields.
					PointLine = PointLine + MyPlanRows[i].LatitudeDecimal.ToString(CultureInfo.CreateSpecificCulture("en-US"))+",";
					PointLine = PointLine + MyPlanRows[i].LongitudeDecimal.ToString(CultureInfo.CreateSpecificCulture("en-US"))+",";
					PointLine = PointLine + WaypointDate.ToString(CultureInfo.CreateSpecificCulture("en-US"))+",";
					PointLine = PointLine + " 0, 1, 3,         0,     "+Color[OziRteIndex]+",";
					PointComment = MyPlanRows[i].Description.Replace(',','Ñ');;
					// Comments longer than 40 characters are cut to their first 40.
					if (PointComment.Length > 40)
						PointComment = PointComment.Remove(40);
					PointLine = PointLine + PointComment + ",";
					PointLine += " 0, 0";
					SW.WriteLine(PointLine);
				} // for
				// The rest of the slots, after this plan's route, are filled with placeholders up
				// to the last Color entry.
				for (int i=OziRteIndex+1; i<Color.Length; i++)
					SW.WriteLine("R,  "+i.ToString()+",R"+i.ToString()+"              ,,"+Color[i]);
				SW.Close();

				// This runs only if the route file was written without error. "plan.rte" gives
				// "plan.wpt".
				WriteOziWpt(Path.ChangeExtension(RteName,".wpt"));
			} // try
			catch (Exception e)
			{
				if (SW != null)
					SW.Close();
				MessageBox.Show(e.Message, Language.SaveRteErr);
			} // if
		}

		/// <summary>
		/// Writes the waypoint file that goes with WriteRte's route file: four header lines, then
		/// one numbered line per waypoint. Each line holds the name, decimal coordinates, date,
		/// fixed display fields, a comment cut to 40 characters and the altitude. Errors are shown
		/// under the route save-error title.
		/// </summary>
		private void WriteOziWpt(string WptName)
		{
			string PointLine;
			double WaypointDate;
			string PointComment;
			int SequentialPoint;
			DateTime DT0 = new DateTime(1899,12,30);
			DateTime DT1 = DateTime.Now;
			WaypointDate = (DT1-DT0).TotalDays;
			try
			{
				StreamWriter SW;
				SW = new StreamWriter(WptName, false, Encoding.ASCII);

				SW.WriteLine("OziExplorer Waypoint File Version 1.1");		//Line 1
				SW.WriteLine("WGS 84");		//Line 2
				SW.WriteLine("Reserved 2");		//Line 3
				SW.WriteLine("garmin");		//Line 4
				for (int i=0; i<MyPlanRows.Length; i++)
				{
					SequentialPoint = i+1;
					PointLine = SequentialPoint.ToString()+",";
					PointLine = PointLine + MyPlanRows[i].IDDescription.Replace(',','Ñ')+",";
					PointLine = PointLine + MyPlanRows[i].LatitudeDecimal.ToString(CultureInfo.CreateSpecificCulture("en-US"))+",";
					PointLine = PointLine + MyPlanRows[i].LongitudeDecimal.ToString(CultureInfo.CreateSpecificCulture("en-US"))+",";
					PointLine = PointLine + WaypointDate.ToString(CultureInfo.CreateSpecificCulture("en-US"))+",";
					PointLine += " 0, 1, 3,         0,     65535,";
					PointComment = MyPlanRows[i].Description.Replace(',','Ñ');;
					if (PointComment.Length > 40)
						PointComment = PointComment.Remove(40);
					PointLine = PointLine + PointComment + ",";
					PointLine += " 0, 0, 0,";
					// The altitude is written as stored in the plan, without ft2m.
					PointLine = PointLine + MyPlanRows[i].Altitude.ToString() + ",";
					PointLine += " 6, 0,17,0,10.0,2,,,";
					SW.WriteLine(PointLine);
				} // for
				SW.Close();
			} // try
			catch (Exception e)
			{
				MessageBox.Show(e.Message, Language.SaveRteErr);
			} // if
		}
		#endregion		Export functions

		#region		Database

		/// <summary>
		/// Returns the TrackMaker value of the first Icons row whose Garmin value equals Ic. It
		/// returns 48 when no row matches or when anything fails, such as a closed connection or a
		/// non-numeric value. The caller must open MyIconConnection first.
		/// </summary>
		int IconGarmin2TrackMaker(int Ic)
		{
			int r = 48;
			string SelectString = "SELECT ID,Garmin,TrackMaker FROM Icons WHERE Garmin = ?";

			try
			{
				OleDbCommand SelectCommand = new OleDbCommand (SelectString, MyIconConnection);
				SelectCommand.CommandTimeout = 30;
				// OleDb binds parameters by position to the ? marker, so the name given here plays
				// no part in matching.
				SelectCommand.Parameters.AddWithValue("@Garmin", Ic);
				OleDbDataAdapter SelectAdapter = new OleDbDataAdapter();
				SelectAdapter.SelectCommand = SelectCommand;
				DataSet DS = new DataSet();
				// Fill uses the connection that is already open and leaves it open for the next
				// lookup.
				SelectAdapter.Fill(DS, "Icons");
  
				if (DS.Tables["Icons"].Rows.Count > 0)
					r = Int32.Parse(DS.Tables["Icons"].Rows[0]["TrackMaker"].ToString());
				else
					r = 48;
  
				SelectCommand.Dispose();
  
				return r;
			}
			catch
			{
				return r;
			}
		}

		/// <summary>
		/// Does the reverse lookup of IconGarmin2TrackMaker: it returns the Garmin value of the
		/// first row matching TrackMaker. DefaultIcon is the result on no match or any error.
		/// </summary>
		int IconTrackMaker2Garmin(int Ic)
		{
			int r = DefaultIcon;		// unknown icon
			string SelectString = "SELECT ID,Garmin,TrackMaker FROM Icons WHERE TrackMaker = ?";

			try
			{
				OleDbCommand SelectCommand = new OleDbCommand (SelectString, MyIconConnection);
				SelectCommand.CommandTimeout = 30;
				SelectCommand.Parameters.AddWithValue("@TrackMaker", Ic);
				OleDbDataAdapter SelectAdapter = new OleDbDataAdapter();
				SelectAdapter.SelectCommand = SelectCommand;
				DataSet DS = new DataSet();
				SelectAdapter.Fill(DS, "Icons");

				if (DS.Tables["Icons"].Rows.Count > 0)
					r = Int32.Parse(DS.Tables["Icons"].Rows[0]["Garmin"].ToString());
				else
					r = DefaultIcon;

				SelectCommand.Dispose();

				return r;
			}
			catch
			{
				return r;
			}
		}

		/// <summary>
		/// Creates a fresh connection from source on each call and replaces whatever
		/// MyIconConnection held. Pair each call with CloseDBIconConnection.
		/// </summary>
		private void OpenDBIconConnection()
		{
			MyIconConnection = new OleDbConnection(source);

			MyIconConnection.Open();
		}

		/// <summary>
		/// Only closes the connection. The object stays in MyIconConnection, so the field is still
		/// non-null afterwards.
		/// </summary>
		private void CloseDBIconConnection()
		{
			MyIconConnection.Close();
		}
		#endregion
	} // class
} // namespace
