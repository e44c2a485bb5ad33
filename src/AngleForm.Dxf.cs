/*
 * Moves drawing elements between DXF files and the form's cut table. The table is a
 * two-dimensional array of doubles, one row per element: column 0 holds the type (1 for a line, 2
 * or 3 for an arc, 9123 for the row written when a pattern is closed), and column 14 holds 313 on
 * rows read from a DXF file. Import turns a file's lines and arcs into tagged rows and shows
 * panel8. The user then enters row numbers to preview an element (button100) and append it
 * (button102) as the next link of a connected chain, and closes a pattern with button99. Save
 * writes untagged rows back out as DXF entities. Every writer follows the same order: grow
 * cutarray by one row, copy the cutarray2 snapshot into it, write row linenumber − 1, re-snapshot
 * into cutarray2, then increment linenumber.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using netDxf;
using System.Runtime.CompilerServices;

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : Form
    {
        /// <summary>
        /// Closes the current pattern. It appends a marker row, records that row's number under
        /// "endpattern" plus the pattern number, lists the pattern in selectpatterncomboBox and
        /// advances patternint.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            try
            {
                startpatternbutton.Visible = true;
                patterntextBox.Visible = true;
                drawbutton.Visible = false;
                // Clearing startpattern lets openDxfToolStripMenuItem_Click load files again.
                startpattern = false;
                // Grows the table to linenumber + 1 rows. Array.Copy treats both rectangular
                // arrays as flat, row after row, and they have the same column count, so each
                // snapshot row lands in the same position and the new last row stays zero.
                cutarray = new double[(linenumber) + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    // With linenumber 1 there is no earlier snapshot, so an empty two-row one is
                    // made instead of copying.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                // 9123 marks a pattern end. Columns 1 to 6 are zero because the marker has no
                // geometry, column 7 is the row's own number, and column 12 carries the pattern
                // number.
                cutarray[(linenumber - 1), 0] = 9123;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 1;
                cutarray[linenumber - 1, 9] = 1;
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = patternint;
                // The snapshot now has linenumber + 1 rows, one spare zero row past the one just
                // written, which is where the next writer puts its element.
                cutarray2 = new double[(linenumber) + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                string pattercomment_text = "";
                // Exactly one of these two branches runs. An existing entry is overwritten, and
                // when the lookup returns null a new key is added. After the first branch the
                // value is non-null, so the second branch is skipped.
                if (codestrings["endpattern" + patternint] != null)
                {

                    codestrings["endpattern" + patternint] = linenumber;
                }
                if (codestrings["endpattern" + patternint] == null)
                {
                    codestrings.Add("endpattern" + patternint, linenumber);
                }
                // linenumber always names the next row to fill, counting from 1. It advances only
                // after the row and snapshot are in place, because both use linenumber − 1 as the
                // write index.
                linenumber++;
                angleinfolabel.Text = "Line#" + Convert.ToString(linenumber);
                setlineandangles();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
                // The comment is read, and the combo entry ("number ** comment") is built, before
                // patternint is incremented, so both refer to the pattern just closed.
                string commentpattern = (string)codestrings["patterncomment" + patternint];
                selectpatterncomboBox.Items.Add(patternint + " ** " + commentpattern);
                patternint++;
                // Only one marker per closing. button102 shows this button again after the next
                // element is appended.
                button99.Visible = false;
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }
        /// <summary>
        /// Hides panel8, the panel that the DXF import shows when it finishes.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            panel8.Hide();

        }
        private void viewDXFSelectPatternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            panel8.Show();
        }

        /// <summary>
        /// Highlights one imported row, chosen by its number in textBox50, in gold on the freshly
        /// refreshed form. It updates the line1 fields and isclosedtextBox but not the table, and
        /// shows button102 so that the row can be appended next.
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            try
            {

                // int.Parse throws on empty or non-numeric text, and a number below 1 or past the
                // row count makes the index below throw. Both cases end in the catch.
                int numberseclectedinlist = int.Parse(textBox50.Text);
                // Only line and arc rows carrying the 313 import tag are previewed. Marker rows
                // and untagged rows are ignored without a message.
                if ((cutarray[numberseclectedinlist - 1, 0] == 1 ||
                    cutarray[numberseclectedinlist - 1, 0] == 2 ||
                    cutarray[numberseclectedinlist - 1, 0] == 3) && cutarray[numberseclectedinlist - 1, 14] == 313)
                {
                    GraphicsPath myPath = new GraphicsPath();

                    // CreateGraphics draws straight onto the form, so the highlight lasts only
                    // until the next repaint.
                    Graphics Graph = this.CreateGraphics();
                    Pen aPen = new Pen(Color.Green);
                    aPen.Width = 2.0F;
                    // Refresh repaints first, so only the chosen element stays highlighted.
                    // Anything drawn before this call would be erased.
                    this.Refresh();
                    try
                    {
                        aPen.Color = Color.Gold;

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Color value    " + ex.Message);
                    }
                    if (cutarray[numberseclectedinlist - 1, 0] == 1)
                    {

                        line1startx = (float)cutarray[numberseclectedinlist - 1, 1];
                        line1starty = (float)cutarray[numberseclectedinlist - 1, 2];
                        line1endx = (float)cutarray[numberseclectedinlist - 1, 3];
                        line1endy = (float)cutarray[numberseclectedinlist - 1, 4];
                        line1angle = (float)cutarray[numberseclectedinlist - 1, 5];
                        // Screen x is screenhalfw + x·zoom and screen y is screenhalfh − (y +
                        // shifty)·zoom, which puts the origin at the centre with y pointing up.
                        // For example, with zoom 2 and shifty 0 the point (3, 4) lands 6 right of
                        // and 8 above the centre.
                        Graph.DrawLine(aPen, screenhalfw + line1startx * zoom, screenhalfh - (line1starty + shifty) * zoom,
                            screenhalfw + line1endx * zoom, screenhalfh - (line1endy + shifty) * zoom);
                        button102.Show();
                    }
                    if (cutarray[numberseclectedinlist - 1, 0] == 2 || cutarray[numberseclectedinlist - 1, 0] == 3)
                    {
                        differanceline1X = line1endx - line1startx;
                        differanceline1Y = line1endy - line1starty;
                        incrementline1y = differanceline1Y / 100;
                        newline1y = line1starty;
                        double type = cutarray[numberseclectedinlist - 1, 0];
                        line1startx = (float)cutarray[numberseclectedinlist - 1, 1];
                        line1starty = (float)cutarray[numberseclectedinlist - 1, 2];
                        line1endx = (float)cutarray[numberseclectedinlist - 1, 3];
                        line1endy = (float)cutarray[numberseclectedinlist - 1, 4];



                        // Arc rows keep the centre in columns 8 and 9 and the radius in column 10.
                        // For imported arcs, column 11 is the counterclockwise sweep and column 12
                        // the start angle, both in degrees.
                        double centerx = cutarray[numberseclectedinlist - 1, 8];
                        double centery = cutarray[numberseclectedinlist - 1, 9];
                        double radius = cutarray[numberseclectedinlist - 1, 10];
                        double endangle = cutarray[numberseclectedinlist - 1, 11];
                        double startangle = cutarray[numberseclectedinlist - 1, 12];
                        // The sweep and start angle are negated because GDI+ measures angles
                        // clockwise on a y-down screen, while the table's angles run
                        // counterclockwise with y up.
                        double sweepangle = -1 * cutarray[numberseclectedinlist - 1, 11];
                        if (cutarray[numberseclectedinlist - 1, 0] == 3 && cutarray[numberseclectedinlist - 1, 14] == 313)
                        {
                            // Dividing by 57.29577951308232, the number of degrees per radian,
                            // converts to radians. Each point is the centre plus the radius times
                            // the cosine and sine.
                            line1startx = (float)(centerx + radius * (Math.Cos(startangle / 57.29577951308232)));
                            line1starty = (float)(centery + radius * (Math.Sin(startangle / 57.29577951308232)));
                            line1endx = (float)(centerx + radius * (Math.Cos(endangle / 57.29577951308232)));
                            line1endy = (float)(centery + radius * (Math.Sin(endangle / 57.29577951308232)));

                        }
                        double drawstartangle = -1 * cutarray[numberseclectedinlist - 1, 12];
                        if (cutarray[numberseclectedinlist - 1, 0] == 3)
                        {
                        }
                        double xdistance = centerx - line1startx;
                        double ydistance = centery - line1starty;
                        // This appends rather than replaces, so each arc preview adds another
                        // start/end note to isclosedtextBox.
                        isclosedtextBox.Text = isclosedtextBox.Text + "Start<" + drawstartangle.ToString() + "  End<" + endangle.ToString();
                        // The start point cancels out, so the bounding box's left edge is centerx
                        // − radius and its top is centery + radius. For example, centre (10, 5),
                        // radius 2, zoom 1 and shifty 0 give a 4 by 4 box at screenhalfw + 8,
                        // screenhalfh − 7.
                        Graph.DrawArc(aPen, screenhalfw + zoom * (line1startx - (float)(radius - xdistance)),
                            screenhalfh - (line1starty + (float)(radius + ydistance) + shifty) * zoom, (float)(radius * 2) * zoom, (float)(radius * 2) * zoom, (float)drawstartangle, (float)sweepangle);
                        button102.Show();


                    }
                    Graph.DrawPath(aPen, myPath);

                }
            }
            catch
            {

                MessageBox.Show("Value is in incorrest format  " + ex);

            }
        }

        /// <summary>
        /// Appends the imported row chosen in textBox50 to the end of the table. After the first
        /// element it accepts only pieces that connect to the previous row's end, within .002 in x
        /// and y.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            try
            {
                // Same parsing and range rules as button100: bad text or an out-of-range number
                // ends in the catch.
                int numberseclected = int.Parse(textBox50.Text);
                if ((cutarray[numberseclected - 1, 0] == 1 ||
                    cutarray[numberseclected - 1, 0] == 2 ||
                    cutarray[numberseclected - 1, 0] == 3) && cutarray[numberseclected - 1, 14] == 313)
                {
                    // Rebuilds the table with one spare row from the snapshot. The selected row is
                    // then read from this rebuilt table.
                    cutarray = new double[(linenumber) + 1, _maxNumberOfBlinks];
                    try
                    {
                        if (linenumber > 1)
                        { Array.Copy(cutarray2, cutarray, cutarray2.Length); }
                    }
                    catch
                    {
                        MessageBox.Show("Int Value is in incorrest format  " + ex);

                    }
                    // The selected element is appended as it is when it is the first element
                    // (dxffirstline 0), or when its start lies within .002 of the previous row's
                    // end (linenumber − 2).
                    if (dxffirstline == 0 ||
                        dxffirstline > 0 &&
                        (Math.Abs(cutarray[linenumber - 2, 3] - cutarray[numberseclected - 1, 1]) < .002 &&
                        Math.Abs(cutarray[linenumber - 2, 4] - cutarray[numberseclected - 1, 2]) < .002))
                    {
                        // All 15 columns are copied. Only column 7 is renumbered to the new
                        // position, and the 313 tag in column 14 is kept.
                        cutarray[linenumber - 1, 0] = cutarray[numberseclected - 1, 0];
                        cutarray[linenumber - 1, 1] = cutarray[numberseclected - 1, 1];
                        cutarray[linenumber - 1, 2] = cutarray[numberseclected - 1, 2];
                        cutarray[linenumber - 1, 3] = cutarray[numberseclected - 1, 3];
                        cutarray[linenumber - 1, 4] = cutarray[numberseclected - 1, 4];
                        cutarray[linenumber - 1, 5] = cutarray[numberseclected - 1, 5];
                        cutarray[linenumber - 1, 6] = cutarray[numberseclected - 1, 6];
                        cutarray[linenumber - 1, 7] = linenumber;
                        cutarray[linenumber - 1, 8] = cutarray[numberseclected - 1, 8];
                        cutarray[linenumber - 1, 9] = cutarray[numberseclected - 1, 9];
                        cutarray[linenumber - 1, 10] = cutarray[numberseclected - 1, 10];
                        cutarray[linenumber - 1, 11] = cutarray[numberseclected - 1, 11];
                        cutarray[linenumber - 1, 12] = cutarray[numberseclected - 1, 12];
                        cutarray[linenumber - 1, 13] = cutarray[numberseclected - 1, 13];
                        cutarray[linenumber - 1, 14] = cutarray[numberseclected - 1, 14];

                        cutarray2 = new double[(linenumber) + 1, _maxNumberOfBlinks];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);

                    }


                    // Once a chain has started, the row is rewritten by how it connects. A line
                    // whose start meets the previous end is copied, and a type 3 arc whose end
                    // meets it is reversed. If neither end meets, the spare row stays zero.
                    if (dxffirstline > 0)
                    {
                        if (Math.Abs(cutarray[linenumber - 2, 3] - cutarray[numberseclected - 1, 1]) < .002
                            && Math.Abs(cutarray[linenumber - 2, 4] - cutarray[numberseclected - 1, 2]) < .002)
                            if (cutarray[numberseclected - 1, 0] == 1)
                            {
                                cutarray[linenumber - 1, 0] = cutarray[numberseclected - 1, 0];
                                cutarray[linenumber - 1, 1] = cutarray[numberseclected - 1, 1];
                                cutarray[linenumber - 1, 2] = cutarray[numberseclected - 1, 2];
                                cutarray[linenumber - 1, 3] = cutarray[numberseclected - 1, 3];
                                cutarray[linenumber - 1, 4] = cutarray[numberseclected - 1, 4];
                                cutarray[linenumber - 1, 5] = cutarray[numberseclected - 1, 5];
                                cutarray[linenumber - 1, 6] = cutarray[numberseclected - 1, 6];
                                cutarray[linenumber - 1, 7] = linenumber;
                                cutarray[linenumber - 1, 8] = cutarray[numberseclected - 1, 8];
                                cutarray[linenumber - 1, 9] = cutarray[numberseclected - 1, 9];
                                cutarray[linenumber - 1, 10] = cutarray[numberseclected - 1, 10];
                                cutarray[linenumber - 1, 11] = cutarray[numberseclected - 1, 11];
                                cutarray[linenumber - 1, 12] = cutarray[numberseclected - 1, 12];
                                cutarray[linenumber - 1, 13] = cutarray[numberseclected - 1, 13];
                                cutarray[linenumber - 1, 14] = cutarray[numberseclected - 1, 14];
                            }
                        if (cutarray[numberseclected - 1, 0] == 3
                            && Math.Abs(cutarray[linenumber - 2, 3] - cutarray[numberseclected - 1, 3]) < .002
                            && Math.Abs(cutarray[linenumber - 2, 4] - cutarray[numberseclected - 1, 4]) < .002)
                        {
                            // A type 3 arc whose end meets the previous row's end is stored
                            // reversed as type 2. Its end points are swapped, column 11 is
                            // negated, and the angle columns 12 and 13 are exchanged.
                            cutarray[linenumber - 1, 0] = 2;
                            cutarray[linenumber - 1, 1] = cutarray[numberseclected - 1, 3];
                            cutarray[linenumber - 1, 2] = cutarray[numberseclected - 1, 4];
                            cutarray[linenumber - 1, 3] = cutarray[numberseclected - 1, 1];
                            cutarray[linenumber - 1, 4] = cutarray[numberseclected - 1, 2];
                            cutarray[linenumber - 1, 5] = cutarray[numberseclected - 1, 5];
                            cutarray[linenumber - 1, 6] = cutarray[numberseclected - 1, 6];
                            cutarray[linenumber - 1, 7] = linenumber;
                            cutarray[linenumber - 1, 8] = cutarray[numberseclected - 1, 8];
                            cutarray[linenumber - 1, 9] = cutarray[numberseclected - 1, 9];
                            cutarray[linenumber - 1, 10] = cutarray[numberseclected - 1, 10];
                            cutarray[linenumber - 1, 11] = -1 * cutarray[numberseclected - 1, 11];
                            cutarray[linenumber - 1, 12] = cutarray[numberseclected - 1, 13];
                            cutarray[linenumber - 1, 13] = cutarray[numberseclected - 1, 12];
                            cutarray[linenumber - 1, 14] = cutarray[numberseclected - 1, 14];
                        }
                        // Re-snapshot so the rewritten row survives the next rebuild.
                        cutarray2 = new double[(linenumber) + 1, _maxNumberOfBlinks];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);
                    }

                    // The table advances only if the written row has a type. A row left zero by a
                    // failed connection leaves linenumber and dxffirstline unchanged, so the user
                    // can pick another row. dxffirstline counts appended elements, and any
                    // non-zero value turns on the connection test above.
                    if (cutarray[linenumber - 1, 0] == 1)
                    {
                        setlineandangles();
                        linenumber++;
                        angleinfolabel.Text = "Line#" + Convert.ToString(linenumber);
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);
                        button102.Hide();
                        button99.Show();
                        dxffirstline++;
                    }
                    // If the type 1 block has already run, this test reads the row after it, which
                    // is still the zero spare row. So at most one of the two blocks advances per
                    // click.
                    if (cutarray[linenumber - 1, 0] == 3
                        || cutarray[linenumber - 1, 0] == 2
                        )
                    {

                        setlineandangles();
                        linenumber++;
                        angleinfolabel.Text = "Line#" + Convert.ToString(linenumber);
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);
                        button102.Hide();
                        button99.Show();
                        dxffirstline++;
                    }
                }
                // button1_Click is called whether or not anything was appended.
                button1_Click(sender, e);

            }
            catch
            {
                MessageBox.Show("Value is in incorrest format  " + ex);

            }
        }
        /// <summary>
        /// Empties the row number field and calls button1_Click.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            textBox50.Text = "";
            button1_Click(sender, e);
        }

        private void minusradioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void trackBar1_VisibleChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Imports a DXF file's line and arc entities as table rows tagged 313, drawing the lines
        /// as they are read, then shows panel8 for picking rows. Refused while startpattern is set.
        /// </summary>
        private void openDxfToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!startpattern)
            {
                DxfDocument myDxf = new DxfDocument();
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                // Every chosen file, whatever its extension, goes through DxfDocument.Load. A file
                // the netDxf reader cannot parse ends in the catch message.
                dlg.Filter = "DXF Files (*.dxf)|*.dxf|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr" +
                    "|All Files (*.*)|*.*";
                GraphicsPath path = new GraphicsPath();
                Graphics graph = this.CreateGraphics();
                Pen aPen = new Pen(Color.Green);
                aPen.Width = 2.0F;
                // Cancelling returns before the table is touched.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    cutarray = new double[(linenumber) + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    }
                    if (linenumber > 1)
                    {
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }

                    string file = dlg.FileName;
                    string path2 = (dlg.FileName);
                    string filename = Path.GetFileName(path2);
                    dxffilelabel.Text = filename;
                    // All lines are added before any arc, so row order follows entity kind rather
                    // than order in the file. Polylines are read but do not become rows.
                    DxfDocument dxf = DxfDocument.Load(file);
                    ReadOnlyCollection<netDxf.Entities.Line> lines = dxf.Lines;
                    ReadOnlyCollection<netDxf.Entities.Polyline> plines = dxf.Polylines;
                    ReadOnlyCollection<netDxf.Entities.Arc> arcs = dxf.Arcs;

                 

                    string s6 = "";
                    foreach (netDxf.Entities.Polyline item in plines)
                    {
                        s6 += item.ToString();
                    }

                    string s5 = "1";
                    foreach (netDxf.Entities.Line item in lines)
                    {
                        // Each entity grows the table by one spare row and copies the snapshot
                        // back, keeping row linenumber − 1 as the empty row to fill.
                        cutarray = new double[(linenumber) + 1, _maxNumberOfBlinks];
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        s5 = s5 + item.StartPoint.Y;
                        line1startx = float.Parse(item.StartPoint.X.ToString());
                        line1starty = float.Parse(item.StartPoint.Y.ToString());
                        line1endx = float.Parse(item.EndPoint.X.ToString());
                        line1endy = float.Parse(item.EndPoint.Y.ToString());
                        // Column 5 gets the direction of travel in degrees counterclockwise from
                        // +x, in [0, 360). atan(dx/dy) is taken first and the quadrant tests below
                        // map it. For example, (0,0)→(1,1) gives 45, then 90 − 45 = 45;
                        // (0,0)→(−1,−1) gives 45, then 270 − 45 = 225; (0,0)→(1,−1) gives −45,
                        // then 270 + 45 = 315.
                        line1angle = (line1endx - line1startx) / (line1endy - line1starty);
                        line1angle = Math.Atan(line1angle) * 57.29577951308232;



                        // For vertical lines the direction is set outright: 90 going up, 270 going
                        // down. A zero-length line, where 0/0 gives NaN, also gets 90.
                        if (line1endx == line1startx && line1endy >= line1starty)
                        {
                            line1angle = 90;
                        }
                        if (line1endx == line1startx && line1endy < line1starty)
                        {
                            line1angle = 270;
                        }
                        // Leftward horizontal lines divide by a zero dy to −∞ in float arithmetic,
                        // so atan gives −90 and 90 + 90 = 180.
                        if (line1endx < line1startx && line1endy >= line1starty)
                        {
                            line1angle = 90 + Math.Abs(line1angle);
                        }
                        if (line1endx < line1startx && line1endy < line1starty)
                        {
                            line1angle = 270 - line1angle;
                        }
                        if (line1endx > line1startx && line1endy > line1starty)
                        {
                            line1angle = 90 - line1angle;
                        }
                        if (line1endx > line1startx && line1endy < line1starty)
                        {
                            line1angle = 270 + Math.Abs(line1angle);
                        }
                        // Rightward horizontal lines match no test above and would keep atan(+∞) =
                        // 90, so 0 is set here.
                        if (line1endx > line1startx && line1endy == line1starty)
                        {
                            line1angle = 0;
                        }



                      

                        // Line rows hold the start in columns 1–2, the end in 3–4, the direction
                        // in 5, the row number in 7, 1s in 8–11, and 313 in 14. The 313 tag is
                        // required by button100 and button102 and makes the DXF save skip the row.
                        cutarray[linenumber - 1, 0] = 1;
                        cutarray[linenumber - 1, 1] = line1startx;
                        cutarray[linenumber - 1, 2] = line1starty;
                        cutarray[linenumber - 1, 3] = line1endx;
                        cutarray[linenumber - 1, 4] = line1endy;
                        cutarray[linenumber - 1, 5] = line1angle;
                        cutarray[linenumber - 1, 6] = 0;
                        cutarray[linenumber - 1, 7] = linenumber;
                        cutarray[linenumber - 1, 8] = 1;
                        cutarray[linenumber - 1, 9] = 1;
                        cutarray[linenumber - 1, 10] = 1;
                        cutarray[linenumber - 1, 11] = 1;
                        cutarray[linenumber - 1, 12] = 0;
                        cutarray[linenumber - 1, 14] = 313;

                        cutarray2 = new double[(linenumber) + 1, _maxNumberOfBlinks];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);

                        // The path collects every line read so far, and DrawPath redraws them all
                        // each time, using button100's screen mapping.
                        path.AddLine(screenhalfw + line1startx * zoom, screenhalfh - (line1starty + shifty) * zoom,
                            screenhalfw + line1endx * zoom, screenhalfh - (line1endy + shifty) * zoom);
                        graph.DrawPath(aPen, path);

                        setlineandangles();
                        linenumber++;

                        angleinfolabel.Text = "Line#" + Convert.ToString(linenumber);
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);
                        // The format "0.0####" gives at least one and at most five decimals: 2
                        // shows as 2.0 and 1.234567 as 1.23457.
                        startxtextBox.Text = line1endx.ToString("0.0####");
                        startytextBox.Text = line1endy.ToString("0.0####");
                    }


                    foreach (netDxf.Entities.Arc item in arcs)
                    {
                        cutarray = new double[(linenumber) + 1, _maxNumberOfBlinks];
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        double Rad = item.Radius;
                        double angl1 = item.StartAngle;
                        double angl2 = item.EndAngle;
                        double centx = item.Center.X;
                        double centy = item.Center.Y;
                        double centz = item.Center.Z;
                        double Delimiter = 77;
                        // The endpoints are the centre plus the radius at the start and end
                        // angles, with degrees converted to radians by dividing by
                        // 57.29577951308232.
                        double XstrtPt = centx + Rad * (Math.Cos(item.StartAngle / 57.29577951308232));
                        double YstrtPt = centy + Rad * (Math.Sin(item.StartAngle / 57.29577951308232));
                        double XendPt = centx + Rad * (Math.Cos(angl2 / 57.29577951308232));
                        double YendPt = centy + Rad * (Math.Sin(angl2 / 57.29577951308232));
                        string DirInfo = "";
                        // Column 11 gets the counterclockwise sweep in [0, 360); start 30 and end
                        // 120 give 90, start 270 and end 0 give 90.
                        double SwEnd = ((angl2 - angl1) % 360 + 360) % 360;
                        double SwStrt = Math.Abs((item.EndAngle - item.StartAngle));



                        if (item.EndAngle < item.StartAngle)
                        {
                        }
                        // Every imported arc is stored as type 3, labelled G03, the
                        // counterclockwise G-code arc. DXF arcs always run counterclockwise from
                        // the start angle to the end angle.
                        Delimiter = 3;
                        DirInfo = "  G03   ";
                        cutarray[linenumber - 1, 0] = Delimiter;
                        cutarray[linenumber - 1, 1] = XstrtPt;
                        cutarray[linenumber - 1, 2] = YstrtPt;
                        cutarray[linenumber - 1, 3] = XendPt;
                        cutarray[linenumber - 1, 4] = YendPt;
                        // Arc rows hold the endpoints in columns 1–4, the start angle in 5 and 12,
                        // the end angle in 13, the centre in 8–9, the radius in 10 and the sweep
                        // in 11. button102 exchanges columns 12 and 13 when it reverses an arc.
                        cutarray[linenumber - 1, 5] = item.StartAngle;
                        cutarray[linenumber - 1, 6] = 0;
                        cutarray[linenumber - 1, 7] = linenumber;
                        cutarray[linenumber - 1, 8] = centx;
                        cutarray[linenumber - 1, 9] = centy;
                        cutarray[linenumber - 1, 10] = Rad;
                        cutarray[linenumber - 1, 11] = SwEnd;
                        cutarray[linenumber - 1, 12] = item.StartAngle;
                        cutarray[linenumber - 1, 13] = item.EndAngle;
                        cutarray[linenumber - 1, 14] = 313;

                        cutarray2 = new double[(linenumber) + 1, _maxNumberOfBlinks];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);

                        setlineandangles();
                        linenumber++;

                        angleinfolabel.Text = "Line#" + Convert.ToString(linenumber);
                        angleinfotextBox.Text = linesandangles;
                        startxtextBox.Text = line1endx.ToString("0.0####");
                        startytextBox.Text = line1endy.ToString("0.0####");


                    }



                    // panel8 is shown once, after all entities have been read.
                    panel8.Show();

                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    button1_Click(sender, e);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to open file:" + ex.Message);
                }
            }
            // Loading is refused while a pattern is being drawn, because pattern rows are written
            // at linenumber too.
            if (startpattern)
            {
                MessageBox.Show
                    ("You cannot open a Dxf file while drawing a pattern. Press end pattern first");
            }

        }
        /// <summary>
        /// Writes table rows into a new AutoCAD 2010 DXF file as lines and arcs. Rows tagged 313,
        /// set on import and kept when button102 copies a row, are left out.
        /// </summary>
        private void saveDrawingAsDxfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dlg.Filter = "Dxf Files (*.dxf)|*.dxf";
            try
            {

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string file = dlg.FileName;
                    DxfDocument myDxf = new DxfDocument();
                    myDxf.DrawingVariables.AcadVer = netDxf.Header.DxfVersion.AutoCad2010;
                    // Saving the empty document first creates or overwrites the file, so a table
                    // with nothing to save still gives an empty DXF.
                    myDxf.Save(file);
                    ArrayList lines_arcs = new ArrayList();
                    // Each row holds _maxNumberOfBlinks doubles, so dividing the total length by
                    // it gives the row count. This count includes the trailing spare row, whose
                    // type 0 matches neither test.
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                    string s5 = Convert.ToString(cutarraylength);
                    netDxf.Tables.Layer layerx = new netDxf.Tables.Layer("linenumberdxf");
                    layerx.Color = AciColor.Yellow;
                    for (int j = 1; j <= cutarraylength; j++)
                    {
                        if (cutarray[j-1, 0] == 1 && cutarray[j-1, 14]  != 313)
                        {
                            double XstrtPt = cutarray[j - 1, 1];
                            double YstrtPt = cutarray[j-1, 2];
                            double XendPt = cutarray[j - 1, 3];
                            double YendPt = cutarray[j - 1, 4];
                            netDxf.Entities.Line line = new netDxf.Entities.Line(new Vector3(XstrtPt, YstrtPt, 0.0), new Vector3(XendPt, YendPt, 0.0));

                            line.Thickness = 5.0;
                            netDxf.Tables.LineType linetyp = netDxf.Tables.LineType.Continuous;

                            myDxf.AddEntity(line);
                            myDxf.DrawingVariables.AcadVer = netDxf.Header.DxfVersion.AutoCad2010;
                            // The whole document is written again after each added entity, so the
                            // file on disk is complete after every row.
                            myDxf.Save(file);

                            DxfDocument myDxf1 = DxfDocument.Load(file);
                        }
                        if ((cutarray[j - 1, 0] == 2 || cutarray[j - 1, 0] == 3)&& cutarray[j-1, 14]  != 313)
                        {

                            try
                            {
                                double centx = cutarray[j - 1, 8];
                                double centy = cutarray[j - 1, 9];
                                double rad = cutarray[j - 1, 10];

                                double endang = cutarray[j - 1, 13];
                                double startang = cutarray[j - 1, 12];

                                // Type 2 rows are read with columns 12 and 13 swapped, matching
                                // the exchange button102 makes when it stores a reversed arc,
                                // because a DXF arc is always given counterclockwise.
                                if (cutarray[j - 1, 0] == 2)
                                {
                                    startang = cutarray[j - 1, 13];
                                    endang = cutarray[j - 1, 12];

                                }

                             Vector3 Nrm = new Vector3(0.0, 0.0, 1.0);
                                Vector3 center = new Vector3(centx, centy, 0.0);
                                // netDxf's Arc takes the centre, radius, and start and end angles
                                // in degrees. The +Z normal keeps it in the XY plane.
                                netDxf.Entities.Arc mycirc = new netDxf.Entities.Arc(center, rad, startang, endang);
                                mycirc.Normal = Nrm;
                                // Arcs go on the yellow "linenumberdxf" layer. Lines are given no
                                // layer here.
                                mycirc.Layer = layerx;
                                mycirc.Thickness = 0.5;
                               netDxf.Tables.LineType linetyp = netDxf.Tables.LineType.Continuous;

                                layerx.Color = AciColor.Yellow;

                                myDxf.AddEntity(mycirc);
                                myDxf.DrawingVariables.AcadVer = netDxf.Header.DxfVersion.AutoCad2010;
                                myDxf.Save(file);
                                DxfDocument myDxf1 = DxfDocument.Load(file);
                            }
                            catch (Exception ex2)
                            {
                                // A failing arc reports its own message and the loop goes on to
                                // the next row.
                                MessageBox.Show("Failed to Save arc file:" + ex2.Message);
                            }

                        }

                    }
                    // sessionchanged is cleared only when the dialog was confirmed and the loop
                    // ended without an uncaught exception.
                    sessionchanged = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to Save file:" + ex.Message);
            }
        }
        /// <summary>
        /// Works like the 2010 save but writes AutoCAD 2004 format. Here arcs get zero thickness
        /// and no layer, and the file is not reloaded after each save.
        /// </summary>
        private void saveDrawingAs2004DxfToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            dlg.Filter = "Dxf Files (*.dxf)|*.dxf";
            try
            {

                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    string file = dlg.FileName;
                    DxfDocument myDxf = new DxfDocument();
                    myDxf.DrawingVariables.AcadVer = netDxf.Header.DxfVersion.AutoCad2004;
                    myDxf.Save(file);
                    ArrayList lines_arcs = new ArrayList();
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                    string s5 = Convert.ToString(cutarraylength);
                    netDxf.Tables.Layer layerx = new netDxf.Tables.Layer("linenumberdxf");
                    layerx.Color = AciColor.Yellow;
                    for (int j = 1; j <= cutarraylength; j++)
                    {
                        if (cutarray[j - 1, 0] == 1 && cutarray[j - 1, 14] != 313)
                        {
                            double XstrtPt = cutarray[j - 1, 1];
                            double YstrtPt = cutarray[j - 1, 2];
                            double XendPt = cutarray[j - 1, 3];
                            double YendPt = cutarray[j - 1, 4];
                            netDxf.Entities.Line line = new netDxf.Entities.Line(new Vector3(XstrtPt, YstrtPt, 0.0), new Vector3(XendPt, YendPt, 0.0));

                            line.Thickness = 5.0;
                            netDxf.Tables.LineType linetyp = netDxf.Tables.LineType.Continuous;

                            myDxf.AddEntity(line);
                            myDxf.Save(file);
                        }
                        if ((cutarray[j - 1, 0] == 2 || cutarray[j - 1, 0] == 3)&& cutarray[j-1, 14]  != 313)
                        {

                            try
                            {
                                double centx = cutarray[j - 1, 8];
                                double centy = cutarray[j - 1, 9];
                                double rad = cutarray[j - 1, 10];

                                double endang = cutarray[j - 1, 13];
                                double startang = cutarray[j - 1, 12];

                                if (cutarray[j - 1, 0] == 2)
                                {
                                    startang = cutarray[j - 1, 13];
                                    endang = cutarray[j - 1, 12];

                                }

                                Vector3 Nrm = new Vector3(0.0, 0.0, 1.0);
                                Vector3 center = new Vector3(centx, centy, 0.0);
                                netDxf.Entities.Arc mycirc = new netDxf.Entities.Arc(center, rad, startang, endang);

                                mycirc.Thickness = 0.0;
                               netDxf.Tables.LineType linetyp = netDxf.Tables.LineType.Continuous;

                                layerx.Color = AciColor.Yellow;

                                myDxf.AddEntity(mycirc);
                                myDxf.Save(file);
                            }
                            catch (Exception ex2)
                            {
                                MessageBox.Show("Failed to Save arc file:" + ex2.Message);
                            }

                        }

                    }
                    sessionchanged = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to Save file:" + ex.Message);
            }
        }
        
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Each tick flips drawstartbutton's visibility, making it blink, and _blinkCount
            // counts the ticks.
            drawstartbutton.Visible = !drawstartbutton.Visible;
            _blinkCount++;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on a call from Dispose, not from a
            // finalizer. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
