/*
 * Waypoints are read from a chosen file and written into the fix database. Load sets the captions
 * and fills the owner-drawn icon combo, whose items are painted with the imageList1 image of the
 * same index; button3 puts a picked path in the text box. OK checks the path, picks the GPX loader
 * or LoadPCX5Waypoints by extension, then saves each fix as a new one, or over the stored fix with
 * the same IDDescription when radioButton1 is checked. LoadPCX5Waypoints reads fixed columns and
 * turns each coordinate's decimal minutes into whole minutes and seconds through DegMin2DegMinSec.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Imports the waypoints of a .wpt (PCX5 text) or .gpx file into the fix table. The caller sets
	/// Language and IconElement (the icon of waypoints that name none); OK imports, overwriting or
	/// ignoring the fixes whose ID is already there.
	/// </summary>
	public class frmImportWPT : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		private int m_IconElement;

		private ILanguage MyLanguage;

		private System.ComponentModel.IContainer components = null;

		public frmImportWPT()
		{
			InitializeComponent();
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportWPT));
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button3 = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SuspendLayout();
			// 
			// imageList1 (the 119 waypoint icons, as the main window's imageList2): blank placeholders
			// 
			imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			imageList1.ImageSize = new System.Drawing.Size(16, 16);
			for (int i = 0; i < 119; i++)
				imageList1.Images.Add(new Bitmap(16, 16));
			// 
			// textBox1 (the file)
			// 
			textBox1.Location = new System.Drawing.Point(8, 11);
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(304, 20);
			textBox1.TabIndex = 0;
			// 
			// button3 (choose the file)
			// 
			button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			button3.Location = new System.Drawing.Point(320, 8);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(26, 26);
			button3.TabIndex = 1;
			button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(8, 47);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(80, 16);
			label1.TabIndex = 2;
			// 
			// comboBox1 (default icon)
			// 
			comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBox1.ItemHeight = 18;
			comboBox1.Location = new System.Drawing.Point(96, 44);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new System.Drawing.Size(250, 24);
			comboBox1.TabIndex = 3;
			comboBox1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox1_DrawItem);
			// 
			// radioButton1 (overwrite), radioButton2 (ignore)
			// 
			radioButton1.Location = new System.Drawing.Point(8, 80);
			radioButton1.Name = "radioButton1";
			radioButton1.Size = new System.Drawing.Size(338, 20);
			radioButton1.TabIndex = 4;
			radioButton2.Checked = true;
			radioButton2.Location = new System.Drawing.Point(8, 104);
			radioButton2.Name = "radioButton2";
			radioButton2.Size = new System.Drawing.Size(338, 20);
			radioButton2.TabIndex = 5;
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(8, 136);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 6;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(218, 136);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 7;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmImportWPT
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(356, 176);
			Controls.AddRange(new Control[] {button2, button1, radioButton2, radioButton1, comboBox1, label1, button3, textBox1});
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmImportWPT";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Load += new System.EventHandler(this.frmImportWPT_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>The icon of the waypoints whose file names none.</summary>
		public int IconElement{
			get{return m_IconElement;}
			set{m_IconElement=value;}
		}

		private void frmImportWPT_Load(object sender, System.EventArgs e)
		{
			// Language must be assigned before the form loads, because every caption is read from
			// it here.
			this.Text=Language.frmImportWPTCaption;
			label1.Text=Language.frmImportWPTIcon+":";
			radioButton1.Text=Language.frmImportWPTOpt1;
			radioButton2.Text=Language.frmImportWPTOpt2;
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			openFileDialog1.Filter=Language.frmImportWPTLoadFilter;
			comboBox1.Items.Clear();
			comboBox1.Items.AddRange(IconsListNames.GetNames(Language));
			// IconElement must be a valid index into the names just added; a value past the last
			// one makes the SelectedIndex setter throw ArgumentOutOfRangeException.
			comboBox1.SelectedIndex=IconElement;
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			if (openFileDialog1.ShowDialog(this)==DialogResult.OK)
				textBox1.Text=openFileDialog1.FileName;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			PlanItem[] fixes;
			OleDbConnection myConnection;
			int found;

			// Without a file, a missing file or a file in another coordinate system, the form stays open.
			if (textBox1.Text==""){
				return;
			}
			if (!File.Exists(textBox1.Text)){
				MessageBox.Show(this,Language.MsgNF1+" "+textBox1.Text+" "+Language.MsgNF2+".","Flight Plan");
				return;
			}
			// The combo's choice is kept in IconElement, so the caller can read it back, and it is
			// passed to the loader as the icon for the imported fixes.
			IconElement=comboBox1.SelectedIndex;
			// ToLower makes the test ignore case, so .GPX also goes to the GPX loader; every other
			// extension is read as PCX5 text.
			if (Path.GetExtension(textBox1.Text).ToLower()==".gpx")
				fixes=new GPXLoader().LoadGPXWaypoints(textBox1.Text,IconElement);
			else
				fixes=LoadPCX5Waypoints(textBox1.Text,IconElement);
			// LoadPCX5Waypoints gives null when no U record names the LAT LON DM system; in that
			// case the message is shown and nothing is written.
			if (fixes==null){
				MessageBox.Show(this,Language.frmImportWPTMsg,Language.frmImportWPTMsgT);
				return;
			}
			Cursor.Current=Cursors.WaitCursor;
			myConnection=frmDBFix.OpenFixDB();
			foreach (PlanItem fix in fixes){
				found=frmDBFix.FindFix(myConnection,fix.IDDescription);
				// A negative index means no stored fix has this ID, so the fix is saved with -1 as
				// a new one. A found fix is overwritten at its index only when radioButton1 is
				// checked, and is otherwise left as it is.
				if (found<0)
					frmDBFix.SaveFix(myConnection,-1,fix);
				else if (radioButton1.Checked)
					frmDBFix.SaveFix(myConnection,found,fix);
			}
			myConnection.Close();
			Cursor.Current=Cursors.Default;
			// button1 has no DialogResult of its own, so this assignment is what closes the modal
			// form with OK.
			this.DialogResult=DialogResult.OK;
		}

		/// <summary>
		/// Reads the W records of a PCX5 text file, whose U record must give the "LAT LON DM"
		/// system (hemisphere letter, degrees and decimal minutes: N4530.1234 E00912.5000). Fixed
		/// columns: ID 3-8, latitude 10-19, longitude 21-31, altitude in metres 52-56 (-9999
		/// unknown), description 58-97. Returns null for any other system.
		/// </summary>
		internal static PlanItem[] LoadPCX5Waypoints(string sFile,int wptDefaultIcon){
			ArrayList fixes=new ArrayList();
			bool systemOK=false;
			int altitude;
			string description;
			int latDegrees, latMinutes, latSeconds, lonDegrees, lonMinutes, lonSeconds;

			// systemOK keeps the verdict of the last U line read, and W lines are parsed in any
			// order relative to it; the check only decides at the end whether the list is
			// returned. For "U LAT LON DM", Substring(1).Trim() gives "LAT LON DM".
			foreach (string line in File.ReadAllLines(sFile)){
				if (line.StartsWith("U"))
					systemOK=(line.Substring(1).Trim()=="LAT LON DM");
				else if (line.StartsWith("W")){
					// Indices are zero-based: the hemisphere letters sit at 10 and 21, followed by
					// two latitude or three longitude degree digits and then seven characters of
					// minutes. N4530.1234 gives "45" and "30.1234".
					DegMin2DegMinSec(line.Substring(11,2),line.Substring(13,7),out latDegrees,out latMinutes,out latSeconds);
					DegMin2DegMinSec(line.Substring(22,3),line.Substring(25,7),out lonDegrees,out lonMinutes,out lonSeconds);
					altitude=int.Parse(line.Substring(52,5).Trim());
					if (altitude==-9999)
						altitude=0;
					description="";
					// The description takes up to 40 characters from index 58, or whatever remains
					// of a shorter line.
					if (line.Length>58)
						description=line.Substring(58,Math.Min(40,line.Length-58)).Trim();
					// Metres to feet, rounded: 100 m gives 328 ft.
					fixes.Add(new PlanItem(line.Substring(3,6).Trim(),latDegrees,latMinutes,latSeconds,line[10]=='S',
						lonDegrees,lonMinutes,lonSeconds,line[21]=='W',(int)Math.Round(altitude/0.3048),0,0,0,0,0,wptDefaultIcon,description));
				}
			}
			if (!systemOK)
				return null;
			return (PlanItem[])fixes.ToArray(typeof(PlanItem));
		}

		/// <summary>
		/// Degrees and decimal minutes to degrees, minutes and rounded seconds: "45", "30.5000"
		/// gives 45° 30' 30"; 60 seconds are carried into the minutes, 60 minutes into the degrees.
		/// </summary>
		private static void DegMin2DegMinSec(string degrees, string minutes, out int ElDegrees, out int ElMinutes, out int ElSeconds){
			// InvariantCulture makes the '.' in "30.1234" parse as a decimal point whatever the
			// user's locale.
			double decimalMinutes=double.Parse(minutes,CultureInfo.InvariantCulture);
			ElDegrees=int.Parse(degrees);
			ElMinutes=(int)decimalMinutes;
			// 30.1234 gives 30 minutes and 0.1234 × 60 = 7.4, so 7 seconds. 59.9950 gives 0.995 ×
			// 60 = 59.7, rounded to 60, which the checks below carry to 0 seconds and 0 minutes,
			// with one more degree.
			ElSeconds=(int)Math.Round((decimalMinutes-ElMinutes)*60);
			if (ElSeconds==60){
				ElSeconds=0;
				ElMinutes++;
			}
			if (ElMinutes==60){
				ElMinutes=0;
				ElDegrees++;
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void comboBox1_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();
			// Index is -1 when there is no item to paint, for example with no selection; then only
			// the background and the focus rectangle are drawn.
			if (e.Index>-1){
				// Names and images are matched by position, and the text starts 20 px in to clear
				// the 16 px icon.
				e.Graphics.DrawImage(imageList1.Images[e.Index],e.Bounds.X+1,e.Bounds.Y+1,16,16);
				e.Graphics.DrawString(comboBox1.Items[e.Index].ToString(),e.Font,new SolidBrush(e.ForeColor),e.Bounds.X+20,e.Bounds.Y+2);
			}
			e.DrawFocusRectangle();
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}
	}
}
