/*
 * A modal properties dialog: Load copies the caller's values into the controls, and the OK click
 * copies them back, so a cancelled dialog leaves every property as the caller set it. The
 * declination has three sources: the numeric box, a value fetched from frmMagneticDeclination
 * through button3, and the automatic flag that disables the box. The fetched value also clears the
 * automatic flag. The flight date works alike: the Today button disables the picker, and OK stores
 * either today's date or the picker's date without its time. Fuel accepts typed digits only and is
 * parsed as a double on OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog for the plan's properties: identifier, title, pilot, departure and arrival,
	/// description, fuel per hour, magnetic declination (typed, computed once through
	/// frmMagneticDeclination, or automatic per leg) and flight date (today's or a chosen one). The
	/// caller sets every property and Language before showing the form and reads them back after
	/// OK.
	/// </summary>
	public class frmHourFuel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxID;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBoxPilot;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox textBoxDeparture;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxNDeparture;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox textBoxArrival;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxNArrival;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxDescription;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox textBoxFuel;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.NumericUpDown numericDeclination;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.CheckBox checkBoxAutomatic;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioToday;
		private System.Windows.Forms.RadioButton radioSelected;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		private double m_HourFuel;
		private string m_FPTitle;
		private string m_PlanID;
		private string m_Pilot;
		private string m_Departure;
		private string m_NDeparture;
		private string m_Arrival;
		private string m_NArrival;
		private string m_Description;
		private double m_Declination;
		private bool m_AutomaticDeclination;
		private bool m_AutomaticDate;
		/// <summary>
		/// Defaults to the date the form is constructed, so a caller that never sets DataCalcolo
		/// gets that date in the picker.
		/// </summary>
		private DateTime m_DataCalcolo = DateTime.Today;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmHourFuel()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHourFuel));
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxID = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxPilot = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxDeparture = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxNDeparture = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxArrival = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxNArrival = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxFuel = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.numericDeclination = new System.Windows.Forms.NumericUpDown();
			this.button3 = new System.Windows.Forms.Button();
			this.checkBoxAutomatic = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioToday = new System.Windows.Forms.RadioButton();
			this.radioSelected = new System.Windows.Forms.RadioButton();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericDeclination)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(8, 12);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(150, 16);
			label1.TabIndex = 0;
			// 
			// textBoxID
			// 
			textBoxID.Location = new System.Drawing.Point(166, 10);
			textBoxID.Name = "textBoxID";
			textBoxID.Size = new System.Drawing.Size(120, 20);
			textBoxID.TabIndex = 1;
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(8, 38);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(150, 16);
			label2.TabIndex = 2;
			// 
			// textBoxTitle
			// 
			textBoxTitle.Location = new System.Drawing.Point(166, 36);
			textBoxTitle.Name = "textBoxTitle";
			textBoxTitle.Size = new System.Drawing.Size(258, 20);
			textBoxTitle.TabIndex = 3;
			// 
			// label3
			// 
			label3.Location = new System.Drawing.Point(8, 64);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(150, 16);
			label3.TabIndex = 4;
			// 
			// textBoxPilot
			// 
			textBoxPilot.Location = new System.Drawing.Point(166, 62);
			textBoxPilot.Name = "textBoxPilot";
			textBoxPilot.Size = new System.Drawing.Size(258, 20);
			textBoxPilot.TabIndex = 5;
			// 
			// label4
			// 
			label4.Location = new System.Drawing.Point(8, 90);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(150, 16);
			label4.TabIndex = 6;
			// 
			// textBoxDeparture
			// 
			textBoxDeparture.Location = new System.Drawing.Point(166, 88);
			textBoxDeparture.Name = "textBoxDeparture";
			textBoxDeparture.Size = new System.Drawing.Size(258, 20);
			textBoxDeparture.TabIndex = 7;
			// 
			// label5
			// 
			label5.Location = new System.Drawing.Point(8, 116);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(150, 16);
			label5.TabIndex = 8;
			// 
			// textBoxNDeparture
			// 
			textBoxNDeparture.Location = new System.Drawing.Point(166, 114);
			textBoxNDeparture.Name = "textBoxNDeparture";
			textBoxNDeparture.Size = new System.Drawing.Size(258, 20);
			textBoxNDeparture.TabIndex = 9;
			// 
			// label6
			// 
			label6.Location = new System.Drawing.Point(8, 142);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(150, 16);
			label6.TabIndex = 10;
			// 
			// textBoxArrival
			// 
			textBoxArrival.Location = new System.Drawing.Point(166, 140);
			textBoxArrival.Name = "textBoxArrival";
			textBoxArrival.Size = new System.Drawing.Size(258, 20);
			textBoxArrival.TabIndex = 11;
			// 
			// label7
			// 
			label7.Location = new System.Drawing.Point(8, 168);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(150, 16);
			label7.TabIndex = 12;
			// 
			// textBoxNArrival
			// 
			textBoxNArrival.Location = new System.Drawing.Point(166, 166);
			textBoxNArrival.Name = "textBoxNArrival";
			textBoxNArrival.Size = new System.Drawing.Size(258, 20);
			textBoxNArrival.TabIndex = 13;
			// 
			// label8
			// 
			label8.Location = new System.Drawing.Point(8, 194);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(150, 16);
			label8.TabIndex = 14;
			// 
			// textBoxDescription
			// 
			textBoxDescription.AcceptsReturn = true;
			textBoxDescription.Location = new System.Drawing.Point(166, 192);
			textBoxDescription.Multiline = true;
			textBoxDescription.Name = "textBoxDescription";
			textBoxDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			textBoxDescription.Size = new System.Drawing.Size(258, 64);
			textBoxDescription.TabIndex = 15;
			// 
			// label9
			// 
			label9.Location = new System.Drawing.Point(8, 266);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(150, 16);
			label9.TabIndex = 16;
			// 
			// textBoxFuel
			// 
			textBoxFuel.Location = new System.Drawing.Point(166, 264);
			textBoxFuel.MaxLength = 4;
			textBoxFuel.Name = "textBoxFuel";
			textBoxFuel.Size = new System.Drawing.Size(48, 20);
			textBoxFuel.TabIndex = 17;
			textBoxFuel.TextChanged += new System.EventHandler(this.textBoxFuel_TextChanged);
			textBoxFuel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxFuel_KeyPress);
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(this.numericDeclination);
			groupBox1.Controls.Add(this.button3);
			groupBox1.Controls.Add(this.checkBoxAutomatic);
			groupBox1.Location = new System.Drawing.Point(8, 294);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(416, 52);
			groupBox1.TabIndex = 18;
			groupBox1.TabStop = false;
			// 
			// numericDeclination (degrees, east positive)
			// 
			numericDeclination.DecimalPlaces = 1;
			numericDeclination.Increment = new decimal(new int[] {1, 0, 0, 65536});
			numericDeclination.Location = new System.Drawing.Point(12, 20);
			numericDeclination.Maximum = new decimal(new int[] {180, 0, 0, 0});
			numericDeclination.Minimum = new decimal(new int[] {180, 0, 0, -2147483648});
			numericDeclination.Name = "numericDeclination";
			numericDeclination.Size = new System.Drawing.Size(64, 20);
			numericDeclination.TabIndex = 0;
			// 
			// button3
			// 
			button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
			button3.Location = new System.Drawing.Point(84, 17);
			button3.Name = "button3";
			button3.Size = new System.Drawing.Size(26, 26);
			button3.TabIndex = 1;
			button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// checkBoxAutomatic
			// 
			checkBoxAutomatic.Location = new System.Drawing.Point(128, 20);
			checkBoxAutomatic.Name = "checkBoxAutomatic";
			checkBoxAutomatic.Size = new System.Drawing.Size(276, 20);
			checkBoxAutomatic.TabIndex = 2;
			checkBoxAutomatic.CheckedChanged += new System.EventHandler(this.checkBoxAutomatic_CheckedChanged);
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(this.radioToday);
			groupBox2.Controls.Add(this.radioSelected);
			groupBox2.Controls.Add(this.dateTimePicker1);
			groupBox2.Location = new System.Drawing.Point(8, 352);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(416, 76);
			groupBox2.TabIndex = 19;
			groupBox2.TabStop = false;
			// 
			// radioToday
			// 
			radioToday.Location = new System.Drawing.Point(12, 18);
			radioToday.Name = "radioToday";
			radioToday.Size = new System.Drawing.Size(180, 20);
			radioToday.TabIndex = 0;
			radioToday.CheckedChanged += new System.EventHandler(this.radioToday_CheckedChanged);
			// 
			// radioSelected
			// 
			radioSelected.Location = new System.Drawing.Point(12, 44);
			radioSelected.Name = "radioSelected";
			radioSelected.Size = new System.Drawing.Size(180, 20);
			radioSelected.TabIndex = 1;
			// 
			// dateTimePicker1
			// 
			dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			dateTimePicker1.Location = new System.Drawing.Point(200, 44);
			dateTimePicker1.Name = "dateTimePicker1";
			dateTimePicker1.Size = new System.Drawing.Size(120, 20);
			dateTimePicker1.TabIndex = 2;
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(8, 440);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 20;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(296, 440);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 21;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmHourFuel
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(434, 480);
			Controls.Add(this.label1);
			Controls.Add(this.textBoxID);
			Controls.Add(this.label2);
			Controls.Add(this.textBoxTitle);
			Controls.Add(this.label3);
			Controls.Add(this.textBoxPilot);
			Controls.Add(this.label4);
			Controls.Add(this.textBoxDeparture);
			Controls.Add(this.label5);
			Controls.Add(this.textBoxNDeparture);
			Controls.Add(this.label6);
			Controls.Add(this.textBoxArrival);
			Controls.Add(this.label7);
			Controls.Add(this.textBoxNArrival);
			Controls.Add(this.label8);
			Controls.Add(this.textBoxDescription);
			Controls.Add(this.label9);
			Controls.Add(this.textBoxFuel);
			Controls.Add(this.groupBox1);
			Controls.Add(this.groupBox2);
			Controls.Add(this.button1);
			Controls.Add(this.button2);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmHourFuel";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmHourFuel_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericDeclination)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		/// <summary>Fuel in litres per hour.</summary>
		public double HourFuel{
			get{return m_HourFuel;}
			set{m_HourFuel=value;}
		}
		public string FPTitle{
			get{return m_FPTitle;}
			set{m_FPTitle=value;}
		}
		public string PlanID{
			get{return m_PlanID;}
			set{m_PlanID=value;}
		}
		public string Pilot{
			get{return m_Pilot;}
			set{m_Pilot=value;}
		}
		public string Departure{
			get{return m_Departure;}
			set{m_Departure=value;}
		}
		public string NDeparture{
			get{return m_NDeparture;}
			set{m_NDeparture=value;}
		}
		public string Arrival{
			get{return m_Arrival;}
			set{m_Arrival=value;}
		}
		public string NArrival{
			get{return m_NArrival;}
			set{m_NArrival=value;}
		}
		public string Description{
			get{return m_Description;}
			set{m_Description=value;}
		}
		/// <summary>Magnetic declination in degrees, east positive.</summary>
		public double Declination{
			get{return m_Declination;}
			set{m_Declination=value;}
		}
		/// <summary>True when CalcPlan computes the declination for every leg.</summary>
		public bool AutomaticDeclination{
			get{return m_AutomaticDeclination;}
			set{m_AutomaticDeclination=value;}
		}
		/// <summary>True when the flight date is today's date.</summary>
		public bool AutomaticDate{
			get{return m_AutomaticDate;}
			set{m_AutomaticDate=value;}
		}
		/// <summary>The flight date.</summary>
		public DateTime DataCalcolo{
			get{return m_DataCalcolo;}
			set{m_DataCalcolo=value;}
		}
		#endregion

		/// <summary>
		/// Language is read here without a null check, so it and every property must be set before
		/// the form is shown.
		/// </summary>
		private void frmHourFuel_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmHourFuelCaption;
			label1.Text=Language.frmHourFuelID+":";
			label2.Text=Language.frmHourFuelTitle+":";
			label3.Text=Language.frmHourFuelPilot+":";
			label4.Text=Language.frmHourFuelDeparture+":";
			label5.Text=Language.frmHourFuelNDeparture+":";
			label6.Text=Language.frmHourFuelArrival+":";
			label7.Text=Language.frmHourFuelNArrival+":";
			label8.Text=Language.frmHourFuelDescription+":";
			label9.Text=Language.frmHourFuelLh+":";
			groupBox1.Text=Language.frmHourFuelDeclination;
			checkBoxAutomatic.Text=Language.frmHourFuelAutomaticDeclination;
			groupBox2.Text=Language.frmHourFuelFlightDate;
			radioToday.Text=Language.frmHourFuelTodayDate;
			radioSelected.Text=Language.frmHourFuelSelectedDate;
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;

			textBoxID.Text=PlanID;
			textBoxTitle.Text=FPTitle;
			textBoxPilot.Text=Pilot;
			textBoxDeparture.Text=Departure;
			textBoxNDeparture.Text=NDeparture;
			textBoxArrival.Text=Arrival;
			textBoxNArrival.Text=NArrival;
			textBoxDescription.Text=Description;
			textBoxFuel.Text=HourFuel.ToString();
			// SetDeclination clamps to the box's -180..180 range, so a stored 200 shows as 180 and
			// is saved as 180 on OK.
			SetDeclination(Declination);
			checkBoxAutomatic.Checked=AutomaticDeclination;
			// The box is disabled here as well because assigning false to a check box that is
			// already unchecked raises no CheckedChanged event.
			numericDeclination.Enabled=!AutomaticDeclination;
			// DataCalcolo must fall within the picker's MinDate..MaxDate range, since the Value
			// setter throws for a date outside it.
			dateTimePicker1.Value=DataCalcolo;
			radioToday.Checked=AutomaticDate;
			radioSelected.Checked=!AutomaticDate;
			// Checking one radio button unchecks the other. When AutomaticDate is false,
			// radioToday never changes, so its handler does not run and the picker is enabled
			// explicitly here.
			dateTimePicker1.Enabled=!AutomaticDate;

			//Set Tooltip
			ToolTip MyToolTIp=new ToolTip();
			// button3 shows only an image, so its purpose is given by this tooltip.
			MyToolTIp.SetToolTip(this.button3,Language.frmHourFuelTTDeclination);
		}

		/// <summary>
		/// Puts a declination in the numeric box, kept within its range. The box shows one decimal
		/// but keeps the whole value unless it is typed over.
		/// </summary>
		private void SetDeclination(double dec)
		{
			// The cast to decimal throws OverflowException for NaN or magnitudes beyond decimal's
			// range before any clamping. A finite value such as -190.25 becomes -180.
			numericDeclination.Value=Math.Max(numericDeclination.Minimum, Math.Min(numericDeclination.Maximum, (decimal)dec));
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			// The declination is computed once for a place typed in frmMagneticDeclination, on the
			// flight date chosen here, and typed in for the plan.
			frmMagneticDeclination frmDecl=new frmMagneticDeclination();
			frmDecl.Language=this.Language;
			frmDecl.FrmType=2;
			// The date currently shown in this dialog is passed, not the DataCalcolo property,
			// because the properties change only on OK.
			if(radioToday.Checked)
				frmDecl.DataCalcolo=DateTime.Today;
			else
				frmDecl.DataCalcolo=dateTimePicker1.Value.Date;
			if(frmDecl.ShowDialog(this)==DialogResult.OK){
				// Unchecking raises checkBoxAutomatic_CheckedChanged, which re-enables the numeric
				// box so that the fetched value is the one saved.
				checkBoxAutomatic.Checked=false;
				SetDeclination(frmDecl.Declination);
			}
			// ShowDialog does not dispose a modal form, so it is disposed here whatever the
			// result.
			frmDecl.Dispose();
		}

		private void checkBoxAutomatic_CheckedChanged(object sender, System.EventArgs e)
		{
			// An automatic declination is computed by CalcPlan for every leg, so none is typed.
			numericDeclination.Enabled=!checkBoxAutomatic.Checked;
		}

		private void radioToday_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only radioToday is hooked, because its CheckedChanged fires on unchecking too, which
			// covers the user choosing radioSelected.
			dateTimePicker1.Enabled=!radioToday.Checked;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// This runs before the OK DialogResult closes the form, so the properties are
			// committed only on OK.
			PlanID=textBoxID.Text;
			FPTitle=textBoxTitle.Text;
			Pilot=textBoxPilot.Text;
			Departure=textBoxDeparture.Text;
			NDeparture=textBoxNDeparture.Text;
			Arrival=textBoxArrival.Text;
			NArrival=textBoxNArrival.Text;
			// Mono's multi-line TextBox joins its lines with "\n"; the plan keeps "\r\n", as on .NET.
			Description=string.Join("\r\n",textBoxDescription.Lines);
			// KeyPress lets only digits be typed and TextChanged refills an emptied box, so typed
			// input such as "45" parses to 45.0. MaxLength caps typed values at 9999.
			HourFuel=double.Parse(textBoxFuel.Text);
			// NumericUpDown keeps its value within -180..180, so the stored declination stays in
			// that range.
			Declination=(double)numericDeclination.Value;
			AutomaticDeclination=checkBoxAutomatic.Checked;
			AutomaticDate=radioToday.Checked;
			// Today is read at OK time, not when the form opened, so a dialog left open past
			// midnight stores the new day.
			if(AutomaticDate)
				DataCalcolo=DateTime.Today;
			else
				DataCalcolo=dateTimePicker1.Value.Date;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void textBoxFuel_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Codes 48..57 are '0'..'9' and 8 is backspace. Every other key, including a decimal
			// separator or minus sign, is swallowed.
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8){
				e.Handled=true;
			}
		}

		private void textBoxFuel_TextChanged(object sender, System.EventArgs e)
		{
			// An emptied box is reset to "0" so the double.Parse on OK sees a number.
			if(textBoxFuel.Text==""){
				// This assignment raises TextChanged again, which stops at once because the text
				// is then "0".
				textBoxFuel.Text="0";
			}
		}

		/// <summary>
		/// Also passed on to frmMagneticDeclination in button3_Click, so the declination dialog
		/// shows the same language.
		/// </summary>
		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}
	}
}
