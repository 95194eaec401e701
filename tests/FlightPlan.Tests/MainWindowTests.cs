using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VallaRix.FU.FlightPlan;
using Xunit;
using static FlightPlan.Tests.TestHelpers;

namespace FlightPlan.Tests
{
	/// <summary>
	/// The main window's jobs, driven through the toolbar handler as the toolbar calls it.
	/// </summary>
	public class MainWindowTests
	{
		public MainWindowTests()
		{
			Messages.Clear();
			File.Delete(Path.Combine(Application.StartupPath, "FixDB.mdb"));
		}

		static PlanItem[] Rows(frmFlightPlan form) { return Get<PlanItem[]>(form, "MyPlanRows"); }
		static ToolBarButton Button(frmFlightPlan form, string name) { return Get<ToolBar>(form, "toolBar1").Buttons[name]; }
		static DataGrid Grid(frmFlightPlan form) { return Get<DataGrid>(form, "dataGrid1"); }

		static string SavedPlan()
		{
			string file = Path.Combine(Path.GetTempPath(), "fp-" + Guid.NewGuid().ToString("N") + ".fpl");
			frmFlightPlan form = FileFormatTests.PlanWithRows();
			Call(form, "WriteFpl", file);
			form.Dispose();
			return file;
		}

		[Fact]
		public void StartOpensThePlanOnTheCommandLineAndComputesTheLegs()
		{
			string file = SavedPlan();
			frmFlightPlan form = null;
			WithDialogs(() => form = NewForm(file));
			Assert.Empty(Messages);
			PlanItem[] rows = Rows(form);
			Assert.Equal(3, rows.Length);
			Assert.Same(rows, Grid(form).DataSource);
			// 45°00'N to 45°27'N is 50 km: 18 minutes at 170 km/h and 5.4 l at 18 l/h.
			Assert.Equal(50, rows[0].Distance, 0);
			Assert.Equal(18, rows[0].ETE);
			Assert.Equal(5.4, rows[0].Fuel, 6);
			Assert.Equal(0, rows[0].Heading);
			Assert.Equal(rows[0].TotETE + rows[1].ETE, rows[2].TotETE);
			Assert.Contains(file, Grid(form).CaptionText);
			File.Delete(file);
		}

		[Fact]
		public void StartWithAMissingFileSaysSoAndLeavesAnEmptyPlan()
		{
			frmFlightPlan form = null;
			WithDialogs(() => form = NewForm("/tmp/no-such-plan.fpl"));
			ILanguage en = new English();
			Assert.Equal(en.MsgNF1 + " /tmp/no-such-plan.fpl " + en.MsgNF2 + ".", Assert.Single(Messages));
			Assert.Empty(Rows(form));
			Assert.False(Button(form, "TBSave").Enabled);
		}

		[Fact]
		public void NewOnAChangedPlanAsksFirst()
		{
			frmFlightPlan form = FileFormatTests.PlanWithRows();
			WithDialogs(() => Click(form, "TBNew"), null, DialogResult.Cancel);
			Assert.Equal(new English().FPChanged, Assert.Single(Messages));
			Assert.Equal(3, Rows(form).Length);
			WithDialogs(() => Click(form, "TBNew"), null, DialogResult.No);
			Assert.Empty(Rows(form));
			Assert.False(Get<bool>(form, "NeedSave"));
		}

		[Fact]
		public void EveryFormatSavedThroughTheSaveDialogOpensAgainThroughTheOpenDialog()
		{
			frmFlightPlan form = FileFormatTests.PlanWithRows();
			// Save filter index -> extension, and the open filter index that reads it back.
			var formats = new[] { Tuple.Create(1, ".fpl", 1), Tuple.Create(2, ".mps", 2), Tuple.Create(5, ".gpx", 3), Tuple.Create(6, ".gtm", 4), Tuple.Create(7, ".rte", 5) };
			foreach (var f in formats)
			{
				string file = Path.Combine(Path.GetTempPath(), "fp-" + Guid.NewGuid().ToString("N"));
				SaveFileDialog save = Get<SaveFileDialog>(form, "ChooseSaveFileDialog");
				save.FileName = file + ".x";
				save.FilterIndex = f.Item1;
				WithDialogs(() => Call(form, "OnSaveFileDialogOK", save, new System.ComponentModel.CancelEventArgs()));
				Assert.True(File.Exists(file + f.Item2), f.Item2);

				frmFlightPlan read = NewForm();
				OpenFileDialog open = Get<OpenFileDialog>(read, "ChooseOpenFileDialog");
				open.FileName = file + f.Item2;
				open.FilterIndex = f.Item3;
				WithDialogs(() => Call(read, "OnOpenFileDialogOK", open, new System.ComponentModel.CancelEventArgs()));
				Assert.Empty(Messages);
				Assert.Equal(new[] { "AAA", "BBB", "CCC" }, Array.ConvertAll(Rows(read), r => r.IDDescription));
				Assert.Equal(Rows(form)[2].LongitudeString, Rows(read)[2].LongitudeString);
				read.Dispose();
			}
		}

		[Fact]
		public void RowCommandsMoveTheCurrentRowAndRecomputeTheTotals()
		{
			frmFlightPlan form = FileFormatTests.PlanWithRows();
			Grid(form).CurrentRowIndex = 2;
			Click(form, "TBUp");
			Click(form, "TBUp");
			Assert.Equal(new[] { "CCC", "AAA", "BBB" }, Array.ConvertAll(Rows(form), r => r.IDDescription));
			Assert.Equal(0, Grid(form).CurrentRowIndex);
			Assert.Equal(0, Rows(form)[1].Heading);
			Click(form, "TBDown");
			Click(form, "TBReverse");
			Assert.Equal(new[] { "BBB", "CCC", "AAA" }, Array.ConvertAll(Rows(form), r => r.IDDescription));
			Assert.Equal(1, Grid(form).CurrentRowIndex);
			WithDialogs(() => Click(form, "TBDelete"), null, DialogResult.Yes);
			Assert.Equal(new English().DelEl1 + ": CCC ?", Assert.Single(Messages));
			Assert.Equal(new[] { "BBB", "AAA" }, Array.ConvertAll(Rows(form), r => r.IDDescription));
			Assert.Equal(180, Rows(form)[0].Heading);
			Assert.Equal(Rows(form)[0].Distance, Rows(form)[1].TotDistance, 6);
			Assert.True(Get<bool>(form, "NeedSave"));
		}

		[Fact]
		public void TogglesChangeTheFiguresAtOnceAndAreKept()
		{
			frmFlightPlan form = FileFormatTests.PlanWithRows();
			// A new window computes the declination, as a new plan does: the 000 true leg turns
			// west of north by the declination at its start.
			Click(form, "TBMagnetic");
			DateTime today = DateTime.Today;
			double declination = new MagneticDeclination().geoMagGetDecRet(45, 9, (int)Call(form, "ft2m", 3000), today.Month, today.Day, today.Year);
			Assert.Equal((int)Math.Round(360 - declination), Rows(form)[0].Heading);
			DataGrid grid = Grid(form);
			Assert.StartsWith("GS=170", grid[0, 6].ToString());
			Click(form, "TBKT");
			Click(form, "TBHHMM");
			// 170 km/h is 92 kt, 50.04 km are 27.02 NM, 18 minutes are 0:18.
			Assert.StartsWith("GS=92", grid[0, 6].ToString());
			Assert.StartsWith("27.02", grid[0, 8].ToString());
			Assert.StartsWith("0:18", grid[0, 9].ToString());
			Assert.Equal(new English().GridColETEHM, grid.TableStyles[0].GridColumnStyles[9].HeaderText);

			frmFlightPlan again = NewForm();
			Assert.True(Button(again, "TBMagnetic").Pushed);
			Assert.True(Button(again, "TBKT").Pushed);
			Assert.True(Button(again, "TBHHMM").Pushed);
			Assert.Equal("CompleteETEHHMM", Grid(again).TableStyles[0].GridColumnStyles[9].MappingName);
			Click(again, "TBKT");
			Assert.Equal("SpeedsGS", Grid(again).TableStyles[0].GridColumnStyles[6].MappingName);
			Assert.Equal("no", Call(again, "getStoreService", "KTeNM"));
		}

		[Fact]
		public void LanguageButtonChangesTheCaptionsAndIsKept()
		{
			frmFlightPlan form = NewForm();
			Click(form, "TBItalian");
			ILanguage it = new Italian();
			Assert.Equal(it.TTNew, Button(form, "TBNew").ToolTipText);
			Assert.Equal(it.GridCaption, Grid(form).CaptionText);
			Assert.Equal(it.GridColFuel, Grid(form).TableStyles[0].GridColumnStyles["CompleteFuel"].HeaderText);
			Assert.False(Button(form, "TBEnglish").Pushed);

			frmFlightPlan again = NewForm();
			Assert.True(Button(again, "TBItalian").Pushed);
			Assert.Equal(it.TTExit, Button(again, "TBExit").ToolTipText);
			// The pushed language clicked again stays pushed.
			Click(again, "TBItalian");
			Assert.True(Button(again, "TBItalian").Pushed);
			Click(again, "TBPortuguese");
			Assert.Equal(new Portuguese().TTSave, Button(again, "TBSave").ToolTipText);
		}

		[Fact]
		public void AboutShowsTheVersion()
		{
			frmFlightPlan form = NewForm();
			string text = null;
			WithDialogs(() => Click(form, "TBAbout"), f => { text = ((frmAbout)f).textBox1.Text; return DialogResult.OK; });
			Assert.Contains(new English().Version + " 3.7.0", text);
		}

		[Fact]
		public void ExitAndClosingAChangedPlanAskToSave()
		{
			foreach (Form other in new System.Collections.Generic.List<Form>(Application.OpenForms.Cast<Form>()))
				other.Dispose();
			frmFlightPlan form = FileFormatTests.PlanWithRows();
			WithDialogs(() => Click(form, "TBExit"), null, DialogResult.Cancel);
			Assert.Equal(new English().FPChanged, Assert.Single(Messages));
			Assert.True(form.Visible);

			// "Yes" on a plan with a file saves it and lets the window close.
			string file = Path.Combine(Path.GetTempPath(), "fp-" + Guid.NewGuid().ToString("N") + ".fpl");
			Set(form, "ChosenFile", file);
			WithDialogs(() => form.Close(), null, DialogResult.Yes);
			Assert.True(File.Exists(file));
			Assert.True(form.IsDisposed);
			File.Delete(file);
		}
	}
}
