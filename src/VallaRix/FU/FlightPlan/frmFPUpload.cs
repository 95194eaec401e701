/*
 * Publishes a flight plan: its text fields and the bytes of a plan file go to the FlightPlanUpload
 * web service. Load localises the labels and copies the caller's property values into the text
 * boxes. OK checks that no field is blank and that the file fits MaxFileSize, copies the boxes
 * back into the properties, then makes one synchronous service call. The service's status text is
 * shown to the user, and the dialog closes with OK only when the call returns without an
 * exception. The properties are overwritten before the call, so after a failed upload they already
 * hold the edited text while the dialog stays open.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Dialog that publishes the flight plan through the upload web service (FlightPlanUpload).
	/// The caller sets Language, the plan's fields, Version and FileName (the plan written as a
	/// .fpl file) before showing the form, and reads the edited fields back after OK.
	/// </summary>
	public class frmFPUpload : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox5;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.TextBox textBox7;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		// The largest .fpl file the service takes, in bytes.
		private const long MaxFileSize = 512 * 1024;

		private string m_Title;
		private string m_Pilot;
		private string m_Departure;
		private string m_NDeparture;
		private string m_Arrival;
		private string m_NArrival;
		private string m_Description;
		private string m_Version;
		private string m_FileName;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmFPUpload()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFPUpload));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(8, 8);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(400, 64);
			label1.TabIndex = 0;
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(8, 83);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(120, 16);
			label2.TabIndex = 1;
			// 
			// textBox1
			// 
			textBox1.Location = new System.Drawing.Point(136, 80);
			textBox1.MaxLength = 100;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(272, 20);
			textBox1.TabIndex = 2;
			// 
			// label3
			// 
			label3.Location = new System.Drawing.Point(8, 111);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(120, 16);
			label3.TabIndex = 3;
			// 
			// textBox2
			// 
			textBox2.Location = new System.Drawing.Point(136, 108);
			textBox2.MaxLength = 100;
			textBox2.Name = "textBox2";
			textBox2.Size = new System.Drawing.Size(272, 20);
			textBox2.TabIndex = 4;
			// 
			// label4
			// 
			label4.Location = new System.Drawing.Point(8, 139);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(120, 16);
			label4.TabIndex = 5;
			// 
			// textBox3
			// 
			textBox3.Location = new System.Drawing.Point(136, 136);
			textBox3.MaxLength = 100;
			textBox3.Name = "textBox3";
			textBox3.Size = new System.Drawing.Size(272, 20);
			textBox3.TabIndex = 6;
			// 
			// label5
			// 
			label5.Location = new System.Drawing.Point(8, 167);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(120, 16);
			label5.TabIndex = 7;
			// 
			// textBox4
			// 
			textBox4.Location = new System.Drawing.Point(136, 164);
			textBox4.MaxLength = 100;
			textBox4.Name = "textBox4";
			textBox4.Size = new System.Drawing.Size(272, 20);
			textBox4.TabIndex = 8;
			// 
			// label6
			// 
			label6.Location = new System.Drawing.Point(8, 195);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(120, 16);
			label6.TabIndex = 9;
			// 
			// textBox5
			// 
			textBox5.Location = new System.Drawing.Point(136, 192);
			textBox5.MaxLength = 100;
			textBox5.Name = "textBox5";
			textBox5.Size = new System.Drawing.Size(272, 20);
			textBox5.TabIndex = 10;
			// 
			// label7
			// 
			label7.Location = new System.Drawing.Point(8, 223);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(120, 16);
			label7.TabIndex = 11;
			// 
			// textBox6
			// 
			textBox6.Location = new System.Drawing.Point(136, 220);
			textBox6.MaxLength = 100;
			textBox6.Name = "textBox6";
			textBox6.Size = new System.Drawing.Size(272, 20);
			textBox6.TabIndex = 12;
			// 
			// label8
			// 
			label8.Location = new System.Drawing.Point(8, 251);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(120, 16);
			label8.TabIndex = 13;
			// 
			// textBox7
			// 
			textBox7.AcceptsReturn = true;
			textBox7.Location = new System.Drawing.Point(136, 248);
			textBox7.Multiline = true;
			textBox7.Name = "textBox7";
			textBox7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			textBox7.Size = new System.Drawing.Size(272, 88);
			textBox7.TabIndex = 14;
			// 
			// button1
			// 
			button1.Location = new System.Drawing.Point(8, 352);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 15;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(280, 352);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 16;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmFPUpload
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(416, 392);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.textBox7);
			Controls.Add(this.label8);
			Controls.Add(this.textBox6);
			Controls.Add(this.label7);
			Controls.Add(this.textBox5);
			Controls.Add(this.label6);
			Controls.Add(this.textBox4);
			Controls.Add(this.label5);
			Controls.Add(this.textBox3);
			Controls.Add(this.label4);
			Controls.Add(this.textBox2);
			Controls.Add(this.label3);
			Controls.Add(this.textBox1);
			Controls.Add(this.label2);
			Controls.Add(this.label1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "frmFPUpload";
			ShowInTaskbar = false;
			Load += new System.EventHandler(this.frmFPUpload_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public string Title{
			get{return m_Title;}
			set{m_Title=value;}
		}
		public string Pilot{
			get{return m_Pilot;}
			set{m_Pilot=value;}
		}
		public string Departure{
			get{return m_Departure;}
			set{m_Departure=value;}
		}
		public string NDeparture{
			get{return m_NDeparture;}
			set{m_NDeparture=value;}
		}
		public string Arrival{
			get{return m_Arrival;}
			set{m_Arrival=value;}
		}
		public string NArrival{
			get{return m_NArrival;}
			set{m_NArrival=value;}
		}
		public string Description{
			get{return m_Description;}
			set{m_Description=value;}
		}
		public string Version{
			get{return m_Version;}
			set{m_Version=value;}
		}
		public string FileName{
			get{return m_FileName;}
			set{m_FileName=value;}
		}
		#endregion

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Only success sets DialogResult (not the button: on Mono it would close the form on a refusal).
			if(textBox1.Text.Trim()=="" || textBox2.Text.Trim()=="" || textBox3.Text.Trim()=="" || textBox4.Text.Trim()=="" ||
				textBox5.Text.Trim()=="" || textBox6.Text.Trim()=="" || textBox7.Text.Trim()=="")
			{
				MessageBox.Show(Language.frmFPUploadErrEmptyMessage, "Flight plan - " + Language.frmFPUploadErrEmptyTitle);
				return;
			}
			// FileName must name an existing file, because its length on disk is read here before
			// anything is sent.
			if(new FileInfo(FileName).Length>MaxFileSize)
			{
				MessageBox.Show(Language.frmFPUploadErrSizeMessage, "Flight plan - " + Language.frmFPUploadErrSizeTitle);
				return;
			}
			Title=textBox1.Text;
			Pilot=textBox2.Text;
			Departure=textBox3.Text;
			NDeparture=textBox4.Text;
			Arrival=textBox5.Text;
			NArrival=textBox6.Text;
			// Mono's multi-line TextBox joins its lines with "\n"; the plan keeps "\r\n", as on .NET.
			Description=string.Join("\r\n",textBox7.Lines);
			string Status;
			// The service call runs on the UI thread and blocks it, so the wait cursor is the only
			// feedback until it returns.
			Cursor=Cursors.WaitCursor;
			try
			{
				FlightPlanUpload Service=new FlightPlanUpload();
				// The whole file is read into memory and sent with the fields in one request. The
				// size check above bounds it as measured a moment earlier.
				Status=Service.UploadFlightPlan(Title,Pilot,Departure,NDeparture,Arrival,NArrival,Description,Version,File.ReadAllBytes(FileName));
			}
			catch(Exception ex)
			{
				// The cursor is restored here as well as after success, since this branch returns
				// early. The form stays open so the user can retry or cancel.
				Cursor=Cursors.Default;
				MessageBox.Show(ex.Message, "Flight plan - " + Language.frmFPUploadErrUpTitle);
				return;
			}
			Cursor=Cursors.Default;
			// Status is shown as returned and is never inspected, so any reply that throws no
			// exception counts as success.
			MessageBox.Show(Language.frmFPUploadErrStatusMessage + ": " + Status, "Flight plan - " + Language.frmFPUploadErrStatusTitle);
			DialogResult=DialogResult.OK;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void frmFPUpload_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmFPUploadCaption;
			label1.Text=Language.frmFPUploadMessage;
			label2.Text=Language.frmFPUploadTitle+":";
			label3.Text=Language.frmFPUploadPilot+":";
			label4.Text=Language.frmFPUploadDeparture+":";
			label5.Text=Language.frmFPUploadNDeparture+":";
			label6.Text=Language.frmFPUploadArrival+":";
			label7.Text=Language.frmFPUploadNArrival+":";
			label8.Text=Language.frmFPUploadDescription+":";
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			// Unset properties are null, and assigning null to TextBox.Text leaves the box empty.
			textBox1.Text=Title;
			textBox2.Text=Pilot;
			textBox3.Text=Departure;
			textBox4.Text=NDeparture;
			textBox5.Text=Arrival;
			textBox6.Text=NArrival;
			textBox7.Text=Description;
		}

		/// <summary>
		/// Load and the OK handler both read this, so it must be assigned before the form is shown.
		/// </summary>
		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

	}
}
