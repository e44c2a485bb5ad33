/*
 * Shows an About dialog with read-only text and an OK button. The constructor builds the controls,
 * then fills the text. Enter, Escape and OK all close the dialog with an OK result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// The About box: the program's name and what it does.
    /// </summary>
    public class AboutMillcodeshooter : Form
    {
        private TextBox textBox1;
        private Button okbutton;
        private IContainer components = null;

        public AboutMillcodeshooter()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, which creates textBox1.
            this.textBox1.Lines = new string[] {
                "CNC Code Shooter",
                "",
                "Writes G-code for CNC mills and lathes from drawn",
                "lines, angles and arcs and from program blocks."
            };
            // Puts the caret at the start with nothing selected, so the text is not shown
            // highlighted.
            this.textBox1.Select(0, 0);
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here.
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
            this.textBox1.Size = new System.Drawing.Size(336, 100);
            this.textBox1.TabIndex = 0;
            this.textBox1.WordWrap = false;
            // 
            // okbutton
            // 
            this.okbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okbutton.Location = new System.Drawing.Point(273, 122);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(75, 25);
            this.okbutton.TabIndex = 1;
            this.okbutton.Text = "OK";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // AboutMillcodeshooter
            // 
            this.AcceptButton = this.okbutton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.okbutton;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.okbutton);
            this.Name = "AboutMillcodeshooter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About CNC Code Shooter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
