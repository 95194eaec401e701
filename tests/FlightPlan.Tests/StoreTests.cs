using System;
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
		public void ServiceKeepsAValueAndIgnoresAnUnknownKey()
		{
			frmFlightPlan form = new frmFlightPlan(new string[0]);
			Call(form, "setStoreService", "DefaultSpeed", "222");
			Call(form, "setStoreService", "NoSuchKey", "1");
			Assert.Equal("222", Call(form, "getStoreService", "DefaultSpeed"));
			Assert.Equal("0", Call(form, "getStoreService", "NoSuchKey"));
		}
	}
}
