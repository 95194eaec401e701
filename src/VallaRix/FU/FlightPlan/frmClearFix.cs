/*
 * Confirmation dialog with two check boxes placed at opposite edges of the form (x 16 and x 254).
 * A single handler recomputes OK's state whenever either box changes. OK and Cancel return their
 * DialogResult to the code that called ShowDialog. The texts come from Language in the Load
 * handler, so Language must be set first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Asks before the whole fix table is emptied: OK is enabled only while both check boxes are
	/// checked. The caller empties the table after OK.
	/// </summary>
	public class frmClearFix : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmClearFix()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClearFix));
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(16, 8);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(262, 64);
			label1.TabIndex = 0;
			// 
			// checkBox1, checkBox2
			// 
			checkBox1.Location = new System.Drawing.Point(16, 80);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(20, 20);
			checkBox1.TabIndex = 1;
			checkBox1.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			checkBox2.Location = new System.Drawing.Point(254, 80);
			checkBox2.Name = "checkBox2";
			checkBox2.Size = new System.Drawing.Size(20, 20);
			checkBox2.TabIndex = 2;
			checkBox2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// button1
			// 
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Enabled = false;
			button1.Location = new System.Drawing.Point(8, 112);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 3;
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(152, 112);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 4;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmClearFix
			//
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(290, 152);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.checkBox2);
			Controls.Add(this.checkBox1);
			Controls.Add(this.label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmClearFix";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Load += new System.EventHandler(this.frmClearFix_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void frmClearFix_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmClearFixTitle;
			label1.Text=Language.frmClearFixDescription;
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
		}

		/// <summary>
		/// Both boxes share this handler. It recomputes from both states rather than toggling, so
		/// any order of clicks gives the right result, and unchecking either box disables OK again.
		/// </summary>
		private void checkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			button1.Enabled=checkBox1.Checked && checkBox2.Checked;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}
	}
}
