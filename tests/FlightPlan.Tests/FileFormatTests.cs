/*
 * Tests of frmFlightPlan's file formats and print handler, run on forms made by NewForm and driven
 * by member name with Call, Get and Set. Most tests fill a plan with AddPlanElement and write it,
 * either with a Write method or through the save dialog's OK handler. They then read it back into
 * a second form, or search the saved text, and compare rows field by field. Code that shows boxes
 * or forms runs inside WithDialogs with the answer to give, and Messages is cleared first so the
 * test can check what was shown. Each file gets a fresh name in the temp folder and is deleted at
 * the end of its test.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	public class FileFormatTests
	{
		static string TempFile(string ext)
		{
			// The file is not created here. The GUID makes each name new, so runs and tests never
			// share a file.
			return Path.Combine(Path.GetTempPath(), "fp-" + Guid.NewGuid().ToString("N") + ext);
		}

		// Three rows: 45°00'00"N 9°00'00"E, 45°27'00"N 9°00'00"E (50 km north), 45°27'00"N 9°30'30"E.
		internal static frmFlightPlan PlanWithRows(int rows = 3)
		{
			frmFlightPlan form = NewForm();
			// The 27 minutes of the second row give 45.45 degrees in decimal notation, the value
			// the KML and RTE checks below look for.
			Call(form, "AddPlanElement", "AAA", 45, 0, 0, false, 9, 0, 0, false, 3000, 100, 170, 18, "Start", true);
			Call(form, "AddPlanElement", "BBB", 45, 27, 0, false, 9, 0, 0, false, 4500, 200, 170, 5, "Middle", true);
			if (rows > 2)
				Call(form, "AddPlanElement", "CCC", 45, 27, 0, false, 9, 30, 30, true, 5000, 300, 150, 7, "End", true);
			return form;
		}

		/// <summary>
		/// Reads the form's own row array, so the checks see exactly what the readers built.
		/// </summary>
		static PlanItem[] Rows(frmFlightPlan form) { return Get<PlanItem[]>(form, "MyPlanRows"); }

		[Fact]
		public void FplSavedAndReadBackKeepsRowsAndProperties()
		{
			frmFlightPlan form = PlanWithRows();
			Set(form, "FPTitle", "Lake tour");
			Set(form, "PlanID", "LT");
			Set(form, "FPPilot", "Rossi");
			// The embedded CR LF checks that a description of more than one line comes back whole.
			Set(form, "FPDescription", "first line\r\nsecond line");
			Set(form, "HourFuel", 21.0);
			Set(form, "AutomaticMagneticDeclination", false);
			Set(form, "MagneticDeclination", 2.5);
			string file = TempFile(".fpl");
			Call(form, "WriteFpl", file);

			frmFlightPlan read = NewForm();
			Call(read, "ReadFpl", file);
			Assert.Equal("Lake tour", Get(read, "FPTitle"));
			Assert.Equal("LT", Get(read, "PlanID"));
			Assert.Equal("Rossi", Get(read, "FPPilot"));
			Assert.Equal("first line\r\nsecond line", Get(read, "FPDescription"));
			Assert.Equal(21.0, Get(read, "HourFuel"));
			Assert.Equal(2.5, Get(read, "MagneticDeclination"));
			Assert.False(Get<bool>(read, "AutomaticMagneticDeclination"));
			PlanItem[] a = Rows(form), b = Rows(read);
			Assert.Equal(a.Length, b.Length);
			for (int i = 0; i < a.Length; i++)
			{
				Assert.Equal(a[i].IDDescription, b[i].IDDescription);
				Assert.Equal(a[i].Description, b[i].Description);
				Assert.Equal(a[i].LatitudeString, b[i].LatitudeString);
				Assert.Equal(a[i].LongitudeString, b[i].LongitudeString);
				Assert.Equal(a[i].Altitude, b[i].Altitude);
				Assert.Equal(a[i].Speed, b[i].Speed);
				Assert.Equal(a[i].Icon, b[i].Icon);
			}
			File.Delete(file);
		}

		/// <summary>
		/// Format fills {0} with an icon name, the only brace pair in the text. Route one's middle
		/// point matches no wpt, and its other two points match BRAVO and ALPHA, so those two take
		/// their names, notes and elevation from the waypoints. Route two is not expected in the
		/// plan.
		/// </summary>
		const string Gpx = @"<?xml version=""1.0""?>
<gpx version=""1.1"" creator=""test"" xmlns=""http://www.topografix.com/GPX/1/1"">
 <wpt lat=""45.5"" lon=""9.25""><ele>100</ele><name>ALPHA</name><desc>Alpha field</desc><sym>{0}</sym></wpt>
 <wpt lat=""46"" lon=""-10.5""><name>BRAVO</name><cmt>Bravo hill</cmt></wpt>
 <rte><name>Route one</name>
  <rtept lat=""46"" lon=""-10.5""></rtept>
  <rtept lat=""45.75"" lon=""9.75""></rtept>
  <rtept lat=""45.5"" lon=""9.25""></rtept>
 </rte>
 <rte><name>Route two</name><rtept lat=""40"" lon=""8""></rtept></rte>
</gpx>";

		[Fact]
		public void GpxRouteOpensInRouteOrderWithTheWaypointsData()
		{
			string file = TempFile(".gpx");
			File.WriteAllText(file, string.Format(Gpx, IconsListNames.GetNames(IconsListNames.TypeLanguage.English)[30]));
			frmFlightPlan form = NewForm();
			OpenFileDialog open = Get<OpenFileDialog>(form, "ChooseOpenFileDialog");
			open.FileName = file;
			// Filter 3 is the one this test uses to reach the GPX reader.
			open.FilterIndex = 3;
			Call(form, "OnOpenFileDialogOK", open, new System.ComponentModel.CancelEventArgs());

			PlanItem[] rows = Rows(form);
			Assert.Equal(new[] { "BRAVO", "ID-1", "ALPHA" }, Array.ConvertAll(rows, r => r.IDDescription));
			Assert.Equal("Bravo hill", rows[0].Description);
			Assert.True(rows[0].WestHemisphere);
			Assert.Equal("Waypoint-1", rows[1].Description);
			Assert.Equal(45, rows[1].LatDegrees);
			Assert.Equal(45, rows[1].LatMinutes);
			Assert.Equal("Alpha field", rows[2].Description);
			// ALPHA's <ele> of 100 m becomes 100 / 0.3048 = 328.08 ft, expected as 328.
			Assert.Equal(328, rows[2].Altitude);
			// The sym text written from English icon name 30 must map back to icon index 30.
			Assert.Equal(30, rows[2].Icon);
			Assert.Equal("Route one", Get(form, "FPTitle"));
			Assert.Equal(Get<int>(form, "DefaultSpeed"), rows[1].Speed);
			File.Delete(file);
		}

		[Fact]
		public void WholeDegreeSouthWestPointsComeBackUnchanged()
		{
			frmFlightPlan form = NewForm();
			Call(form, "AddPlanElement", "SBRJ", 23, 0, 0, true, 44, 0, 0, true, 1000, 0, 170, 18, "Rio", true);
			Call(form, "AddPlanElement", "SBSP", 22, 0, 0, true, 43, 0, 0, true, 1000, 0, 170, 18, "North", true);
			string mps = TempFile(".mps"), gpx = TempFile(".gpx");
			Call(form, "WriteMps", mps);
			// Another program's .gpx holds the point a little off the whole degree.
			File.WriteAllText(gpx, "<gpx xmlns=\"http://www.topografix.com/GPX/1/1\"><rte><rtept lat=\"-22.99999\" lon=\"-43.99999\"/></rte></gpx>");
			frmFlightPlan read = NewForm();
			foreach (string file in new[] { mps, gpx })
			{
				Call(read, file == mps ? "ReadMps" : "ReadGpx", file);
				Assert.Equal(Rows(form)[0].LatitudeString, Rows(read)[0].LatitudeString);
				Assert.Equal(Rows(form)[0].LongitudeString, Rows(read)[0].LongitudeString);
				File.Delete(file);
			}
		}

		[Fact]
		public void ADeclinedOverwriteKeepsTheSaveDialogOpenAndThePlanUnsaved()
		{
			frmFlightPlan form = PlanWithRows();
			string file = TempFile(".fpl");
			File.WriteAllText(file, "old");
			SaveFileDialog save = Get<SaveFileDialog>(form, "ChooseSaveFileDialog");
			save.FileName = file;
			save.FilterIndex = 1;
			System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
			// The null means no form is answered; No is the answer to the overwrite question.
			// Declining must cancel the dialog's OK, leave the old file as it was and set no
			// ChosenFile.
			WithDialogs(() => Call(form, "OnSaveFileDialogOK", save, e), null, DialogResult.No);
			Assert.True(e.Cancel);
			Assert.Equal("old", File.ReadAllText(file));
			Assert.Equal("", Get(form, "ChosenFile"));
			File.Delete(file);
		}

		static void Open(frmFlightPlan form, string file, int filterIndex)
		{
			OpenFileDialog open = Get<OpenFileDialog>(form, "ChooseOpenFileDialog");
			open.FileName = file;
			open.FilterIndex = filterIndex;
			Call(form, "OnOpenFileDialogOK", open, new System.ComponentModel.CancelEventArgs());
		}

		[Fact]
		public void ARouteFileThatEndsWithItsWaypointsOpensWithTheirAltitudes()
		{
			frmFlightPlan form = PlanWithRows(2);
			string rte = TempFile(".rte");
			Call(form, "WriteRte", rte);
			// Another program's route file ends with the route's waypoint lines.
			string[] lines = File.ReadAllLines(rte);
			// The resize keeps everything up to the last line starting with W and drops what
			// follows. If no line started with W, the index would be -1 and the file would be
			// empty.
			Array.Resize(ref lines, Array.FindLastIndex(lines, l => l.StartsWith("W")) + 1);
			File.WriteAllLines(rte, lines);
			frmFlightPlan read = NewForm();
			Messages.Clear();
			WithDialogs(() => Open(read, rte, 5));
			Assert.Empty(Messages);
			Assert.Equal(new[] { 3000, 4500 }, Array.ConvertAll(Rows(read), r => r.Altitude));
			File.Delete(rte);
			// WriteRte also leaves a .wpt file of the same name, so it is removed too.
			File.Delete(Path.ChangeExtension(rte, ".wpt"));
		}

		[Fact]
		public void APlanOfAnUnsupportedVersionIsRefusedAndNotSavedOver()
		{
			frmFlightPlan form = PlanWithRows();
			string file = TempFile(".fpl");
			File.WriteAllText(file, "0.9\r\n");
			Messages.Clear();
			// "No" drops the changed plan; the refused file's name is not kept for TBSave.
			WithDialogs(() => Open(form, file, 1), null, DialogResult.No);
			Assert.Contains(new English().LoadVerErr, Messages);
			WithDialogs(() => Click(form, "TBSave"));
			// The click must not write over the refused file, so its text stays 0.9.
			Assert.Equal("0.9\r\n", File.ReadAllText(file));
			File.Delete(file);
		}

		static string SaveAs(frmFlightPlan form, int filterIndex, string ext)
		{
			string file = TempFile(".txt");
			SaveFileDialog save = Get<SaveFileDialog>(form, "ChooseSaveFileDialog");
			save.FileName = file;
			save.FilterIndex = filterIndex;
			Call(form, "OnSaveFileDialogOK", save, new System.ComponentModel.CancelEventArgs());
			string saved = Path.ChangeExtension(file, ext);
			Assert.Equal(saved, Get(form, "ChosenFile"));
			string text = File.ReadAllText(saved);
			File.Delete(saved);
			return text;
		}

		[Fact]
		public void KmlPlnAndRteSavesHoldBothWaypointsInTheirNotation()
		{
			frmFlightPlan form = PlanWithRows(2);
			string kml = SaveAs(form, 4, ".kml");
			// KML writes longitude, latitude, altitude, with altitude 0 and no trailing zeros:
			// 9,45,0.
			Assert.Contains("<coordinates>9,45,0</coordinates>", kml);
			Assert.Contains("<coordinates>9,45.45,0</coordinates>", kml);

			string pln = SaveAs(form, 3, ".pln");
			// PLN writes whole degrees and decimal minutes after "*", then the altitude padded to
			// five digits with two decimals: 27' gives "27.00", 4500 gives "+04500.00".
			Assert.Contains("N45* 0.00, E9* 0.00, +03000.00", pln);
			Assert.Contains("N45* 27.00, E9* 0.00, +04500.00", pln);

			string rte = SaveAs(form, 7, ".rte");
			Assert.Contains(",AAA,45,9,", rte);
			Assert.Contains(",BBB,45.45,9,", rte);
		}

		static int PrintAllPages(frmFlightPlan form, int printType)
		{
			// Resetting the counters first makes each run start at the first row and first page.
			Set(form, "PrintType", printType);
			Set(form, "ItemToPrint", 0);
			Set(form, "PageNumber", 0);
			int pages = 0;
			using (Bitmap bmp = new Bitmap(1100, 850))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				PrintPageEventArgs ev;
				do
				{
					// Each page gets new event args, as the handler sets HasMorePages on them. The
					// margins leave a 900 × 650 area on an 1100 × 850 page.
					ev = new PrintPageEventArgs(g, new Rectangle(100, 100, 900, 650), new Rectangle(0, 0, 1100, 850), new PageSettings());
					Call(form, "ThePrintDocument_PrintPage", form, ev);
					pages++;
				} while (ev.HasMorePages && pages < 10);
			}
			return pages;
		}

		[Fact]
		public void PlanAndLogPrintHandlersDrawAThreeRowPlanAndStopAtTheLastRow()
		{
			frmFlightPlan form = PlanWithRows();
			Messages.Clear();
			WithDialogs(() =>
			{
				// PrintType 1 and 2 each fit the three rows on one page.
				Assert.Equal(1, PrintAllPages(form, 1));
				Assert.Equal(1, PrintAllPages(form, 2));
				// The last page resets the counters, so the next run starts from page one.
				Assert.Equal(0, Get<int>(form, "ItemToPrint"));
			});
			Assert.Empty(Messages);
		}
	}
}
