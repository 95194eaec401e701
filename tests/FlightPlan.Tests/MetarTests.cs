using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>
	/// TBMetarReader: frmMetarReader, then MetarReader.exe (the stand-in beside FlightPlan.exe,
	/// which writes the line it received to MetarReader.txt); CheckICAODB and the button.
	/// </summary>
	public class MetarTests
	{
		// The tests' folder, where FlightPlan.exe, MetarReader.exe and ICAO.sql are.
		static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
		static readonly string Received = Path.Combine(Dir, "MetarReader.txt");

		/// <summary>A form with three rows: 45°30'36"N 9°15'30"E, 1°23'45"S 123°45'00"W, 10°00'00"N 20°00'00"E.</summary>
		static frmFlightPlan FormWithRows()
		{
			frmFlightPlan form = NewForm();
			Call(form, "AddPlanElement", "A", 45, 30, 36, false, 9, 15, 30, false, 1000, 0, 100, 0, "Alpha", true);
			Call(form, "AddPlanElement", "B", 1, 23, 45, true, 123, 45, 0, true, 1000, 0, 100, 0, "Bravo", true);
			Call(form, "AddPlanElement", "C", 10, 0, 0, false, 20, 0, 0, false, 1000, 0, 100, 0, "Charlie", true);
			return form;
		}

		/// <summary>Ids of the running MetarReader.exe processes.</summary>
		static HashSet<int> MetarProcesses()
		{
			HashSet<int> ids = new HashSet<int>();
			foreach (Process p in Process.GetProcesses())
			{
				try
				{
					if (File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains("MetarReader.exe"))
						ids.Add(p.Id);
				}
				catch (IOException) { }
				catch (UnauthorizedAccessException) { }
			}
			return ids;
		}

		/// <summary>
		/// Clicks TBMetarReader, answering frmMetarReader with answer, and returns the text the
		/// stand-in wrote (null when none was started); the stand-in started is ended.
		/// </summary>
		static string ClickMetar(frmFlightPlan form, Func<Form, DialogResult> answer)
		{
			File.Delete(Received);
			HashSet<int> before = MetarProcesses();
			WithDialogs(() => Click(form, "TBMetarReader"), answer);
			// A started process shows its command line once it has run mono; it may not have yet.
			string text = null;
			HashSet<int> started = new HashSet<int>();
			for (int i = 0; i < 300 && (text == null || !text.Contains("Radius")); i++)
			{
				Thread.Sleep(100);
				started = MetarProcesses();
				started.ExceptWith(before);
				if (started.Count == 0 && i >= 20)
					break;
				try { text = File.ReadAllText(Received); } catch (IOException) { }
			}
			foreach (int id in started)
				Process.GetProcessById(id).Kill();
			return text;
		}

		/// <summary>Answers frmMetarReader as a user typing the radius and pressing OK.</summary>
		static DialogResult OkWithMiles(Form f, string miles, List<string> searchNear)
		{
			searchNear.Add(Get<TextBox>(f, "textBox3").Text);
			Get<TextBox>(f, "textBox2").Text = miles;
			Call(f, "button1_Click", f, EventArgs.Empty);
			return DialogResult.OK;
		}

		[Fact]
		public void TwoSelectedRowsAreSentToMetarReader()
		{
			frmFlightPlan form = FormWithRows();
			DataGrid grid = Get<DataGrid>(form, "dataGrid1");
			grid.Select(0);
			grid.Select(1);
			List<string> shown = new List<string>();

			string text = ClickMetar(form, f => OkWithMiles(f, "50", shown));

			Assert.Equal("A - Alpha - 45°30'36\"N - 009°15'30\"E\r\nB - Bravo - 01°23'45\"S - 123°45'00\"W", shown[0]);
			string[] lines = text.Split(new[] { "\r\n" }, StringSplitOptions.None);
			Assert.Equal("2 453036N 0091530E 012345S 1234500W 0 50", lines[0]);
			Assert.Equal(50, Get<int>(form, "MilesRange"));
			form.Dispose();
		}

		[Fact]
		public void WithoutSelectionTheCurrentRowIsSent()
		{
			frmFlightPlan form = FormWithRows();
			Get<DataGrid>(form, "dataGrid1").CurrentRowIndex = 2;
			List<string> shown = new List<string>();

			string text = ClickMetar(form, f => OkWithMiles(f, "30", shown));

			Assert.Equal("C - Charlie - 10°00'00\"N - 020°00'00\"E", shown[0]);
			Assert.StartsWith("1 100000N 0200000E 0 30\r\n", text);
			form.Dispose();
		}

		[Fact]
		public void CancelStartsNothingAndKeepsTheRadius()
		{
			frmFlightPlan form = FormWithRows();
			Set(form, "MilesRange", 20);

			string text = ClickMetar(form, f => { Get<TextBox>(f, "textBox2").Text = "99"; return DialogResult.Cancel; });

			Assert.Null(text);
			Assert.Equal(20, Get<int>(form, "MilesRange"));
			form.Dispose();
		}

		[Fact]
		public void StandInVersionEnablesTheButton()
		{
			File.Delete(Path.Combine(Dir, "ICAO.mdb"));
			frmFlightPlan form = FormWithRows();

			Assert.True(Get<ToolBar>(form, "toolBar1").Buttons["TBMetarReader"].Enabled);
			form.Dispose();
		}

		[Fact]
		public void WithoutICAODatabaseTheButtonStaysDisabled()
		{
			File.Delete(Path.Combine(Dir, "ICAO.mdb"));
			File.Move(Path.Combine(Dir, "ICAO.sql"), Path.Combine(Dir, "ICAO.sql.away"));
			try
			{
				frmFlightPlan form = FormWithRows();
				Assert.Equal("0", Call(form, "CheckICAODB"));
				Assert.False(Get<ToolBar>(form, "toolBar1").Buttons["TBMetarReader"].Enabled);
				form.Dispose();
			}
			finally
			{
				File.Move(Path.Combine(Dir, "ICAO.sql.away"), Path.Combine(Dir, "ICAO.sql"));
			}
		}
	}
}
