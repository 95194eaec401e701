using System;
using System.Globalization;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>frmSpeed, frmKT, frmAltitude, frmDecimal, frmID and frmFlightPlanID, driven as their callers drive them.</summary>
	public class SmallDialogTests
	{
		static TextBox Box(Form f, string name = "textBox1") { return Get<TextBox>(f, name); }

		/// <summary>Presses OK as the button does: the form's DialogResult, then the Click handler, which may undo it.</summary>
		static DialogResult Ok(Form f)
		{
			f.DialogResult = DialogResult.OK;
			Call(f, "button1_Click", null, EventArgs.Empty);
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
					Seen = f.Text + "|" + Box(f).Text + "|" + Box(f).MaxLength;
					Box(f).Text = typed;
					return Ok(f);
				}
				// The outer dialog: its converter button opens frmKT once this tick is over.
				f.BeginInvoke((Action)delegate
				{
					Call(f, button, null, EventArgs.Empty);
					f.DialogResult = Ok(f);
				});
				return DialogResult.None;
			};
		}

		[Fact]
		public void SpeedKnotsConverterTurns108KnotsInto200Kmh()
		{
			// As TBSpeed does.
			frmSpeed frmSp = new frmSpeed();
			frmSp.Language = new English();
			frmSp.Speed = 150;
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = frmSp.ShowDialog(), Converter("button5_Click", "108"));
			Assert.Equal(DialogResult.OK, r);
			Assert.Equal("Convert Knots|81|3", Seen);
			Assert.Equal(200, frmSp.Speed);
			frmSp.Dispose();
		}

		[Fact]
		public void AltitudeMetresConverterTurns1000MetresInto3281Feet()
		{
			// As TBAltitude does; 3000 ft are shown as 914 m.
			frmAltitude frmAlt = new frmAltitude();
			frmAlt.Language = new English();
			frmAlt.Altitude = 3000;
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = frmAlt.ShowDialog(), Converter("button5_Click", "1000"));
			Assert.Equal(DialogResult.OK, r);
			Assert.Equal("Convert Meters|914|4", Seen);
			Assert.Equal(3281, frmAlt.Altitude);
			frmAlt.Dispose();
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
			frmDecimal frmD = ShowDecimal(2, 45.99999, out r);
			Assert.Equal("Convert Longitude", Seen);
			Assert.Equal(new[] { 46, 0, 0 }, new[] { frmD.Degrees, frmD.Minutes, frmD.Seconds });
			Assert.False(frmD.SouthWestHemisphere);
			frmD.Dispose();
		}

		[Fact]
		public void DecimalStaysOpenOnAMinusAlone()
		{
			frmDecimal frmD = new frmDecimal();
			frmD.Language = new English();
			frmD.Show();
			Box(frmD).Text = "-";
			Assert.Equal(DialogResult.None, Ok(frmD));
			frmD.Dispose();
		}

		[Fact]
		public void NumberBoxesTakeOnlyTheirCharacters()
		{
			Func<Form, char, bool> takes = (f, c) =>
			{
				KeyPressEventArgs e = new KeyPressEventArgs(c);
				Call(f, "textBox1_KeyPress", null, e);
				return !e.Handled;
			};
			frmKT kt = new frmKT();
			frmDecimal dec = new frmDecimal();
			char sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
			Assert.True(takes(kt, '7') && takes(kt, '\b'));
			Assert.False(takes(kt, '-') || takes(kt, sep) || takes(kt, 'a'));
			Assert.True(takes(dec, '7') && takes(dec, '-') && takes(dec, sep));
			Assert.False(takes(dec, 'a') || takes(dec, ' '));
			kt.Dispose();
			dec.Dispose();
		}

		[Fact]
		public void FlightPlanIDReturnsTheNewPrefixAndTheCheckedOption()
		{
			// As TBID does: the old prefix of the selected IDs and the plan's ID go in.
			frmFlightPlanID frmID = new frmFlightPlanID();
			frmID.Language = new English();
			frmID.PlanID = "ABC";
			frmID.FlightPlanID = "OLD";
			DialogResult r = DialogResult.None;
			WithDialogs(() => r = frmID.ShowDialog(), f =>
			{
				Seen = Box(f).Text + "|" + Box(f, "textBox2").Text;
				Box(f, "textBox2").Text = "XYZ";
				Get<CheckBox>(f, "checkBox1").Checked = true;
				return Ok(f);
			});
			Assert.Equal(DialogResult.OK, r);
			Assert.Equal("ABC|OLD", Seen);
			Assert.Equal("ABC", frmID.PlanID);
			Assert.Equal("XYZ", frmID.FlightPlanID);
			Assert.True(frmID.EditProperties);
			frmID.Dispose();
		}

		[Fact]
		public void IDReturnsTheFreeIDTyped()
		{
			// As FixManage does when the fix's ID is already in the plan.
			frmID myfrmID = new frmID();
			myfrmID.Language = new English();
			myfrmID.ID = "LIMJ";
			WithDialogs(() => myfrmID.ShowDialog(), f =>
			{
				Seen = Box(f).Text;
				Box(f).Text = "LIMJ2";
				return Ok(f);
			});
			Assert.Equal("LIMJ", Seen);
			Assert.Equal("LIMJ2", myfrmID.ID);
			myfrmID.Dispose();
		}

		[Theory]
		[InlineData("English")]
		[InlineData("Italian")]
		[InlineData("Portuguese")]
		public void EachDialogOpensWithItsTexts(string name)
		{
			ILanguage lang = (ILanguage)Activator.CreateInstance(typeof(English).Assembly.GetType("VallaRix.FU.FlightPlan." + name));
			Action<Form, string, string> opens = (f, caption, label) =>
			{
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
			fp.Show();
			Assert.Equal(lang.frmFlightPlanIDCaption, fp.Text);
			Assert.Equal(lang.frmFlightPlanIDCheck, Get<CheckBox>(fp, "checkBox1").Text);
			fp.Dispose();
		}
	}
}
