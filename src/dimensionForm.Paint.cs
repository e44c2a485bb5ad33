/*
 * Paints the form as a light or dark drawing surface and resets the form's line and angle state.
 * OnPaint fills the whole client area in a colour chosen by the white field. Unless hideGrid is
 * true, it then draws a crosshair through the point (screenhalfw, screenhalfh) with three axis
 * labels in the contrasting colour. The reset handler clears the text boxes, pattern list, line
 * endpoints, angles and cut arrays, and stops timer01. It then calls Invalidate so the cleared
 * state is repainted.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        protected override void OnPaint(PaintEventArgs pe)
        {
            
            // The base call raises the Paint event first, so anything Paint handlers draw is
            // covered by the full-area fill below.
            base.OnPaint(pe);
            Graphics _graphics = pe.Graphics;
            Rectangle screenarea = ClientRectangle;
            Point p1 = new Point(screenarea.X, screenarea.Y);
            Point p2 = new Point(screenarea.Width, screenarea.Height);

            // This branch gives a black background with white lines and text, and the white ==
            // true branch below mirrors it with the colours swapped. Both use the same geometry.
            if (white == false)
            {
                Pen p11 = new Pen(Color.White);
                SolidBrush BlackBrush = new SolidBrush(Color.Black);
                _graphics.FillRectangle(BlackBrush, screenarea);
                Font font1 = new Font("Arial", 16);
                SolidBrush solidBrushBlack = new SolidBrush(Color.Black);
                float stringXT = (float)15;
                // The "- Z" label sits at the left edge on the horizontal axis, the "+ X" label
                // near the top of the vertical axis, and the "- X" label 100 pixels above screenh.
                // For example, with screenh = 600 that label is drawn at y = 500.
                float stringYT = (float)screenhalfh;
                float stringXT2 = (float)screenhalfw;
                float stringYT2 = (float)30;
                float stringXT3 = (float)screenhalfw;
                float stringYT3 = (float)screenh - 100;
                StringFormat format1 = new StringFormat();

                if (hideGrid != true)
                {
                    // The vertical axis runs at x = screenhalfw and the horizontal one at y =
                    // screenhalfh. Each is extended by shifty or shiftx past the stored screen
                    // size.
                    _graphics.DrawLine(p11, screenhalfw, 0, screenhalfw, screenh + shifty);
                    _graphics.DrawLine(p11, 0, screenhalfh, screenw + shiftx, screenhalfh);
                    SolidBrush SolidBrushWhite1 = new SolidBrush(Color.White);
                    _graphics.DrawString("- Z   180 deg.", font1, SolidBrushWhite1, stringXT, stringYT);
                    _graphics.DrawString("+ X   90 deg.", font1, SolidBrushWhite1, stringXT2, stringYT2);
                    _graphics.DrawString("- X    270  deg", font1, SolidBrushWhite1, stringXT3, stringYT3);
                    SizeF stringSize = new SizeF();
                    GraphicsPath graphPath = new System.Drawing.Drawing2D.GraphicsPath();
                    graphPath.Dispose();
                    SolidBrushWhite1.Dispose();

                }

                // Pens, brushes, fonts and formats are created on every paint, so each one is
                // disposed here to release its GDI handle.
                BlackBrush.Dispose();
                font1.Dispose();
                solidBrushBlack.Dispose();
                format1.Dispose();
                p11.Dispose();
            }
           
            if (white == true)
            {
                Pen p11 = new Pen(Color.Black);
                SolidBrush brush2 = new SolidBrush(Color.White);
                _graphics.FillRectangle(brush2, screenarea);

                Font font1 = new Font("Arial", 16);
                SolidBrush solidBrushBlack = new SolidBrush(Color.Black);
                float stringXT = (float)15;
                float stringYT = (float)screenhalfh;
                float stringXT2 = (float)screenhalfw;
                float stringYT2 = (float)30;
                float stringXT3 = (float)screenhalfw;
                float stringYT3 = (float)screenh - 100;
                StringFormat format1 = new StringFormat();
                if (hideGrid != true)
                {
                    _graphics.DrawLine(p11, screenhalfw, 0, screenhalfw, screenh + shifty);
                    _graphics.DrawLine(p11, 0, screenhalfh, screenw + shiftx, screenhalfh);
                    _graphics.DrawString("- Z   180 deg.", font1, solidBrushBlack, stringXT, stringYT);
                    _graphics.DrawString("+ X   90 deg.", font1, solidBrushBlack, stringXT2, stringYT2);
                    _graphics.DrawString("- X    270  deg", font1, solidBrushBlack, stringXT3, stringYT3);
                    SizeF stringSize = new SizeF();
                    GraphicsPath graphPath = new System.Drawing.Drawing2D.GraphicsPath();
                    graphPath.Dispose();
                }
                brush2.Dispose();
                font1.Dispose();
                solidBrushBlack.Dispose();
                format1.Dispose();
                p11.Dispose();
            }
           
        }

        /// <summary>
        /// Returns the form to a single empty line: every line field, angle and text output is
        /// cleared, patternint restarts at 1 and linenumber at 1.
        /// </summary>
        private void resetanglebutton_Click(object sender, EventArgs e)
        {
            this.button12.Show();
            this.button6.Show();
            linesandangles = "";
            isclosedtextBox.Text = "";
            anglecodetextBox.Text = "";
            angleinfotextBox.Text = "";
            selectpatterncomboBox.Items.Clear();
            patternint = 1;
            textBox9.Text = "";
            textBox11.Text = "0";
            debugcodex = "";
            debugcodey = "";
            isclosed = false;
            this.Invalidate();
            System.Drawing.Drawing2D.GraphicsPath path1 = new System.Drawing.Drawing2D.GraphicsPath();
            // Stopping timer01 keeps any timed drawing from running against the state that is
            // being cleared.
            timer01.Enabled = false;
            this.Invalidate();
            linenumber = 1;
            arrayindex = 0;
            // Both cut arrays are rebuilt with linenumber + 1 = 2 rows and _maxNumberOfBlinks
            // columns, so every entry starts at zero and arrayindex 0 points at the first slot.
            cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
            line1startx = 0;
            line1starty = 0;
            line1endx = 0;
            line1endy = 0;
            line1angle=0;
            line2startx = 0;
            line2starty = 0;
            line2endx = 0;
            line2endy = 0;
            line2angle = 0;
            linesandangles = "";
            line3startx = 0;
            line3starty = 0;
            line3endx = 0;
            line3endy = 0;
            line3angle = 0;
        }
    }
}
