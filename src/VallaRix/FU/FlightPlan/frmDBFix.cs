/*
 * Lets the user browse and maintain the Fix table of FixDB.mdb through OleDb and pick one fix to
 * return. LoadFix reads the rows matching the filter into two parallel arrays and binds the grid
 * to one of them. Every toolbar action writes to the table and then reloads. Adds and edits go
 * through frmPlanItem in EditFix, which rejects an empty or duplicate ID before SaveFix writes the
 * row. OK copies the current row into the public properties. The static store helpers take an open
 * connection and leave closing it to the caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// The fix database (table Fix of FixDB.mdb): a filtered list where fixes are added, edited,
	/// deleted, imported and cleared. The caller sets Language, IconElement (the default icon) and
	/// AltService; after OK the properties hold the picked fix, its altitude being the fix's
	/// (terrain) altitude in feet.
	/// </summary>
	public class frmDBFix : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ToolBarButton TBAdd;
		private System.Windows.Forms.ToolBarButton TBEdit;
		private System.Windows.Forms.ToolBarButton TBDelete;
		private System.Windows.Forms.ToolBarButton TBImport;
		private System.Windows.Forms.ToolBarButton TBClear;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;

		/// <summary>
		/// These picked-fix fields are written only by button1_Click, from the current row; they
		/// are meaningful only after OK.
		/// </summary>
		private string m_ID;
		private string m_Description;
		private int m_LatDegrees;
		private int m_LatMinutes;
		private int m_LatSeconds;
		private bool m_SouthHemisphere;
		private int m_LonDegrees;
		private int m_LonMinutes;
		private int m_LonSeconds;
		private bool m_WestHemisphere;
		private int m_Altitude;
		private int m_IconElement;
		/// <summary>
		/// Passed unchanged to frmPlanItem in EditFix and not otherwise read here.
		/// </summary>
		private int m_AltService;

		// The fixes shown, and their ItemID in the table.
		private PlanItem[] MyFix = new PlanItem[0];
		/// <summary>
		/// MyItemID[i] is the table key of MyFix[i]. LoadFix always replaces both arrays together,
		/// so one grid row index serves both.
		/// </summary>
		private int[] MyItemID = new int[0];

		private ILanguage MyLanguage;

		private System.ComponentModel.IContainer components = null;

		public frmDBFix()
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDBFix));
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.TBAdd = new System.Windows.Forms.ToolBarButton();
			this.TBEdit = new System.Windows.Forms.ToolBarButton();
			this.TBDelete = new System.Windows.Forms.ToolBarButton();
			this.TBImport = new System.Windows.Forms.ToolBarButton();
			this.TBClear = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList1 (toolbar pictures)
			// 
			imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			imageList1.ImageSize = new System.Drawing.Size(32, 32);
			for (int i = 0; i < 5; i++)
				imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Image" + i)));
			// 
			// imageList2 (the 119 waypoint icons, as the main window's imageList2): blank placeholders
			// 
			imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			imageList2.ImageSize = new System.Drawing.Size(16, 16);
			for (int i = 0; i < 119; i++)
				imageList2.Images.Add(new Bitmap(16, 16));
			// 
			// toolBar1
			// 
			ToolBarButton[] buttons = {TBAdd, TBEdit, TBDelete, TBImport, TBClear};
			string[] names = {"TBAdd", "TBEdit", "TBDelete", "TBImport", "TBClear"};
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].ImageIndex = i;
				buttons[i].Name = names[i];
			}
			toolBar1.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			toolBar1.Buttons.AddRange(buttons);
			toolBar1.ButtonSize = new System.Drawing.Size(39, 38);
			toolBar1.Dock = System.Windows.Forms.DockStyle.Top;
			toolBar1.ImageList = this.imageList1;
			toolBar1.Name = "toolBar1";
			toolBar1.ShowToolTips = true;
			toolBar1.TabIndex = 0;
			toolBar1.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar1_ButtonClick);
			// 
			// dataGrid1
			// 
			dataGrid1.AllowSorting = false;
			dataGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			dataGrid1.DataMember = "";
			dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			dataGrid1.Location = new System.Drawing.Point(8, 48);
			dataGrid1.Name = "dataGrid1";
			dataGrid1.ReadOnly = true;
			dataGrid1.Size = new System.Drawing.Size(604, 320);
			dataGrid1.TabIndex = 1;
			// 
			// textBox1 (filter), radioButton1 (start with), radioButton2 (contain), label1 (count)
			// 
			textBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			textBox1.Location = new System.Drawing.Point(8, 378);
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(120, 20);
			textBox1.TabIndex = 2;
			textBox1.TextChanged += new System.EventHandler(this.Filter_Changed);
			radioButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			radioButton1.Checked = true;
			radioButton1.Location = new System.Drawing.Point(136, 378);
			radioButton1.Name = "radioButton1";
			radioButton1.Size = new System.Drawing.Size(104, 20);
			radioButton1.TabIndex = 3;
			radioButton1.CheckedChanged += new System.EventHandler(this.Filter_Changed);
			radioButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			radioButton2.Location = new System.Drawing.Point(248, 378);
			radioButton2.Name = "radioButton2";
			radioButton2.Size = new System.Drawing.Size(104, 20);
			radioButton2.TabIndex = 4;
			label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			label1.Location = new System.Drawing.Point(392, 380);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(220, 16);
			label1.TabIndex = 5;
			label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// button1
			// 
			button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			button1.Location = new System.Drawing.Point(8, 408);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 6;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(484, 408);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 7;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// frmDBFix
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(620, 448);
			Controls.AddRange(new Control[] {button2, button1, label1, radioButton2, radioButton1, textBox1, dataGrid1, toolBar1});
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MinimizeBox = false;
			Name = "frmDBFix";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Load += new System.EventHandler(this.frmDBFix_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Properties
		public string ID{
			get{return m_ID;}
			set{m_ID=value;}
		}
		public string Description{
			get{return m_Description;}
			set{m_Description=value;}
		}
		public int LatDegrees{
			get{return m_LatDegrees;}
			set{m_LatDegrees=value;}
		}
		public int LatMinutes{
			get{return m_LatMinutes;}
			set{m_LatMinutes=value;}
		}
		public int LatSeconds{
			get{return m_LatSeconds;}
			set{m_LatSeconds=value;}
		}
		public bool SouthHemisphere{
			get{return m_SouthHemisphere;}
			set{m_SouthHemisphere=value;}
		}
		public int LonDegrees{
			get{return m_LonDegrees;}
			set{m_LonDegrees=value;}
		}
		public int LonMinutes{
			get{return m_LonMinutes;}
			set{m_LonMinutes=value;}
		}
		public int LonSeconds{
			get{return m_LonSeconds;}
			set{m_LonSeconds=value;}
		}
		public bool WestHemisphere{
			get{return m_WestHemisphere;}
			set{m_WestHemisphere=value;}
		}
		public int Altitude{
			get{return m_Altitude;}
			set{m_Altitude=value;}
		}
		/// <summary>The default icon before the form is shown; the picked fix's icon after OK.</summary>
		public int IconElement{
			get{return m_IconElement;}
			set{m_IconElement=value;}
		}
		public int AltService{
			get{return m_AltService;}
			set{m_AltService=value;}
		}
		#endregion

		private void frmDBFix_Load(object sender, System.EventArgs e)
		{
			this.Text=Language.frmDBFixCaption;
			TBAdd.ToolTipText=Language.frmDBFixTTAddEl;
			TBEdit.ToolTipText=Language.frmDBFixTTModEl;
			TBDelete.ToolTipText=Language.frmDBFixTTDelEl;
			TBImport.ToolTipText=Language.frmDBFixTTWPT;
			TBClear.ToolTipText=Language.frmDBFixTTClear;
			radioButton1.Text=Language.frmDBFixOpt1;
			radioButton2.Text=Language.frmDBFixOpt2;
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			dataGrid1.CaptionText=Language.frmDBFixGridCaption;

			// A DataGrid table style is matched by the data source's type name: the grid shows a
			// PlanItem array, one item a fix.
			DataGridTableStyle dataGridTableStyle1 = new DataGridTableStyle();
			// Taken from the empty initial array, which has the same type as every array LoadFix
			// binds later.
			dataGridTableStyle1.MappingName = MyFix.GetType().Name;
			dataGridTableStyle1.AlternatingBackColor = Color.Lavender;
			dataGridTableStyle1.PreferredRowHeight = 20;

			// The column calls back into MyGetImageIndexForRow for each row it paints, so it
			// always reads the MyFix currently bound.
			DataGridIconOnlyColumn iconColumn = new DataGridIconOnlyColumn(imageList2, new delegateGetIconIndexForRow(MyGetImageIndexForRow));
			iconColumn.HeaderText = Language.frmDBFixGridColIcon;
			iconColumn.MappingName = "Icon";
			iconColumn.Width = 24;
			dataGridTableStyle1.GridColumnStyles.Add(iconColumn);
			AddColumn(dataGridTableStyle1, "IDDescription", Language.frmDBFixGridColID, 90);
			AddColumn(dataGridTableStyle1, "Description", Language.frmDBFixGridColDesc, 200);
			AddColumn(dataGridTableStyle1, "LatitudeString", Language.frmDBFixGridColLat, 80);
			AddColumn(dataGridTableStyle1, "LongitudeString", Language.frmDBFixGridColLon, 88);
			AddColumn(dataGridTableStyle1, "Altitude", Language.frmDBFixGridColAlt, 60);
			dataGrid1.TableStyles.Add(dataGridTableStyle1);

			// Runs after the table style is added, so the first binding already uses these
			// columns.
			LoadFix();
		}

		/// <summary>
		/// Adds a plain text column bound by name to a PlanItem property, with the given header and
		/// pixel width.
		/// </summary>
		private void AddColumn(DataGridTableStyle tableStyle, string mappingName, string headerText, int width)
		{
			DataGridTextBoxColumn column = new DataGridTextBoxColumn();
			column.MappingName = mappingName;
			column.HeaderText = headerText;
			column.Width = width;
			tableStyle.GridColumnStyles.Add(column);
		}

		/// <summary>
		/// The grid's row numbers index MyFix directly because the grid is bound to that same
		/// array.
		/// </summary>
		public int MyGetImageIndexForRow(int row)
		{
			return MyFix[row].Icon;
		}

		/// <summary>
		/// Reads the fixes whose ID starts with (or contains) the filter text, sorted by ID.
		/// </summary>
		private void LoadFix()
		{
			// A connection is opened for each load and closed right after Fill; afterwards the
			// rows live only in the DataSet.
			OleDbConnection myConnection = OpenFixDB();
			OleDbCommand cmd = new OleDbCommand("SELECT * FROM Fix WHERE ID LIKE ? ORDER BY ID", myConnection);
			// With 'start with' checked the pattern is text + "%"; otherwise it is "%" + text +
			// "%". For example, filter "LF" gives "LF%" or "%LF%". An empty filter matches every
			// ID, and a % typed in the box acts as a wildcard too.
			cmd.Parameters.AddWithValue("@ID", (radioButton1.Checked ? "" : "%") + textBox1.Text + "%");
			OleDbDataAdapter MyDataSelect = new OleDbDataAdapter();
			MyDataSelect.SelectCommand = cmd;
			DataSet ds = new DataSet();
			MyDataSelect.Fill(ds, "Fix");
			myConnection.Close();

			DataRowCollection rows = ds.Tables["Fix"].Rows;
			// Both arrays are rebuilt at the row count. An empty result leaves zero-length arrays,
			// which the toolbar and OK handlers test for.
			MyFix = new PlanItem[rows.Count];
			MyItemID = new int[rows.Count];
			for (int i = 0; i < rows.Count; i++)
			{
				MyItemID[i] = Convert.ToInt32(rows[i]["ItemID"]);
				// Integer columns are cast straight to int, and a stored 1 in the hemisphere
				// columns means south or west. The table's Altitude goes in the position where
				// EditFix passes the edited terrain altitude.
				MyFix[i] = new PlanItem(rows[i]["ID"].ToString(), (int)rows[i]["LatDegrees"], (int)rows[i]["LatMinutes"], (int)rows[i]["LatSeconds"], (int)rows[i]["SouthHemisphere"] == 1,
					(int)rows[i]["LonDegrees"], (int)rows[i]["LonMinutes"], (int)rows[i]["LonSeconds"], (int)rows[i]["WestHemisphere"] == 1,
					(int)rows[i]["Altitude"], 0, 0, 0, 0, 0, (int)rows[i]["Icon"], rows[i]["Description"].ToString());
			}
			// Binding the newly built array is what makes the grid show the reloaded rows.
			dataGrid1.DataSource = MyFix;
			label1.Text = Language.frmDBFixShowed + ": " + MyFix.Length;
		}

		/// <summary>
		/// Wired only to the text box and radioButton1. Moving the check between the two radio
		/// buttons changes radioButton1 either way, so this one handler covers both options.
		/// </summary>
		private void Filter_Changed(object sender, System.EventArgs e)
		{
			LoadFix();
		}

		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// Read before any action, while it still indexes the current MyFix and MyItemID.
			int row = dataGrid1.CurrentRowIndex;
			OleDbConnection myConnection;

			switch (e.Button.Name)
			{
				case "TBAdd":
					// An ItemID of -1 makes EditFix insert a new row. The blank fix starts with
					// the caller's default icon.
					EditFix(-1, new PlanItem("", 0, 0, 0, false, 0, 0, 0, false, 0, 0, 0, 0, 0, 0, IconElement, ""));
					break;
				case "TBEdit":
					// An empty list has no row to edit.
					if (MyFix.Length > 0)
						EditFix(MyItemID[row], MyFix[row]);
					break;
				case "TBDelete":
					if (MyFix.Length > 0 && MessageBox.Show(this, Language.DelEl1 + ": " + MyFix[row].IDDescription + " ?", Language.DelEl2, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						myConnection = OpenFixDB();
						// Deletes by ItemID rather than by ID, so exactly the shown row is
						// removed.
						ExecuteFix(myConnection, "DELETE FROM Fix WHERE ItemID = ?", MyItemID[row]);
						myConnection.Close();
					}
					break;
				case "TBImport":
					// The import dialog gets the default icon; whatever it adds appears through
					// the reload below.
					frmImportWPT frmI = new frmImportWPT();
					frmI.Language = Language;
					frmI.IconElement = IconElement;
					frmI.ShowDialog(this);
					frmI.Dispose();
					break;
				case "TBClear":
					frmClearFix frmC = new frmClearFix();
					frmC.Language = Language;
					if (frmC.ShowDialog(this) == DialogResult.OK)
					{
						myConnection = OpenFixDB();
						// No WHERE clause: every row of the table is deleted.
						ExecuteFix(myConnection, "DELETE FROM Fix");
						myConnection.Close();
					}
					frmC.Dispose();
					break;
			}
			// Every action ends here, including a cancelled one, so the grid always matches the
			// table afterwards.
			LoadFix();
			// The new list puts the grid back on its first row: the current row stays where it was.
			if (row > 0 && MyFix.Length > 0)
				dataGrid1.CurrentRowIndex = Math.Min(row, MyFix.Length - 1);
		}

		/// <summary>
		/// Edits the fix through frmPlanItem (its altitude as the terrain altitude) and saves it,
		/// as a new row when itemID is -1. The editor is shown again while the ID is empty or
		/// belongs to another fix.
		/// </summary>
		private void EditFix(int itemID, PlanItem fix)
		{
			// Set when the editor must be shown again. A Cancel leaves it false and ends the loop
			// with nothing saved.
			bool cycle;
			int found;
			OleDbConnection myConnection;
			frmPlanItem frmP = new frmPlanItem();
			frmP.Language = Language;
			frmP.AltService = AltService;
			frmP.ID = fix.IDDescription;
			frmP.Description = fix.Description;
			frmP.LatDegrees = fix.LatDegrees;
			frmP.LatMinutes = fix.LatMinutes;
			frmP.LatSeconds = fix.LatSeconds;
			frmP.SouthHemisphere = fix.SouthHemisphere;
			frmP.LonDegrees = fix.LonDegrees;
			frmP.LonMinutes = fix.LonMinutes;
			frmP.LonSeconds = fix.LonSeconds;
			frmP.WestHemisphere = fix.WestHemisphere;
			// A stored fix's Altitude is edited as frmPlanItem's TerrainAltitude and saved back
			// from it.
			frmP.TerrainAltitude = fix.Altitude;
			frmP.IconElement = fix.Icon;
			do
			{
				cycle = false;
				if (frmP.ShowDialog(this) == DialogResult.OK)
				{
					// Each OK opens its own connection, which is closed at the end of that pass
					// whether or not anything was saved.
					myConnection = OpenFixDB();
					found = FindFix(myConnection, frmP.ID);
					if (frmP.ID == "")
					{
						MessageBox.Show(this, Language.frmPlanItemNeedID, Language.frmPlanItemNeedIDT);
						cycle = true;
					}
					else if (found > -1 && found != itemID)
					{
						// Reached when the ID belongs to a different row. When editing ItemID 7, a
						// match on 7 saves but a match on 12 lands here. For a new fix (-1), any
						// match lands here.
						MessageBox.Show(this, Language.frmPlanItemPresent, Language.frmPlanItemCaption);
						cycle = true;
					}
					else
						SaveFix(myConnection, itemID, new PlanItem(frmP.ID, frmP.LatDegrees, frmP.LatMinutes, frmP.LatSeconds, frmP.SouthHemisphere, frmP.LonDegrees, frmP.LonMinutes, frmP.LonSeconds, frmP.WestHemisphere, frmP.TerrainAltitude, 0, 0, 0, 0, 0, frmP.IconElement, frmP.Description));
					myConnection.Close();
				}
			} while (cycle);
			// The same form is shown on every pass, so the user's entries survive a rejected ID.
			frmP.Dispose();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Without a fix to pick, the form stays open.
			if (MyFix.Length == 0)
			{
				return;
			}
			// The current row index also indexes MyFix, the array the grid is bound to.
			PlanItem fix = MyFix[dataGrid1.CurrentRowIndex];
			ID = fix.IDDescription;
			Description = fix.Description;
			LatDegrees = fix.LatDegrees;
			LatMinutes = fix.LatMinutes;
			LatSeconds = fix.LatSeconds;
			SouthHemisphere = fix.SouthHemisphere;
			LonDegrees = fix.LonDegrees;
			LonMinutes = fix.LonMinutes;
			LonSeconds = fix.LonSeconds;
			WestHemisphere = fix.WestHemisphere;
			Altitude = fix.Altitude;
			IconElement = fix.Icon;
			// button1 has no DialogResult of its own, so setting it here is what closes the modal
			// form.
			this.DialogResult = DialogResult.OK;
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// button2 also carries DialogResult.Cancel, so the caller sees Cancel and the
			// properties keep their old values.
			Close();
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

		#region Store

		/// <summary>An open connection to FixDB.mdb beside the program.</summary>
		internal static OleDbConnection OpenFixDB()
		{
			// The database file is looked up in the program's folder, not the working directory.
			OleDbConnection myConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\FixDB.mdb");
			myConnection.Open();
			return myConnection;
		}

		/// <summary>
		/// Runs one non-query. The values fill the ? marks in order, so they must be listed exactly
		/// as the SQL uses them.
		/// </summary>
		internal static void ExecuteFix(OleDbConnection myConnection, string strSQL, params object[] values)
		{
			OleDbCommand cmd = new OleDbCommand(strSQL, myConnection);
			cmd.CommandTimeout = 30;
			// OleDb binds the ? marks by position.
			foreach (object value in values)
				cmd.Parameters.AddWithValue("?", value);
			cmd.ExecuteNonQuery();
			cmd.Dispose();
		}

		/// <summary>The ItemID of a fix with this ID, or -1 when there is none.</summary>
		internal static int FindFix(OleDbConnection myConnection, string id)
		{
			// Matches the ID exactly; if several rows share it, the first row Fill returns is
			// used.
			OleDbCommand cmd = new OleDbCommand("SELECT ItemID FROM Fix WHERE ID = ?", myConnection);
			cmd.Parameters.AddWithValue("@ID", id);
			OleDbDataAdapter MyDataSelect = new OleDbDataAdapter();
			MyDataSelect.SelectCommand = cmd;
			DataSet ds = new DataSet();
			MyDataSelect.Fill(ds, "Fix");
			// Only the command is disposed; the connection stays open for the caller.
			cmd.Dispose();
			if (ds.Tables["Fix"].Rows.Count > 0)
				return Convert.ToInt32(ds.Tables["Fix"].Rows[0]["ItemID"]);
			return -1;
		}

		/// <summary>
		/// Writes the fix over the row itemID, or as a new row when itemID is -1. Its Altitude is
		/// the fix's altitude; hemispheres are stored as 0/1.
		/// </summary>
		internal static void SaveFix(OleDbConnection myConnection, int itemID, PlanItem fix)
		{
			// ItemID goes last so the same array fits the UPDATE, whose final mark is the ItemID
			// in its WHERE clause.
			object[] values = {fix.IDDescription, fix.Description, fix.LatDegrees, fix.LatMinutes, fix.LatSeconds, fix.SouthHemisphere ? 1 : 0,
				fix.LonDegrees, fix.LonMinutes, fix.LonSeconds, fix.WestHemisphere ? 1 : 0, fix.Altitude, fix.Icon, itemID};
			if (itemID < 0)
			{
				// Dropping the trailing ItemID leaves the twelve values for the INSERT's twelve
				// marks.
				Array.Resize(ref values, values.Length - 1);
				ExecuteFix(myConnection, "INSERT INTO Fix (ID, Description, LatDegrees, LatMinutes, LatSeconds, SouthHemisphere, LonDegrees, LonMinutes, LonSeconds, WestHemisphere, Altitude, Icon) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", values);
			}
			else
				ExecuteFix(myConnection, "UPDATE Fix SET ID = ?, Description = ?, LatDegrees = ?, LatMinutes = ?, LatSeconds = ?, SouthHemisphere = ?, LonDegrees = ?, LonMinutes = ?, LonSeconds = ?, WestHemisphere = ?, Altitude = ?, Icon = ? WHERE ItemID = ?", values);
		}
		#endregion
	}
}
