/*
 * Prints the flight plan as a paged table and keeps the form's settings in local Access databases.
 * PrintFlightPlan is called once per printed page. It draws a title, column headers and two text
 * lines for each entry of MyPlanRows, then a footer. The ItemToPrint and PageNumber fields carry
 * the position from one page to the next and are reset once the last row is printed. Great-circle
 * bearing and distance helpers share deg2rad and rad2deg. The store methods read and write the
 * Service and MagneticDeviation tables in FixDB.mdb, and read a version string from ICAO.mdb.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Data.OleDb;

namespace VallaRix.FU.FlightPlan
{
	public partial class frmFlightPlan : Form
	{
		#region Print Methods
		/// <summary>
		/// Draws one page and resumes at the row index held in ItemToPrint. It sets ev.HasMorePages
		/// so the print framework calls it again while rows remain. Every GDI object it creates is
		/// disposed at the end of the call.
		/// </summary>
		private void PrintFlightPlan(PrintPageEventArgs ev)
		{

			string Label;
			float LeftMargin = 0;
			float TopMargin;

			LeftMargin = ev.MarginBounds.Left ;
			TopMargin = ev.MarginBounds.Top ;
			
			StringFormat SF = new StringFormat () ;
			// Column edges as offsets from the left margin. Column k spans ColPos[k] to
			// ColPos[k+1], so the ID column is 214 - 20 = 194 wide and the fuel column is 870 -
			// 821 = 49 wide. ColPos[11] is the right edge of the table and is used for every
			// horizontal rule.
			float [] ColPos = {2, 20, 214, 414, 503, 592, 637, 682, 727, 776, 821, 870};

			Font AFont = new Font("Arial",10);
			Font TitleFont = new Font("Arial",24);

			SolidBrush sb = new SolidBrush(Color.Black);
			SolidBrush sbred = new SolidBrush(Color.Red);
			SolidBrush sbblue = new SolidBrush(Color.Blue);
			SolidBrush sbgreen = new SolidBrush(Color.Green);
			SolidBrush sbviolet = new SolidBrush(Color.Magenta);
			SolidBrush sbLink = new SolidBrush(Color.Red);
			Pen gridPen = new Pen(Color.Gray, 1); 

			float y;
			//Title

			y = TopMargin;
			SF.Alignment = StringAlignment.Center;
			RectangleF stringRectangle = new RectangleF(LeftMargin, y, (float)ev.MarginBounds.Width, TitleFont.GetHeight(ev.Graphics));
            
			// The title is "PlanID-" followed by FPTitle, or by the first and last waypoint IDs.
			// The fallback reads MyPlanRows[0] and the last element, so it needs at least one row.
			if (PlanID == "")
				Label = "";
			else
				Label = PlanID + "-";
			
			if (FPTitle != "")
				Label += FPTitle;
			else
				Label = Label + MyPlanRows[0].IDDescription + " / " + MyPlanRows[MyPlanRows.Length - 1].IDDescription;

			ev.Graphics.DrawString(Label, TitleFont, sbred, stringRectangle, SF);
            

			//Draw title line
			y += TitleFont.GetHeight(ev.Graphics);
			// The rule runs from the left margin to the table's right edge, not to the margin's
			// right edge.
			ev.Graphics.DrawLine(gridPen, LeftMargin, y ,LeftMargin + ColPos[11], y );
			// Moving down one pixel keeps the header text from sitting on the rule just drawn.
			y ++;

			//Column Headers
			SF.Alignment = StringAlignment.Center;
			
			// Each cell rectangle is one font height tall and as wide as its column. LeftMargin
			// cancels out of the width expression, which leaves ColPos[k+1] - ColPos[k].
			stringRectangle = new RectangleF(LeftMargin + ColPos[0], y, LeftMargin + ColPos[1] - (LeftMargin + ColPos[0]), AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPIcon, AFont, sb,
				stringRectangle, SF);

			stringRectangle = new RectangleF(LeftMargin + ColPos[1], y, LeftMargin + ColPos[2] - (LeftMargin + ColPos[1]), AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPID, AFont, sb,
				stringRectangle, SF);

			stringRectangle = new RectangleF(LeftMargin + ColPos[2], y, LeftMargin + ColPos[3] - (LeftMargin + ColPos[2]), AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPDesc, AFont, sb,
				stringRectangle, SF);

			stringRectangle = new RectangleF(LeftMargin + ColPos[3], y, LeftMargin + ColPos[4] - (LeftMargin + ColPos[3]), AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPLat, AFont, sb,
				stringRectangle, SF);

			stringRectangle = new RectangleF(LeftMargin + ColPos[4], y, LeftMargin + ColPos[5] - (LeftMargin + ColPos[4]), AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPLon, AFont, sb,
				stringRectangle, SF);

			stringRectangle = new RectangleF(LeftMargin + ColPos[5], y, LeftMargin + ColPos[6] - (LeftMargin + ColPos[5]), AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPAlt, AFont, sb,
				stringRectangle, SF);

			stringRectangle = new RectangleF(LeftMargin + ColPos[6], y, LeftMargin + ColPos[7] - (LeftMargin + ColPos[6]), AFont.GetHeight(ev.Graphics));
			// PrintMeasureUnit 1 selects metric labels (Km/h, Km). Any other value selects knots
			// and nautical miles. The same switch picks the matching row fields further down.
			if (this.PrintMeasureUnit == 1)
				Label = "Km/h";
			else
				Label = "KT";
			ev.Graphics.DrawString(Label, AFont, sb,
				stringRectangle, SF);

			stringRectangle = new RectangleF(LeftMargin + ColPos[7], y, LeftMargin + ColPos[8] - (LeftMargin + ColPos[7]), AFont.GetHeight(ev.Graphics));
			// Only the header changes with PrintCourseType and DefaultMagneticDeviation. The row
			// line always prints the Heading field.
			if (this.PrintCourseType == 1)
				Label = Language.FPTCourse;
			else
			{
				if (this.DefaultMagneticDeviation)
					Label = Language.FPCCourse ;
				else
					Label = Language.FPMCourse;
			}
			ev.Graphics.DrawString(Label, AFont, sb,
				stringRectangle, SF);

			stringRectangle = new RectangleF(LeftMargin + ColPos[8], y, LeftMargin + ColPos[9] - (LeftMargin + ColPos[8]), AFont.GetHeight(ev.Graphics));
			if (this.PrintMeasureUnit == 1)
				Label = "Km";
			else
				Label = "NM";
			ev.Graphics.DrawString(Label, AFont, sb,
				stringRectangle, SF);
			
			stringRectangle = new RectangleF(LeftMargin + ColPos[9], y, LeftMargin + ColPos[10] - (LeftMargin + ColPos[9]), AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPEte, AFont, sb,
				stringRectangle, SF);
			stringRectangle = new RectangleF(LeftMargin + ColPos[10], y, LeftMargin + ColPos[11] - (LeftMargin + ColPos[10]), AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPFuel, AFont, sb,
				stringRectangle, SF);



			//Vertical lines
			VerticalGridLine(gridPen, LeftMargin, y, ev.MarginBounds.Width, AFont.GetHeight(ev.Graphics), ColPos, ev);
			y += AFont.GetHeight(ev.Graphics);
			//Line that separate Header and print Infos on next print lines
			ev.Graphics.DrawLine(gridPen, LeftMargin, y ,LeftMargin + ColPos[11], y );
			y ++;

			SF.Alignment = StringAlignment.Near ;

			// A page takes rows while the vertical space used is less than the margin height minus
			// one font height. For example, with a margin height of 900 and a 16-unit font, a row
			// starts only while y - TopMargin < 884. Each row then draws two text lines and two
			// one-pixel steps.
			while (ItemToPrint < MyPlanRows.Length && ((y - TopMargin) < ev.MarginBounds.Height - AFont.GetHeight(ev.Graphics)))
			{
				//Column Display informations
		
				// Icon	
				SF.Alignment = StringAlignment.Near;
				stringRectangle = new RectangleF(LeftMargin + ColPos[0] + 2, y, 16, 16);
				// The image list hands out a new copy of the picture each time.
				using (Image img = this.imageList2.Images[MyPlanRows[ItemToPrint].Icon])
					ev.Graphics.DrawImage(img, stringRectangle);

				stringRectangle = new RectangleF(LeftMargin + ColPos[1], y, LeftMargin + ColPos[2] - (LeftMargin + ColPos[1]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].IDDescription, AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[2], y, LeftMargin + ColPos[3] - (LeftMargin + ColPos[2]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].Description, AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[3], y, LeftMargin + ColPos[4] - (LeftMargin + ColPos[3]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].LatitudeString, AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[4], y, LeftMargin + ColPos[5] - (LeftMargin + ColPos[4]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].LongitudeString, AFont, sb, stringRectangle, SF);

				// Numeric columns from altitude onward are right-aligned; the text columns before
				// them stay near-aligned.
				SF.Alignment = StringAlignment.Far;
				stringRectangle = new RectangleF(LeftMargin + ColPos[5], y, LeftMargin + ColPos[6] - (LeftMargin + ColPos[5]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].Altitude.ToString(), AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[6], y, LeftMargin + ColPos[7] - (LeftMargin + ColPos[6]), AFont.GetHeight(ev.Graphics));
				// SpeedType 1 shows GS on the leg line and Speed on the next-waypoint line. Any
				// other value shows Speed on the leg line and IAS below.
				if (this.PrintMeasureUnit == 1)
				{
					if (this.SpeedType != 1)
						Label = MyPlanRows[ItemToPrint].Speed.ToString() ;
					else
						Label = MyPlanRows[ItemToPrint].GS.ToString() ;
				}
				else
				{
					if (this.SpeedType != 1)
						Label = MyPlanRows[ItemToPrint].SpeedKT.ToString() ;
					else
						Label = MyPlanRows[ItemToPrint].GSKT.ToString() ;
				}
				ev.Graphics.DrawString(Label, AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[7], y, LeftMargin + ColPos[8] - (LeftMargin + ColPos[7]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].Heading.ToString(), AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[8], y, LeftMargin + ColPos[9] - (LeftMargin + ColPos[8]), AFont.GetHeight(ev.Graphics));
				if (this.PrintMeasureUnit == 1)
					Label = MyPlanRows[ItemToPrint].Distance.ToString("F") ;
				else
					Label = MyPlanRows[ItemToPrint].DistanceNM.ToString("F") ;
				ev.Graphics.DrawString(Label, AFont, sb, stringRectangle, SF);
			
				stringRectangle = new RectangleF(LeftMargin + ColPos[9], y, LeftMargin + ColPos[10] - (LeftMargin + ColPos[9]), AFont.GetHeight(ev.Graphics));
				// PrintTimeType 1 prints the raw ETE value; otherwise the ETEHHMM form is used.
				// The totals line below follows the same choice.
				if (this.PrintTimeType == 1)
					Label = MyPlanRows[ItemToPrint].ETE.ToString() ;
				else
					Label = MyPlanRows[ItemToPrint].ETEHHMM.ToString() ;
				ev.Graphics.DrawString(Label, AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[10], y, LeftMargin + ColPos[11] - (LeftMargin + ColPos[10]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].Fuel.ToString("F"), AFont, sb, stringRectangle, SF);

				VerticalGridLine(gridPen, LeftMargin, y, ev.MarginBounds.Width, AFont.GetHeight(ev.Graphics), ColPos, ev);
				// This ends the first text line of the row. The next line shows the following
				// waypoint and cumulative totals and shares the same vertical grid.
				y += AFont.GetHeight(ev.Graphics);

                                
				//Next WP Informations
				SF.Alignment = StringAlignment.Near;
                
				// A NextIcon of -1 means there is no next waypoint, so no image is drawn and no
				// invalid image index is read.
				if (MyPlanRows[ItemToPrint].NextIcon > -1)
				{
					stringRectangle = new RectangleF(LeftMargin + ColPos[0] + 2, y, 16, 16);
					using (Image img = this.imageList2.Images[MyPlanRows[ItemToPrint].NextIcon])
						ev.Graphics.DrawImage(img, stringRectangle);
				}

				stringRectangle = new RectangleF(LeftMargin + ColPos[1], y, LeftMargin + ColPos[2] - (LeftMargin + ColPos[1]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].NextIDDescription, AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[2], y, LeftMargin + ColPos[3] - (LeftMargin + ColPos[2]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].NextDescription, AFont, sb, stringRectangle, SF);

				SF.Alignment = StringAlignment.Far;
				stringRectangle = new RectangleF(LeftMargin + ColPos[5], y, LeftMargin + ColPos[6] - (LeftMargin + ColPos[5]), AFont.GetHeight(ev.Graphics));
				// Values of -9999 or below leave the altitude cell blank on the next-waypoint
				// line. The latitude and longitude cells on this line are always left empty.
				if (MyPlanRows[ItemToPrint].NextAltitude > -9999)
					ev.Graphics.DrawString(MyPlanRows[ItemToPrint].NextAltitude.ToString(), AFont, sb, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[6], y, LeftMargin + ColPos[7] - (LeftMargin + ColPos[6]), AFont.GetHeight(ev.Graphics));
				if (this.PrintMeasureUnit == 1)
				{
					if (this.SpeedType != 1)
						Label = MyPlanRows[ItemToPrint].IAS.ToString() ;
					else
						Label = MyPlanRows[ItemToPrint].Speed.ToString() ;
				}
				else
				{
					if (this.SpeedType != 1)
						Label = MyPlanRows[ItemToPrint].IASKT.ToString() ;
					else
						Label = MyPlanRows[ItemToPrint].SpeedKT.ToString() ;
				}
				// Colours set the lines apart: violet for the second speed value, green for
				// BackHeading, and blue for the running distance, time and fuel totals.
				ev.Graphics.DrawString(Label, AFont, sbviolet, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[7], y, LeftMargin + ColPos[8] - (LeftMargin + ColPos[7]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].BackHeading.ToString(), AFont , sbgreen, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[8], y, LeftMargin + ColPos[9] - (LeftMargin + ColPos[8]), AFont.GetHeight(ev.Graphics));
				if (this.PrintMeasureUnit == 1)
					Label = MyPlanRows[ItemToPrint].TotDistance.ToString("F") ;
				else
					Label = MyPlanRows[ItemToPrint].TotDistanceNM.ToString("F") ;
				ev.Graphics.DrawString(Label, AFont, sbblue, stringRectangle, SF);
			
				stringRectangle = new RectangleF(LeftMargin + ColPos[9], y, LeftMargin + ColPos[10] - (LeftMargin + ColPos[9]), AFont.GetHeight(ev.Graphics));
				if (this.PrintTimeType == 1)
					Label = MyPlanRows[ItemToPrint].TotETE.ToString() ;
				else
					Label = MyPlanRows[ItemToPrint].TotETEHHMM.ToString() ;
				ev.Graphics.DrawString(Label, AFont, sbblue, stringRectangle, SF);

				stringRectangle = new RectangleF(LeftMargin + ColPos[10], y, LeftMargin + ColPos[11] - (LeftMargin + ColPos[10]), AFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].TotFuel.ToString("F"), AFont , sbblue, stringRectangle, SF);

				VerticalGridLine(gridPen, LeftMargin, y, ev.MarginBounds.Width, AFont.GetHeight(ev.Graphics), ColPos, ev);
				// A closing rule and a one-pixel step separate each two-line row from the next
				// before ItemToPrint advances.
				y += AFont.GetHeight(ev.Graphics);
				ev.Graphics.DrawLine(gridPen, LeftMargin, y ,LeftMargin + ColPos[11], y );
				y ++;
			
				ItemToPrint ++;
			}

			//Footer 
			SF.Alignment = StringAlignment.Near;
			// The footer is placed from the physical page height (PageBounds), not from the margin
			// bounds. It sits three font heights above the bottom edge whether or not the table
			// reached that far.
			stringRectangle = new RectangleF(LeftMargin, ev.PageBounds.Height - 3 * AFont.GetHeight(ev.Graphics), ev.MarginBounds.Right - LeftMargin, AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FPLh + ": " + HourFuel.ToString(), AFont, sb, stringRectangle, SF);
			// PageNumber is incremented before it is drawn, so the first page shows 1.
			PageNumber++;

			//Page number
			SF.Alignment = StringAlignment.Far;
			ev.Graphics.DrawString(Language.FPPage + " " + PageNumber.ToString(), AFont, sb, stringRectangle, SF);

			// The 128×41 image is centred in the margin width, then moved 100 units left. For
			// example, with Left = 100 and Right = 750, x = 100 + (650 - 128) / 2 - 100 = 261. The
			// text beside it starts 140 units further right.
			stringRectangle = new RectangleF(LeftMargin + ((ev.MarginBounds.Right - LeftMargin) - 128) / 2 - 100, ev.PageBounds.Height - 4 * AFont.GetHeight(ev.Graphics) - 14, 128, 41);
			using (Image img = this.imageList3.Images[0])
				ev.Graphics.DrawImage(img, stringRectangle);

			SF.Alignment = StringAlignment.Near;
			stringRectangle = new RectangleF(LeftMargin + ((ev.MarginBounds.Right - LeftMargin) - 128) / 2 - 100 + 140, ev.PageBounds.Height - 4 * AFont.GetHeight(ev.Graphics), 440, AFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString("http://www.navplanner.example " , AFont, sbLink, stringRectangle, SF);

			
			

			// The paging state is cleared only after the last row, so the next print job starts
			// again from row 0 and page 1.
			if (ItemToPrint < MyPlanRows.Length)
				ev.HasMorePages = true;
			else
			{
				PageNumber = 0;
				ItemToPrint = 0;
				ev.HasMorePages = false;
			}
			// Brushes, pen, fonts and StringFormat are created on every page, so they are released
			// on every page too.
			sb.Dispose();
			sbred.Dispose();
			sbblue.Dispose();
			sbgreen.Dispose();
			sbviolet.Dispose();
			sbLink.Dispose();
			gridPen.Dispose();
			AFont.Dispose();
			TitleFont.Dispose();
			SF.Dispose();
		}

		/// <summary>
		/// Converts feet to metres, rounded to the nearest integer: 1000 ft × 0.3048 = 304.8, which
		/// gives 305. Math.Round uses banker's rounding at exact .5 values.
		/// </summary>
		private int ft2m (int ft)
		{
			return (int)System.Math.Round (ft * 0.3048);
		}

		/// <summary>
		/// Converts metres to feet and rounds: 305 / 0.3048 = 1000.66, which gives 1001. A round
		/// trip therefore may not return the starting value.
		/// </summary>
		private int m2ft (float m)
		{
			return (int)System.Math.Round (m / 0.3048);
		}

		/// <summary>
		/// Draws a rule at the left margin and one at each column edge from ColPos[1] to
		/// ColPos[11], each running from one pixel above the line to its bottom. ColPos[0] gets no
		/// rule; the left-margin line closes the table instead.
		/// </summary>
		private void VerticalGridLine(Pen gridPen, float left, float top,  float width,  float height,  float[] ColPos,  PrintPageEventArgs ev)
		{
			ev.Graphics.DrawLine(gridPen, left, top - 1, left, top + height);
			// The loop starts at 1 because the left edge was drawn just above.
			for (int i = 1; i <= ColPos.Length - 1; i ++)
				ev.Graphics.DrawLine(gridPen, left + ColPos[i], top - 1, left + ColPos[i], top + height);
		}
		#endregion

		#region  Math Utils
		/// <summary>
		/// Returns the initial great-circle bearing from point 1 to point 2 in degrees, from 0 up
		/// to but not including 360. Atan2 gives -π..π, and rad2deg shifts negative results. For
		/// example, -π/2 becomes -90 + 360 = 270.
		/// </summary>
		private double bearing( double lati1,  double long1,  double lati2,  double long2)
		{
			double lat1, lon1, lat2, lon2;
		
			double b = 0;

			lat1 = deg2rad(lati1); lon1 = deg2rad(long1); 
			lat2 = deg2rad(lati2); lon2 = deg2rad(long2) ;
			// The atan2 arguments are the east and north parts of the direction of travel,
			// measured at the starting point.
			b = System.Math.Atan2( System.Math.Sin(lon2-lon1)*System.Math.Cos(lat2), System.Math.Cos(lat1)*System.Math.Sin(lat2)  
				- System.Math.Sin(lat1)*System.Math.Cos(lat2)*System.Math.Cos(lon2-lon1) ) % (2 * System.Math.PI);
			return rad2deg(b);
		}

		/// <summary>
		/// Uses the spherical law of cosines. The central angle is turned into degrees of arc, and
		/// each degree counts as 60 nautical miles.
		/// </summary>
		private double distance( double lat1, double lon1, double lat2, double lon2, char unit)
		{
			double theta = lon1 - lon2;
			double dist = System.Math.Sin(deg2rad(lat1)) * System.Math.Sin(deg2rad(lat2)) + System.Math.Cos(deg2rad(lat1)) * System.Math.Cos(deg2rad(lat2)) * System.Math.Cos(deg2rad(theta));
			dist = System.Math.Acos(dist);
			dist = rad2deg(dist);
			// Multiplying by 1.1515 gives statute miles, which is the result for any unit other
			// than 'K' or 'N'. For one degree of arc: 60 × 1.1515 = 69.09 miles, × 1.609344 ≈
			// 111.19 km, or × 0.8684 ≈ 60.0 NM.
			dist = dist * 60 * 1.1515;
			if (unit == 'K')
			{
				dist = dist * 1.609344;
			}
			else if (unit == 'N')
			{
				dist = dist * 0.8684;
			}
			return dist;
		}

		private double deg2rad(double deg)
		{
	
			return (deg * System.Math.PI / 180.0);
		}

		private double rad2deg(double rad)
		{
		
			// Adding 360 and taking the remainder puts any angle above -360 into [0, 360). The arc
			// from Math.Acos is already in 0..180 and passes through unchanged.
			return (((rad * 180 / System.Math.PI) + 360) % 360 +  0);
		}
		#endregion
		#region Store

		/// <summary>
		/// Returns TextValue from the first Service row whose Description equals desc. It returns
		/// "0" when no row matches or when opening or reading the database throws.
		/// </summary>
		internal string getStoreService(string desc)
		{
			string strRet = "0" ;
			string StrConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\FixDB.mdb" ;
			string strSQL = "SELECT ID,Description,TextValue FROM Service WHERE Description = ?" ;
			OleDbConnection myConnection = new OleDbConnection(StrConn);
			try
			{
				OleDbCommand cmd = new OleDbCommand(strSQL, myConnection);
				// OLE DB binds parameters by position to the ? placeholder, so the parameter name
				// has no effect. A null desc is searched as an empty string.
				cmd.Parameters.AddWithValue("@Description", desc ?? "");
				cmd.CommandTimeout = 30;

				OleDbDataAdapter MyDataSelect = new OleDbDataAdapter();
				MyDataSelect.SelectCommand = cmd;
				myConnection.Open();
				System.Data.DataSet ds = new DataSet();
				MyDataSelect.Fill(ds, "Service");

				if (ds.Tables["Service"].Rows.Count > 0)
					strRet = ds.Tables["Service"].Rows[0]["TextValue"].ToString() ;
				else
					strRet = "0";
				cmd.Dispose();
				myConnection.Close();
				return strRet;
			}
			catch
			{
				myConnection.Close();
				return strRet;
			}
		}

		/// <summary>
		/// Rebuilds DefaultDeviation as 24 entries, one per 15° sector (000° to 345°), from columns
		/// Sec01 to Sec24 of the row with ItemID 1. When that row is absent, all 24 entries are
		/// zero and east. Any exception is swallowed silently.
		/// </summary>
		internal void getStoreMagneticDeviation()
		{
			string StrConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\FixDB.mdb" ;
			string strSQL = "SELECT * FROM MagneticDeviation WHERE ItemID = 1" ;

			OleDbConnection myConnection = new OleDbConnection(StrConn);
			try
			{
				OleDbCommand cmd = new OleDbCommand(strSQL, myConnection);
				cmd.CommandTimeout = 30;

				OleDbDataAdapter MyDataSelect = new OleDbDataAdapter();
				MyDataSelect.SelectCommand = cmd;
				myConnection.Open();
				System.Data.DataSet ds = new DataSet();
				MyDataSelect.Fill(ds, "MagneticDeviation");
				// The list is replaced before the rows are read. If a read fails partway,
				// DefaultDeviation keeps only the entries added so far.
				this.DefaultDeviation = new ArrayList();

				if (ds.Tables["MagneticDeviation"].Rows.Count > 0)
				{
					uint degree = 0;
					bool Western = false;

					int val = 0;
					for (int i = 0; i < 24; i++)
					{
						int angle = i * 15;
						// For i = 2 the column is Sec03 and the label is "030°". The unboxing cast
						// needs the column to hold a 32-bit integer; any other type throws and
						// ends in the catch.
						val = (int)ds.Tables["MagneticDeviation"].Rows[0]["Sec" + (i + 1).ToString().PadLeft(2, '0')] ;
						// The sign holds the direction: a stored -4 becomes 4 degrees with the
						// western flag set, and 0 or above counts as east.
						if (val < 0)
						{
							val = -val;
							Western = true;
						}
						else
							Western = false;
						degree = (uint)val ;
						this.DefaultDeviation.Add(new DeviationItem(angle.ToString().PadLeft(3, '0') + "°",degree, Western));
					}
				}
				else
				{
					for (int i = 0; i < 24; i++)
					{
						int angle = i * 15;
						this.DefaultDeviation.Add(new DeviationItem(angle.ToString().PadLeft(3, '0') + "°",0, false));
					}
				}
				
				cmd.Dispose();
				myConnection.Close();
			}
			catch (Exception)
			{
				myConnection.Close();
			}
		}

		/// <summary>
		/// Overwrites TextValue of the first Service row matching desc. When no row matches,
		/// nothing is written and no row is inserted. Errors are shown to the user in a message
		/// box.
		/// </summary>
		internal void setStoreService(string desc, string val)
		{
			string StrConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\FixDB.mdb" ;
			string strSQL = "SELECT ID,Description,TextValue FROM Service WHERE Description = ?" ;
			OleDbConnection myConnection = new OleDbConnection(StrConn);
			try
			{
				OleDbCommand cmd = new OleDbCommand(strSQL, myConnection);
				cmd.Parameters.AddWithValue("@Description", desc ?? "");
				cmd.CommandTimeout = 30;

				OleDbDataAdapter MyDataSelect = new OleDbDataAdapter();
				MyDataSelect.SelectCommand = cmd;
				// The command builder attaches itself to the adapter and produces the UPDATE that
				// Update runs. It needs the ID key column in the SELECT to find the row.
				new OleDbCommandBuilder(MyDataSelect);


				myConnection.Open();
				System.Data.DataSet ds = new DataSet();
				MyDataSelect.Fill(ds, "Service");
				// Only the first matching row is changed, even if several rows share the same
				// Description.
				if (ds.Tables["Service"].Rows.Count > 0)
				{
					ds.Tables["Service"].Rows[0]["TextValue"] = val;
					MyDataSelect.Update (ds, "Service");
				}
				cmd.Dispose();
				myConnection.Close();
			}
			catch (Exception MyError)
			{
				myConnection.Close();
				MessageBox.Show(MyError.Message, "Flight Plan");
			}
		}

		/// <summary>
		/// Writes back the reverse of getStoreMagneticDeviation, with west stored as negative. This
		/// requires DefaultDeviation to hold at least 24 DeviationItem entries, otherwise the error
		/// is shown and nothing is saved.
		/// </summary>
		internal void setStoreMagneticDeviation()
		{
			string StrConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\FixDB.mdb" ;
			string strSQL = "SELECT * FROM MagneticDeviation WHERE ItemID = 1" ;
			OleDbConnection myConnection = new OleDbConnection(StrConn);
			try
			{
				OleDbCommand cmd = new OleDbCommand(strSQL, myConnection);
				cmd.CommandTimeout = 30;

				OleDbDataAdapter MyDataSelect = new OleDbDataAdapter();
				MyDataSelect.SelectCommand = cmd;
				// Create the commands to support adding rows and delete rows
				new OleDbCommandBuilder(MyDataSelect);

				myConnection.Open();
				System.Data.DataSet ds = new DataSet();
				MyDataSelect.Fill(ds, "MagneticDeviation");
				if (ds.Tables["MagneticDeviation"].Rows.Count > 0)
				{
					int val = 0;
					// Each entry i maps to column Sec(i+1), the reverse of the read in
					// getStoreMagneticDeviation.
					for (int i = 0; i < 24; i++)
					{
						// The cast assumes every list element is a DeviationItem; any other
						// element throws and is reported through the catch.
						DeviationItem di = (DeviationItem)this.DefaultDeviation[i];
						val = (int)di.Degrees ;
						if (di.WestHemisphere)
							val = -val;
						// A western entry of 4 degrees is stored as -4; an eastern one as 4.
						ds.Tables["MagneticDeviation"].Rows[0]["Sec" + (i + 1).ToString().PadLeft(2, '0')] = val ;
					}
					MyDataSelect.Update (ds, "MagneticDeviation");
				}
				cmd.Dispose();
				myConnection.Close();
			}
			catch (Exception MyError)
			{
				myConnection.Close();
				MessageBox.Show(MyError.Message, "Flight Plan");
			}
		}

		/// <summary>
		/// Reads the 'Version' TextValue from the Service table of ICAO.mdb. It returns "0" when
		/// that row is missing or the database cannot be opened or read.
		/// </summary>
		internal string CheckICAODB()
		{
			string strRet = "0" ;
			string StrConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\ICAO.mdb" ;
			string strSQL = "SELECT ID,Description,TextValue FROM Service WHERE Description = 'Version'" ;
			OleDbConnection myConnection = new OleDbConnection(StrConn);
			try
			{
				OleDbCommand cmd = new OleDbCommand(strSQL, myConnection);
				cmd.CommandTimeout = 30;

				OleDbDataAdapter MyDataSelect = new OleDbDataAdapter();
				MyDataSelect.SelectCommand = cmd;
				myConnection.Open();
				System.Data.DataSet ds = new DataSet();
				MyDataSelect.Fill(ds, "Service");

				if (ds.Tables["Service"].Rows.Count > 0)
					strRet = ds.Tables["Service"].Rows[0]["TextValue"].ToString() ;
				else
					strRet = "0";
				cmd.Dispose();
				myConnection.Close();
				return strRet;
			}
			catch
			{
				myConnection.Close();
				return strRet;
			}
		}


		#endregion
	
		/// <summary>
		/// Returns two image indexes: the icon of the given row and the icon of the following row.
		/// It puts -1 in the second slot for the last row. A row outside MyPlanRows throws.
		/// </summary>
		public int[] MyGetImageIndexForRow(int row)
		{
			int[] ret = new int[2];

			ret[0] = MyPlanRows[row].Icon;
			// The next row exists only when row is below the last index. For three rows, row 1
			// gets the icon of row 2 and row 2 gets -1.
			if (MyPlanRows.Length - 1 > row)
				ret[1] = MyPlanRows[row + 1].Icon;
			else
				ret[1] = -1;
			return ret;
		}
	}
}
