using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Quick help for the mill script window: pick a script word from the list to see what it
    /// writes.
    /// </summary>
    public class onlinehelp : Form
    {
        private ListBox topicslistBox;
        private TextBox topictextBox;
        private Button closebutton;
        private IContainer components = null;

        private static readonly string[,] topics = new string[,]
        {
            { "program#", "Starts the program: the program number line and the start block." },
            { "rapid", "rapid X.. Y.. (or Z.., W..): a G00 rapid move to the position given." },
            { "feed", "feed X.. Y.. Z.. F..: a G01 feed move at the feed rate F." },
            { "circle", "A G02/G03 arc or full circle from the Circle tab." },
            { "boltpattern", "A bolt circle of drilled or tapped holes (G81/G83/G84) around a center." },
            { "offsetH", "Tool length offset: G43 with the H number and the Z to go to." },
            { "cuttercomp", "Cutter compensation: G41 (left), G42 (right) or G40 (cancel)." },
            { "axis4", "A 4th axis (A or B) move in degrees." },
            { "MorGcode", "Writes the M or G code that follows the word as its own block." },
            { "Xhome", "Xhome, Yhome, Zhome, Whome: return that axis to the machine home (G28)." },
            { "engrave", "engrave... starts an engraving: position, rotation, feed, letter size, Z levels; the text line follows, and endt writes the G-code of the letters." },
            { "optionstop", "An optional stop (M01)." },
            { "stop", "A program stop (M00)." },
            { "Make Program", "Turns the script into numbered G-code, starting at N with the increment given." },
        };

        public onlinehelp()
        {
            this.InitializeComponent();
            for (int i = 0; i < topics.GetLength(0); i++)
            {
                this.topicslistBox.Items.Add(topics[i, 0]);
            }
            this.topicslistBox.SelectedIndex = 0;
        }

        private void topicslistBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.topicslistBox.SelectedIndex;
            if (i >= 0)
            {
                this.topictextBox.Text = topics[i, 1];
            }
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
            this.topicslistBox = new System.Windows.Forms.ListBox();
            this.topictextBox = new System.Windows.Forms.TextBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // topicslistBox
            // 
            this.topicslistBox.Location = new System.Drawing.Point(12, 12);
            this.topicslistBox.Name = "topicslistBox";
            this.topicslistBox.Size = new System.Drawing.Size(120, 238);
            this.topicslistBox.TabIndex = 0;
            this.topicslistBox.SelectedIndexChanged += new System.EventHandler(this.topicslistBox_SelectedIndexChanged);
            // 
            // topictextBox
            // 
            this.topictextBox.BackColor = System.Drawing.SystemColors.Window;
            this.topictextBox.Location = new System.Drawing.Point(142, 12);
            this.topictextBox.Multiline = true;
            this.topictextBox.Name = "topictextBox";
            this.topictextBox.ReadOnly = true;
            this.topictextBox.Size = new System.Drawing.Size(280, 238);
            this.topictextBox.TabIndex = 1;
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(347, 260);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 25);
            this.closebutton.TabIndex = 2;
            this.closebutton.Text = "Close";
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // onlinehelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closebutton;
            this.ClientSize = new System.Drawing.Size(434, 297);
            this.Controls.Add(this.topicslistBox);
            this.Controls.Add(this.topictextBox);
            this.Controls.Add(this.closebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "onlinehelp";
            this.Text = "Online Help";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
