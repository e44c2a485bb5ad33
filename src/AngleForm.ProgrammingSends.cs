/*
 * Turns form input into program lines and holds a small speed calculator. Most handlers read text
 * boxes and radio buttons, parse numbers with double.Parse, and write one row of the shared
 * cutarray table. In that table, column 0 holds a numeric code for the kind of line and column 7
 * holds the 1-based line number. Each add allocates a new cutarray one row larger, copies the
 * committed table cutarray2 into it, fills the new row, and only then replaces cutarray2 and
 * advances linenumber, so a parse failure leaves the committed rows and the counter as they were.
 * Text lines and M/G code lines also store their string in codestrings under codeint, which is
 * written into column 12 of the row, and every successful add calls setlineandangles to rebuild
 * linesandangles for display.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters;

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : Form
    {
        #region codemill

        /// <summary>
        /// Adds a free-text line: the row gets code 1001 in column 0, the values from six text
        /// boxes in columns 1 to 6, the size in column 8 and codeint in column 12, while the typed
        /// text itself goes into codestrings under that same codeint.
        /// </summary>
        private void textsendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Grow the table by one row. cutarray always has one more row than the program has
                // lines: with linenumber = 3 it gets 4 rows, rows 0 to 2 come from cutarray2 (row
                // 2 still empty), row 2 is filled below, and row 3 stays zero.
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    // On the first line cutarray2 is replaced by an empty table and the copy below
                    // is skipped, so no earlier rows are carried into row 0.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    // Array.Copy walks rectangular arrays in row-major order. Both tables have
                    // _maxNumberOfBlinks columns and cutarray2 has exactly linenumber rows, so
                    // each committed row lands at the same index and only the last row of cutarray
                    // is left zero.
                    Array.Copy(cutarray2, cutarray, cutarray2.Length); //perfect

                }
                // All values are parsed before cutarray2 or linenumber change, so a bad entry goes
                // to the catch with the committed rows and counters untouched; double.Parse
                // follows the current culture's number format.
                double size = double.Parse(sizetextBox.Text);
                cutarray[linenumber - 1, 0] = 1001;
                cutarray[linenumber - 1, 1] = double.Parse(textzrapidtextBox.Text);
                cutarray[linenumber - 1, 2] = double.Parse(textxtextBox.Text);
                cutarray[linenumber - 1, 3] = double.Parse(zfeedtextBox.Text);
                cutarray[linenumber - 1, 4] = double.Parse(textytextBox.Text);
                cutarray[linenumber - 1, 5] = double.Parse(textfeedratetextBox.Text);
                cutarray[linenumber - 1, 6] = double.Parse(rotatetextBox.Text);
                // Column 7 stores the 1-based line number, one more than the row index it sits in.
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = size;
                cutarray[linenumber - 1, 9] = 1;//1 is negitive machine settings
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
                // This key is the only link between the row and its text in codestrings.
                cutarray[linenumber - 1, 12] = codeint;
                // Commit: a fresh cutarray2 of the same size receives all of cutarray, including
                // the trailing empty row, so the next add starts from this table.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect
                string temptext = texttextBox.Text;
                // The text is stored as typed without parsing; the row carries only the key.
                codestrings.Add(codeint, temptext);

                // codeint is advanced only by the text and M/G code adders, so it runs
                // independently of linenumber.
                codeint++;
                linenumber++;
                // linenumber is already advanced here, so the label shows the number the next line
                // will get, e.g. Line#4 right after the third line is added.
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                // The handler is called directly with this click's arguments, so it runs even when
                // the new text matches the old and the text box raises no TextChanged event.
                angleinfotextBox_TextChanged(sender, e);
            }

            catch
            {
                // Any exception ends here, including an index error when linenumber is below 1,
                // though the message speaks only of format.
                MessageBox.Show("Value is in incorrest format");
            }

        }

        /// <summary>
        /// Adds a code 401 row for the chosen axis: column 1 holds 1 for X or 2 for Y, the value
        /// from textBox38 goes to column 2 for X or column 3 for Y, textBox39 fills column 6, and
        /// columns 8 to 13 are zeroed.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is allocated or committed unless an axis is chosen; the later check only
                // reports the missing choice.
                if (g40xradioButton.Checked || g40yradioButton.Checked)
                {
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    }
                    if (linenumber > 1)
                    {
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);

                    }

                    cutarray[linenumber - 1, 0] = 401;

                    // The axis flag and the receiving column are chosen together: X gives 1 and
                    // column 2, Y gives 2 and column 3, and the other axis column keeps the 0 it
                    // was allocated with.
                    if (g40xradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = 1;
                        cutarray[linenumber - 1, 2] = double.Parse(textBox38.Text);
                    }
                    if (g40yradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = 2;
                        cutarray[linenumber - 1, 3] = double.Parse(textBox38.Text);
                    }

                    cutarray[linenumber - 1, 4] = 0;
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = double.Parse(textBox39.Text);
                    cutarray[linenumber - 1, 7] = (linenumber);
                    cutarray[linenumber - 1, 8] = 0;
                    cutarray[linenumber - 1, 9] = 0;
                    cutarray[linenumber - 1, 10] = 0;
                    cutarray[linenumber - 1, 11] = 0;
                    cutarray[linenumber - 1, 12] = 0;
                    // Writing column 13 needs _maxNumberOfBlinks to be at least 14; a smaller
                    // width raises an index error, which the catch reports as a format error.
                    cutarray[linenumber - 1, 13] = 0;
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect
                    linenumber++;
                    setlineandangles();
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    // programcompOn is cleared only after the row is committed; the G41 and G42
                    // adders set it to true in the same place.
                    programcompOn = false;
                }
                if (!g40xradioButton.Checked && !g40yradioButton.Checked)
                {
                    MessageBox.Show("You must choose an axis.");
                }
            }
            catch
            {
                MessageBox.Show("A Decimal value is required:  Value is in incorrest format");
            }
        }

        /// <summary>
        /// Adds a code-only line from the MorGcode field: the row gets code 1002, zeros in columns
        /// 1 to 6, 2 in column 8, 1 in columns 9 to 11 and codeint in column 12, and MorGcode is
        /// stored in codestrings under that codeint. Nothing is parsed, so the string is kept
        /// exactly as set. Unlike the other adders, it does not call angleinfotextBox_TextChanged
        /// after updating the text box.
        /// </summary>
        private void morgcode()
        {
            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);

                }

                cutarray[linenumber - 1, 0] = 1002;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 2;
                cutarray[linenumber - 1, 9] = 1;// no select TYPE OF G CODE
                cutarray[linenumber - 1, 10] = 1;//no select decimals
                cutarray[linenumber - 1, 11] = 1;//units select,  inches = 1
                cutarray[linenumber - 1, 12] = codeint;
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect
                // MorGcode is read at this point, so callers must assign it before calling; every
                // button handler below does that first.
                codestrings.Add(codeint, MorGcode);

                codeint++;
                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }
        /// <summary>
        /// The G15 box content is passed through unchanged and unvalidated.
        /// </summary>
        private void button28_Click(object sender, EventArgs e)
        {
            MorGcode = G15textBox.Text;
            morgcode();
        }

        private void button27_Click(object sender, EventArgs e)
        {
            try
            {
                // The rate is formatted with at least one and at most four decimals: 12 becomes
                // "G01 F12.0" and 7.125 becomes "G01 F7.125". A parse failure skips morgcode, so
                // no row is added.
                MorGcode = "G01 F" + double.Parse(ftextBox.Text).ToString("0.0###");
                morgcode();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format: IPM, Decimal value only F will be added");
            }
        }

        /// <summary>
        /// Same layout as the G40 adder but with code 411, textBox40 as the axis value, textBox36
        /// in column 6, and G41textBox parsed into column 13 where the G40 row stores 0.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            try
            {
                if (g41xradioButton.Checked || g41yradioButton.Checked)
                {
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    }
                    if (linenumber > 1)
                    {
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);

                    }

                    cutarray[linenumber - 1, 0] = 411;

                    if (g41xradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = 1;
                        cutarray[linenumber - 1, 2] = double.Parse(textBox40.Text);
                    }
                    if (g41yradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = 2;
                        cutarray[linenumber - 1, 3] = double.Parse(textBox40.Text);
                    }

                    cutarray[linenumber - 1, 4] = 0;
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = double.Parse(textBox36.Text);
                    cutarray[linenumber - 1, 7] = (linenumber);
                    cutarray[linenumber - 1, 8] = 0;
                    cutarray[linenumber - 1, 9] = 0;
                    cutarray[linenumber - 1, 10] = 0;
                    cutarray[linenumber - 1, 11] = 0;
                    cutarray[linenumber - 1, 12] = 0;
                    cutarray[linenumber - 1, 13] = double.Parse(G41textBox.Text);
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect
                    linenumber++;
                    setlineandangles();
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    // Set only after the commit, so a parse failure leaves programcompOn as it
                    // was.
                    programcompOn = true;
                }
                if (!g41xradioButton.Checked && !g41yradioButton.Checked)
                {
                    MessageBox.Show("You must choose an axis.");
                }
            }
            catch
            {
                MessageBox.Show("A Decimal value is required:  Value is in incorrest format");
            }

        }

        /// <summary>
        /// Same layout as the G41 adder but with code 421, textBox41 as the axis value, textBox37
        /// in column 6 and G42textBox in column 13.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            try
            {
                if (g42xradioButton.Checked || g42yradioButton.Checked)
                {
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    }
                    if (linenumber > 1)
                    {
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);

                    }

                    cutarray[linenumber - 1, 0] = 421;

                    if (g42xradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = 1;
                        cutarray[linenumber - 1, 2] = double.Parse(textBox41.Text);
                    }
                    if (g42yradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = 2;
                        cutarray[linenumber - 1, 3] = double.Parse(textBox41.Text);
                    }

                    cutarray[linenumber - 1, 4] = 0;
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = double.Parse(textBox37.Text);
                    cutarray[linenumber - 1, 7] = (linenumber);
                    cutarray[linenumber - 1, 8] = 0;
                    cutarray[linenumber - 1, 9] = 0;
                    cutarray[linenumber - 1, 10] = 0;
                    cutarray[linenumber - 1, 11] = 0;
                    cutarray[linenumber - 1, 12] = 0;
                    cutarray[linenumber - 1, 13] = double.Parse(G42textBox.Text);
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect
                    linenumber++;
                    setlineandangles();
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    // Like the G41 adder, this marks compensation as on once the row is committed.
                    programcompOn = true;
                }
                if (!g42xradioButton.Checked && !g42yradioButton.Checked)
                {
                    MessageBox.Show("You must choose an axis.");
                }
            }
            catch
            {
                MessageBox.Show("A Decimal value is required:  Value is in incorrest format");
            }


        }

        /// <summary>
        /// Each of these buttons assigns a fixed or typed code string to MorGcode and adds it as a
        /// line through morgcode.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            MorGcode = "G55";

            morgcode();

        }
        private void button24_Click(object sender, EventArgs e)
        {

            MorGcode = "G54";

            morgcode();
        }

        private void button25_Click(object sender, EventArgs e)
        {

            // The text is taken from G71textBox as typed; nothing checks its content.
            MorGcode = G71textBox.Text;

            morgcode();

        }

        private void button26_Click(object sender, EventArgs e)
        {
            MorGcode = "G00";

            morgcode();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            MorGcode = "M00";

            morgcode();
        }

        private void button21_Click(object sender, EventArgs e)
        {

            MorGcode = "M01";

            morgcode();
        }

        private void button32_Click(object sender, EventArgs e)
        {
            MorGcode = "M08";

            morgcode();
        }

        private void button33_Click(object sender, EventArgs e)
        {
            MorGcode = "M09";

            morgcode();
        }

        private void button29_Click(object sender, EventArgs e)
        {
            MorGcode = "M05";

            morgcode();
        }

        private void button30_Click(object sender, EventArgs e)
        {
            // The box text is appended right after M53 with no separator, so an entry of P2 yields
            // "M53P2".
            MorGcode = "M53" + "" + M53textBox.Text;

            morgcode();

        }

        private void button22_Click(object sender, EventArgs e)
        {
            MorGcode = "M98";

            morgcode();

        }

        private void button37_Click(object sender, EventArgs e)
        {
            MorGcode = "M99";

            morgcode();

        }

        /// <summary>
        /// Adds a code 111 row with a Z value in column 5, a feed in column 6 and 2 in column 11.
        /// In this file, code 111 and code 0 rows pair column 11 = 2 with a value in column 5, and
        /// column 11 = 1 with a value in column 4.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length); //perfect

                }


                cutarray[linenumber - 1, 0] = 111;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = double.Parse(ZlocationtextBox1.Text);
                cutarray[linenumber - 1, 6] = double.Parse(feedratetextBox22.Text);
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;//negetive location
                cutarray[linenumber - 1, 9] = 0;// make sure neg point is on
                cutarray[linenumber - 1, 10] = 0;//m53 off
                cutarray[linenumber - 1, 11] = 2;// negetive location move to
                cutarray[linenumber - 1, 12] = 0;
                // provides for only a single command line
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect

                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);

            }

            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Adds a code 0 row whose only input, from WraptextBox, goes to column 4 with 1 in column
        /// 11; column 7 still gets the line number.
        /// </summary>
        private void button76_Click(object sender, EventArgs e)
        {
            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length); //perfect

                }

                cutarray[linenumber - 1, 0] = 0;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = double.Parse(WraptextBox.Text);
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 0;
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = 0;
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect
                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);

            }

            catch
            {
                MessageBox.Show("Value is in incorrest format:  A Decimal value is required.");
            }
        }

        /// <summary>
        /// Adds a code 0 row with the ZraptextBox14 value in column 5 and 2 in column 11, the
        /// column 5 counterpart of the adder above.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length); //perfect

                }

                cutarray[linenumber - 1, 0] = 0;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = double.Parse(ZraptextBox14.Text);
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = (linenumber);
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 0;
                cutarray[linenumber - 1, 11] = 2;
                cutarray[linenumber - 1, 12] = 0;
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect
                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
            }

            catch
            {
                MessageBox.Show("Value is in incorrest format: Decimal value required");
            }
        }

        /// <summary>
        /// Adds a code 111 row like the Z feed adder, but the value from WfeedtextBox2 goes to
        /// column 4 with 1 in column 11, and WfeedratetextBox supplies the feed in column 6.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {
            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length); //perfect

                }

                cutarray[linenumber - 1, 0] = 111;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = double.Parse(WfeedtextBox2.Text);
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = double.Parse(WfeedratetextBox.Text);
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 0;
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = 0;
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect
                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
            }

            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Adds an arc row. The inside/outside choice is checked before any allocation, so the
        /// early return leaves cutarray untouched. The direction buttons set code 222 or 333 in
        /// column 0, and the side sets column 10.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a cut side, column 10 would keep 0 instead of 1 (inside) or 2 (outside),
                // so no row is added.
                if (!insidecircleradioButton.Checked && !outsidecircleradioButton.Checked)
                {
                    MessageBox.Show("You must chose inside circle or outside circle");
                    return;
                }
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length); //perfect

                }

                string tempcircleclock = "";
                // The direction word chosen here is held only in this local.
                if (G02radioButton.Checked)
                {
                    cutarray[linenumber - 1, 0] = 222;
                    tempcircleclock = "Clockwise";
                }
                if (G03radioButton.Checked)
                {
                    cutarray[linenumber - 1, 0] = 333;
                    tempcircleclock = "CounterClockwise";
                }
                if (insidecircleradioButton.Checked)
                {
                    cutarray[linenumber - 1, 10] = 1; //in
                }
                if (outsidecircleradioButton.Checked)
                {
                    cutarray[linenumber - 1, 10] = 2; //out
                }
                // In this row column 8 holds the RadiusOfCircleBox value and column 9 a feed,
                // while text and code rows use columns 8 to 11 as flags, so column 0 must be read
                // before any other column of a row is interpreted.
                cutarray[linenumber - 1, 1] = double.Parse(startangletextBox.Text);//startangle
                cutarray[linenumber - 1, 2] = double.Parse(degreestextBox.Text);//degrees
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = double.Parse(XCenterBox.Text);//xcenter
                cutarray[linenumber - 1, 5] = double.Parse(YCenterBox.Text);//ycenter
                cutarray[linenumber - 1, 6] = double.Parse(ToolDiameterBox.Text);//tool dia
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = double.Parse(RadiusOfCircleBox.Text);//diameter of circle
                cutarray[linenumber - 1, 9] = double.Parse(FeedRateCircletextBox.Text);//feedrate
                // Column 11 is fixed at 1 and column 12 at 0 for every arc row.
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = 0;
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length); //perfect

                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format" + ex);
            }
        }

        /// <summary>
        /// Adds a hole-pattern row. Its code in column 0 is 73, 81, 83 or 84 according to the
        /// checked radio button, and only the 73 and 83 choices read pecktextBox into column 8,
        /// which otherwise keeps 0.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {

            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length); //perfect

                }

                if (G73radioButton.Checked)
                {
                    cutarray[linenumber - 1, 0] = 73;
                    cutarray[linenumber - 1, 8] = double.Parse(pecktextBox.Text);//peck

                }
                if (G81radioButton2.Checked)
                {
                    cutarray[linenumber - 1, 0] = 81;
                }
                if (G83radioButton3.Checked)
                {
                    cutarray[linenumber - 1, 0] = 83;
                    cutarray[linenumber - 1, 8] = double.Parse(pecktextBox.Text);//peck

                }
                if (tapradioButton1.Checked)
                {
                    cutarray[linenumber - 1, 0] = 84;
                }



                // These fields are parsed after the code and peck, and any failure still leaves
                // the committed table and linenumber unchanged, because only cutarray has been
                // written so far.
                cutarray[linenumber - 1, 1] = double.Parse(NHolestextBox.Text);//nholes
                cutarray[linenumber - 1, 2] = double.Parse(SAngletextBox.Text);//startangle
                cutarray[linenumber - 1, 3] = double.Parse(BCDiametertextBox.Text);//bcdia
                cutarray[linenumber - 1, 4] = double.Parse(feedratetextBox2.Text);//feedrate
                cutarray[linenumber - 1, 5] = double.Parse(rapidtoZtextBox.Text);//rapidtoz
                cutarray[linenumber - 1, 7] = linenumber;//line number
                // Column 6 holds the spacing mode, 2 for equal and 1 for unequal, rather than a
                // measured value.
                if (equalspacingradioButton.Checked)
                {
                    cutarray[linenumber - 1, 6] = 2;//spacing=2, Equal=2
                }
                if (unequalspacingradioButton.Checked)
                {
                    cutarray[linenumber - 1, 6] = 1;//unequal=1
                }
                cutarray[linenumber - 1, 9] = double.Parse(drilltoZtextBox.Text);
                cutarray[linenumber - 1, 10] = double.Parse(bcxtextBox.Text);
                cutarray[linenumber - 1, 11] = double.Parse(bcytextBox.Text);
                // Column 12 is written only for unequal spacing, so LAngletextBox is not parsed
                // for equal spacing and text in it cannot block that add.
                if (unequalspacingradioButton.Checked)
                {
                    cutarray[linenumber - 1, 12] = double.Parse(LAngletextBox.Text);
                }
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format" + ex);
            }


        }

        /// <summary>
        /// Adds a drilling row for one hole or a row of holes. The code in column 0 is 273, 281,
        /// 283 or 284 according to the radio button, columns 1 to 5 take the parsed position,
        /// depth, feed and rapid level, and the peck value is read only for 273 and 283.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            try
            {
                string temptapperpeckpecknumber = "";
                double temppecknum = 0;

                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length); //perfect


                }


                if (G73radioButton2.Checked)
                {
                    cutarray[linenumber - 1, 0] = 273;
                    temppecknum = double.Parse(pecktextBox2.Text);
                }
                if (G81radioButton.Checked)
                {
                    cutarray[linenumber - 1, 0] = 281;
                }
                if (G83radioButton.Checked)
                {
                    cutarray[linenumber - 1, 0] = 283;
                    temppecknum = double.Parse(pecktextBox2.Text);
                }
                if (tapradioButton.Checked)
                {
                    cutarray[linenumber - 1, 0] = 284;
                }

                cutarray[linenumber - 1, 1] = double.Parse(textBox4.Text);//Xlocation
                cutarray[linenumber - 1, 2] = double.Parse(textBox17.Text);//YLocation
                cutarray[linenumber - 1, 3] = double.Parse(Zdrilldepth.Text);//ZLocation
                cutarray[linenumber - 1, 4] = double.Parse(drillfeedrate.Text);//Feedrate
                cutarray[linenumber - 1, 5] = double.Parse(rapidtotextBox5.Text);//RZlocation
                cutarray[linenumber - 1, 6] = 0;// always zero
                // Column 12 marks the pattern: 1 for a single hole and 100 for a row. Only the row
                // case fills columns 9 to 11 with the two spacings and the hole count, so a
                // single-hole row keeps 0 there.
                if (singleradioButton.Checked)
                {
                    cutarray[linenumber - 1, 12] = 1;//xcol
                    temptapperpeckpecknumber = "1";
                }
                if (xrowradioButton.Checked)
                {
                    cutarray[linenumber - 1, 12] = 100;//xcol
                    temptapperpeckpecknumber = double.Parse(holestextBox.Text).ToString();
                    cutarray[linenumber - 1, 9] = double.Parse(amounttextBox.Text);//distance x
                    cutarray[linenumber - 1, 10] = double.Parse(yamounttextBox.Text);//distance y
                    cutarray[linenumber - 1, 11] = double.Parse(holestextBox.Text);//holes
                }

                cutarray[linenumber - 1, 7] = linenumber;//LineNumber
                // The peck is written after the branches, so rows without peck get 0 from
                // temppecknum's initial value.
                cutarray[linenumber - 1, 8] = temppecknum;// peck num
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);

                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format" + ex);
            }
        }
        #endregion codemill
        #region rpmandsurface
        /// <summary>
        /// Both modes read surfacespeedtextBox, which holds surface speed or RPM depending on the
        /// chosen radio button, and write the result to calculaterpmtextBox. With neither button
        /// checked nothing happens, and empty or invalid text reaches the catch.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {

            try
            {
                double diam;
                double speed;
                double rpm;
                if (findrpmradioButton.Checked)
                {
                    diam = double.Parse(textBox20.Text);//diameter from textbox
                    speed = double.Parse(surfacespeedtextBox.Text);
                    rpm = 0;
                    // Inch mode: rpm = surface speed × 12 / (π × diameter); 300 and 1 give 3600 /
                    // 3.1416 ≈ 1145.9. A zero diameter gives infinity or NaN rather than an
                    // exception.
                    rpm = speed * 12 / (diam * Math.PI);
                    if (metric)
                    {
                        // The metric result overwrites the inch one; 100 and 10 give 100 × 325 /
                        // 10 = 3250.0.
                        rpm = speed * 325 / diam;// rpm*325/d
                    }
                    calculaterpmtextBox.Text = rpm.ToString("0.0");
                }
                if (findsurfacespeedradioButton.Checked)
                {
                    diam = double.Parse(textBox20.Text);//diameter from textbox
                    speed = 0;
                    rpm = double.Parse(surfacespeedtextBox.Text);
                    // Inverse of the rpm formula: 1000 rpm and diameter 2 give 1000 × 2 × π / 12 ≈
                    // 523.6.
                    speed = rpm * diam * Math.PI / 12;
                    if (metric)
                    {
                        // The metric result overwrites the inch one; 1000 and 2 give 2000 / 325 ≈
                        // 6.2 after one-decimal formatting.
                        speed = rpm * diam / 325;// rpm*d/325
                    }
                    calculaterpmtextBox.Text = speed.ToString("0.0");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("You must enter a value    " + ex.Message);
            }
        }
        #endregion rpmandsurface

        /// <summary>
        /// Each of these buttons presets the program start number, keeping NtextBox and the string
        /// field startProgramInt at the same value.
        /// </summary>
        private void button115_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "1";
            startProgramInt = "1";
        }

        private void button66_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "100";
            startProgramInt = "100";
        }

        private void button67_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "200";
            startProgramInt = "200";
        }

        private void button68_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "300";
            startProgramInt = "300";
        }

        private void button69_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "400";
            startProgramInt = "400";
        }

        private void button70_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "500";
            startProgramInt = "500";
        }

        private void button71_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "600";
            startProgramInt = "600";
        }

        private void button73_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "700";
            startProgramInt = "700";
        }

        private void button72_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "800";
            startProgramInt = "800";
        }

        private void button74_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "900";
            startProgramInt = "900";
        }

        /// <summary>
        /// These three presets also set increment and echo it in incrementtextBox: start 1 with
        /// increment 1, or start 10 with increment 5 or 10.
        /// </summary>
        private void button65_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "1";
            startProgramInt = "1";
            increment = 1;
            incrementtextBox.Text = increment.ToString();
        }

        private void button64_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "10";
            startProgramInt = "10";
            increment = 5;
            incrementtextBox.Text = increment.ToString();
        }

        private void button63_Click(object sender, EventArgs e)
        {
            NtextBox.Text = "10";
            startProgramInt = "10";
            increment = 10;
            incrementtextBox.Text = increment.ToString();
        }

        /// <summary>
        /// Switches the calculator captions to the RPM mode and clears the previous result, so a
        /// value computed in the other mode is not left showing.
        /// </summary>
        private void findrpmradioButton_CheckedChanged(object sender, EventArgs e)
        {
            label205.Text = "RPM";
            label203.Text = "Surface Footage";
            button46.Text = "Calculate RPM";
            calculaterpmtextBox.Text = "";
        }

        /// <summary>
        /// Switches the captions to the surface speed mode, reversing the two label texts set by
        /// the RPM handler, and clears the previous result.
        /// </summary>
        private void findsurfacespeedradioButton_CheckedChanged(object sender, EventArgs e)
        {
            label205.Text = "Surface Footage";
            label203.Text = "RPM";
            button46.Text = "Surface Speed";
            calculaterpmtextBox.Text = "";
        }






    }
}
