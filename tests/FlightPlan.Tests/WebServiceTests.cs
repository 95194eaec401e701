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
	/// port of FlightPlan.exe.config's address with an empty uploads folder, stopped afterwards.
	/// </summary>
	public sealed class StandInServer : IDisposable
	{
		public readonly string Uploads = Path.Combine(Path.GetTempPath(), "fp-uploads-" + Guid.NewGuid().ToString("N"));
		readonly Process server;

		public StandInServer()
		{
			int port = new Uri(new Elevation().Url).Port;
			string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServices.exe");
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + Uploads + "\"");
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			server = Process.Start(psi);
			string first = server.StandardOutput.ReadLine();
			Assert.True(first != null && first.StartsWith("listening"), "the stand-in did not start on port " + port);
		}

		public void Dispose()
		{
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
			foreach (string f in Directory.GetFiles(server.Uploads))
				File.Delete(f);
		}

		static T Control<T>(Form f, string name) { return Get<T>(f, name); }

		/// <summary>
		/// Fills the dialog and clicks its OK button as the user does, then cancels it if it stays
		/// open. This runs after WithDialogs' answer returns: on Mono its timer does not tick again
		/// while its own handler waits, so a message box opened from there would not be answered.
		/// </summary>
		static DialogResult ClickOK(Form f, Action fill = null)
		{
			f.BeginInvoke(new Action(() =>
			{
				if (fill != null) fill();
				Control<Button>(f, "button1").PerformClick();
				if (f.DialogResult != DialogResult.OK)
					f.DialogResult = DialogResult.Cancel;
			}));
			return DialogResult.None;
		}

		frmFPUpload UploadDialog(string fpl)
		{
			frmFPUpload frmFU = new frmFPUpload();
			frmFU.Language = new English();
			frmFU.Title = "Lakes tour";
			frmFU.Pilot = "A. Pilot";
			frmFU.Departure = "Bresso";
			frmFU.NDeparture = "Italy";
			frmFU.Arrival = "Lugano";
			frmFU.NArrival = "Switzerland";
			frmFU.Description = "Over the lakes";
			frmFU.Version = "3.7";
			File.WriteAllText(fpl, "3.7\r\nLT\r\nLakes tour\r\n", System.Text.Encoding.Unicode);
			frmFU.FileName = fpl;
			return frmFU;
		}

		[Fact]
		public void UploadSendsThePlanWithItsFields()
		{
			string fpl = Path.GetTempFileName();
			frmFPUpload frmFU = UploadDialog(fpl);
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = frmFU.ShowDialog(), f => ClickOK(f, () => Control<TextBox>(f, "textBox1").Text = "Lakes and hills"));
			File.Delete(fpl);

			Assert.Equal(DialogResult.OK, r);
			Assert.Equal("Lakes and hills", frmFU.Title);
			string[] uploads = Directory.GetFiles(server.Uploads);
			Assert.Single(uploads);
			XmlDocument doc = new XmlDocument();
			doc.Load(uploads[0]);
			Assert.Equal("Lakes and hills", doc.SelectSingleNode("/Upload/Title").InnerText);
			Assert.Equal("Switzerland", doc.SelectSingleNode("/Upload/NArrival").InnerText);
			Assert.StartsWith("3.7\r\nLT\r\nLakes tour", doc.SelectSingleNode("/Upload/Fpl").InnerText.Replace("\n", "\r\n").Replace("\r\r", "\r"));
			Assert.Single(Messages);
			Assert.StartsWith("File Upload Status: ", Messages[0]);
			Assert.Contains(Path.GetFileName(uploads[0]), Messages[0]);
		}

		[Fact]
		public void UploadRefusesAnEmptyFieldAndSendsNothing()
		{
			string fpl = Path.GetTempFileName();
			frmFPUpload frmFU = UploadDialog(fpl);
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = frmFU.ShowDialog(), f => ClickOK(f, () => Control<TextBox>(f, "textBox5").Text = " "));
			File.Delete(fpl);

			Assert.Equal(DialogResult.Cancel, r);
			Assert.Equal(new[] { "One or more fields are empty." }, Messages);
			Assert.Empty(Directory.GetFiles(server.Uploads));
		}

		static AltitudeGraphItem Item(string id, double lat, double lon, int altitude, int terrain, bool selected)
		{
			return new AltitudeGraphItem(id, "", altitude, terrain, lat, lon, 0, 0, selected);
		}

		frmGetTerrainAlt TerrainDialog(AltitudeGraphItem[] items)
		{
			frmGetTerrainAlt frmGTA = new frmGetTerrainAlt();
			frmGTA.Language = new English();
			frmGTA.AltService = 1;
			frmGTA.AltitudeItems = items;
			return frmGTA;
		}

		[Fact]
		public void TerrainAltitudeOfTheSelectedItemsAndTheirFlightAltitude()
		{
			// terrain.grid: 46N 11E is a sample, 1500 m; 45.5N 9.5E lies between 1500, 2200 (46N)
			// and 80, 40 (45N), so 955 m.
			AltitudeGraphItem[] items = {
				Item("A", 46, 11, 3000, 0, true),
				Item("B", 45, 10, 2000, 7, false),
				Item("C", 45.5, 9.5, 9000, 0, true) };
			frmGetTerrainAlt frmGTA = TerrainDialog(items);
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = frmGTA.ShowDialog(), f => ClickOK(f, () =>
			{
				Control<CheckBox>(f, "checkBox1").Checked = true;
				Control<CheckBox>(f, "checkBox2").Checked = true;
				Control<TextBox>(f, "textBox1").Text = "1000";
				Control<CheckBox>(f, "checkBox3").Checked = true;
				Control<TextBox>(f, "textBox2").Text = "500";
			}));

			Assert.Equal(DialogResult.OK, r);
			Assert.Empty(Messages);
			Assert.Equal(4921, items[0].TerrainAltitude);   // 1500 m
			Assert.Equal(3133, items[2].TerrainAltitude);   // 955 m
			Assert.Equal(6000, items[0].Altitude);          // 4921 + 1000, up to a multiple of 500
			Assert.Equal(9000, items[2].Altitude);          // already above 3133 + 1000: not lowered
			Assert.Equal(7, items[1].TerrainAltitude);
			Assert.Equal(2000, items[1].Altitude);
		}

		[Fact]
		public void AFailedElevationCallShowsTheErrorAndChangesNothing()
		{
			AltitudeGraphItem[] items = { Item("A", 46, 11, 3000, 5, true), Item("Z", 60, 11, 3000, 5, true) };
			frmGetTerrainAlt frmGTA = TerrainDialog(items);
			frmGTA.ReadTerrain = true;
			frmGTA.UpdateTerrain = true;
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = frmGTA.ShowDialog(), f => ClickOK(f));

			Assert.Equal(DialogResult.Cancel, r);
			Assert.Single(Messages);
			Assert.Contains("no terrain data at 60, 11", Messages[0]);
			Assert.Equal(5, items[0].TerrainAltitude);
			Assert.Equal(3000, items[0].Altitude);
		}
	}
}
