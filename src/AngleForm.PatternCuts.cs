/*
 * Appends pattern-call rows to the form's cut table and rewinds that table when a started pattern
 * is cancelled. The table is held in two shared fields, cutarray and cutarray2, sized from
 * linenumber. Each append allocates a cutarray one row larger, copies cutarray2 into it, fills row
 * linenumber - 1, copies the result into a fresh cutarray2 and then increments linenumber. That
 * leaves both arrays equal, with linenumber - 1 indexing the empty last row. Pattern start and end
 * lines are read from codestrings under keys built from a pattern number. After rows change,
 * setlineandangles runs and linesandangles is pushed into angleinfotextBox, whose TextChanged
 * handler is then called directly.
 */
using System;
using System.Windows.Forms;
using System.Timers;

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Appends one pattern row when radioButton4 is checked, or four rows per depth pass when
        /// radioButton3 is checked. Nothing is appended unless a tool description exists, the tool
        /// diameter is non-zero, a mode radio is checked and one of the two coolant buttons is
        /// checked. With no coolant button checked, the click returns without rows or a message.
        /// </summary>
        private void button14_Click_1(object sender, System.EventArgs e)
        {
            // Copied into column 9 of pattern rows. minusButton10 is tested second, so 111 wins if
            // both buttons are checked; 0 remains only when neither is checked, and then the mode
            // test below adds nothing.
            double coolant = 0;

            // All parses and casts below sit in this try, so a non-numeric text box or a combo
            // text shorter than two characters ends in the generic format message. Rows appended
            // before the failing step stay in the table.
            try
            {

                if (plusButton9.Checked)                 {coolant = 222;}
                 if (minusButton10.Checked)               {coolant = 111;}
            
                 // Without a tool diameter nothing is added; the message below asks for one.
                 if (tooldescription != null && tooldiameter != 0)
                 {

                    if ((radioButton4.Checked || radioButton3.Checked) && (plusButton9.Checked||minusButton10.Checked))  // Insert Pattern Define
                      {

                          // The pattern number is the first two characters of the combo text
                          // parsed as an int, so a text beginning "12" gives insertint 12 and a
                          // one-character text throws in Substring.
                          string num = selectpatterncomboBox.Text;
                          num = num.Substring(0, 2);
                          int newinsertint = int.Parse(num);
                          insertint = newinsertint;

                         // Written to column 6 of each pattern row; a non-numeric entry jumps to
                         // the catch before any row is added.
                         double feedrate = double.Parse(anglefeedtextBox.Text);

                          string comment;

                         if (radioButton4.Checked)
                         {
                            comment = "";
                            // Keys are the prefix plus the pattern number, e.g. insertint 12 reads
                            // "startpattern12". The unboxing casts throw into the catch if the
                            // stored value is not of the cast type.
                            startpatternint = (int)codestrings["startpattern" + insertint]; //'integer value of a line in the output
                            endpattern = (int)codestrings["endpattern" + insertint];
                            comment = (string)codestrings["patterncomment" + insertint];

                            label82.Text = insertint.ToString() + "  startLine" + startpatternint.ToString();

                            // Grow step. With linenumber 4, cutarray2 holds 4 rows and the new
                            // cutarray holds 5. The copy fills rows 0–3, row 3 (the empty slot) is
                            // written below, and row 4 becomes the next empty slot.
                            cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                           // On the first line there is nothing to copy, so cutarray2 is only
                           // sized here and the copy below is skipped.
                           if (linenumber == 1)
                           {
                              cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                           }

                       if (linenumber > 1)
                       {
                          // Array.Copy walks both rectangular arrays in row-major order. Because
                          // the column counts match, cutarray2's element count lands exactly on
                          // the leading rows of cutarray.
                          Array.Copy(cutarray2, cutarray, cutarray2.Length);
                       }

                       // Pattern rows carry 2123 in column 0; the depth and move rows of the
                       // multiple-cut path carry 0 there instead.
                       cutarray[linenumber - 1, 0] = 2123;
                       cutarray[linenumber - 1, 1] = insertint; // ' k:  pattern to insert in linenumber -1 position; angle number in file
                       cutarray[linenumber - 1, 2] = startpatternint; // ' L: number of first line of the pattern; start line in file
                       cutarray[linenumber - 1, 3] = endpattern; // ' I: number of last line of pattern; end line in file
                       cutarray[linenumber - 1, 4] = tooldiameter; //plan tooldiameter to calc manip vector; other 2123 code parameters
                       cutarray[linenumber - 1, 5] = 0; //' J
                                                          cutarray[linenumber - 1, 6] = feedrate; //' F
                                                          cutarray[linenumber - 1, 7] = linenumber; //' M
                                                          cutarray[linenumber - 1, 8] = 1; //' totalnumberoflinesinsertedanyway1
                                                          cutarray[linenumber - 1, 9] = coolant; //' 111 off 222 on
                                                          cutarray[linenumber - 1, 10] = 1; //' RunPatternMultipleTimesFlag   0= no  1= yes
                                                          cutarray[linenumber - 1, 11] = 1; //' PatternInFirstAndHalfOfPatternFlag
                                                          cutarray[linenumber - 1, 12] = 1;

                                                          // Refreshes the saved copy at the new size so the
                                                          // next append, from any path, starts from this row
                                                          // set.
                                                          cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                          Array.Copy(cutarray, cutarray2, cutarray.Length);

                          // After the increment, linenumber - 1 points at the still-empty last
                          // row, which is where the next append writes.
                          linenumber += 1;

                             // The listing is rebuilt only after linenumber moves. The TextChanged
                             // handler is then invoked directly, so it runs after each append.
                             setlineandangles();

                             angleinfolabel.Text = "Line#" + linenumber.ToString();
                             angleinfotextBox.Text = linesandangles;
                             angleinfotextBox_TextChanged(sender, e);
                         }

                        // Multiple-cut path: for each depth pass it appends a start-height row, a
                        // rapid move to X/Y, a depth row and the pattern row, refreshing the
                        // listing after each.
                        if (radioButton3.Checked)
                        {
                            // The first pass's pattern line takes the chosen pattern's start and
                            // end lines too, not those of an earlier call.
                            startpatternint = (int)codestrings["startpattern" + insertint];
                            endpattern = (int)codestrings["endpattern" + insertint];
                            // Text boxes give the X/Y position, start height, final cut height and
                            // step per pass.
                            double xposition = double.Parse(textBox22.Text);
                            double yposition = double.Parse(textBox23.Text);
                            double startz = double.Parse(textBox24.Text);
                            double cutz = double.Parse(textBox26.Text);
                            double depth = double.Parse(textBox27.Text);
                            // Example: startz 0, cutz -5, depth 2 gives 2.5, ceiling 3 passes at
                            // -2, -4 and -5. If startz is not above cutz the count is 0 or less,
                            // the loop never runs and nothing is appended or refreshed.
                            double numberofcuts = (startz - cutz) / depth;

                            int numberOfcutsCeiling = (int)Math.Ceiling(numberofcuts);
                            double finaldepth = startz;
                            for (int dcount = 0; dcount < numberOfcutsCeiling; dcount++)
                            {
                                // Steps down one depth per pass; the clamp makes the last pass
                                // land exactly on cutz instead of overshooting.
                                finaldepth -= depth;

                                if (finaldepth <= cutz)
                                {
                                    finaldepth = cutz;
                                }

                                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                                if (linenumber == 1)
                                {
                                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                }

                                if (linenumber > 1)
                                {
                                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                                }

                                // First row of a pass: column 5 carries startz with column 6 set
                                // to 0, and columns 11 and 12 hold 2 and 5, as in the depth row.
                                cutarray[linenumber - 1, 0] = 0;
                                cutarray[linenumber - 1, 1] = 0;
                                cutarray[linenumber - 1, 2] = 0;
                                cutarray[linenumber - 1, 3] = 0;
                                cutarray[linenumber - 1, 4] = 0;
                                cutarray[linenumber - 1, 5] = startz; //' J
                                cutarray[linenumber - 1, 6] = 0; //' F
                                cutarray[linenumber - 1, 7] = linenumber; //' M
                                cutarray[linenumber - 1, 8] = 1;   cutarray[linenumber - 1, 9] = 1;
                                cutarray[linenumber - 1, 10] = 1; //' RunPatternMultipleTimesFlag   0= no  1= yes
                                cutarray[linenumber - 1, 11] = 2;
                                cutarray[linenumber - 1, 12] = 5;

                                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                Array.Copy(cutarray, cutarray2, cutarray.Length);

                                linenumber += 1;
                                setlineandangles();
                                angleinfotextBox.Text = linesandangles;
                                angleinfotextBox_TextChanged(sender, e);

                                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                                if (linenumber == 1)
                                {
                                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                }

                                if (linenumber > 1)
                                {
                                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                                }

                                // Second row: a rapid to the entered X/Y. This row sets column 8
                                // to 0, unlike the other three.
                                cutarray[linenumber - 1, 0] = 0;
                                cutarray[linenumber - 1, 1] = 3; //' 3 is rapid; 1 is cut
                                cutarray[linenumber - 1, 2] = xposition;
                                cutarray[linenumber - 1, 3] = yposition;
                                cutarray[linenumber - 1, 4] = 0;
                                cutarray[linenumber - 1, 5] = 0; //' J
                                cutarray[linenumber - 1, 6] = 0; //' F
                                cutarray[linenumber - 1, 7] = linenumber; //' M
                                cutarray[linenumber - 1, 8] = 0;  cutarray[linenumber - 1, 9] = 1;
                                cutarray[linenumber - 1, 10] = 1; //' RunPatternMultipleTimesFlag   0= no  1= yes
                                cutarray[linenumber - 1, 11] = 0;
                                cutarray[linenumber - 1, 12] = 0;

                                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                Array.Copy(cutarray, cutarray2, cutarray.Length);

                                linenumber += 1;
                                setlineandangles();
                                angleinfotextBox.Text = linesandangles;
                                angleinfotextBox_TextChanged(sender, e);

                                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                                if (linenumber == 1)
                                {
                                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                }

                                if (linenumber > 1)
                                {
                                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                                }

                                // Third row: same shape as the first, but column 5 carries this
                                // pass's finaldepth and column 6 is 1.
                                cutarray[linenumber - 1, 0] = 0;
                                cutarray[linenumber - 1, 1] = 0;
                                cutarray[linenumber - 1, 2] = 0;
                                cutarray[linenumber - 1, 3] = 0;
                                cutarray[linenumber - 1, 4] = 0;
                                cutarray[linenumber - 1, 5] = finaldepth; //' J
                                cutarray[linenumber - 1, 6] = 1; //' F
                                cutarray[linenumber - 1, 7] = linenumber; //' M
                               cutarray[linenumber - 1, 8] = 1;   cutarray[linenumber - 1, 9] = 1;
                                cutarray[linenumber - 1, 10] = 1; //' RunPatternMultipleTimesFlag   0= no  1= yes
                                cutarray[linenumber - 1, 11] = 2;
                                cutarray[linenumber - 1, 12] = 5;

                                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                Array.Copy(cutarray, cutarray2, cutarray.Length);

                                linenumber += 1;
                                setlineandangles();
                                angleinfotextBox.Text = linesandangles;
                                angleinfotextBox_TextChanged(sender, e);

                                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                                if (linenumber == 1)
                                {
                                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                }

                                if (linenumber > 1)
                                {
                                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                                }

                                // Fourth row: the same pattern row the single-insert path writes,
                                // with the current insertint and its start and end lines.
                                cutarray[linenumber - 1, 0] = 2123;
                                cutarray[linenumber - 1, 1] = insertint; //' k:  pattern to insert in linenumber -1 position; angle number in file
                                cutarray[linenumber - 1, 2] = startpatternint; //' L: number of first line of the pattern; start line in file
                                cutarray[linenumber - 1, 3] = endpattern; //' I: number of last line of pattern; end line in file
                                cutarray[linenumber - 1, 4] = tooldiameter; //plan tooldiameter to calc manip vector; other 2123 code parameters
                                cutarray[linenumber - 1, 5] = 0; //' J
                                cutarray[linenumber - 1, 6] = feedrate; //' F
                                cutarray[linenumber - 1, 7] = linenumber; //' M
                                cutarray[linenumber - 1, 8] = 1;   cutarray[linenumber - 1, 9] = coolant;
                                cutarray[linenumber - 1, 10] = 1; //' RunPatternMultipleTimesFlag   0= no  1= yes
                                cutarray[linenumber - 1, 11] = 1; //' PatternInFirstAndHalfOfPatternFlag
                                cutarray[linenumber - 1, 12] = 1;

                                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                                Array.Copy(cutarray, cutarray2, cutarray.Length);

                                linenumber += 1;

                                comment = "";
                                // From here on insertint comes from SelectedIndex + 1 rather than
                                // the text prefix, e.g. index 2 gives 3. These lookups feed the
                                // next pass's pattern row and the label.
                                insertint = selectpatterncomboBox.SelectedIndex + 1;
                                startpatternint = (int)codestrings["startpattern" + insertint]; //'integer value of a line in the output
                                endpattern = (int)codestrings["endpattern" + insertint];
                                comment = (string)codestrings["patterncomment" + insertint];

                                label82.Text = insertint.ToString() + "  startLine" + startpatternint.ToString();
                             
                                // Only here, once per pass, is angleinfolabel updated; the three
                                // earlier rows refresh the text box alone.
                                setlineandangles();
                                angleinfolabel.Text = "Line#" + linenumber.ToString();
                                angleinfotextBox.Text = linesandangles;
                                angleinfotextBox_TextChanged(sender, e);
                            }
                        }
                    }

                    // Reached only when tool data is present, so this message covers a missing
                    // mode choice and not a missing tool.
                    if (!radioButton4.Checked && !radioButton3.Checked)
                    {
                        System.Windows.Forms.MessageBox.Show("You must choose: Run Pattern multiple Cuts or Insert Pattern");
                    }
                }
                
                // Tested apart from tooldescription, so a null description with a non-zero
                // diameter yields neither rows nor a message.
                if (tooldiameter == 0)
                {
                    System.Windows.Forms.MessageBox.Show("You must input the tool diameter in the offset tab before you can input a pattern");
                }
            }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("A value is in incorrest format");  
                }
        }

        /// <summary>
        /// Abandons a pattern being recorded: shows the start button and pattern text box, hides
        /// the end and draw buttons, truncates the cut table and clears startpattern.
        /// </summary>
        private void cancelpatternbutton_Click(object sender, System.EventArgs e)
        {

            if (!startpattern)
            {
                System.Windows.Forms.MessageBox.Show("You have not started a pattern.");
            }
            if (startpattern)
            {
                startpatternbutton.Visible = true;
                endpatternbutton.Visible = false;
                drawbutton.Visible = false;
                patterntextBox.Visible = true;

                // Rewinds linenumber to the line where the current pattern started. The arrays are
                // then reallocated at that size, linenumber rows as after any other step, and only
                // the rows before that Start row copied back.
                linenumber = (int)codestrings["startpattern" + patternint] ;
                // Example: a stored start of 5 gives two 5-row arrays with rows 0–3 kept and row 4
                // empty. That is the same state the append cycle leaves at linenumber 5.
                cutarray = new double[linenumber, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                   // Requires cutarray2 to hold at least linenumber - 1 rows, which holds when the
                   // stored start line does not exceed the current linenumber.
                   Array.Copy(cutarray2, cutarray, (linenumber - 1) * _maxNumberOfBlinks);
                }

                cutarray2 = new double[linenumber, _maxNumberOfBlinks];

                // Makes the saved copy match the truncated table; with linenumber 1 the count is 0
                // and nothing is copied.
                Array.Copy(cutarray, cutarray2, (linenumber - 1) * _maxNumberOfBlinks);
                setlineandangles();
                // Clearing the flag makes a second cancel show the message instead of rewinding
                // again.
                startpattern = false;
            }

        }

        

        private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }




    }
}
