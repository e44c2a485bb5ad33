/*
 * Handles the edit controls of the drawing form, all of which work on cutarray. cutarray is a
 * table with one row per drawn element, and column 0 holds a type code: 1 is a line, 2 a clockwise
 * arc and 3 a counterclockwise arc, while other codes are tied to program and pattern entries in
 * the codestrings table. The start button loads the selected row into the entry boxes and starts
 * timer1. Save writes the boxes back into that row, delete removes a row and shifts the stored
 * pattern bounds, and insert and cancel switch the insert controls. cutarray2 is refreshed as a
 * copy after each change and save rebuilds cutarray from it, so the two must stay in step.
 */
namespace CNCCodeShooter3_751
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// This is the "draw lines" form.
    /// </summary>
    public partial class dimensionForm : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Dimension edit deleted button click.
        /// This method happens after a dimension has been selected and the delete button
        /// was clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void drawdeletebutton_Click(object sender, System.EventArgs e)
        {
            // Any exception below, such as a non-numeric combo box text or a missing pattern
            // bound, ends the delete with a message; steps already done are not undone.
            try
            {
                // The combo box text is read as a 1-based element number, so row editnumber - 1 is
                // the one removed; an empty or non-numeric text throws here before any state
                // changes.
                this.editnumber = int.Parse(this.draweditcomboBox.Text);
                this.drawstartbutton.ForeColor = System.Drawing.Color.Black;
                // Stops timer1, which the start button runs while a row is selected for editing,
                // since the selected row is about to go.
                this.timer1.Stop();
                this.drawstartbutton.Visible = true;
                this.editnumber = int.Parse(this.draweditcomboBox.Text);
                this.draweditcomboBox.SelectedIndex = -1;

                // A 9999 row is tied to the programnumber and programcomment entries; deleting it
                // drops both, but only when programnumber is present.
                if (this.cutarray[this.editnumber - 1, 0] == 9999)
                {
                    if (this.codestrings["programnumber"] != null)
                    {
                        this.codestrings.Remove("programnumber");
                        this.codestrings.Remove("programcomment");
                        this.programlabel.Text = "Program";
                    }
                }

                int mostRecentPatternNumber;
                if (this.cutarray[this.editnumber - 1, 0] == 1123)
                {
                    this.selectpatterncomboBox.Items.Clear();
                    // Column 12 of a 1123 row holds the pattern number that keys its entries; e.g.
                    // 2 gives the keys startpattern2 and patterncomment2.
                    mostRecentPatternNumber = (int)this.cutarray[this.editnumber - 1, 12];
                    this.startpatternbutton.Visible = true;
                    // The check and the removal both use the number read from the row, so the
                    // keys removed are the ones belonging to the deleted row.
                    if (this.codestrings["startpattern" + mostRecentPatternNumber] != null)
                    {
                        this.codestrings.Remove("startpattern" + mostRecentPatternNumber);
                    }

                    if (this.codestrings["patterncomment" + mostRecentPatternNumber] != null)
                    {
                        this.codestrings.Remove("patterncomment" + mostRecentPatternNumber);
                    }

                    if (this.codestrings["patterncomment" + mostRecentPatternNumber] != null)
                    {
                        this.codestrings.Remove("patterncomment" + mostRecentPatternNumber);
                    }
                    
                    // On this path patternint is lowered only while it is above 1, so it never
                    // drops below 1 here.
                    this.startpattern = false;
                    if (this.patternint > 1)
                    {
                        this.patternint--;
                    }

                    this.patternlabel.Text = "Pattern";
                }

                if (this.cutarray[this.editnumber - 1, 0] == 9123)
                {
                    this.selectpatterncomboBox.Items.Clear();
                    mostRecentPatternNumber = (int)this.cutarray[this.editnumber - 1, 12];
                    // A 9123 row lowers patternint without a lower limit and then refills the
                    // pattern list.
                    this.patternint--;
                    this.isclosedtextBox.Text += " caee delete patternint= " + this.patternint;
                    this.endpatternbutton.Visible = true;
                    this.drawbutton.Visible = true;
                    // Each remaining pattern is listed as its number, a star and its comment,
                    // skipping the deleted row's number; a missing comment leaves the text after
                    // the star empty.
                    for (int i = 1; i <= this.patternint; i++)
                    {
                        if (i != mostRecentPatternNumber)
                        {
                            string cmt = (string)this.codestrings["patterncomment" + i];
                            this.selectpatterncomboBox.Items.Add(i + " * " + cmt);
                        }
                    }
                }

                // The table is compacted by copying the first 15 columns of every other row, in
                // order, into a flat list of boxed doubles.
                System.Collections.ArrayList tempArrayList = new System.Collections.ArrayList();
                // Length of a 2-D array counts all cells, so dividing by the column count gives
                // the row count before the delete.
                this.cutarraylength = this.cutarray.Length / _maxNumberOfBlinks;
                for (int i = 1; i <= this.cutarraylength; i++)
                {
                    if (i != this.editnumber)
                    {
                        tempArrayList.Add(this.cutarray[i - 1, 0]);
                        tempArrayList.Add(this.cutarray[i - 1, 1]);
                        tempArrayList.Add(this.cutarray[i - 1, 2]);
                        tempArrayList.Add(this.cutarray[i - 1, 3]);
                        tempArrayList.Add(this.cutarray[i - 1, 4]);
                        tempArrayList.Add(this.cutarray[i - 1, 5]);
                        tempArrayList.Add(this.cutarray[i - 1, 6]);
                        tempArrayList.Add(this.cutarray[i - 1, 7]);
                        tempArrayList.Add(this.cutarray[i - 1, 8]);
                        tempArrayList.Add(this.cutarray[i - 1, 9]);
                        tempArrayList.Add(this.cutarray[i - 1, 10]);
                        tempArrayList.Add(this.cutarray[i - 1, 11]);
                        tempArrayList.Add(this.cutarray[i - 1, 12]);
                        tempArrayList.Add(this.cutarray[i - 1, 13]);
                        tempArrayList.Add(this.cutarray[i - 1, 14]);
                    }
                }

                // With 15 values per kept row, this is the new row count; e.g. 4 rows minus one
                // leave 45 values and 3 rows. Any columns past 14 start at zero in the new array.
                int arrayWidth = tempArrayList.Count;
                arrayWidth = arrayWidth / 15;
                this.cutarray = new double[arrayWidth, _maxNumberOfBlinks];
                double g = 0;
                int horizontalposition = 0;
                for (int i = 0; i < tempArrayList.Count; i++)
                {
                    // Flat index i maps back to row i / 15 and column i mod 15; e.g. with 4 rows
                    // and row 2 deleted, i = 17 lands at row 1, column 2, which held old row 3,
                    // column 2.
                    g = i / 15;
                    g = System.Math.Floor(g);
                    int megG = (int)g;
                    horizontalposition = i - (megG * 15);
                    double z = (double)tempArrayList[i];
                    this.cutarray[megG, horizontalposition] = z;
                }

                // Each pattern i below patternint has startpattern and endpattern row numbers
                // stored as boxed ints, so both keys must exist or the cast throws. A bound past
                // the deleted row drops by one; e.g. deleting row 3 turns bounds 5 and 8 into 4
                // and 7, while a bound equal to 3 stays.
                if (this.patternint >= 2)
                {
                    for (int i = 1; i < this.patternint; i++)
                    {
                        int startpatternvalue = (int)this.codestrings["startpattern" + i];
                        int endpatternvalue = (int)this.codestrings["endpattern" + i];
                        // Appends the raw end bound to isclosedtextBox as trace text.
                        this.isclosedtextBox.Text += endpatternvalue;

                        if (this.editnumber < startpatternvalue)
                        {
                            this.codestrings["startpattern" + i] = startpatternvalue - 1;
                        }

                        if (this.editnumber < endpatternvalue)
                        {
                            this.codestrings["endpattern" + i] = endpatternvalue - 1;
                        }
                    }
                }

                // linenumber becomes the new row count, and the two copies leave cutarray and
                // cutarray2 as separate arrays with equal cells, which save needs when it rebuilds
                // cutarray from cutarray2.
                this.linenumber = this.cutarraylength - 1;
                this.cutarray2 = new double[this.cutarraylength - 1, _maxNumberOfBlinks];
                System.Array.Copy(this.cutarray, this.cutarray2, this.cutarray.Length);
                this.cutarray = new double[this.cutarraylength - 1, _maxNumberOfBlinks];
                System.Array.Copy(this.cutarray2, this.cutarray, this.cutarray2.Length);
                // ObjectCollection.Remove compares the items with the boxed int linenumber - 1 and
                // removes the first equal one, if there is one.
                this.angleeditcomboBox.Items.Remove(this.linenumber - 1);

                // Refreshes the line and angle summary, then repaints from the compacted table.
                this.setlineandangles();
                this.redraw();
                this.draweditcomboBox.SelectedIndex = -1;
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Failed to delete line:" + ex.Message);
            }
        }

        /// <summary>
        /// Draw insert button click. This method happens when the "insert" button
        /// was clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void drawinsertbutton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears every mode radio button, so no entry mode is active while an insertion
                // point is chosen.
                this.lineradioButton.Checked = false;
                this.angleradioButton.Checked = false;
                this.arcradioButton.Checked = false;
                this.plusradioButton.Checked = false;
                this.minusradioButton.Checked = false;
                // SelectedIndex is -1 when nothing is chosen; only then is the message shown,
                // otherwise the insert controls replace the insert button.
                int a = this.draweditcomboBox.SelectedIndex;
                if (a >= 0)
                {
                    this.drawcancelbutton.Visible = true;
                    this.insertlabel.Visible = true;
                    this.drawfinishbutton.Visible = true;
                    this.drawinsertbutton.Visible = false;
                    // Both fields get the same number parsed from the text; a non-numeric text
                    // throws into the catch after the buttons have already been switched.
                    this.insertnum = int.Parse(this.draweditcomboBox.Text);
                    this.editnumber = int.Parse(this.draweditcomboBox.Text);
                }

                if (a < 0)
                {
                    System.Windows.Forms.MessageBox.Show("You must choose an insertion point" + this.ex);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Value is in incorrest format" + this.ex);
            }
        }

        /// <summary>
        /// Draw cancel button click. This method happens when the "cancel" button
        /// has been clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void drawcancelbutton_Click(object sender, System.EventArgs e)
        {
            // Clearing the selection after canceledit leaves no row chosen for the next start or
            // delete.
            this.canceledit();
            this.draweditcomboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Draw by the starting line button click.
        /// This method happens after a line has been selected and then the "start"
        /// button has been clicked.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void drawstartbutton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike delete, the selected index is used directly as the 0-based row; with
                // nothing selected it is -1, and the first array access throws into the catch,
                // which also stops timer1.
                this.editnumber = this.draweditcomboBox.SelectedIndex;
                // Rows whose code is not 1, 2, 3 or 9123 only get a warning; the method still goes
                // on and may load their coordinates below.
                if (this.cutarray[this.editnumber, 0] != 9123 && this.cutarray[this.editnumber, 0] != 1
                    && this.cutarray[this.editnumber, 0] != 3 && this.cutarray[this.editnumber, 0] != 2)
                {
                    System.Windows.Forms.MessageBox.Show("Only edit draw members fom here (lines or arcs), for others use edit tab");
                }

                if (this.cutarray[this.editnumber, 0] == 1 || this.cutarray[this.editnumber, 0] == 3 || this.cutarray[this.editnumber, 0] == 2
                    || this.cutarray[this.editnumber, 0] == 9123)
                {
                    // Only these four codes start timer1, at _blinkFrequency milliseconds, with
                    // the start button shown in red; save and delete stop the timer again.
                    this.timer1.Interval = dimensionForm._blinkFrequency;
                    this.drawstartbutton.ForeColor = System.Drawing.Color.Red;
                    this.drawstartbutton.Visible = true;
                    this.timer1.Start();
                }

                // Row 0 is skipped here, so its values reach the boxes only through the
                // code-specific branches below. Columns 1 to 4 are the start and end coordinates
                // and column 5 the angle, the same layout save writes.
                if (this.editnumber > 0)
                {
                    this.line1startx = (float)this.cutarray[this.editnumber, 1];
                    this.line1starty = (float)this.cutarray[this.editnumber, 2];
                    this.line1endx = (float)this.cutarray[this.editnumber, 3];
                    this.line1endy = (float)this.cutarray[this.editnumber, 4];
                    this.line1angle = (float)this.cutarray[this.editnumber, 5];
                    this.startxtextBox.Text = this.line1startx.ToString();
                    this.startytextBox.Text = this.line1starty.ToString();
                    this.endxtextBox.Text = this.line1endx.ToString();
                    this.endytextBox.Text = this.line1endy.ToString();
                }

                if (this.cutarray[this.editnumber, 0] == 9123)
                {
                    this.angleradioButton.Checked = false;
                    this.angleradioButton.Checked = false;
                    this.lineradioButton.Checked = false;
                    this.groupBox1.Visible = false;
                    // The pattern number in column 12 keys the plusorminus entry: -2 selects the
                    // minus button and 2 the plus button, the same strings save writes. A missing
                    // key makes ToString on null throw into the catch.
                    string pattern = this.cutarray[this.editnumber, 12].ToString();
                    if (this.codestrings["plusorminus" + pattern].ToString() == "-2")
                    {
                        this.minusradioButton.Checked = true;
                    }

                    if (this.codestrings["plusorminus" + pattern].ToString() == "2")
                    {
                        this.plusradioButton.Checked = true;
                    }
                }

                if (this.cutarray[this.editnumber, 0] == 1)
                {
                    // The 0.0### format shows one to four decimals, e.g. 3 becomes 3.0 and 1.23456
                    // becomes 1.2346, and it replaces the unformatted text set above.
                    this.startxtextBox.Text = this.cutarray[this.editnumber, 1].ToString("0.0###");
                    this.startytextBox.Text = this.cutarray[this.editnumber, 2].ToString("0.0###");
                    this.endxtextBox.Text = this.cutarray[this.editnumber, 3].ToString("0.0###");
                    this.endytextBox.Text = this.cutarray[this.editnumber, 4].ToString("0.0###");
                    this.lineradioButton.Checked = true;
                }

                // For arcs, textBox15 gets column 10, the radius that save stores, and textBox16
                // gets column 11. arccomboBox is set to index 1 for code 3 and index 0 for code 2.
                if (this.cutarray[this.editnumber, 0] == 2 || this.cutarray[this.editnumber, 0] == 3)
                {
                    this.startxtextBox.Text = this.cutarray[this.editnumber, 1].ToString("0.0###");
                    this.startytextBox.Text = this.cutarray[this.editnumber, 2].ToString("0.0###");
                    this.endxtextBox.Text = this.cutarray[this.editnumber, 3].ToString("0.0###");
                    this.endytextBox.Text = this.cutarray[this.editnumber, 4].ToString("0.0###");
                    this.textBox15.Text = this.cutarray[this.editnumber, 10].ToString("0.0###");
                    double z = this.cutarray[this.editnumber, 11];
                    double comangle = z;
                    this.arcradioButton.Checked = true;
                    this.textBox16.Text = comangle.ToString();
                    this.arccomboBox.Visible = true;
                    if (this.cutarray[this.editnumber, 0] == 3)
                    {
                        this.arccomboBox.SelectedIndex = 1;
                    }

                    if (this.cutarray[this.editnumber, 0] == 2)
                    {
                        this.arccomboBox.SelectedIndex = 0;
                    }

                    this.arcradioButton.Checked = true;
                    this.angleinfolabel.Text = "Circular " + this.linenumber;
                    // This assignment replaces the one before it, so the label ends as Angle
                    // followed by linenumber.
                    this.angleinfolabel.Text = "Angle " + this.linenumber;
                    this.label3.Text = "End X";
                    this.label5.Text = "End Z";
                    this.label17.Text = "Radius";
                    this.label18.Text = "Degrees of Rotation";
                }
            }
            catch (System.Exception error)
            {
                // Stopping timer1 here keeps a failed selection from leaving it running.
                this.timer1.Stop();
                System.Windows.Forms.MessageBox.Show("You must (re)select a value    " + error.Message);
            }
        }

        /// <summary>
        /// Draw save button click.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event Arguments.</param>
        private void drawsavebutton_Click(object sender, System.EventArgs e)
        {
            // Errors outside the line branch, such as an unparsable number or no arc direction
            // chosen, end the save with a message. By then cutarray may already have been rebuilt
            // from cutarray2.
            try
            {
                double dimensionmember = System.Convert.ToInt32(this.cutarray[this.editnumber, 0]);
                string comangle = string.Empty;
                // cutarray is reallocated with linenumber + 1 rows and refilled from cutarray2, so
                // each save starts from the last saved copy. With linenumber 1 both arrays start
                // as all zeros, and a cutarray2 larger than the new cutarray makes Array.Copy
                // throw.
                this.cutarray = new double[this.linenumber + 1, _maxNumberOfBlinks];
                if (this.linenumber == 1)
                {
                    this.cutarray2 = new double[this.linenumber + 1, _maxNumberOfBlinks];
                }

                if (this.linenumber > 1)
                {
                    System.Array.Copy(this.cutarray2, this.cutarray, this.cutarray2.Length);
                }

                // Ends the selection timer and clears the choice before the edit is written.
                this.drawstartbutton.ForeColor = System.Drawing.Color.Black;
                this.timer1.Stop();
                this.drawstartbutton.Visible = true;
                this.draweditcomboBox.SelectedIndex = -1;
                // The row code is read after the rebuild, so it comes from cutarray2's copy of
                // that row.
                if (this.cutarray[this.editnumber, 0] == 9123)
                {
                    // Stores the -2 or 2 string that the start button reads back for this pattern
                    // number.
                    comangle = this.cutarray[this.editnumber, 12].ToString();
                    if (this.minusradioButton.Checked)
                    {
                        this.codestrings["plusorminus" + comangle] = "-2";
                    }

                    if (this.plusradioButton.Checked)
                    {
                        this.codestrings["plusorminus" + comangle] = "2";
                    }
                }

                // In angle mode the end X box holds an angle in degrees and the end Z box a length.
                // As on the Draw button, the angle is measured from +Z and X is a diameter: start
                // (1, 2), 0 degrees, length 5 gives end (1, 7).
                if (this.angleradioButton.Checked == true)
                {
                    this.line1startx = float.Parse(this.startxtextBox.Text);
                    this.line1starty = float.Parse(this.startytextBox.Text);
                    this.line1endx = float.Parse(this.endxtextBox.Text);
                    float angl22 = this.line1endx;
                    this.line1endy = float.Parse(this.endytextBox.Text);
                    float r22 = this.line1endy;
                    this.line1endy = ((float)(System.Math.Cos(angl22 * (System.Math.PI / 180.0)) * r22)) + this.line1starty;
                    // The sine gives the sideways part, doubled because X is a diameter; e.g.
                    // start (1, 2), 90 degrees and length 5 give end X 11 and end Z 2, up to
                    // rounding.
                    this.line1endx = ((float)(System.Math.Sin(angl22 * (System.Math.PI / 180.0)) * r22)) * 2 + this.line1startx;
                    this.line1angle = latheangle(this.line1startx, this.line1starty, this.line1endx, this.line1endy);

                    this.differanceline1X = this.line1endx - this.line1startx;
                    this.differanceline1Y = this.line1endy - this.line1starty;
                    // One hundredth of the Z travel; e.g. a rise of 5 gives 0.05.
                    this.incrementline1y = this.differanceline1Y / 100;
                    this.newline1y = this.line1starty;
                    // Stored with code 1 like a plain line, but with 0 in columns 6 and 12 and 2
                    // in column 8, where the line branch writes 1 in all three; column 7 gets the
                    // row index.
                    this.cutarray[this.editnumber, 0] = 1;
                    this.cutarray[this.editnumber, 1] = this.line1startx;
                    this.cutarray[this.editnumber, 2] = this.line1starty;
                    this.cutarray[this.editnumber, 3] = this.line1endx;
                    this.cutarray[this.editnumber, 4] = this.line1endy;
                    this.cutarray[this.editnumber, 5] = this.line1angle;
                    this.cutarray[this.editnumber, 6] = 0;
                    this.cutarray[this.editnumber, 7] = this.editnumber;
                    this.cutarray[this.editnumber, 8] = 2;
                    this.cutarray[this.editnumber, 9] = 1.0;
                    this.cutarray[this.editnumber, 10] = 1.0;
                    this.cutarray[this.editnumber, 11] = 1;
                    this.cutarray[this.editnumber, 12] = 0;
                    // cutarray2 is refreshed so the next save rebuilds from this edit, and the
                    // start boxes take the new end point for the next segment.
                    this.cutarray2 = new double[this.linenumber + 1, _maxNumberOfBlinks];
                    System.Array.Copy(this.cutarray, this.cutarray2, this.cutarray.Length);
                    this.startxtextBox.Text = this.line1endx.ToString();
                    this.startytextBox.Text = this.line1endy.ToString();
                }

                if (this.lineradioButton.Checked == true)
                {
                    // This inner try reports bad numbers itself, so setlineandangles and redraw
                    // below still run.
                    try
                    {
                        this.lineorcircle = "line";
                        this.angleinfolabel.Text = "Line " + (this.editnumber + 1);
                        this.label3.Text = "End X";
                        this.label5.Text = "End Y";
                        this.line1startx = float.Parse(this.startxtextBox.Text);
                        this.line1starty = float.Parse(this.startytextBox.Text);
                        this.line1endx = float.Parse(this.endxtextBox.Text);
                        this.line1endy = float.Parse(this.endytextBox.Text);
                        // The angle is measured from +Z toward +X, with X halved to a radius. Atan
                        // only covers -90 to 90, so the checks below move most results into 0 to
                        // 360; e.g. start (0, 0) to end (2, 1) gives atan(1) = 45, and no check
                        // applies.
                        this.line1angle = ((this.line1startx / 2) - (this.line1endx / 2)) / (this.line1starty - this.line1endy);
                        this.line1angle = System.Math.Atan(this.line1angle) * (180.0 / System.Math.PI);
                        // Equal Z makes the quotient infinite or NaN, but every equal-Z case is
                        // replaced by a fixed value: 0 when the points coincide, 90 toward +X and
                        // 270 toward -X.
                        if (this.line1endx == this.line1startx && this.line1endy >= this.line1starty)
                        {
                            this.line1angle = 0;
                        }

                        if (this.line1endx == this.line1startx && this.line1endy < this.line1starty)
                        {
                            this.line1angle = 180;
                        }

                        if (this.line1endx < this.line1startx && this.line1endy == this.line1starty)
                        {
                            this.line1angle = 270;
                        }

                        // E.g. start (2, 1) to end (0, 0) gives atan(1) = 45, which becomes 225.
                        if (this.line1endx < this.line1startx && this.line1endy < this.line1starty)
                        {
                            this.line1angle = 180 + this.line1angle;
                        }

                        if (this.line1endx > this.line1startx && this.line1endy == this.line1starty)
                        {
                            this.line1angle = 90;
                        }

                        // E.g. start (0, 1) to end (2, 0) gives atan(-1) = -45, which becomes 135.
                        // An end with smaller X and larger Z matches no check and keeps its
                        // negative atan result.
                        if (this.line1endx > this.line1startx && this.line1endy < this.line1starty)
                        {
                            this.line1angle = 180 - System.Math.Abs(this.line1angle);
                        }

                        if (this.line1endx > this.line1startx && this.line1endy == this.line1starty)
                        {
                            this.line1angle = 90;
                        }

                        this.cutarray[this.editnumber, 0] = 1;
                        this.cutarray[this.editnumber, 1] = this.line1startx;
                        this.cutarray[this.editnumber, 2] = this.line1starty;
                        this.cutarray[this.editnumber, 3] = this.line1endx;
                        this.cutarray[this.editnumber, 4] = this.line1endy;
                        this.cutarray[this.editnumber, 5] = this.line1angle;
                        this.cutarray[this.editnumber, 6] = 1;
                        this.cutarray[this.editnumber, 7] = this.editnumber;
                        this.cutarray[this.editnumber, 8] = 1;
                        this.cutarray[this.editnumber, 9] = 1.0;
                        this.cutarray[this.editnumber, 10] = 1.0;
                        this.cutarray[this.editnumber, 11] = 1;
                        this.cutarray[this.editnumber, 12] = 1;
                        this.cutarray2 = new double[this.linenumber + 1, _maxNumberOfBlinks];
                        System.Array.Copy(this.cutarray, this.cutarray2, this.cutarray.Length);
                    }
                    catch (System.Exception error)
                    {
                        System.Windows.Forms.MessageBox.Show("Failed to save line    " + error.Message);
                    }
                }

                if (this.arcradioButton.Checked == true)
                {
                    // In arc mode the boxes give the start and end points, the radius in textBox15
                    // and the rotation in textBox16; X values are diameters and are halved
                    // wherever distances or angles are taken.
                    this.line1startx = float.Parse(this.startxtextBox.Text);
                    double l = float.Parse(this.startytextBox.Text);
                    double x2 = float.Parse(this.endxtextBox.Text);
                    double y2 = float.Parse(this.endytextBox.Text);
                    float xs = this.line1startx / 2;
                    // zs copies the line1starty field, not the parsed start Z held in l, and only
                    // feeds the trace text at the end.
                    float zs = this.line1starty;
                    double deltheta = double.Parse(this.textBox16.Text);
                    double r = float.Parse(this.textBox15.Text);
                    double radius = r;
                    // SelectedItem must be set or ToString throws into the outer catch. Clockwise
                    // gives code 2 and CounterClockwise code 3; any other text leaves 9 and keeps
                    // the chord angle as the centre direction.
                    string clof = this.arccomboBox.SelectedItem.ToString();
                    double clockorcount = 9;
                    string clock = string.Empty;
                    double leg1 = 0;
                    double angler12;
                    if (clof == "Clockwise")
                    {
                        clock = "Clock";
                        clockorcount = 2;
                        deltheta = System.Math.Abs(deltheta);
                    }

                    if (clof == "CounterClockwise")
                    {
                        clock = "Counter";
                        clockorcount = 3;
                        deltheta = -1 * System.Math.Abs(deltheta);
                    }

                    // Chord length between the start and end points with X halved; e.g. start (0,
                    // 0) to end (0, 6) gives 6.
                    double chordlength = System.Math.Sqrt((System.Math.Abs(l - y2) * System.Math.Abs(l - y2)) + ((System.Math.Abs(x2 - this.line1startx) / 2) * (System.Math.Abs(x2 - this.line1startx) / 2)));
                    this.line1angle = ((this.line1startx - x2) / 2) / (l - y2);
                    this.line1angle = System.Math.Atan(this.line1angle) * (180.0 / System.Math.PI);
                    double angler11 = this.line1angle;
                    angler12 = this.line1angle;
                    // These checks turn the atan result into the chord direction from start to end
                    // in 0 to 360, measured as for lines, e.g. 0 for (0, 0) to (0, 6). Each case
                    // also appends a tag to textBox31 as trace text.
                    if (this.line1startx > x2)
                    {
                        if (l > y2)
                        {
                            angler11 = 180 + this.line1angle;
                            this.textBox31.Text = this.textBox31.Text + " angl22d<=case1";
                        }

                        if (l < y2)
                        {
                            angler11 = 360 + this.line1angle;
                            this.textBox31.Text = this.textBox31.Text + " angl22d<=case2";
                        }
                    }

                    if (this.line1startx < x2)
                    {
                        if (l > y2)
                        {
                            angler11 = 180 + this.line1angle;
                            this.textBox31.Text = this.textBox31.Text + " angl22d<=case3";
                        }

                        if (l < y2)
                        {
                            angler11 = this.line1angle;
                            this.textBox31.Text = this.textBox31.Text + " angl22d<=case4";
                        }
                    }

                    if (this.line1startx == x2)
                    {
                        if (l > y2)
                        {
                            angler11 = 180;
                        }

                        if (l < y2)
                        {
                            angler11 = 0;
                        }
                    }

                    if (l == y2)
                    {
                        if (this.line1startx > x2)
                        {
                            angler11 = 270;
                        }

                        if (this.line1startx < x2)
                        {
                            angler11 = 90;
                        }
                    }

                    // The centre lies at right angles to the chord, 90 degrees before the chord
                    // direction for clockwise and 90 degrees after it for counterclockwise; e.g. a
                    // chord direction of 0 gives -90 or 90.
                    if (clockorcount == 2)
                    {
                        angler12 = angler11 - 90;
                    }

                    if (clockorcount == 3)
                    {
                        angler12 = angler11 + 90;
                    }

                    // Chord midpoint, with pl kept in diameter X.
                    double pl = (x2 + this.line1startx) / 2;
                    double pz = (y2 + l) / 2;
                    double radmidarc;
                    // Distance from the midpoint to the centre, by Pythagoras; e.g. radius 5 and
                    // chord 6 give 4. A radius shorter than half the chord makes this NaN, which
                    // reaches the stored centre without an exception.
                    radmidarc = System.Math.Sqrt((r * r) - (((chordlength * chordlength) / 4)));
                    double cxx;
                    double czz;
                    // The X offset is doubled back to a diameter; e.g. midpoint (0, 3) with offset
                    // 4 at -90 degrees puts the centre at X -8 and Z about 3 for clockwise, or at
                    // X 8 for counterclockwise.
                    cxx = pl + (System.Math.Sin(angler12 * (System.Math.PI / 180.0)) * radmidarc * 2);
                    czz = pz + (System.Math.Cos(angler12 * (System.Math.PI / 180.0)) * radmidarc);
                    double angle;
                    // angle and angle1 are the start and end directions seen from the centre, and
                    // the checks below move them into 0 to 360. E.g. with centre (-8, 3), start
                    // (0, 0) gives atan(-4/3) = -53.13, which becomes 126.87, and end (0, 6) gives
                    // 53.13, left as is.
                    angle = ((this.line1startx / 2) - (cxx / 2)) / (l - czz);
                    angle = System.Math.Atan(angle) * (180.0 / System.Math.PI);
                    double angle1 = ((x2 / 2) - (cxx / 2)) / (y2 - czz);
                    angle1 = System.Math.Atan(angle1) * (180.0 / System.Math.PI);

                    if (x2 < cxx)
                    {
                        if (y2 > czz)
                        {
                            angle1 = 360 + angle1;
                            this.textBox31.Text = this.textBox31.Text + " end<=case1";
                        }

                        if (y2 < czz)
                        {
                            angle1 = 180 + angle1;
                            this.textBox31.Text = this.textBox31.Text + " end<=case2";
                        }
                    }

                    if (x2 > cxx)
                    {
                        if (y2 > czz)
                        {
                            this.textBox31.Text = this.textBox31.Text + " end<=case3";
                        }

                        if (y2 < czz)
                        {
                            angle1 = 180 + angle1;
                            this.textBox31.Text = this.textBox31.Text + " end<=case4";
                        }
                    }

                    if (x2 == cxx)
                    {
                        if (y2 > czz)
                        {
                            angle1 = 0;
                        }

                        if (y2 < czz)
                        {
                            angle1 = 180;
                        }
                    }

                    if (czz == y2)
                    {
                        if (x2 > cxx)
                        {
                            angle1 = 90;
                        }

                        if (x2 < cxx)
                        {
                            angle1 = 270;
                        }
                    }

                    if (this.line1startx < cxx)
                    {
                        if (l > czz)
                        {
                            angle = 360 + angle;
                            this.textBox31.Text = this.textBox31.Text + " st<=case1";
                        }

                        if (l < czz)
                        {
                            angle = 180 + angle;
                            this.textBox31.Text = this.textBox31.Text + " st<=case2";
                        }
                    }

                    if (this.line1startx > cxx)
                    {
                        if (l > czz)
                        {
                            this.textBox31.Text = this.textBox31.Text + " st<=case3";
                        }

                        if (l < czz)
                        {
                            angle = 180 + angle;
                            this.textBox31.Text = this.textBox31.Text + " st<=case4";
                        }
                    }

                    if (this.line1startx == cxx)
                    {
                        if (l > czz)
                        {
                            angle = 0;
                        }

                        if (l < czz)
                        {
                            angle = 180;
                        }
                    }

                    if (czz == l)
                    {
                        if (this.line1startx > cxx)
                        {
                            angle = 90;
                        }

                        if (this.line1startx < cxx)
                        {
                            angle = 270;
                        }
                    }

                    // Arc rows keep the direction code in column 0, the centre Z in column 8 and
                    // the centre X in column 9, the radius in column 10, and the start and end
                    // angles in columns 12 and 13. Columns 5 and 11 are not written and keep what
                    // cutarray2 held, and column 7 gets linenumber rather than the row index.
                    this.cutarray[this.editnumber, 0] = clockorcount;
                    this.cutarray[this.editnumber, 1] = this.line1startx;
                    this.cutarray[this.editnumber, 2] = l;
                    this.cutarray[this.editnumber, 3] = x2;
                    this.cutarray[this.editnumber, 4] = y2;
                    this.cutarray[this.editnumber, 6] = 0;
                    this.cutarray[this.editnumber, 7] = this.linenumber;
                    this.cutarray[this.editnumber, 8] = czz;
                    this.cutarray[this.editnumber, 9] = cxx;
                    this.cutarray[this.editnumber, 10] = r;
                    this.cutarray[this.editnumber, 12] = angle;
                    this.cutarray[this.editnumber, 13] = angle1;
                    // cutarray2 is refreshed from the edited table, and the end point becomes the
                    // next start.
                    this.cutarray2 = new double[this.linenumber + 1, _maxNumberOfBlinks];
                    System.Array.Copy(this.cutarray, this.cutarray2, this.cutarray.Length);
                    this.startxtextBox.Text = x2.ToString();
                    this.startytextBox.Text = y2.ToString();

                    // Only the arc branch raises linenumber, so the next save allocates one more
                    // row.
                    this.linenumber++;
                    this.angleinfolabel.Text = "Line#" + this.linenumber;

                    this.setlineandangles();
                    this.redraw();
                    this.angleinfotextBox.Text = this.linesandangles;
                    // Trace text; leg1 stays 0 throughout this method.
                    this.isclosedtextBox.Text += "\r\n leg1=" + leg1 + "rr=" + radius;
                    this.isclosedtextBox.Text += "\r\n stpx" + xs + "   stpz" + zs;
                    this.isclosedtextBox.Text += "\r\n orptx" + this.orptx + "   orpz" + this.orptz;
                }

                // Runs after whichever branch applied, and also when none did or when the line
                // branch caught an error.
                this.setlineandangles();

                // Shows groupBox1 again after the start button hid it for a 9123 row, and
                // sessionchanged records that the drawing was edited.
                this.groupBox1.Visible = true;
                this.sessionchanged = true;
                this.redraw();
            }
            catch (System.Exception error)
            {
                System.Windows.Forms.MessageBox.Show("Failed to make edit    " + error.Message);
            }
        }
        #endregion // Methods
    }
}
