/*
 * Edits one ID string in a modal dialog: Load fills the captions from Language and puts ID into
 * the text box, and the OK button copies the box back into ID as the form closes with OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog asking for a free ID when a waypoint's ID is already in the plan. The caller sets ID
	/// and Language before showing the form and reads ID back after OK.
	/// </summary>
	public class frmID : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TextBox textBox1;

		private string m_ID;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmID()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmID));
			this.label1 = new System.Windows.Forms.Label();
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
			label1.Size = new System.Drawing.Size(262, 40);
			label1.TabIndex = 0;
			// 
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(144, 56);
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(136, 20);
			textBox1.TabIndex = 2;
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
			button2.TabIndex = 4;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(8, 96);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 3;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmID
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(290, 135);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.textBox1);
			Controls.Add(this.label5);
			Controls.Add(this.label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmID";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmID_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public string ID{
			get{return m_ID;}
			set{m_ID=value;}
		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Runs on a click or on Enter (AcceptButton) before ShowDialog returns OK, so the
			// caller reads the typed text; after Cancel, ID keeps what the caller set.
			ID= textBox1.Text;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Escape also reaches here through CancelButton, and the form ends with
			// DialogResult.Cancel.
			Close();
		}

		private void frmID_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmIDCaption;
			label1.Text=Language.frmIDDescription;
			label5.Text=Language.frmIDID+":";
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			textBox1.Text=ID;
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

	}
}
