/*
 * Turns the rows of cutarray into G-code text when the make button is clicked, and appends every
 * block to textBox9. Column 0 of each row picks the block type: operation start, stock-allowance
 * pattern, finish and rough canned cycles, thread cycle, stop and end codes, home moves, spindle,
 * tool change, arcs, stored text, rapid and feed moves. NtextBox holds the next free block number.
 * Each numbered block reads it together with incrementtextBox, writes its lines and stores the
 * next free number back, so that counter carries state from row to row. Cycle rows set shared
 * fields such as runpatternint, thispatternfeed and the stock amounts, then call runpattern2 after
 * their header lines, and radioButton18 decides whether most lines carry N numbers.
 */
using System;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        //Control code 1
        private void anglemakebutton_Click(object sender, EventArgs e)
        {
            // The shared refresh field is set to zero at the start of every click, before either
            // input check, so it is cleared even when nothing gets generated.
            refresh = 0;

            // Without a selected controller nothing is generated. The check is made before any
            // text is added to the output.
            if (endcodes == "")
            {
                // Only a message is shown here. The handler does not return, and it is the
                // separate test below that keeps the rest of the method from running.
                MessageBox.Show("You must choose a processer");
            }

            // Everything that writes output sits inside this test, so an empty endcodes leaves
            // both textBox9 and NtextBox exactly as they were.
            if (endcodes != "")
            {
                // More elements than one row's worth are needed. A cutarray of one row or less
                // falls through with no message and no output.
                if (cutarray.Length > _maxNumberOfBlinks)
                {
                    int moduloanswer;
                    // For a two-dimensional array Length counts every element, so dividing by
                    // _maxNumberOfBlinks gives the number of rows when that field holds the column
                    // count. For example, 100 elements at 20 per row gives 5 rows.
                    moduloanswer = cutarray.Length / _maxNumberOfBlinks;

                    // Row index for the loop below. It starts at the first row and advances once
                    // per pass, at the very end of the loop body.
                    int currentrun = 0;

                    // Without a program number only the message appears and no output is written.
                    if (codestrings["programnumber"] == null)
                    {
                        // As with the processor check, the message does not stop the method. Only
                        // the non-null test below skips generation.
                        MessageBox.Show("You must enter a program number:");
                    }

                    if (codestrings["programnumber"] != null)
                    {
                        // The program number is always prefixed with "O", so 1234 becomes "O1234".
                        string programnumber = "O" + codestrings["programnumber"];
                        // The (string) cast throws InvalidCastException when the stored comment is
                        // not a string, and no try surrounds this part of the handler.
                        string programcomment = (string)codestrings["programcomment"];

                        // A non-empty comment becomes its own parenthesised line after the number
                        // line.
                        if (programcomment != "")
                        {
                            // For example, a comment of PART A is written as the line (PART A)
                            // followed by CRLF. An empty comment adds no line.
                            programcomment = "(" + programcomment + ")\r\n";
                        }

                        // With percent set, the header is "$", the number, "%", then ":" plus the
                        // number. Otherwise only "%" and ":" plus the number are written. Both
                        // forms add to textBox9 and never clear it, so a second click appends a
                        // second program.
                        if (percent == true)
                        {
                            // With program number 1234, this appends the lines $, O1234, % and
                            // :O1234, then the comment line if there is one. Every line ends in
                            // CRLF.
                            textBox9.Text = textBox9.Text + "$\r\n" + programnumber + "\r\n%\r\n:" + programnumber + "\r\n" + programcomment;
                        }
                        if (percent == false)
                        {
                            // With 1234, this appends only % and :O1234, then the comment line.
                            // The bare O1234 line and the $ line are left out.
                            textBox9.Text = textBox9.Text + "%\r\n:" + programnumber + "\r\n" + programcomment;
                        }

                        // Rows are read from index 0 up to moduloanswer - 2. With 5 rows, rows 0
                        // to 3 are turned into text. Every step type below is a separate if on
                        // column 0, so a row whose code matches none of them writes nothing.
                        while (currentrun < moduloanswer - 1)
                        {
                            // Column 0 is compared as a double against exact whole numbers, so a
                            // row whose code is not exactly one of the listed values matches no
                            // branch and adds nothing.
                            if (cutarray[currentrun, 0] == 9123)
                            {
                                // A 9123 row starts a new operation. It clears the cut-side and
                                // direction flags and both stock amounts so that nothing carries
                                // over from the previous operation.
                                incannedcycle = false;
                                plus = false;
                                minus = false;
                                rightsideoftool = false;
                                leftsideoftool = false;

                                stockamount = 0;
                                stockamountZ = 0;

                                int Numbertomakeangle;
                                // Column 12 holds the pattern index. The cast drops any fraction,
                                // and the index is appended to the key, so index 3 reads the entry
                                // plusorminus3. A null entry makes ToString throw, and nothing
                                // here catches it.
                                Numbertomakeangle = (int)cutarray[currentrun, 12];

                                string anglemustbeplusorminus;

                                // ToString is used, so the stored value may be a number or a
                                // string. "2" writes the OD label, "-2" the ID label, and any
                                // other value writes no label.
                                anglemustbeplusorminus = codestrings["plusorminus" + Numbertomakeangle].ToString();

                                // The labels are written without an N number even in numbered
                                // mode, and they do not move the NtextBox counter.
                                if (anglemustbeplusorminus == "2")
                                {
                                    textBox9.Text += "(TURN OD)\r\n";
                                }
                                if (anglemustbeplusorminus == "-2")
                                {
                                    textBox9.Text += "(BORE ID)\r\n";
                                }
                            }

                            // The stock allowances and the feed are set before runpattern2 runs,
                            // and the allowances cleared after it, so that a later cycle's
                            // profile takes none. No canned-cycle header line is written for this code.
                            if (cutarray[currentrun, 0] == 2123)
                            {
                                // Column 10 feeds stockamount and column 9 feeds stockamountZ. The
                                // cycle rows below read the same two columns as their U and W
                                // first-pass amounts.
                                stockamount = cutarray[currentrun, 10];
                                stockamountZ = cutarray[currentrun, 9];

                                // The cast to int truncates toward zero, so 2.9 becomes 2.
                                runpatternint = (int)cutarray[currentrun, 1];

                                // The feed comes from column 6, the same column every cycle row
                                // uses for its F word.
                                thispatternfeed = cutarray[currentrun, 6];

                                // runpattern2 takes no arguments. This row hands it the pattern
                                // only through runpatternint, thispatternfeed and the two stock
                                // fields set just above.
                                runpattern2();
                                stockamount = 0;
                                stockamountZ = 0;
                            }

                            if (cutarray[currentrun, 0] == 70)
                            {
                                // Default span of four contour lines, kept when column 5 is not
                                // 99. The span affects only the Q number.
                                int linecount = 4;

                                // Int32.Parse throws FormatException on non-numeric increment or N
                                // text. The cycle rows have no try, so this leaves the handler.
                                // The try-wrapped rows show a message instead.
                                increment = Int32.Parse(incrementtextBox.Text);

                                // NtextBox always holds the next free block number. This row uses
                                // it as the base and places its G70 line one increment above it.
                                int firstline = Int32.Parse(NtextBox.Text);
                                string firstlineinstring = "N" + firstline.ToString();
                                string secondlineinstring = "N" + (increment + firstline).ToString();

                                int Numbertomakeangle;

                                // When column 5 is 99, the span is read from the stored start and
                                // end pattern numbers of the pattern whose index is in column 12.
                                if (cutarray[currentrun, 5] == 99)
                                {
                                    Numbertomakeangle = (int)cutarray[currentrun, 12];

                                    // Unboxing with (int) needs the stored object to be an int. A
                                    // stored double or string throws InvalidCastException, and
                                    // this branch has no try.
                                    int startpattern = (int)codestrings["startpattern" + Numbertomakeangle];
                                    int endpattern = (int)codestrings["endpattern" + Numbertomakeangle];

                                    // Number of contour lines the finishing cycle must span. For
                                    // example, startpattern 3 and endpattern 8 gives 6. When
                                    // column 5 is not 99, the default of 4 is kept.
                                    linecount = endpattern - startpattern + 1;
                                }

                                double finishvalue = cutarray[currentrun, 11];
                                double firstcutx = cutarray[currentrun, 10];
                                double firstcutz = cutarray[currentrun, 9];

                                string finishX = " R" + finishvalue.ToString("0.0##");
                                string firstpassX = " U" + firstcutx.ToString("0.0##");
                                string firstpassZ = " W" + firstcutz.ToString("0.0##");

                                // The pattern index for runpattern2 comes from column 1 and the
                                // feed from column 6. The cast drops any fraction of column 1.
                                runpatternint = (int)cutarray[currentrun, 1];
                                thispatternfeed = cutarray[currentrun, 6];

                                // For N = 10, increment 10 and linecount 4, this gives " P30" and
                                // " Q50", and the line is "N20 G70 P30 Q50 F..".
                                string startfinish = " P" + (increment + increment + firstline).ToString();
                                // Q is firstline + linecount × increment. With a stored span of 3
                                // to 8 (linecount 6), N 10 and increment 10, Q becomes 70.
                                string endfinish = " Q" + ((linecount) * increment + firstline).ToString();

                                // The F word uses one to three decimals, so a feed of 0.008 prints
                                // F0.008 and 2 prints F2.0.
                                textBox9.Text = textBox9.Text + secondlineinstring + " G70" + startfinish + endfinish + " F" + thispatternfeed.ToString("0.0##") + "\r\n";

                                // The next number handed out is the P value; the pattern lines
                                // follow, as for 2170.
                                NtextBox.Text = ((increment + increment + firstline)).ToString();
                                runpattern2();
                            }

                            //turn
                            if (cutarray[currentrun, 0] == 72)
                            {
                                // The flag stays true through runpattern2 and any later rows until
                                // a 9123 row clears it. The 70 row never sets it.
                                incannedcycle = true;
                                int linecount;
                                linecount = 4;

                                // Columns 11, 10 and 9 supply the R finish value and the U and W
                                // first-pass amounts. Each is written with one to three decimals,
                                // so 0.25 prints 0.25 and 2 prints 2.0.
                                double finishvalue = cutarray[currentrun, 11];
                                double firstcutx = cutarray[currentrun, 10];
                                double firstcutz = cutarray[currentrun, 9];

                                string finishX = " R" + finishvalue.ToString("0.0##");
                                string firstpassX = " U" + firstcutx.ToString("0.0##");
                                string firstpassZ = " W" + firstcutz.ToString("0.0##");

                                runpatternint = (int)cutarray[currentrun, 1];
                                thispatternfeed = cutarray[currentrun, 6];

                                string endcutter;
                                double zsave;
                                // Column 13 does two jobs here. The one-line form scales it into
                                // the D word, and the two-line form writes it as W on its first
                                // line.
                                zsave = cutarray[currentrun, 13];
                                endcutter = " W" + zsave.ToString("0.0##");

                                // The increment is parsed only after runpatternint and
                                // thispatternfeed have been set. A non-numeric entry leaves the
                                // handler with those shared fields already changed and nothing
                                // written for this row.
                                increment = Int32.Parse(incrementtextBox.Text);

                                int firstline = Int32.Parse(NtextBox.Text);
                                string firstlineinstring = "N" + firstline.ToString();
                                string secondlineinstring = "N" + (increment + firstline).ToString();

                                int Numbertomakeangle;

                                // Same span lookup as the 70 row. Without 99 in column 5, the
                                // default of four lines stays.
                                if (cutarray[currentrun, 5] == 99)
                                {
                                    Numbertomakeangle = (int)cutarray[currentrun, 12];

                                    int startpattern = (int)codestrings["startpattern" + Numbertomakeangle];
                                    int endpattern = (int)codestrings["endpattern" + Numbertomakeangle];

                                    linecount = endpattern - startpattern + 1;
                                }

                                //single twoline
                                if (twolinecannedbool == false)
                                {
                                    double lastgo;
                                    // The W amount is expressed in ten-thousandths for the D word.
                                    // The metric setting is not consulted here; only the thread
                                    // row switches to thousandths.
                                    lastgo = zsave * 10000;
                                    // Convert.ToInt16 rounds to the nearest whole number, with
                                    // halves going to the even neighbour, and throws
                                    // OverflowException outside -32768..32767. That limits zsave
                                    // to about ±3.2767 here. For example, 0.02 becomes 200 and
                                    // prints " D200". This branch has no try, so the exception
                                    // leaves the click handler.
                                    int lastgoint16 = Convert.ToInt16(lastgo);
                                    string lastgostring = " D" + lastgoint16.ToString();

                                    // The cycle occupies two numbers, so P points at the next free
                                    // number. With N = 10, increment 10 and linecount 4, this
                                    // writes "N20 G72 P30 Q50". The N10 built above is never
                                    // printed in this branch.
                                    string startfinish = " P" + (increment + increment + firstline).ToString();
                                    string endfinish = " Q" + ((linecount) * increment + firstline).ToString();

                                    // Word order on this line is N, G72, P, Q, U, W, D, R, F. U
                                    // and W come from columns 10 and 9, and R comes from column
                                    // 11.
                                    textBox9.Text = textBox9.Text + secondlineinstring + " G72" + startfinish + endfinish + firstpassX + firstpassZ + lastgostring + finishX + " F" + thispatternfeed.ToString("0.0##") + "\r\n";

                                    // The next block numbering starts at the P value, 30 in the
                                    // example above, so the first contour line written afterwards
                                    // carries the number P refers to.
                                    NtextBox.Text = ((increment + increment + firstline)).ToString();
                                }

                                //double
                                if (twolinecannedbool == true)
                                {
                                    // First of the two G72 lines. It carries only W from column 13
                                    // and R from column 11, on the number one increment above the
                                    // counter.
                                    textBox9.Text = textBox9.Text + secondlineinstring + " G72" + endcutter + finishX + "\r\n";

                                    // In two-line form the cycle takes two numbers, so every later
                                    // number moves up by one increment. With N = 10, increment 10
                                    // and linecount 4, this writes "N20 G72 W.. R.." and then "N30
                                    // G72 P40 Q60".
                                    string secondlineinstring2 = "N" + (increment + increment + firstline).ToString();

                                    // P is three increments above the base. This row prints no
                                    // line on the base number itself, and the two G72 lines take
                                    // the next two numbers.
                                    string startfinish = " P" + (increment + increment + increment + firstline).ToString();
                                    string endfinish = " Q" + ((linecount) * increment + increment + firstline).ToString();

                                    // The second line carries P, Q, the U and W first-pass amounts
                                    // and F. No D word is written in this form.
                                    textBox9.Text = textBox9.Text + secondlineinstring2 + " G72" + startfinish + endfinish + firstpassX + firstpassZ + " F" + thispatternfeed.ToString("0.0##") + "\r\n";
                                    // Numbering resumes at the P value, 40 in the example.
                                    NtextBox.Text = ((increment + increment + increment + firstline)).ToString();
                                }
                                // Shared by both forms. The contour is written once the header
                                // lines are in textBox9 and NtextBox holds the P number.
                                runpattern2();
                            }

                            //OP2 AUTO
                            if (cutarray[currentrun, 0] == 2170)
                            {
                                // The default of four is always replaced below, because this row
                                // reads the stored span with no column 5 test.
                                int linecount = 4;

                                increment = Int32.Parse(incrementtextBox.Text);

                                int firstline = Int32.Parse(NtextBox.Text);
                                string firstlineinstring = "N" + firstline.ToString();
                                string secondlineinstring = "N" + (increment + firstline).ToString();

                                int Numbertomakeangle;
                                // Column 12 selects the pattern whose stored start and end numbers
                                // fix the span, truncated to int for the key.
                                Numbertomakeangle = (int)cutarray[currentrun, 12];

                                int startpattern = (int)codestrings["startpattern" + Numbertomakeangle];
                                int endpattern = (int)codestrings["endpattern" + Numbertomakeangle];

                                // Here the span always comes from the stored pattern, with no
                                // check of column 5. A missing or non-int entry throws on the cast
                                // above.
                                linecount = endpattern - startpattern + 1;

                                double finishvalue = cutarray[currentrun, 11];
                                double firstcutx = cutarray[currentrun, 10];
                                double firstcutz = cutarray[currentrun, 9];

                                string finishX = " R" + finishvalue.ToString("0.0##");
                                string firstpassX = " U" + firstcutx.ToString("0.0##");
                                string firstpassZ = " W" + firstcutz.ToString("0.0##");

                                // Same hand-off to runpattern2 as the 70 row: column 1 picks the
                                // pattern and column 6 gives the feed.
                                runpatternint = (int)cutarray[currentrun, 1];
                                thispatternfeed = cutarray[currentrun, 6];

                                string startfinish = " P" + (increment + increment + firstline).ToString();
                                // With startpattern 1 and endpattern 5, linecount is 5. Then N 100
                                // with increment 5 gives P110 and Q125.
                                string endfinish = " Q" + ((linecount) * increment + firstline).ToString();

                                // The G70 line takes the number one increment above the counter,
                                // which is 105 in that example.
                                textBox9.Text = textBox9.Text + secondlineinstring + " G70" + startfinish + endfinish + " F" + thispatternfeed.ToString("0.0##") + "\r\n";

                                // The counter is advanced before runpattern2 runs, so anything
                                // numbered there continues from the P value.
                                NtextBox.Text = ((increment + increment + firstline)).ToString();

                                // The pattern lines come after the G70 header line, which is what
                                // the P and Q values count on.
                                runpattern2();
                            }

                            //turn
                            if (cutarray[currentrun, 0] == 2172)
                            {
                                // The canned-cycle flag is set before the pattern is written. The
                                // 9123 row clears it again.
                                incannedcycle = true;

                                // Output for this row matches the 72 row word for word, including
                                // both numbering forms. Only the column 0 code differs.
                                int linecount;
                                linecount = 4;

                                double finishvalue = cutarray[currentrun, 11];
                                double firstcutx = cutarray[currentrun, 10];
                                double firstcutz = cutarray[currentrun, 9];

                                string finishX = " R" + finishvalue.ToString("0.0##");
                                string firstpassX = " U" + firstcutx.ToString("0.0##");
                                string firstpassZ = " W" + firstcutz.ToString("0.0##");

                                runpatternint = (int)cutarray[currentrun, 1];
                                thispatternfeed = cutarray[currentrun, 6];

                                string endcutter;
                                double zsave;
                                // Column 13 again supplies both the scaled D word and the W on the
                                // first two-line G72 line.
                                zsave = cutarray[currentrun, 13];
                                endcutter = " W" + zsave.ToString("0.0##");

                                increment = Int32.Parse(incrementtextBox.Text);

                                int firstline = Int32.Parse(NtextBox.Text);
                                string firstlineinstring = "N" + firstline.ToString();
                                string secondlineinstring = "N" + (increment + firstline).ToString();

                                int Numbertomakeangle;

                                if (cutarray[currentrun, 5] == 99)
                                {
                                    Numbertomakeangle = (int)cutarray[currentrun, 12];

                                    int startpattern = (int)codestrings["startpattern" + Numbertomakeangle];
                                    int endpattern = (int)codestrings["endpattern" + Numbertomakeangle];

                                    linecount = endpattern - startpattern + 1;
                                }

                                //single or two
                                if (twolinecannedbool == false)
                                {
                                    double lastgo;
                                    // Same ten-thousandths scaling and Int16 limit as the 72 row.
                                    // For example, 0.1 gives D1000.
                                    lastgo = zsave * 10000;
                                    int lastgoint16 = Convert.ToInt16(lastgo);
                                    string lastgostring = " D" + lastgoint16.ToString();

                                    string startfinish = " P" + (increment + increment + firstline).ToString();
                                    string endfinish = " Q" + ((linecount) * increment + firstline).ToString();

                                    textBox9.Text = textBox9.Text + secondlineinstring + " G72" + startfinish + endfinish + firstpassX + firstpassZ + lastgostring + finishX + " F" + thispatternfeed.ToString("0.0##") + "\r\n";

                                    NtextBox.Text = ((increment + increment + firstline)).ToString();
                                }

                                //double
                                if (twolinecannedbool == true)
                                {
                                    // With N 10 and increment 10, this first line is N20 G72 W..
                                    // R.., and the second G72 line that follows takes N30.
                                    textBox9.Text = textBox9.Text + secondlineinstring + " G72" + endcutter + finishX + "\r\n";

                                    string secondlineinstring2 = "N" + (increment + increment + firstline).ToString();

                                    string startfinish = " P" + (increment + increment + increment + firstline).ToString();
                                    string endfinish = " Q" + ((linecount) * increment + increment + firstline).ToString();

                                    textBox9.Text = textBox9.Text + secondlineinstring2 + " G72" + startfinish + endfinish + firstpassX + firstpassZ + " F" + thispatternfeed.ToString("0.0##") + "\r\n";
                                    // Numbering resumes three increments above the base, which is
                                    // the P value written on the second G72 line.
                                    NtextBox.Text = ((increment + increment + increment + firstline)).ToString();
                                }

                                // Runs after the G72 header line or lines and after the counter
                                // has been moved to the P number.
                                runpattern2();
                            }

                            //OP1 AUTO
                            //turn
                            if (cutarray[currentrun, 0] == 2171)
                            {
                                // Flag set before runpattern2, just as in the G72 form.
                                incannedcycle = true;

                                // This row has no default span. The span always comes from the
                                // stored start and end numbers of the pattern in column 12.
                                int linecount;

                                int Numbertomakeangle;
                                Numbertomakeangle = (int)cutarray[currentrun, 12];

                                int startpattern = (int)codestrings["startpattern" + Numbertomakeangle];
                                int endpattern = (int)codestrings["endpattern" + Numbertomakeangle];

                                // For example, startpattern 2 and endpattern 9 give a span of 8.
                                linecount = endpattern - startpattern + 1;

                                // The line span is kept in cannedlines as well, so it is still
                                // available once this block ends.
                                cannedlines = linecount;

                                double finishvalue = cutarray[currentrun, 11];
                                double firstcutx = cutarray[currentrun, 10];
                                double firstcutz = cutarray[currentrun, 9];

                                string finishX = " R" + finishvalue.ToString("0.0##");
                                string firstpassX = " U" + firstcutx.ToString("0.0##");
                                string firstpassZ = " W" + firstcutz.ToString("0.0##");

                                runpatternint = (int)cutarray[currentrun, 1];
                                thispatternfeed = cutarray[currentrun, 6];

                                double finalpassUamount;
                                // Column 13 is the final-pass amount. The two-line form writes it
                                // as U on its first G71 line, and the one-line form scales it into
                                // D.
                                finalpassUamount = cutarray[currentrun, 13];

                                string finalpassU;
                                finalpassU = " U" + finalpassUamount.ToString("0.0##");

                                increment = Int32.Parse(incrementtextBox.Text);

                                int firstline = Int32.Parse(NtextBox.Text);
                                string firstlineinstring = "N" + firstline.ToString();
                                string secondlineinstring = "N" + (increment + firstline).ToString();

                                //single or two
                                if (twolinecannedbool == false)
                                {
                                    double lastgo;
                                    lastgo = finalpassUamount * 10000;
                                    // Same scaling as the G72 D word: 0.015 times 10000 gives 150,
                                    // printed as " D150". Any magnitude above about 3.2767 throws
                                    // OverflowException, which nothing here catches.
                                    int lastgoint16 = Convert.ToInt16(lastgo);
                                    string lastgostring = " D" + lastgoint16.ToString();

                                    // P and Q are computed as for G72. With N 10, increment 10 and
                                    // linecount 4, the line reads N20 G71 P30 Q50, followed by U,
                                    // W, D, R and F.
                                    string startfinish = " P" + (increment + increment + firstline).ToString();
                                    string endfinish = " Q" + ((linecount) * increment + firstline).ToString();

                                    textBox9.Text = textBox9.Text + secondlineinstring + " G71" + startfinish + endfinish + firstpassX + firstpassZ + lastgostring + finishX + " F" + thispatternfeed.ToString("0.0##") + "\r\n";
                                    NtextBox.Text = ((increment + increment + firstline)).ToString();
                                }

                                //double
                                if (twolinecannedbool == true)
                                {
                                    // First line of the two-line G71. U comes from column 13, the
                                    // same value that the one-line form scales into D.
                                    textBox9.Text = textBox9.Text + secondlineinstring + " G71" + finalpassU + finishX + "\r\n";

                                    // The second G71 line takes the number two increments above
                                    // the base, N30 in the example.
                                    string secondlineinstring2 = "N" + (increment + increment + firstline).ToString();

                                    string startfinish = " P" + (increment + increment + increment + firstline).ToString();
                                    // Q shifts by one extra increment, matching the extra header
                                    // line. For N = 10, increment 10 and linecount 4, this gives
                                    // P40 Q60.
                                    string endfinish = " Q" + ((linecount) * increment + increment + firstline).ToString();

                                    textBox9.Text = textBox9.Text + secondlineinstring2 + " G71" + startfinish + endfinish + firstpassX + firstpassZ + " F" + thispatternfeed.ToString("0.0##") + "\r\n";
                                    NtextBox.Text = ((increment + increment + increment + firstline)).ToString();
                                }

                                // The contour follows the G71 header. In one-line form numbering
                                // resumes at the P value, and in two-line form at one increment
                                // higher.
                                runpattern2();
                            }

                            if (cutarray[currentrun, 0] == 76)
                            {
                                bool atap;
                                atap = false;
                                // Columns 1 and 2 give the X and Z of the rapid start line written
                                // before the G76 lines.
                                double m76topZ = cutarray[currentrun, 1];
                                double m76startZ = cutarray[currentrun, 2];
                                // Column 3 is the first cut depth. It becomes the D word of the
                                // one-line form, or Q on the second two-line G76 line.
                                double m76fullDiameter = cutarray[currentrun, 3];
                                // The P, Q and D words are whole numbers in the least increment:
                                // ten-thousandths of an inch, or thousandths of a millimetre.
                                double m76scale = 10000;
                                // The metric flag is read only in this row. The D words of the G71
                                // and G72 rows always use ten-thousandths.
                                if (metric) m76scale = 1000;
                                // First cut depth as a whole number. "0##0" pads to four digits,
                                // so .012 inch becomes 120 and prints "0120". Values past 32767
                                // increments make Convert.ToInt16 throw.
                                string m76fullDiametertxt = Convert.ToInt16(m76fullDiameter * m76scale).ToString("0##0");
                                // Column 4 is the X word on both G76 forms. Column 14, read below,
                                // is the Z word on both forms.
                                double m76depthofthread = cutarray[currentrun, 4];
                                // Column 5 is scaled into the Q word of the first two-line G76
                                // line.
                                double m76finalZ = cutarray[currentrun, 5];
                                // Column 6 follows the IorR letter in the one-line form, and it is
                                // the R word on the second two-line line.
                                double m76firstcut = cutarray[currentrun, 6];
                                // Column 8 is the K word in the one-line form. The two-line form
                                // rescales it into its P word.
                                double m76lastcut = cutarray[currentrun, 8];
                                // Column 9 follows the EorF letter on both forms.
                                double m76acuteangle = cutarray[currentrun, 9];
                                // The finishing pass count comes from column 10. The cast drops
                                // any fraction before the count is padded into the packed P word.
                                int m76finishcuts = (int)cutarray[currentrun, 10];
                                string m76finishcutstxt = m76finishcuts.ToString();
                                // The chamfer comes from column 11 and is truncated the same way.
                                int m76chamfer = (int)cutarray[currentrun, 11];
                                string m76chamfertxt = m76chamfer.ToString();
                                double m76chamferamount = 0;
                                // The chamfer amount is read only for the two-line form. The
                                // one-line line never prints it.
                                if (twolinecannedbool == true)
                                {
                                    m76chamferamount = cutarray[currentrun, 12];
                                }
                                // The tool angle uses default double formatting, so 60 prints as
                                // 60 and 29.5 as 29.5, with no padding.
                                string m76toolangle = cutarray[currentrun, 13].ToString();
                                double m76depthofcutmin = cutarray[currentrun, 14];

                                // Up to four decimals are kept, so 0.0125 prints 0.0125 and 0.5
                                // prints 0.5.
                                string m76firstcuttxt = m76firstcut.ToString("0.0###");
                                string m76lastcuttxt = m76lastcut.ToString("0.0###");
                                // The two-line form's minimum depth Q uses column 5 scaled the
                                // same way.
                                string m76fullDiametertxt2 = Convert.ToInt16(m76finalZ * m76scale).ToString("0##0");

                                // Computed, but nothing in this branch reads it.
                                double m76diameterstarttap = Math.Abs(m76startZ - m76depthofcutmin);

                                // Two-digit fields for the packed P word. For example, 2 finishing
                                // passes and chamfer 5 give "02" and "05", so P becomes "0205"
                                // followed by the tool angle.
                                if (m76finishcuts < 10)
                                {
                                    // Counts of 10 and up keep their own digits, so 12 passes give
                                    // 12 with no added zero.
                                    m76finishcutstxt = "0" + m76finishcuts.ToString();
                                }
                                if (m76chamfer < 10)
                                {
                                    m76chamfertxt = "0" + m76chamfer.ToString();
                                }

                                string tappingcycle;
                                tappingcycle = "";
                                // The checks run in order, so if more than one button reports
                                // checked the last one wins. With none checked, no P word is
                                // written.
                                if (P1radioButton.Checked == true)
                                {
                                    tappingcycle = " P1";
                                }
                                if (P2radioButton.Checked == true)
                                {
                                    tappingcycle = " P2";
                                }
                                if (P3radioButton.Checked == true)
                                {
                                    tappingcycle = " P3";
                                }
                                if (P4radioButton.Checked == true)
                                {
                                    tappingcycle = " P4";
                                }

                                string starttap;

                                // Rapid to the start point with coolant on. It uses the first
                                // number, and both G76 forms follow it.
                                starttap = " G00 X" + m76topZ.ToString("0.0###") + " Z" + m76startZ.ToString("0.0###") + " M08\r\n";

                                // The increment and base are parsed before anything from this row
                                // is written. A parse failure leaves the handler with no thread
                                // output at all.
                                increment = Int32.Parse(incrementtextBox.Text);
                                int firstline = Int32.Parse(NtextBox.Text);
                                string starttaptop = "N" + firstline.ToString();
                                string starttapbottom = "N" + (increment + firstline).ToString();

                                // This row never checks radioButton18, so the rapid line is
                                // numbered in both modes. starttap begins with a space, so the
                                // line reads, for example, N10 G00 X1.0 Z0.1 M08.
                                textBox9.Text = textBox9.Text + starttaptop + starttap;

                                //single
                                if (twolinecannedbool == false)
                                {
                                    // One-line G76. IorR and EorF are address letters chosen
                                    // elsewhere, so this line depends on them being set before
                                    // generation. The counter skips to first + 2·increment, past
                                    // the two numbers used.
                                    textBox9.Text = textBox9.Text + starttapbottom + " G76 X" + m76depthofthread.ToString("0.0###") + " Z" + m76depthofcutmin.ToString("0.0###") + " " + IorR + m76firstcuttxt + " K" + m76lastcuttxt + " D" + m76fullDiametertxt + " A" + m76toolangle + tappingcycle + " " + EorF + m76acuteangle.ToString("0.0###") + "\r\n";

                                    // With N 10 and increment 10, the rapid takes N10, the G76
                                    // line N20, and the counter becomes 30.
                                    NtextBox.Text = ((increment + increment + firstline)).ToString();
                                }

                                //double
                                if (twolinecannedbool == true)
                                {
                                    m76chamferamount = cutarray[currentrun, 12];
                                    // The two-line form writes the thread height in the same
                                    // increments with four-digit padding: .0383 inch gives 383,
                                    // printed "0383". Values past 32767 increments throw.
                                    m76lastcuttxt = Convert.ToInt16(m76lastcut * m76scale).ToString("0##0");

                                    // The first G76 line packs finishing passes, chamfer and tool
                                    // angle into one P word. No space is placed after the N number
                                    // here.
                                    textBox9.Text = textBox9.Text + starttapbottom + "G76 P" + m76finishcutstxt + m76chamfertxt + m76toolangle + " Q" + m76fullDiametertxt2 + " R" + m76chamferamount.ToString("0.0###") + "\r\n";

                                    // The second G76 line is two increments above the base. With N
                                    // 10 and increment 10, the three lines are N10, N20 and N30.
                                    string starttapbottomp2 = "N" + (increment + increment + firstline).ToString();

                                    // Word order here is X, Z, R (first cut), P (thread height), Q
                                    // (first cut depth), then EorF with up to six decimals, two
                                    // more than the one-line form.
                                    textBox9.Text = textBox9.Text + starttapbottomp2 + " G76 X" + m76depthofthread.ToString("0.0###") + " Z" + m76depthofcutmin.ToString("0.0###") + " R" + m76firstcuttxt + " P" + m76lastcuttxt + " Q" + m76fullDiametertxt + " " + EorF + m76acuteangle.ToString("0.0#####") + "\r\n";
                                    // Three numbers were used (rapid plus two G76 lines), so the
                                    // counter moves to first + 3·increment.
                                    NtextBox.Text = ((increment + increment + increment + firstline)).ToString();
                                }
                            }

                            // End-of-program row. Column 2 picks the stop: 9 gives M00, 1 gives
                            // M01, 5 gives M05, and 3 writes only the end codes. Any other value
                            // writes nothing.
                            if (cutarray[currentrun, 0] == 1010)
                            {
                                // A failed parse inside this try shows the caught message, and the
                                // loop then carries on with the next row.
                                try
                                {
                                    // radioButton18 checked means this row's lines are numbered.
                                    if (radioButton18.Checked == true)
                                    {
                                        if ((cutarray[currentrun, 2] == 9) || (cutarray[currentrun, 2] == 1) || (cutarray[currentrun, 2] == 5))
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);

                                            int firstline = Int32.Parse(NtextBox.Text);
                                            string firstlineinstring = "N" + firstline.ToString();
                                            string secondlineinstring = "N" + (increment + firstline).ToString();

                                            // Two numbers are reserved up front. With N 100 and
                                            // increment 10, the stop prints on N100, the end codes
                                            // on N110, and the counter becomes 120.
                                            NtextBox.Text = ((increment + increment + firstline)).ToString();

                                            string stopcode = "";
                                            if (cutarray[currentrun, 2] == 9)
                                            {
                                                stopcode = " M00";
                                            }
                                            if (cutarray[currentrun, 2] == 1)
                                            {
                                                stopcode = " M01";
                                            }
                                            if (cutarray[currentrun, 2] == 5)
                                            {
                                                stopcode = " M05";
                                            }

                                            // Numbered form: the stop takes the first number and
                                            // the end codes the second. The counter was already
                                            // moved past both.
                                            textBox9.Text = textBox9.Text + firstlineinstring + " " + stopcode + "\r\n" + secondlineinstring + " " + endcodes + "\r\n";
                                        }

                                        // A column 2 value of 3 spends a single number on the end
                                        // codes alone.
                                        if (cutarray[currentrun, 2] == 3)
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);

                                            int firstline = Int32.Parse(NtextBox.Text);
                                            string firstlineinstring = "N" + firstline.ToString();
                                            // Only one number is used, because the end codes stand
                                            // alone.
                                            NtextBox.Text = ((increment + firstline)).ToString();
                                            // For N 100, this writes N100 followed by the end
                                            // codes and leaves 110 in the counter.
                                            textBox9.Text = textBox9.Text + firstlineinstring + " " + endcodes + "\r\n";
                                        }
                                    }
                                    if (radioButton18.Checked == false)
                                    {
                                        if ((cutarray[currentrun, 2] == 9) || (cutarray[currentrun, 2] == 1) || (cutarray[currentrun, 2] == 5))
                                        {
                                            string stopcode = "";
                                            if (cutarray[currentrun, 2] == 9)
                                            {
                                                stopcode = " M00";
                                            }
                                            if (cutarray[currentrun, 2] == 1)
                                            {
                                                stopcode = " M01";
                                            }
                                            if (cutarray[currentrun, 2] == 5)
                                            {
                                                stopcode = " M05";
                                            }

                                            // In unnumbered form the stop code keeps its leading
                                            // space at the start of the line.
                                            textBox9.Text = textBox9.Text + stopcode + "\r\n" + endcodes + "\r\n";
                                        }

                                        if (cutarray[currentrun, 2] == 3)
                                        {
                                            // endcodes is written as it stands, on one line with
                                            // nothing before it.
                                            textBox9.Text = textBox9.Text + endcodes + "\r\n";
                                        }
                                    }
                                }
                                catch (Exception patternerror)
                                {
                                    // The shown text includes the caught exception's message, for
                                    // example the FormatException raised by a non-numeric
                                    // increment or N value.
                                    MessageBox.Show("Failed to make pattern:" + patternerror.Message);
                                }
                            }

                            if (cutarray[currentrun, 0] == 1115)
                            {
                                try
                                {
                                    if (radioButton18.Checked == true)
                                    {
                                        // The block is written only when a controller has set
                                        // Xhomecode. Otherwise only the message below appears.
                                        if (Xhomecode != "")
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);

                                            int firstline = Int32.Parse(NtextBox.Text);
                                            string firstlineinstring = "N" + firstline.ToString();
                                            string secondlineinstring = "N" + (increment + firstline).ToString();
                                            // The counter moves two increments, one for the home
                                            // line and one for the G90 line.
                                            NtextBox.Text = ((increment + increment + firstline)).ToString();

                                            string secondback = "G90";
                                            // Z home goes on the same line as X home, and G90
                                            // follows on the next number with no space after it.
                                            textBox9.Text = textBox9.Text + firstlineinstring + " " + Xhomecode + " " + Zhomecode + "\r\n" + secondlineinstring + secondback + "\r\n";
                                        }
                                    }
                                    if (radioButton18.Checked == false)
                                    {
                                        if (Xhomecode != "")
                                        {
                                            string secondback = "G90";
                                            // Unnumbered form: the X and Z home codes share one
                                            // line, and G90 follows on its own line.
                                            textBox9.Text = textBox9.Text + Xhomecode + " " + Zhomecode + "\r\n" + secondback + "\r\n";
                                        }
                                    }

                                    // This check runs in both modes after the write attempt, so an
                                    // empty Xhomecode shows only the message. Zhomecode on its own
                                    // is never tested in this row.
                                    if (Xhomecode == "")
                                    {
                                        MessageBox.Show("You must choose a processor");
                                    }
                                }
                                catch
                                {
                                    // No exception variable is bound, so the text shown comes from
                                    // the member ex, not from the error caught here.
                                    MessageBox.Show("Error   " + ex);
                                }
                            }

                            // X-only home: the X home code, then G90, on two numbers.
                            if (cutarray[currentrun, 0] == 1114)
                            {
                                try
                                {
                                    if (radioButton18.Checked == true)
                                    {
                                        // Only Xhomecode is written here, so Zhomecode plays no
                                        // part in this row.
                                        if (Xhomecode != "")
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);

                                            int firstline = Int32.Parse(NtextBox.Text);
                                            string firstlineinstring = "N" + firstline.ToString();
                                            string secondlineinstring = "N" + (increment + firstline).ToString();
                                            NtextBox.Text = ((increment + increment + firstline)).ToString();

                                            string secondback = "G90";
                                            // Unlike the two-axis row, a space separates the N
                                            // number from G90 here.
                                            textBox9.Text = textBox9.Text + firstlineinstring + " " + Xhomecode + "\r\n" + secondlineinstring + " " + secondback + "\r\n";
                                        }
                                    }
                                    if (radioButton18.Checked == false)
                                    {
                                        if (Xhomecode != "")
                                        {
                                            string secondback = "G90";
                                            textBox9.Text = textBox9.Text + Xhomecode + "\r\n" + secondback + "\r\n";
                                        }
                                    }

                                    if (Xhomecode == "")
                                    {
                                        MessageBox.Show("You must choose a processor");
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Error   " + ex);
                                }
                            }

                            // Y-only home: the Y home code, then G90, on two numbers.
                            if (cutarray[currentrun, 0] == 1113)
                            {
                                try
                                {
                                    if (radioButton18.Checked == true)
                                    {
                                        // Yhomecode both decides whether this row writes anything
                                        // and supplies the text.
                                        if (Yhomecode != "")
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);

                                            int firstline = Int32.Parse(NtextBox.Text);
                                            string firstlineinstring = "N" + firstline.ToString();
                                            string secondlineinstring = "N" + (increment + firstline).ToString();
                                            NtextBox.Text = ((increment + increment + firstline)).ToString();

                                            string secondback = "G90";
                                            textBox9.Text = textBox9.Text + firstlineinstring + " " + Yhomecode + "\r\n" + secondlineinstring + " " + secondback + "\r\n";
                                        }
                                    }
                                    if (radioButton18.Checked == false)
                                    {
                                        if (Yhomecode != "")
                                        {
                                            string secondback = "G90";
                                            textBox9.Text = textBox9.Text + Yhomecode + "\r\n" + secondback + "\r\n";
                                        }
                                    }

                                    // The message appears whenever Yhomecode is empty, whatever
                                    // the numbering mode.
                                    if (Yhomecode == "")
                                    {
                                        MessageBox.Show("You must choose a processor");
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Error   " + ex);
                                }
                            }

                            // Z-only home: the Z home code, then G90, on two numbers.
                            if (cutarray[currentrun, 0] == 1111)
                            {
                                try
                                {
                                    if (radioButton18.Checked == true)
                                    {
                                        // Zhomecode gates and fills this row, just as Xhomecode
                                        // does in the X-only row.
                                        if (Zhomecode != "")
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);

                                            int firstline = Int32.Parse(NtextBox.Text);
                                            string firstlineinstring = "N" + firstline.ToString();
                                            string secondlineinstring = "N" + (increment + firstline).ToString();
                                            NtextBox.Text = ((increment + increment + firstline)).ToString();

                                            string secondback = "G90";
                                            textBox9.Text = textBox9.Text + firstlineinstring + " " + Zhomecode + "\r\n" + secondlineinstring + " " + secondback + "\r\n";
                                        }
                                    }
                                    if (radioButton18.Checked == false)
                                    {
                                        if (Zhomecode != "")
                                        {
                                            string secondback = "G90";
                                            textBox9.Text = textBox9.Text + Zhomecode + "\r\n" + secondback + "\r\n";
                                        }
                                    }

                                    // As in the other home rows, the empty check follows the write
                                    // and applies in both modes.
                                    if (Zhomecode == "")
                                    {
                                        MessageBox.Show("You must choose a processor");
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("Error   " + ex);
                                }
                            }

                            // Spindle row. Column 1 is appended after "M0", so 3 gives "M03".
                            // Column 12 adds G96 for 6 or G97 for 7 before the S speed from column
                            // 3.
                            if (cutarray[currentrun, 0] == 1003)
                            {
                                try
                                {
                                    // The numbered spindle line reads the counter. The unnumbered
                                    // branch below parses nothing, so a bad N value can fail only
                                    // this branch.
                                    if (radioButton18.Checked == true)
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);

                                        int firstline = Int32.Parse(NtextBox.Text);
                                        string firstlineinstring = "N" + firstline.ToString();
                                        // A spindle line takes one number, so the counter moves by
                                        // a single increment.
                                        NtextBox.Text = ((increment + firstline)).ToString();

                                        // Column 1 is printed with default double formatting, so a
                                        // value of 10 or more gives "M010" and a fraction gives
                                        // something like "M03.5".
                                        string code1 = "M0" + cutarray[currentrun, 1].ToString();
                                        // Column 3 uses default double formatting, so 1200 gives
                                        // S1200 and 1200.5 gives S1200.5.
                                        string code2 = "S" + cutarray[currentrun, 3].ToString();
                                        string code3 = "";

                                        // Column 12 means something different here than in the
                                        // rapid and feed rows, where 6 adds an A word. Any value
                                        // other than 6 or 7 adds no G code.
                                        if (cutarray[currentrun, 12] == 6)
                                        {
                                            code3 = " G96";
                                        }

                                        if (cutarray[currentrun, 12] == 7)
                                        {
                                            code3 = " G97";
                                        }

                                        // With column 1 = 3, column 12 = 6 and column 3 = 500,
                                        // this writes N10 M03 G96 S500.
                                        textBox9.Text = textBox9.Text + firstlineinstring + " " + code1 + code3 + " " + code2 + "\r\n";
                                    }
                                    if (radioButton18.Checked == false)
                                    {
                                        string code1 = "M0" + cutarray[currentrun, 1].ToString();
                                        string code2 = "S" + cutarray[currentrun, 3].ToString();
                                        string code3 = "";

                                        if (cutarray[currentrun, 12] == 6)
                                        {
                                            code3 = " G96";
                                        }

                                        if (cutarray[currentrun, 12] == 7)
                                        {
                                            code3 = " G97";
                                        }

                                        textBox9.Text = textBox9.Text + code1 + code3 + " " + code2 + "\r\n";
                                    }
                                }
                                catch
                                {
                                    // Any exception in this row, such as a non-numeric N value, is
                                    // reported with this fixed text rather than the exception's
                                    // own message.
                                    MessageBox.Show("You must enter a value");
                                }
                            }

                            // Tool change. Each checked style button writes its own block: 18
                            // numbers all four lines, 19 numbers only the G50 line, 20 numbers
                            // none.
                            if (cutarray[currentrun, 0] == 1006)
                            {
                                try
                                {
                                    // Numbered style: each of the four lines gets its own N
                                    // number.
                                    if (radioButton18.Checked == true)
                                    {
                                        string code1;
                                        code1 = "";

                                        int moreM;

                                        // When column 6 is not zero, it adds an extra M word at
                                        // the end of the G50 line. A value of 0 adds nothing.
                                        moreM = (int)cutarray[currentrun, 6];

                                        if (moreM != 0)
                                        {
                                            code1 = " M" + moreM.ToString();
                                        }

                                        increment = Int32.Parse(incrementtextBox.Text);

                                        int firstline = Int32.Parse(NtextBox.Text);
                                        string firstlineinstring = "N" + firstline.ToString();
                                        string secondlineinstring = "N" + (increment + firstline).ToString();
                                        string thirdlineinstring = "N" + (increment + increment + firstline).ToString();
                                        string fourthlineinstring = "N" + (increment + increment + increment + firstline).ToString();

                                        // Four numbers are used (G50, T, the spindle line and
                                        // M08), so the counter moves by four increments.
                                        NtextBox.Text = ((increment + increment + increment + increment + firstline)).ToString();

                                        string code3 = " G" + cutarray[currentrun, 1].ToString();

                                        double onlyX;
                                        onlyX = cutarray[currentrun, 10];

                                        double onlycode25;
                                        onlycode25 = cutarray[currentrun, 1];

                                        int toolchg;
                                        toolchg = (int)cutarray[currentrun, 3];

                                        int reggrinder;
                                        reggrinder = (int)cutarray[currentrun, 4];

                                        // Only -1 or 1 in column 13 changes the direction flag.
                                        // Any other value leaves it as the previous tool set it.
                                        if (cutarray[currentrun, 13] == -1)
                                        {
                                            // The direction flag is a field that no row here
                                            // resets, so it carries over to later rows and later
                                            // clicks.
                                            negativetooldirectionzero = true;
                                        }

                                        if (cutarray[currentrun, 13] == 1)
                                        {
                                            negativetooldirectionzero = false;
                                        }

                                        string zero = "";

                                        // The T word is the tool number (column 4), then the
                                        // offset (column 3), two digits each: tool 3 offset 5
                                        // gives "T0305", tool 12 offset 12 "T1212".
                                        zero = reggrinder.ToString("00") + toolchg.ToString("00");

                                        string tool1;
                                        tool1 = "T" + zero;

                                        string toolcall;

                                        // Columns 9, 2 and 1 become the M, G and S words. Column 1
                                        // is the spindle value here, even though it is also used
                                        // for code3.
                                        toolcall = " M" + cutarray[currentrun, 9].ToString() + " G" + cutarray[currentrun, 2].ToString() + " S" + cutarray[currentrun, 1].ToString();

                                        string cso;

                                        cso = " S" + cutarray[currentrun, 10].ToString();

                                        int print;
                                        // Column 12 is truncated to int and used directly as the
                                        // key for the stored text.
                                        print = (int)cutarray[currentrun, 12];

                                        // The diameter is kept in ToolDiameter so later rows can
                                        // use it.
                                        ToolDiameter = cutarray[currentrun, 8];
                                        string endstring;

                                        // Column 12 selects a stored text that is printed before
                                        // G50. An empty text adds nothing, and anything else gets
                                        // its own line.
                                        endstring = (string)codestrings[print];

                                        if (endstring != "")
                                        {
                                            endstring += "\r\n";
                                        }

                                        // G50 S takes column 10 with default number formatting,
                                        // setting the speed cap before the tool call. M08 turns
                                        // the coolant on last.
                                        textBox9.Text = textBox9.Text + endstring + firstlineinstring + " G50 S" + onlyX + code1 + "\r\n" + secondlineinstring + " " + tool1 + "\r\n" + thirdlineinstring + "  " + toolcall + "\r\n" + fourthlineinstring + " M08\r\n";
                                    }
                                    // Second style: only G50 is numbered, so the counter moves by
                                    // one increment. The T word, the tool call and M08 each take
                                    // an unnumbered line.
                                    if (radioButton19.Checked == true)
                                    {
                                        string code1;
                                        code1 = "";

                                        int moreM;

                                        moreM = (int)cutarray[currentrun, 6];

                                        if (moreM != 0)
                                        {
                                            code1 = " M" + moreM.ToString();
                                        }

                                        increment = Int32.Parse(incrementtextBox.Text);

                                        int firstline = Int32.Parse(NtextBox.Text);
                                        string firstlineinstring = "N" + firstline.ToString();

                                        NtextBox.Text = ((increment + firstline)).ToString();

                                        string code3 = " G" + cutarray[currentrun, 1].ToString();

                                        double onlyX;
                                        onlyX = cutarray[currentrun, 10];

                                        double onlycode25;
                                        onlycode25 = cutarray[currentrun, 1];

                                        int toolchg;
                                        toolchg = (int)cutarray[currentrun, 3];

                                        int reggrinder;
                                        reggrinder = (int)cutarray[currentrun, 4];

                                        // Only this style stores the edge value in tooledge. The
                                        // other two styles leave it as it was.
                                        tooledge = (int)cutarray[currentrun, 13];

                                        if (cutarray[currentrun, 13] == -1)
                                        {
                                            negativetooldirectionzero = true;
                                        }

                                        if (cutarray[currentrun, 13] == 1)
                                        {
                                            negativetooldirectionzero = false;
                                        }

                                        string zero = "";

                                        zero = reggrinder.ToString("00") + toolchg.ToString("00");

                                        string tool1;
                                        tool1 = "T" + zero;

                                        string toolcall;

                                        // Here the tool call has no leading space. The numbered
                                        // style adds one on top of the two spaces after its N
                                        // number.
                                        toolcall = "M" + cutarray[currentrun, 9].ToString() + " G" + cutarray[currentrun, 2].ToString() + " S" + cutarray[currentrun, 1].ToString();

                                        string cso;

                                        cso = " S" + cutarray[currentrun, 10].ToString();

                                        int print;
                                        print = (int)cutarray[currentrun, 12];

                                        ToolDiameter = cutarray[currentrun, 8];
                                        string endstring;

                                        endstring = (string)codestrings[print];

                                        if (endstring != "")
                                        {
                                            endstring += "\r\n";
                                        }

                                        // With N 10, this writes N10 G50 S.., then T...., the
                                        // M/G/S line and M08, each on its own line.
                                        textBox9.Text = textBox9.Text + endstring + firstlineinstring + " G50 S" + onlyX + code1 + "\r\n" + tool1 + "\r\n" + toolcall + "\r\nM08\r\n";
                                    }
                                    // The third style writes no numbers and never reads NtextBox
                                    // or incrementtextBox, so a bad value in those boxes cannot
                                    // make it fail.
                                    if (radioButton20.Checked == true)
                                    {
                                        string code1;
                                        code1 = "";

                                        int moreM;

                                        moreM = (int)cutarray[currentrun, 6];

                                        if (moreM != 0)
                                        {
                                            code1 = " M" + moreM.ToString();
                                        }

                                        string code3 = " G" + cutarray[currentrun, 1].ToString();

                                        double onlyX;
                                        onlyX = cutarray[currentrun, 10];

                                        double onlycode25;
                                        onlycode25 = cutarray[currentrun, 1];

                                        int toolchg;
                                        toolchg = (int)cutarray[currentrun, 3];

                                        int reggrinder;
                                        reggrinder = (int)cutarray[currentrun, 4];

                                        if (cutarray[currentrun, 13] == -1)
                                        {
                                            negativetooldirectionzero = true;
                                        }

                                        if (cutarray[currentrun, 13] == 1)
                                        {
                                            negativetooldirectionzero = false;
                                        }

                                        string zero = "";

                                        zero = reggrinder.ToString("00") + toolchg.ToString("00");

                                        string tool1;
                                        tool1 = "T" + zero;

                                        string toolcall;

                                        toolcall = "M" + cutarray[currentrun, 9].ToString() + " G" + cutarray[currentrun, 2].ToString() + " S" + cutarray[currentrun, 1].ToString();

                                        string cso;

                                        cso = " S" + cutarray[currentrun, 10].ToString();

                                        int print;
                                        print = (int)cutarray[currentrun, 12];

                                        ToolDiameter = cutarray[currentrun, 8];
                                        string endstring;

                                        endstring = (string)codestrings[print];

                                        if (endstring != "")
                                        {
                                            endstring += "\r\n";
                                        }

                                        textBox9.Text = textBox9.Text + endstring + "G50 S" + onlyX + code1 + "\r\n" + tool1 + "\r\n" + toolcall + "\r\nM08\r\n";
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("You must enter a value");
                                }
                            }

                            // Arc row: 333 writes G03 and 222 writes G02, each preceded by a G01
                            // feed to the start point. Column 10 set to 1 forces line numbers even
                            // in unnumbered mode.
                            if ((cutarray[currentrun, 0] == 222) || (cutarray[currentrun, 0] == 333))
                            {
                                try
                                {
                                    if (radioButton18.Checked == true)
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);

                                        int firstline = Int32.Parse(NtextBox.Text);

                                        string firstlineinstring = "N" + firstline.ToString();
                                        string secondlineinstring = "N" + (increment + firstline).ToString();

                                        // Two numbers are used, one for the G01 lead-in and one
                                        // for the arc line. With N 10 and increment 10, they are
                                        // N10 and N20, and the counter becomes 30.
                                        NtextBox.Text = ((increment + increment + firstline)).ToString();

                                        string passcode = "";

                                        // Column 9 is the feed, written on both the lead-in G01
                                        // and the arc line.
                                        double speedline = cutarray[currentrun, 9];
                                        // Columns 1 and 2 are the start point the G01 feeds to.
                                        // Columns 3 and 4 are the arc end point.
                                        double xdraw1 = cutarray[currentrun, 1];
                                        double zdraw1 = cutarray[currentrun, 2];
                                        double xdraw2 = cutarray[currentrun, 3];
                                        double zdraw2 = cutarray[currentrun, 4];
                                        // Column 6 is the tool offset, and column 8 is the nominal
                                        // radius that the R word is derived from.
                                        double tooloffset = cutarray[currentrun, 6];
                                        double theradius = cutarray[currentrun, 8];

                                        // All four coordinates start with one to three decimals.
                                        // The arc-type blocks below widen some of them to four.
                                        string xdraw1s = xdraw1.ToString("0.0##");
                                        string zdraw1s = zdraw1.ToString("0.0##");
                                        string xdraw2s = xdraw2.ToString("0.0##");
                                        string zdraw2s = zdraw2.ToString("0.0##");

                                        double compradius = 0;

                                        if (cutarray[currentrun, 10] == 1)
                                        {
                                            // Column 10 picks the offset direction. With radius
                                            // 0.5 and offset 0.03, 1 gives 0.47 and 2 gives 0.53.
                                            // Any other value leaves R at 0.
                                            compradius = theradius - tooloffset;
                                        }
                                        if (cutarray[currentrun, 10] == 2)
                                        {
                                            compradius = theradius + tooloffset;
                                        }

                                        {
                                            // 333 widens only the end point, so its start point
                                            // keeps up to three decimals.
                                            if (cutarray[currentrun, 0] == 333)
                                            {
                                                passcode = " G03";
                                                xdraw2s = xdraw2.ToString("0.0###");
                                                zdraw2s = zdraw2.ToString("0.0###");

                                                // G03 keeps the shorter "0.0##" start format. G02
                                                // below writes four decimals.
                                                textBox9.Text = textBox9.Text + firstlineinstring + " G01 X" + xdraw1s + " Z" + zdraw1s + " F" + speedline.ToString("0.0###") + "\r\n";
                                                // passcode already starts with a space, so a
                                                // numbered arc line has two spaces after N. With end
                                                // X 1.25, Z -0.5, radius 0.5, offset 0.03 and column
                                                // 10 = 1, the words are G03 X1.25 Z-0.5 R0.47 and
                                                // the F word.
                                                textBox9.Text = textBox9.Text + secondlineinstring + " " + passcode + " X" + xdraw2s + " Z" + zdraw2s + " R" + compradius.ToString("0.0###") + " F" + speedline.ToString("0.0###") + "\r\n";
                                            }

                                            if (cutarray[currentrun, 0] == 222)
                                            {
                                                // 222 widens all four coordinates to up to four
                                                // decimals.
                                                passcode = " G02";
                                                xdraw1s = xdraw1.ToString("0.0###");
                                                zdraw1s = zdraw1.ToString("0.0###");
                                                xdraw2s = xdraw2.ToString("0.0###");
                                                zdraw2s = zdraw2.ToString("0.0###");

                                                textBox9.Text = textBox9.Text + firstlineinstring + " G01 X" + xdraw1s + " Z" + zdraw1s + " F" + speedline.ToString("0.0###") + "\r\n";
                                                textBox9.Text = textBox9.Text + secondlineinstring + " " + passcode + " X" + xdraw2s + " Z" + zdraw2s + " R" + compradius.ToString("0.0###") + " F" + speedline.ToString("0.0###") + "\r\n";
                                            }
                                        }
                                    }

                                    // Runs only when the numbered branch above did not.
                                    if (radioButton18.Checked == false)
                                    {
                                        string passcode = "";

                                        double speedline = cutarray[currentrun, 9];
                                        double xdraw1 = cutarray[currentrun, 1];
                                        double zdraw1 = cutarray[currentrun, 2];
                                        double xdraw2 = cutarray[currentrun, 3];
                                        double zdraw2 = cutarray[currentrun, 4];
                                        double tooloffset = cutarray[currentrun, 6];
                                        double theradius = cutarray[currentrun, 8];

                                        string xdraw1s = xdraw1.ToString("0.0##");
                                        string zdraw1s = zdraw1.ToString("0.0##");
                                        string xdraw2s = xdraw2.ToString("0.0##");
                                        string zdraw2s = zdraw2.ToString("0.0##");

                                        double compradius = 0;

                                        // Same radius compensation as in numbered mode. A column
                                        // 10 value other than 1 or 2 leaves R0.0.
                                        if (cutarray[currentrun, 10] == 1)
                                        {
                                            compradius = theradius - tooloffset;
                                        }
                                        if (cutarray[currentrun, 10] == 2)
                                        {
                                            compradius = theradius + tooloffset;
                                        }

                                        {
                                            if (cutarray[currentrun, 0] == 333)
                                            {
                                                passcode = " G03";
                                                xdraw2s = xdraw2.ToString("0.0###");
                                                zdraw2s = zdraw2.ToString("0.0###");

                                                // Unnumbered lines start directly with G01, while
                                                // the arc line begins with the passcode's leading
                                                // space.
                                                textBox9.Text = textBox9.Text + "G01 X" + xdraw1s + " Z" + zdraw1s + " F" + speedline.ToString("0.0###") + "\r\n";
                                                textBox9.Text = textBox9.Text + passcode + " X" + xdraw2s + " Z" + zdraw2s + " R" + compradius.ToString("0.0###") + " F" + speedline.ToString("0.0###") + "\r\n";
                                            }

                                            if (cutarray[currentrun, 0] == 222)
                                            {
                                                passcode = " G02";
                                                xdraw1s = xdraw1.ToString("0.0###");
                                                zdraw1s = zdraw1.ToString("0.0###");
                                                xdraw2s = xdraw2.ToString("0.0###");
                                                zdraw2s = zdraw2.ToString("0.0###");

                                                textBox9.Text = textBox9.Text + "G01 X" + xdraw1s + " Z" + zdraw1s + " F" + speedline.ToString("0.0###") + "\r\n";
                                                textBox9.Text = textBox9.Text + passcode + " X" + xdraw2s + " Z" + zdraw2s + " R" + compradius.ToString("0.0###") + " F" + speedline.ToString("0.0###") + "\r\n";
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    MessageBox.Show("You must enter a value");
                                }
                            }

                            // Raw stored text selected by column 12, written as its own block.
                            if (cutarray[currentrun, 0] == 1002)
                            {
                                // Only this numbered branch parses the boxes. No try surrounds
                                // this row, so a bad value leaves the handler.
                                if (radioButton18.Checked == true)
                                {
                                    increment = Int32.Parse(incrementtextBox.Text);

                                    int firstline = Int32.Parse(NtextBox.Text);
                                    string firstlineinstring = "N" + firstline.ToString();

                                    NtextBox.Text = ((increment + firstline)).ToString();

                                    int print;
                                    print = (int)cutarray[currentrun, 12];
                                    // A null entry is concatenated as empty, which leaves just the
                                    // N number and a space.
                                    textBox9.Text = textBox9.Text + firstlineinstring + " " + (string)codestrings[print] + "\r\n";
                                }
                                if (radioButton18.Checked == false)
                                {
                                    int print;
                                    print = (int)cutarray[currentrun, 12];
                                    // The stored text is written even when empty, which leaves a
                                    // blank line.
                                    textBox9.Text = textBox9.Text + (string)codestrings[print] + "\r\n";
                                }
                            }

                            // Stored text selected by column 12, written as a parenthesised
                            // comment line with no number. An empty text writes nothing.
                            if (cutarray[currentrun, 0] == 1000)
                            {
                                int print;
                                print = (int)cutarray[currentrun, 12];

                                string endstring;

                                // The cast throws when the entry is not a string, and no try wraps
                                // this row.
                                endstring = (string)codestrings[print];

                                if (endstring != "")
                                {
                                    endstring = "(" + endstring + ")\r\n";
                                }

                                // No N number is used, so the counter is not touched.
                                textBox9.Text += endstring;
                            }

                            //G0
                            if (cutarray[currentrun, 0] == 0)
                            {
                                // Rapid move. Column 1 picks X, Y or both, column 11 picks W, Z or
                                // both, and column 12 adds A, B or C from column 8.
                                if ((radioButton18.Checked == true) || (cutarray[currentrun, 10] == 1))
                                {
                                    increment = Int32.Parse(incrementtextBox.Text);

                                    int firstline = Int32.Parse(NtextBox.Text);
                                    string firstlineinstring = "N" + firstline.ToString();

                                    // A rapid line takes one number.
                                    NtextBox.Text = ((increment + firstline)).ToString();

                                    double zzzz;
                                    double xxxx;

                                    zzzz = cutarray[currentrun, 3];
                                    xxxx = cutarray[currentrun, 4];

                                    // G00 is appended first, and each chosen word is then appended
                                    // to the same line, which the final CRLF closes.
                                    textBox9.Text = textBox9.Text + firstlineinstring + " G00";

                                    // Column 1 selects the X/Y words: 1 gives X from column 2, 2
                                    // gives Y from column 3, and 3 gives both. Other values give
                                    // neither. For example, X 2.5 and Y 0.25 print X2.5 Y0.25.
                                    if (cutarray[currentrun, 1] == 1)
                                    {
                                        textBox9.Text = textBox9.Text + " X" + cutarray[currentrun, 2].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 1] == 2)
                                    {
                                        textBox9.Text = textBox9.Text + " Y" + cutarray[currentrun, 3].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 1] == 3)
                                    {
                                        textBox9.Text = textBox9.Text + " X" + cutarray[currentrun, 2].ToString("0.0###") + " Y" + cutarray[currentrun, 3].ToString("0.0###");
                                    }

                                    // Column 11 selects W from column 4, Z from column 5, or both.
                                    // Any other value adds no Z-side word.
                                    if (cutarray[currentrun, 11] == 1)
                                    {
                                        textBox9.Text = textBox9.Text + " W" + cutarray[currentrun, 4].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 11] == 2)
                                    {
                                        textBox9.Text = textBox9.Text + " Z" + cutarray[currentrun, 5].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 11] == 3)
                                    {
                                        // With both Z words chosen, a second G00 comes before the
                                        // absolute Z on the same line.
                                        textBox9.Text = textBox9.Text + " W" + cutarray[currentrun, 4].ToString("0.0###") + " G00 Z" + cutarray[currentrun, 5].ToString("0.0###");
                                    }

                                    // A rotary word from column 8 is added when column 12 is 6, 7
                                    // or 8. Only one of them can apply.
                                    if (cutarray[currentrun, 12] == 6)
                                    {
                                        textBox9.Text = textBox9.Text + " A" + cutarray[currentrun, 8].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 12] == 7)
                                    {
                                        textBox9.Text = textBox9.Text + " B" + cutarray[currentrun, 8].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 12] == 8)
                                    {
                                        textBox9.Text = textBox9.Text + " C" + cutarray[currentrun, 8].ToString("0.0###");
                                    }

                                    textBox9.Text += "\r\n";
                                }
                                // Same layout without a number. Column 10 set to 1 sends the row
                                // to the numbered branch above instead.
                                if ((radioButton18.Checked == false) && (cutarray[currentrun, 10] != 1))
                                {
                                    double zzzz;
                                    double xxxx;

                                    zzzz = cutarray[currentrun, 3];
                                    xxxx = cutarray[currentrun, 4];

                                    // Unnumbered lines start with G00 and no leading space.
                                    textBox9.Text += "G00";

                                    if (cutarray[currentrun, 1] == 1)
                                    {
                                        textBox9.Text = textBox9.Text + " X" + cutarray[currentrun, 2].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 1] == 2)
                                    {
                                        textBox9.Text = textBox9.Text + " Y" + cutarray[currentrun, 3].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 1] == 3)
                                    {
                                        textBox9.Text = textBox9.Text + " X" + cutarray[currentrun, 2].ToString("0.0###") + " Y" + cutarray[currentrun, 3].ToString("0.0###");
                                    }

                                    if (cutarray[currentrun, 11] == 1)
                                    {
                                        textBox9.Text = textBox9.Text + " W" + cutarray[currentrun, 4].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 11] == 2)
                                    {
                                        textBox9.Text = textBox9.Text + " Z" + cutarray[currentrun, 5].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 11] == 3)
                                    {
                                        textBox9.Text = textBox9.Text + " W" + cutarray[currentrun, 4].ToString("0.0###") + " G00 Z" + cutarray[currentrun, 5].ToString("0.0###");
                                    }

                                    if (cutarray[currentrun, 12] == 6)
                                    {
                                        textBox9.Text = textBox9.Text + " A" + cutarray[currentrun, 8].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 12] == 7)
                                    {
                                        textBox9.Text = textBox9.Text + " B" + cutarray[currentrun, 8].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 12] == 8)
                                    {
                                        textBox9.Text = textBox9.Text + " C" + cutarray[currentrun, 8].ToString("0.0###");
                                    }

                                    textBox9.Text += "\r\n";
                                }
                            }

                            //G1
                            if (cutarray[currentrun, 0] == 111)
                            {
                                // Feed move, built like the rapid move. With both Z words chosen,
                                // W and Z share one G01 and no second G code is added.
                                if ((radioButton18.Checked == true) || (cutarray[currentrun, 10] == 1))
                                {
                                    increment = Int32.Parse(incrementtextBox.Text);

                                    int firstline = Int32.Parse(NtextBox.Text);
                                    string firstlineinstring = "N" + firstline.ToString();

                                    NtextBox.Text = ((increment + firstline)).ToString();

                                    double zzzz;
                                    double xxxx;
                                    double eerr;

                                    zzzz = cutarray[currentrun, 3];
                                    xxxx = cutarray[currentrun, 4];
                                    eerr = cutarray[currentrun, 6];

                                    // The line is built in three parts: the X/Y words, the W/Z
                                    // words and the rotary word. It is appended only once all
                                    // three are known.
                                    string textcode = "";
                                    string textcodeZ = "";
                                    string textcodeaxis = "";

                                    if (cutarray[currentrun, 1] == 1)
                                    {
                                        textcode = textcode + " X" + cutarray[currentrun, 2].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 1] == 2)
                                    {
                                        textcode = textcode + " Y" + cutarray[currentrun, 3].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 1] == 3)
                                    {
                                        textcode = textcode + " X" + cutarray[currentrun, 2].ToString("0.0###") + " Y" + cutarray[currentrun, 3].ToString("0.0###");
                                    }

                                    if (cutarray[currentrun, 11] == 1)
                                    {
                                        textcodeZ = textcodeZ + " W" + cutarray[currentrun, 4].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 11] == 2)
                                    {
                                        textcodeZ = textcodeZ + " Z" + cutarray[currentrun, 5].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 11] == 3)
                                    {
                                        textcodeZ = textcodeZ + " W" + cutarray[currentrun, 4].ToString("0.0###") + " Z" + cutarray[currentrun, 5].ToString("0.0###");
                                    }

                                    if (cutarray[currentrun, 12] == 6)
                                    {
                                        textcodeaxis = textcodeaxis + " A" + cutarray[currentrun, 8].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 12] == 7)
                                    {
                                        textcodeaxis = textcodeaxis + " B" + cutarray[currentrun, 8].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 12] == 8)
                                    {
                                        textcodeaxis = textcodeaxis + " C" + cutarray[currentrun, 8].ToString("0.0###");
                                    }

                                    // ".0###" drops the leading zero, so a feed of 0.012 prints
                                    // "F.012" and 0 prints "F.0".
                                    textBox9.Text = textBox9.Text + firstlineinstring + " G01" + textcode + textcodeZ + textcodeaxis + " F" + cutarray[currentrun, 6].ToString(".0###") + "\r\n";
                                }
                                // Skipped when column 10 is 1, because such a row has already been
                                // written with a number above.
                                if ((radioButton18.Checked == false) && (cutarray[currentrun, 10] != 1))
                                {
                                    double zzzz;
                                    double xxxx;
                                    double eerr;

                                    zzzz = cutarray[currentrun, 3];
                                    xxxx = cutarray[currentrun, 4];
                                    eerr = cutarray[currentrun, 6];

                                    string textcode = "";
                                    string textcodeZ = "";
                                    string textcodeaxis = "";

                                    if (cutarray[currentrun, 1] == 1)
                                    {
                                        textcode = textcode + " X" + cutarray[currentrun, 2].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 1] == 2)
                                    {
                                        textcode = textcode + " Y" + cutarray[currentrun, 3].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 1] == 3)
                                    {
                                        textcode = textcode + " X" + cutarray[currentrun, 2].ToString("0.0###") + " Y" + cutarray[currentrun, 3].ToString("0.0###");
                                    }

                                    if (cutarray[currentrun, 11] == 1)
                                    {
                                        textcodeZ = textcodeZ + " W" + cutarray[currentrun, 4].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 11] == 2)
                                    {
                                        textcodeZ = textcodeZ + " Z" + cutarray[currentrun, 5].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 11] == 3)
                                    {
                                        textcodeZ = textcodeZ + " W" + cutarray[currentrun, 4].ToString("0.0###") + " Z" + cutarray[currentrun, 5].ToString("0.0###");
                                    }

                                    if (cutarray[currentrun, 12] == 6)
                                    {
                                        textcodeaxis = textcodeaxis + " A" + cutarray[currentrun, 8].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 12] == 7)
                                    {
                                        textcodeaxis = textcodeaxis + " B" + cutarray[currentrun, 8].ToString("0.0###");
                                    }
                                    if (cutarray[currentrun, 12] == 8)
                                    {
                                        textcodeaxis = textcodeaxis + " C" + cutarray[currentrun, 8].ToString("0.0###");
                                    }

                                    // With column 1 = 1, X 1.5, column 11 = 2, Z -0.75 and feed
                                    // 0.006, this writes G01 X1.5 Z-0.75 F.006.
                                    textBox9.Text = textBox9.Text + "G01" + textcode + textcodeZ + textcodeaxis + " F" + cutarray[currentrun, 6].ToString(".0###") + "\r\n";
                                }
                            }

                            // Advances only after every check on this row. Rows are never
                            // revisited, so the output keeps the order of the rows.
                            currentrun++;
                        }
                    }
                }
            }
        }
        //END OF Control code 1
    }
}
