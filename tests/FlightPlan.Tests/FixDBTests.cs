using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>
	/// The fix database (frmDBFix and the dialogs it opens) on the Fix table of FixDB.mdb, and the
	/// waypoint editor's ways into it and into the plan.
	/// </summary>
	public class FixDBTests
	{
		static readonly ILanguage En = new English();

		public FixDBTests()
		{
			Messages.Clear();
			var c = frmDBFix.OpenFixDB();
			frmDBFix.ExecuteFix(c, "DELETE FROM Fix");
			c.Close();
		}

		static Type OleDb(string name)
		{
			return typeof(frmDBFix).Assembly.GetType("System.Data.OleDb." + name);
		}

		internal static DataRowCollection Fixes()
		{
			var c = frmDBFix.OpenFixDB();
			// The program's OleDb stand-in, whose names clash with System.Data's here.
			object a = Activator.CreateInstance(OleDb("OleDbDataAdapter"));
			Set(a, "SelectCommand", Activator.CreateInstance(OleDb("OleDbCommand"), "SELECT * FROM Fix ORDER BY ID", c));
			DataSet ds = new DataSet();
			Call(a, "Fill", ds, "Fix");
			c.Close();
			return ds.Tables["Fix"].Rows;
		}

		static void AddFix(string id, string description)
		{
			var c = frmDBFix.OpenFixDB();
			frmDBFix.SaveFix(c, -1, new PlanItem(id, 45, 30, 0, false, 9, 15, 0, false, 328, 0, 0, 0, 0, 0, 5, description));
			c.Close();
		}

		static frmDBFix ShowDBFix()
		{
			frmDBFix db = new frmDBFix();
			db.Language = En;
			db.IconElement = 18;
			db.Show();
			Application.DoEvents();
			return db;
		}

		static void ClickTB(frmDBFix db, string name)
		{
			ToolBar bar = Get<ToolBar>(db, "toolBar1");
			Call(db, "toolBar1_ButtonClick", bar, new ToolBarButtonClickEventArgs(bar.Buttons[name]));
		}

		static string[] ShownIDs(frmDBFix db)
		{
			return Array.ConvertAll(Get<PlanItem[]>(db, "MyFix"), p => p.IDDescription);
		}

		/// <summary>
		/// Fills the dialog and clicks its button (OK by default) as the user does; a dialog that
		/// stays open is cancelled.
		/// </summary>
		internal static DialogResult Answer(Form f, Action fill, string button = "button1")
		{
			fill();
			Get<Button>(f, button).PerformClick();
			return f.DialogResult == DialogResult.None ? DialogResult.Cancel : f.DialogResult;
		}

		static void Import(frmDBFix db, string file, bool overwrite)
		{
			WithDialogs(() => ClickTB(db, "TBImport"), f => Answer(f, () =>
			{
				Get<TextBox>(f, "textBox1").Text = file;
				Get<RadioButton>(f, overwrite ? "radioButton1" : "radioButton2").Checked = true;
			}));
		}

		static string TempFile(string extension, string text)
		{
			string file = Path.Combine(Path.GetTempPath(), "fixdb-" + Guid.NewGuid().ToString("N") + extension);
			File.WriteAllText(file, text);
			return file;
		}

		static string Gpx(string description)
		{
			return TempFile(".gpx", "<?xml version=\"1.0\"?>\n<gpx version=\"1.1\" creator=\"test\" xmlns=\"http://www.topografix.com/GPX/1/1\">\n"
				+ "<wpt lat=\"45.5083333\" lon=\"-9.25\"><ele>100</ele><name>AAA</name><desc>" + description + "</desc><sym>Bank</sym></wpt>\n"
				+ "<wpt lat=\"-12.5\" lon=\"10\"><name>BBB</name><desc>" + description + "</desc></wpt>\n"
				+ "<wpt lat=\"40\" lon=\"12\"><name>CCC</name><desc>" + description + "</desc></wpt>\n</gpx>\n");
		}

		[Fact]
		public void GpxImportAddsThenIgnoresOrOverwritesSameIDs()
		{
			frmDBFix db = ShowDBFix();
			Import(db, Gpx("one"), false);
			DataRowCollection rows = Fixes();
			Assert.Equal(3, rows.Count);
			Assert.Equal(new object[] { "AAA", 45, 30, 30, 0, 9, 15, 0, 1, 328, 6 },
				new object[] { rows[0]["ID"], rows[0]["LatDegrees"], rows[0]["LatMinutes"], rows[0]["LatSeconds"], rows[0]["SouthHemisphere"], rows[0]["LonDegrees"], rows[0]["LonMinutes"], rows[0]["LonSeconds"], rows[0]["WestHemisphere"], rows[0]["Altitude"], rows[0]["Icon"] });
			Assert.Equal(1, rows[1]["SouthHemisphere"]);
			Assert.Equal(18, rows[1]["Icon"]);
			Assert.Equal("Number of FIX: 3", Get<Label>(db, "label1").Text);

			string second = Gpx("two");
			Import(db, second, false);
			rows = Fixes();
			Assert.Equal(3, rows.Count);
			Assert.All(rows.Cast<DataRow>(), r => Assert.Equal("one", r["Description"]));

			Import(db, second, true);
			rows = Fixes();
			Assert.Equal(3, rows.Count);
			Assert.All(rows.Cast<DataRow>(), r => Assert.Equal("two", r["Description"]));
			db.Close();
		}

		const string Pcx5Head = "H  SOFTWARE NAME & VERSION\r\nI  PCX5 2.09\r\n\r\n"
			+ "H  R DATUM                IDX DA            DF            DX            DY            DZ\r\n"
			+ "M  G WGS 84               121 +0.000000e+00 +0.000000e+00 +0.000000e+00 +0.000000e+00 +0.000000e+00\r\n\r\n"
			+ "H  COORDINATE SYSTEM\r\nU  LAT LON {0}\r\n\r\n"
			+ "H  IDNT   LATITUDE    LONGITUDE    DATE      TIME     ALT   DESCRIPTION                              PROXIMITY     SYMBOL ;waypts\r\n";

		[Fact]
		public void Pcx5WptIsImportedAndAnotherSystemRefused()
		{
			string wpt = string.Format(Pcx5Head, "DM")
				+ "W  LIMC   N4537.8000 E00843.4000 21-MAY-98 20:57:54   234 MALPENSA                                 0.00000e+000  18\r\n"
				+ "W  SBGL   S2248.5900 W04314.9917 21-MAY-98 20:57:54 -9999 GALEAO                                   0.00000e+000  18\r\n";
			string dms = string.Format(Pcx5Head, "DMS")
				+ "W  LIML   N452657.00 E0091642.00 21-MAY-98 20:57:54   108 LINATE                                   0.00000e+000  18\r\n";
			frmDBFix db = ShowDBFix();

			Import(db, TempFile(".wpt", dms), false);
			Assert.Contains(En.frmImportWPTMsg, Messages);
			Assert.Equal(0, Fixes().Count);

			Import(db, TempFile(".wpt", wpt), false);
			DataRowCollection rows = Fixes();
			Assert.Equal(new[] { "LIMC", "SBGL" }, ShownIDs(db));
			Assert.Equal(new object[] { "MALPENSA", 45, 37, 48, 0, 8, 43, 24, 0, 768, 18 },
				new object[] { rows[0]["Description"], rows[0]["LatDegrees"], rows[0]["LatMinutes"], rows[0]["LatSeconds"], rows[0]["SouthHemisphere"], rows[0]["LonDegrees"], rows[0]["LonMinutes"], rows[0]["LonSeconds"], rows[0]["WestHemisphere"], rows[0]["Altitude"], rows[0]["Icon"] });
			// 14.9917 minutes round up to 15' 0"; an unknown altitude (-9999) is 0.
			Assert.Equal(new object[] { 22, 48, 35, 1, 43, 15, 0, 1, 0 },
				new object[] { rows[1]["LatDegrees"], rows[1]["LatMinutes"], rows[1]["LatSeconds"], rows[1]["SouthHemisphere"], rows[1]["LonDegrees"], rows[1]["LonMinutes"], rows[1]["LonSeconds"], rows[1]["WestHemisphere"], rows[1]["Altitude"] });
			db.Close();
		}

		[Fact]
		public void AMissingImportFileIsReportedAndTheDialogStaysOpen()
		{
			frmDBFix db = ShowDBFix();
			foreach (string file in new[] { "/tmp/no-such-file.wpt", "/tmp/no-such-file.gpx" })
			{
				Messages.Clear();
				WithDialogs(() => ClickTB(db, "TBImport"), f => { Get<TextBox>(f, "textBox1").Text = file; return OKStaysOpen(f); });
				Assert.True(OpenAfterOK);
				Assert.Equal(new[] { En.MsgNF1 + " " + file + " " + En.MsgNF2 + "." }, Messages);
			}
			Assert.Equal(0, Fixes().Count);
			db.Close();
		}

		[Fact]
		public void StartWithAndContainFilterTheIDs()
		{
			AddFix("ROMA1", "a");
			AddFix("AROMA", "b");
			AddFix("MILANO", "c");
			frmDBFix db = ShowDBFix();
			Assert.Equal(new[] { "AROMA", "MILANO", "ROMA1" }, ShownIDs(db));

			Get<TextBox>(db, "textBox1").Text = "rom";
			Assert.Equal(new[] { "ROMA1" }, ShownIDs(db));
			Get<RadioButton>(db, "radioButton2").PerformClick();
			Assert.Equal(new[] { "AROMA", "ROMA1" }, ShownIDs(db));
			Assert.Equal("Number of FIX: 2", Get<Label>(db, "label1").Text);
			db.Close();
		}

		[Fact]
		public void AddEditAndDeleteAFix()
		{
			AddFix("ZZZ", "other");
			frmDBFix db = ShowDBFix();
			WithDialogs(() => ClickTB(db, "TBAdd"), f => Answer(f, () =>
			{
				Get<TextBox>(f, "textBox1").Text = "NEW1";
				Get<TextBox>(f, "textBox3").Text = "45";
				Get<ComboBox>(f, "comboBox1").SelectedIndex = 1;
				Get<TextBox>(f, "textBox10").Text = "1200";
			}));
			DataRowCollection rows = Fixes();
			Assert.Equal(new object[] { "NEW1", 45, 1, 1200, 18 }, new object[] { rows[0]["ID"], rows[0]["LatDegrees"], rows[0]["SouthHemisphere"], rows[0]["Altitude"], rows[0]["Icon"] });
			object itemID = rows[1]["ItemID"];

			Get<DataGrid>(db, "dataGrid1").CurrentRowIndex = 1;
			WithDialogs(() => ClickTB(db, "TBEdit"), f => Answer(f, () => Get<TextBox>(f, "textBox2").Text = "edited"));
			rows = Fixes();
			Assert.Equal(2, rows.Count);
			Assert.Equal(new object[] { itemID, "ZZZ", "edited" }, new object[] { rows[1]["ItemID"], rows[1]["ID"], rows[1]["Description"] });
			// The list read anew keeps the current row, so Delete asks about the edited fix.
			WithDialogs(() => ClickTB(db, "TBDelete"), null, DialogResult.Yes);
			Assert.Equal(En.DelEl1 + ": ZZZ ?", Assert.Single(Messages));
			Assert.Equal(new[] { "NEW1" }, ShownIDs(db));
			db.Close();
		}

		[Fact]
		public void ClearingNeedsBothBoxes()
		{
			AddFix("A1", "a");
			AddFix("A2", "b");
			frmDBFix db = ShowDBFix();
			WithDialogs(() => ClickTB(db, "TBClear"), f => Answer(f, () => Get<CheckBox>(f, "checkBox2").Checked = true));
			Assert.Equal(2, Fixes().Count);
			WithDialogs(() => ClickTB(db, "TBClear"), f => Answer(f, () =>
			{
				Get<CheckBox>(f, "checkBox1").Checked = true;
				Get<CheckBox>(f, "checkBox2").Checked = true;
			}));
			Assert.Equal(0, Fixes().Count);
			Assert.Equal("Number of FIX: 0", Get<Label>(db, "label1").Text);
			db.Close();
		}

		[Fact]
		public void EditorAddsOnDBAndThePickedFixJoinsThePlan()
		{
			frmFlightPlan form = NewForm();
			Set(form, "PlanID", "P");
			// TBAdd's editor: "Add on DB Fix" without an ID, then with one, then again; then Cancel.
			WithDialogs(() => Click(form, "TBAdd"), f => Answer(f, () =>
			{
				Get<TextBox>(f, "textBox1").Text = "";
				Get<Button>(f, "button9").PerformClick();
				Get<TextBox>(f, "textBox1").Text = "VOR1";
				Get<TextBox>(f, "textBox3").Text = "44";
				Get<TextBox>(f, "textBox10").Text = "500";
				Get<Button>(f, "button9").PerformClick();
				Get<Button>(f, "button9").PerformClick();
			}, "button2"));
			Assert.Equal(new[] { En.frmPlanItemNeedID, En.frmPlanItemAdd, En.frmPlanItemPresent }, Messages);
			Assert.Empty(Get<PlanItem[]>(form, "MyPlanRows"));
			Assert.Equal("VOR1", Fixes()[0]["ID"]);

			WithDialogs(() => Click(form, "TBDB"), f => Answer(f, () => { }));
			PlanItem[] plan = Get<PlanItem[]>(form, "MyPlanRows");
			Assert.Equal(new[] { "P-VOR1" }, Array.ConvertAll(plan, p => p.IDDescription));
			Assert.Equal(new object[] { 44, 500, 500 }, new object[] { plan[0].LatDegrees, plan[0].TerrainAltitude, plan[0].Altitude });
			WithDialogs(() => form.Close(), null, DialogResult.No);
		}
	}

	public class FixDBTerrainTests : IClassFixture<StandInServer>
	{
		[Fact]
		public void EditorTerrainButtonAsksThenReadsTheService()
		{
			Messages.Clear();
			frmFlightPlan form = NewForm();
			// terrain.grid's sample at 46N 11E is 1500 m: 4921 ft.
			WithDialogs(() => Click(form, "TBAdd"), f => FixDBTests.Answer(f, () =>
			{
				Get<TextBox>(f, "textBox1").Text = "T1";
				Get<TextBox>(f, "textBox3").Text = "46";
				Get<TextBox>(f, "textBox6").Text = "11";
				Get<Button>(f, "button7").PerformClick();
			}), DialogResult.Yes);
			Assert.Equal(new[] { new English().frmPlanItemGetText }, Messages);
			Assert.Equal(4921, Get<PlanItem[]>(form, "MyPlanRows")[0].TerrainAltitude);
			WithDialogs(() => form.Close(), null, DialogResult.No);
		}
	}
}
