/*
 * Runs the upload and terrain-altitude jobs of the flight-plan form against a local server
 * process, then checks what reaches the server and what changes in the plan. StandInServer is an
 * xUnit class fixture: it starts one process for all tests of the class and waits for its first
 * output line; when they finish, it kills the process and deletes its uploads folder. Each test's
 * constructor empties that folder, clears Messages and deletes the database file, so the files and
 * message boxes a test counts are its own. Dialogs are answered through WithDialogs with ClickOK
 * or OKStaysOpen, depending on whether OK is expected to succeed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>
	/// The web services' stand-in server (stubs/WebServices, built beside the tests), started on the
	/// port of the address in the tests' App.config with an empty uploads folder, stopped afterwards.
	/// </summary>
	public sealed class StandInServer : IDisposable
	{
		/// <summary>
		/// A new GUID in the name gives each fixture its own folder under the temp path.
		/// </summary>
		public readonly string Uploads = Path.Combine(Path.GetTempPath(), "fp-uploads-" + Guid.NewGuid().ToString("N"));
		readonly Process server;

		public StandInServer()
		{
			// The port comes from the address Elevation itself uses, so the server listens where
			// the form's calls go.
			int port = new Uri(new Elevation().Url).Port;
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServicesStandIn.exe");
			// Both paths are quoted so that spaces in them survive as single arguments to mono.
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + Uploads + "\"");
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			server = Process.Start(psi);
			// ReadLine blocks until the server prints its first line, or returns null if it exits
			// first, so the constructor does not return before the server has either started or
			// failed.
			string first = server.StandardOutput.ReadLine();
			Assert.True(first != null && first.StartsWith("listening"), "the stand-in did not start on port " + port);
		}

		public void Dispose()
		{
			// The process is waited for after Kill so that it has ended before its folder is
			// deleted with everything in it.
			server.Kill();
			server.WaitForExit();
			Directory.Delete(Uploads, true);
		}
	}

	public class WebServiceTests : IClassFixture<StandInServer>
	{
		readonly StandInServer server;
		public WebServiceTests(StandInServer server)
		{
			this.server = server;
			Messages.Clear();
			File.Delete(Path.Combine(Application.StartupPath, "FixDB.mdb"));
			// Uploads left over from an earlier test would break this test's Assert.Single and
			// Assert.Empty checks on the folder.
			foreach (string f in Directory.GetFiles(server.Uploads))
				File.Delete(f);
		}

		static T Control<T>(Form f, string name) { return Get<T>(f, name); }

		/// <summary>
		/// Fills the dialog and clicks its OK button as the user does, then cancels it if it stays
		/// open.
		/// </summary>
		static DialogResult ClickOK(Form f, Action fill = null)
		{
			if (fill != null) fill();
			Control<Button>(f, "button1").PerformClick();
			// Any result other than OK becomes Cancel, so a dialog that refused its input is still
			// closed by WithDialogs instead of blocking the test.
			return f.DialogResult == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
		}

		static frmFlightPlan Plan()
		{
			frmFlightPlan form = NewForm();
			// terrain.grid: 46N 11E is a sample, 1500 m; 45.5N 9.5E lies between 1500, 2200 (46N)
			// and 80, 40 (45N), so 955 m.
			Call(form, "AddPlanElement", "AAA", 46, 0, 0, false, 11, 0, 0, false, 3000, 0, 170, 18, "Start", true);
			Call(form, "AddPlanElement", "BBB", 45, 0, 0, false, 10, 0, 0, false, 2000, 7, 170, 5, "Middle", true);
			Call(form, "AddPlanElement", "CCC", 45, 30, 0, false, 9, 30, 0, false, 9000, 0, 150, 7, "End", true);
			// These fields fill the upload dialog, and the assertions below find them in the
			// uploaded XML, e.g. FPNArrival as NArrival.
			Set(form, "FPTitle", "Lakes tour");
			Set(form, "FPPilot", "A. Pilot");
			Set(form, "FPDeparture", "Bresso");
			Set(form, "FPNDeparture", "Italy");
			Set(form, "FPArrival", "Lugano");
			Set(form, "FPNArrival", "Switzerland");
			Set(form, "FPDescription", "Over the lakes");
			return form;
		}

		static PlanItem[] Rows(frmFlightPlan form) { return Get<PlanItem[]>(form, "MyPlanRows"); }

		[Fact]
		public void UploadSendsThePlanWithItsFields()
		{
			frmFlightPlan form = Plan();
			WithDialogs(() => Click(form, "TBFPUpload"), f => ClickOK(f, () => Control<TextBox>(f, "textBox1").Text = "Lakes and hills"));

			Assert.Equal("Lakes and hills", Get(form, "FPTitle"));
			string upload = Assert.Single(Directory.GetFiles(server.Uploads));
			XmlDocument doc = new XmlDocument();
			doc.Load(upload);
			Assert.Equal("Lakes and hills", doc.SelectSingleNode("/Upload/Title").InnerText);
			Assert.Equal("Switzerland", doc.SelectSingleNode("/Upload/NArrival").InnerText);
			Assert.Equal("3.7", doc.SelectSingleNode("/Upload/Version").InnerText);
			// The plan as the caller wrote it before the dialog opened.
			string[] fpl = doc.SelectSingleNode("/Upload/Fpl").InnerText.Replace("\r", "").Split('\n');
			Assert.Equal("Lakes tour", fpl[2]);
			Assert.Contains("CCC", fpl);
			// Exactly one message box is expected: the upload status, which names the file the
			// server stored.
			Assert.StartsWith("File Upload Status: ", Assert.Single(Messages));
			Assert.Contains(Path.GetFileName(upload), Messages[0]);
		}

		[Fact]
		public void UploadRefusesAnEmptyFieldAndSendsNothing()
		{
			frmFlightPlan form = Plan();
			WithDialogs(() => Click(form, "TBFPUpload"), f =>
			{
				Control<TextBox>(f, "textBox1").Text = "Lakes and hills";
				// A single space is enough to be refused, so a blank field counts as empty.
				Control<TextBox>(f, "textBox5").Text = " ";
				return OKStaysOpen(f);
			});

			Assert.True(OpenAfterOK);
			Assert.Equal(new[] { "One or more fields are empty." }, Messages);
			Assert.Empty(Directory.GetFiles(server.Uploads));
			// The title typed before the refusal is not kept, since the dialog was cancelled.
			Assert.Equal("Lakes tour", Get(form, "FPTitle"));
		}

		[Fact]
		public void TerrainAltitudeOfTheSelectedRowsAndTheirFlightAltitude()
		{
			frmFlightPlan form = Plan();
			DataGrid grid = Get<DataGrid>(form, "dataGrid1");
			// Only rows 0 and 2 are selected, so the middle row keeps its terrain 7 and altitude
			// 2000.
			grid.Select(0);
			grid.Select(2);
			WithDialogs(() => Click(form, "TBTerrainAlt"), f => ClickOK(f, () =>
			{
				Control<CheckBox>(f, "checkBox1").Checked = true;
				Control<CheckBox>(f, "checkBox2").Checked = true;
				// 1000 ft is added to the terrain altitude, and the sum is rounded up to a
				// multiple of the 500 typed below: 4921 + 1000 = 5921 becomes 6000.
				Control<TextBox>(f, "textBox1").Text = "1000";
				Control<CheckBox>(f, "checkBox3").Checked = true;
				Control<TextBox>(f, "textBox2").Text = "500";
			}));

			Assert.Empty(Messages);
			PlanItem[] rows = Rows(form);
			Assert.Equal(4921, rows[0].TerrainAltitude);   // 1500 m
			Assert.Equal(3133, rows[2].TerrainAltitude);   // 955 m
			Assert.Equal(6000, rows[0].Altitude);          // 4921 + 1000, up to a multiple of 500
			Assert.Equal(9000, rows[2].Altitude);          // already above 3133 + 1000: not lowered
			Assert.Equal(7, rows[1].TerrainAltitude);
			Assert.Equal(2000, rows[1].Altitude);
			Assert.True(Get<bool>(form, "NeedSave"));
			// The step typed in the dialog is kept in the store under FeetStepPath.
			Assert.Equal("500", Call(form, "getStoreService", "FeetStepPath"));
		}

		static AltitudeGraphItem Item(string id, double lat, double lon, int altitude, int terrain, bool selected)
		{
			return new AltitudeGraphItem(id, "", altitude, terrain, lat, lon, 0, 0, selected);
		}

		[Fact]
		public void AFailedElevationCallShowsTheErrorAndChangesNothing()
		{
			// The second item lies at 60N 11E, where the server reports no terrain data, as the
			// expected message below shows.
			AltitudeGraphItem[] items = { Item("A", 46, 11, 3000, 5, true), Item("Z", 60, 11, 3000, 5, true) };
			frmGetTerrainAlt frmGTA = new frmGetTerrainAlt();
			frmGTA.Language = new English();
			frmGTA.AltitudeItems = items;
			frmGTA.ReadTerrain = true;
			frmGTA.UpdateTerrain = true;
			DialogResult r = DialogResult.None;
			// OKStaysOpen presses OK and then cancels, so ShowDialog returns Cancel; the
			// assertions expect the dialog still open after OK, one error message, and the first
			// item's terrain and altitude untouched.
			WithDialogs(() => r = frmGTA.ShowDialog(), OKStaysOpen);

			Assert.True(OpenAfterOK);
			Assert.Equal(DialogResult.Cancel, r);
			Assert.Single(Messages);
			Assert.Contains("no terrain data at 60, 11", Messages[0]);
			Assert.Equal(5, items[0].TerrainAltitude);
			Assert.Equal(3000, items[0].Altitude);
		}
	}
}
