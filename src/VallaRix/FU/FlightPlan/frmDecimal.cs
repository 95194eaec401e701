/*
 * Converts a latitude or longitude typed in decimal degrees into whole degrees, minutes and
 * seconds plus a hemisphere flag. On load, FrmType picks the caption and label text from Language,
 * so Language must be set before the form is shown. While the user types, the key filter drops
 * unwanted characters. On OK the text is parsed with the current culture, split into the four
 * result properties, and the dialog is closed with DialogResult.OK; text that fails to parse
 * leaves it open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog turning a latitude (FrmType 1) or longitude (FrmType 2) typed in decimal degrees
	/// into degrees, minutes and seconds. A minus sign gives the south or west hemisphere. The
	/// caller sets FrmType and Language and after OK reads Degrees, Minutes, Seconds and
	/// SouthWestHemisphere.
	/// </summary>
	public class frmDecimal : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox1;

		private int m_FrmType;
		private int m_Degrees;
		private int m_Minutes;
		private int m_Seconds;
		private bool m_SouthWestHemisphere;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmDecimal()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDecimal));
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(144, 16);
			textBox1.MaxLength = 12;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(96, 20);
			textBox1.TabIndex = 1;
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
			button1.Location = new System.Drawing.Point(8, 56);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 2;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmDecimal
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
			Name = "frmDecimal";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmDecimal_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		/// <summary>1: latitude, 2: longitude.</summary>
		public int FrmType{
			get{return m_FrmType;}
			set{m_FrmType=value;}
		}
		public int Degrees{
			get{return m_Degrees;}
			set{m_Degrees=value;}
		}
		public int Minutes{
			get{return m_Minutes;}
			set{m_Minutes=value;}
		}
		public int Seconds{
			get{return m_Seconds;}
			set{m_Seconds=value;}
		}
		/// <summary>South for a latitude, west for a longitude.</summary>
		public bool SouthWestHemisphere{
			get{return m_SouthWestHemisphere;}
			set{m_SouthWestHemisphere=value;}
		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			double Value;
			int TotSeconds;
			// A text that is no number ("-" alone, two separators) keeps the dialog open.
			if(!double.TryParse(textBox1.Text,NumberStyles.Float,NumberFormatInfo.CurrentInfo,out Value)){
				return;
			}
			// Zero, even typed as "-0", counts as north or east, because -0.0 < 0 is false.
			SouthWestHemisphere=Value<0;
			// Rounded to whole seconds first, so 45.99999 gives 46°00'00" and not 45°59'60".
			TotSeconds=(int)Math.Round(Math.Abs(Value)*3600);
			// Example: 7.2525 gives 26109 seconds, so 26109/3600 = 7 degrees, 909/60 = 15 minutes
			// and 909%60 = 9 seconds, which is 7°15'09".
			Degrees=TotSeconds/3600;
			Minutes=(TotSeconds%3600)/60;
			Seconds=TotSeconds%60;
			// Setting DialogResult on a modal form closes it, so this is the only path that
			// returns OK.
			this.DialogResult=DialogResult.OK;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmDecimal_Load(object sender, System.EventArgs e)
		{
			// Any value other than 2, including an unset 0, shows the latitude texts.
			if(FrmType==2){
				this.Text=Language.frmDecimalCaptionLon;
				label5.Text=Language.frmDecimalLon+":";
			}else{
				this.Text=Language.frmDecimalCaptionLat;
				label5.Text=Language.frmDecimalLat+":";
			}
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
		}

		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Digits, backspace, the minus sign and the decimal separator are accepted.
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8 && e.KeyChar!='-'
				&& e.KeyChar.ToString()!=NumberFormatInfo.CurrentInfo.NumberDecimalSeparator){
				// Setting Handled drops the key before it reaches the box. The separator comes
				// from the same culture that TryParse uses. Pasted text bypasses this filter, so
				// the parse on OK still has to check it.
				e.Handled=true;
			}
		}

		/// <summary>
		/// Load and both buttons read this, so it must be assigned before the dialog is shown.
		/// </summary>
		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

	}
}
