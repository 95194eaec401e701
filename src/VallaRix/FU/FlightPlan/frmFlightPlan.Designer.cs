using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VallaRix.FU.FlightPlan
{
	public partial class frmFlightPlan : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.ImageList imageList3;
		private System.Windows.Forms.OpenFileDialog ChooseOpenFileDialog;
		private System.Windows.Forms.SaveFileDialog ChooseSaveFileDialog;
		private System.Windows.Forms.PrintDialog ChoosePrintDialog;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Drawing.Printing.PrintDocument ThePrintDocument;

		// Piano di volo
		private PlanItem[] MyPlanRows = new PlanItem[0];
		internal static ILanguage Language;
		private string[] argLine;
		private string FileNameToOpen = "";
		private string ChosenFile = "";
		private string MyFilePath = "";
		private bool NeedSave;
		private bool SaveButton;
		private int LoadIndex = 1;
		private int SaveIndex = 1;
		private int OziRteIndex = -1;

		// Proprieta' del piano di volo
		private string FPTitle = "";
		private string FPRules = "V";
		private string FPType = "G";
		private string PlanID = "";
		private string FPPilot = "";
		private string FPDeparture = "";
		private string FPNDeparture = "";
		private string FPArrival = "";
		private string FPNArrival = "";
		private string FPDescription = "";
		private double HourFuel;
		private double MagneticDeclination;
		private bool AutomaticMagneticDeclination = true;
		private bool AutomaticFlightDate = true;
		private DateTime FlightDate = DateTime.Today;
		private VallaRix.FU.FlightPlan.MagneticDeclination MagDec = new VallaRix.FU.FlightPlan.MagneticDeclination();

		// Impostazioni
		private int DefaultFuel;
		private int DefaultSpeed;
		private int DefaultIcon;
		private int SpeedType;
		private int MyElevationService;
		private bool DefaultMagneticDeviation;
		private ArrayList DefaultDeviation = new ArrayList();
		private bool MetarReaderDB;
		private int AircraftPosCodSource;
		private int MilesRange;
		private string source = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\FixDB.mdb";
		private OleDbConnection MyIconConnection;

		// Griglia e stampa
		private string Col6MappingName = "SpeedsGS";
		private string Col8MappingName = "CompleteDistance";
		private string Col9MappingName = "CompleteETE";
		private int PrintType = 1;
		private int PrintCourseType = 1;
		private int PrintMeasureUnit = 1;
		private int PrintTimeType = 1;
		private int ItemToPrint;
		private int PageNumber;
		private Icon PreviewIcon;

		private static readonly string[] ToolBarButtonNames = {
			"TBNew", "TBOpen", "TBSave", "TBSaveAs", "TBPreview", "TBPrint", "TBFlightLog", "TBMagnetic", "TBKT", "TBHHMM",
			"TBProperties", "TBFPUpload", "TBAdd", "TBEdit", "TBDelete", "TBUp", "TBDown", "TBReverse", "TBDeclination",
			"TBTerrainAlt", "TBAltitudeGraph", "TBAltitude", "TBSpeed", "TBID", "TBMetarReader", "TBMapSource",
			"TBGoogleEarth", "TBTrackMaker", "TBDB", "TBSettings", "TBEnglish", "TBItalian", "TBPortuguese", "TBAbout", "TBExit" };
		private static readonly string[] ToggleButtonNames = {
			"TBFlightLog", "TBMagnetic", "TBKT", "TBHHMM", "TBEnglish", "TBItalian", "TBPortuguese" };

		public frmFlightPlan(string[] args)
		{
			argLine = args;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.imageList3 = new System.Windows.Forms.ImageList(this.components);
			this.ChooseOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.ChooseSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.ChoosePrintDialog = new System.Windows.Forms.PrintDialog();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.ThePrintDocument = new System.Drawing.Printing.PrintDocument();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1 (toolbar pictures), imageList2 (the 119 waypoint icons), imageList3 (print logo):
			// blank placeholders
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
			for (int i = 0; i < ToolBarButtonNames.Length; i++)
				this.imageList1.Images.Add(new Bitmap(32, 32));
			this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
			for (int i = 0; i < 119; i++)
				this.imageList2.Images.Add(new Bitmap(16, 16));
			this.imageList3.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList3.ImageSize = new System.Drawing.Size(128, 41);
			this.imageList3.Images.Add(new Bitmap(128, 41));
			// 
			// toolBar1
			// 
			for (int i = 0; i < ToolBarButtonNames.Length; i++)
			{
				ToolBarButton button = new ToolBarButton();
				button.Name = ToolBarButtonNames[i];
				button.ImageIndex = i;
				if (Array.IndexOf(ToggleButtonNames, button.Name) >= 0)
					button.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
				this.toolBar1.Buttons.Add(button);
			}
			this.toolBar1.ButtonSize = new System.Drawing.Size(39, 38);
			this.toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.toolBar1.DropDownArrows = true;
			this.toolBar1.ImageList = this.imageList1;
			this.toolBar1.Name = "toolBar1";
			this.toolBar1.ShowToolTips = true;
			this.toolBar1.TabIndex = 0;
			this.toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// dataGrid1
			// 
			this.dataGrid1.DataMember = "";
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.ReadOnly = true;
			this.dataGrid1.TabIndex = 1;
			this.dataGrid1.CurrentCellChanged += new System.EventHandler(this.Grid_CurCellChange);
			// 
			// ChooseOpenFileDialog, ChooseSaveFileDialog
			// 
			this.ChooseOpenFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OnOpenFileDialogOK);
			this.ChooseSaveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.OnSaveFileDialogOK);
			// 
			// ThePrintDocument
			// 
			this.ThePrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.ThePrintDocument_PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			// 
			// frmFlightPlan
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1000, 560);
			this.Controls.Add(this.dataGrid1);
			this.Controls.Add(this.toolBar1);
			this.Name = "frmFlightPlan";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Flight Plan";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmFlightPlan_Closing);
			this.Load += new System.EventHandler(this.frmFlightPlan_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The system's UI language as a Windows language ID (LCID).
		/// </summary>
		private static int GetSystemDefaultLangID()
		{
			return CultureInfo.CurrentUICulture.LCID;
		}

		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new frmFlightPlan(args));
		}
	}
}
