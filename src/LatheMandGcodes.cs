/*
 * Shows a fixed reference list of lathe G and M codes with short meanings in a read-only text box,
 * with one OK button that closes the window. The constructor builds the controls and then fills
 * the box, so that order has to stay. Nothing is read from or written back to the rest of the
 * program.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// A read-only list of the G and M codes the lathe code of this program writes, with their meanings.
    /// </summary>
    public class LatheMandGcodes : Form
    {
        /// <summary>
        /// Uses a monospaced font and no word wrap, so each code and its meaning stay on a single
        /// aligned line.
        /// </summary>
        private TextBox textBox1;
        private Button okbutton;
        /// <summary>
        /// Never assigned a container here, so it stays null.
        /// </summary>
        private IContainer components = null;

        public LatheMandGcodes()
        {
            // Creates textBox1, which the next statement fills, so it has to come first.
            this.InitializeComponent();
            // Each entry is the code, two spaces, then its meaning, with the G codes before the M
            // codes and each group in ascending order. Adding or removing a code means editing
            // only this array. Entries with the same meaning, such as the gear ranges M38 to M44,
            // are still listed one per line.
            this.textBox1.Lines = new string[] {
                "G00  Rapid move",
                "G01  Linear feed move",
                "G02  Circular move clockwise",
                "G03  Circular move counterclockwise",
                "G28  Return to machine home (reference point)",
                "G30  Return to second reference point",
                "G40  Tool nose radius compensation cancel",
                "G41  Tool nose radius compensation left",
                "G42  Tool nose radius compensation right",
                "G43  Tool length offset",
                "G50  Coordinate preset / maximum spindle speed",
                "G54  Work offset 1",
                "G55  Work offset 2",
                "G56  Work offset 3",
                "G57  Work offset 4",
                "G58  Work offset 5",
                "G59  Work offset 6",
                "G70  Finishing cycle",
                "G71  Rough turning cycle (stock removal in Z)",
                "G72  Rough facing cycle (stock removal in X)",
                "G73  Pattern repeating cycle",
                "G74  Peck drilling cycle in Z",
                "G75  Grooving cycle in X",
                "G76  Threading cycle (multiple pass)",
                "G81  Drilling cycle",
                "G83  Peck drilling cycle",
                "G84  Tapping cycle",
                "G85  Boring cycle",
                "G90  Absolute positioning",
                "G91  Incremental positioning",
                "G92  Threading cycle (single pass)",
                "G96  Constant surface speed",
                "G97  Fixed spindle speed (RPM)",
                "G98  Feed per minute",
                "M00  Program stop",
                "M01  Optional stop",
                "M02  End of program",
                "M03  Spindle on clockwise",
                "M04  Spindle on counterclockwise",
                "M05  Spindle stop",
                "M06  Tool change",
                "M08  Coolant on",
                "M09  Coolant off",
                "M10  Chuck clamp",
                "M30  End of program and rewind",
                "M38  Spindle gear range (M38)",
                "M39  Spindle gear range (M39)",
                "M40  Spindle gear range (M40)",
                "M41  Spindle gear range (M41)",
                "M42  Spindle gear range (M42)",
                "M43  Spindle gear range (M43)",
                "M44  Spindle gear range (M44)",
                "M53  Return level",
                "M98  Subprogram call (P number)",
                "M99  End of subprogram / return"
            };
            // Sets the caret to the start with no selection, so the list opens with nothing
            // highlighted.
            this.textBox1.Select(0, 0);
        }

        /// <summary>
        /// Enter and Esc also land here, because the form uses this button as both AcceptButton and
        /// CancelButton.
        /// </summary>
        private void okbutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Since components is null, this comes down to the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the layout: the anchors let the list stretch with the window and keep the button at
        /// the bottom right, and CenterParent opens the window over its owner.
        /// </summary>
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
            // LatheMandGcodes
            // 
            this.AcceptButton = this.okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okbutton;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.okbutton);
            this.Name = "LatheMandGcodes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lathe M and G Codes";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
