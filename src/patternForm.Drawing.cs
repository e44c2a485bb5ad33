/*
 * Handles the pattern form's view controls and redraws the stored cut list on the form. The zoom
 * buttons and textBox25 keep zoom and two text boxes in step. The shift buttons move the centre
 * offsets and shifty used by the coordinate mapping, and the slider sets the timer interval.
 * redraw resets the step state and stops timer01, then walks cutarray row by row. It builds a
 * GraphicsPath of lines and arcs and strokes it whenever a colour marker row starts a new group,
 * reading the shared zoom, screenhalfw, screenhalfh and shifty fields each time it runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class patternForm : Form
    {
        /// <summary>
        /// Raises zoom by one only while it lies strictly between 0 and 90, so clicks stop at 90.
        /// Writing textBox25 also runs its TextChanged handler, which parses the same value back
        /// into zoom.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (zoom > 0 && zoom < 90)
                zoom++;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
        }

        /// <summary>
        /// Lowers zoom by one only while it is above 5, so clicks stop at 5: zoom 6 goes to 5, and
        /// a further click leaves it at 5.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (zoom > 5)
                zoom--;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
        }

        /// <summary>
        /// Same step-up rule as button10_Click, with the same ceiling of 90.
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            if (zoom > 0 && zoom < 90)
                zoom++;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
        }

        /// <summary>
        /// Same step-down rule as button15_Click, with the same floor of 5.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (zoom > 5)
                zoom--;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
        }

        private void button40_Click(object sender, EventArgs e)
        {   //canvas Down
            this.Invalidate();
            // Plotted y is screenhalfh - (y + shifty) * zoom, so lowering screenhalfh by 5 and
            // raising shifty by 10 moves every point up the screen by 5 + 10 * zoom pixels, which
            // is 105 at zoom 10.
            screenh -= 10;
            screenhalfh -= 5;
            shifty += 10;
        }

        private void button20_Click(object sender, EventArgs e)
        {   //canvas Up
            // The reverse of button40_Click: every plotted point moves down the screen by 5 + 10 *
            // zoom pixels.
            screenh += 10;
            screenhalfh += 5;
            shifty -= 10;
            this.Invalidate();

        }

        private void button39_Click(object sender, EventArgs e)
        {   //canvasShift Right
            // Plotted x is screenhalfw + x * zoom, so adding 5 to screenhalfw moves the drawing 5
            // pixels right at any zoom. The mapping in redraw takes its horizontal offset from
            // screenhalfw.
            screenw += 10;
            screenhalfw += 5;
            shiftx -= 10;
            this.Invalidate();
        }

        private void button31_Click(object sender, EventArgs e)
        {   //canvasShift Left
            // Moves the drawing 5 pixels left at any zoom, the reverse of button39_Click.
            screenw -= 10;
            screenhalfw -= 5;
            shiftx += 10;
            this.Invalidate();
        }

        private void linecolorcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen colour's text in linecolor; redraw takes its pen colours from
            // codestrings instead.
            linecolor = linecolorcomboBox.SelectedItem.ToString();
        }

        private void anglecodetextBox_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox25_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on empty or non-numeric text, for instance while the box is
                // cleared to type a new value. The catch then shows a message and zoom keeps its
                // old value. Typed values are taken as they are, without the 5 to 90 limits the
                // buttons apply.
                zoom = int.Parse(textBox25.Text);
                anglezoomtextBox.Text = textBox25.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show("You must enter a value    " + ex.Message);
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {

        }

        private void trackBar1_ValueChanged(object sender, EventArgs e)
        {
            // The slider value becomes both count and the timer interval, so moving the slider
            // changes how often timer01 ticks.
            count = trackBar1.Value;
            timer01.Interval = count;
        }

        private void redraw()
        {
            // Clears the step state shared with the rest of the form: the index goes back to 0,
            // the closed flag to false, the debug text is emptied, and timer01 is stopped while
            // the path is rebuilt.
            refresh = 0;
            isclosedlabel.Text = "false";
            button12.Show();
            button6.Show();
            arrayindex = 0;
            textBox11.Text = "0";
            debugcodex = "";
            debugcodey = "";
            isclosed = false;
            timer01.Enabled = false;
            try
            {
                // Nothing is drawn unless a tool diameter is entered. The diameter is parsed again
                // on every line row, so a non-numeric value throws into the outer catch and ends
                // the drawing.
                if (angletooldiametertextBox.Text != "")
                    {
                    System.Drawing.Drawing2D.GraphicsPath pa = new System.Drawing.Drawing2D.GraphicsPath();
                    // Drawing goes straight onto the form surface. Refresh repaints the form
                    // first, so the previous drawing is cleared before the new path is stroked.
                    Graphics f = this.CreateGraphics();
                    Pen pen3 = new Pen(Color.Green);

                    pen3.Width = 2.0F;
                    this.Refresh();
                    int colorval = 1;
                    // cutarray holds 13 values per row, so the total element count divided by 13
                    // gives the row count: 65 elements make 5 rows.
                    int anglewizardtotalcuts = (cutarray.Length / 13);
                    int anglelengthcounter;
                    for (anglelengthcounter = 0; anglelengthcounter < (anglewizardtotalcuts - 1); anglelengthcounter++)
                        {
                            try
                            {
                                // A marker row (code 1123) ends a colour group. The path built so
                                // far is stroked with the current pen and emptied, and column 12
                                // gives the colour number for the rows that follow. The last group
                                // is stroked after the loop.
                                if (cutarray[anglelengthcounter, 0] == 1123)
                                {
                                    f.DrawPath(pen3, pa);
                                    pa.Reset();
                                    colorval = (int)(cutarray[anglelengthcounter, 12]);
                                }
                                // The colour number picks a named entry: 3 looks up
                                // "patterncolor3". A name not in the list below leaves the pen
                                // colour unchanged. Failures here are caught per row, so drawing
                                // goes on.
                                string linecolor2 = (string)codestrings["patterncolor" + colorval];
                                if (linecolor2 == "Blue")
                                {
                                    pen3.Color = Color.Blue;
                                }
                                if (linecolor2 == "Green")
                                {
                                    pen3.Color = Color.Green;
                                }
                                if (linecolor2 == "Black")
                                {
                                    pen3.Color = Color.Black;
                                }
                                if (linecolor2 == "Red")
                                {
                                    pen3.Color = Color.Red;
                                }
                                if (linecolor2 == "Maroon")
                                {
                                    pen3.Color = Color.Maroon;
                                }
                                if (linecolor2 == "Teal")
                                {
                                    pen3.Color = Color.Teal;
                                }
                                if (linecolor2 == "Olive")
                                {
                                    pen3.Color = Color.Olive;
                                }
                                if (linecolor2 == "Navy")
                                {
                                    pen3.Color = Color.Navy;
                                }
                                if (linecolor2 == "Purple")
                                {
                                    pen3.Color = Color.Purple;
                                }
                                if (linecolor2 == "Gray")
                                {
                                    pen3.Color = Color.Gray;
                                }
                                if (linecolor2 == "Silver")
                                {
                                    pen3.Color = Color.Silver;
                                }
                                if (linecolor2 == "Lime")
                                {
                                    pen3.Color = Color.Lime;
                                }
                                if (linecolor2 == "Yellow")
                                {
                                    pen3.Color = Color.Yellow;
                                }
                                if (linecolor2 == "Fuchsia")
                                {
                                    pen3.Color = Color.Fuchsia;
                                }
                                if (linecolor2 == "Aqua")
                                {
                                    pen3.Color = Color.Aqua;
                                }
                                if (linecolor2 == "White")
                                {
                                    pen3.Color = Color.White;
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Color value    " + ex.Message);
                            }
                            // Code 1 rows are straight lines: columns 1 to 4 hold start and end, 5
                            // the angle and 6 the feed rate. Y is flipped so positive goes up.
                            // With screenhalfw 300, screenhalfh 200, zoom 10 and shifty 0, point
                            // (2, 3) lands at (320, 170).
                            if (cutarray[anglelengthcounter, 0] == 1.0f)
                            {
                                line1startx = (float)cutarray[anglelengthcounter, 1];
                                line1starty = (float)cutarray[anglelengthcounter, 2];
                                line1endx = (float)cutarray[anglelengthcounter, 3];
                                line1endy = (float)cutarray[anglelengthcounter, 4];
                                line1angle = (float)cutarray[anglelengthcounter, 5];
                                anglefeedrate = (float)cutarray[anglelengthcounter, 6];
                                angletooldiameter = float.Parse(angletooldiametertextBox.Text);
                                pa.AddLine(screenhalfw + line1startx * zoom, screenhalfh - (line1starty + shifty) * zoom, screenhalfw + line1endx * zoom, screenhalfh - (line1endy + shifty) * zoom);
                            }
                            if (cutarray[anglelengthcounter, 0] == 2.0f || cutarray[anglelengthcounter, 0] == 3.0f)
                            {
                                // These differences use the previous row's end points, because the
                                // line fields are overwritten only below.
                                differanceline1X = line1endx - line1startx;
                                differanceline1Y = line1endy - line1starty;
                                incrementline1y = differanceline1Y / 100;
                                newline1y = line1starty;
                                double anglecutcode = cutarray[anglelengthcounter, 0];
                                line1startx = (float)cutarray[anglelengthcounter, 1];
                                line1starty = (float)cutarray[anglelengthcounter, 2];
                                line1endx = (float)cutarray[anglelengthcounter, 3];
                                line1endy = (float)cutarray[anglelengthcounter, 4];
                                anglefeedrate = (float)cutarray[anglelengthcounter, 6];
                                double arccenterX = cutarray[anglelengthcounter, 8];
                                double arccenterY = cutarray[anglelengthcounter, 9];
                                double arcradius = cutarray[anglelengthcounter, 10];
                                double arcangle = cutarray[anglelengthcounter, 11];
                                // Columns 11 and 12 combine into a sweep of -(col11 + col12):
                                // col11 90 and col12 30 give a sweep of -120 degrees starting at
                                // 30.
                                arcangle = -1.0f * arcangle;
                                double arcstartangle = cutarray[anglelengthcounter, 12];
                                arcangle = -1.0f * arcstartangle + arcangle;
                                double arcdiffX = arccenterX - line1startx;
                                double arcdiffY = arccenterY - line1starty;
                                // The bounding box reduces to the circle's left edge screenhalfw +
                                // zoom * (cx - r) and its top screenhalfh - (cy + r + shifty) *
                                // zoom. Centre (5, 5), radius 2, zoom 10, halfw 300, halfh 200 and
                                // shifty 0 give left 330, top 130 and size 40.
                                pa.AddArc(screenhalfw + (zoom *(line1startx - (float)(arcradius - arcdiffX))),
                                    screenhalfh - (line1starty + shifty + (float)(arcradius + arcdiffY)) * zoom,
                                    (float)(arcradius * 2) * zoom, (float)(arcradius * 2) * zoom,
                                    (float)(arcstartangle), (float)(arcangle));
                            }

                        }
                    //DRAW THE LINES created by the array

                    f.DrawPath(pen3, pa);
                    anglelengthcounter = 0;


                }

                // An empty diameter only shows a message; the state reset at the top has already
                // run.
                if (angletooldiametertextBox.Text == "")
                {
                    MessageBox.Show("You must enter a Tool Diameter");
                    
                }

            }
            catch (Exception ex)
            {
                // Any exception outside the colour lookup abandons the remaining rows, and
                // whatever was already stroked stays on screen.
                MessageBox.Show("You must enter a value    " + ex.Message);
            }
        }

        private void tabPage1_Leave(object sender, EventArgs e)
        {
            // Leave cannot cancel the tab change, so this only warns while a pattern is still
            // open.
            if (startpattern == true)
            {
                MessageBox.Show("You must end the pattern before continuing");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components owned by the form. They are released
            // only on the explicit disposing path, before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
