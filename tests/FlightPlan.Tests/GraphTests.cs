using System;
using System.IO;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using ZedGraph;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>
	/// frmGraphAltitude as TBAltitudeGraph opens it: the profile it draws and the altitudes edited
	/// in it. Each test starts from a fresh store.
	/// </summary>
	public class GraphTests
	{
		public GraphTests()
		{
			Messages.Clear();
			File.Delete(Path.Combine(Application.StartupPath, "FixDB.mdb"));
		}

		/// <summary>The main window with a three-row plan.</summary>
		static frmFlightPlan Plan()
		{
			frmFlightPlan form = null;
			WithDialogs(() => form = NewForm());
			Call(form, "AddPlanElement", "AAA", 45, 0, 0, false, 9, 0, 0, false, 1500, 300, 170, 18, "Start", true);
			Call(form, "AddPlanElement", "BBB", 45, 15, 0, false, 9, 20, 0, false, 3500, 1200, 170, 5, "Middle", true);
			Call(form, "AddPlanElement", "CCC", 45, 30, 0, false, 9, 30, 0, false, 2000, 600, 150, 7, "End", true);
			Set(form, "NeedSave", false);
			return form;
		}

		static PlanItem[] Rows(frmFlightPlan form) { return Get<PlanItem[]>(form, "MyPlanRows"); }

		/// <summary>
		/// Clicks TBAltitudeGraph and hands the loaded dialog to answer, which says how it closes.
		/// </summary>
		static void Graph(frmFlightPlan form, Func<frmGraphAltitude, DialogResult> answer)
		{
			WithDialogs(() => Click(form, "TBAltitudeGraph"), f => answer((frmGraphAltitude)f));
		}

		static DialogResult ClickOK(frmGraphAltitude g)
		{
			Get<Button>(g, "button1").PerformClick();
			return DialogResult.None;
		}

		static GraphPane Pane(frmGraphAltitude g) { return Get<ZedGraphControl>(g, "zedGraphControl1").GraphPane; }

		/// <summary>Drags point i of the path curve to altitude y and lets it go, as ZedGraph's alt+drag does.</summary>
		static void Drag(frmGraphAltitude g, int i, double y)
		{
			ZedGraphControl zg = Get<ZedGraphControl>(g, "zedGraphControl1");
			CurveItem path = zg.GraphPane.CurveList["Path"];
			IPointListEdit points = (IPointListEdit)path.Points;
			points[i] = new PointPair(points[i].X, y);
			Set(zg, "_dragPane", zg.GraphPane);
			Set(zg, "_dragCurve", path);
			Set(zg, "_dragIndex", i);
			Call(zg, "HandleEditFinish");
		}

		[Theory]
		[InlineData(false, false, "Distance (Km)")]
		[InlineData(true, false, "Distance (NM)")]
		[InlineData(false, true, "ETE (min)")]
		public void ProfileHoldsPathAndTerrainAtTheRows(bool kt, bool ete, string xTitle)
		{
			frmFlightPlan form = Plan();
			if (kt)
				Click(form, "TBKT");
			Call(form, "setStoreService", "ETEState", ete ? "1" : "0");
			PlanItem[] rows = Rows(form);
			// A row's x is where its leg starts: the previous row's totals.
			double[] xs = { 0, rows[0].TotDistance, rows[1].TotDistance };
			if (ete)
				xs = new[] { 0, rows[0].TotETE, rows[1].TotETE };
			else if (kt)
				xs = new[] { 0, rows[0].TotDistanceNM, rows[1].TotDistanceNM };
			string tip = null;
			Graph(form, g =>
			{
				GraphPane pane = Pane(g);
				CurveItem path = pane.CurveList["Path"], terrain = pane.CurveList["Terrain"];
				Assert.Equal(2, pane.CurveList.Count);
				Assert.Equal(3, path.Points.Count);
				Assert.Equal(3, terrain.Points.Count);
				for (int i = 0; i < 3; i++)
				{
					Assert.Equal(xs[i], path.Points[i].X, 6);
					Assert.Equal(xs[i], terrain.Points[i].X, 6);
					Assert.Equal(rows[i].Altitude, path.Points[i].Y);
					Assert.Equal(rows[i].TerrainAltitude, terrain.Points[i].Y);
				}
				Assert.Equal(xTitle, pane.XAxis.Title.Text);
				Assert.Equal("Altitude (feet)", pane.YAxis.Title.Text);
				tip = (string)Call(g, "zedGraphControl1_PointValueEvent", Get(g, "zedGraphControl1"), pane, path, 1);
				return DialogResult.Cancel;
			});
			string at = ete ? xs[1] + " min" : xs[1].ToString("F") + (kt ? " NM" : " Km");
			Assert.Equal("BBB altitude is 3500 feet at " + at, tip);
		}

		[Fact]
		public void EditedAltitudeSnapsToTheStepAndGoesIntoThePlan()
		{
			frmFlightPlan form = Plan();
			Call(form, "setStoreService", "Step", "100");
			AltitudeGraphItem[] items = null;
			Graph(form, g =>
			{
				Assert.Equal("100", Get<TextBox>(g, "textBox1").Text);
				Drag(g, 1, 3140);
				Assert.Equal(3100, Pane(g).CurveList["Path"].Points[1].Y);
				// The x axis switched to ETE keeps the edit.
				Get<RadioButton>(g, "radioButton2").Checked = true;
				Assert.Equal(Rows(form)[0].TotETE, Pane(g).CurveList["Path"].Points[1].X);
				Assert.Equal(3100, Pane(g).CurveList["Path"].Points[1].Y);
				Get<TextBox>(g, "textBox1").Text = "250";
				items = g.AltitudeItems;
				return ClickOK(g);
			});
			Assert.Equal(new[] { 1500, 3100, 2000 }, Array.ConvertAll(items, a => a.Altitude));
			Assert.Equal(new[] { 1500, 3100, 2000 }, Array.ConvertAll(Rows(form), r => r.Altitude));
			Assert.True(Get<bool>(form, "NeedSave"));
			Assert.Equal("250", Call(form, "getStoreService", "Step"));
			Assert.Equal("1", Call(form, "getStoreService", "ETEState"));
		}

		[Fact]
		public void CancelLeavesThePlanAndTheStore()
		{
			frmFlightPlan form = Plan();
			Graph(form, g =>
			{
				Drag(g, 1, 5000);
				Get<RadioButton>(g, "radioButton2").Checked = true;
				return DialogResult.Cancel;
			});
			Assert.Equal(3500, Rows(form)[1].Altitude);
			Assert.False(Get<bool>(form, "NeedSave"));
			Assert.Equal("0", Call(form, "getStoreService", "ETEState"));
		}

		[Fact]
		public void StepZeroKeepsWholeFeet()
		{
			frmFlightPlan form = Plan();
			Graph(form, g => { Drag(g, 2, 2346.7); return ClickOK(g); });
			Assert.Equal(2347, Rows(form)[2].Altitude);
		}
	}
}
