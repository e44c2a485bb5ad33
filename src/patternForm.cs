/*
 * Paints a white form surface with optional crosshair axes and direction labels, and resets the
 * pattern-building state. OnPaint reads screen-size, shift and hideGrid fields, and the reset
 * button handler clears text boxes, line coordinates and the cut arrays, then stops timer01 and
 * requests repaints.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class patternForm : Form
    {

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics mygraph = pe.Graphics;
            
            System.Drawing.Rectangle rectangle = this.ClientRectangle;
            Point p1 = new Point(rectangle.X, rectangle.Y);
            Point p2 = new Point(rectangle.Width, rectangle.Height);
            Pen drawPen = new Pen(Color.Black);
            Brush myBrush1 = new SolidBrush(Color.White);
            // Filling the whole client rectangle first gives a blank white surface, so the axes
            // and labels are drawn over a clean area on each repaint.
            mygraph.FillRectangle(myBrush1, rectangle);

            // With the grid shown, the vertical axis runs at x = screenhalfw and the horizontal
            // one at y = screenhalfh, extended by shifty and shiftx past screenh and screenw.
            if (!hideGrid)
            {
                mygraph.DrawLine(drawPen, screenhalfw, 0, screenhalfw, screenh + shifty);
                mygraph.DrawLine(drawPen, 0, screenhalfh, screenw + shiftx, screenhalfh);
            }
            Font myfont = new Font("Arial", 16.0F);
            SolidBrush myBrush = new SolidBrush(Color.Black);

            //X axis label
            float x = 15f;
            // The -X label sits 15 pixels from the left edge on the horizontal axis. The +Y label
            // sits 30 pixels below the top and the -Y label 100 pixels above screenh, both on the
            // vertical axis.
            float y = screenhalfh;
            //y axis label
            
            float x1 = screenhalfw;
            float y1 = 30;
            //yminus axis label
            
            float x2 = screenhalfw;
            float y2 =  screenh-100;

            StringFormat drawFormat = new StringFormat();
            mygraph.DrawString("- X   180 deg.", myfont, myBrush, x, y);
            mygraph.DrawString("+ Y   90 deg.", myfont, myBrush, x1, y1);
            mygraph.DrawString("- Y    270  deg", myfont, myBrush, x2, y2);
            SizeF stringSize = new SizeF();


            GraphicsPath gpath = new GraphicsPath();
            gpath.Dispose();
            // These drawing objects are created on every paint, so disposing them here releases
            // their handles each time.
            myBrush1.Dispose();
            myfont.Dispose();
            myBrush.Dispose();
            drawFormat.Dispose();

            drawPen.Dispose();
        }

        private void resetanglebutton_Click(object sender, EventArgs e)
        {
            button12.Show();
            button6.Show();
            linesandangles = "";
            isclosedtextBox.Text = "";
            anglecodetextBox.Text = "";
            angleinfotextBox.Text = "";
            selectpatterncomboBox.Items.Clear();
            textBox9.Text = "";
            textBox11.Text = "0";
            debugcodex = "";
            debugcodey = "";
            isclosed = false;
            Invalidate();
            GraphicsPath gpath = new GraphicsPath();
            
            timer01.Enabled = false;
            Invalidate();

            // With linenumber at 1, both cut arrays become linenumber + 1 = 2 rows of 13 columns,
            // which discards any earlier rows.
            linenumber = 1;
            arrayindex = 0;

            cutarray = new double[linenumber + 1, 13];
            cutarray2 = new double[linenumber + 1, 13];

            line1startx = 0;
            line1starty = 0;
            line1endx = 0;
            line1endy = 0;
            line1angle = 0;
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
