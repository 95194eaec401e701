/*
 * Load copies the properties into the controls, and copies each DeviationItem of Deviation,
 * rebuilt from its three values, into EditDeviation, which becomes the grid's data source. OK
 * first closes any open cell edit, then parses both text boxes and writes every value back,
 * handing EditDeviation over as the new Deviation. button5 edits the speed box in knots through
 * frmKT. Both number boxes share one digit filter and one handler that refills an emptied box
 * before the int.Parse calls read it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog for the program's defaults: fuel per hour, speed (km/h, with the knots converter),
	/// whether speeds are typed as GS or IAS, the default waypoint icon, and the compass deviation
	/// table with its switch. The caller sets every property and Language before showing the form
	/// and reads them back after OK; the table is edited on a copy, so Cancel leaves the caller's
	/// list as it was.
	/// </summary>
	public class frmSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.RadioButton radioGS;
		private System.Windows.Forms.RadioButton radioIAS;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.DataGridBoolColumn dataGridBoolColumn1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		private int m_HourFuel;
		private int m_Speed;
		private int m_SpeedType;
		private int m_IconElement;
		private bool m_MagneticDeviation;
		private ArrayList m_Deviation;
		// The table shown in the grid: a copy of Deviation, handed back on OK.
		private ArrayList EditDeviation;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmSettings()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.button5 = new System.Windows.Forms.Button();
			this.radioGS = new System.Windows.Forms.RadioButton();
			this.radioIAS = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridTextBoxColumn2 = new System.Windows.Forms.DataGridTextBoxColumn();
			this.dataGridBoolColumn1 = new System.Windows.Forms.DataGridBoolColumn();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(8, 12);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(136, 16);
			label1.TabIndex = 0;
			// 
			// textBox1 (fuel per hour)
			// 
			textBox1.Location = new System.Drawing.Point(152, 10);
			textBox1.MaxLength = 4;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(48, 20);
			textBox1.TabIndex = 1;
			textBox1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(8, 40);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(136, 16);
			label2.TabIndex = 2;
			// 
			// textBox2 (speed, km/h)
			// 
			textBox2.Location = new System.Drawing.Point(152, 38);
			textBox2.MaxLength = 4;
			textBox2.Name = "textBox2";
			textBox2.Size = new System.Drawing.Size(48, 20);
			textBox2.TabIndex = 3;
			textBox2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// button5
			// 
			button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
			button5.Location = new System.Drawing.Point(208, 35);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(26, 26);
			button5.TabIndex = 4;
			button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// radioGS
			// 
			radioGS.Location = new System.Drawing.Point(152, 66);
			radioGS.Name = "radioGS";
			radioGS.Size = new System.Drawing.Size(56, 20);
			radioGS.TabIndex = 5;
			// 
			// radioIAS
			// 
			radioIAS.Location = new System.Drawing.Point(216, 66);
			radioIAS.Name = "radioIAS";
			radioIAS.Size = new System.Drawing.Size(56, 20);
			radioIAS.TabIndex = 6;
			// 
			// label3
			// 
			label3.Location = new System.Drawing.Point(8, 96);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(136, 16);
			label3.TabIndex = 7;
			// 
			// comboBox1 (default icon)
			// 
			comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBox1.Location = new System.Drawing.Point(152, 94);
			comboBox1.MaxDropDownItems = 16;
			comboBox1.Name = "comboBox1";
			comboBox1.Size = new System.Drawing.Size(176, 21);
			comboBox1.TabIndex = 8;
			// 
			// checkBox1
			// 
			checkBox1.Location = new System.Drawing.Point(8, 124);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(320, 20);
			checkBox1.TabIndex = 9;
			// 
			// dataGrid1
			// 
			dataGrid1.AllowNavigation = false;
			dataGrid1.DataMember = "";
			dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dataGrid1.Location = new System.Drawing.Point(8, 150);
			dataGrid1.Name = "dataGrid1";
			dataGrid1.Size = new System.Drawing.Size(320, 240);
			dataGrid1.TabIndex = 10;
			dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {this.dataGridTableStyle1});
			// 
			// dataGridTableStyle1
			// 
			dataGridTableStyle1.AllowSorting = false;
			dataGridTableStyle1.DataGrid = this.dataGrid1;
			dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
				this.dataGridTextBoxColumn1,
				this.dataGridTextBoxColumn2,
				this.dataGridBoolColumn1});
			dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dataGridTableStyle1.MappingName = "ArrayList";
			// 
			// dataGridTextBoxColumn1 (course)
			// 
			dataGridTextBoxColumn1.MappingName = "Course";
			dataGridTextBoxColumn1.ReadOnly = true;
			dataGridTextBoxColumn1.Width = 88;
			// 
			// dataGridTextBoxColumn2 (deviation degrees)
			// 
			dataGridTextBoxColumn2.MappingName = "Degrees";
			dataGridTextBoxColumn2.Width = 88;
			// 
			// dataGridBoolColumn1 (checked: west)
			// 
			dataGridBoolColumn1.AllowNull = false;
			dataGridBoolColumn1.MappingName = "WestHemisphere";
			dataGridBoolColumn1.Width = 88;
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(8, 400);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 11;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(200, 400);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 12;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmSettings
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(336, 440);
			Controls.Add(this.label1);
			Controls.Add(this.textBox1);
			Controls.Add(this.label2);
			Controls.Add(this.textBox2);
			Controls.Add(this.button5);
			Controls.Add(this.radioGS);
			Controls.Add(this.radioIAS);
			Controls.Add(this.label3);
			Controls.Add(this.comboBox1);
			Controls.Add(this.checkBox1);
			Controls.Add(this.dataGrid1);
			Controls.Add(this.button1);
			Controls.Add(this.button2);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmSettings";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmSettings_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		/// <summary>Default fuel in litres per hour.</summary>
		public int HourFuel{
			get{return m_HourFuel;}
			set{m_HourFuel=value;}
		}
		/// <summary>Default speed in km/h.</summary>
		public int Speed{
			get{return m_Speed;}
			set{m_Speed=value;}
		}
		/// <summary>1: speeds are typed as IAS; otherwise as GS.</summary>
		public int SpeedType{
			get{return m_SpeedType;}
			set{m_SpeedType=value;}
		}
		/// <summary>The default waypoint icon, 0 to 118.</summary>
		public int IconElement{
			get{return m_IconElement;}
			set{m_IconElement=value;}
		}
		/// <summary>True when compass headings use the deviation table.</summary>
		public bool MagneticDeviation{
			get{return m_MagneticDeviation;}
			set{m_MagneticDeviation=value;}
		}
		/// <summary>The deviation table: 24 DeviationItem, one every 15°.</summary>
		public ArrayList Deviation{
			get{return m_Deviation;}
			set{m_Deviation=value;}
		}
		#endregion

		private void frmSettings_Load(object sender, System.EventArgs e)
		{
			// Language must be assigned before the form loads, because every caption is read from
			// it here.
			this.Text=Language.frmSettingsCaption;
			label1.Text=Language.frmSettingsLh+":";
			label2.Text=Language.frmSettingsSpeed+":";
			radioGS.Text=Language.frmSettingsGS;
			radioIAS.Text=Language.frmSettingsIAS;
			label3.Text=Language.frmSettingsIcon+":";
			checkBox1.Text=Language.frmSettingsDeviation;
			dataGrid1.CaptionText=Language.frmSettingsCaptionGrid;
			dataGridTextBoxColumn1.HeaderText=Language.frmSettingsGridCol1;
			dataGridTextBoxColumn2.HeaderText=Language.frmSettingsGridCol2;
			dataGridBoolColumn1.HeaderText=Language.frmSettingsGridCol3;
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;

			textBox1.Text=HourFuel.ToString();
			textBox2.Text=Speed.ToString();
			// SpeedType 1 checks IAS; any other value checks GS, and OK then writes 0 for it.
			radioIAS.Checked=(SpeedType==1);
			radioGS.Checked=(SpeedType!=1);
			comboBox1.Items.AddRange(IconsListNames.GetNames(Language));
			// IconElement must be a valid index into the names added above; an index past the end
			// throws ArgumentOutOfRangeException.
			comboBox1.SelectedIndex=IconElement;
			checkBox1.Checked=MagneticDeviation;
			EditDeviation=new ArrayList();
			foreach(DeviationItem di in Deviation)
				EditDeviation.Add(new DeviationItem(di.Course, di.Degrees, di.WestHemisphere));
			// The table style's MappingName "ArrayList" is the type name of this list. That match
			// is how the DataGrid applies the style and its Course, Degrees and WestHemisphere
			// columns, with Course read-only.
			dataGrid1.DataSource=EditDeviation;
			this.SetToolTipButton();
		}

		private void SetToolTipButton(){
			//Set Tooltip
			ToolTip MyToolTIp=new ToolTip();
			MyToolTIp.SetToolTip(this.button5,Language.frmSettingsTTKT2KM);
		}

		private void button5_Click(object sender, System.EventArgs e){
			// As in frmSpeed: the km/h are shown in knots and the knots typed come back as km/h.
			frmKT frmKT1=new frmKT();
			// A round trip for 185 km/h: 185 / 1.852 = 99.9, shown as 100 kt; 100 kt back gives
			// 185.2, written as 185.
			frmKT1.Knots=(int)Math.Round(int.Parse(textBox2.Text)/1.852);
			frmKT1.MaxInputLenght=3;
			frmKT1.FrmType=1;
			frmKT1.Language=this.Language;
			if (frmKT1.ShowDialog(this)==DialogResult.OK){
				textBox2.Text=Math.Round(frmKT1.Knots*1.852).ToString();
			}
			// A form shown with ShowDialog is not disposed when it closes, so it is released here.
			frmKT1.Dispose();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// This runs before the OK DialogResult closes the form, so the properties are
			// committed only on OK. A cell still being edited is committed first.
			DataGridCell cell=dataGrid1.CurrentCell;
			// EndEdit on the current cell writes a value still being typed into EditDeviation;
			// without it, that value would not reach the list.
			dataGrid1.EndEdit(dataGridTableStyle1.GridColumnStyles[cell.ColumnNumber], cell.RowNumber, false);
			HourFuel=int.Parse(textBox1.Text);
			Speed=int.Parse(textBox2.Text);
			if(radioIAS.Checked)
				SpeedType=1;
			else
				SpeedType=0;
			IconElement=comboBox1.SelectedIndex;
			MagneticDeviation=checkBox1.Checked;
			// Deviation now refers to EditDeviation itself, a different list from the one the
			// caller passed in, so the caller has to read the property back.
			Deviation=EditDeviation;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only the characters '0' to '9' (codes 48 to 57) and backspace (8) are accepted from
			// the keyboard.
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8){
				// Handled drops the key, so it never reaches the box.
				e.Handled=true;
			}
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			// An emptied box is reset to "0" so later int.Parse calls see a number.
			TextBox tb=(TextBox)sender;
			if(tb.Text==""){
				// Setting Text raises this handler again, which finds "0" and stops; unlike the
				// step box of frmGraphAltitude, the 0 is not selected here.
				tb.Text="0";
			}
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}
	}
}
