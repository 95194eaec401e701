using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>
	/// The store (FixDB.mdb) through the form's own methods. Each test starts from a fresh clone's
	/// state: no FixDB.mdb, so the first call makes it from FixDB.sql.
	/// </summary>
	public class StoreTests
	{
		public StoreTests()
		{
			Messages.Clear();
			File.Delete(Path.Combine(Application.StartupPath, "FixDB.mdb"));
		}

		[Fact]
		public void StartReadsTheStoreAndKeepsAToggle()
		{
			WithDialogs(() =>
			{
				frmFlightPlan form = NewForm();
				Click(form, "TBKT");
				form.Close();
			});
			frmFlightPlan again = null;
			WithDialogs(() => again = NewForm());
			Assert.Empty(Messages);		// no "Incorrect data base version!"
			Assert.True(Get<ToolBar>(again, "toolBar1").Buttons["TBKT"].Pushed);
			Assert.Equal("CompleteDistanceNM", Get(again, "Col8MappingName"));
			again.Close();
		}

		[Fact]
		public void ServiceKeepsAValueAndIgnoresAnUnknownKey()
		{
			frmFlightPlan form = new frmFlightPlan(new string[0]);
			Call(form, "setStoreService", "DefaultSpeed", "222");
			Call(form, "setStoreService", "NoSuchKey", "1");
			Assert.Equal("222", Call(form, "getStoreService", "DefaultSpeed"));
			Assert.Equal("0", Call(form, "getStoreService", "NoSuchKey"));
			Assert.Equal("3.7", Call(form, "getStoreService", "Version"));
			Assert.True(File.Exists(Path.Combine(Application.StartupPath, "FixDB.mdb")));
		}

		[Fact]
		public void DeviationTableRoundTrip()
		{
			frmFlightPlan form = new frmFlightPlan(new string[0]);
			ArrayList table = new ArrayList();
			for (int i = 0; i < 24; i++)
				table.Add(new DeviationItem((i * 15).ToString().PadLeft(3, '0') + "°", (uint)(i % 5), i % 3 == 1));
			Set(form, "DefaultDeviation", table);
			Call(form, "setStoreMagneticDeviation");

			frmFlightPlan other = new frmFlightPlan(new string[0]);
			Call(other, "getStoreMagneticDeviation");
			ArrayList read = Get<ArrayList>(other, "DefaultDeviation");
			Assert.Equal(24, read.Count);
			for (int i = 0; i < 24; i++)
			{
				DeviationItem a = (DeviationItem)table[i], b = (DeviationItem)read[i];
				Assert.Equal(a.Course, b.Course);
				Assert.Equal(a.Degrees, b.Degrees);
				// 0 west is stored as 0 and comes back east.
				Assert.Equal(a.WestHemisphere && a.Degrees > 0, b.WestHemisphere);
			}
		}

		[Fact]
		public void GtmRoundTripKeepsWaypoints()
		{
			string file = Path.Combine(Path.GetTempPath(), "storetest.gtm");
			PlanItem[] rows =
			{
				new PlanItem("LIML", 45, 26, 57, false, 9, 16, 42, false, 3500, 0, 170, 0, 0, 0, 18, "Linate"),
				new PlanItem("SBGR", 23, 26, 8, true, 46, 28, 23, true, 2500, 0, 170, 0, 0, 0, 18, "Guarulhos"),
			};
			frmFlightPlan form = NewForm(), other = NewForm();
			Set(form, "MyPlanRows", rows);
			WithDialogs(() =>
			{
				Call(form, "WriteGtm", file);
				Call(other, "ReadGtm", file);
			});
			Assert.Empty(Messages);
			PlanItem[] read = Get<PlanItem[]>(other, "MyPlanRows");
			Assert.Equal(rows.Length, read.Length);
			for (int i = 0; i < rows.Length; i++)
			{
				PlanItem a = rows[i], b = read[i];
				Assert.Equal(a.IDDescription, b.IDDescription);
				Assert.Equal(new object[] { a.LatDegrees, a.LatMinutes, a.LatSeconds, a.SouthHemisphere, a.LonDegrees, a.LonMinutes, a.LonSeconds, a.WestHemisphere },
					new object[] { b.LatDegrees, b.LatMinutes, b.LatSeconds, b.SouthHemisphere, b.LonDegrees, b.LonMinutes, b.LonSeconds, b.WestHemisphere });
				// The file holds whole metres: within a metre.
				Assert.InRange(b.Altitude, a.Altitude - 3, a.Altitude + 3);
			}
			form.Close();
			other.Close();
			File.Delete(file);
		}
	}
}
