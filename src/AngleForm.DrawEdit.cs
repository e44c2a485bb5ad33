/*
 * Edits the list of drawn cuts in cutarray. Each row is one cut, and column 0 gives its kind: 1
 * for a line, 2 and 3 for clockwise and counterclockwise arcs, and 1123 and 9123 for pattern start
 * and end rows. drawstartbutton loads a row into the text boxes and drawsavebutton writes it back
 * in place. drawinsertbutton arms a position that drawfinishbutton fills with a new row built from
 * the same text boxes, and drawdeletebutton drops a row. Insert and delete never resize cutarray
 * in place: they flatten the kept rows into an ArrayList, allocate a new array and refill it.
 * Save, finish and delete then each refresh the cutarray2 snapshot and call button1_Click and
 * setlineandangles, sharing editnumber, linenumber and the line1 fields with the rest of the form.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : System.Windows.Forms.Form
    {
       
        /// <summary>
        /// Arms insert mode for the row number picked in draweditcomboBox. It only swaps the
        /// visible buttons and records the position; no row is built until drawfinishbutton runs.
        /// </summary>
        private void drawinsertbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // All three mode buttons are cleared so that drawfinishbutton can refuse to insert
                // until the user picks line, angle or arc again.
                lineradioButton.Checked = false;
                angleradioButton.Checked = false;
                arcradioButton.Checked = false;

                int draweditindex = draweditcomboBox.SelectedIndex;
                if (draweditindex >= 0)
                {
                    drawcancelbutton.Visible = true;
                    insertlabel.Visible = true;
                    drawfinishbutton.Visible = true;
                    drawinsertbutton.Visible = false;
                    // Both values come from the list text as a 1-based row number, and non-numeric
                    // text lands in the catch. drawfinishbutton re-reads the same text and
                    // recomputes both, so the list must still show the chosen number when it is
                    // pressed.
                    insertnum = int.Parse(draweditcomboBox.Text);
                    editnumber = int.Parse(draweditcomboBox.Text);

                }
                // A SelectedIndex of -1 means nothing is picked, so the buttons stay as they were
                // and only the message appears.
                if (draweditindex < 0)
                {
                    System.Windows.Forms.MessageBox.Show("You must choose an insertion point" + ex);
                }
            }
            catch { System.Windows.Forms.MessageBox.Show("Value is in incorrest format" + ex); }

        }
        /// <summary>
        /// Leaves any edit or insert in progress through canceledit, then stops timer1, restores
        /// the start button colour and clears the list selection, so the next edit must pick a row
        /// again.
        /// </summary>
        private void drawcancelbutton_Click(object sender, EventArgs e)
        {
            canceledit();

            drawstartbutton.ForeColor = Color.Black;
            // Stopping timer1 here matches drawstartbutton, which starts it and turns the start
            // button red when a line or arc row is loaded.
            timer1.Stop();
            drawstartbutton.Visible = true;
            draweditcomboBox.SelectedIndex = -1;
        }
        /// <summary>
        /// Removes one row from cutarray. Pattern start and end rows also clear their codestrings
        /// entries and the pattern count, and the stored line numbers of later patterns shift up by
        /// one.
        /// </summary>
        private void drawdeletebutton_Click(object sender, EventArgs e)
        {
            try
            {
                int r;
                int h;
                int pattern;

                // Here editnumber is the 1-based number shown in the list, so the row index used
                // below is editnumber - 1, unlike drawstartbutton, which takes the 0-based
                // SelectedIndex. A row number past either end makes the cutarray index below
                // throw, and the catch reports it.
                editnumber = int.Parse(draweditcomboBox.Text);

                drawstartbutton.ForeColor = Color.Black;
                timer1.Stop();
                drawstartbutton.Visible = true;
                draweditcomboBox.SelectedIndex = -1;


                // For a pattern start row, column 12 holds the pattern number r, and the keys
                // "startpattern" + r and "patterncomment" + r in codestrings are removed so the
                // pattern can be started again.
                if (cutarray[editnumber - 1, 0] == 1123)//erase a startpattern
                {
                    selectpatterncomboBox.Items.Clear();
                    r = (int)cutarray[editnumber - 1, 12];//store pattern number
                    startpatternbutton.Visible = true;
                    if (codestrings["startpattern" + r.ToString()] != null)//erase the linenumber of the startpattern form codestrings
                    { codestrings.Remove("startpattern" + r.ToString()); }
                    if (codestrings["patterncomment" + r.ToString()] != null)//erase the pattern comment from codestrings
                    { codestrings.Remove("patterncomment" + r.ToString()); }
                    if (codestrings["patterncomment" + r.ToString()] != null)//erase the pattern comment from codestrings
                    { codestrings.Remove("patterncomment" + r.ToString()); }
                   
                    startpattern = false;
                    // The count only drops while it is above 1, so deleting the only pattern start
                    // leaves patternint at 1.
                    if (patternint > 1)//reset the pattern count
                    { patternint--; }
                    patternlabel.Text = "Pattern";
                }

                // Deleting a pattern end lowers patternint unconditionally and rebuilds
                // selectpatterncomboBox from patterns 1 to the new count. The pattern named in
                // column 12 is left out of the list.
                if (cutarray[editnumber - 1, 0] == 9123)//erase a endpattern
                {
                    selectpatterncomboBox.Items.Clear();
                    r = (int)cutarray[editnumber - 1, 12];//store pattern number

                    patternint--;//reset the pattern count
                    isclosedtextBox.Text += " caee delete patternint= " + patternint;
                    endpatternbutton.Visible = true;
                    drawbutton.Visible = true;

                    // Each entry reads "n * comment". For example, with patternint now 3 and r =
                    // 2, the list gets "1 * ..." and "3 * ...". A missing comment concatenates as
                    // empty text.
                    for (pattern = 1; pattern <= patternint; pattern++)
                    {
                        if (pattern != r)//so we can create startpattern again; dont show it in combobox
                        {
                            string title = (string)codestrings["patterncomment" + pattern];
                            string combolabel;

                            combolabel = pattern + " * " + title;


                            
                            selectpatterncomboBox.Items.Add( combolabel);
                        }
                    }
                   
                }

                // The kept rows are copied value by value into a flat list, in row order, skipping
                // the row at editnumber.
                ArrayList substitutearray = new ArrayList();
                // Rows are counted as total elements divided by columns per row. For example, 75
                // elements with 15 columns give 5 rows.
                cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                string ds = cutarraylength.ToString();
                for (int i = 1; i <= cutarraylength; i++)
                {
                    if (i != editnumber)
                    {
                        // Fifteen values, columns 0 to 14, are pushed per kept row. The division
                        // that follows gives the new row count only when _maxNumberOfBlinks is
                        // also 15.
                        substitutearray.Add(cutarray[i - 1, 0]);
                        substitutearray.Add(cutarray[i - 1, 1]);
                        substitutearray.Add(cutarray[i - 1, 2]);
                        substitutearray.Add(cutarray[i - 1, 3]);
                        substitutearray.Add(cutarray[i - 1, 4]);
                        substitutearray.Add(cutarray[i - 1, 5]);
                        substitutearray.Add(cutarray[i - 1, 6]);
                        substitutearray.Add(cutarray[i - 1, 7]);
                        substitutearray.Add(cutarray[i - 1, 8]);
                        substitutearray.Add(cutarray[i - 1, 9]);
                        substitutearray.Add(cutarray[i - 1, 10]);
                        substitutearray.Add(cutarray[i - 1, 11]);
                        substitutearray.Add(cutarray[i - 1, 12]);
                        substitutearray.Add(cutarray[i - 1, 13]);
                        substitutearray.Add(cutarray[i - 1, 14]);
                    }
                }
                //after the deletion
                int substitutearraycounter = substitutearray.Count;
                substitutearraycounter = substitutearraycounter / _maxNumberOfBlinks;
                // A fresh array replaces cutarray, one row shorter than before, since exactly one
                // row was skipped.
                cutarray = new double[substitutearraycounter, _maxNumberOfBlinks];




                anglecodetextBox.Text = "newlengthhh+ "+ds; ;
                anglecodetextBox.Text += (string)codestrings[1];
                anglecodetextBox.Text += (string)codestrings[2];
                double divided = 0; int lastquotient = 0;
                for (int i = 0; i < substitutearray.Count; i++)
                {
                    // Both operands are int, so this is integer division and Math.Floor changes
                    // nothing. For example, with 15 columns, flat index 32 goes to row 2, column
                    // 2.
                    divided = i / _maxNumberOfBlinks;
                    divided = Math.Floor(divided);
                    lastquotient = (int)divided;

                    int remainder = i - lastquotient * _maxNumberOfBlinks;
                    double value = (double)substitutearray[i];
                    cutarray[lastquotient, remainder] = value;
                    anglecodetextBox.Text += "\r\n" + substitutearraycounter + " " + lastquotient + " cuts " + remainder + "=" + value;
                }


                //must adjust patterns
                if (patternint > 1)
                {
                   

                        // Each stored pattern start and end line number after the deleted row
                        // moves up by one, so it keeps pointing at the same cut. For example, a
                        // start stored at 7 becomes 6 when row 5 is deleted. The loop stops at
                        // patternint - 1.
                        for (h = 1; h < patternint; h++)
                        {


                            // The values are cast straight to int, so a pattern number with no
                            // entry in codestrings throws, and the catch at the end reports the
                            // delete as failed after cutarray has already been rebuilt.
                            if (editnumber < (int)codestrings["startpattern" + h])
                            { codestrings["startpattern" + h] = (int)codestrings["startpattern" + h] - 1; }
                            if (editnumber < (int)codestrings["endpattern" + h])
                            { codestrings["endpattern" + h] = (int)codestrings["endpattern" + h] - 1; }

                        }
                    
                }

                
                // cutarraylength still holds the count from before the deletion, so subtracting
                // one gives the new row count.
                linenumber = cutarraylength - 1;
                // cutarray now has exactly cutarraylength - 1 rows, so both copies move the whole
                // array. The second copy refills cutarray with the same values it already held.
                cutarray2 = new double[cutarraylength - 1, _maxNumberOfBlinks];
                System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                cutarray = new double[cutarraylength - 1, _maxNumberOfBlinks];

                System.Array.Copy(cutarray2, cutarray, cutarray2.Length);

                // The button1_Click handler is invoked directly with this event's sender and
                // arguments once the array is final.
                button1_Click(sender, e);

                //reset gui
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber;
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show("Failed to delete line:" + ex.Message); }
        }

        /// <summary>
        /// Loads the selected row into the edit fields and picks the matching mode button, ready
        /// for drawsavebutton to write it back. Line rows fill start and end points, and arc rows
        /// fill start point, center and rotation.
        /// </summary>
        private void drawstartbutton_Click(object sender, EventArgs e)
        {
            try
            {


                // editnumber is 0-based here, straight from SelectedIndex. drawsavebutton later
                // uses this same value as the row index.
                editnumber = draweditcomboBox.SelectedIndex;
                // Rows of other kinds only get a warning; the method still goes on to fill the
                // text boxes and label from their columns.
                if (cutarray[editnumber, 0] != 3 && cutarray[editnumber, 0] != 2 && cutarray[editnumber, 0] != 1) 
                { System.Windows.Forms.MessageBox.Show("Only edit draw members fom here (lines or arcs), for others use edit tab"); }


                
                // Only line and arc rows (codes 1, 2 and 3) start timer1 at _blinkFrequency and
                // turn the start button red.
                if (cutarray[editnumber, 0] == 1 || cutarray[editnumber, 0] == 3 || cutarray[editnumber, 0] == 2)//only lineorcircle and circlearcalready created
                {
                    timer1.Interval = _blinkFrequency;
                    drawstartbutton.ForeColor = Color.Red;
                    drawstartbutton.Visible = true;
                    timer1.Start();
                   
                }

                // This is always true when reached, because a SelectedIndex of -1 already made the
                // cutarray index above throw into the catch.
                if (editnumber >= 0)
                {

                    line1startx = (float)cutarray[editnumber, 1];
                    line1starty = (float)cutarray[editnumber, 2];
                    line1endx = (float)cutarray[editnumber, 3];
                    line1endy = (float)cutarray[editnumber, 4];
                    line1angle = (float)cutarray[editnumber, 5];

                    startxtextBox.Text = line1startx.ToString();
                    startytextBox.Text = line1starty.ToString();
                    endxtextBox.Text = line1endx.ToString();
                    endytextBox.Text = line1endy.ToString();
                }
                if (cutarray[editnumber, 0] == 1)
                {

                    // The format "0.0###" keeps at least one decimal and at most four. For
                    // example, 2 shows as "2.0" and 1.23456 as "1.2346".
                    startxtextBox.Text = cutarray[editnumber, 1].ToString("0.0###");
                    startytextBox.Text = cutarray[editnumber, 2].ToString("0.0###");
                    endxtextBox.Text = cutarray[editnumber, 3].ToString("0.0###");
                    endytextBox.Text = cutarray[editnumber, 4].ToString("0.0###");
                    double enterancecutangle;
                    double xd, h, deg;

                    enterancecutangle = cutarray[editnumber, 11];
                    xd = cutarray[editnumber, 12];
                    h = 0;

                    h = -1 * xd - enterancecutangle;

                    deg = h;

                    lineradioButton.Checked = true;


                }
                if (cutarray[editnumber, 0] == 2 || cutarray[editnumber, 0] == 3)
                {

                    // For arcs, the end boxes show the center from columns 8 and 9, which is how
                    // drawsavebutton reads them in arc mode.
                    endxtextBox.Text = cutarray[editnumber, 8].ToString("0.0###");
                    endytextBox.Text = cutarray[editnumber, 9].ToString("0.0###");

                    double enterancecutangle;
                    double xd, h, deg;

                    enterancecutangle = cutarray[editnumber, 11];
                    xd = cutarray[editnumber, 12];
                    h = 0;

                    // This reverses drawbutton, where column 13 = column 12 + rotation as typed.
                    // For example, column 12 = 30 and column 13 = 75 give a rotation of 45.
                    h = cutarray[editnumber, 13] - xd;

                    deg = h;

                    // For a clockwise row, drawsavebutton stored column 13 as column 12 minus the
                    // rotation, so the value shown here is negative. Saving again takes the
                    // absolute value, so the sign typed does not change the direction.
                    textBox16.Text = deg.ToString();

                    arccomboBox.Visible = true;
                    // Code 3 selects item 1 and code 2 selects item 0. Saving maps the text
                    // "Clockwise" to 2 and "CounterClockwise" to 3, so the round trip holds only
                    // if item 0 is Clockwise and item 1 is CounterClockwise.
                    if (cutarray[editnumber, 0] == 3)
                    {
                        arccomboBox.SelectedIndex = 1;
                    }
                    if (cutarray[editnumber, 0] == 2)
                    {
                        arccomboBox.SelectedIndex = 0;
                    }
                    arcradioButton.Checked = true;
                    angleinfolabel.Text = "Circular " + linenumber;

                    angleinfolabel.Text = "Angle " + linenumber;
                    label3.Text = "Center X";
                    label5.Text = "Center Y";
                    label17.Text = "Radius";
                    label18.Text = "Degrees of Rotation";
                }

                {
                    // This block runs for every row and overwrites the labels set above with the
                    // 1-based number. For example, editnumber 0 shows "Edit #1".
                    int displaypoint = editnumber + 1;

                    angleinfolabel.Text = "Edit #" + displaypoint;
                }
            }
            catch (Exception ex)
            { System.Windows.Forms.MessageBox.Show("You must (re)select a number  " + ex.Message); }
        }

        /// <summary>
        /// Rewrites the row chosen in drawstartbutton from the text boxes, using whichever mode
        /// button is checked. Each checked mode computes the end point and line angle and fills the
        /// row's columns in place; the row count never changes.
        /// </summary>
        private void drawsavebutton_Click(object sender, EventArgs e)
        {
            try
            {
                double intconvert;
                // This reads the row at editnumber first, so an index outside cutarray throws here
                // and the catch shows the failure before anything is written.
                intconvert = Convert.ToInt32(cutarray[editnumber, 0]);

                double egde1;
                double edge;

                edge = 0;
                egde1 = 0;

                // editnumber was fixed by drawstartbutton, and this handler does not read the list
                // again, so clearing the selection here does not change which row is written.
                drawstartbutton.ForeColor = Color.Black;
                timer1.Stop();
                drawstartbutton.Visible = true;
                draweditcomboBox.SelectedIndex = -1;
                Pen blackPen = new Pen(System.Drawing.Color.Red);


                string zedit = "";
                string ziedit = "";
                double n;
                double g;

                // In angle mode, the end X box holds a direction in degrees and the end Y box
                // holds a length. The end point is the start point moved by that length in that
                // direction.
                if (angleradioButton.Checked == true)
                {

                    line1startx = float.Parse(startxtextBox.Text);
                    line1starty = float.Parse(startytextBox.Text);
                    line1endx = float.Parse(endxtextBox.Text);
                    n = line1endx;
                    line1endy = float.Parse(endytextBox.Text);
                    g = line1endy;
                    // For example, start (0, 0), direction 90 and length 10 give an end of about
                    // (0, 10). The cosine of 90 degrees in double is not exactly zero, so end X is
                    // a tiny positive number.
                    line1endx = (float)(Math.Cos((n) * Math.PI / 180) * g) + line1startx;
                    line1endy = (float)(Math.Sin((n) * Math.PI / 180) * g) + line1starty;

                    // The line angle starts as atan(dx / dy) in degrees (57.29577951308232 is 180
                    // / pi) and is then remapped by quadrant into [0, 360), measured from +X. For
                    // example, from (0, 0) to (10, 10) gives 45, to (-10, 10) gives 135, to (-10,
                    // -10) gives 225 and to (10, -10) gives 315. When dy is 0 the float division
                    // gives an infinity, and the checks below give 0 or 180.
                    line1angle = (line1endx - line1startx) / (line1endy - line1starty);
                    line1angle = (Math.Atan(line1angle)) * 57.29577951308232;
                    // Equal X values are caught first: 90 when the end is at or above the start,
                    // 270 below it. A zero-length line, whose ratio is NaN, also gets 90.
                    if (line1endx == line1startx && line1endy >= line1starty) { line1angle = 90; }
                    if (line1endx == line1startx && line1endy < line1starty) { line1angle = 270; }
                    if (line1endx < line1startx && line1endy >= line1starty) { line1angle = 90 + Math.Abs(line1angle); }
                    if (line1endx < line1startx && line1endy < line1starty) { line1angle = 270 - line1angle; }
                    if (line1endx > line1startx && line1endy > line1starty) { line1angle = 90 - line1angle; }
                    if (line1endx > line1startx && line1endy < line1starty) { line1angle = 270 + Math.Abs(line1angle); }
                    if (line1endx > line1startx && line1endy == line1starty) { line1angle = 0; }

                    differanceline1X = line1endx - line1startx;

                    differanceline1Y = line1endy - line1starty;

                    incrementline1y = differanceline1Y / 100f;

                    newline1y = line1starty;

                    // Angle mode saves the row with kind 1, the same as a line. Columns 8 to 12
                    // get 2, 1, 1, 1 and 0 instead of the line mode's 1, 1, 1, 1 and 1.
                    cutarray[editnumber, 0] = 1;
                    cutarray[editnumber, 1] = line1startx;
                    cutarray[editnumber, 2] = line1starty;
                    cutarray[editnumber, 3] = line1endx;
                    cutarray[editnumber, 4] = line1endy;

                    cutarray[editnumber, 5] = line1angle;

                    cutarray[editnumber, 6] = anglefeedrate;
                    // Column 7 holds the row's 1-based number, so row index 4 stores 5.
                    cutarray[editnumber, 7] = editnumber + 1;

                    cutarray[editnumber, 8] = 2;
                    cutarray[editnumber, 9] = 1;
                    cutarray[editnumber, 10] = 1;
                    cutarray[editnumber, 11] = 1;
                    cutarray[editnumber, 12] = 0;


                    // The snapshot is sized from linenumber + 1 rows, so the copy fits only while
                    // cutarray has no more rows than that. Otherwise Array.Copy throws into the
                    // catch.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);

                    // The start boxes take the new end point, so a following entry can continue
                    // from where this line ends.
                    startxtextBox.Text = line1endx.ToString();
                    startytextBox.Text = line1endy.ToString();

                }


                // Line mode reads both points directly from the four boxes and uses the same
                // quadrant mapping as angle mode for column 5.
                if (lineradioButton.Checked == true)
                {
                    lineorcircle = "line";
                    angleinfolabel.Text = "Line " + editnumber + 1.ToString();
                    label3.Text = "End X";
                    label5.Text = "End Y";



                    line1startx = float.Parse(startxtextBox.Text);
                    line1starty = float.Parse(startytextBox.Text);
                    line1endx = float.Parse(endxtextBox.Text);
                    line1endy = float.Parse(endytextBox.Text);

                    line1angle = (line1endx - line1startx) / (line1endy - line1starty);

                    line1angle = (Math.Atan(line1angle)) * 57.29577951308232;


                    if (line1endx == line1startx && line1endy >= line1starty) { line1angle = 90; }
                    if (line1endx == line1startx && line1endy < line1starty) { line1angle = 270; }
                    if (line1endx < line1startx && line1endy >= line1starty) { line1angle = 90 + Math.Abs(line1angle); }
                    if (line1endx < line1startx && line1endy < line1starty) { line1angle = 270 - line1angle; }
                    if (line1endx > line1startx && line1endy > line1starty) { line1angle = 90 - line1angle; }
                    if (line1endx > line1startx && line1endy < line1starty) { line1angle = 270 + Math.Abs(line1angle); }
                    if (line1endx > line1startx && line1endy == line1starty) { line1angle = 0; }

                    differanceline1X = line1endx - line1startx;
                    differanceline1Y = line1endy - line1starty;
                    incrementline1y = differanceline1Y / 100f;
                    newline1y = line1starty;
                    cutarray[editnumber, 0] = 1;
                    cutarray[editnumber, 1] = line1startx;
                    cutarray[editnumber, 2] = line1starty;
                    cutarray[editnumber, 3] = line1endx;
                    cutarray[editnumber, 4] = line1endy;
                    cutarray[editnumber, 5] = line1angle;
                    cutarray[editnumber, 6] = anglefeedrate;
                    cutarray[editnumber, 7] = editnumber + 1;

                    cutarray[editnumber, 8] = 1;
                    cutarray[editnumber, 9] = 1;
                    cutarray[editnumber, 10] = 1;
                    cutarray[editnumber, 11] = 1;
                    cutarray[editnumber, 12] = 1;


                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);

                }

                // Arc mode reads the start point and the center from the boxes and the rotation in
                // degrees from textBox16. It derives the radius, start angle and end point, and
                // writes the arc columns as drawbutton does.
                if (arcradioButton.Checked == true)
                {



                    // Column 7 is read before the row is overwritten and written back unchanged
                    // below, so an arc edit keeps its previous value.
                    double storecutcenterx = cutarray[editnumber, 7];
                    line1startx = float.Parse(startxtextBox.Text);
                    line1starty = float.Parse(startytextBox.Text);
                    // The center is parsed as float before widening to double, so it keeps only
                    // float precision, like the start point.
                    double centerX1 = float.Parse(endxtextBox.Text);
                    double centerY1 = float.Parse(endytextBox.Text);

                    edge = centerX1 - line1startx;

                    egde1 = centerY1 - line1starty;

                    double raduis = double.Parse(textBox16.Text);


                   // cx5 is the distance from the start point to the center, which is the radius.
                   // It is used for the end point and stored in column 10.
                   double cx5 = Math.Sqrt(((centerX1 - line1startx) * (centerX1 - line1startx)) + ((centerY1 - line1starty) * (centerY1 - line1starty)));
                    // The start angle is the start point's angle about the center, in [0, 360),
                    // as in drawbutton.
                    double cos35 = (Math.Atan2(line1starty - centerY1, line1startx - centerX1) * 180.0 / Math.PI + 360) % 360;

                    // Points exactly on the center's axes get fixed angles: 90 and 270 straight
                    // above and below, 0 and 180 straight right and left. A start equal to the
                    // center matches none of these and keeps 0 from Atan2.
                    if (line1startx == centerX1)
                    {
                        if (line1starty > centerY1)
                        { cos35 = 90; }
                        if (line1starty < centerY1)
                        { cos35 = 270; }
                    }
                    if (line1starty == centerY1)
                    {
                        if (line1startx > centerX1)
                        { cos35 = 0; }
                        if (line1startx < centerX1)
                        { cos35 = 180; }

                    }

                    // A null SelectedItem throws, and the catch shows the message. Clockwise keeps
                    // the rotation positive and stores code 2. CounterClockwise makes it negative
                    // and stores code 3. Column 11 stores it negated, as drawbutton does.
                    string G1selecteditem = arccomboBox.SelectedItem.ToString();
                    // If the selected text is neither direction, column 0 gets 9 and the rotation
                    // keeps the sign as typed.
                    double g2selected = 9;
                    if (G1selecteditem == "Clockwise")
                    { lineorcircle = "Clock"; g2selected = 2; raduis = Math.Abs(raduis); }
                    if (G1selecteditem == "CounterClockwise")
                    { lineorcircle = "Counter"; g2selected = 3; raduis = -1 * Math.Abs(raduis); }




                    double alpha1 = raduis;
                    // This is the end-point angle in degrees, start angle + rotation turned the way
                    // the list says, as in drawbutton. With start (0, 0), center (10, 0), cos35 = 180
                    // and a CounterClockwise rotation of 90, sum5 = 270 and the end is about (10, -10).
                    double sum5 = cos35 - raduis;


                    // The end point lies on the circle of radius cx5 at angle sum5 about the
                    // center.
                    line1endx = (float)(Math.Cos((sum5) * Math.PI / 180) * cx5 + centerX1);
                    line1endy = (float)(Math.Sin((sum5) * Math.PI / 180) * cx5 + centerY1);

                    // The chord direction from start to end uses the same quadrant mapping as the
                    // line modes. It is left in line1angle, while column 5 stores cos35 + 45
                    // instead.
                    line1angle = (line1endx - line1startx) / (line1endy - line1starty);

                    line1angle = (Math.Atan(line1angle)) * 57.29577951308232;
                    if (line1endx == line1startx && line1endy >= line1starty) { line1angle = 90; }
                    if (line1endx == line1startx && line1endy < line1starty) { line1angle = 270; }
                    if (line1endx < line1startx && line1endy >= line1starty) { line1angle = 90 + Math.Abs(line1angle); }
                    if (line1endx < line1startx && line1endy < line1starty) { line1angle = 270 - line1angle; }
                    if (line1endx > line1startx && line1endy > line1starty) { line1angle = 90 - line1angle; }
                    if (line1endx > line1startx && line1endy < line1starty) { line1angle = 270 + Math.Abs(line1angle); }
                    if (line1endx > line1startx && line1endy == line1starty) { line1angle = 0; }

                    differanceline1X = line1endx - line1startx;
                    differanceline1Y = line1endy - line1starty;
                    incrementline1y = differanceline1Y / 100f;
                    newline1y = line1starty;

                    cutarray[editnumber, 0] = g2selected;
                    cutarray[editnumber, 1] = line1startx;
                    cutarray[editnumber, 2] = line1starty;
                    cutarray[editnumber, 3] = line1endx;
                    cutarray[editnumber, 4] = line1endy;
                    // Columns 8 to 13 hold the center X and Y, the radius, the signed rotation,
                    // the start angle and the end angle, as drawbutton stores them.
                    cutarray[editnumber, 5] = cos35 + 45;

                    cutarray[editnumber, 6] = anglefeedrate;
                    cutarray[editnumber, 7] = storecutcenterx;

                    cutarray[editnumber, 8] = centerX1;
                    cutarray[editnumber, 9] = centerY1;
                    cutarray[editnumber, 10] = cx5;
                    // Column 11 holds the rotation negated. For example, Clockwise 45 stores -45
                    // and CounterClockwise 45 stores 45.
                    cutarray[editnumber, 11] = -alpha1;
                    cutarray[editnumber, 12] = cos35;
                    cutarray[editnumber, 13] = sum5;


                    // This copy has the same row-count precondition as in angle mode.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);

                }





                // button1_Click and setlineandangles run only after every mode's writes are done,
                // and sessionchanged is set last, so a failed parse in any mode skips all three.
                button1_Click(sender, e);
                //reset gui
                setlineandangles();
                sessionchanged = true;
            }
            catch { System.Windows.Forms.MessageBox.Show("Failed to make edit " + ex); }
        }

        /// <summary>
        /// Builds a new row in the insert0 to insert14 fields from the text boxes and splices it
        /// into cutarray at the number shown in draweditcomboBox. The rows from that position on
        /// move down by one, and the snapshot, lists and view are then refreshed.
        /// </summary>
        private void drawfinishbutton_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList substitutearray = new ArrayList();
                double divided = 0; int lastquotient = 0;

                // With the list showing 3, insertnum is 2 and editnumber is 3. The splice below
                // puts the new row after row 2, so it becomes row 3.
                insertnum = int.Parse(draweditcomboBox.Text) - 1;
                editnumber = int.Parse(draweditcomboBox.Text);
                string zedit = "";
                string ziedit = "";
                double n; double g;

                // drawinsertbutton clears all three mode buttons, so a new entry needs one again.
                if (!lineradioButton.Checked && !angleradioButton.Checked && !arcradioButton.Checked)
                {
                    System.Windows.Forms.MessageBox.Show("You must choose line, angle or arc");
                    return;
                }
                // Parse failures in any mode go to the inner catch, which shows the message and
                // returns before cutarray is touched.
                try
                {
                    // The line branch uses the same quadrant mapping as drawsavebutton. Its new
                    // row gets kind 1, with 1 in column 8 and zeros in columns 9 to 12.
                    if (lineradioButton.Checked == true)
                    {



                        line1startx = float.Parse(startxtextBox.Text);
                        line1starty = float.Parse(startytextBox.Text);
                        line1endx = float.Parse(endxtextBox.Text);
                        line1endy = float.Parse(endytextBox.Text);

                        line1angle = (line1endx - line1startx) / (line1endy - line1starty);

                        line1angle = (Math.Atan(line1angle)) * 57.29577951308232;
                        if (line1endx == line1startx && line1endy >= line1starty) { line1angle = 90; }
                        if (line1endx == line1startx && line1endy < line1starty) { line1angle = 270; }
                        if (line1endx < line1startx && line1endy >= line1starty) { line1angle = 90 + Math.Abs(line1angle); }
                        if (line1endx < line1startx && line1endy < line1starty) { line1angle = 270 - line1angle; }
                        if (line1endx > line1startx && line1endy > line1starty) { line1angle = 90 - line1angle; }
                        if (line1endx > line1startx && line1endy < line1starty) { line1angle = 270 + Math.Abs(line1angle); }
                        if (line1endx > line1startx && line1endy == line1starty) { line1angle = 0; }

                        differanceline1X = line1endx - line1startx;
                        differanceline1Y = line1endy - line1starty;
                        incrementline1y = differanceline1Y / 100f;
                        newline1y = line1starty;

                        // Columns 7, 13 and 14 of the new row come from insert7, insert13 and
                        // insert14, which this branch does not set.
                        insert0 =1;
                        insert1= line1startx;
                        insert2 = line1starty;
                        insert3 = line1endx;
                        insert4 = line1endy;
                        insert5 = line1angle;
                        insert6 = anglefeedrate;
                        insert8 = 1;
                        insert9 = 0;
                        insert10 = 0;
                        insert11 = 0;
                        insert12=0;
                }

                    // The angle branch reads direction and length as in drawsavebutton and also
                    // writes kind 1. Like the line branch, it leaves insert7, insert13 and
                    // insert14 as they were.
                    if (angleradioButton.Checked == true)
                    {



                        line1startx = float.Parse(startxtextBox.Text);
                        line1starty = float.Parse(startytextBox.Text);
                        line1endx = float.Parse(endxtextBox.Text);
                        n = line1endx;
                        line1endy = float.Parse(endytextBox.Text);
                        g = line1endy;
                        line1endx = (float)(Math.Cos((n) * Math.PI / 180) * g) + line1startx;
                        line1endy = (float)(Math.Sin((n) * Math.PI / 180) * g) + line1starty;

                        line1angle = (line1endx - line1startx) / (line1endy - line1starty);
                        line1angle = (Math.Atan(line1angle)) * 57.29577951308232;
                        if (line1endx == line1startx && line1endy >= line1starty) { line1angle = 90; }
                        if (line1endx == line1startx && line1endy < line1starty) { line1angle = 270; }
                        if (line1endx < line1startx && line1endy >= line1starty) { line1angle = 90 + Math.Abs(line1angle); }
                        if (line1endx < line1startx && line1endy < line1starty) { line1angle = 270 - line1angle; }
                        if (line1endx > line1startx && line1endy > line1starty) { line1angle = 90 - line1angle; }
                        if (line1endx > line1startx && line1endy < line1starty) { line1angle = 270 + Math.Abs(line1angle); }
                        if (line1endx > line1startx && line1endy == line1starty) { line1angle = 0; }

                        differanceline1X = line1endx - line1startx;

                        differanceline1Y = line1endy - line1starty;

                        incrementline1y = differanceline1Y / 100f;

                        newline1y = line1starty;

                        insert0 = 1;
                        insert1 = line1startx;
                        insert2 = line1starty;
                        insert3 = line1endx;
                        insert4 = line1endy;
                        insert5 = line1angle;
                        insert6 = anglefeedrate;
                        insert8 = 2;
                        insert9 = 1;
                        insert10 = 1;
                        insert11 = 1;
                        insert12=0;


                    }


                    // The arc branch matches drawsavebutton's arc mode, except that column 7 comes
                    // from insert7, which is not set here. arcdirection is computed but not stored
                    // in the row.
                    if (arcradioButton.Checked == true)
                    {

                        line1startx = float.Parse(startxtextBox.Text);
                        line1starty = float.Parse(startytextBox.Text);
                        double centerX1 = float.Parse(endxtextBox.Text);
                        double centerY1 = float.Parse(endytextBox.Text);

                        double raduis2 = double.Parse(textBox16.Text);

                        double cx4 = Math.Sqrt(((centerX1 - line1startx) * (centerX1 - line1startx)) + ((centerY1 - line1starty) * (centerY1 - line1starty)));
                        // The start angle and the columns below are as drawbutton and Start Edit store them.
                        double cos4 = (Math.Atan2(line1starty - centerY1, line1startx - centerX1) * 180.0 / Math.PI + 360) % 360;

                        if (line1startx == centerX1)
                        {
                            if (line1starty > centerY1)
                            { cos4 = 90; }
                            if (line1starty < centerY1)
                            { cos4 = 270; }
                        }
                        if (line1starty == centerY1)
                        {
                            if (line1startx > centerX1)
                            { cos4 = 0; }
                            if (line1startx < centerX1)
                            { cos4 = 180; }

                        }

                        // A null SelectedItem throws here and returns through the inner catch.
                        string G1selecteditem = arccomboBox.SelectedItem.ToString();
                        double g2selected = 9;
                        string arcdirection = "";
                        if (G1selecteditem == "Clockwise")
                        { arcdirection = "Clock"; g2selected = 2; raduis2 = Math.Abs(raduis2); }
                        if (G1selecteditem == "CounterClockwise")
                        { arcdirection = "Counter"; g2selected = 3; raduis2 = -1 * Math.Abs(raduis2); }



                        double alpha2 = raduis2;
                        double sum4 = cos4 - alpha2;


                        line1endx = (float)(Math.Cos((sum4) * Math.PI / 180) * cx4 + centerX1);
                        line1endy = (float)(Math.Sin((sum4) * Math.PI / 180) * cx4 + centerY1);



                        line1angle = (line1endx - line1startx) / (line1endy - line1starty);

                        line1angle = (Math.Atan(line1angle)) * 57.29577951308232;
                        if (line1endx == line1startx && line1endy >= line1starty) { line1angle = 90; }
                        if (line1endx == line1startx && line1endy < line1starty) { line1angle = 270; }
                        if (line1endx < line1startx && line1endy >= line1starty) { line1angle = 90 + Math.Abs(line1angle); }
                        if (line1endx < line1startx && line1endy < line1starty) { line1angle = 270 - line1angle; }
                        if (line1endx > line1startx && line1endy > line1starty) { line1angle = 90 - line1angle; }
                        if (line1endx > line1startx && line1endy < line1starty) { line1angle = 270 + Math.Abs(line1angle); }
                        if (line1endx > line1startx && line1endy == line1starty) { line1angle = 0; }

                        differanceline1X = line1endx - line1startx;
                        differanceline1Y = line1endy - line1starty;
                        incrementline1y = differanceline1Y / 100f;
                        newline1y = line1starty;

                        insert0 = g2selected;
                        insert1 = line1startx;
                        insert2 = line1starty;
                        insert3 = line1endx;
                        insert4 = line1endy;
                        insert5 = cos4 + 45;
                        insert6 = anglefeedrate;

                        insert8 =  centerX1;
                        insert9 = centerY1;
                        insert10 = cx4;
                        insert11 = -alpha2;
                        insert12 = cos4;
                        insert13 = sum4;

                    }
                }
                catch { System.Windows.Forms.MessageBox.Show("TextBox Value is in incorrest format " + ex); return; }

                string ds;
                int i;
                try
                {
                    // The loop walks the old rows 1 to cutarraylength and emits rows before
                    // editnumber, then the new row, then the rest. Emitting row i before the new
                    // row matters when i equals insertnum, so the new row lands after it.
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                    ds = cutarraylength.ToString();

                    for (i = 1; i <= cutarraylength; i++)
                    {
                        // For example, with five rows and editnumber 3, the flat list becomes rows
                        // 1 and 2, the new row, then rows 3, 4 and 5.
                        if (i < editnumber)
                        {
                            substitutearray.Add(cutarray[i - 1, 0]);
                            substitutearray.Add(cutarray[i - 1, 1]);
                            substitutearray.Add(cutarray[i - 1, 2]);
                            substitutearray.Add(cutarray[i - 1, 3]);
                            substitutearray.Add(cutarray[i - 1, 4]);
                            substitutearray.Add(cutarray[i - 1, 5]);
                            substitutearray.Add(cutarray[i - 1, 6]);
                            substitutearray.Add(cutarray[i - 1, 7]);
                            substitutearray.Add(cutarray[i - 1, 8]);
                            substitutearray.Add(cutarray[i - 1, 9]);
                            substitutearray.Add(cutarray[i - 1, 10]);
                            substitutearray.Add(cutarray[i - 1, 11]);
                            substitutearray.Add(cutarray[i - 1, 12]);
                            substitutearray.Add(cutarray[i - 1, 13]);
                            substitutearray.Add(cutarray[i - 1, 14]);

                        }
                        // Choosing 1 makes insertnum 0, which no loop index equals, so this second
                        // test puts the new row first. A number past cutarraylength + 1 matches
                        // neither test, and no row is inserted.
                        if (i == insertnum || (insertnum == 0 && i == 1))
                        {

                            substitutearray.Add(insert0);
                            substitutearray.Add(insert1);
                            substitutearray.Add(insert2);
                            substitutearray.Add(insert3);
                            substitutearray.Add(insert4);
                            substitutearray.Add(insert5);
                            substitutearray.Add(insert6);
                            substitutearray.Add(insert7);
                            substitutearray.Add(insert8);
                            substitutearray.Add(insert9);
                            substitutearray.Add(insert10);
                            substitutearray.Add(insert11);
                            substitutearray.Add(insert12);
                            substitutearray.Add(insert13);
                            substitutearray.Add(insert14);

                        }

                        if (i >= editnumber)
                        {

                            substitutearray.Add(cutarray[i - 1, 0]);
                            substitutearray.Add(cutarray[i - 1, 1]);
                            substitutearray.Add(cutarray[i - 1, 2]);
                            substitutearray.Add(cutarray[i - 1, 3]);
                            substitutearray.Add(cutarray[i - 1, 4]);
                            substitutearray.Add(cutarray[i - 1, 5]);
                            substitutearray.Add(cutarray[i - 1, 6]);
                            substitutearray.Add(cutarray[i - 1, 7]);
                            substitutearray.Add(cutarray[i - 1, 8]);
                            substitutearray.Add(cutarray[i - 1, 9]);
                            substitutearray.Add(cutarray[i - 1, 10]);
                            substitutearray.Add(cutarray[i - 1, 11]);
                            substitutearray.Add(cutarray[i - 1, 12]);
                            substitutearray.Add(cutarray[i - 1, 13]);
                            substitutearray.Add(cutarray[i - 1, 14]);

                        }
                    }
                }
                catch { System.Windows.Forms.MessageBox.Show("Array Value is in incorrest format " + ex); }

                // If the splice loop threw, its catch only showed a message, so the rebuild below
                // still runs on whatever values were gathered.
                int substitutearraycounter = substitutearray.Count;
                substitutearraycounter = substitutearraycounter / _maxNumberOfBlinks;
                cutarray = new double[substitutearraycounter, _maxNumberOfBlinks];



                for (int i2 = 0; i2 < substitutearray.Count; i2++)
                {
                    // Integer division and remainder spread the flat list back into rows, as in
                    // drawdeletebutton.
                    divided = i2 / _maxNumberOfBlinks;
                    divided = Math.Floor(divided);
                    lastquotient = (int)divided;

                    int remainder = i2 - lastquotient * _maxNumberOfBlinks;
                    double value = (double)substitutearray[i2];
                    cutarray[lastquotient, remainder] = value;
                    anglecodetextBox.Text += "\r\n" + substitutearraycounter + " " + lastquotient + " cuts " + remainder + "=" + value;
                }
                // linenumber becomes the new row count, which the draw modes later use to size
                // cutarray2.
                linenumber = substitutearraycounter;
                // The snapshot the next drawn row is copied from takes the inserted row too.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                // The new count is added as a choice in angleeditcomboBox. The existing choices
                // are left as they are.
                angleeditcomboBox.Items.Add(linenumber);
                setlineandangles();

                button1_Click(sender, e);
                // canceledit runs last, after the array, lists and view have been updated.
                canceledit();
            }
            catch { System.Windows.Forms.MessageBox.Show("Value is in incorrest format " + ex); }
        }
        /// <summary>
        /// Sets up the edit panel for a fourth-axis rapid entry. insertcode is set to 0, the A, B
        /// and C choices and the "Fourth position" field are shown, and no row is written.
        /// </summary>
        private void insertrapidabutton_Click(object sender, EventArgs e)
        {
            canceledit();
            
            insertcode = 0;
            label73.Visible = true;
            label73.Text = "Insert Rapid Fourth axis";
            groupBox11.Visible = true;
            edit6radioButton.Visible = true;
            edit6radioButton.Text = "A";
            edit7radioButton.Visible = true;
            edit7radioButton.Text = "B";
            radioButton8.Visible = true;
            radioButton8.Text = "C";
            edit6label.Visible = true;
            edit6label.Text = "Fourth position";
            edit6.Visible = true;

        }
        private void label94_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Single mode hides the hole count and the X and Y amount boxes, which xrowradioButton
        /// shows again.
        /// </summary>
        private void singleradioButton_CheckedChanged(object sender, EventArgs e)
        {
            holestextBox.Visible = false;
            label158.Visible = false;
            amounttextBox.Visible = false;
            yamounttextBox.Visible = false;
        }

        private void xrowradioButton_CheckedChanged(object sender, EventArgs e)
        {
            holestextBox.Visible = true;
            amounttextBox.Visible = true;
            yamounttextBox.Visible = true;
            label158.Visible = true;
        }

        /// <summary>
        /// Each click opens a new patternForm window without blocking this form.
        /// </summary>
        private void button142_Click(object sender, EventArgs e)
        {
            Form r = new patternForm();//pattern form
            r.Show();
        }
    }
}
