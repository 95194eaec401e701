/*
 * Modal dialog that edits an altitude in whole feet in a text box of at most five characters. A
 * side button lets the value be entered in metres through frmKT. Language must be set before the
 * form loads, because the Load handler reads every caption from it and then copies Altitude into
 * the box. OK parses the box back into Altitude. Cancel leaves Altitude as the caller set it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog for editing Altitude, in feet. The caller sets Altitude and Language before showing
	/// the form and reads Altitude back after OK.
	/// </summary>
	public class frmAltitude : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox1;

		/// <summary>
		/// Read only when the form loads and written only on OK; between those, the text box is the
		/// working copy.
		/// </summary>
		private int m_Altitude;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmAltitude()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAltitude));
			this.label1 = new System.Windows.Forms.Label();
			this.button5 = new System.Windows.Forms.Button();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(16, 8);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(262, 32);
			label1.TabIndex = 0;
			// 
			// button5
			// 
			button5.Image = ((System.Drawing.Image)(resources.GetObject("button5.Image")));
			button5.Location = new System.Drawing.Point(200, 52);
			button5.Name = "button5";
			button5.Size = new System.Drawing.Size(26, 26);
			button5.TabIndex = 3;
			button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(144, 56);
			textBox1.MaxLength = 5;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(48, 20);
			textBox1.TabIndex = 2;
			textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// label5
			// 
			label5.Location = new System.Drawing.Point(8, 58);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(128, 16);
			label5.TabIndex = 1;
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(152, 96);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 5;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(8, 96);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 4;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmAltitude
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(290, 135);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.button5);
			Controls.Add(this.textBox1);
			Controls.Add(this.label5);
			Controls.Add(this.label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmAltitude";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmAltitude_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public int Altitude{
			get{return m_Altitude;}
			set{m_Altitude=value;}
		}
		#endregion

		private void button5_Click(object sender, System.EventArgs e){
			frmKT frmKT1=new frmKT();
			// The feet in the text box are shown in metres (* 0.3048) and the metres typed are
			// turned back into feet (/ 0.3048), e.g. 1000 m → 3280.84 → 3281 ft.
			frmKT1.Knots=(int)Math.Round(int.Parse(textBox1.Text)*0.3048);
			frmKT1.MaxInputLenght=4;
			frmKT1.FrmType=2;
			frmKT1.Language=this.Language;
			if (frmKT1.ShowDialog(this)==DialogResult.OK){
				textBox1.Text=Math.Round(frmKT1.Knots/0.3048).ToString();
			}
			frmKT1.Dispose();
			// Runs after the nested dialog has closed and been disposed; each call builds a fresh
			// ToolTip.
			this.SetToolTipButton();

		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Typing is limited to digits and an emptied box becomes "0", so five typed digits (at
			// most 99999) always fit an int.
			Altitude= int.Parse(textBox1.Text);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// button2 also carries DialogResult.Cancel, so the caller sees Cancel and Altitude
			// keeps its old value.
			Close();
		}

		private void frmAltitude_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmAltitudeCaption;
			label1.Text=Language.frmAltitudeDescription;
			label5.Text=Language.frmAltitudeAlt+":";
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			// The box is filled last, after the texts, so an unset Altitude shows as "0".
			textBox1.Text=Altitude.ToString();
			this.SetToolTipButton();
		}

		/// <summary>
		/// Attaches the translated metres-to-feet hint to button5 through a new ToolTip on each
		/// call.
		/// </summary>
		private void SetToolTipButton(){
			//Set Tooltip
			ToolTip MyToolTIp=new ToolTip();
			MyToolTIp.SetToolTip(this.button5,Language.frmAltitudeTTM2F);
		}

		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only the digits and backspace are accepted from the keyboard.
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8){
				// Handled drops the key before it reaches the box. Codes 48–57 are the characters
				// '0' to '9', and 8 is backspace.
				e.Handled=true;
			}
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			// An emptied box is reset to "0" so int.Parse sees a number.
			if(textBox1.Text==""){
				textBox1.Text="0";
			}
		}

	}
}
