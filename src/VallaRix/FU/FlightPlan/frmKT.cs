/*
 * Edits one whole number in a modal dialog. Load picks the knot or metre texts by FrmType, sets
 * the box's length limit from MaxInputLenght and shows Knots. The key and text handlers keep the
 * box to digits and never empty, and OK parses it back into Knots.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog for typing a value in knots (FrmType 1) or in metres (FrmType 2). The caller converts
	/// its own value into Knots before showing the form and converts Knots back after OK.
	/// </summary>
	public class frmKT : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox1;

		private int m_Knots;
		private int m_MaxInputLenght;
		private int m_FrmType;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmKT()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKT));
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(144, 16);
			textBox1.MaxLength = 3;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(48, 20);
			textBox1.TabIndex = 1;
			textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// label5
			// 
			label5.Location = new System.Drawing.Point(8, 18);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(128, 16);
			label5.TabIndex = 0;
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(152, 56);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 3;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(8, 56);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 2;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmKT
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(290, 95);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.textBox1);
			Controls.Add(this.label5);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmKT";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmKT_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public int Knots{
			get{return m_Knots;}
			set{m_Knots=value;}
		}
		public int MaxInputLenght{
			get{return m_MaxInputLenght;}
			set{m_MaxInputLenght=value;}
		}
		/// <summary>1: knots, 2: metres.</summary>
		public int FrmType{
			get{return m_FrmType;}
			set{m_FrmType=value;}
		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Runs before ShowDialog returns OK; the TextChanged reset keeps the text from being
			// empty here, and Cancel leaves Knots as the caller set it.
			Knots= int.Parse(textBox1.Text);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmKT_Load(object sender, System.EventArgs e)
		{
			// Only 2 selects the metre texts; 1 and any other value get the knot texts.
			if(FrmType==2){
				this.Text=Language.frmKTCaptionM;
				label5.Text=Language.frmKTM+":";
			}else{
				this.Text=Language.frmKTCaptionKT;
				label5.Text=Language.frmKTKT+":";
			}
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			// Replaces the designer's limit of 3; the altitude dialog passes 4 for metres.
			textBox1.MaxLength=MaxInputLenght;
			textBox1.Text=Knots.ToString();
		}

		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only the digits and backspace are accepted from the keyboard.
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
			// An emptied box is reset to "0" so int.Parse sees a number.
			if(textBox1.Text==""){
				// This assignment raises TextChanged once more, which sees "0" and stops.
				textBox1.Text="0";
			}
		}

	}
}
