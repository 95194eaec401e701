/*
 * Load copies the caller's properties into the controls, sets Loaded and calls Compute, and from
 * then on every change to a text box, hemisphere combo or the date picker calls Compute again.
 * Compute parses the controls back into the same properties, converts them to signed decimal
 * degrees and metres, and fills the declination, sunrise and sunset labels through
 * MagneticDeclination and SunTimes. The properties therefore hold the caller's input until Load
 * and the last computed input afterwards. The three image buttons open frmDecimal or frmKT as
 * nested dialogs and write their answers into the controls, which leads back to Compute.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VallaRix.FU.Formulas;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Shows the magnetic declination and the sunrise and sunset times (UTC) of a place, altitude
	/// and date, recomputed as any of them is changed. FrmType 1 only shows them (one Close
	/// button); FrmType 2 computes a declination for the caller, which reads Declination after OK.
	/// The caller sets Language, FrmType, the position (LatDegrees ... WestHemisphere), Altitude
	/// in feet and DataCalcolo before showing the form.
	/// </summary>
	public class frmMagneticDeclination : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.ComboBox comboBox2;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label labelDeclination;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label labelSunrise;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label labelSunset;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		private int m_FrmType;
		private int m_LatDegrees;
		private int m_LatMinutes;
		private int m_LatSeconds;
		private bool m_SouthHemisphere;
		private int m_LonDegrees;
		private int m_LonMinutes;
		private int m_LonSeconds;
		private bool m_WestHemisphere;
		private int m_Altitude;
		/// <summary>
		/// Today's date unless the caller sets another before showing the form.
		/// </summary>
		private DateTime m_DataCalcolo = DateTime.Today;
		/// <summary>
		/// Written only by Compute, and Declination has no setter, so after OK the caller gets the
		/// value computed from what the controls last held.
		/// </summary>
		private double m_Declination;

		private ILanguage MyLanguage;
		private MagneticDeclination MagDec = new MagneticDeclination();
		// Set once Load has filled the controls, so their change events recompute only then.
		private bool Loaded;

		private System.ComponentModel.Container components = null;

		public frmMagneticDeclination()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMagneticDeclination));
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.button3 = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.button4 = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.button5 = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.label5 = new System.Windows.Forms.Label();
			this.labelDeclination = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labelSunrise = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.labelSunset = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(8, 12);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(104, 16);
			label1.TabIndex = 0;
			// 
			// textBox1 (latitude degrees)
			// 
			textBox1.Location = new System.Drawing.Point(120, 10);
			textBox1.MaxLength = 2;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(32, 20);
			textBox1.TabIndex = 1;
			textBox1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// textBox2 (latitude minutes)
			// 
			textBox2.Location = new System.Drawing.Point(156, 10);
			textBox2.MaxLength = 2;
			textBox2.Name = "textBox2";
			textBox2.Size = new System.Drawing.Size(32, 20);
			textBox2.TabIndex = 2;
			textBox2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// textBox3 (latitude seconds)
			// 
			textBox3.Location = new System.Drawing.Point(192, 10);
			textBox3.MaxLength = 2;
			textBox3.Name = "textBox3";
			textBox3.Size = new System.Drawing.Size(32, 20);
			textBox3.TabIndex = 3;
			textBox3.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// comboBox1 (N / S)
			// 
			comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBox1.Items.AddRange(new object[] {"N", "S"});
			comboBox1.Location = new System.Drawing.Point(228, 10);
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new System.Drawing.Size(40, 21);
			comboBox1.TabIndex = 4;
			comboBox1.SelectedIndexChanged += new System.EventHandler(this.Values_Changed);
			// 
			// button3
			// 
			button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			button3.Location = new System.Drawing.Point(274, 7);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(26, 26);
			button3.TabIndex = 5;
			button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(8, 42);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(104, 16);
			label2.TabIndex = 6;
			// 
			// textBox4 (longitude degrees)
			// 
			textBox4.Location = new System.Drawing.Point(120, 40);
			textBox4.MaxLength = 3;
			textBox4.Name = "textBox4";
			textBox4.Size = new System.Drawing.Size(32, 20);
			textBox4.TabIndex = 7;
			textBox4.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// textBox5 (longitude minutes)
			// 
			textBox5.Location = new System.Drawing.Point(156, 40);
			textBox5.MaxLength = 2;
			textBox5.Name = "textBox5";
			textBox5.Size = new System.Drawing.Size(32, 20);
			textBox5.TabIndex = 8;
			textBox5.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// textBox6 (longitude seconds)
			// 
			textBox6.Location = new System.Drawing.Point(192, 40);
			textBox6.MaxLength = 2;
			textBox6.Name = "textBox6";
			textBox6.Size = new System.Drawing.Size(32, 20);
			textBox6.TabIndex = 9;
			textBox6.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// comboBox2 (E / W)
			// 
			comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBox2.Items.AddRange(new object[] {"E", "W"});
			comboBox2.Location = new System.Drawing.Point(228, 40);
			comboBox2.Name = "comboBox2";
			comboBox2.Size = new System.Drawing.Size(40, 21);
			comboBox2.TabIndex = 10;
			comboBox2.SelectedIndexChanged += new System.EventHandler(this.Values_Changed);
			// 
			// button4
			// 
			button4.Image = ((System.Drawing.Image)(resources.GetObject("button4.Image")));
			button4.Location = new System.Drawing.Point(274, 37);
			button4.Name = "button4";
			button4.Size = new System.Drawing.Size(26, 26);
			button4.TabIndex = 11;
			button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// label3
			// 
			label3.Location = new System.Drawing.Point(8, 72);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(104, 16);
			label3.TabIndex = 12;
			// 
			// textBox7 (altitude, feet)
			// 
			textBox7.Location = new System.Drawing.Point(120, 70);
			textBox7.MaxLength = 5;
			textBox7.Name = "textBox7";
			textBox7.Size = new System.Drawing.Size(48, 20);
			textBox7.TabIndex = 13;
			textBox7.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// button5
			// 
			button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
			button5.Location = new System.Drawing.Point(174, 67);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(26, 26);
			button5.TabIndex = 14;
			button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// label4
			// 
			label4.Location = new System.Drawing.Point(8, 102);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(104, 16);
			label4.TabIndex = 15;
			// 
			// dateTimePicker1
			// 
			dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			dateTimePicker1.Location = new System.Drawing.Point(120, 100);
			dateTimePicker1.Name = "dateTimePicker1";
			dateTimePicker1.Size = new System.Drawing.Size(120, 20);
			dateTimePicker1.TabIndex = 16;
			dateTimePicker1.ValueChanged += new System.EventHandler(this.Values_Changed);
			// 
			// label5
			// 
			label5.Location = new System.Drawing.Point(8, 136);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(104, 16);
			label5.TabIndex = 17;
			// 
			// labelDeclination
			// 
			labelDeclination.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			labelDeclination.Location = new System.Drawing.Point(120, 136);
			labelDeclination.Name = "labelDeclination";
			labelDeclination.Size = new System.Drawing.Size(120, 16);
			labelDeclination.TabIndex = 18;
			// 
			// label6
			// 
			label6.Location = new System.Drawing.Point(8, 158);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(104, 16);
			label6.TabIndex = 19;
			// 
			// labelSunrise
			// 
			labelSunrise.Location = new System.Drawing.Point(120, 158);
			labelSunrise.Name = "labelSunrise";
			labelSunrise.Size = new System.Drawing.Size(120, 16);
			labelSunrise.TabIndex = 20;
			// 
			// label7
			// 
			label7.Location = new System.Drawing.Point(8, 180);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(104, 16);
			label7.TabIndex = 21;
			// 
			// labelSunset
			// 
			labelSunset.Location = new System.Drawing.Point(120, 180);
			labelSunset.Name = "labelSunset";
			labelSunset.Size = new System.Drawing.Size(120, 16);
			labelSunset.TabIndex = 22;
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(8, 208);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 23;
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(172, 208);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 24;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmMagneticDeclination
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(310, 248);
			Controls.Add(this.label1);
			Controls.Add(this.textBox1);
			Controls.Add(this.textBox2);
			Controls.Add(this.textBox3);
			Controls.Add(this.comboBox1);
			Controls.Add(this.button3);
			Controls.Add(this.label2);
			Controls.Add(this.textBox4);
			Controls.Add(this.textBox5);
			Controls.Add(this.textBox6);
			Controls.Add(this.comboBox2);
			Controls.Add(this.button4);
			Controls.Add(this.label3);
			Controls.Add(this.textBox7);
			Controls.Add(this.button5);
			Controls.Add(this.label4);
			Controls.Add(this.dateTimePicker1);
			Controls.Add(this.label5);
			Controls.Add(this.labelDeclination);
			Controls.Add(this.label6);
			Controls.Add(this.labelSunrise);
			Controls.Add(this.label7);
			Controls.Add(this.labelSunset);
			Controls.Add(this.button1);
			Controls.Add(this.button2);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmMagneticDeclination";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmMagneticDeclination_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		/// <summary>1: show the values only; 2: compute the declination for the caller.</summary>
		public int FrmType{
			get{return m_FrmType;}
			set{m_FrmType=value;}
		}
		public int LatDegrees{
			get{return m_LatDegrees;}
			set{m_LatDegrees=value;}
		}
		public int LatMinutes{
			get{return m_LatMinutes;}
			set{m_LatMinutes=value;}
		}
		public int LatSeconds{
			get{return m_LatSeconds;}
			set{m_LatSeconds=value;}
		}
		public bool SouthHemisphere{
			get{return m_SouthHemisphere;}
			set{m_SouthHemisphere=value;}
		}
		public int LonDegrees{
			get{return m_LonDegrees;}
			set{m_LonDegrees=value;}
		}
		public int LonMinutes{
			get{return m_LonMinutes;}
			set{m_LonMinutes=value;}
		}
		public int LonSeconds{
			get{return m_LonSeconds;}
			set{m_LonSeconds=value;}
		}
		public bool WestHemisphere{
			get{return m_WestHemisphere;}
			set{m_WestHemisphere=value;}
		}
		/// <summary>Altitude in feet.</summary>
		public int Altitude{
			get{return m_Altitude;}
			set{m_Altitude=value;}
		}
		public DateTime DataCalcolo{
			get{return m_DataCalcolo;}
			set{m_DataCalcolo=value;}
		}
		/// <summary>The declination shown, in degrees, east positive.</summary>
		public double Declination{
			get{return m_Declination;}
		}
		#endregion

		private void frmMagneticDeclination_Load(object sender, System.EventArgs e)
		{
			if(FrmType==1)
			{
				// Only shown: the one button closes the form.
				this.Text=Language.frmDeclinationCaption2;
				button1.Visible=false;
				button2.Text=Language.Close;
			}
			else
			{
				this.Text=Language.frmDeclinationCaption;
				button1.Text=Language.OK;
				button2.Text=Language.Cancel;
			}
			label1.Text=Language.frmDeclinationLat+":";
			label2.Text=Language.frmDeclinationLon+":";
			label3.Text=Language.frmDeclinationAlt+":";
			label4.Text=Language.frmDeclinationCalendar+":";
			label5.Text=Language.frmDeclinationDeclination+":";
			label6.Text=Language.frmDeclinationSunrise+":";
			label7.Text=Language.frmDeclinationSunset+":";
			// Each assignment here raises a change event, but Loaded is still false, so none of
			// them runs Compute on half-filled controls.
			textBox1.Text=LatDegrees.ToString();
			textBox2.Text=LatMinutes.ToString();
			textBox3.Text=LatSeconds.ToString();
			// Index 0 is N and 1 is S, the item order set in InitializeComponent; Compute maps it
			// back the same way, as it does for E and W below.
			comboBox1.SelectedIndex=SouthHemisphere ? 1 : 0;
			textBox4.Text=LonDegrees.ToString();
			textBox5.Text=LonMinutes.ToString();
			textBox6.Text=LonSeconds.ToString();
			comboBox2.SelectedIndex=WestHemisphere ? 1 : 0;
			textBox7.Text=Altitude.ToString();
			dateTimePicker1.Value=DataCalcolo;
			// Set only after every control holds a value, so the single Compute that follows fills
			// all three result labels.
			Loaded=true;
			Compute();
			//Set Tooltip
			ToolTip MyToolTIp=new ToolTip();
			MyToolTIp.SetToolTip(this.button3,Language.frmDeclinationTTD2S);
			MyToolTIp.SetToolTip(this.button4,Language.frmDeclinationTTD2S);
			MyToolTIp.SetToolTip(this.button5,Language.frmDeclinationTTM2F);
		}

		/// <summary>
		/// Reads the position, altitude and date from the controls into the properties and shows
		/// the declination (as CalcPlan computes it, with the altitude in metres) and the sunrise
		/// and sunset times in UTC.
		/// </summary>
		private void Compute()
		{
			LatDegrees=int.Parse(textBox1.Text);
			LatMinutes=int.Parse(textBox2.Text);
			LatSeconds=int.Parse(textBox3.Text);
			SouthHemisphere=(comboBox1.SelectedIndex==1);
			LonDegrees=int.Parse(textBox4.Text);
			LonMinutes=int.Parse(textBox5.Text);
			LonSeconds=int.Parse(textBox6.Text);
			WestHemisphere=(comboBox2.SelectedIndex==1);
			Altitude=int.Parse(textBox7.Text);
			// .Date drops the picker's time of day, so DataCalcolo holds midnight of the chosen
			// day.
			DataCalcolo=dateTimePicker1.Value.Date;

			// E.g. 45° 30' 36" gives 45 + 0.5 + 0.01 = 45.51, and S makes it -45.51; longitude is
			// built the same way with W negative.
			double lat=LatDegrees+LatMinutes/60.0+LatSeconds/3600.0;
			if(SouthHemisphere) lat=-lat;
			double lon=LonDegrees+LonMinutes/60.0+LonSeconds/3600.0;
			if(WestHemisphere) lon=-lon;

			// Feet become whole metres, e.g. 1000 × 0.3048 = 304.8 → 305; the date goes in as
			// month, day, year.
			m_Declination=MagDec.geoMagGetDecRet(lat, lon, Math.Round(Altitude*0.3048), DataCalcolo.Month, DataCalcolo.Day, DataCalcolo.Year);
			labelDeclination.Text=FormatDeclination(m_Declination);
			labelSunrise.Text=FormatTime(SunTimes.Sunrise(lat, lon, DataCalcolo));
			labelSunset.Text=FormatTime(SunTimes.Sunset(lat, lon, DataCalcolo));
		}

		/// <summary>
		/// A declination as degrees to one decimal with E or W, e.g. -1.23 gives "1.2° W".
		/// </summary>
		private static string FormatDeclination(double dec)
		{
			// Only negatives get W, so 0 shows "0.0° E" while -0.04 shows "0.0° W".
			return Math.Abs(dec).ToString("0.0")+"° "+(dec<0 ? "W" : "E");
		}

		/// <summary>
		/// Hours UTC as hh:mm UTC, rounded to the minute; "--:--" when the sun does not rise or set
		/// that day (NaN).
		/// </summary>
		private static string FormatTime(double hours)
		{
			if(double.IsNaN(hours))
				return "--:--";
			// E.g. 6.5 h → 390 min → "06:30 UTC"; 23.995 h rounds to 1440 min, which the modulo
			// turns into "00:00 UTC".
			int minutes=(int)Math.Round(hours*60)%(24*60);
			return (minutes/60).ToString("00")+":"+(minutes%60).ToString("00")+" UTC";
		}

		private void Values_Changed(object sender, System.EventArgs e)
		{
			// Change events from the combos and the date picker land here; Loaded blocks them
			// during Load and while the coordinate buttons rewrite several controls.
			if(Loaded)
				Compute();
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			// An emptied box is reset to "0" so later int.Parse calls see a number; the reset
			// raises this event again, which recomputes.
			TextBox tb=(TextBox)sender;
			if(tb.Text==""){
				tb.Text="0";
				return;
			}
			if(Loaded)
				Compute();
		}

		private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// 48 to 57 are the characters 0 to 9 and 8 is backspace; any other key is dropped, so
			// neither a sign nor a decimal point can be typed, and hemispheres come only from the
			// combos.
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8){
				e.Handled=true;
			}
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// A decimal latitude typed in frmDecimal comes back as degrees, minutes, seconds.
			frmDecimal frmD=new frmDecimal();
			frmD.Language=this.Language;
			frmD.FrmType=1;
			if(frmD.ShowDialog(this)==DialogResult.OK){
				// Cleared while the four controls change, so their events do not compute with only
				// some of them updated; one Compute follows once all are set.
				Loaded=false;
				textBox1.Text=frmD.Degrees.ToString();
				textBox2.Text=frmD.Minutes.ToString();
				textBox3.Text=frmD.Seconds.ToString();
				comboBox1.SelectedIndex=frmD.SouthWestHemisphere ? 1 : 0;
				Loaded=true;
				Compute();
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// on OK and Cancel alike.
			frmD.Dispose();
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			frmDecimal frmD=new frmDecimal();
			frmD.Language=this.Language;
			// 2 here where button3_Click passes 1; the answer fills the longitude boxes and the
			// E/W combo instead.
			frmD.FrmType=2;
			if(frmD.ShowDialog(this)==DialogResult.OK){
				Loaded=false;
				textBox4.Text=frmD.Degrees.ToString();
				textBox5.Text=frmD.Minutes.ToString();
				textBox6.Text=frmD.Seconds.ToString();
				comboBox2.SelectedIndex=frmD.SouthWestHemisphere ? 1 : 0;
				Loaded=true;
				Compute();
			}
			frmD.Dispose();
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			// The feet in the text box go to the metres dialog and come back as feet, e.g.
			// 1000 ft → 305 m → 1001 ft.
			frmKT frmKT1=new frmKT();
			frmKT1.Knots=(int)Math.Round(int.Parse(textBox7.Text)*0.3048);
			// Up to four digits of metres, where the dialog's own designer limit is three.
			frmKT1.MaxInputLenght=4;
			frmKT1.FrmType=2;
			frmKT1.Language=this.Language;
			if (frmKT1.ShowDialog(this)==DialogResult.OK){
				// Loaded is true here, so the TextChanged this raises recomputes with the new
				// altitude; on Cancel the box is left as it was.
				textBox7.Text=Math.Round(frmKT1.Knots/0.3048).ToString();
			}
			frmKT1.Dispose();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Ends the form with DialogResult.Cancel; this is the one button left when FrmType is
			// 1 and OK is hidden.
			Close();
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}
	}
}
