/*
 * Builds a 64-line chart of the sixty-fourths of an inch, reduced to lowest terms with their
 * decimal inch and millimetre values, and shows it in a read-only text box that the close button
 * dismisses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Chart of the fractional inch sizes from 1/64 to 1 inch with their decimal inch and
    /// millimetre values, computed when the window opens.
    /// </summary>
    public class FractionalForm : Form
    {
        private TextBox charttextBox;
        private Button closebutton;
        private IContainer components = null;

        public FractionalForm()
        {
            this.InitializeComponent();
            string[] chart = new string[64];
            for (int n = 1; n <= 64; n++)
            {
                // Reduce n/64 to lowest terms.
                int numerator = n;
                int denominator = 64;
                // Since 64 is a power of two, 2 is the only factor the two numbers can share, so
                // halving both while the numerator is even reduces the fraction: 48/64 becomes
                // 24/32, 12/16, 6/8, then 3/4. For n = 64 the loop stops when the denominator
                // reaches 1, and the line shows a plain "1".
                while (numerator % 2 == 0 && denominator > 1)
                {
                    numerator /= 2;
                    denominator /= 2;
                }
                double inches = n / 64.0;
                string fraction = denominator == 1 ? numerator.ToString() : numerator + "/" + denominator;
                // The padding lines the columns up in the monospaced font; n = 32 gives "  1/2 =
                // 0.500000   12.7000 mm".
                chart[n - 1] = fraction.PadLeft(5) + " = " + inches.ToString("0.000000") + "   " + (inches * 25.4).ToString("0.0000").PadLeft(7) + " mm";
            }
            this.charttextBox.Lines = chart;
            // Leaves the caret at the start with no text selected.
            this.charttextBox.Select(0, 0);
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
            this.charttextBox = new System.Windows.Forms.TextBox();
            this.closebutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // charttextBox
            // 
            this.charttextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.charttextBox.BackColor = System.Drawing.SystemColors.Window;
            this.charttextBox.Font = new System.Drawing.Font("Courier New", 9F);
            this.charttextBox.Location = new System.Drawing.Point(12, 12);
            this.charttextBox.Multiline = true;
            this.charttextBox.Name = "charttextBox";
            this.charttextBox.ReadOnly = true;
            this.charttextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.charttextBox.Size = new System.Drawing.Size(276, 400);
            this.charttextBox.TabIndex = 0;
            // 
            // closebutton
            // 
            this.closebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.closebutton.Location = new System.Drawing.Point(213, 422);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 25);
            this.closebutton.TabIndex = 1;
            this.closebutton.Text = "Close";
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // FractionalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 459);
            this.Controls.Add(this.charttextBox);
            this.Controls.Add(this.closebutton);
            this.Name = "FractionalForm";
            this.Text = "Fractional Chart";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
