using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog that asks MetarReader for the weather near the selected rows. The caller sets
	/// Language, AircraftPosCodSource, Miles and SearchNear (one line a row, shown read-only)
	/// before showing the form and reads AircraftPosCodSource and Miles back after OK.
	/// </summary>
	public class frmMetarReader : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;

		private int m_AircraftPosCodSource;
		private int m_Miles;
		private string m_SearchNear;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmMetarReader()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMetarReader));
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(8, 12);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(136, 16);
			label1.TabIndex = 0;
			// 
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(152, 10);
			textBox1.MaxLength = 2;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(32, 20);
			textBox1.TabIndex = 1;
			textBox1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(8, 42);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(136, 16);
			label2.TabIndex = 2;
			// 
			// textBox2
			// 
			textBox2.Location = new System.Drawing.Point(152, 40);
			textBox2.MaxLength = 3;
			textBox2.Name = "textBox2";
			textBox2.Size = new System.Drawing.Size(32, 20);
			textBox2.TabIndex = 3;
			textBox2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// label3
			// 
			label3.Location = new System.Drawing.Point(192, 42);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(200, 16);
			label3.TabIndex = 4;
			// 
			// textBox3
			// 
			textBox3.Location = new System.Drawing.Point(8, 68);
			textBox3.Multiline = true;
			textBox3.Name = "textBox3";
			textBox3.ReadOnly = true;
			textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			textBox3.Size = new System.Drawing.Size(384, 96);
			textBox3.TabIndex = 5;
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(264, 176);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 7;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(8, 176);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 6;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmMetarReader
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(400, 216);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.textBox3);
			Controls.Add(this.label3);
			Controls.Add(this.textBox2);
			Controls.Add(this.label2);
			Controls.Add(this.textBox1);
			Controls.Add(this.label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmMetarReader";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmMetarReader_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public int AircraftPosCodSource{
			get{return m_AircraftPosCodSource;}
			set{m_AircraftPosCodSource=value;}
		}
		public int Miles{
			get{return m_Miles;}
			set{m_Miles=value;}
		}
		public string SearchNear{
			get{return m_SearchNear;}
			set{m_SearchNear=value;}
		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Runs before the OK DialogResult closes the form, so source and radius are committed
			// only on OK.
			AircraftPosCodSource=int.Parse(textBox1.Text);
			Miles=int.Parse(textBox2.Text);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmMetarReader_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmMetarReaderCaption;
			label1.Text=Language.frmMetarReaderReadFrom+":";
			label2.Text=Language.frmMetarReaderNM1;
			label3.Text=Language.frmMetarReaderNM2+":";
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			textBox1.Text=AircraftPosCodSource.ToString();
			textBox2.Text=Miles.ToString();
			textBox3.Text=SearchNear;
		}

		private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only the characters '0' to '9' (codes 48 to 57) and backspace (8) are accepted.
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8){
				e.Handled=true;
			}
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			// An emptied box is reset to "0" so the int.Parse on OK sees a number.
			TextBox box=(TextBox)sender;
			if(box.Text==""){
				box.Text="0";
			}
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

	}
}
