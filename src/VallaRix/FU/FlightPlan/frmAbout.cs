/*
 * Shows a fixed-size About dialog with a logo picture, a link label, a read-only centered
 * multiline text box and an OK button. The OK button closes the form, and clicking either the link
 * label or the picture passes the same address string to Process.Start. textBox1 is internal, so
 * other code in the assembly can fill its text; the form itself never sets it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace VallaRix.FU.FlightPlan {
    ///
    /// <summary>Summary description for frmAbout.</summary>
    ///
    public class frmAbout : System.Windows.Forms.Form
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.Container components;

        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit Dispose call, not on the finalizer
            // path where disposing is false.
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose( disposing );
        }

        ///
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        ///
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(frmAbout));
            button1 = new System.Windows.Forms.Button();
            textBox1 = new System.Windows.Forms.TextBox();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1))
                        .BeginInit();
            SuspendLayout();
            // button1
            button1.Location = new System.Drawing.Point(112, 230);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(96, 32);
            button1.TabIndex = 0;
            button1.Text = "OK";
            button1.Click += new System.EventHandler(button1_Click);
            // textBox1
            textBox1.AcceptsReturn = true;
            textBox1.AccessibleName = "";
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            textBox1.Location = new System.Drawing.Point(24, 102);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(272, 123);
            textBox1.TabIndex = 1;
            textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // linkLabel1
            linkLabel1.Location = new System.Drawing.Point(112, 86);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(104, 16);
            linkLabel1.TabIndex = 2;
            linkLabel1.TabStop = true;
            linkLabel1.Text = "Aero Toolkit";
            linkLabel1.TextAlign =
                        System.Drawing.ContentAlignment.TopCenter;
            linkLabel1.LinkClicked += new
                        System.Windows.Forms.LinkLabelLinkClickedEventHandler(
                        this.linkLabel1_LinkClicked);
            // pictureBox1
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Image = ((System.Drawing.Image)
                        (resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new System.Drawing.Point(34, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(255, 85);
            pictureBox1.TabIndex = 3;
            pictureBox1.TabStop = false;
            pictureBox1.Click += new System.EventHandler(pictureBox1_Click);
            // frmAbout
            AcceptButton = button1;
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(320, 273);
            Controls.Add(pictureBox1);
            Controls.Add(linkLabel1);
            Controls.Add(textBox1);
            Controls.Add(button1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmAbout";
            ShowInTaskbar = false;
            Text = "About";
            ((System.ComponentModel.ISupportInitialize)(pictureBox1))
                        .EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        private void button1_Click(object sender, System.EventArgs e) {
            Close();
        }

        private System.Windows.Forms.Button button1;
        internal System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private void linkLabel1_LinkClicked(object sender,
                    System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
            System.Diagnostics.Process.Start("www.aero-toolkit.example");
        }
        private void pictureBox1_Click(object sender, System.EventArgs e) {
            System.Diagnostics.Process.Start("www.aero-toolkit.example");
        }
    }
}
