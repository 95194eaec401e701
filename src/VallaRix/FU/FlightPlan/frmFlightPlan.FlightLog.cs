/*
 * Draws one printed page of a flight log table per call, and keeps its place between calls in the
 * form's ItemToPrint and PageNumber fields. Each call lays out a title and, on the first page
 * only, a take-off block. It then draws a column header and one 71-unit row per leg, where a leg
 * pairs a row of MyPlanRows with that row's Next* values, so Length - 1 legs are printed in all.
 * When the legs run out, blank ruled rows and a landing block fill the page; otherwise
 * HasMorePages is set and the next call resumes at ItemToPrint. After the last page both fields
 * return to zero, so a new print job starts again from the first leg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using VallaRix.FU.Formulas;

namespace VallaRix.FU.FlightPlan
{
	public
	partial class frmFlightPlan: Form
	{
		/// <summary>
		/// Takes the PrintPageEventArgs of the page being printed and reads MyPlanRows, the form's
		/// print settings and the Language strings. The brushes, pens, fonts and StringFormat
		/// created here are disposed at the end of the call, and each GraphicsPath is disposed
		/// right after it is drawn. MyStringFormat is one shared object whose Alignment and
		/// LineAlignment persist from draw to draw, so each section sets only what it changes and
		/// inherits the rest from the section before.
		/// </summary>
		private void PrintFlightLog(System.Drawing.Printing.PrintPageEventArgs ev)
		{

			String MyString;
			float MyYRow = 0;
			float MyXCol, MyYRowColl;
			String MyStr;
			int MyLastRow;
			System.Drawing.RectangleF MyRect;
			System.Drawing.StringFormat MyStringFormat;
			float[] MyXColl;
			System.Drawing.Font MyInfoFont, MyInfoFontBold, MyHeaderFont, MyTinyFont, MyBigTitleFont;
			System.Drawing.SolidBrush MyBlackBrush, MyWhiteBrush, MyRedBrush, MyBlueBrush;
			System.Drawing.SolidBrush MyGreenBrush, MyMagentaBrush, MyLightGrayBrush, MyGrayBrush, MyYellowBrush, MyCyanBrush;
			Pen MyPen, MyBlackPen;
			System.Drawing.Drawing2D.GraphicsPath MyPath;
			String MyAlt, MySpeed;

			// Every x position is MyXCol plus an offset from MyXColl, so the table starts at the
			// left margin.
			MyXCol = ev.MarginBounds.Left;
			// MyCounter counts the row slots drawn on this page, legs and blank filler alike;
			// compared with MyLastRow, it decides when the page is full.
			int MyCounter = 0;
			MyLastRow = 0;
			MyStringFormat = new StringFormat();
			// Column edges as offsets from the left margin: 11 edges bound 10 columns, and index
			// 10 (710) is the right edge used by every full-width rule. A cell spans MyXColl[i] to
			// MyXColl[i + 1]; for example, the distance column runs from 270 to 310 and is 40
			// units wide.
			MyXColl = new float[] { 1, 150, 180, 210, 270, 310, 360, 410, 460, 510, 710};
			// MyInfoFont and MyHeaderFont are both 10-point bold Arial, so heights taken from
			// either font are equal.
			MyInfoFont = new Font("Arial", 10, FontStyle.Bold);
			MyInfoFontBold = new Font("Arial", 12, FontStyle.Bold);
			MyHeaderFont = new Font("Arial", 10, FontStyle.Bold);
			MyTinyFont = new Font("Arial", 7, FontStyle.Regular);
			MyBigTitleFont = new Font("Arial", 24);
			MyBlackBrush = new SolidBrush(Color.Black);
			MyWhiteBrush = new SolidBrush(Color.White);
			MyRedBrush = new SolidBrush(Color.Red);
			MyBlueBrush = new SolidBrush(Color.Blue);
			MyGreenBrush = new SolidBrush(Color.Green);
			MyMagentaBrush = new SolidBrush(Color.Magenta);
			MyLightGrayBrush = new SolidBrush(Color.LightGray);
			MyGrayBrush = new SolidBrush(Color.Gray);
			// The yellow and cyan fills use alpha 128, so they are half-transparent tints.
			MyYellowBrush = new SolidBrush(Color.FromArgb(128, 255, 255, 160));
			MyCyanBrush = new SolidBrush(Color.FromArgb(128, 160, 255, 255));
			MyPen = new Pen(Color.Gray, 1);
			MyBlackPen = new Pen(Color.Black);

			// -- Print the header or the table header
			MyYRow = MyYRowColl = ev.MarginBounds.Top;
			MyStringFormat.Alignment = StringAlignment.Center;
			// The title box spans the full margin width and one line of the 24-point font, and its
			// text is centred horizontally.
			MyRect = new System.Drawing.RectangleF(MyXCol, MyYRowColl, ev.MarginBounds.Width, MyBigTitleFont.GetHeight(ev.Graphics));
            // The title is an optional PlanID prefix followed by FPTitle, or by the first and last
            // waypoint names when FPTitle is empty. For example, PlanID A1 with an empty FPTitle
            // gives A1- followed by the first name, a slash and the last name. That fallback reads
            // MyPlanRows[0], so the array must hold at least one row.
            if (PlanID == "")
            {
                MyString = "";
            }
            else
            {
                MyString = PlanID + "-";
            }

            if (FPTitle != "")
            {
                MyString += FPTitle;
            }
            else
            {
                MyString += MyPlanRows[0].IDDescription + " / " + MyPlanRows[MyPlanRows.Length - 1].IDDescription;
            }

            ev.Graphics.DrawString(MyString, MyBigTitleFont, MyRedBrush, MyRect, MyStringFormat);
			// Rows below start one title-font height down. The rule is drawn there, and the
			// following increment reserves one unit for it before the next block.
			MyYRow += MyBigTitleFont.GetHeight(ev.Graphics);
			ev.Graphics.DrawLine(MyPen, MyXCol, MyYRow, MyXCol + MyXColl[10], MyYRow);
			MyYRow++;

			// PageNumber is still zero on the first call of a print job, because it is incremented
			// only near the end of each call. The take-off block drawn here is 71 units tall, the
			// height of one table row, so MyLastRow is set one lower than on later pages.
			if (PageNumber == 0)
			{ 
				// First page, prints some fields for manual compiling
				
				MyLastRow = 10;
				// -- Draw background
				// -- Draw taken off datetime rectangle
				// -- Draw runway
				// -- Draw Qnh
				// -- Draw wind
				// -- Draw time

				ev.Graphics.FillRectangle(MyCyanBrush, MyXCol, MyYRow - 1, MyXColl[10] - MyXColl[0] + 1, 71);
				MyStringFormat.Alignment = StringAlignment.Center;
				MyStringFormat.LineAlignment = StringAlignment.Center;
				// A black label box with white centred text comes first. Each entry field to its
				// right has a caption strip at +2 and a grey outlined box at +30 that holds
				// underscores to be filled in by hand.
				MyRect = new System.Drawing.RectangleF(MyXCol + 4, MyYRow + 15, 120, MyInfoFont.GetHeight(ev.Graphics) + 20);
				ev.Graphics.FillRectangle(MyBlackBrush, MyRect);
				ev.Graphics.DrawString(Language.FLToff, MyHeaderFont, MyWhiteBrush, MyRect, MyStringFormat);

				// LineAlignment Far sets captions and underscore strings on the bottom edge of
				// their boxes.
				MyStringFormat.LineAlignment = StringAlignment.Far;
				MyRect = new System.Drawing.RectangleF(MyXCol + 130, MyYRow + 2, 140, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLDate, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 130, MyYRow + 30, 140, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect);
				ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("___/___/___", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				MyRect = new System.Drawing.RectangleF(MyXCol + 285, MyYRow + 2, 60, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLRw, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 285, MyYRow + 30, 60, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect); ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("_____", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				MyRect = new System.Drawing.RectangleF(MyXCol + 360, MyYRow + 2, 100, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLQNH, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 360, MyYRow + 30, 100, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect); ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("_________", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				MyRect = new System.Drawing.RectangleF(MyXCol + 475, MyYRow + 2, 100, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLWind, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 475, MyYRow + 30, 100, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect); ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("_________", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				MyRect = new System.Drawing.RectangleF(MyXCol + 590, MyYRow + 2, 100, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLTime, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 590, MyYRow + 30, 100, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect); ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("____:____", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				// -- grid
				ev.Graphics.DrawLine(MyPen, MyXCol, MyYRow, MyXCol, MyYRow + 70);
				// Only the outer borders and the bottom rule are drawn for this block: its fields
				// sit at their own offsets (130, 285, 360, 475, 590) rather than on the MyXColl
				// columns, so no column dividers are drawn.
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[10], MyYRow, MyXCol + MyXColl[10], MyYRow + 70);
				ev.Graphics.DrawLine(MyPen, MyXCol, MyYRow + 70, MyXCol + MyXColl[10], MyYRow + 70);
				// Advances past the 70-unit block and its one-unit bottom rule.
				MyYRow += 70 + 1;
			}
			else
			{
				// Later pages have no take-off block, so they hold one more row slot. MyLastRow 11
				// gives slots 0 to 11, twelve rows, against eleven on the first page. Either way,
				// the blocks below the title add up to 13 times 71 units, or 923.
				MyLastRow = 11;
			}

			// -- Draw background
			MyStringFormat.LineAlignment = StringAlignment.Far;
			// The header band is 71 units tall, the same as a table row plus its rule.
			ev.Graphics.FillRectangle(MyYellowBrush, MyXCol, MyYRow, MyXColl[10] - MyXColl[0] + 1, 71);

			// -- Alt Header
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[0], MyYRow, MyXCol + MyXColl[1] - (MyXCol + MyXColl[0]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLPath, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			// The rounded bar is made of two 30-unit half-circle arcs joined by lines at +18 and
			// +48, inset from the edges of the first column. The same shape is built in the
			// header, in each data row and in each filler row, so a change to its geometry must be
			// made in all three places.
			MyPath = new System.Drawing.Drawing2D.GraphicsPath();
			MyPath.AddArc(MyXCol + MyXColl[0] + 2, MyYRow + 18, 30, 30, 90, 180);
			MyPath.AddLine(MyXCol + MyXColl[0] + 17, MyYRow + 18, MyXCol + MyXColl[1] - 17, MyYRow + 18);
			MyPath.AddArc(MyXCol + MyXColl[1] - 32, MyYRow + 18, 30, 30, 270, 180);
			MyPath.AddLine(MyXCol + MyXColl[1] - 17, MyYRow + 48, MyXCol + MyXColl[0] + 17, MyYRow + 48);
			ev.Graphics.FillPath(MyLightGrayBrush, MyPath);
			ev.Graphics.DrawPath(MyBlackPen, MyPath);
			MyPath.Dispose();
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[0], MyYRow + 16, MyXCol + MyXColl[1] - (MyXCol + MyXColl[0]), MyHeaderFont.GetHeight(ev.Graphics) + 10);
			ev.Graphics.DrawString(Language.FLAlt, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[0], MyYRow + 52, MyXCol + MyXColl[1] - (MyXCol + MyXColl[0]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLPath, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Speed Header
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[1], MyYRow, MyXCol + MyXColl[2] - (MyXCol + MyXColl[1]), MyHeaderFont.GetHeight(ev.Graphics));
			// The grey strip across the top of the speed column marks the first speed line, and
			// the rule under it sits one header-font height down.
			ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect);
			ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[1], MyYRow + MyHeaderFont.GetHeight(ev.Graphics), MyXCol + MyXColl[2], MyYRow + MyHeaderFont.GetHeight(ev.Graphics));
			// SpeedType decides which speed label goes on top: any value other than 1 puts FLGS
			// above and FLIAS below, and 1 swaps them. The data rows follow the same choice for
			// their lower, magenta value.
			if (SpeedType != 1)
			{
				MySpeed = Language.FLGS;
			}
			else
			{
				MySpeed = Language.FLIAS;
			}
			ev.Graphics.DrawString(MySpeed, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[1], MyYRow + 24, MyXCol + MyXColl[2] - (MyXCol + MyXColl[1]), MyHeaderFont.GetHeight(ev.Graphics));
			if (SpeedType != 1)
			{
				MySpeed = Language.FLIAS;
			}
			else
			{
				MySpeed = Language.FLGS;
			}
			ev.Graphics.DrawString(MySpeed, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			// PrintMeasureUnit 1 selects km-based units here and in every data cell. Any other
			// value selects knots and nautical miles, read from the KT and NM fields.
			if (PrintMeasureUnit == 1)
			{
				MyStr = "Km/h";
			}
			else
			{
				MyStr = "KT";
			}
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[1], MyYRow + 44, MyXCol + MyXColl[2] - (MyXCol + MyXColl[1]), MyTinyFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(MyStr, MyTinyFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Heading Header
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[2], MyYRow + 26, MyXCol + MyXColl[3] - (MyXCol + MyXColl[2]), MyHeaderFont.GetHeight(ev.Graphics));
            // For the heading label, PrintCourseType 1 picks FLTh; otherwise
            // DefaultMagneticDeviation chooses between FLCh and FLMh. The data rows print Heading
            // and BackHeading whichever label is shown.
            if (PrintCourseType == 1)
            {
                MyStr = Language.FLTh;
            }
            else
            {
                if (DefaultMagneticDeviation == true)
                {
                    MyStr = Language.FLCh;
                }
                else
                {
                    MyStr = Language.FLMh;
                }
            }
			ev.Graphics.DrawString(MyStr, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Distance Header
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[3], MyYRow + 4, MyXCol + MyXColl[4] - (MyXCol + MyXColl[3]), MyHeaderFont.GetHeight(ev.Graphics));
			// The distance, time and fuel headers each show a lowercased label above a rule and
			// the normal-case label below it, matching the two values each row prints in those
			// columns.
			ev.Graphics.DrawString(Language.FLD.ToLower(), MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			if (PrintMeasureUnit == 1)
			{
				MyStr = "Km";
			}
			else
			{
				MyStr = "NM";
			}
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[3], MyYRow + 18, MyXCol + MyXColl[4] - (MyXCol + MyXColl[3]), MyTinyFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(MyStr, MyTinyFont, MyBlackBrush, MyRect, MyStringFormat);
			ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[3], MyYRow + 16 + MyHeaderFont.GetHeight(ev.Graphics), MyXCol + MyXColl[4], MyYRow + 16 + MyHeaderFont.GetHeight(ev.Graphics));
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[3], MyYRow + 40, MyXCol + MyXColl[4] - (MyXCol + MyXColl[3]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLD, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[3], MyYRow + 54, MyXCol + MyXColl[4] - (MyXCol + MyXColl[3]), MyTinyFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(MyStr, MyTinyFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Time Header
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[4], MyYRow + 10, MyXCol + MyXColl[5] - (MyXCol + MyXColl[4]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLT.ToLower(), MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[4], MyYRow + 16 + MyHeaderFont.GetHeight(ev.Graphics), MyXCol + MyXColl[5], MyYRow + 16 + MyHeaderFont.GetHeight(ev.Graphics));
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[4], MyYRow + 42, MyXCol + MyXColl[5] - (MyXCol + MyXColl[4]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLT, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Et Header
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[5], MyYRow + 26, MyXCol + MyXColl[6] - (MyXCol + MyXColl[5]), MyHeaderFont.GetHeight(ev.Graphics));
			// The three columns from MyXColl[5] to MyXColl[8] carry only labels. Data rows leave
			// them empty apart from the grey block in the first leg.
			ev.Graphics.DrawString(Language.FLEto, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[6], MyYRow + 26, MyXCol + MyXColl[7] - (MyXCol + MyXColl[6]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLReto, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[7], MyYRow + 26, MyXCol + MyXColl[8] - (MyXCol + MyXColl[7]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLAto, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Fuel Header
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[8], MyYRow + 10, MyXCol + MyXColl[9] - (MyXCol + MyXColl[8]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLF.ToLower(), MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);
			ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[8], MyYRow + 16 + MyHeaderFont.GetHeight(ev.Graphics), MyXCol + MyXColl[9], MyYRow + 16 + MyHeaderFont.GetHeight(ev.Graphics));
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[8], MyYRow + 42, MyXCol + MyXColl[9] - (MyXCol + MyXColl[8]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLF, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Note
			MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[9], MyYRow + 26, MyXCol + MyXColl[10] - (MyXCol + MyXColl[9]), MyHeaderFont.GetHeight(ev.Graphics));
			ev.Graphics.DrawString(Language.FLNote, MyHeaderFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Draw grid
			VerticalGridLine(MyPen, MyXCol, MyYRow, ev.MarginBounds.Width, 70 + 1, MyXColl, ev);

            // VerticalGridLine is given the column offsets and a height of 71 for this band.
            // Afterward the position moves down 70, a full-width rule is drawn there and one more
            // unit is added, the same 71-unit step every row uses.
            MyYRow += 70;
			ev.Graphics.DrawLine(MyPen, MyXCol, MyYRow, MyXCol + MyXColl[10], MyYRow);
			MyYRow += 1;

			// -- Print the rest
			while ((ItemToPrint < MyPlanRows.Length - 1) && (MyCounter <= MyLastRow))
			{
				// Each pass prints the leg from row ItemToPrint to the next-point values stored in
				// that row. The loop therefore stops one short of the last row, whose name appears
				// only as a next point. It also stops once MyCounter passes MyLastRow, leaving
				// ItemToPrint on the first unprinted leg for the next call. LineAlignment is not
				// set before the description: it is Far on the first pass and Near after a
				// previous pass's note section.
				MyStringFormat.Alignment = StringAlignment.Near;

				// -- Description
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[0] + 2, MyYRow, 16, 16);
				// The Icon and NextIcon values index imageList2, so they must be valid indices
				// into that list.
				// The image list hands out a new copy of the picture each time.
				using (Image MyImage = imageList2.Images[MyPlanRows[ItemToPrint].Icon])
					ev.Graphics.DrawImage(MyImage, MyRect);
				// The name starts 18 units in, to clear the 16-unit icon.
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[0] + 18, MyYRow, MyXCol + MyXColl[1] - (MyXCol + MyXColl[0]) - 18, MyInfoFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].IDDescription, MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);
				MyPath = new System.Drawing.Drawing2D.GraphicsPath();
				MyPath.AddArc(MyXCol + MyXColl[0] + 2, MyYRow + 18, 30, 30, 90, 180);
				MyPath.AddLine(MyXCol + MyXColl[0] + 17, MyYRow + 18, MyXCol + MyXColl[1] - 17, MyYRow + 18);
				MyPath.AddArc(MyXCol + MyXColl[1] - 32, MyYRow + 18, 30, 30, 270, 180);
				MyPath.AddLine(MyXCol + MyXColl[1] - 17, MyYRow + 48, MyXCol + MyXColl[0] + 17, MyYRow + 48);
				ev.Graphics.FillPath(MyLightGrayBrush, MyPath);
				ev.Graphics.DrawPath(MyBlackPen, MyPath);
				MyPath.Dispose();

				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[0], MyYRow + 16, MyXCol + MyXColl[1] - (MyXCol + MyXColl[0]), MyHeaderFont.GetHeight(ev.Graphics) + 10);

				// -- Altitude
				MyAlt = MyPlanRows[ItemToPrint].Altitude.ToString();
				// A NextAltitude of -9999 or below means there is no next altitude. Otherwise a
				// differing value is added after a slash: 3000 and 4500 print as 3000 / 4500,
				// while 3000 and 3000 print as 3000.
				if (MyPlanRows[ItemToPrint].NextAltitude > -9999 && MyPlanRows[ItemToPrint].Altitude != MyPlanRows[ItemToPrint].NextAltitude)
				{
					MyAlt = MyAlt + " / " + MyPlanRows[ItemToPrint].NextAltitude.ToString();
				}
				MyStringFormat.Alignment = StringAlignment.Center;
				MyStringFormat.LineAlignment = StringAlignment.Far;
				ev.Graphics.DrawString(MyAlt, MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);

				// -- Next point
				MyStringFormat.Alignment = StringAlignment.Near;
				// A NextIcon of -1 or below skips the icon, but the next-point name is still drawn
				// at the same offset.
				if (MyPlanRows[ItemToPrint].NextIcon > -1)
				{
					MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[0] + 2, MyYRow + 52, 16, 16);
					using (Image MyImage = imageList2.Images[MyPlanRows[ItemToPrint].NextIcon])
						ev.Graphics.DrawImage(MyImage, MyRect);
				}

				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[0] + 18, MyYRow + 52, MyXCol + MyXColl[1] - (MyXCol + MyXColl[0]) - 18, MyInfoFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].NextIDDescription, MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);

				// -- Speed
				MyStringFormat.Alignment = StringAlignment.Far;
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[1], MyYRow, MyXCol + MyXColl[2] - (MyXCol + MyXColl[1]), MyInfoFont.GetHeight(ev.Graphics));
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect);
				// The two fonts have the same height, so both ends of this rule sit at the same y
				// and it is level.
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[1], MyYRow + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[2], MyYRow + MyHeaderFont.GetHeight(ev.Graphics));
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[1], MyYRow, MyXCol + MyXColl[2] - (MyXCol + MyXColl[1]), MyInfoFont.GetHeight(ev.Graphics));
				if (PrintMeasureUnit == 1)
				{
					MyStr = MyPlanRows[ItemToPrint].Speed.ToString();
				}
				else
				{
					MyStr = MyPlanRows[ItemToPrint].SpeedKT.ToString();
				}
				ev.Graphics.DrawString(MyStr, MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);

				MyStringFormat.LineAlignment = StringAlignment.Center;
				// The lower speed cell is 50 units tall and vertically centred, with room for one
				// or two lines of magenta text.
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[1], MyYRow + MyInfoFont.GetHeight(ev.Graphics) + 2, MyXCol + MyXColl[2] - (MyXCol + MyXColl[1]), 50);
				if (PrintMeasureUnit == 1)
				{
					if (SpeedType != 1)
					{
						MyStr = MyPlanRows[ItemToPrint].IAS.ToString();
					}
					else
					{
						MyStr = MyPlanRows[ItemToPrint].GS.ToString();
					}
				}
				else
				{
					if (SpeedType != 1)
					{
						MyStr = MyPlanRows[ItemToPrint].IASKT.ToString();
					}
					else
					{
						MyStr = MyPlanRows[ItemToPrint].GSKT.ToString();
					}
				}
				MySpeed = MyStr;
				// When the speed at the next altitude differs, it is added as a second line. The
				// test compares the km/h fields (IAS against IASNextAltitude, or GS against
				// GSNextAltitude) in both unit modes; only the printed value switches to the KT
				// field. For example, an IAS of 180 and an IASNextAltitude of 170 print 180 above
				// 170.
				if (SpeedType != 1)
				{
					if (MyPlanRows[ItemToPrint].IAS != MyPlanRows[ItemToPrint].IASNextAltitude)
					{
						if (PrintMeasureUnit == 1)
						{
							MyStr = MyPlanRows[ItemToPrint].IASNextAltitude.ToString();
						}
						else
						{
							MyStr = MyPlanRows[ItemToPrint].IASKTNextAltitude.ToString();
						}
						MySpeed = MySpeed + "\r\n" + MyStr;
					}
				}
				else
				{
					if (MyPlanRows[ItemToPrint].GS != MyPlanRows[ItemToPrint].GSNextAltitude)
					{
						if (PrintMeasureUnit == 1)
						{
							MyStr = MyPlanRows[ItemToPrint].GSNextAltitude.ToString();
						}
						else
						{
							MyStr = MyPlanRows[ItemToPrint].GSKTNextAltitude.ToString();
						}
						MySpeed = MySpeed + "\r\n" + MyStr;
					}
				}
				MyStringFormat.Alignment = StringAlignment.Far;
				ev.Graphics.DrawString(MySpeed, MyInfoFont, MyMagentaBrush, MyRect, MyStringFormat);


				// -- Heading
				MyStringFormat.LineAlignment = StringAlignment.Far;
				// Heading is printed above the rule in black, and BackHeading below it in green.
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[2], MyYRow + 10, MyXCol + MyXColl[3] - (MyXCol + MyXColl[2]), MyInfoFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].Heading.ToString(), MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[2], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[3], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics));
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[2], MyYRow + 42, MyXCol + MyXColl[3] - (MyXCol + MyXColl[2]), MyInfoFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(MyPlanRows[ItemToPrint].BackHeading.ToString(), MyInfoFont, MyGreenBrush, MyRect, MyStringFormat);

				// -- Distance
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[3], MyYRow + 10, MyXCol + MyXColl[4] - (MyXCol + MyXColl[3]), MyInfoFont.GetHeight(ev.Graphics));
				// The leg distance goes above the rule and the running total below it in blue. "F"
				// formats with the current culture's default number of decimal places.
				if (PrintMeasureUnit == 1)
				{
					MyStr = MyPlanRows[ItemToPrint].Distance.ToString("F");
				}
				else
				{
					MyStr = MyPlanRows[ItemToPrint].DistanceNM.ToString("F");
				}
				ev.Graphics.DrawString(MyStr, MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[3], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[4], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics));
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[3], MyYRow + 42, MyXCol + MyXColl[4] - (MyXCol + MyXColl[3]), MyInfoFont.GetHeight(ev.Graphics));
				if (PrintMeasureUnit == 1)
				{
					MyStr = MyPlanRows[ItemToPrint].TotDistance.ToString("F");
				}
				else
				{
					MyStr = MyPlanRows[ItemToPrint].TotDistanceNM.ToString("F");
				}
				ev.Graphics.DrawString(MyStr, MyInfoFont, MyBlueBrush, MyRect, MyStringFormat);

				// -- Time
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[4], MyYRow + 10, MyXCol + MyXColl[5] - (MyXCol + MyXColl[4]), MyInfoFont.GetHeight(ev.Graphics));
				// PrintTimeType 1 prints the ETE fields as stored, and any other value prints the
				// HHMM variants. The leg time goes above the rule and the total below it in blue.
				if (PrintTimeType == 1)
				{
					MyStr = MyPlanRows[ItemToPrint].ETE.ToString();
				}
				else
				{
					MyStr = MyPlanRows[ItemToPrint].ETEHHMM.ToString();
				}
				ev.Graphics.DrawString(MyStr, MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[4], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[5], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics));
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[4], MyYRow + 42, MyXCol + MyXColl[5] - (MyXCol + MyXColl[4]), MyInfoFont.GetHeight(ev.Graphics));
				if (PrintTimeType == 1)
				{
					MyStr = MyPlanRows[ItemToPrint].TotETE.ToString();
				}
				else
				{
					MyStr = MyPlanRows[ItemToPrint].TotETEHHMM.ToString();
				}
				ev.Graphics.DrawString(MyStr, MyInfoFont, MyBlueBrush, MyRect, MyStringFormat);

				// Only the first leg gets this block. It is inset 6 units from the left and top of
				// the MyXColl[6] to MyXColl[7] cell and is 60 units tall, so it stays inside the
				// 70-unit row.
				if (ItemToPrint == 0)
				{
					// darken out ET off block
					ev.Graphics.FillRectangle(MyGrayBrush, MyXCol + MyXColl[6] + 6, MyYRow + 6, MyXColl[7] - MyXColl[6] - 10, 60);
				}

				// -- Fuel
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[8], MyYRow + 10, MyXCol + MyXColl[9] - (MyXCol + MyXColl[8]), MyInfoFont.GetHeight(ev.Graphics));
				// The leg fuel goes above the rule and the total fuel below it in blue, both in
				// "F" format.
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].Fuel.ToString("F"), MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[8], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[9], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics));
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[8], MyYRow + 42, MyXCol + MyXColl[9] - (MyXCol + MyXColl[8]), MyInfoFont.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(MyPlanRows[ItemToPrint].TotFuel.ToString("F"), MyInfoFont, MyBlueBrush, MyRect, MyStringFormat);

				// -- Note
				MyStringFormat.Alignment = StringAlignment.Near;
				MyStringFormat.LineAlignment = StringAlignment.Near;
				// The note cell takes the full row height and wraps its text from the top left.
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[9], MyYRow, MyXCol + MyXColl[10] - (MyXCol + MyXColl[9]), 70);
				MyStr = Language.FLFrom + ": " + MyPlanRows[ItemToPrint].Description;
				MyStr = MyStr + " " + Language.FLTo + ": " + MyPlanRows[ItemToPrint].NextDescription;
				ev.Graphics.DrawString(MyStr, MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);

				// -- Draw grid
				VerticalGridLine(MyPen, MyXCol, MyYRow, ev.MarginBounds.Width, 70 + 1, MyXColl, ev);

				// This is the same 71-unit step as the header band, which keeps every row aligned
				// with the grid drawn for it.
				MyYRow += 70;
				ev.Graphics.DrawLine(MyPen, MyXCol, MyYRow, MyXCol + MyXColl[10], MyYRow);
				MyYRow += 1;

				// ItemToPrint is a form field, so advancing it here is what carries the print
				// position into the next call.
				ItemToPrint++;
				MyCounter++;
			}
			// Empty ruled rows fill the page up to MyLastRow rows, so a short final page
			// still shows the full grid. After a full page MyCounter is already past this limit,
			// so no filler is drawn.
			while (MyCounter <= MyLastRow - 1)
			{
				// -- Alt Header
				MyPath = new System.Drawing.Drawing2D.GraphicsPath();
				// Filler rows repeat a data row's bar, grey speed strip and column rules, with no
				// text. This loop only draws once the legs have run out; it stops with MyCounter
				// equal to MyLastRow, leaving the last slot free for the landing block.
				MyPath.AddArc(MyXCol + MyXColl[0] + 2, MyYRow + 18, 30, 30, 90, 180);
				MyPath.AddLine(MyXCol + MyXColl[0] + 17, MyYRow + 18, MyXCol + MyXColl[1] - 17, MyYRow + 18);
				MyPath.AddArc(MyXCol + MyXColl[1] - 32, MyYRow + 18, 30, 30, 270, 180);
				MyPath.AddLine(MyXCol + MyXColl[1] - 17, MyYRow + 48, MyXCol + MyXColl[0] + 17, MyYRow + 48);
				ev.Graphics.FillPath(MyLightGrayBrush, MyPath);
				ev.Graphics.DrawPath(MyBlackPen, MyPath);
				MyPath.Dispose();

				// -- Speed Header
				MyRect = new System.Drawing.RectangleF(MyXCol + MyXColl[1], MyYRow, MyXCol + MyXColl[2] - (MyXCol + MyXColl[1]), MyInfoFont.GetHeight(ev.Graphics));
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect);
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[1], MyYRow + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[2], MyYRow + MyHeaderFont.GetHeight(ev.Graphics));

				// -- Heading Header
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[2], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[3], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics));

				// -- Distance
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[3], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[4], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics));

				// -- Time
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[4], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[5], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics));

				// -- Fuel
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[8], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics), MyXCol + MyXColl[9], MyYRow + 16 + MyInfoFont.GetHeight(ev.Graphics));

				// -- Draw grid
				VerticalGridLine(MyPen, MyXCol, MyYRow, ev.MarginBounds.Width, 70 + 1, MyXColl, ev);

				MyYRow += 70;
				ev.Graphics.DrawLine(MyPen, MyXCol, MyYRow, MyXCol + MyXColl[10], MyYRow);
				MyYRow += 1;
				MyCounter++;
			}

			// The landing block needs a free slot, so it is drawn only when every leg is printed
			// and MyCounter has not passed MyLastRow. If the legs fill the page exactly, MyCounter
			// ends at MyLastRow + 1 and this block is skipped. The next page then prints the
			// header, a full set of filler rows and the landing block.
			if (ItemToPrint >= MyPlanRows.Length - 1 && MyCounter <= MyLastRow)
			{
				// -- Print blank fields
				// -- Draw background
				// -- Draw landing datetime rectangle
				// -- Draw runway
				// -- Draw Qnh
				// -- Draw wind
				// -- Draw time
				ev.Graphics.FillRectangle(MyCyanBrush, MyXCol, MyYRow - 1, MyXColl[10] - MyXColl[0] + 1, 71);
				// The layout matches the take-off block on the first page, with the FLLand label
				// in the black box.
				MyStringFormat.Alignment = StringAlignment.Center;
				MyStringFormat.LineAlignment = StringAlignment.Center;
				MyRect = new System.Drawing.RectangleF(MyXCol + 4, MyYRow + 15, 120, MyInfoFont.GetHeight(ev.Graphics) + 20);
				ev.Graphics.FillRectangle(MyBlackBrush, MyRect);
				ev.Graphics.DrawString(Language.FLLand, MyHeaderFont, MyWhiteBrush, MyRect, MyStringFormat);

				MyStringFormat.LineAlignment = StringAlignment.Far;
				MyRect = new System.Drawing.RectangleF(MyXCol + 130, MyYRow + 2, 140, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLDate, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 130, MyYRow + 30, 140, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect);
				ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("___/___/___", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				MyRect = new System.Drawing.RectangleF(MyXCol + 285, MyYRow + 2, 60, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLRw, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 285, MyYRow + 30, 60, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect); ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("_____", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				MyRect = new System.Drawing.RectangleF(MyXCol + 360, MyYRow + 2, 100, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLQNH, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 360, MyYRow + 30, 100, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect); ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("_________", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				MyRect = new System.Drawing.RectangleF(MyXCol + 475, MyYRow + 2, 100, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLWind, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 475, MyYRow + 30, 100, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect); ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("_________", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				MyRect = new System.Drawing.RectangleF(MyXCol + 590, MyYRow + 2, 100, MyInfoFontBold.GetHeight(ev.Graphics));
				ev.Graphics.DrawString(Language.FLTime, MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);
				MyRect = new System.Drawing.RectangleF(MyXCol + 590, MyYRow + 30, 100, MyInfoFontBold.GetHeight(ev.Graphics) + 10);
				ev.Graphics.FillRectangle(MyLightGrayBrush, MyRect); ev.Graphics.DrawRectangle(MyBlackPen, MyRect.Left, MyRect.Top, MyRect.Width, MyRect.Height);
				ev.Graphics.DrawString("____:____", MyInfoFontBold, MyBlackBrush, MyRect, MyStringFormat);

				// -- grid
				ev.Graphics.DrawLine(MyPen, MyXCol, MyYRow, MyXCol, MyYRow + 70);
				ev.Graphics.DrawLine(MyPen, MyXCol + MyXColl[10], MyYRow, MyXCol + MyXColl[10], MyYRow + 70);
				ev.Graphics.DrawLine(MyPen, MyXCol, MyYRow + 70, MyXCol + MyXColl[10], MyYRow + 70);
				MyYRow += 70 + 1;
			}

            // required fuel at hour point
            MyStringFormat.Alignment = StringAlignment.Near;
            // The footer box sits just above the y value MarginBounds.Height, lifted by one line
            // of MyInfoFont plus 3 units. The fuel text is left-aligned in it, and the page number
            // is right-aligned in the same box.
            MyRect = new System.Drawing.RectangleF(MyXCol, ev.MarginBounds.Height - 3 - MyInfoFont.GetHeight(ev.Graphics), ev.MarginBounds.Right - MyXCol, MyInfoFont.GetHeight(ev.Graphics));
            ev.Graphics.DrawString(Language.FLLh + ": " + HourFuel.ToString(), MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);
			// -- Print page number
			PageNumber++;
			MyStringFormat.Alignment = StringAlignment.Far;
			// PageNumber is incremented first, so pages show 1-based numbers. The total is
			// Ceiling((Length + 1) / 12): for example, 5 rows give 6 / 12, one page, and 12 rows
			// give 13 / 12, two pages. The second case matches the trace, since 11 legs fill the
			// first page and the landing block moves to a second.
			ev.Graphics.DrawString(Language.FLPage + " " + PageNumber.ToString() + "/" + Math.Ceiling(((float)MyPlanRows.Length + 1) / 12).ToString(), MyInfoFont, MyBlackBrush, MyRect, MyStringFormat);

			// -- Draw logo
            MyRect = new System.Drawing.RectangleF(MyXCol + (ev.MarginBounds.Right - MyXCol - 128) / 2 - 100, ev.MarginBounds.Height - 14, 128, 41);
			// The logo is 128 by 41 and placed at x = MyXCol + (Right - MyXCol - 128) / 2 - 100.
			// With a left edge of 100 and a right edge of 750, that is 100 + 261 - 100 = 261.
			using (Image MyImage = imageList3.Images[0])
				ev.Graphics.DrawImage(MyImage, MyRect);
			MyStringFormat.Alignment = StringAlignment.Near;
            // The red line of text starts 140 units right of the logo's left edge, which is 12
            // units past its right edge.
            MyRect = new System.Drawing.RectangleF(MyXCol + (ev.MarginBounds.Right - MyXCol - 128) / 2 - 100 + 140, ev.MarginBounds.Height, 440, MyInfoFontBold.GetHeight(ev.Graphics));
			ev.Graphics.DrawString("http://www.flightplanner.example ", MyInfoFontBold, MyRedBrush, MyRect, MyStringFormat);

			// -- Restore default values or continue
			if (ItemToPrint < MyPlanRows.Length - 1 || MyCounter > MyLastRow)
			{
				// More pages follow while legs remain or while the page ended full. The second
				// case lets the landing block print on a page of its own.
				ev.HasMorePages = true;
			}
			else
			{
				// Resetting both fields lets the next print job start from the first leg, with the
				// take-off block.
				PageNumber = 0;
				ItemToPrint = 0;
				ev.HasMorePages = false;
			}

			// These drawing objects are created anew on every call, so each one is disposed here
			// before returning.
			MyBlackBrush.Dispose();
			MyWhiteBrush.Dispose();
			MyRedBrush.Dispose();
			MyBlueBrush.Dispose();
			MyGreenBrush.Dispose();
			MyMagentaBrush.Dispose();
			MyLightGrayBrush.Dispose();
			MyGrayBrush.Dispose();
			MyYellowBrush.Dispose();
			MyCyanBrush.Dispose();
			MyInfoFont.Dispose();
			MyInfoFontBold.Dispose();
			MyHeaderFont.Dispose();
			MyTinyFont.Dispose();
			MyBigTitleFont.Dispose();
			MyPen.Dispose();
			MyBlackPen.Dispose();
			MyStringFormat.Dispose();

		}
	}
}
