/*
 * Inserts one new row into the program table cutarray, a two-dimensional array of doubles with one
 * row per program line and _maxNumberOfBlinks columns. The insert buttons, such as
 * insert17button_Click and insert18button_Click, call canceledit, store a numeric insertcode, then
 * relabel and show the shared edit boxes and radio buttons. finishinsertbutton_Click reads those
 * same controls for the current insertcode and fills the form fields insert0 to insert14, which
 * are the columns of the new row. When a branch accepts its input it sets
 * createobjectonblinkandinsertintoarray, and the table is rebuilt with the new row placed before
 * the selected line. Free text goes into codestrings under the running integer key codeint, and
 * that key is kept in column 12 of the row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CNCCodeShooter3_751 {
    public partial class AngleForm : Form {
        /// <summary>
        /// Builds the new row from the controls and splices it into cutarray. For each insertcode,
        /// one test shows a message when the inputs are incomplete, and its opposite test sets the
        /// flag and fills the slots. The rebuild then runs only while the flag is true. The flag is
        /// cleared after a successful rebuild and in the parse catch. Parse and cast failures are
        /// caught and reported in message boxes.
        /// </summary>
        private void finishinsertbutton_Click(object sender, EventArgs e) {
            try {
                // 7777 marks that no insert type is selected. The user only gets a message,
                // because the test below is its exact opposite and skips all the work.
                if (insertcode == 7777) {
                    MessageBox.Show("You must make sure everything is selected " + ex);
                }
                if (insertcode != 7777) {
                    // A flat list of boxed doubles, fifteen per row and in row order, that becomes
                    // the new cutarray once every row has been added.
                    ArrayList newrows = new ArrayList();
                    // These controls are hidden before any parsing. If the line number or a field
                    // then fails to parse, they stay hidden.
                    panel2.Visible = false;
                    insertlabel.Visible = false;
                    insertbutton.Visible = true;

                    // insertnum is the zero-based index the new row will take, and editnumber is
                    // the one-based line picked in the combo box. For example, picking 3 gives
                    // insertnum 2 and editnumber 3. If the text is not an integer, int.Parse
                    // throws and the outermost catch reports it.
                    insertnum = int.Parse(angleeditcomboBox.Text) - 1;
                    editnumber = int.Parse(angleeditcomboBox.Text);
                    // Each row starts from zeros, as the Programming tab builds its rows, so values
                    // left from the previous insert do not leak into this one.
                    insert1 = insert2 = insert3 = insert4 = insert5 = insert6 = insert8 = insert9 = insert10 = insert11 = insert12 = insert13 = insert14 = 0;
                    // Column 7 holds the row's own zero-based position. The rebuild adds one to it
                    // for every row that moves down below the insert.
                    insert7 = insertnum;

                    string direction = "";
                    string insideorout = "";

                    try {
                        // In code 404142, the radio buttons 1 to 3 choose the row type 401, 411 or
                        // 421, with the last checked button winning. Radio 6 puts edit1 in column
                        // 2 with mode 1 in column 1, and radio 7 puts edit2 in column 3 with mode
                        // 2. edit6 goes to column 6 and edit3 to column 13.
                        if (insertcode == 404142) {
                            if (edit6.Text == "" || (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false) || (edit6radioButton.Checked == false && edit7radioButton.Checked == false)) {
                                MessageBox.Show("Make sure the textboxes are filled in and radio buttons are checked:");
                            }
                            // Only edit6 is tested for emptiness here. An empty edit1, edit2 or
                            // edit3 makes float.Parse throw, and the catch below cancels the
                            // insert.
                            if (edit6.Text != "" && (edit1radioButton.Checked || edit2radioButton.Checked || edit3radioButton.Checked) && (edit6radioButton.Checked || edit7radioButton.Checked)) {
                                createobjectonblinkandinsertintoarray = true;
                                float floatedit6 = float.Parse(edit6.Text);
                                if (edit1radioButton.Checked) {
                                    insert0 = 401;
                                }

                                if (edit2radioButton.Checked) {
                                    insert0 = 411;
                                }

                                if (edit3radioButton.Checked) {
                                    insert0 = 421;
                                }

                                if (edit6radioButton.Checked) {
                                    insert1 = 1;
                                    line1startx = float.Parse(edit1.Text);
                                    insert2 = line1startx;
                                }

                                if (edit7radioButton.Checked) {
                                    insert1 = 2;
                                    line1startx = float.Parse(edit2.Text);
                                    insert3 = line1startx;
                                }

                                insert6 = floatedit6;
                                insert7 = insertnum;
                                insert13 = float.Parse(edit3.Text);
                            }
                        }

                        // Code 9123 ends a pattern. It runs even if no radio button is checked,
                        // because the UI reset below comes before the check: the start-pattern
                        // button is shown again and startpattern is cleared. A row is built only
                        // when a direction is chosen and at least one pattern exists, that is,
                        // when patternint is at least 1.
                        if (insertcode == 9123) {
                            try {
                                startpatternbutton.Visible = true;
                                drawbutton.Visible = false;
                                startpattern = false;

                                if (edit1radioButton.Checked == false && edit2radioButton.Checked == false) {
                                    MessageBox.Show("Make sure the textboxes are filled in and radio buttons are checked:");
                                }

                                if ((edit1radioButton.Checked || edit2radioButton.Checked) && patternint >= 1) {
                                    // By default this row closes the newest pattern number. The
                                    // backward scan may replace it with the number of the nearest
                                    // earlier pattern start.
                                    int thispattern = patternint;

                                    // Walks upward from the row just above the insert point and
                                    // looks for a row with type 1123, taking its pattern number
                                    // from column 12. Setting iiii to -1 ends the loop after the
                                    // match. For example, with insertnum 5, rows 4, 3 and 2 are
                                    // checked, and if row 2 is type 1123 with column 12 equal to
                                    // 3, then thispattern becomes 3.
                                    for (int iiii = insertnum - 1; iiii >= 0; iiii += -1) {
                                        if (cutarray[iiii, 0] == 1123) {
                                            thispattern = (int)cutarray[iiii, 12];
                                            // Writes the chosen pattern and insert index into
                                            // isclosedtextBox as a visible trace.
                                            isclosedtextBox.Text = "thispatternnum=" + thispattern + "  insertnum=" + insertnum;
                                            iiii = -1;
                                        }
                                    }

                                    // The flag is set here, before the codestrings updates. If a
                                    // later step in this block throws, the inner catch only shows
                                    // a message, so the row is still inserted.
                                    createobjectonblinkandinsertintoarray = true;
                                    insert0 = 9123;
                                    insert1 = 0;
                                    insert2 = 0;
                                    insert3 = 0;
                                    insert4 = 0;
                                    insert5 = 0;
                                    insert6 = 0;
                                    insert7 = insertnum;
                                    insert8 = 0;
                                    insert9 = 0;
                                    insert10 = 0;
                                    insert11 = 0;
                                    // The end row keeps the pattern number in column 12 and zeros
                                    // everywhere else, except its position in column 7.
                                    insert12 = thispattern;
                                    insert13 = 0;

                                    // The per-pattern keys are built from the number, for example
                                    // "plusorminus3" and "endpattern3" for pattern 3. Radio 1
                                    // stores 2 and radio 2 stores -2, and endpattern stores the
                                    // insert index. This test updates keys that already exist.
                                    if (codestrings["plusorminus" + thispattern] != null) {
                                        if (edit1radioButton.Checked) {
                                            codestrings["plusorminus" + thispattern] = 2;
                                            codestrings["endpattern" + thispattern] = insertnum;
                                        }

                                        if (edit2radioButton.Checked) {
                                            codestrings["plusorminus" + thispattern] = -2;
                                            codestrings["endpattern" + thispattern] = insertnum;
                                        }
                                    }

                                    // This test runs after the update above, which never creates
                                    // keys, so it only catches a pattern with no entry yet and
                                    // adds both keys. The two tests are never both true for one
                                    // pattern.
                                    if (codestrings["plusorminus" + thispattern] == null) {
                                        if (edit1radioButton.Checked) {
                                            codestrings.Add("plusorminus" + thispattern, 2);
                                        }

                                        if (edit2radioButton.Checked) {
                                            codestrings.Add("plusorminus" + thispattern, -2);
                                        }
                                        codestrings.Add("endpattern" + thispattern, insertnum);
                                    }


                                    // The pattern comment is stored only when edit1 has text. An
                                    // empty box leaves any earlier comment for this pattern in
                                    // place.
                                    string patternnumcomment = edit1.Text;
                                    if (edit1.Text != "") {
                                        if (codestrings["patterncomment" + thispattern.ToString()] != null) {
                                            codestrings["patterncomment" + thispattern.ToString()] = patternnumcomment;
                                        }
                                        if (codestrings["patterncomment" + thispattern.ToString()] == null) {
                                            codestrings.Add("patterncomment" + thispattern.ToString(), patternnumcomment);
                                        }
                                    }

                                    // Refills the pattern selector from scratch with every pattern
                                    // from 1 to patternint that has a comment, formatted as the
                                    // number, two spaces, then the comment. Patterns without a
                                    // comment do not appear.
                                    selectpatterncomboBox.Items.Clear();

                                    for (int i = 1; i <= patternint; i++) {
                                        if (codestrings["patterncomment" + i] != null) {
                                            selectpatterncomboBox.Items.Add(i + "  " + codestrings["patterncomment" + i]);
                                        }
                                    }

                                    endpatternbutton.Visible = false;
                                    // patternint goes up only after a direction was chosen and the
                                    // row was set up. The list above was therefore built with the
                                    // count as it was before this increment.
                                    patternint++;
                                }
                            } catch (Exception exx) {
                                // This catch covers only the end-pattern branch and does not clear
                                // the flag. The outer flow continues to the rebuild with whatever
                                // slots were already set.
                                MessageBox.Show("You must enter a value    " + exx.Message);
                            }
                        }

                        // Code 1009 needs all twelve boxes. The columns are not in box order:
                        // edit1 and edit2 go to 1 and 2, edit7 to edit10 go to 3 to 6, edit3 to
                        // edit6 go to 8 to 11, edit12 goes to 12 and edit11 to 13.
                        if (insertcode == 1009) {
                            if (edit1.Text == "" || edit2.Text == "" || edit3.Text == "" || edit4.Text == "" || edit5.Text == "" || edit6.Text == "" || edit7.Text == "" || edit8.Text == "" || edit9.Text == "" || edit10.Text == "" || edit11.Text == "" || edit12.Text == "") {
                                MessageBox.Show("Make sure the textboxes are filled in and radio buttons are checked:");
                            }


                            if (edit1.Text != "" && edit2.Text != "" && edit3.Text != "" && edit4.Text != "" && edit5.Text != "" && edit6.Text != "" && edit7.Text != "" && edit8.Text != "" && edit9.Text != "" && edit10.Text != "" && edit11.Text != "" && edit12.Text != "") {
                                createobjectonblinkandinsertintoarray = true;
                                insert0 = 1009;
                                insert1 = double.Parse(edit1.Text);
                                insert2 = double.Parse(edit2.Text);
                                insert3 = double.Parse(edit7.Text);
                                insert4 = double.Parse(edit8.Text);
                                insert5 = double.Parse(edit9.Text);
                                insert6 = double.Parse(edit10.Text);
                                insert7 = insertnum;
                                insert8 = double.Parse(edit3.Text);
                                insert9 = double.Parse(edit4.Text);
                                insert10 = double.Parse(edit5.Text);
                                insert11 = double.Parse(edit6.Text);
                                insert12 = double.Parse(edit12.Text); //tool dia
                                insert13 = double.Parse(edit11.Text); //cut dia
                            }
                        }



                        // Code 1110 only picks a variant. Radio buttons 1 to 5 map to row types
                        // 1111 to 1115, all data columns stay zero, and column 7 holds the
                        // position.
                        if (insertcode == 1110) {
                            if (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false && edit4radioButton.Checked == false && edit5radioButton.Checked == false) {
                                MessageBox.Show("Make sure a radio button is checked:");
                            }

                            if (edit1radioButton.Checked || edit2radioButton.Checked || edit3radioButton.Checked || edit4radioButton.Checked || edit5radioButton.Checked) {
                                createobjectonblinkandinsertintoarray = true;

                                if (edit1radioButton.Checked) {
                                    insert0 = 1111;
                                }
                                if (edit2radioButton.Checked) {
                                    insert0 = 1112;
                                }
                                if (edit3radioButton.Checked) {
                                    insert0 = 1113;
                                }
                                if (edit4radioButton.Checked) {
                                    insert0 = 1114;
                                }
                                if (edit5radioButton.Checked) {
                                    insert0 = 1115;
                                }
                            }
                        } //1110


                        // Code 1002 stores a single text line. A leading space is added, the text
                        // goes into codestrings under the current codeint, and that key is written
                        // to column 12. For example, with codeint 40 and edit1 "X5", key 40 holds
                        // " X5", column 12 is 40, and codeint becomes 41.
                        if (insertcode == 1002) {
                            if (edit1.Text == "") {
                                MessageBox.Show("Make sure the textboxe is filled in:");
                            }

                            if (edit1.Text != "") {
                                createobjectonblinkandinsertintoarray = true;
                                insert0 = 1002;
                                MorGcode = " " + edit1.Text;
                                insert12 = codeint;
                                // This uses Add rather than the indexer that the other text
                                // branches use to write their keys.
                                codestrings.Add(codeint, MorGcode);
                                // codeint advances past every key it hands out, so the next stored
                                // text gets a fresh key.
                                codeint++;

                            }
                        }

                        // Code 1003 needs a speed and a direction. Radio 1 writes 3 and radio 2
                        // writes 4 into column 1, and the speed goes into column 3.
                        if (insertcode == 1003) {
                            if ((edit1radioButton.Checked == false && edit2radioButton.Checked == false) || edit1.Text == "") {
                                MessageBox.Show("Make sure Speed is input and a radio button is checked:");
                            }

                            if ((edit1radioButton.Checked || edit2radioButton.Checked) && edit1.Text != "") {
                                insert0 = 1003;
                                createobjectonblinkandinsertintoarray = true;
                                if (edit1radioButton.Checked) {
                                    insert1 = 3;
                                }
                                if (edit2radioButton.Checked) {
                                    insert1 = 4;
                                }
                                insert3 = double.Parse(edit1.Text);
                            }
                        }

                        // Code 111 moves any of the filled axes. An axis is used when its box has
                        // text, and edit6 is parsed again for each one into column 6, so an empty
                        // edit6 throws as soon as any axis is filled. The radio button matters
                        // only for the fourth axis.
                        if (insertcode == 111) {
                            if (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false) {
                                MessageBox.Show("You must choose an Axis" + ex);
                            }
                            if (edit1radioButton.Checked || edit2radioButton.Checked || edit3radioButton.Checked) {
                                // Column 1 records which of the first two axes are present: edit1
                                // adds 1 and edit2 adds 2. So X alone gives 1, Y alone gives 2,
                                // both give 3 and neither gives 0.
                                float counter = 0;
                                createobjectonblinkandinsertintoarray = true;
                                if (edit1.Text != "") {
                                    counter++;
                                    line1startx = float.Parse(edit1.Text);
                                    float floatedit6 = float.Parse(edit6.Text);
                                    insert0 = 111;
                                    insert2 = line1startx;
                                    insert6 = floatedit6;
                                }
                                if (edit2.Text != "") {
                                    counter += 2;
                                    line1startx = float.Parse(edit2.Text);
                                    float floatedit6 = float.Parse(edit6.Text);
                                    insert0 = 111;
                                    insert3 = line1startx;
                                    insert6 = floatedit6;
                                }
                                // edit3 and edit4 both write column 11, with 1 and 2 respectively.
                                // When both are filled, edit4's 2 wins, though their values still
                                // go to columns 4 and 5.
                                if (edit3.Text != "") {
                                    line1startx = float.Parse(edit3.Text);
                                    float floatedit6 = float.Parse(edit6.Text);
                                    insert0 = 111;
                                    insert4 = line1startx;
                                    insert6 = floatedit6;
                                    insert11 = 1;
                                }
                                if (edit4.Text != "") {
                                    line1startx = float.Parse(edit4.Text);
                                    float floatedit6 = float.Parse(edit6.Text);
                                    insert0 = 111;
                                    insert5 = line1startx;
                                    insert11 = 2;
                                    insert6 = floatedit6;
                                }
                                if (edit5.Text != "") {
                                    // edit5 is the fourth axis, which code 111 prints from
                                    // column 8 as A, B or C.
                                    line1startx = float.Parse(edit5.Text);
                                    double doubleedit6 = float.Parse(edit6.Text);
                                    insert0 = 111;
                                    insert8 = line1startx;
                                    insert6 = doubleedit6;
                                    // Radio buttons 1, 2 and 3 store 6, 7 or 8 in column 12 as the
                                    // fourth-axis selector. The G0 branch below uses the same
                                    // codes.
                                    if (edit1radioButton.Checked) {
                                        insert12 = 6;
                                    }
                                    if (edit2radioButton.Checked) {
                                        insert12 = 7;
                                    }
                                    if (edit3radioButton.Checked) {
                                        insert12 = 8;
                                    }
                                }
                                insert1 = counter;



                            }
                        }

                        // Code 0 is a rapid move. Each checked radio button adds its own axes: 1
                        // puts edit1 in column 2, 2 puts edit2 in column 3, and 3 puts both.
                        // Radios 4 and 5 put edit1 or edit2 in columns 4 or 5, flagged 1 or 2 in
                        // column 11. Radios 6, 7 and 8 put edit6 in column 8 with 6, 7 or 8 in
                        // column 12.
                        if (insertcode == 0) { //G0
                            if (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false && edit4radioButton.Checked == false && edit5radioButton.Checked == false && edit6radioButton.Checked == false && edit7radioButton.Checked == false && radioButton8.Checked == false) {
                                MessageBox.Show("You must choose an Axis" + ex);
                            }
                            if (edit1radioButton.Checked || edit2radioButton.Checked || edit3radioButton.Checked || edit4radioButton.Checked || edit5radioButton.Checked || edit6radioButton.Checked || edit7radioButton.Checked || radioButton8.Checked) {
                                createobjectonblinkandinsertintoarray = true;
                                // Only this X choice sets column 12 to 1. A fourth-axis choice
                                // checked after it would overwrite that value with 6, 7 or 8.
                                if (edit1radioButton.Checked) {
                                    insert1 = 1;
                                    line1startx = float.Parse(edit1.Text);
                                    insert0 = 0;
                                    insert2 = line1startx;
                                    insert12 = 1;
                                }
                                if (edit2radioButton.Checked) {
                                    line1starty = float.Parse(edit2.Text);
                                    insert0 = 0;
                                    insert3 = line1starty;
                                    insert1 = 2;
                                }
                                if (edit3radioButton.Checked) {
                                    insert1 = 3;
                                    line1startx = float.Parse(edit1.Text);
                                    line1starty = float.Parse(edit2.Text);
                                    insert0 = 0;
                                    insert2 = line1startx;
                                    insert3 = line1starty;
                                }
                                if (edit4radioButton.Checked) {
                                    line1startx = float.Parse(edit1.Text);
                                    insert0 = 0;
                                    insert4 = line1startx;
                                    insert11 = 1;
                                }
                                if (edit5radioButton.Checked) {
                                    line1starty = float.Parse(edit2.Text);
                                    insert0 = 0;
                                    insert5 = line1starty;
                                    insert11 = 2;
                                }
                                if (edit6radioButton.Checked) {
                                    line1starty = float.Parse(edit6.Text);
                                    insert0 = 0;
                                    insert8 = line1starty;
                                    insert12 = 6;
                                }
                                if (edit7radioButton.Checked) {
                                    line1starty = float.Parse(edit6.Text);
                                    insert0 = 0;
                                    insert8 = line1starty;
                                    insert12 = 7;
                                }
                                if (radioButton8.Checked) {
                                    line1starty = float.Parse(edit6.Text);
                                    insert0 = 0;
                                    insert8 = line1starty;
                                    insert12 = 8;
                                }
                            }
                        } //0

                        // Code 1006 requires edit3 to edit11. edit1 and edit2 may be empty,
                        // because they only become comment text in parentheses.
                        if (insertcode == 1006) {
                            if (edit3.Text == "" || edit4.Text == "" || edit5.Text == "" || edit6.Text == "" || edit7.Text == "" || edit8.Text == "" || edit9.Text == "" || edit10.Text == "" || edit11.Text == "") {
                                MessageBox.Show("Make sure the textboxes are filled in and radio buttons are checked:");
                            }

                            if (edit3.Text != "" && edit4.Text != "" && edit5.Text != "" && edit6.Text != "" && edit7.Text != "" && edit8.Text != "" && edit9.Text != "" && edit10.Text != "" && edit11.Text != "") {
                                createobjectonblinkandinsertintoarray = true;
                                // Six consecutive codestrings keys are used, starting at codeint,
                                // and column 12 keeps the first one. For example, with codeint 10
                                // the keys 10 to 15 get the two comments, the tool diameter line,
                                // then edit4, edit5 and edit7, and codeint becomes 16.
                                int codeintplus = codeint;
                                insert0 = 1006;
                                insert3 = double.Parse(edit8.Text);
                                insert4 = double.Parse(edit6.Text); //z start
                                insert5 = double.Parse(edit9.Text); //z finish
                                insert8 = double.Parse(edit3.Text);
                                insert9 = double.Parse(edit10.Text); //z feed
                                insert10 = double.Parse(edit11.Text); //Hp


                                insert12 = codeint;

                                codestrings[codeintplus] = ("(" + edit1.Text + ")");
                                codestrings[codeintplus + 1] = (" (" + edit2.Text + ")");
                                codestrings[codeintplus + 2] = ("(TOOL DIAM =" + edit3.Text + ")");
                                codestrings[codeintplus + 3] = (edit4.Text);
                                codestrings[codeintplus + 4] = (edit5.Text);
                                codestrings[codeintplus + 5] = (edit7.Text);

                                codeint = codeint + 6;
                            }
                        }

                        // Code 1000 stores one raw line of text under the current codeint, records
                        // that key in column 12, and then advances codeint by one.
                        if (insertcode == 1000) { //G codes
                            if (edit1.Text == "") {
                                MessageBox.Show("Make sure the textboxe is filled in :");
                            }

                            if (edit1.Text != "") {
                                createobjectonblinkandinsertintoarray = true;

                                // The key is captured before the increment, so the text lands on
                                // the same key that column 12 records.
                                int codeintplus = codeint;

                                insert0 = 1000;
                                insert12 = codeint;
                                codeint++;
                                codestrings[codeintplus] = (edit1.Text);
                            }
                        }

                        // Code 203 needs seven values, a direction and an inside or outside
                        // choice. Clockwise gives row type 222 and counterclockwise gives 333, and
                        // column 10 holds 1 for inside or 2 for outside. The values go to columns
                        // 1, 2, 4, 5, 6, 8 and 9 in box order.
                        if (insertcode == 203) {
                            if (edit1.Text == "" || edit2.Text == "" || edit3.Text == "" || edit4.Text == "" || edit5.Text == "" || edit6.Text == "" || edit7.Text == "" || (edit1radioButton.Checked == false && edit2radioButton.Checked == false) || (edit6radioButton.Checked == false && edit7radioButton.Checked == false)) {
                                MessageBox.Show("Make sure the textboxes are filled in and radio buttons are checked:");
                            }

                            if (edit1.Text != "" && edit2.Text != "" && edit3.Text != "" && edit4.Text != "" && edit5.Text != "" && edit6.Text != "" && edit7.Text != "" && (edit1radioButton.Checked || edit2radioButton.Checked) && (edit6radioButton.Checked || edit7radioButton.Checked)) {
                                createobjectonblinkandinsertintoarray = true;
                                insert1 = double.Parse(edit1.Text);
                                insert2 = double.Parse(edit2.Text);
                                insert4 = double.Parse(edit3.Text);
                                insert5 = double.Parse(edit4.Text);
                                insert6 = double.Parse(edit5.Text);
                                insert8 = double.Parse(edit6.Text);
                                insert9 = double.Parse(edit7.Text);

                                if (edit1radioButton.Checked) {
                                    insert0 = 222;
                                    direction = "Clockwise";
                                }
                                if (edit2radioButton.Checked) {
                                    insert0 = 333;
                                    direction = "CounterClockwise";
                                }
                                if (edit6radioButton.Checked) {
                                    insert10 = 1;
                                    insideorout = "Inside";
                                }
                                if (edit7radioButton.Checked) {
                                    insert10 = 2;
                                    insideorout = "Outside";
                                }
                            }
                        }

                        // Code 81 inserts a drill cycle. The row type is 73, 81, 83 or 84, as
                        // named by radio buttons 1 to 4. None of the nine boxes is tested for
                        // emptiness, so an empty one makes double.Parse throw and the catch
                        // cancels the insert.
                        if (insertcode == 81) {
                            if (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false && edit4radioButton.Checked == false) {
                                MessageBox.Show("You must choose G73, G81, G83 or G84 " + ex);
                            }

                            if (edit1radioButton.Checked || edit2radioButton.Checked || edit3radioButton.Checked || edit4radioButton.Checked) {
                                createobjectonblinkandinsertintoarray = true;
                                if (edit1radioButton.Checked) {
                                    insert0 = 73;
                                }
                                if (edit2radioButton.Checked) {
                                    insert0 = 81;
                                }
                                if (edit3radioButton.Checked) {
                                    insert0 = 83;
                                }
                                if (edit4radioButton.Checked) {
                                    insert0 = 84;
                                }
                                // edit1 to edit5 fill columns 1 to 5, and edit6 to edit9 fill
                                // columns 8 to 11.
                                insert1 = double.Parse(edit1.Text);
                                insert2 = double.Parse(edit2.Text);
                                insert3 = double.Parse(edit3.Text);
                                insert4 = double.Parse(edit4.Text);
                                insert5 = double.Parse(edit5.Text);
                                insert7 = insertnum;
                                insert8 = double.Parse(edit6.Text);
                                insert9 = double.Parse(edit7.Text);
                                insert10 = double.Parse(edit8.Text);
                                insert11 = double.Parse(edit9.Text);
                                // Column 6 is the spacing mode the code generator needs; the
                                // palette has no last-angle field, so the holes are equally spaced.
                                insert6 = 2;
                            }

                        }

                        // Code 200 uses the same four cycle choices with types 273, 281, 283 and
                        // 284. Only 273 and 283 read edit6 into column 8, so that box may stay
                        // empty for the other two.
                        if (insertcode == 200) {
                            if (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false && edit4radioButton.Checked == false) {
                                MessageBox.Show("You must choose G73, G81, G83 or G84 " + ex);
                            }

                            if (edit1radioButton.Checked || edit2radioButton.Checked || edit3radioButton.Checked || edit4radioButton.Checked) {

                                createobjectonblinkandinsertintoarray = true;
                                if (edit1radioButton.Checked) {
                                    insert0 = 273;
                                    insert8 = double.Parse(edit6.Text);
                                }
                                if (edit2radioButton.Checked) {
                                    insert0 = 281;
                                }
                                if (edit3radioButton.Checked) {
                                    insert0 = 283;
                                    insert8 = double.Parse(edit6.Text);
                                }
                                if (edit4radioButton.Checked) {
                                    insert0 = 284;
                                }
                                // Radio 6 marks column 12 with 1. Radio 7 marks it with 100 and
                                // also reads edit8, edit9 and edit10 into columns 9, 10 and 11.
                                // With neither checked, column 12 stays 0.
                                if (edit6radioButton.Checked) {
                                    insert12 = 1;
                                }
                                if (edit7radioButton.Checked) {
                                    insert12 = 100;
                                    insert11 = double.Parse(edit10.Text);
                                    insert9 = double.Parse(edit8.Text);
                                    insert10 = double.Parse(edit9.Text);
                                }
                                insert1 = double.Parse(edit1.Text);
                                insert2 = double.Parse(edit2.Text);
                                insert3 = double.Parse(edit3.Text);
                                insert4 = double.Parse(edit4.Text);
                                insert5 = double.Parse(edit5.Text);
                                insert7 = insertnum;
                            }
                        }

                        // Code 9999 records the program number and comment in codestrings under
                        // fixed names rather than numeric keys, so a second insert replaces the
                        // first. Only the program number key is tested, and the comment key is
                        // written alongside it in both cases.
                        if (insertcode == 9999) {
                            if (edit1.Text == "") {
                                MessageBox.Show("You must enter a program number:");
                            }

                            if (edit1.Text != "") {
                                createobjectonblinkandinsertintoarray = true;
                                insert0 = 9999;

                                if (codestrings["programnumber"] != null) {
                                    codestrings["programnumber"] = edit1.Text.ToString();
                                    codestrings["programcomment"] = edit2.Text.ToString();
                                }

                                if (codestrings["programnumber"] == null) {
                                    codestrings.Add("programnumber", edit1.Text.ToString());
                                    codestrings.Add("programcomment", edit2.Text.ToString());
                                }
                            }
                        }

                        // Code 888 is the pattern entry shown by insert18button_Click. Its four
                        // boxes go to columns 1 to 4, and the free text in editpatterntextBox is
                        // stored under codeint, whose key is kept in column 12.
                        if (insertcode == 888) {
                            if (edit1.Text == "" || edit2.Text == "" || edit3.Text == "" || edit4.Text == "") {
                                MessageBox.Show("Make sure the textboxes are filled in and radio buttons are checked:");
                            }

                            if (edit1.Text != "" && edit2.Text != "" && edit3.Text != "" && edit4.Text != "") {
                                createobjectonblinkandinsertintoarray = true;
                                insert0 = 888;
                                insert1 = double.Parse(edit1.Text);
                                insert2 = double.Parse(edit2.Text);
                                insert3 = double.Parse(edit3.Text);
                                insert4 = double.Parse(edit4.Text);
                                insert7 = insertnum;

                                int codeintplus = codeint;
                                insert12 = codeint;
                                codeint++;
                                codestrings[codeintplus] = (editpatterntextBox.Text);
                            }
                        }

                        // Code 1001 is the engrave entry shown by insert17button_Click. The chosen
                        // text size goes to column 8, and the engraved text is stored in
                        // codestrings under the key kept in column 12.
                        if (insertcode == 1001) {
                            if (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false && edit4radioButton.Checked == false && edit5radioButton.Checked == false && edit6radioButton.Checked == false && edit7radioButton.Checked == false && edit8radioButton.Checked == false && edit9radioButton.Checked == false) {
                                MessageBox.Show("You must choose G73, G81, G83 or G84 " + ex);
                            }
                            if (edit1radioButton.Checked || edit2radioButton.Checked || edit3radioButton.Checked || edit4radioButton.Checked || edit5radioButton.Checked || edit6radioButton.Checked || edit7radioButton.Checked || edit8radioButton.Checked || edit9radioButton.Checked) {
                                createobjectonblinkandinsertintoarray = true;
                                // The size starts at 1, so any checked button without its own case
                                // below leaves the text at size 1.0.
                                double text = 1;
                                if (edit1radioButton.Checked) {
                                    text = 1;
                                }

                                if (edit2radioButton.Checked) {
                                    text = 0.65;
                                }
                                if (edit3radioButton.Checked) {
                                    text = 0.5;
                                }
                                if (edit4radioButton.Checked) {
                                    text = 0.38;
                                }
                                if (edit5radioButton.Checked) {
                                    text = 0.25;
                                }
                                if (edit8radioButton.Checked) {
                                    text = 0.18;
                                }
                                if (edit9radioButton.Checked) {
                                    text = 0.125;
                                }


                                insert0 = 1001;
                                // Following the labels set by insert17button_Click, the columns
                                // hold: 1 Z rapid, 2 start X, 3 Z feedrate, 4 start Y, 5 text
                                // feedrate and 6 rotation.
                                insert1 = double.Parse(edit1.Text);
                                insert2 = double.Parse(edit2.Text);
                                insert3 = double.Parse(edit3.Text);
                                insert4 = double.Parse(edit4.Text);
                                insert5 = double.Parse(edit5.Text);
                                insert6 = double.Parse(edit6.Text);
                                insert7 = insertnum;
                                insert8 = text;


                                int codeintplus = codeint;

                                insert12 = codeint;
                                codeint++;
                                codestrings[codeintplus] = (edit7.Text);


                            }
                        }
                    } catch {
                        // Any parse failure in any branch ends up here and skips the rest of this
                        // block. The flag is cleared so the rebuild below does not run.
                        MessageBox.Show("TextBox Value is in incorrest format " + ex);
                        createobjectonblinkandinsertintoarray = false;
                    }

                    try {
                        // Slots the branch does not assign keep what was set above: zero, and
                        // insertnum in slot 7.
                        if (createobjectonblinkandinsertintoarray) {
                            // This gives the current row count as total elements divided by row
                            // width. For example, 150 elements with a width of 15 gives 10 rows.
                            // Fifteen values are written per row (columns 0 to 14) and the row
                            // count is derived by dividing by _maxNumberOfBlinks, so the two must
                            // agree.
                            cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                            string length = cutarraylength.ToString();

                            // When inserting at the top, the new row goes in before any old row.
                            // The loop below never matches iii == 0, and with editnumber 1 every
                            // old row takes the shifted path.
                            if (insertnum == 0) {
                                newrows.Add(insert0);
                                newrows.Add(insert1);
                                newrows.Add(insert2);
                                newrows.Add(insert3);
                                newrows.Add(insert4);
                                newrows.Add(insert5);
                                newrows.Add(insert6);
                                newrows.Add(insert7);
                                newrows.Add(insert8);
                                newrows.Add(insert9);
                                newrows.Add(insert10);
                                newrows.Add(insert11);
                                newrows.Add(insert12);
                                newrows.Add(insert13);
                                newrows.Add(insert14);
                            }

                            for (int iii = 1; iii <= cutarraylength; iii++) {
                                if (iii < editnumber) {
                                    newrows.Add(cutarray[iii - 1, 0]);
                                    newrows.Add(cutarray[iii - 1, 1]);
                                    newrows.Add(cutarray[iii - 1, 2]);
                                    newrows.Add(cutarray[iii - 1, 3]);
                                    newrows.Add(cutarray[iii - 1, 4]);
                                    newrows.Add(cutarray[iii - 1, 5]);
                                    newrows.Add(cutarray[iii - 1, 6]);
                                    newrows.Add(cutarray[iii - 1, 7]);
                                    newrows.Add(cutarray[iii - 1, 8]);
                                    newrows.Add(cutarray[iii - 1, 9]);
                                    newrows.Add(cutarray[iii - 1, 10]);
                                    newrows.Add(cutarray[iii - 1, 11]);
                                    newrows.Add(cutarray[iii - 1, 12]);
                                    newrows.Add(cutarray[iii - 1, 13]);
                                    newrows.Add(cutarray[iii - 1, 14]);
                                }

                                if (iii == insertnum) {
                                    newrows.Add(insert0);
                                    newrows.Add(insert1);
                                    newrows.Add(insert2);
                                    newrows.Add(insert3);
                                    newrows.Add(insert4);
                                    newrows.Add(insert5);
                                    newrows.Add(insert6);
                                    newrows.Add(insert7);
                                    newrows.Add(insert8);
                                    newrows.Add(insert9);
                                    newrows.Add(insert10);
                                    newrows.Add(insert11);
                                    newrows.Add(insert12);
                                    newrows.Add(insert13);
                                    newrows.Add(insert14);
                                }

                                if (iii >= editnumber) {
                                    newrows.Add(cutarray[iii - 1, 0]);
                                    newrows.Add(cutarray[iii - 1, 1]);
                                    newrows.Add(cutarray[iii - 1, 2]);
                                    newrows.Add(cutarray[iii - 1, 3]);
                                    newrows.Add(cutarray[iii - 1, 4]);
                                    newrows.Add(cutarray[iii - 1, 5]);
                                    newrows.Add(cutarray[iii - 1, 6]);
                                    // Each row that moves down one place gets its stored position
                                    // in column 7 increased by one, so it matches its new index.
                                    newrows.Add(cutarray[iii - 1, 7] + 1);
                                    newrows.Add(cutarray[iii - 1, 8]);
                                    newrows.Add(cutarray[iii - 1, 9]);
                                    newrows.Add(cutarray[iii - 1, 10]);
                                    newrows.Add(cutarray[iii - 1, 11]);
                                    newrows.Add(cutarray[iii - 1, 12]);
                                    newrows.Add(cutarray[iii - 1, 13]);
                                    newrows.Add(cutarray[iii - 1, 14]);
                                }
                            }

                            // One row longer than before whenever the new row was placed.
                            int newlength = newrows.Count;
                            newlength = newlength / _maxNumberOfBlinks;
                            // The old cutarray is replaced here, before the copy-back loop runs.
                            cutarray = new double[newlength, _maxNumberOfBlinks];



                            double ab1;
                            int ab2 = 0;
                            int ab3 = 0;
                            for (int i = 0; i < newrows.Count; i++) {

                                // Integer division gives the row and the remainder gives the
                                // column, so Math.Floor has no effect on these non-negative
                                // values. For example, with a width of 15, element 17 goes to row
                                // 1, column 2.
                                ab1 = i / _maxNumberOfBlinks;
                                ab1 = Math.Floor(ab1);

                                ab2 = (int)ab1;

                                ab3 = i - (ab2 * _maxNumberOfBlinks);
                                // This unboxing only works when the element is a boxed double.
                                // Adding an int or float to newrows would throw InvalidCastException,
                                // which the catch below reports, and no row is inserted.
                                double ab4 = (double)newrows[i];

                                cutarray[ab2, ab3] = ab4;


                                // Appends one trace line per cell to anglecodetextBox in the form
                                // "rows row cuts column=value". The box therefore grows by rows
                                // times width lines on every insert.
                                anglecodetextBox.Text = anglecodetextBox.Text + "\r\n" + newlength + " " + ab2 + " cuts " + ab3 + "=" + ab4;
                            }


                            // cutarray2 gets one extra row, left as zeros. Array.Copy copies the
                            // flat, row-major elements, and the rows line up because both arrays
                            // have the same width.
                            linenumber = newlength;
                            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                            Array.Copy(cutarray, cutarray2, cutarray.Length);

                            // Adds the new row count to the line picker, so the newly reached line
                            // number can be chosen next time.
                            angleeditcomboBox.Items.Add(linenumber);
                            // setlineandangles and canceledit are called only after both arrays
                            // have been replaced.
                            setlineandangles();
                            canceledit();
                            finishinsertbutton.Visible = false;
                            groupBox10.Visible = false;
                            // Cleared so the next click starts without a pending insert. The catch
                            // below does not clear it.
                            createobjectonblinkandinsertintoarray = false;
                        }
                    } catch {
                        // Reports failures during the rebuild, such as the unboxing cast.
                        MessageBox.Show("Array Value is in incorrest format " + ex);
                    }
                }
            } catch {
                // Catches what the inner handlers do not, such as a line number that int.Parse
                // rejects.
                MessageBox.Show("Value is in incorrest format " + ex);
            }




        }


        /// <summary>
        /// Prepares the form for an engrave insert. canceledit runs first and insertcode is set to
        /// 1001, so the next finish click takes the engrave branch. It then labels the shared
        /// controls for that branch.
        /// </summary>
        private void insert17button_Click(object sender, EventArgs e) {
            canceledit();
            insertcode = 1001;

            label73.Visible = true;
            label73.Text = "Insert  Engrave";

            groupBox10.Visible = true;
            groupBox10.Text = "Text Size";

            // The size labels match the values the 1001 branch stores in column 8: buttons 1 to 5
            // mean 1.0 down to .25, and buttons 8 and 9 mean .18 and .125.
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "1.0";

            edit2radioButton.Visible = true;
            edit2radioButton.Text = ".65";

            edit3radioButton.Visible = true;
            edit3radioButton.Text = ".5";

            edit4radioButton.Visible = true;
            edit4radioButton.Text = ".38";

            edit5radioButton.Visible = true;
            edit5radioButton.Text = ".25";

            edit8radioButton.Visible = true;
            edit8radioButton.Text = ".18";

            edit9radioButton.Visible = true;
            edit9radioButton.Text = ".125";

            // The order of these labels matches the column order in the 1001 branch: edit1 to
            // edit6 go to columns 1 to 6, and edit7's text goes to codestrings.
            edit1label.Visible = true;
            edit1label.Text = "      Text Z rapid";
            edit1.Visible = true;

            edit2label.Visible = true;
            edit2label.Text = "             Start X";
            edit2.Visible = true;

            edit3label.Visible = true;
            edit3label.Text = "       Z Feedrate";
            edit3.Visible = true;

            edit4label.Visible = true;
            edit4label.Text = "            Start Y";
            edit4.Visible = true;

            edit5label.Visible = true;
            edit5label.Text = "     Text Feedrate";
            edit5.Visible = true;

            edit6label.Visible = true;
            edit6label.Text = "          Rotate";
            edit6.Visible = true;

            edit7label.Visible = true;
            edit7label.Text = "            Text";
            edit7.Visible = true;
        } //1001



        /// <summary>
        /// Prepares the pattern insert: after canceledit it sets insertcode 888 and shows four
        /// numeric boxes plus the free-text box. The 888 branch reads Z start, Z finish, depth of
        /// cut and feedrate into columns 1 to 4.
        /// </summary>
        private void insert18button_Click(object sender, EventArgs e) {
            canceledit();
            insertcode = 888;

            label73.Visible = true;
            label73.Text = "Insert  Pattern";

            edit1label.Visible = true;
            edit1label.Text = "              Z Start";
            edit1.Visible = true;

            edit2label.Visible = true;
            edit2label.Text = "              Z Finish";
            edit2.Visible = true;


            edit3label.Visible = true;
            edit3label.Text = "  Z depth of cut";
            edit3.Visible = true;

            edit4label.Visible = true;
            edit4label.Text = "          Feedrate";
            edit4.Visible = true;


            // Its text is stored in codestrings by the 888 branch, which does not check it for
            // emptiness.
            editpatterntextBox.Visible = true;
        } //888
    }
}
