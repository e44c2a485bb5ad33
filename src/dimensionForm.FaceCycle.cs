/*
 * Event handlers for the form that edit the cut table and the program text. Handlers that append
 * rows to the cut table all follow the same order: grow cutarray by one row, copy the earlier rows
 * back from cutarray2, fill the new row at index linenumber - 1, refresh cutarray2 from cutarray,
 * advance linenumber, then rebuild the line listing through setlineandangles. Other handlers work
 * on textBox9's program lines: one renumbers N words in the selection, and one shifts the first X
 * or Z value of each line into textBox45. The rest pick gear codes, switch edit mode, and step
 * zoom, view width and background colour, then ask for a redraw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using OpenTK;
using OpenTK.Graphics.OpenGL;


namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        /// <summary>
        /// Appends one row to the cut table and refreshes the listing. Example: with linenumber 3,
        /// cutarray2 holds 3 rows and cutarray gets 4. Row index 2, the spare zero row, is filled,
        /// and linenumber becomes 4, so one zero row always trails the last filled row.
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            try
            {

                cutarray = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                // For the first row there is nothing to carry over, so cutarray2 is only created
                // here and no copy is made.
                if ((linenumber) == 1)
                {
                    cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                }
                if ((linenumber) > 1)
                {
                    // Array.Copy treats both rectangular arrays as flat row-major data. The column
                    // counts match, so copying cutarray2.Length elements fills exactly the earlier
                    // rows of cutarray and leaves its last row zero.
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);

                }

                // The stored feed value is 10 in inch mode and 400 in metric mode; one of the two
                // branches below always replaces the starting 10.0.
                double speed = 10.0;

                if (!metric)
                    speed = 10;
                if (metric)
                    speed = 400;


                cutarray[(linenumber) - 1, 0 + 0] = 0;
                cutarray[(linenumber) - 1, 1] = 1;
                // This column is counted back from the row end, so which column gets the speed
                // depends on _maxNumberOfBlinks.
                cutarray[(linenumber) - 1, (_maxNumberOfBlinks) - 13] = speed;
                cutarray[(linenumber) - 1, 3] = 0;
                cutarray[(linenumber) - 1, 4] = 0;
                cutarray[(linenumber) - 1, 5] = 0;
                cutarray[(linenumber) - 1, 6] = 0;
                // Column 7 holds the row's 1-based line number, one more than its row index.
                cutarray[(linenumber) - 1, 7] = (linenumber);
                cutarray[(linenumber) - 1, 8] = 0;
                cutarray[(linenumber) - 1, 9] = 0;
                cutarray[(linenumber) - 1, 10] = 0;
                cutarray[(linenumber) - 1, 11] = 0;
                cutarray[(linenumber) - 1, 12] = 0;



                cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                // linenumber advances only once both arrays hold the new row. The text
                // setlineandangles leaves in linesandangles is then shown under the new line
                // count.
                linenumber++;

                setlineandangles();

                angleinfolabel.Text = "Line#" + (linenumber).ToString();
                angleinfotextBox.Text = linesandangles;
                // Calls the text box's TextChanged handler directly with this click's arguments,
                // so it runs straight after the update.
                angleinfotextBox_TextChanged(sender, e);




            }
            catch
            {
                // Any exception in the block ends here with this message, whatever its cause.
                MessageBox.Show("Value is in incorrest format: Decimal value required");
            }


        }

        /// <summary>
        /// Selects all of textBox9 and tints the selection light blue, so the renumber command
        /// below then works on the whole program.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox9.SelectAll();
            textBox9.SelectionBackColor = Color.LightBlue;
        }



        /// <summary>
        /// Renumbers every selected line that begins with N, starting at NtextBox's value and
        /// stepping by the increment box. Text outside the selection stays as it was. The result is
        /// the text before the selection, the processed lines each followed by "\r\n", then the
        /// text after the selection. Example: start 100, step 10, selected "N5G00X1\nN6G01Z-2"
        /// becomes "N100G00X1" and "N110G01Z-2", and NtextBox then shows 120.
        /// </summary>
        private void renumberSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                // Keeps the full text so the catch block can restore it if anything fails, the
                // parse of a non-numeric start value included. It is cleared again once the method
                // ends.
                safestring = textBox9.Text;
                int recentN = int.Parse(NtextBox.Text);
                string strrecentN = "N" + (recentN).ToString();
                bool errorinput = false;
                int incrementn = 1;
                // An empty increment box keeps the step at 1. Non-numeric text throws, and the
                // catch restores the text.
                if (incrementtextBox.Text != "")
                {
                    incrementn = int.Parse(incrementtextBox.Text);
                }
                int nNumbersplit = 1;
                string Really = "1";
                string modified = "";
                int eN = 10;

                char[] delimiterN = new char[] { 'N' };
                char[] delimiterR = new char[] { '\n' };
                string Renumbered1;


                Renumbered1 = "";
                string Original1;
                string Renumbered2;
                Original1 = "";
                Renumbered2 = "";

                Original1 = textBox9.Text;
                Original1 = textBox9.Text;


                // get the Selection Start Position for textbox // do the same for end
                int selectionstart = textBox9.SelectionStart;
                // The selection end is its start plus its length. Text before the start and after
                // the end is kept verbatim around the rebuilt lines.
                int selectionend = textBox9.SelectionStart + textBox9.SelectionLength;

                Original1 = Original1.Substring(0, selectionstart);

                // get the text from the text box
                Renumbered2 = textBox9.Text;

                // get the length
                int characterleft = Renumbered2.Length - selectionend;

                // keep the text after the selection
                Renumbered2 = Renumbered2.Substring(selectionend, characterleft);

                // Split the selected text into lines
                string[] lines = textBox9.SelectedText.Split(delimiterR);
                string tempbox = lines[0];

                for (int pass = 0; pass < lines.Length; pass++)
                {
                    // Each line's cut position starts at 1, just past its leading N.
                    nNumbersplit = 1;
                    string Line = lines[pass];
                    if ((Line.IndexOf("N")) == 0)
                    {
                        if ((errorinput) == false)
                        {
                            // The loop runs once per character but advances nNumbersplit only
                            // while the character there is a digit, so it settles on the first
                            // non-digit. Example: "N0120G01" stops at 5, and Remove(0, 5) leaves
                            // "G01".
                            for (int NSpacewashere = 0; NSpacewashere < Line.Length; NSpacewashere++)
                            {
                                if (nNumbersplit < Line.Length)
                                {
                                    Really = Line.Substring(nNumbersplit, 1);
                                    if (Really == "1" || Really == "2" || Really == "3" || Really == "4" || Really == "5" || Really == "6" || Really == "7" || Really == "8" || Really == "9" || Really == "0")
                                    {
                                        nNumbersplit += 1;
                                    }

                                }
                            }
                            modified = Line.Remove(0, nNumbersplit);
                            strrecentN = "N" + (recentN).ToString();
                            // The new N word goes in front of the rest of the line, and recentN
                            // steps on for the next N-led line.
                            Original1 = Original1 + strrecentN + modified + "\r\n";
                            recentN += incrementn;
                            // NtextBox is updated after every renumbered line, so a later renumber
                            // continues from the next free number.
                            NtextBox.Text = recentN.ToString();
                        }
                    }
                    // A line not starting with N passes through unchanged when it begins with "(",
                    // has an N further on, is empty, or contains any of the listed letters, ":" or
                    // "%". The inner test keeps N-led lines, already written above, from being
                    // added twice.
                    if ((Line.IndexOf("(")) == 0 || (Line.IndexOf("N")) > 0 || (Line.IndexOf("O")) > -1 || (Line.IndexOf(":")) > -1 || (Line) == "" || (Line.IndexOf("M") > -1) || (Line.IndexOf("G")) > -1 || (Line.IndexOf("F")) > -1 || (Line.IndexOf("E")) > -1 || (Line.IndexOf("I")) > -1 || (Line.IndexOf("J")) > -1 || (Line.IndexOf("W")) > -1 || (Line.IndexOf("X")) > -1 || (Line.IndexOf("Y")) > -1 || (Line.IndexOf("Z")) > -1 || (Line.IndexOf("T")) > -1 || (Line.IndexOf("S")) > -1 || (Line.IndexOf("%")) > -1)
                    {
                        if ((Line.IndexOf("N")) != 0)
                        {
                            modified = Line;
                            strrecentN = "N" + (eN).ToString();
                            Original1 = Original1 + modified + "\r\n";

                        }
                    }
                }
                // This is the only assignment to textBox9, so an exception in the loop leaves the
                // text untouched, although NtextBox may already have advanced.
                textBox9.Text = Original1 + Renumbered1 + Renumbered2;
            }
            catch (Exception ex)
            {
                textBox9.Text = safestring;
                MessageBox.Show("Failed to Renumber" + ex.Message);
            }
            safestring = "";
        }

        /// <summary>
        /// Puts the form into edit mode for a cut pattern. After canceledit, insertcode is set to
        /// 2123 and eight edit fields with their labels are shown. The value in column 13 of row
        /// editnumber then checks one of three radio buttons; any value other than 1, 2 or 3 leaves
        /// them as they were. There is no catch here, so editnumber must be a valid row of
        /// cutarray.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {
            canceledit();
            insertcode = 2123;
            label73.Text = "Edit Mode Cut Pattern";
            label73.Visible = true;

            edit1label.Visible = true;
            edit1label.Text = "Pattern #" + "";
            edit1.Visible = true;

            edit2label.Text = "   X Rapid" + "";
            edit2.Visible = true;
            edit2label.Visible = true;

            edit3label.Text = "    Y Rapid" + "";
            edit3.Visible = true;
            edit3label.Visible = true;

            edit4label.Text = "   Z Start" + "";
            edit4.Visible = true;
            edit4label.Visible = true;

            edit5label.Text = "   Z Finish" + "";
            edit5.Visible = true;
            edit5label.Visible = true;

            edit6label.Text = "  Leave Stock" + "";
            edit6.Visible = true;
            edit6label.Visible = true;

            edit7label.Text = "  Depth of Cut" + "";
            edit7.Visible = true;
            edit7label.Visible = true;

            edit8label.Text = "  Feedrate" + "";
            edit8.Visible = true;
            edit8label.Visible = true;

            // below is for edit mode.  Checks if its a closed pattern

            if (cutarray[editnumber, 13] == 1)
            {
                edit1radioButton.Checked = true;
            }
            if (cutarray[editnumber, 13] == 2)
            {
                edit2radioButton.Checked = true;
            }
            if (cutarray[editnumber, 13] == 3)
            {
                edit3radioButton.Checked = true;
            }

        }

        private void plusradioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides both text boxes on every change of the button, unchecking included.
        /// </summary>
        private void radioButton9_CheckedChanged_1(object sender, System.EventArgs e)
        {
            textBox24.Visible = false;
            textBox27.Visible = false;
        }

        /// <summary>
        /// Appends five rows to the cut table for the pattern picked in selectpatterncomboBox,
        /// using the same grow, copy, fill, copy back and increment steps as button54_Click. The
        /// listing is refreshed after each row, so linenumber rises by five when all goes well. The
        /// rows, in order, are an entry row at the depths, the pattern row with code 70 or 72, an X
        /// rapid row, and two code 111 rows carrying the Z rapid and the end depth.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {

            try
            {
                if (radioButton10.Checked || radioButton12.Checked)
                {
                    // The Y, depth, X and Z values and the pattern number are all parsed before
                    // any row is written, so bad input in them adds nothing.
                    double yrapid = double.Parse(textBox40.Text);
                    if (radioButton10.Checked || radioButton12.Checked)
                    {
                        double startdepth = double.Parse(textBox34.Text);
                        double enddepth = double.Parse(textBox36.Text);
                        double xrapid = double.Parse(textBox41.Text);
                        double zrapid = double.Parse(textBox42.Text);
                        // The pattern number is the first two characters of the combo text, e.g.
                        // "07 Face" gives 7. Shorter text or a non-number throws and lands in the
                        // catch. The pattern's start and end come from codestrings under
                        // "startpattern" and "endpattern" plus that number.
                        insertint = Int32.Parse(selectpatterncomboBox.Text.Substring(0, 2));
                        startpatternint = (int)codestrings[("startpattern" + insertint)];
                        endpattern = (int)codestrings[("endpattern" + insertint)];


                        cutarray = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        if ((linenumber) == 1)
                        {
                            cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        }
                        if ((linenumber) > 1)
                        {
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);

                        }

                        // Entry row: code 0, start depth in column 2, end depth in both columns 5
                        // and 6. Columns 8 to 12 get 1, 1, 1, 2, 5, which the X rapid and closing
                        // rows repeat.
                        cutarray[(linenumber) - 1, 0 + 0] = 0;
                        cutarray[(linenumber) - 1, 1] = 1;
                        cutarray[(linenumber) - 1, 2] = startdepth;
                        cutarray[(linenumber) - 1, 3] = 0;
                        cutarray[(linenumber) - 1, 4] = 0;
                        cutarray[(linenumber) - 1, 5] = enddepth;
                        cutarray[(linenumber) - 1, 6] = enddepth;
                        cutarray[(linenumber) - 1, 7] = (linenumber);
                        cutarray[(linenumber) - 1, 8] = 1;
                        cutarray[(linenumber) - 1, 9] = 1;
                        cutarray[(linenumber) - 1, 10] = 1;
                        cutarray[(linenumber) - 1, 11] = 2;
                        cutarray[(linenumber) - 1, 12] = 5;

                        cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);
                        linenumber++;

                        setlineandangles();
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);
                        // the user will not know it but we just wrote 5 or 6 lines of code.. now  we actually write the proper going into and coming out code of linear pocket

                        cutarray = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        if ((linenumber) == 1)
                        {
                            cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        }
                        if ((linenumber) > 1)
                        {
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }

                        // Option 12 stores its layer depth, Z stock, X stock and retract in
                        // columns 13, 9, 10 and 11. Option 10 leaves those columns at zero.
                        if (radioButton12.Checked)
                        {
                            // These four are parsed only after the entry row is stored and
                            // linenumber advanced, so bad input here leaves that row in the table
                            // and skips the other four.
                            double lptlayerdepth = double.Parse(textBox37.Text);
                            double lptrandomst = double.Parse(textBox38.Text);
                            double lptangle = double.Parse(textBox39.Text);
                            double lptsafestring = double.Parse(textBox32.Text);


                            cutarray[(linenumber) - 1, 0] = 72;
                            cutarray[(linenumber) - 1, 9] = lptangle;
                            cutarray[(linenumber) - 1, 10] = lptsafestring;
                            cutarray[(linenumber) - 1, 11] = lptrandomst;
                            cutarray[(linenumber) - 1, 13] = lptlayerdepth;


                        }
                        if (radioButton10.Checked)
                        {
                            cutarray[(linenumber) - 1, 0] = 70; //gcode at start of memory pos. linenum
                        }
                        // insertint, startpatternint and endpattern, taken above from the
                        // pattern chosen on the Turning tab, tie this row to the pattern it runs.
                        cutarray[(linenumber) - 1, 1] = insertint;
                        cutarray[(linenumber) - 1, 2] = startpatternint;
                        cutarray[(linenumber) - 1, 3] = endpattern;



                        cutarray[(linenumber) - 1, 5] = 0;
                        // Column 5 of the pattern row ends up 99 and column 6 holds the Y rapid.
                        // Column 12 repeats the pattern number from column 1.
                        cutarray[(linenumber) - 1, 5] = 99;
                        cutarray[(linenumber) - 1, 6] = yrapid;
                        cutarray[(linenumber) - 1, 7] = (linenumber);
                        cutarray[(linenumber) - 1, 8] = 1;
                        cutarray[(linenumber) - 1, 12] = insertint;
                        cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);
                        linenumber++;

                        // writes the output into the textbox:
                        setlineandangles();
                        angleinfotextBox.Text = linesandangles;

                        setlineandangles();

                        angleinfolabel.Text = "Line#" + (linenumber).ToString();
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);

                        cutarray = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        if ((linenumber) == 1)
                        {
                            cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        }
                        if ((linenumber) > 1)
                        {
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }
                        // X rapid row: code 0, with the X rapid in columns 5 and 6 and the same
                        // trailing values as the entry row.
                        cutarray[(linenumber) - 1, 0] = 0;
                        cutarray[(linenumber) - 1, 1] = 0;
                        cutarray[(linenumber) - 1, 2] = 0;
                        cutarray[(linenumber) - 1, 3] = 0;
                        cutarray[(linenumber) - 1, 4] = 0;
                        cutarray[(linenumber) - 1, 5] = xrapid;
                        cutarray[(linenumber) - 1, 6] = xrapid;
                        cutarray[(linenumber) - 1, 7] = (linenumber);
                        cutarray[(linenumber) - 1, 8] = 1;
                        cutarray[(linenumber) - 1, 9] = 1;
                        cutarray[(linenumber) - 1, 10] = 1;
                        cutarray[(linenumber) - 1, 11] = 2;
                        cutarray[(linenumber) - 1, 12] = 5;

                        cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);
                        linenumber++;

                        // writes the output into the textbox:
                        setlineandangles();
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);

                        // now we do delta z

                        cutarray = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        if ((linenumber) == 1)
                        {
                            cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        }
                        if ((linenumber) > 1)
                        {
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);

                        }

                        // Z rapid row: code 111, with the Z rapid in column 2, the Y rapid in
                        // column 6, and columns 11 and 12 left at 0, unlike the other rows.
                        cutarray[(linenumber) - 1, 0 + 0] = 111;
                        cutarray[(linenumber) - 1, 1] = 1;
                        cutarray[(linenumber) - 1, 2] = zrapid;
                        cutarray[(linenumber) - 1, 3] = 0;
                        cutarray[(linenumber) - 1, 4] = 0;
                        cutarray[(linenumber) - 1, 5] = 0;
                        cutarray[(linenumber) - 1, 6] = yrapid;
                        cutarray[(linenumber) - 1, 7] = (linenumber);
                        cutarray[(linenumber) - 1, 8] = 1;
                        cutarray[(linenumber) - 1, 9] = 1;
                        cutarray[(linenumber) - 1, 10] = 1;
                        cutarray[(linenumber) - 1, 11] = 0;
                        cutarray[(linenumber) - 1, 12] = 0;


                        cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);
                        linenumber++;

                        setlineandangles();
                        angleinfotextBox.Text = linesandangles;

                        angleinfotextBox_TextChanged(sender, e);


                        cutarray = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        if ((linenumber) == 1)
                        {
                            cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        }
                        if ((linenumber) > 1)
                        {
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);

                        }

                        // Closing row: code 111 again, now with the end depth in column 5 and the
                        // usual 2 and 5 in columns 11 and 12.
                        cutarray[(linenumber) - 1, 0 + 0] = 111;
                        cutarray[(linenumber) - 1, 1] = 0;
                        cutarray[(linenumber) - 1, 2] = 0;
                        cutarray[(linenumber) - 1, 3] = 0;
                        cutarray[(linenumber) - 1, 4] = 0;
                        cutarray[(linenumber) - 1, 5] = enddepth;
                        cutarray[(linenumber) - 1, 6] = yrapid;
                        cutarray[(linenumber) - 1, 7] = (linenumber);
                        cutarray[(linenumber) - 1, 8] = 1;
                        cutarray[(linenumber) - 1, 9] = 1;
                        cutarray[(linenumber) - 1, 10] = 1;
                        cutarray[(linenumber) - 1, 11] = 2;
                        cutarray[(linenumber) - 1, 12] = 5;

                        cutarray2 = new double[(linenumber) + 1, (_maxNumberOfBlinks)];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);
                        linenumber++;

                        // writes the output into the textbox:
                        setlineandangles();
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);

                    }
                }

                // With neither option chosen, nothing is parsed or stored and only this prompt
                // appears.
                if (!radioButton10.Checked && !radioButton12.Checked)
                {
                    MessageBox.Show("You must choose: Run Pattern multiple Cuts or Insert Pattern");
                }
            }
            catch
            {
                // Any parse, lookup or index failure ends here. Rows appended before the failure
                // stay in the table.
                MessageBox.Show("Value is in incorrest format");
            }


        }

        /// <summary>
        /// Each gear button writes its own code, from 38 to 44, into gearchangetextBox.
        /// CheckedChanged also fires when a button is unchecked, and these handlers do not test
        /// Checked, so the box holds the code of whichever handler ran last.
        /// </summary>
        private void startM38radioButton_CheckedChanged(object sender, EventArgs e)
        {
            string strgearchange = "38";
            gearchangetextBox.Text = strgearchange;
        }

        private void startM39radioButton_CheckedChanged(object sender, EventArgs e)
        {
            string strgearchange = "39";
            gearchangetextBox.Text = strgearchange;
        }

        private void startM40radioButton_CheckedChanged(object sender, EventArgs e)
        {
            string strgearchange = "40";
            gearchangetextBox.Text = strgearchange;
        }

        private void startM41radioButton_CheckedChanged(object sender, EventArgs e)
        {
            string strgearchange = "41";
            gearchangetextBox.Text = strgearchange;
        }

        private void startM42radioButton_CheckedChanged(object sender, EventArgs e)
        {
            string strgearchange = "42";
            gearchangetextBox.Text = strgearchange;
        }

        /// <summary>
        /// Same pattern as the handlers above, writing 43; the next one writes 44.
        /// </summary>
        private void radioButton15_CheckedChanged(object sender, EventArgs e)
        {
            string strgearchange = "43";
            gearchangetextBox.Text = strgearchange;
        }

        private void radioButton14_CheckedChanged(object sender, EventArgs e)
        {
            string strgearchange = "44";
            gearchangetextBox.Text = strgearchange;
        }

        private void button76_Click(object sender, EventArgs e)
        {
            isclosedtextBox.Visible = false;
            textBox31.Visible = false;
            anglecodetextBox.Visible = false;
        }

        /// <summary>
        /// Shows the three boxes again, with textBox31 emptied.
        /// </summary>
        private void button77_Click(object sender, EventArgs e)
        {
            isclosedtextBox.Visible = true;
            textBox31.Visible = true;
            textBox31.Text = "";
            anglecodetextBox.Visible = true;
        }
       

	    /// <summary>
	    /// Shows panel6, which button79_Click hides again when it resets the shift choices.
	    /// </summary>
	    private void suToolStripMenuItem_Click(object sender, System.EventArgs e)
	    {
            panel6.Visible = true;
		    
	    }
        /// <summary>
        /// Shifts the first X or Z value on each line of textBox9 by the amount in textBox44,
        /// adding or subtracting as the radio buttons say. The result goes to textBox45, and
        /// textBox9 is left unchanged. Lines without the chosen letter are copied as they are.
        /// Example: Z and subtract with 0.1 turn "G01X1.0Z-0.5" into "G01X1.0Z-0.6".
        /// </summary>
        private void button78_Click(object sender, EventArgs e)
        {
            double result = 0;
            string modstring = "";
            string word = "";
            string delta2 = "";
            string delta1 = "";
            try
            {
                double shiftvalue = double.Parse(textBox44.Text);
                int Zplace = 0;
                int xplace = 0;
                int xindex = 0;
                int zindex = 0;
                char[] delimiterSub2 = new char[] { '\n' };
                // A last line without a line break gets one, so it is shifted as the others are.
                lines = (textBox9.Text.EndsWith("\n") || textBox9.Text == "" ? textBox9.Text : textBox9.Text + "\n").Split(delimiterSub2);

                int tempn = 0;
                string tempbox = lines[0];
                // The last split element is skipped, which is the empty piece after the final
                // newline.
                for (int boxnumb = 0; boxnumb < (lines.Length - 1); boxnumb++)
                {
                    line = lines[boxnumb];
                    line = line.Trim('\r');
                    tempbox = lines[tempn].Trim('\r');
                    // A letter in a comment, as the X of (MAX DEPTH), is no axis word: comments
                    // are blanked in tempbox, and the line itself is written out.
                    tempbox = System.Text.RegularExpressions.Regex.Replace(tempbox, @"\([^)]*\)", c => new string(' ', c.Length));
                    // The blanks are as long as the comments they replace, so xindex and zindex
                    // found here are also valid positions in line. Only the first X and the first
                    // Z are found.
                    xindex = tempbox.IndexOf("X");
                    zindex = tempbox.IndexOf("Z");
                    tempn += 1;

                    // handles letter Z axis with no Z in statement
                    if (ZradioButton.Checked == true)
                    {
                        if ((tempbox.IndexOf("Z")) == -1)
                        {
                            modstring = modstring + line + "\r\n";
                        }
                    }
                    // handles letter X axis with no X in statement
                    if (xradioButton.Checked == true)
                    {
                        if ((tempbox.IndexOf("X")) == -1)
                        {
                            modstring = modstring + line + "\r\n";
                        }
                    }

                    // handles letter X
                    if (((tempbox.IndexOf("X")) > -1) && (xradioButton.Checked == true) && ((subtractradioButton.Checked) || (addradioButton.Checked)))
                    {
                        // The added space is a sentinel. When the number ends the line, the scan
                        // reads this space instead of running past the end.
                        tempbox = tempbox + " ";
                        xplace = xindex + 1;

                        // xplace advances only while it sits on a digit, '.', '-' or '#', so it
                        // stops just past the number. The loop count only bounds how many tries
                        // are made.
                        for (int intx = 0; intx < (tempbox.Length); intx++)
                        {
                            delta2 = tempbox.Substring((xplace), 1);

                            if (delta2 == "1" || delta2 == "2" || delta2 == "3" || delta2 == "4" || delta2 == "5" || delta2 == "6" || delta2 == "7" || delta2 == "8" || delta2 == "9" || delta2 == "0" || delta2 == "." || delta2 == "-" || delta2 == "#")
                            {
                                if (xplace < tempbox.Length)
                                {
                                    xplace = xplace + 1;
                                }

                            }
                        }
                        // segmentx is the text from just after X up to xplace. A '#' in it makes
                        // double.Parse throw, and the catch reports it.
                        segmentx = tempbox.Substring((xindex + 1), ((xplace - 1) - (xindex)));
                        segmentx = (segmentx).Trim('X');
                        if (subtractradioButton.Checked)
                        {
                            result = ((double.Parse(segmentx)) - (shiftvalue));
                        }
                        if (addradioButton.Checked)
                        {
                            result = ((double.Parse(segmentx)) + (shiftvalue));
                        }
                        // The line is rebuilt from the text before X, the new value in 0.0### form
                        // (2 prints as 2.0, 1.23456 as 1.2346), and the rest of the line from
                        // xplace. tempbox is one character longer than line, so the last length
                        // counts exactly that rest.
                        line = line.Substring(0, xindex) + ("X" + (result).ToString("0.0###")) + line.Substring(xplace, tempbox.Length - (xplace) - 1);
                        modstring = modstring + line + "\r\n";
                    }
                    // handles letter Z
                    if ((tempbox.IndexOf("Z") > -1) && (ZradioButton.Checked == true) && ((subtractradioButton.Checked) || (addradioButton.Checked)))
                    {
                        // The Z case repeats the X scan and rebuild above, on the first Z.
                        tempbox = tempbox + " ";
                        Zplace = zindex + 1;
                        for (int intz = 0; intz < (tempbox.Length); intz++)
                        {
                            delta1 = tempbox.Substring((Zplace), 1);
                            if (delta1 == "1" || delta1 == "2" || delta1 == "3" || delta1 == "4" || delta1 == "5" || delta1 == "6" || delta1 == "7" || delta1 == "8" || delta1 == "9" || delta1 == "0" || delta1 == "." || delta1 == "-" || delta1 == "#")
                            {
                                if (Zplace < tempbox.Length)
                                {
                                    Zplace = Zplace + 1;
                                }

                            }
                        }
                        segmentz = tempbox.Substring((zindex + 1), ((Zplace - 1) - (zindex)));
                        segmentz = (segmentz).Trim('Z');
                        if (subtractradioButton.Checked)
                        {
                            result = ((double.Parse(segmentz)) - (shiftvalue));
                        }
                        if (addradioButton.Checked)
                        {
                            result = ((double.Parse(segmentz)) + (shiftvalue));
                        }
                        line = line.Substring(0, zindex) + ("Z" + (result).ToString("0.0###")) + line.Substring(Zplace, tempbox.Length - (Zplace) - 1);
                        modstring = modstring + line + "\r\n";
                    }
                    // textBox45 is rewritten after every line, so it ends up holding all processed
                    // lines. With empty input the loop never runs and textBox45 keeps its old
                    // text.
                    textBox45.Text = modstring;
                }
            }
            catch (Exception ex)
            {
                // Besides showing the message, a failure stops timer01.
                timer01.Enabled = false;
                MessageBox.Show("Invalid Input at Z:" + ex.Message);
            }
        }

        /// <summary>
        /// Hides panel6 and unchecks the axis and operation buttons. Unchecking runs their
        /// CheckedChanged handlers, which rewrite button78's caption, so the default caption is set
        /// last to win.
        /// </summary>
        private void button79_Click(object sender, EventArgs e)
        {
            panel6.Hide();
            xorz = "";
            plusorminus = "";
            xradioButton.Checked = false;
            ZradioButton.Checked = false;
            subtractradioButton.Checked = false;
            addradioButton.Checked = false;
            button78.Text = "X Z Add Subtract";
        }

        /// <summary>
        /// Steps zoom up by 5 only while it is between 0 and 110. The test comes before the step,
        /// so the value can end just above 110, e.g. 108 becomes 113, and further clicks then leave
        /// it. Both zoom boxes show the value, and button48_Click's handler is run with the same
        /// arguments.
        /// </summary>
        private void button80_Click(object sender, EventArgs e)
        {
            if ((zoom) > 0 && (zoom) < 110)
            (zoom) = (zoom) + 5;
            anglezoomtextBox.Text = (zoom).ToString();
            textBox25.Text = (zoom).ToString();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Steps zoom down by 5 while it is above 6, so the lowest result stays above 1, e.g. 7
        /// becomes 2.
        /// </summary>
        private void button81_Click(object sender, EventArgs e)
        {
            if ((zoom) > 6)
            (zoom) = (zoom) - 5;
            anglezoomtextBox.Text = (zoom).ToString();
            textBox25.Text = (zoom).ToString();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Same as the step up above, but capped near 90, e.g. 88 becomes 93.
        /// </summary>
        private void button82_Click(object sender, EventArgs e)
        {
            if ((zoom) > 0 && (zoom) < 90)
            (zoom) = (zoom + 5);
            anglezoomtextBox.Text = (zoom).ToString();
            textBox25.Text = (zoom).ToString();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Same lower limit as the other step down: 7 becomes 2, and 6 or less is left alone.
        /// </summary>
        private void button83_Click(object sender, EventArgs e)
        {
            if ((zoom) > 6)
            (zoom) = (zoom) - 5;
            anglezoomtextBox.Text = (zoom).ToString();
            textBox25.Text = (zoom).ToString();
            button48_Click(sender, e);

        }
        /// <summary>
        /// Each operation and axis handler stores its word and rebuilds button78's caption from
        /// both choices, operation first, e.g. "Subtract  Z".
        /// </summary>
        private void addradioButton_CheckedChanged(object sender, EventArgs e)
        {
            plusorminus = "Add";
            button78.Text = plusorminus + "  " + xorz;
        }

        private void subtractradioButton_CheckedChanged(object sender, EventArgs e)
        {
            plusorminus = "Subtract";
            button78.Text = plusorminus + "  " + xorz;
        }

        private void xradioButton_CheckedChanged(object sender, EventArgs e)
        {
            xorz = "X";
            button78.Text = plusorminus + "  " + xorz;
        }

        private void ZradioButton_CheckedChanged(object sender, EventArgs e)
        {
            xorz = "Z";
            button78.Text = plusorminus + "  " + xorz;
        }

        private void isclosedtextBox_TextChanged(object sender, EventArgs e)
        {

        }



        private void tabPage2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps increment in step with the box; empty or non-integer text is ignored and the
        /// previous value stays. The renumber handler reads incrementtextBox itself, not this
        /// field.
        /// </summary>
        private void incrementtextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                increment = int.Parse(incrementtextBox.Text);

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Each click opens a new, non-modal Feedrate window.
        /// </summary>
        private void button90_Click(object sender, EventArgs e)
        {
            Form t = new Feedrate();
            t.Show();

        }

        /// <summary>
        /// Each click opens a new, non-modal FractionalForm.
        /// </summary>
        private void fractionalAndDrillChartToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Form fractional = new FractionalForm();
            fractional.Show();
        }

        /// <summary>
        /// Widens the view by 150. screenhalfw moves by half as much, keeping it at half of screenw
        /// if it started there, and shiftx moves the opposite way by the full amount. The form is
        /// invalidated before button48_Click's handler runs.
        /// </summary>
        private void button84_Click(object sender, EventArgs e)
        {
            (screenw) += 150;
            (screenhalfw) += 75;
            (shiftx) -= 150;
            this.Invalidate();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Same as above with a step of 50.
        /// </summary>
        private void button85_Click(object sender, EventArgs e)
        {
            (screenw) += 50;
            (screenhalfw) += 25;
            (shiftx) -= 50;

            this.Invalidate();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Narrows the view by 150, reversing the widening steps exactly.
        /// </summary>
        private void button86_Click(object sender, EventArgs e)
        {
            (screenw) -= 150;
            (screenhalfw) -= 75;
            (shiftx) += 150;
            this.Invalidate();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Narrows by 50, the reverse of the 50 step.
        /// </summary>
        private void button87_Click(object sender, EventArgs e)
        {
            (screenw) -= 50;
            (screenhalfw) -= 25;
            (shiftx) += 50;
            this.Invalidate();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Toggles between a white and a black background. t records that the first branch ran, so
        /// the second branch, whose test is now true, does not flip white straight back. The
        /// caption names the colour the next click gives, and redraw() runs on both paths.
        /// </summary>
        private void button88_Click(object sender, EventArgs e)
        {
            int t;
            t = 0;
            if ((white) == false && (t) == 0)
            {
                white = true;
                this.Invalidate();
                button88.Text = "Black Background";
                t += 1;
            }
            if ((white) == true && (t) == 0)
            {
                white = false;
                this.Invalidate();
                button88.Text = "White Background";
                t += 1;
            }

            redraw();
        }


    }
}
