/*
 * A modal dialog that round-trips three values through its controls. Load copies PlanID,
 * FlightPlanID and EditProperties into two text boxes and a check box, and the OK click copies
 * them back. The caller therefore sets them, with Language, before showing the form, and reads
 * them only after an OK result; on Cancel they keep the caller's values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog for changing the ID prefix of the selected waypoints. The caller sets PlanID (the
	/// prefix the IDs start with), FlightPlanID (the plan's ID, offered as the new prefix) and
	/// Language, and after OK reads them back with EditProperties (also change the plan's ID).
	/// </summary>
	public class frmFlightPlanID : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;

		private string m_PlanID;
		private string m_FlightPlanID;
		private bool m_EditProperties;

		/// <summary>
		/// Supplies every caption in Load and is read without a null check, so it must be assigned
		/// before the form is shown.
		/// </summary>
		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmFlightPlanID()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlightPlanID));
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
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
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(16, 42);
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(136, 20);
			textBox1.TabIndex = 1;
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(16, 72);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(262, 16);
			label2.TabIndex = 2;
			// 
			// textBox2
			// 
			textBox2.Location = new System.Drawing.Point(16, 90);
			textBox2.Name = "textBox2";
			textBox2.Size = new System.Drawing.Size(136, 20);
			textBox2.TabIndex = 3;
			// 
			// checkBox1
			// 
			checkBox1.Location = new System.Drawing.Point(16, 118);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(262, 32);
			checkBox1.TabIndex = 4;
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(152, 160);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 6;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(8, 160);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 5;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmFlightPlanID
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(290, 199);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.checkBox1);
			Controls.Add(this.textBox2);
			Controls.Add(this.label2);
			Controls.Add(this.textBox1);
			Controls.Add(this.label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmFlightPlanID";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmFlightPlanID_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public string PlanID{
			get{return m_PlanID;}
			set{m_PlanID=value;}
		}
		public string FlightPlanID{
			get{return m_FlightPlanID;}
			set{m_FlightPlanID=value;}
		}
		public bool EditProperties{
			get{return m_EditProperties;}
			set{m_EditProperties=value;}
		}
		#endregion

		/// <summary>
		/// This runs before the OK DialogResult closes the form, so the three properties change
		/// only on OK. The text boxes are copied as typed, with no trimming or check for empty
		/// text.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			PlanID=textBox1.Text;
			FlightPlanID=textBox2.Text;
			EditProperties=checkBox1.Checked;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The captions are set first, then the stored properties fill the controls, so whatever
		/// the caller set before showing the form is what the user edits.
		/// </summary>
		private void frmFlightPlanID_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmFlightPlanIDCaption;
			label1.Text=Language.frmFlightPlanIDDescription1;
			label2.Text=Language.frmFlightPlanIDDescription2;
			checkBox1.Text=Language.frmFlightPlanIDCheck;
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			textBox1.Text=PlanID;
			textBox2.Text=FlightPlanID;
			checkBox1.Checked=EditProperties;
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

	}
}
