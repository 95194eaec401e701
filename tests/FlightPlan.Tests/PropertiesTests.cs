using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>
	/// Plan properties (frmHourFuel), declination with sunrise and sunset (frmMagneticDeclination)
	/// and settings with the compass deviation table (frmSettings), through the toolbar.
	/// </summary>
	public class PropertiesTests
	{
		static readonly DateTime Solstice = new DateTime(2007, 6, 21);

		static PlanItem Row(string id, int lat, int lon)
		{
			return new PlanItem(id, lat, 0, 0, false, lon, 0, 0, false, 0, 0, 170, 0, 0, 0, 18, id);
		}

		static frmFlightPlan FormWithRows(params PlanItem[] rows)
		{
			frmFlightPlan form = NewForm();
			Set(form, "MyPlanRows", rows);
			Call(form, "CalcPlan");
			return form;
		}

		static double Hours(string shown)
		{
			return TimeSpan.Parse(shown.Replace(" UTC", "")).TotalHours;
		}

		[Fact]
		public void PropertiesChangeTitleFuelAndDateAndTheFplKeepsThem()
		{
			frmFlightPlan form = FormWithRows(Row("A", 45, 9), Row("B", 45, 10));
			string fpl = Path.GetTempFileName();
			try
			{
				WithDialogs(() => Click(form, "TBProperties"), f =>
				{
					Assert.Equal("Flight plan properties", f.Text);
					Get<TextBox>(f, "textBoxTitle").Text = "Milano - Torino";
					Get<TextBox>(f, "textBoxFuel").Text = "25";
					// Two typed lines, joined as Mono's box joins them.
					Get<TextBox>(f, "textBoxDescription").Text = "First line\nSecond line";
					Get<RadioButton>(f, "radioSelected").Checked = true;
					Get<DateTimePicker>(f, "dateTimePicker1").Value = Solstice;
					Get<Button>(f, "button1").PerformClick();
					return DialogResult.OK;
				});
				Assert.True(Get<bool>(form, "NeedSave"));
				Assert.Equal(25 / 60.0 * Get<PlanItem[]>(form, "MyPlanRows")[0].ETE, Get<PlanItem[]>(form, "MyPlanRows")[0].Fuel, 6);
				Call(form, "WriteFpl", fpl);
				string[] lines = File.ReadAllLines(fpl);
				Assert.Contains("Milano - Torino", lines);
				Assert.Contains("25", lines);
				Assert.Contains("20070621", lines);
				Assert.DoesNotContain("AutomaticFlightDate", lines);
				frmFlightPlan read = NewForm();
				Call(read, "ReadFpl", fpl);
				Assert.Equal("First line\r\nSecond line", Get(read, "FPDescription"));
				read.Dispose();
			}
			finally { File.Delete(fpl); form.Dispose(); }
		}

		[Fact]
		public void ComputedDeclinationBecomesThePlansTypedOne()
		{
			frmFlightPlan form = FormWithRows(Row("A", 45, 9), Row("B", 45, 10));
			try
			{
				WithDialogs(() => Click(form, "TBProperties"), f =>
				{
					if (f is frmMagneticDeclination)
					{
						Assert.Equal("Compute magnetic declination", f.Text);
						Get<TextBox>(f, "textBox1").Text = "45";
						Get<TextBox>(f, "textBox4").Text = "9";
						Get<DateTimePicker>(f, "dateTimePicker1").Value = Solstice;
						return DialogResult.OK;
					}
					Get<RadioButton>(f, "radioSelected").Checked = true;
					Get<DateTimePicker>(f, "dateTimePicker1").Value = Solstice;
					Get<Button>(f, "button3").PerformClick();
					Assert.False(Get<CheckBox>(f, "checkBoxAutomatic").Checked);
					Get<Button>(f, "button1").PerformClick();
					return DialogResult.OK;
				});
				double expected = new MagneticDeclination().geoMagGetDecRet(45, 9, 0, 6, 21, 2007);
				Assert.False(Get<bool>(form, "AutomaticMagneticDeclination"));
				Assert.Equal(expected, Get<double>(form, "MagneticDeclination"), 6);
			}
			finally { form.Dispose(); }
		}

		[Fact]
		public void DeclinationSunriseAndSunsetAt45N9EOnTheSolstice()
		{
			frmFlightPlan form = FormWithRows(Row("A", 45, 9), Row("B", 45, 10));
			try
			{
				Set(form, "AutomaticFlightDate", false);
				Set(form, "FlightDate", Solstice);
				string dec = null, rise = null, set = null, caption = null;
				WithDialogs(() => Click(form, "TBDeclination"), f =>
				{
					caption = f.Text;
					dec = Get<Label>(f, "labelDeclination").Text;
					rise = Get<Label>(f, "labelSunrise").Text;
					set = Get<Label>(f, "labelSunset").Text;
					Assert.False(Get<Button>(f, "button1").Visible);
					return DialogResult.Cancel;
				});
				Assert.Equal("Magnetic declination", caption);
				Assert.Equal("1.2° E", dec);	// 1.18° east
				Assert.InRange(Hours(rise), 3 + 37 / 60.0 - 0.05, 3 + 37 / 60.0 + 0.05);
				Assert.InRange(Hours(set), 19 + 14 / 60.0 - 0.05, 19 + 14 / 60.0 + 0.05);
			}
			finally { form.Dispose(); }
		}

		[Fact]
		public void WestLongitudeFromDecimalAndMetresFromTheConverters()
		{
			// New York, 40°43'N 74°00'W.
			frmMagneticDeclination decl = new frmMagneticDeclination();
			decl.Language = new English();
			decl.FrmType = 2;
			decl.DataCalcolo = Solstice;
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = decl.ShowDialog(), f =>
			{
				if (f is frmDecimal || f is frmKT)
				{
					Get<TextBox>(f, "textBox1").Text = f is frmKT ? "305" : "-74";
					Get<Button>(f, "button1").PerformClick();
					return f.DialogResult;
				}
				Get<TextBox>(f, "textBox1").Text = "40";
				Get<TextBox>(f, "textBox2").Text = "43";
				Get<Button>(f, "button4").PerformClick();
				Get<Button>(f, "button5").PerformClick();
				Assert.Equal("1001", Get<TextBox>(f, "textBox7").Text);
				Assert.EndsWith(" W", Get<Label>(f, "labelDeclination").Text);
				return DialogResult.OK;
			});
			Assert.Equal(DialogResult.OK, r);
			Assert.True(decl.WestHemisphere);
			Assert.Equal(new[] { 74, 0, 0 }, new[] { decl.LonDegrees, decl.LonMinutes, decl.LonSeconds });
			Assert.Equal(new MagneticDeclination().geoMagGetDecRet(40 + 43 / 60.0, -74, 305, 6, 21, 2007), decl.Declination, 9);
			decl.Dispose();
		}

		static void SetDeviation(Form f, int row, uint degrees, bool west)
		{
			DataGrid grid = Get<DataGrid>(f, "dataGrid1");
			grid[row, 1] = degrees;
			grid[row, 2] = west;
		}

		[Fact]
		public void DeviationSetInSettingsIsStoredAndTurns090Into093()
		{
			// Due south to the equator (back course exactly 360), then along it (course exactly 090).
			frmFlightPlan form = FormWithRows(Row("N", 1, 9), Row("A", 0, 9), Row("B", 0, 10));
			bool pushed = Get<ToolBar>(form, "toolBar1").Buttons["TBMagnetic"].Pushed;
			try
			{
				Set(form, "AutomaticMagneticDeclination", false);
				Set(form, "MagneticDeclination", 0.0);
				if (!pushed) Click(form, "TBMagnetic");
				Assert.Equal(90, Get<PlanItem[]>(form, "MyPlanRows")[1].Heading);
				WithDialogs(() => Click(form, "TBSettings"), f =>
				{
					Assert.Equal("Settings", f.Text);
					Get<CheckBox>(f, "checkBox1").Checked = true;
					SetDeviation(f, 6, 3, true);
					SetDeviation(f, 0, 3, true);
					Get<Button>(f, "button1").PerformClick();
					return DialogResult.OK;
				});
				Assert.Equal(93, Get<PlanItem[]>(form, "MyPlanRows")[1].Heading);
				Assert.Equal(3, Get<PlanItem[]>(form, "MyPlanRows")[0].BackHeading);
				Assert.Equal("yes", Call(form, "getStoreService", "DefaultMagneticDeviation"));
				Set(form, "DefaultDeviation", new ArrayList());
				Call(form, "getStoreMagneticDeviation");
				DeviationItem stored = (DeviationItem)Get<ArrayList>(form, "DefaultDeviation")[6];
				Assert.Equal("090°", stored.Course);
				Assert.Equal(3u, stored.Degrees);
				Assert.True(stored.WestHemisphere);
			}
			finally
			{
				// The store is shared by the tests: its deviation and switches go back.
				ArrayList dev = Get<ArrayList>(form, "DefaultDeviation");
				if (dev.Count == 24)
					foreach (int i in new[] { 0, 6 }) { ((DeviationItem)dev[i]).Degrees = 0; ((DeviationItem)dev[i]).WestHemisphere = false; }
				Call(form, "setStoreMagneticDeviation");
				Call(form, "setStoreService", "DefaultMagneticDeviation", "no");
				if (!pushed) Click(form, "TBMagnetic");
				form.Dispose();
			}
		}

		[Fact]
		public void CancelledSettingsLeaveTheTableAsItWas()
		{
			frmFlightPlan form = FormWithRows(Row("A", 0, 9), Row("B", 0, 10));
			try
			{
				ArrayList before = Get<ArrayList>(form, "DefaultDeviation");
				WithDialogs(() => Click(form, "TBSettings"), f =>
				{
					SetDeviation(f, 6, 5, true);
					return DialogResult.Cancel;
				});
				Assert.Same(before, Get<ArrayList>(form, "DefaultDeviation"));
				Assert.Equal(0u, ((DeviationItem)before[6]).Degrees);
				Assert.False(((DeviationItem)before[6]).WestHemisphere);
			}
			finally { form.Dispose(); }
		}
	}
}
