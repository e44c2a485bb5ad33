/*
 * Shifts the number after the first X or Z on each line of pasted program text by a typed offset.
 * The user pastes text into richTextBox1, enters the offset in textBox44 and picks an axis and Add
 * or Subtract, then button78 writes the rebuilt text to textBox2. The radio handlers only keep two
 * caption fields in step and relabel button78. The click handler reads the radio buttons directly,
 * and each line is handled on its own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    public class addsubtractForm : Form
    {
        /// <summary>
        /// Working state for one button78 click, overwritten on each click: the split input lines,
        /// the line being rebuilt, and the number text cut after X or Z.
        /// </summary>
        private string[] lines;
        private string segmentz = "";
        private string segmentx = "";
        private string line = "";
        /// <summary>
        /// Caption parts set by the radio handlers and joined into button78's text. The arithmetic
        /// never reads them.
        /// </summary>
        private string xorz = "";
        private string plusorminus="";
       
        private Label label1;
        private Label label2;
        private TextBox textBox2;
        private GroupBox groupBox20;
        private RadioButton subtractradioButton;
        private RadioButton addradioButton;
        private GroupBox groupBox19;
        private RadioButton ZradioButton;
        private RadioButton xradioButton;
        private Button button79;
        private Button button78;
        private TextBox textBox44;
        private Label label158;
        private RichTextBox richTextBox1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem pasteToolStripMenuItem;
        private IContainer components = null;

        public addsubtractForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the whole output from richTextBox1. Lines without the chosen axis letter are
        /// copied unchanged. A line that has it gets the number after its first X or Z parsed,
        /// shifted and spliced back in place. Such a line is emitted only when Add or Subtract is
        /// checked, and nothing is emitted when neither axis is checked.
        /// </summary>
        private void button78_Click(object sender, EventArgs e)
        {
            try
            {
                double result = 0.0;
                string output = "";
                double offset = 0.0;
                // An empty offset box gives 0, so matching lines pass through with only their
                // number reformatted, such as 12.50 becoming 12.5.
                if (this.textBox44.Text != "")
                {
                    offset = double.Parse(this.textBox44.Text);
                }
                string zChar = "";
                string xChar = "";
                int zIndex = 0;
                int zEnd = 0;
                int xIndex = 0;
                int xEnd = 0;
                // Lines split on '\n' only, so a trailing '\r' stays on each entry.
                this.lines = this.richTextBox1.Text.Split(new char[] { '\n' });
                int index = 0;
                string input = this.lines[0];
                for (int i = 0; i < this.lines.Length; i++)
                {
                    // The '\r' is removed, and the scan below measures positions on the same
                    // trimmed line that is rebuilt.
                    this.line = this.lines[i].Trim(new char[] { '\r' });
                    input = this.line;
                    xIndex = input.IndexOf("X");
                    zIndex = input.IndexOf("Z");
                    index++;
                    if (this.ZradioButton.Checked && (input.IndexOf("Z") == -1))
                    {
                        output = output + input + "\r\n";
                    }
                    if (this.xradioButton.Checked && (input.IndexOf("X") == -1))
                    {
                        output = output + input + "\r\n";
                    }
                    // X and Z share groupBox19, so WinForms allows only one of them to be checked,
                    // and at most one rewrite block runs per line.
                    if (((input.IndexOf("X") > -1) & this.xradioButton.Checked) && (this.subtractradioButton.Checked | this.addradioButton.Checked))
                    {
                        // The trailing space gives the scan a non-number character to stop on, so
                        // Substring(xEnd, 1) stays in range when the number ends the line.
                        input = input + " ";
                        xEnd = xIndex + 1;
                        // Advances xEnd past digits, '.', '-' and '#'. The loop does not break, so
                        // once a stop character is reached the remaining passes re-read it without
                        // moving. For "G1 X12.5 Z3", xIndex is 3 and the scan stops at xEnd 8 on
                        // the space.
                        for (int j = 0; j < input.Length; j++)
                        {
                            xChar = input.Substring(xEnd, 1);
                            if (((((((((((xChar == "1") | (xChar == "2")) | (xChar == "3")) | (xChar == "4")) | (xChar == "5")) | (xChar == "6")) | (xChar == "7")) | (xChar == "8")) | (xChar == "9")) | (xChar == "0")) | ((xChar == ".") | (xChar == "-")) | (xChar == "#"))
                            {
                                if (xEnd < input.Length)
                                {
                                    xEnd++;
                                }
                            }
                        }
                        // Takes the characters from just after X up to xEnd, which is "12.5" in
                        // the example; with offset 2 and Subtract the result is 10.5.
                        this.segmentx = input.Substring(xIndex + 1, xEnd - 1 - xIndex);
                        this.segmentx = this.segmentx.Trim(new char[] { 'X' });
                        if (this.subtractradioButton.Checked)
                        {
                            result = double.Parse(this.segmentx) - offset;
                        }
                        if (this.addradioButton.Checked)
                        {
                            result = double.Parse(this.segmentx) + offset;
                        }
                        // input.Length - xEnd - 1 equals line.Length - xEnd, so the tail is taken
                        // from the unpadded line and "G1 X12.5 Z3" becomes "G1 X10.5 Z3". The
                        // format keeps one to four decimals, so 10 prints as 10.0 and 1.23456 as
                        // 1.2346.
                        this.line = this.line.Substring(0, xIndex) + "X" + result.ToString("0.0###") + this.line.Substring(xEnd, (input.Length - xEnd) - 1);
                        output = output + this.line + "\r\n";
                    }
                    // Same pad, scan and splice as the X block, using the Z position.
                    if (((input.IndexOf("Z") > -1) & this.ZradioButton.Checked) && (this.subtractradioButton.Checked | this.addradioButton.Checked))
                    {
                        input = input + " ";
                        zEnd = zIndex + 1;
                        for (int j = 0; j < input.Length; j++)
                        {
                            zChar = input.Substring(zEnd, 1);
                            if (((((((((((zChar == "1") | (zChar == "2")) | (zChar == "3")) | (zChar == "4")) | (zChar == "5")) | (zChar == "6")) | (zChar == "7")) | (zChar == "8")) | (zChar == "9")) | (zChar == "0")) | ((zChar == ".") | (zChar == "-")) | (zChar == "#"))
                            {
                                if (zEnd < input.Length)
                                {
                                    zEnd++;
                                }
                            }
                        }
                        this.segmentz = input.Substring(zIndex + 1, zEnd - 1 - zIndex);
                        this.segmentz = this.segmentz.Trim(new char[] { 'Z' });
                        if (this.subtractradioButton.Checked)
                        {
                            result = double.Parse(this.segmentz) - offset;
                        }
                        if (this.addradioButton.Checked)
                        {
                            result = double.Parse(this.segmentz) + offset;
                        }
                        this.line = this.line.Substring(0, zIndex) + "Z" + result.ToString("0.0###") + this.line.Substring(zEnd, (input.Length - zEnd) - 1);
                        output = output + this.line + "\r\n";
                    }
                    // Written on every pass, so if a later line throws, textBox2 still shows the
                    // lines finished before it.
                    this.textBox2.Text = output;
                }
            }
            catch (Exception ex)
            {
                // Any parse or substring failure ends the whole run here, whichever axis is
                // chosen.
                MessageBox.Show("Invalid Input at Z:" + ex.Message);
            }
        }

        private void addsubtractForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each radio handler runs on both checking and unchecking and ignores Checked, so the
        /// caption shows whichever letter or operation fired last.
        /// </summary>
        private void xradioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.xorz = "X";
            this.button78.Text = this.plusorminus + "  " + this.xorz;
        }

        private void ZradioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.xorz = "Z";
            this.button78.Text = this.plusorminus + "  " + this.xorz;
        }

        private void addradioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.plusorminus = "Add";
            this.button78.Text = this.plusorminus + "  " + this.xorz;
        }

        private void subtractradioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.plusorminus = "Subtract";
            this.button78.Text = this.plusorminus + "  " + this.xorz;
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.GetText();
            // Inserts the clipboard text at the caret of richTextBox1.
            this.richTextBox1.Paste();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button79_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer container, which owns contextMenuStrip1, before the base Form
        /// cleanup.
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
        /// Builds the layout: richTextBox1 docked left holds the input and has the Paste menu,
        /// textBox2 docked right receives the result, and textBox44 takes the offset. No radio
        /// button starts checked, so button78 keeps its initial caption until one is picked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.subtractradioButton = new System.Windows.Forms.RadioButton();
            this.addradioButton = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.ZradioButton = new System.Windows.Forms.RadioButton();
            this.xradioButton = new System.Windows.Forms.RadioButton();
            this.button79 = new System.Windows.Forms.Button();
            this.button78 = new System.Windows.Forms.Button();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(314, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Origonal";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(433, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Modified";
            // 
            // textBox2
            // 
            this.textBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.textBox2.Location = new System.Drawing.Point(486, 0);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(323, 595);
            this.textBox2.TabIndex = 4;
            // 
            // groupBox20
            // 
            this.groupBox20.BackColor = System.Drawing.Color.Silver;
            this.groupBox20.Controls.Add(this.subtractradioButton);
            this.groupBox20.Controls.Add(this.addradioButton);
            this.groupBox20.Location = new System.Drawing.Point(336, 193);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(77, 63);
            this.groupBox20.TabIndex = 6;
            this.groupBox20.TabStop = false;
            // 
            // subtractradioButton
            // 
            this.subtractradioButton.AutoSize = true;
            this.subtractradioButton.Location = new System.Drawing.Point(7, 39);
            this.subtractradioButton.Name = "subtractradioButton";
            this.subtractradioButton.Size = new System.Drawing.Size(65, 17);
            this.subtractradioButton.TabIndex = 1;
            this.subtractradioButton.TabStop = true;
            this.subtractradioButton.Text = "Subtract";
            this.subtractradioButton.UseVisualStyleBackColor = true;
            this.subtractradioButton.CheckedChanged += new System.EventHandler(this.subtractradioButton_CheckedChanged);
            // 
            // addradioButton
            // 
            this.addradioButton.AutoSize = true;
            this.addradioButton.Location = new System.Drawing.Point(7, 15);
            this.addradioButton.Name = "addradioButton";
            this.addradioButton.Size = new System.Drawing.Size(44, 17);
            this.addradioButton.TabIndex = 0;
            this.addradioButton.TabStop = true;
            this.addradioButton.Text = "Add";
            this.addradioButton.UseVisualStyleBackColor = true;
            this.addradioButton.CheckedChanged += new System.EventHandler(this.addradioButton_CheckedChanged);
            // 
            // groupBox19
            // 
            this.groupBox19.BackColor = System.Drawing.Color.Silver;
            this.groupBox19.Controls.Add(this.ZradioButton);
            this.groupBox19.Controls.Add(this.xradioButton);
            this.groupBox19.Location = new System.Drawing.Point(347, 112);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(47, 63);
            this.groupBox19.TabIndex = 7;
            this.groupBox19.TabStop = false;
            // 
            // ZradioButton
            // 
            this.ZradioButton.AutoSize = true;
            this.ZradioButton.Location = new System.Drawing.Point(6, 34);
            this.ZradioButton.Name = "ZradioButton";
            this.ZradioButton.Size = new System.Drawing.Size(32, 17);
            this.ZradioButton.TabIndex = 1;
            this.ZradioButton.TabStop = true;
            this.ZradioButton.Text = "Z";
            this.ZradioButton.UseVisualStyleBackColor = true;
            this.ZradioButton.CheckedChanged += new System.EventHandler(this.ZradioButton_CheckedChanged);
            // 
            // xradioButton
            // 
            this.xradioButton.AutoSize = true;
            this.xradioButton.Location = new System.Drawing.Point(6, 13);
            this.xradioButton.Name = "xradioButton";
            this.xradioButton.Size = new System.Drawing.Size(32, 17);
            this.xradioButton.TabIndex = 0;
            this.xradioButton.TabStop = true;
            this.xradioButton.Text = "X";
            this.xradioButton.UseVisualStyleBackColor = true;
            this.xradioButton.CheckedChanged += new System.EventHandler(this.xradioButton_CheckedChanged);
            // 
            // button79
            // 
            this.button79.Location = new System.Drawing.Point(342, 403);
            this.button79.Name = "button79";
            this.button79.Size = new System.Drawing.Size(52, 23);
            this.button79.TabIndex = 8;
            this.button79.Text = "Close";
            this.button79.UseVisualStyleBackColor = true;
            this.button79.Click += new System.EventHandler(this.button79_Click);
            // 
            // button78
            // 
            this.button78.Location = new System.Drawing.Point(327, 283);
            this.button78.Name = "button78";
            this.button78.Size = new System.Drawing.Size(99, 23);
            this.button78.TabIndex = 9;
            this.button78.Text = "X Z Add Subtract";
            this.button78.UseVisualStyleBackColor = true;
            this.button78.Click += new System.EventHandler(this.button78_Click);
            // 
            // textBox44
            // 
            this.textBox44.Location = new System.Drawing.Point(336, 67);
            this.textBox44.Name = "textBox44";
            this.textBox44.Size = new System.Drawing.Size(80, 20);
            this.textBox44.TabIndex = 10;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(307, 42);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(173, 13);
            this.label158.TabIndex = 11;
            this.label158.Text = "Add or Subtract from Code Textbox";
            // 
            // richTextBox1
            // 
            this.richTextBox1.ContextMenuStrip = this.contextMenuStrip1;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(301, 595);
            this.richTextBox1.TabIndex = 12;
            this.richTextBox1.Text = "";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(103, 26);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // addsubtractForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 595);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.textBox44);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button78);
            this.Controls.Add(this.groupBox19);
            this.Controls.Add(this.label158);
            this.Controls.Add(this.button79);
            this.Controls.Add(this.groupBox20);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "addsubtractForm";
            this.Text = "addsubtractForm";
            this.Load += new System.EventHandler(this.addsubtractForm_Load);
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
