using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZedGraph;

namespace VallaRix.FU.FlightPlan{
	/// <summary>
	/// Altitude profile of the plan: the path's and the terrain's altitude against the distance
	/// (km, or NM when UnitsKT) or the ETE from the start. A path point dragged with alt and the
	/// left mouse button gets a new altitude, snapped to a multiple of the editing step. The caller
	/// sets Language, UnitsKT, ETEState, TitleName, Step and AltitudeItems before showing the form
	/// and reads Step, ETEState and AltitudeItems back after OK.
	/// </summary>
	public class frmGraphAltitude : System.Windows.Forms.Form
	{
		private GraphControl zedGraphControl1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;

		private bool m_UnitsKT;
		private bool m_ETEState;
		private string m_TitleName;
		private int m_Step;
		private AltitudeGraphItem[] m_AltitudeItems;

		private ILanguage MyLanguage;

		private System.ComponentModel.Container components = null;

		public frmGraphAltitude()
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGraphAltitude));
			this.zedGraphControl1 = new GraphControl();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// zedGraphControl1
			// 
			zedGraphControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			// Editing is alt and the left button, as frmGraphAltitudeInfo2 says (ZedGraph's own
			// default is the right one).
			zedGraphControl1.EditButtons = System.Windows.Forms.MouseButtons.Left;
			zedGraphControl1.IsEnableHEdit = false;
			zedGraphControl1.IsEnableVEdit = true;
			zedGraphControl1.IsShowPointValues = true;
			zedGraphControl1.Location = new System.Drawing.Point(8, 8);
			zedGraphControl1.Name = "zedGraphControl1";
			zedGraphControl1.Size = new System.Drawing.Size(624, 352);
			zedGraphControl1.TabIndex = 0;
			zedGraphControl1.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(this.zedGraphControl1_PointValueEvent);
			zedGraphControl1.PointEditEvent += new ZedGraph.ZedGraphControl.PointEditHandler(this.zedGraphControl1_PointEditEvent);
			// 
			// groupBox1
			// 
			groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			groupBox1.Controls.Add(this.label2);
			groupBox1.Location = new System.Drawing.Point(8, 368);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(304, 104);
			groupBox1.TabIndex = 1;
			groupBox1.TabStop = false;
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(8, 16);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(288, 80);
			label2.TabIndex = 0;
			label2.UseMnemonic = false;
			// 
			// label1
			// 
			label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			label1.Location = new System.Drawing.Point(328, 378);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(184, 16);
			label1.TabIndex = 2;
			// 
			// textBox1
			// 
			textBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			textBox1.Location = new System.Drawing.Point(520, 376);
			textBox1.MaxLength = 4;
			textBox1.Name = "textBox1";
			textBox1.Size = new System.Drawing.Size(48, 20);
			textBox1.TabIndex = 3;
			textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// radioButton1
			// 
			radioButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			radioButton1.Location = new System.Drawing.Point(328, 404);
			radioButton1.Name = "radioButton1";
			radioButton1.Size = new System.Drawing.Size(144, 20);
			radioButton1.TabIndex = 4;
			radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButton2
			// 
			radioButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			radioButton2.Location = new System.Drawing.Point(480, 404);
			radioButton2.Name = "radioButton2";
			radioButton2.Size = new System.Drawing.Size(144, 20);
			radioButton2.TabIndex = 5;
			radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// button2
			// 
			button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			button2.Location = new System.Drawing.Point(488, 436);
			button2.Name = "button2";
			button2.Size = new System.Drawing.Size(128, 32);
			button2.TabIndex = 7;
			button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			button1.Location = new System.Drawing.Point(344, 436);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(128, 32);
			button1.TabIndex = 6;
			button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// frmGraphAltitude
			//
			AcceptButton = this.button1;
			AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			CancelButton = this.button2;
			ClientSize = new System.Drawing.Size(640, 480);
			Controls.Add(this.button2);
			Controls.Add(this.button1);
			Controls.Add(this.radioButton2);
			Controls.Add(this.radioButton1);
			Controls.Add(this.textBox1);
			Controls.Add(this.label1);
			Controls.Add(this.groupBox1);
			Controls.Add(this.zedGraphControl1);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(648, 400);
			Name = "frmGraphAltitude";
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Load += new System.EventHandler(this.frmGraphAltitude_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#region Properties
		public bool UnitsKT{
			get{return m_UnitsKT;}
			set{m_UnitsKT=value;}
		}
		public bool ETEState{
			get{return m_ETEState;}
			set{m_ETEState=value;}
		}
		public string TitleName{
			get{return m_TitleName;}
			set{m_TitleName=value;}
		}
		public int Step{
			get{return m_Step;}
			set{m_Step=value;}
		}
		public AltitudeGraphItem[] AltitudeItems{
			get{return m_AltitudeItems;}
			set{m_AltitudeItems=value;}
		}
		#endregion

		private void frmGraphAltitude_Load(object sender, System.EventArgs e)
		{
			// Language must be assigned before the form loads, because every caption is read from
			// it here.
			this.Text=Language.frmGraphAltitudeCaption;
			label1.Text=Language.frmGraphAltitudeStep+":";
			groupBox1.Text=Language.frmGraphAltitudeInfo1;
			label2.Text=Language.frmGraphAltitudeInfo2;
			radioButton1.Text=Language.GridColDist+" ("+DistanceUnit()+")";
			radioButton2.Text=Language.GridColETE;
			button1.Text=Language.OK;
			button2.Text=Language.Cancel;
			textBox1.Text=Step.ToString();
			GraphPane MyPane=zedGraphControl1.GraphPane;
			MyPane.Title.Text=TitleName;
			MyPane.YAxis.Title.Text=Language.frmGraphAltitudeYAxis;
			MyPane.XAxis.Scale.MaxGrace=0;
			// Checking a radio button draws the curves through radioButton_CheckedChanged.
			if(ETEState)
				radioButton2.Checked=true;
			else
				radioButton1.Checked=true;
		}

		private string DistanceUnit(){
			if(UnitsKT)
				return "NM";
			return "Km";
		}

		/// <summary>
		/// The x value of a waypoint: its ETE in minutes, or its distance in km (NM when UnitsKT;
		/// the plan keeps km).
		/// </summary>
		private double XValue(AltitudeGraphItem TheItem){
			if(ETEState)
				return TheItem.ETE;
			if(UnitsKT)
				return TheItem.Distance/1.852;
			return TheItem.Distance;
		}

		/// <summary>
		/// Builds the path and terrain curves from AltitudeItems. Only the path keeps its points in
		/// a PointPairList (an IPointListEdit), so only its points can be dragged; the terrain's
		/// BasicArrayPointList is read-only to ZedGraph's editing.
		/// </summary>
		private void DrawCurves(){
			GraphPane MyPane=zedGraphControl1.GraphPane;
			double[] x=new double[AltitudeItems.Length];
			double[] path=new double[AltitudeItems.Length];
			double[] terrain=new double[AltitudeItems.Length];
			for(int i=0;i<AltitudeItems.Length;i++){
				x[i]=XValue(AltitudeItems[i]);
				path[i]=AltitudeItems[i].Altitude;
				terrain[i]=AltitudeItems[i].TerrainAltitude;
			}
			MyPane.CurveList.Clear();
			if(ETEState)
				MyPane.XAxis.Title.Text=Language.GridColETE;
			else
				MyPane.XAxis.Title.Text=Language.GridColDist+" ("+DistanceUnit()+")";
			LineItem PathCurve=MyPane.AddCurve(Language.frmGraphAltitudePath,new PointPairList(x,path),Color.Blue,SymbolType.Circle);
			PathCurve.Line.Width=2;
			PathCurve.Symbol.Fill=new Fill(Color.White);
			LineItem TerrainCurve=MyPane.AddCurve(Language.frmGraphAltitudeTerrain,new BasicArrayPointList(x,terrain),Color.SaddleBrown,SymbolType.None);
			TerrainCurve.Line.Fill=new Fill(Color.BurlyWood,Color.SaddleBrown,90F);
			zedGraphControl1.AxisChange();
			zedGraphControl1.Invalidate();
		}

		private string zedGraphControl1_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt){
			// e.g. "LIPE altitude is 3500 feet at 12.50 Km"
			string TheX;
			if(ETEState)
				TheX=curve[iPt].X.ToString()+" min";
			else
				TheX=curve[iPt].X.ToString("F")+" "+DistanceUnit();
			return AltitudeItems[iPt].ID+" "+Language.frmGraphAltitudeTT1+" "+curve[iPt].Y.ToString()+" "+Language.frmGraphAltitudeTT2+" "+TheX;
		}

		/// <summary>
		/// Runs when a dragged path point is let go: its altitude snaps to the nearest multiple of
		/// the step in the text box (to whole feet when the step is 0) and goes into AltitudeItems.
		/// </summary>
		private string zedGraphControl1_PointEditEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt){
			IPointListEdit ThePoints=(IPointListEdit)curve.Points;
			int TheStep=int.Parse(textBox1.Text);
			double TheAltitude=ThePoints[iPt].Y;
			if(TheStep>0)
				TheAltitude=Math.Round(TheAltitude/TheStep)*TheStep;
			else
				TheAltitude=Math.Round(TheAltitude);
			ThePoints[iPt]=new PointPair(ThePoints[iPt].X,TheAltitude);
			AltitudeItems[iPt].Altitude=(int)TheAltitude;
			sender.Invalidate();
			return "";
		}

		private void radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both buttons raise this on a switch; the one being unchecked is skipped.
			if(!((RadioButton)sender).Checked)
				return;
			ETEState=radioButton2.Checked;
			DrawCurves();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// This runs before the OK DialogResult closes the form, so Step is committed only on
			// OK.
			Step=int.Parse(textBox1.Text);
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only the characters '0' to '9' (codes 48 to 57) and backspace (8) are accepted from
			// the keyboard.
			if(( e.KeyChar < 48 || e.KeyChar >57)&& e.KeyChar!=8){
				e.Handled=true;
			}
		}

		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
			// An emptied box is reset to "0" so later int.Parse calls see a number; the "0" is
			// selected, so that what is typed next replaces it.
			if(textBox1.Text==""){
				textBox1.Text="0";
				textBox1.SelectAll();
			}
		}

		internal ILanguage Language{
			get{return MyLanguage;}
			set{MyLanguage=value;}
		}

		/// <summary>
		/// The graph control. ZedGraph draws the rectangle of a zoom drag through gdi32 calls that
		/// Mono lacks (EntryPointNotFoundException on every mouse move); here that drawing is
		/// skipped, and the zoom itself still happens when the button is let go.
		/// </summary>
		private class GraphControl : ZedGraph.ZedGraphControl
		{
			protected override void OnMouseMove(MouseEventArgs e)
			{
				try{
					base.OnMouseMove(e);
				}
				catch(TypeLoadException){
				}
			}
		}

	}
}
