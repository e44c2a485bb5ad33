/*
 * Shows a fixed, read-only help page on entering lines, angles and arcs in a resizable dialog with
 * one OK button. The constructor builds the controls first and then fills the text box, and the OK
 * button, Enter and Esc all close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Help on how lines, angles and arcs are entered on the Draw tab.
    /// </summary>
    public class AnglesHelp : Form
    {
        private TextBox textBox1;
        private Button okbutton;
        private IContainer components = null;

        public AnglesHelp()
        {
            this.InitializeComponent();
            // This must follow InitializeComponent, which creates textBox1. Each array element
            // becomes one line, and the fixed-width Courier New font with word wrap off keeps the
            // indented text and angle table aligned.
            this.textBox1.Lines = new string[] {
                "Drawing on the Draw tab",
                "",
                "Pick Line, Angle or Arc, fill in the boxes and click Draw.",
                "Each segment is added to the list and drawn; the next one",
                "starts where the last one ended.",
                "",
                "Line:  Start X, Start Y and End X, End Y of the line.",
                "",
                "Angle: Start X, Start Y; the End X box holds the angle and",
                "       the End Y box the length of the line.",
                "       Example: start 0,0, angle 30, length 2 ends at 1.732, 1.0.",
                "",
                "Arc:   Start X, Start Y; the End X and End Y boxes hold the",
                "       arc's center; the sweep box holds the angle the arc",
                "       turns through, and the list picks the direction",
                "       (clockwise or counterclockwise).",
                "",
                "Angles are in degrees, measured counterclockwise from +X:",
                "    0 = +X (right)   90 = +Y (up)",
                "  180 = -X (left)   270 = -Y (down)",
                "A line from 0,0 to 1,2 has the angle 63.43; from 0,0 to",
                "-1,-1 the angle 225."
            };
            // Puts the caret at the start with nothing selected, so the text does not open
            // highlighted and the view starts at the top.
            this.textBox1.Select(0, 0);
        }

        /// <summary>
        /// Runs on clicking OK and, because okbutton is both AcceptButton and CancelButton, on
        /// pressing Enter or Esc.
        /// </summary>
        private void okbutton_Click(object sender, EventArgs e)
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.okbutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.Font = new System.Drawing.Font("Courier New", 9F);
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(496, 360);
            this.textBox1.TabIndex = 0;
            this.textBox1.WordWrap = false;
            // 
            // okbutton
            // 
            this.okbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okbutton.Location = new System.Drawing.Point(433, 382);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(75, 25);
            this.okbutton.TabIndex = 1;
            this.okbutton.Text = "OK";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // AnglesHelp
            // 
            this.AcceptButton = this.okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okbutton;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.okbutton);
            this.Name = "AnglesHelp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lines, Angles and Arcs";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
