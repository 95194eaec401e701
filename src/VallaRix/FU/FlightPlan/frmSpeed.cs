/*
 * Modal dialog that edits a whole-number speed. The caller sets Language and Speed, shows the
 * form, and reads Speed back after OK. The text box accepts only digits, at most four, and a
 * button converts its value to knots through frmKT and back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	public class frmSpeed : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox1;

		private int m_Speed;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmSpeed()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpeed));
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
			textBox1.MaxLength = 4;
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
			// frmSpeed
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
			Name = "frmSpeed";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmSpeed_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public int Speed{
			get{return m_Speed;}
			set{m_Speed=value;}
		}
		#endregion

		/// <summary>
		/// Converts the box value to knots by dividing by 1.852 km per nautical mile, so 100 gives
		/// 54. An OK result converts back, and 54 gives 100.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e){
			frmKT frmKT1=new frmKT();
			frmKT1.Knots=(int)Math.Round(int.Parse(textBox1.Text)/1.852);
			frmKT1.MaxInputLenght=3;
			frmKT1.FrmType=1;
			frmKT1.Language=this.Language;
			if (frmKT1.ShowDialog(this)==DialogResult.OK){
				textBox1.Text=Math.Round(frmKT1.Knots*1.852).ToString();
			}
			frmKT1.Dispose();
			this.SetToolTipButton();

		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Speed is copied only here; the button's OK DialogResult then closes the form, while
			// Cancel leaves Speed unchanged.
			Speed= int.Parse(textBox1.Text);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Language must be set before the form loads, because every caption is read from it.
		/// </summary>
		private void frmSpeed_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmSpeedCaption;
			label1.Text=Language.frmSpeedDescription;
			label5.Text=Language.frmSpeedSpeed+":";
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			textBox1.Text=Speed.ToString();
			this.SetToolTipButton();
		}

		private void SetToolTipButton(){
			//Set Tooltip
			// The tooltip joins the form's components, so it is disposed with the form.
			if(components==null)
				components=new System.ComponentModel.Container();
			ToolTip MyToolTIp=new ToolTip(components);
			MyToolTIp.SetToolTip(this.button5,Language.frmSpeedTTKT2KM);
		}

		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Lets through only digits 0 to 9 (codes 48 to 57) and backspace (8).
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8){
				e.Handled=true;
			}
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			// Keeps the box non-empty, so the int.Parse calls in the button handlers get a number.
			if(textBox1.Text==""){
				textBox1.Text="0";
			}
		}

	}
}
