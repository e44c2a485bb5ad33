/*
 * Drives the insert palette, backplot panning, tape file loading and saving, and the pattern
 * markers of the angle form. Each palette button calls canceledit, sets insertcode to the kind of
 * row being built, and then shows and labels only the edit boxes and radio buttons that kind uses.
 * The pan buttons shift the shared screen sizes and then hand off to button48_Click. Tape files
 * move the whole of textBox9 to and from disk and clear programchanged. The pattern buttons append
 * one row to cutarray through the cutarray2 shadow copy and record the pattern in codestrings.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : Form
    {
        /// <summary>
        /// Set by each branch of finishinsertbutton_Click whose input checks pass; the row is then
        /// built into cutarray and the flag is cleared.
        /// </summary>
        private bool createobjectonblinkandinsertintoarray;

        #region Insert palette (panel2)
        private void insert1button_Click(object sender, EventArgs e)
        {
            // Every insert handler calls canceledit before anything else, so the insertcode and
            // field labels set afterwards are the last ones written.
            canceledit();
            // Both feed inserts share insertcode 111. Only the extra axis box differs: Z goes in
            // edit4 here, and W goes in edit3 for insertxywbutton_Click.
            insertcode = 111;
            label73.Visible = true;
            label73.Text = "Insert Feed X Y Z";
            // showfeedfields leaves edit3 and edit4 alone, so each caller adds the one extra axis
            // box it needs after calling it.
            showfeedfields();
            edit4label.Visible = true;
            edit4label.Text = "Z position";
            edit4.Visible = true;
        }

        private void insertxywbutton_Click(object sender, EventArgs e)
        {
            canceledit();
            insertcode = 111;
            label73.Visible = true;
            label73.Text = "Insert Feed X Y W";
            showfeedfields();
            edit3label.Visible = true;
            edit3label.Text = "W position";
            edit3.Visible = true;
        }

        /// <summary>
        /// The fields both feed inserts share: X, Y, the fourth axis with its A/B/C choice, and
        /// the feedrate.
        /// </summary>
        private void showfeedfields()
        {
            // The A, B and C radio buttons choose which fourth axis edit5 stands for. edit1 and
            // edit2 hold X and Y, and edit6 holds the feedrate.
            groupBox10.Visible = true;
            groupBox10.Text = "Fourth Axis";
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "A";
            edit2radioButton.Visible = true;
            edit2radioButton.Text = "B";
            edit3radioButton.Visible = true;
            edit3radioButton.Text = "C";
            edit1label.Visible = true;
            edit1label.Text = "X position";
            edit1.Visible = true;
            edit2label.Visible = true;
            edit2label.Text = "Y position";
            edit2.Visible = true;
            edit5label.Visible = true;
            edit5label.Text = "Fourth position";
            edit5.Visible = true;
            edit6label.Visible = true;
            edit6label.Text = "Feedrate";
            edit6.Visible = true;
        }

        private void insertrapidybutton_Click(object sender, EventArgs e)
        {
            canceledit();
            // Rapids use insertcode 0. The three radio buttons pick X only, Y only, or both, with
            // edit1 and edit2 holding X and Y.
            insertcode = 0;
            label73.Visible = true;
            label73.Text = "Insert Rapid X Y";
            groupBox10.Visible = true;
            groupBox10.Text = "Axis";
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "X";
            edit2radioButton.Visible = true;
            edit2radioButton.Text = "Y";
            edit3radioButton.Visible = true;
            edit3radioButton.Text = "X and Y";
            edit1label.Visible = true;
            edit1label.Text = "X position";
            edit1.Visible = true;
            edit2label.Visible = true;
            edit2label.Text = "Y position";
            edit2.Visible = true;
        }

        private void insertrapidwzbutton_Click(object sender, EventArgs e)
        {
            canceledit();
            // Shares insertcode 0 with the X Y rapid but uses radio buttons 4 and 5 instead of 1
            // to 3. In this mode edit1 holds W and edit2 holds Z, not X and Y.
            insertcode = 0;
            label73.Visible = true;
            label73.Text = "Insert Rapid W Z";
            groupBox10.Visible = true;
            groupBox10.Text = "Axis";
            edit4radioButton.Visible = true;
            edit4radioButton.Text = "W";
            edit5radioButton.Visible = true;
            edit5radioButton.Text = "Z";
            edit1label.Visible = true;
            edit1label.Text = "W position";
            edit1.Visible = true;
            edit2label.Visible = true;
            edit2label.Text = "Z position";
            edit2.Visible = true;
        }

        private void insert16button_Click(object sender, EventArgs e)
        {
            canceledit();
            // Code 1002 uses only edit1, for the M or G code text.
            insertcode = 1002;
            label73.Visible = true;
            label73.Text = "Insert M or G code";
            edit1label.Visible = true;
            edit1label.Text = "M or G code";
            edit1.Visible = true;
        }

        private void insertcommentsbutton_Click(object sender, EventArgs e)
        {
            canceledit();
            insertcode = 1000;
            label73.Visible = true;
            label73.Text = "Insert Comments";
            edit1label.Visible = true;
            edit1label.Text = "Comments";
            edit1.Visible = true;
        }

        private void insertprogrambutton_Click(object sender, EventArgs e)
        {
            canceledit();
            // Code 9999 takes the program number from edit1 and its comment from edit2.
            insertcode = 9999;
            label73.Visible = true;
            label73.Text = "Insert Program number";
            edit1label.Visible = true;
            edit1label.Text = "Program #";
            edit1.Visible = true;
            edit2label.Visible = true;
            edit2label.Text = "Program comment";
            edit2.Visible = true;
        }

        private void inserthomebutton_Click(object sender, EventArgs e)
        {
            canceledit();
            // Code 1110 uses no text fields. One of the five radio buttons names the axis, or all
            // axes, to send home.
            insertcode = 1110;
            label73.Visible = true;
            label73.Text = "Insert Home";
            groupBox10.Visible = true;
            groupBox10.Text = "Home";
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "Z Home";
            edit2radioButton.Visible = true;
            edit2radioButton.Text = "W Home";
            edit3radioButton.Visible = true;
            edit3radioButton.Text = "Y Home";
            edit4radioButton.Visible = true;
            edit4radioButton.Text = "X Home";
            edit5radioButton.Visible = true;
            edit5radioButton.Text = "All Home";
        }

        private void insert13button_Click(object sender, EventArgs e)
        {
            canceledit();
            // Bolt circle is code 81. The cycle radio buttons come from showdrillcycles, and the
            // nine labels fill edit1 to edit9 in order.
            insertcode = 81;
            label73.Visible = true;
            label73.Text = "Insert Bolt Circle";
            showdrillcycles();
            showeditfields(new string[] { "Number of Holes", "Start Angle", "Circle Diameter", "Feedrate", "Rapid To",
                "Peck amount", "Drill to Z", "X center", "Y center" });
        }

        private void insert14button_Click(object sender, EventArgs e)
        {
            canceledit();
            // Drill tap is code 200 and adds the One Hole or Multiple Holes choice in groupBox11.
            insertcode = 200;
            label73.Visible = true;
            label73.Text = "Insert Drill Tap";
            showdrillcycles();
            groupBox11.Visible = true;
            edit6radioButton.Visible = true;
            edit6radioButton.Text = "One Hole";
            edit7radioButton.Visible = true;
            edit7radioButton.Text = "Multiple Holes";
            // The empty seventh label keeps edit7 hidden, so X increment, Y increment and Holes
            // land in edit8, edit9 and edit10.
            showeditfields(new string[] { "Start X", "Start Y", "Drill Depth", "Feedrate", "Rapid To",
                "Peck amount", "", "X increment", "Y increment", "Holes" });
        }

        private void showdrillcycles()
        {
            // Shared by the bolt circle and drill tap inserts. It relabels radio buttons 1 to 4 as
            // the four cycle codes.
            groupBox10.Visible = true;
            groupBox10.Text = "Cycle";
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "G73";
            edit2radioButton.Visible = true;
            edit2radioButton.Text = "G81";
            edit3radioButton.Visible = true;
            edit3radioButton.Text = "G83";
            edit4radioButton.Visible = true;
            edit4radioButton.Text = "G84";
        }

        /// <summary>
        /// Shows edit1, edit2, ... with the given labels; an empty label leaves its field hidden.
        /// </summary>
        private void showeditfields(string[] names)
        {
            // Both arrays are in the same order, so names[i] labels edit(i+1): index 0 is edit1
            // and index 11 is edit12. A names array longer than twelve throws
            // IndexOutOfRangeException.
            TextBox[] boxes = { edit1, edit2, edit3, edit4, edit5, edit6, edit7, edit8, edit9, edit10, edit11, edit12 };
            Label[] labels = { edit1label, edit2label, edit3label, edit4label, edit5label, edit6label, edit7label, edit8label, edit9label, edit10label, edit11label, edit12label };
            // Boxes past names.Length are not touched, and this loop only shows fields; it never
            // hides one.
            for (int i = 0; i < names.Length; i++)
            {
                if (names[i] == "") continue;
                labels[i].Visible = true;
                labels[i].Text = names[i];
                boxes[i].Visible = true;
            }
        }

        private void button47_Click(object sender, EventArgs e)
        {
            canceledit();
            // Circular is code 203. groupBox10 picks the direction and groupBox11 picks inside or
            // outside of the circle, with the seven values in edit1 to edit7.
            insertcode = 203;
            label73.Visible = true;
            label73.Text = "Insert Circular";
            groupBox10.Visible = true;
            groupBox10.Text = "Direction";
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "Clockwise";
            edit2radioButton.Visible = true;
            edit2radioButton.Text = "Counter Clockwise";
            groupBox11.Visible = true;
            edit6radioButton.Visible = true;
            edit6radioButton.Text = "Inside of Circle";
            edit7radioButton.Visible = true;
            edit7radioButton.Text = "Outside of Circle";
            showeditfields(new string[] { "Start angle", "Rotation degress", "X center", "Y center", "Tool Diamter",
                "Radius of Circle", "Feedrate" });
        }

        private void insertspindlebutton_Click(object sender, EventArgs e)
        {
            canceledit();
            // Spindle is code 1003. The radio buttons choose M03 or M04, and edit1 takes the
            // speed.
            insertcode = 1003;
            groupBox10.Visible = true;
            groupBox10.Text = "Spindle";
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "Forward M03";
            edit2radioButton.Visible = true;
            edit2radioButton.Text = "Reverse M04";
            edit1label.Visible = true;
            edit1label.Text = "Spindle Speed";
            edit1.Visible = true;
        }

        /// <summary>
        /// The mill tool change: the fields the 1006 branch of finishinsertbutton_Click reads
        /// (edit3 to edit11), labelled as the edit mode labels a 1006 row.
        /// </summary>
        private void insertoffsetbutton_Click(object sender, EventArgs e)
        {
            canceledit();
            // Eleven labels fill edit1 to edit11, so edit1 and edit2 also get labels, for the tool
            // and machining descriptions.
            insertcode = 1006;
            label73.Visible = true;
            label73.Text = "Insert Offset";
            showeditfields(new string[] { "Tool Description", "Machining description", "Tool Diameter", "Start Code",
                "Back to Absolute", "Tool #", "M00 or M06", "Offset #", "Z To", "Spindle on M", "RPM S" });
        }
        #endregion

        #region Backplot pan and speed
        private void upbutton_Click(object sender, EventArgs e)
        {
            // Invalidate runs before the change here and after it in the other pan buttons. Either
            // way it only queues a repaint, which happens after the handler returns.
            this.Invalidate();
            // screenhalfh moves by half the step of screenh, so a half that starts at half the
            // height stays so. For example, a height of 600 with a half of 300 becomes 590 and
            // 295.
            screenh -= 10;
            screenhalfh -= 5;
            button48_Click(sender, e);
        }

        private void downbutton_Click(object sender, EventArgs e)
        {
            screenh += 10;
            screenhalfh += 5;
            this.Invalidate();
            button48_Click(sender, e);
        }

        private void leftbutton_Click(object sender, EventArgs e)
        {
            // Narrowing the width by 10 moves shiftx the other way by 10, while screenhalfw again
            // tracks half of screenw.
            screenw -= 10;
            screenhalfw -= 5;
            shiftx += 10;
            this.Invalidate();
            // Each pan step ends in button48_Click, the same handler the tape file open runs
            // before loading.
            button48_Click(sender, e);
        }

        private void rightbutton_Click(object sender, EventArgs e)
        {
            screenw += 10;
            screenhalfw += 5;
            shiftx -= 10;
            this.Invalidate();
            button48_Click(sender, e);
        }

        private void trackBar1_OnValueChanged(object sender, EventArgs e)
        {
            // count keeps the slider value, and timer01 takes the same number as its Interval, so
            // moving the bar changes the tick rate at once.
            count = trackBar1.Value;
            timer01.Interval = count;
        }
        #endregion

        /// <summary>
        /// Cancel Insert: hides the insert palette and brings back the insert button.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // Undoes the palette's visibility only; insertcode and the edit fields keep whatever
            // they held.
            insertbutton.Visible = true;
            panel2.Visible = false;
            insertlabel.Visible = false;
            finishinsertbutton.Visible = false;
            button3.Visible = false;
        }

        #region Tape files
        private void saveTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With a current file name, the program text is written over that file. An empty
                // name falls through to Save As, which asks for one.
                if (strfilename != "")
                {
                    // StreamWriter truncates an existing file, and the using block flushes and
                    // closes it before programchanged is cleared.
                    using (StreamWriter outfile = new StreamWriter(strfilename))
                    {
                        outfile.Write(textBox9.Text);
                    }
                    // Cleared only after the write returns. An exception jumps to the catch and
                    // leaves the program marked as changed.
                    programchanged = false;
                }
                // After a successful save strfilename is still non-empty, so only one of the two
                // branches runs.
                if (strfilename == "")
                {
                    saveAsTapeFileToolStripMenuItem_Click(sender, e);
                }
            }
            catch (Exception exx)
            {
                MessageBox.Show("Failed to Save file:" + exx.Message);
            }
        }

        private void saveAsTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The open dialog uses the same filter list. FilterIndex is not set, so the first
            // entry starts selected.
            sfd.Filter = "Text Files (*.text)|*.text|" +
              "NC Files(*.NC)|*.NC|" +
              "PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // The chosen name becomes the current tape file, so later plain saves write
                    // there without asking.
                    strfilename = sfd.FileName;
                    tapefilelabel.Text = strfilename;
                    using (StreamWriter outfile = new StreamWriter(sfd.FileName))
                    {
                        outfile.Write(textBox9.Text);
                    }
                    programchanged = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to Save file:" + ex.Message);
                }
            }
        }

        private void openTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlgOpenFile.Filter = "Text Files (*.text)|*.text|" +
                  "NC Files(*.NC)|*.NC|" +
                  "PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
            if (dlgOpenFile.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    button48_Click(sender, e);
                    strfilename = dlgOpenFile.FileName;
                    tapefilelabel.Text = strfilename;
                    // The whole file replaces textBox9's text. programchanged is cleared after the
                    // text is set, so a freshly loaded program starts out unchanged.
                    textBox9.Text = File.ReadAllText(dlgOpenFile.FileName);
                    programchanged = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to open file:" + ex.Message);
                }
            }
        }
        #endregion

        #region Start and End Pattern (Draw tab)
        /// <summary>
        /// Writes the 1123 row that opens pattern patternint and stores its comment and start line.
        /// </summary>
        private void startpatternbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // cutarray is rebuilt one row longer than linenumber, and its earlier rows come
                // back from cutarray2, which holds the table as it stood after the last append.
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    // Array.Copy walks a two-dimensional array row by row as one flat run, and
                    // both arrays have _maxNumberOfBlinks columns, so copying cutarray2.Length
                    // values restores whole rows. Example: if the last append ran at linenumber 2,
                    // it made 3 rows; now at linenumber 3, cutarray gets 4 rows and rows 0 to 2
                    // are copied back.
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                startpattern = true;
                // The new row goes at index linenumber - 1. The extra row at index linenumber
                // stays zero until the next append, run after linenumber is raised, writes it.
                cutarray[linenumber - 1, 0] = 1123;
                // Column 0 holds the row code 1123, column 7 the line number and column 12 the
                // pattern number; columns 8 to 11 are set to 1.
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 1;
                cutarray[linenumber - 1, 9] = 1;
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = patternint;
                // cutarray2 is refreshed to a full copy of the new table, ready for the next
                // append to restore from.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);

                string pattern = patterntextBox.Text;
                patterntextBox.Visible = false;
                // Each entry is keyed by its name plus the pattern number, such as
                // "patterncomment1" and "patterncomment2", so every pattern keeps its own comment
                // and start line.
                codestrings["patterncomment" + patternint] = pattern;
                // Stored before linenumber is raised, so it equals column 7 of the 1123 row.
                codestrings["startpattern" + patternint] = (int)linenumber;
                codestrings["patternnumber" + patternint] = (int)patternint;
                // Showing End and hiding Start means only one pattern can be open at a time from
                // these buttons.
                endpatternbutton.Visible = true;
                drawbutton.Visible = true;
                startpatternbutton.Visible = false;

                setlineandangles();
                patternlabel.Text = "Pattern# " + patternint.ToString() + "  " + pattern;
                // linenumber is raised after the row is written, so the label shows the next line
                // to be drawn.
                linenumber++;
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format  " + ex);
            }
        }

        /// <summary>
        /// Writes the 9123 row that closes pattern patternint, as button99_Click does, and lists
        /// the pattern in selectpatterncomboBox.
        /// </summary>
        private void endpatternbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Start and the name box come back so that the next pattern can be named.
                startpatternbutton.Visible = true;
                patterntextBox.Visible = true;
                startpattern = false;
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                // Same append as startpatternbutton_Click, but with row code 9123. The same
                // pattern number goes in column 12, so the opening and closing rows pair up.
                cutarray[linenumber - 1, 0] = 9123;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 1;
                cutarray[linenumber - 1, 9] = 1;
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = patternint;
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                // Stored before linenumber is raised, so it equals column 7 of the 9123 row.
                codestrings["endpattern" + patternint] = linenumber;
                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                angleinfotextBox_TextChanged(sender, e);
                // The comment saved under this pattern number at start is read back for the list
                // entry, which looks like "3 ** comment".
                string pattern = (string)codestrings["patterncomment" + patternint];
                selectpatterncomboBox.Items.Add(patternint + " ** " + pattern);
                // patternint advances only after the entry is listed, so the next Start Pattern
                // writes under a new number.
                patternint++;
                endpatternbutton.Visible = false;
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format" + ex);
            }
        }
        #endregion
    }
}
