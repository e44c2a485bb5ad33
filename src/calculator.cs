/*
 * Applies one of four arithmetic operations to two numbers typed by the user and writes the
 * result, or a short message, into a read-only box. Each operation button passes its operator
 * character to one shared method, which parses both inputs on every click, so no state is kept
 * between clicks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// A plain calculator: two numbers and one of the four operations.
    /// </summary>
    public class calculator : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private TextBox firsttextBox;
        private TextBox secondtextBox;
        private TextBox resulttextBox;
        private Button addbutton;
        private Button subtractbutton;
        private Button multiplybutton;
        private Button dividebutton;
        private Button closebutton;
        private IContainer components = null;

        public calculator()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Parses both boxes with double.TryParse in the current culture, applies the operation,
        /// and writes the result as text; for example, 7 and 2 with '/' give "3.5". A character
        /// other than the four cases leaves result at 0, so "0" is shown.
        /// </summary>
        private void Calculate(char operation)
        {
            double first;
            double second;
            // The test stops at the first failure, so when the first box is not a number the
            // second is not parsed. Either failure, including an empty box, shows the message and
            // leaves the result unchanged.
            if (!double.TryParse(this.firsttextBox.Text, out first) || !double.TryParse(this.secondtextBox.Text, out second))
            {
                this.resulttextBox.Text = "Enter two numbers";
                return;
            }
            double result = 0.0;
            switch (operation)
            {
                case '+': result = first + second; break;
                case '-': result = first - second; break;
                case '*': result = first * second; break;
                case '/':
                    // Dividing a double by zero does not throw; it gives infinity or NaN, so this
                    // check shows a message instead of such a value.
                    if (second == 0.0)
                    {
                        this.resulttextBox.Text = "Cannot divide by zero";
                        return;
                    }
                    result = first / second;
                    break;
            }
            // Formats the value in the current culture, so the decimal separator follows the
            // system settings.
            this.resulttextBox.Text = result.ToString();
        }

        private void addbutton_Click(object sender, EventArgs e)
        {
            this.Calculate('+');
        }

        private void subtractbutton_Click(object sender, EventArgs e)
        {
            this.Calculate('-');
        }

        private void multiplybutton_Click(object sender, EventArgs e)
        {
            this.Calculate('*');
        }

        private void dividebutton_Click(object sender, EventArgs e)
        {
            this.Calculate('/');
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

        /// <summary>
        /// Lays out the controls as a fixed-size dialog with no maximize box, in tab order from the
        /// first number, through the four operation buttons, to Close.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.firsttextBox = new System.Windows.Forms.TextBox();
            this.secondtextBox = new System.Windows.Forms.TextBox();
            this.resulttextBox = new System.Windows.Forms.TextBox();
            this.addbutton = new System.Windows.Forms.Button();
            this.subtractbutton = new System.Windows.Forms.Button();
            this.multiplybutton = new System.Windows.Forms.Button();
            this.dividebutton = new System.Windows.Forms.Button();
            this.closebutton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "First number";
            // 
            // firsttextBox
            // 
            this.firsttextBox.Location = new System.Drawing.Point(110, 12);
            this.firsttextBox.Name = "firsttextBox";
            this.firsttextBox.Size = new System.Drawing.Size(150, 20);
            this.firsttextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Second number";
            // 
            // secondtextBox
            // 
            this.secondtextBox.Location = new System.Drawing.Point(110, 42);
            this.secondtextBox.Name = "secondtextBox";
            this.secondtextBox.Size = new System.Drawing.Size(150, 20);
            this.secondtextBox.TabIndex = 3;
            // 
            // addbutton
            // 
            this.addbutton.Location = new System.Drawing.Point(15, 75);
            this.addbutton.Name = "addbutton";
            this.addbutton.Size = new System.Drawing.Size(55, 25);
            this.addbutton.TabIndex = 4;
            this.addbutton.Text = "+";
            this.addbutton.Click += new System.EventHandler(this.addbutton_Click);
            // 
            // subtractbutton
            // 
            this.subtractbutton.Location = new System.Drawing.Point(78, 75);
            this.subtractbutton.Name = "subtractbutton";
            this.subtractbutton.Size = new System.Drawing.Size(55, 25);
            this.subtractbutton.TabIndex = 5;
            this.subtractbutton.Text = "-";
            this.subtractbutton.Click += new System.EventHandler(this.subtractbutton_Click);
            // 
            // multiplybutton
            // 
            this.multiplybutton.Location = new System.Drawing.Point(141, 75);
            this.multiplybutton.Name = "multiplybutton";
            this.multiplybutton.Size = new System.Drawing.Size(55, 25);
            this.multiplybutton.TabIndex = 6;
            this.multiplybutton.Text = "x";
            this.multiplybutton.Click += new System.EventHandler(this.multiplybutton_Click);
            // 
            // dividebutton
            // 
            this.dividebutton.Location = new System.Drawing.Point(204, 75);
            this.dividebutton.Name = "dividebutton";
            this.dividebutton.Size = new System.Drawing.Size(55, 25);
            this.dividebutton.TabIndex = 7;
            this.dividebutton.Text = "/";
            this.dividebutton.Click += new System.EventHandler(this.dividebutton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Result";
            // 
            // resulttextBox
            // 
            this.resulttextBox.Location = new System.Drawing.Point(110, 112);
            this.resulttextBox.Name = "resulttextBox";
            this.resulttextBox.ReadOnly = true;
            this.resulttextBox.Size = new System.Drawing.Size(150, 20);
            this.resulttextBox.TabIndex = 9;
            // 
            // closebutton
            // 
            this.closebutton.Location = new System.Drawing.Point(185, 145);
            this.closebutton.Name = "closebutton";
            this.closebutton.Size = new System.Drawing.Size(75, 25);
            this.closebutton.TabIndex = 10;
            this.closebutton.Text = "Close";
            this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
            // 
            // calculator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 182);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.firsttextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.secondtextBox);
            this.Controls.Add(this.addbutton);
            this.Controls.Add(this.subtractbutton);
            this.Controls.Add(this.multiplybutton);
            this.Controls.Add(this.dividebutton);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.resulttextBox);
            this.Controls.Add(this.closebutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "calculator";
            this.Text = "Calculator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
