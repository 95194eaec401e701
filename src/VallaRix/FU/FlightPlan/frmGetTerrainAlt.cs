/*
 * Load copies the option properties into the check boxes and text boxes, and
 * checkBox_CheckedChanged enables only the inputs that the checked options use. The key and text
 * handlers keep both boxes holding digits. OK reads the controls back into the properties and, if
 * reading is chosen, sends the selected items' coordinates to the service in one call. It then
 * writes the returned heights back to those items in the same order, before any raise. Cancel
 * closes without writing anything back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog that fetches the terrain altitude of the selected items from the elevation web
	/// service and, when asked, raises their flight altitude to the terrain altitude plus
	/// FeetTerrain feet, rounded up to a multiple of FeetStepPath feet. The caller sets Language,
	/// the options, AltService (the service's source number) and AltitudeItems (Selected marks
	/// the items to work on) before showing the form, and reads them back after OK.
	/// </summary>
	public class frmGetTerrainAlt : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		/// <summary>
		/// The backing fields hold the caller's settings before the dialog is shown and the user's
		/// choices after OK.
		/// </summary>
		private bool m_ReadTerrain;
		private bool m_UpdateTerrain;
		private int m_FeetTerrain;
		private bool m_StepPath;
		private int m_FeetStepPath;
		private int m_AltService;
		private AltitudeGraphItem[] m_AltitudeItems;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmGetTerrainAlt()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetTerrainAlt));
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(8, 8);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(320, 56);
			label1.TabIndex = 0;
			// 
			// checkBox1
			// 
			checkBox1.Location = new System.Drawing.Point(8, 72);
			checkBox1.Name = "checkBox1";
			checkBox1.Size = new System.Drawing.Size(240, 20);
			checkBox1.TabIndex = 1;
			// 
			// checkBox2
			// 
			checkBox2.Location = new System.Drawing.Point(8, 100);
			checkBox2.Name = "checkBox2";
			checkBox2.Size = new System.Drawing.Size(240, 20);
			checkBox2.TabIndex = 2;
			checkBox2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(256, 100);
			textBox1.MaxLength = 5;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(64, 20);
			textBox1.TabIndex = 3;
			textBox1.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// checkBox3
			// 
			checkBox3.Location = new System.Drawing.Point(24, 128);
			checkBox3.Name = "checkBox3";
			checkBox3.Size = new System.Drawing.Size(224, 20);
			checkBox3.TabIndex = 4;
			checkBox3.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
			// 
			// textBox2
			// 
			textBox2.Location = new System.Drawing.Point(256, 128);
			textBox2.MaxLength = 5;
			textBox2.Name = "textBox2";
			textBox2.Size = new System.Drawing.Size(64, 20);
			textBox2.TabIndex = 5;
			textBox2.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(8, 164);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 6;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(200, 164);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 7;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmGetTerrainAlt
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(336, 204);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.textBox2);
			Controls.Add(this.checkBox3);
			Controls.Add(this.textBox1);
			Controls.Add(this.checkBox2);
			Controls.Add(this.checkBox1);
			Controls.Add(this.label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmGetTerrainAlt";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmGetTerrainAlt_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public bool ReadTerrain{
			get{return m_ReadTerrain;}
			set{m_ReadTerrain=value;}
		}
		public bool UpdateTerrain{
			get{return m_UpdateTerrain;}
			set{m_UpdateTerrain=value;}
		}
		public int FeetTerrain{
			get{return m_FeetTerrain;}
			set{m_FeetTerrain=value;}
		}
		public bool StepPath{
			get{return m_StepPath;}
			set{m_StepPath=value;}
		}
		public int FeetStepPath{
			get{return m_FeetStepPath;}
			set{m_FeetStepPath=value;}
		}
		public int AltService{
			get{return m_AltService;}
			set{m_AltService=value;}
		}
		public AltitudeGraphItem[] AltitudeItems{
			get{return m_AltitudeItems;}
			set{m_AltitudeItems=value;}
		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			ReadTerrain=checkBox1.Checked;
			UpdateTerrain=checkBox2.Checked;
			// Both boxes accept only digit keys, are reset to "0" when emptied and hold at most
			// five characters, so the typed value is 0 to 99999.
			FeetTerrain=int.Parse(textBox1.Text);
			StepPath=checkBox3.Checked;
			FeetStepPath=int.Parse(textBox2.Text);
			int i;
			if(ReadTerrain)
			{
				// The selected items are counted first so the coordinate arrays have exactly that
				// size. With nothing selected, both arrays are empty and are still sent to the
				// service.
				int n=0;
				for(i=0;i<AltitudeItems.Length;i++)
					if(AltitudeItems[i].Selected) n++;
				double[] Latitudes=new double[n];
				double[] Longitudes=new double[n];
				n=0;
				for(i=0;i<AltitudeItems.Length;i++)
					if(AltitudeItems[i].Selected)
					{
						Latitudes[n]=AltitudeItems[i].LatitudeDecimal;
						Longitudes[n]=AltitudeItems[i].LongitudeDecimal;
						n++;
					}
				double[] Metres;
				Cursor=Cursors.WaitCursor;
				try
				{
					Elevation Service=new Elevation();
					Metres=Service.getAllElevations(Latitudes,Longitudes,AltService);
				}
				catch(Exception ex)
				{
					// A failed call changes nothing and keeps the form open.
					Cursor=Cursors.Default;
					MessageBox.Show(ex.Message, "Flight plan - " + Language.frmGetTerrainAltCaption);
					return;
				}
				Cursor=Cursors.Default;
				// The k-th value in Metres goes to the k-th selected item, which is the same walk
				// used to fill Latitudes and Longitudes.
				n=0;
				for(i=0;i<AltitudeItems.Length;i++)
					if(AltitudeItems[i].Selected)
						AltitudeItems[i].TerrainAltitude=m2ft((float)Metres[n++]);
			}
			if(UpdateTerrain)
			{
				// The flight altitude is only raised, never lowered: e.g. terrain 1640 ft plus
				// 1000 ft in steps of 500 ft gives 3000 ft.
				for(i=0;i<AltitudeItems.Length;i++)
					if(AltitudeItems[i].Selected)
					{
						int Altitude=AltitudeItems[i].TerrainAltitude+FeetTerrain;
						// The step is applied only when it is above zero, so a step of 0 leaves
						// the sum unrounded. A sum that is already a multiple stays as it is, e.g.
						// 2500 with step 500 stays 2500.
						if(StepPath && FeetStepPath>0)
							Altitude=(int)Math.Ceiling((double)Altitude/FeetStepPath)*FeetStepPath;
						if(AltitudeItems[i].Altitude<Altitude)
							AltitudeItems[i].Altitude=Altitude;
					}
			}
			// Assigning DialogResult ends the modal dialog with OK. The method only gets here when
			// the service call succeeded or was not asked for.
			DialogResult=DialogResult.OK;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// button2's DialogResult is Cancel, so the caller's ShowDialog returns Cancel and the
			// properties keep their earlier values.
			Close();
		}

		private void frmGetTerrainAlt_Load(object sender, System.EventArgs e)
		{
			// Language must be assigned before the form loads, because every caption is read from
			// it here.
			this.Text=Language.frmGetTerrainAltCaption;
			label1.Text=Language.frmGetTerrainAltLabel;
			checkBox1.Text=Language.frmGetTerrainCheck1;
			checkBox2.Text=Language.frmGetTerrainCheck2;
			checkBox3.Text=Language.frmGetTerrainCheck3;
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			checkBox1.Checked=ReadTerrain;
			checkBox2.Checked=UpdateTerrain;
			textBox1.Text=FeetTerrain.ToString();
			checkBox3.Checked=StepPath;
			textBox2.Text=FeetStepPath.ToString();
			// CheckedChanged fires only when the value changes, so the handler is called directly
			// to set the enabled states for the values just loaded.
			checkBox_CheckedChanged(this,EventArgs.Empty);
		}

		private void checkBox_CheckedChanged(object sender, System.EventArgs e)
		{
			// The feet and the step only count when the flight altitude is updated.
			textBox1.Enabled=checkBox2.Checked;
			checkBox3.Enabled=checkBox2.Checked;
			// The step box needs both the update option and the step option checked.
			textBox2.Enabled=checkBox2.Checked && checkBox3.Checked;
		}

		private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only the characters '0' to '9' (codes 48 to 57) and backspace (8) are accepted from
			// the keyboard.
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8){
				// Marking the event handled drops the character before it reaches the box.
				e.Handled=true;
			}
		}

		private void textBox_TextChanged(object sender, System.EventArgs e)
		{
			// An emptied box is reset to "0" so later int.Parse calls see a number.
			if(((TextBox)sender).Text==""){
				((TextBox)sender).Text="0";
			}
		}

		/// <summary>
		/// Metres to feet, rounded, as frmFlightPlan does. For example, 305 m becomes 1001 ft.
		/// </summary>
		private int m2ft (float m)
		{
			// One foot is 0.3048 m. Math.Round with no mode rounds a value ending in exactly .5 to
			// the even whole number.
			return (int)System.Math.Round (m / 0.3048);
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

	}
}
