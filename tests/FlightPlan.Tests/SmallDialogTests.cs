/*
 * Exercises the speed, altitude, coordinate and ID dialogs of the flight-plan form, either through
 * the toolbar button that opens each one or by showing the dialog directly, and answers every
 * modal window through WithDialogs. Plan builds three rows and selects the first and last, so each
 * test can check that only the selected rows change. Answers record what a dialog displayed in the
 * static Seen, which is asserted only after WithDialogs returns. The converter tests chain two
 * modal dialogs: the outer one is answered by posting a click on its converter button, which opens
 * frmKT for the same answer to fill in.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>frmSpeed, frmKT, frmAltitude, frmDecimal, frmID and frmFlightPlanID, driven as their callers drive them.</summary>
	public class SmallDialogTests
	{
		/// <summary>
		/// Messages and Seen are static and shared by every test, so they are reset here, and the
		/// database file is deleted so no test starts from state stored by another.
		/// </summary>
		public SmallDialogTests()
		{
			Messages.Clear();
			Seen = null;
			File.Delete(Path.Combine(Application.StartupPath, "FixDB.mdb"));
		}

		/// <summary>A plan of three rows, the first and the last selected.</summary>
		static frmFlightPlan Plan()
		{
			frmFlightPlan form = NewForm();
			Call(form, "AddPlanElement", "LT-AAA", 45, 0, 0, false, 9, 0, 0, false, 3000, 100, 150, 18, "Start", true);
			Call(form, "AddPlanElement", "LT-BBB", 45, 27, 0, false, 9, 0, 0, false, 4500, 200, 170, 5, "Middle", true);
			Call(form, "AddPlanElement", "CCC", 45, 27, 0, false, 9, 30, 30, true, 5000, 300, 150, 7, "End", true);
			DataGrid grid = Get<DataGrid>(form, "dataGrid1");
			// DataGrid.Select adds a row to the selection without clearing the others, so rows 0
			// and 2 end up selected and row 1 stays out.
			grid.Select(0);
			grid.Select(2);
			return form;
		}

		static PlanItem[] Rows(frmFlightPlan form) { return Get<PlanItem[]>(form, "MyPlanRows"); }

		static TextBox Box(Form f, string name = "textBox1") { return Get<TextBox>(f, name); }

		/// <summary>Presses OK as the user does and returns the form's DialogResult.</summary>
		static DialogResult Ok(Form f)
		{
			// The button's handler decides the result; if it refuses the input, DialogResult can
			// stay None and the dialog remains open.
			Get<Button>(f, "button1").PerformClick();
			return f.DialogResult;
		}

		/// <summary>What the answered dialog showed; kept for asserting after it closes (an assert failing inside an answer would leave the dialog open).</summary>
		static string Seen;

		/// <summary>Answers the dialog opened by a converter button: keeps its caption, value and length in Seen, types a value.</summary>
		static Func<Form, DialogResult> Converter(string button, string typed)
		{
			return f =>
			{
				if (f is frmKT)
				{
					// Caption, prefilled value and MaxLength joined by bars, e.g. "Convert
					// Knots|81|3", where 150 km/h divided by 1.852 is 80.99 and is shown as 81.
					Seen = f.Text + "|" + Box(f).Text + "|" + Box(f).MaxLength;
					Box(f).Text = typed;
					return Ok(f);
				}
				// The outer dialog: its converter button opens frmKT once this tick is over.
				f.BeginInvoke((Action)delegate
				{
					// The converter handler is invoked by reflection with the arguments of a click
					// event; it shows frmKT modally, so this call returns only after the branch
					// above has closed it.
					Call(f, button, null, EventArgs.Empty);
					f.DialogResult = Ok(f);
				});
				// None leaves the outer dialog's result to the posted delegate rather than to
				// WithDialogs.
				return DialogResult.None;
			};
		}

		[Fact]
		public void SpeedKnotsConverterTurns108KnotsInto200Kmh()
		{
			frmFlightPlan form = Plan();
			WithDialogs(() => Click(form, "TBSpeed"), Converter("button5_Click", "108"));
			Assert.Equal("Convert Knots|81|3", Seen);   // 150 km/h of the first selected row
			PlanItem[] rows = Rows(form);
			// 108 knots times 1.852 is 200.016 km/h, stored as 200 in both selected rows, while
			// row 1 keeps 170.
			Assert.Equal(new[] { 200, 170, 200 }, new[] { rows[0].Speed, rows[1].Speed, rows[2].Speed });
			Assert.True(Get<bool>(form, "NeedSave"));
			form.Dispose();
		}

		[Fact]
		public void AltitudeMetresConverterTurns1000MetresInto3281Feet()
		{
			frmFlightPlan form = Plan();
			WithDialogs(() => Click(form, "TBAltitude"), Converter("button5_Click", "1000"));
			Assert.Equal("Convert Meters|914|4", Seen);  // 3000 ft of the first selected row
			PlanItem[] rows = Rows(form);
			// 1000 m divided by 0.3048 is 3280.84 ft, rounded to 3281 in the selected rows, while
			// row 1 keeps 4500.
			Assert.Equal(new[] { 3281, 4500, 3281 }, new[] { rows[0].Altitude, rows[1].Altitude, rows[2].Altitude });
			form.Dispose();
		}

		static frmDecimal ShowDecimal(int frmType, double typed, out DialogResult r)
		{
			frmDecimal frmD = new frmDecimal();
			frmD.Language = new English();
			frmD.FrmType = frmType;
			DialogResult res = DialogResult.None;
			WithDialogs(() => res = frmD.ShowDialog(), f =>
			{
				Seen = f.Text;
				// Formatted with the current culture, as a user on this machine would type it.
				Box(f).Text = typed.ToString(CultureInfo.CurrentCulture);
				return Ok(f);
			});
			r = res;
			return frmD;
		}

		[Fact]
		public void DecimalTurnsMinus12Point5Into12Degrees30MinutesSouthWest()
		{
			DialogResult r;
			// Minus 12.5 gives 12 degrees plus half a degree, which is 30 minutes; the sign
			// becomes the SouthWestHemisphere flag rather than a negative degree.
			frmDecimal frmD = ShowDecimal(1, -12.5, out r);
			Assert.Equal(DialogResult.OK, r);
			Assert.Equal("Convert Latitude", Seen);
			Assert.Equal(new[] { 12, 30, 0 }, new[] { frmD.Degrees, frmD.Minutes, frmD.Seconds });
			Assert.True(frmD.SouthWestHemisphere);
			frmD.Dispose();
		}

		[Fact]
		public void DecimalRoundsToWholeSecondsWithoutReaching60()
		{
			DialogResult r;
			// 45.99999 is 45 degrees 59 minutes 59.964 seconds; rounding the seconds gives 60,
			// which must carry into the minutes and then the degrees to give 46 0 0.
			frmDecimal frmD = ShowDecimal(2, 45.99999, out r);
			Assert.Equal("Convert Longitude", Seen);
			Assert.Equal(new[] { 46, 0, 0 }, new[] { frmD.Degrees, frmD.Minutes, frmD.Seconds });
			Assert.False(frmD.SouthWestHemisphere);
			frmD.Dispose();
		}

		[Fact]
		public void FlightPlanIDReturnsTheNewPrefixAndTheCheckedOption()
		{
			frmFlightPlan form = Plan();
			Set(form, "PlanID", "LT");
			WithDialogs(() => Click(form, "TBID"), f =>
			{
				// Both boxes open with the plan's current ID, LT.
				Seen = Box(f).Text + "|" + Box(f, "textBox2").Text;
				Box(f, "textBox2").Text = "XYZ";
				Get<CheckBox>(f, "checkBox1").Checked = true;
				return Ok(f);
			});
			Assert.Equal("LT|LT", Seen);
			PlanItem[] rows = Rows(form);
			// Only the first row is expected renamed: LT-BBB is not selected, and CCC, though
			// selected, has no LT prefix to replace.
			Assert.Equal(new[] { "XYZ-AAA", "LT-BBB", "CCC" }, new[] { rows[0].IDDescription, rows[1].IDDescription, rows[2].IDDescription });
			Assert.Equal("XYZ", Get(form, "PlanID"));
			form.Dispose();
		}

		[Fact]
		public void IDAsksForAFreeIDWhenThePickedFixIsInThePlan()
		{
			frmFlightPlan form = Plan();
			WithDialogs(() => Click(form, "TBDB"), f =>
			{
				if (f is frmDBFix)
				{
					// The fix picker is answered without a click: its ID is set to one already in
					// the plan, which makes the form ask for another ID through frmID.
					Set(f, "ID", "LT-BBB");
					return DialogResult.OK;
				}
				Seen = f.Text + "|" + Box(f).Text;
				Box(f).Text = "LT-BBB2";
				return Ok(f);
			});
			Assert.Equal("Insert ID|LT-BBB", Seen);
			// The new fix is appended after the three existing rows, under the ID typed into
			// frmID.
			Assert.Equal("LT-BBB2", Rows(form)[3].IDDescription);
			form.Dispose();
		}

		[Fact]
		public void EachDialogOpensWithItsTexts()
		{
			ILanguage lang = new English();
			Action<Form, string, string> opens = (f, caption, label) =>
			{
				// Language is set before Show, so the texts applied when the form loads come from
				// it; each label is expected to end with a colon.
				Set(f, "Language", lang);
				f.Show();
				Assert.Equal(caption, f.Text);
				Assert.Equal(label + ":", Get<Label>(f, "label5").Text);
				Assert.Equal(lang.OK, Get<Button>(f, "button1").Text);
				f.Dispose();
			};
			opens(new frmKT { FrmType = 1 }, lang.frmKTCaptionKT, lang.frmKTKT);
			opens(new frmKT { FrmType = 2 }, lang.frmKTCaptionM, lang.frmKTM);
			opens(new frmDecimal { FrmType = 1 }, lang.frmDecimalCaptionLat, lang.frmDecimalLat);
			opens(new frmDecimal { FrmType = 2 }, lang.frmDecimalCaptionLon, lang.frmDecimalLon);
			opens(new frmAltitude(), lang.frmAltitudeCaption, lang.frmAltitudeAlt);
			opens(new frmSpeed(), lang.frmSpeedCaption, lang.frmSpeedSpeed);
			opens(new frmID(), lang.frmIDCaption, lang.frmIDID);
			frmFlightPlanID fp = new frmFlightPlanID { PlanID = "", FlightPlanID = "" };
			fp.Language = lang;
			// frmFlightPlanID is checked on its caption and check box text rather than through
			// opens.
			fp.Show();
			Assert.Equal(lang.frmFlightPlanIDCaption, fp.Text);
			Assert.Equal(lang.frmFlightPlanIDCheck, Get<CheckBox>(fp, "checkBox1").Text);
			fp.Dispose();
		}
	}
}
