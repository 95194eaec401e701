using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using ZedGraph;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>frmGraphAltitude: the profile it draws and the altitudes edited in it.</summary>
	public class GraphTests
	{
		/// <summary>Three waypoints as TBAltitudeGraph builds them: distance in km and ETE in minutes from the start.</summary>
		static AltitudeGraphItem[] Items()
		{
			return new[] {
				new AltitudeGraphItem("A", "Alpha", 1500, 300, 45, 9, 0, 0, false),
				new AltitudeGraphItem("B", "Bravo", 3500, 1200, 45.2, 9.2, 27.78, 10, false),
				new AltitudeGraphItem("C", "Charlie", 2000, 600, 45.4, 9.4, 55.56, 20, false) };
		}

		/// <summary>Shows the dialog as TBAltitudeGraph does and hands the loaded dialog to answer.</summary>
		static frmGraphAltitude Show(bool kt, bool ete, int step, System.Func<frmGraphAltitude, DialogResult> answer)
		{
			frmGraphAltitude g = new frmGraphAltitude();
			g.Language = new English();
			g.UnitsKT = kt;
			g.ETEState = ete;
			g.TitleName = "ID1-Test";
			g.Step = step;
			g.AltitudeItems = Items();
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = g.ShowDialog(), f => answer((frmGraphAltitude)f));
			Assert.Equal(DialogResult.OK, r);
			return g;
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
		[InlineData(false, false, new double[] { 0, 27.78, 55.56 }, "Distance (Km)")]
		[InlineData(true, false, new double[] { 0, 15, 30 }, "Distance (NM)")]
		[InlineData(false, true, new double[] { 0, 10, 20 }, "ETE (min)")]
		public void ProfileHoldsPathAndTerrainAtTheRows(bool kt, bool ete, double[] xs, string xTitle)
		{
			Show(kt, ete, 100, g =>
			{
				GraphPane pane = Pane(g);
				CurveItem path = pane.CurveList["Path"], terrain = pane.CurveList["Terrain"];
				Assert.Equal(2, pane.CurveList.Count);
				Assert.Equal(3, path.Points.Count);
				Assert.Equal(3, terrain.Points.Count);
				double[] alts = { 1500, 3500, 2000 }, ground = { 300, 1200, 600 };
				for (int i = 0; i < 3; i++)
				{
					Assert.Equal(xs[i], path.Points[i].X, 2);
					Assert.Equal(xs[i], terrain.Points[i].X, 2);
					Assert.Equal(alts[i], path.Points[i].Y);
					Assert.Equal(ground[i], terrain.Points[i].Y);
				}
				Assert.Equal(xTitle, pane.XAxis.Title.Text);
				Assert.Equal("Altitude (feet)", pane.YAxis.Title.Text);
				Assert.Equal("ID1-Test", pane.Title.Text);
				// Only the path can be dragged: ZedGraph edits IPointListEdit curves only.
				Assert.False(terrain.Points is IPointListEdit);
				return DialogResult.OK;
			});
		}

		[Fact]
		public void EditedAltitudeSnapsToTheStep()
		{
			string tip = null;
			frmGraphAltitude g = Show(false, false, 100, f =>
			{
				Drag(f, 1, 3140);
				GraphPane pane = Pane(f);
				Assert.Equal(3100, pane.CurveList["Path"].Points[1].Y);
				tip = (string)Call(f, "zedGraphControl1_PointValueEvent", Get(f, "zedGraphControl1"), pane, pane.CurveList["Path"], 1);
				return DialogResult.OK;
			});
			Assert.Equal(new[] { 1500, 3100, 2000 }, System.Array.ConvertAll(g.AltitudeItems, a => a.Altitude));
			Assert.Equal("B altitude is 3100 feet at 27.78 Km", tip);
			Assert.Equal(100, g.Step);
		}

		[Fact]
		public void StepZeroKeepsWholeFeet()
		{
			frmGraphAltitude g = Show(false, false, 0, f => { Drag(f, 2, 2346.7); return DialogResult.OK; });
			Assert.Equal(2347, g.AltitudeItems[2].Altitude);
		}

		[Fact]
		public void SwitchToEteRedrawsAndKeepsEdits()
		{
			frmGraphAltitude g = Show(false, false, 50, f =>
			{
				Drag(f, 1, 4020);
				Get<RadioButton>(f, "radioButton2").Checked = true;
				CurveItem path = Pane(f).CurveList["Path"];
				Assert.Equal(10, path.Points[1].X);
				Assert.Equal(4000, path.Points[1].Y);
				Assert.Equal("ETE (min)", Pane(f).XAxis.Title.Text);
				return DialogResult.OK;
			});
			Assert.True(g.ETEState);
		}
	}
}
