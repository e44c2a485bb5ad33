/*
 * Computes feed rates in a small fixed dialog from spindle RPM and either feed per revolution or
 * threads per inch. Each click parses the text boxes afresh. A value that does not parse shows a
 * message and changes nothing; otherwise the result goes to the read-only feedrate box. The tap
 * button also overwrites the feed-per-revolution box, so a later Find Feedrate click gives the
 * same result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Feed rate calculator: feed per minute from spindle RPM and feed per revolution, and for
    /// tapping or threading from RPM and threads per inch.
    /// </summary>
    public class Feedrate : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private TextBox rpmtextBox;
        private TextBox feedperrevtextBox;
        private TextBox tpitextBox;
        private TextBox feedratetextBox;
        private Button feedbutton;
        private Button tapbutton;
        private Button closebutton;
        private IContainer components = null;

        public Feedrate()
        {
            this.InitializeComponent();
        }

        // Feed per minute = RPM x feed per revolution.
        private void feedbutton_Click(object sender, EventArgs e)
        {
            double rpm;
            double feedperrev;
            if (!double.TryParse(this.rpmtextBox.Text, out rpm) || !double.TryParse(this.feedperrevtextBox.Text, out feedperrev))
            {
                MessageBox.Show("Enter the spindle RPM and the feed per revolution.");
                return;
            }
            // Example: 1200 RPM and 0.004 IPR give 4.8, shown as "4.8". The format keeps at least
            // one and at most four decimals, so 5 shows as "5.0".
            this.feedratetextBox.Text = (rpm * feedperrev).ToString("0.0###");
        }

        // Tapping and threading advance one pitch (1 / threads per inch) each revolution.
        private void tapbutton_Click(object sender, EventArgs e)
        {
            double rpm;
            double tpi;
            // The zero check keeps 1.0 / tpi from dividing by zero, and parsing follows the
            // current culture's number format.
            if (!double.TryParse(this.rpmtextBox.Text, out rpm) || !double.TryParse(this.tpitextBox.Text, out tpi) || tpi == 0.0)
            {
                MessageBox.Show("Enter the spindle RPM and the threads per inch.");
                return;
            }
            this.feedperrevtextBox.Text = (1.0 / tpi).ToString("0.0#####");
            // Example: 500 RPM and 20 TPI give a pitch of 0.05, shown as "0.05", and a feed of 25,
            // shown as "25.0".
            this.feedratetextBox.Text = (rpm / tpi).ToString("0.0###");
        }

        private void closebutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rpmtextBox = new System.Windows.Forms.TextBox();
            this.feedperrevtextBox = new System.Windows.Forms.TextBox();
            this.tpitextBox = new System.Windows.Forms.TextBox();
            this.feedratetextBox = new System.Windows.Forms.TextBox();
            this.feedbutton = new System.Windows.Forms.Button();
            this.tapbutton = new System.Windows.Forms.Button();
            this.closebutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Spindle RPM";
            // 
            // rpmtextBox
            // 
            this.rpmtextBox.Location = new System.Drawing.Point(160, 12);
            this.rpmtextBox.Name = "rpmtextBox";
            this.rpmtextBox.Size = new System.Drawing.Size(100, 20);
            this.rpmtextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Feed per revolution (IPR)";
            // 
            // feedperrevtextBox
            // 
            this.feedperrevtextBox.Location = new System.Drawing.Point(160, 42);
            this.feedperrevtextBox.Name = "feedperrevtextBox";
            this.feedperrevtextBox.Size = new System.Drawing.Size(100, 20);
            this.feedperrevtextBox.TabIndex = 3;
            // 
            // feedbutton
            // 
            this.feedbutton.Location = new System.Drawing.Point(270, 40);
            this.feedbutton.Name = "feedbutton";
            this.feedbutton.Size = new System.Drawing.Size(110, 25);
            this.feedbutton.TabIndex = 4;
            this.feedbutton.Text = "Find Feedrate";
            this.feedbutton.Click += new System.EventHandler(this.feedbutton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(138, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Threads per inch (tap/thread)";
            // 
            // tpitextBox
            // 
            this.tpitextBox.Location = new System.Drawing.Point(160, 72);
            this.tpitextBox.Name = "tpitextBox";
            this.tpitextBox.Size = new System.Drawing.Size(100, 20);
            this.tpitextBox.TabIndex = 6;
            // 
            // tapbutton
            // 
            this.tapbutton.Location = new System.Drawing.Point(270, 70);
            this.tapbutton.Name = "tapbutton";
            this.tapbutton.Size = new System.Drawing.Size(110, 25);
            this.tapbutton.TabIndex = 7;
            this.tapbutton.Text = "Tap/Thread Feed";
            this.tapbutton.Click += new System.EventHandler(this.tapbutton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Feedrate (IPM)";
            // 
            // feedratetextBox
            // 
            this.feedratetextBox.Location = new System.Drawing.Point(160, 107);
            this.feedratetextBox.Name = "feedratetextBox";
            this.feedratetextBox.ReadOnly = true;
            this.feedratetextBox.Size = new System.Drawing.Size(100, 20);
            this.feedratetextBox.TabIndex = 9;
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(305, 140);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 25);
            this.closebutton.TabIndex = 10;
            this.closebutton.Text = "Close";
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // Feedrate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 177);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rpmtextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.feedperrevtextBox);
            this.Controls.Add(this.feedbutton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tpitextBox);
            this.Controls.Add(this.tapbutton);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.feedratetextBox);
            this.Controls.Add(this.closebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Feedrate";
            this.Text = "Feedrate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
