/*
 * Event handlers on the dimension form that set up the insert panel, pan the view, save and open
 * the program text, and record or apply cut patterns in the shared row table. Each pattern step
 * grows cutarray by one row: it allocates linenumber + 1 rows, copies the cutarray2 snapshot back
 * in, fills row linenumber - 1, snapshots into cutarray2 again and increments linenumber, so those
 * three must always move together. Pattern boundaries are also kept in codestrings under keys
 * built from the pattern number (startpatternN, endpatternN, patterncommentN, patternnumberN,
 * plusorminusN), and the run handler reads them back. After each row setlineandangles is called
 * and linesandangles is pushed into angleinfotextBox. The save and open handlers tie textBox9 to
 * strfilename and the programchanged flag.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;

namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        /// <summary>
        /// canceledit is called before anything is made visible, so whatever it resets cannot hide
        /// this layout. insertcode holds 1006 for this offset layout and 1003 for the spindle
        /// layout, so the form's other handlers can tell which set of fields is in use.
        /// </summary>
        private void insertoffsetbutton_Click(object sender, EventArgs e)
        {

            canceledit();
            insertcode = 1006;

            groupBox10.Visible = true;
            groupBox10.Text = "Tool Cutting Direction";
            edit1radioButton.Visible = true;
            edit1radioButton.Text = "Minus";

            edit2radioButton.Visible = true;
            edit2radioButton.Text = "Neutral";

            edit3radioButton.Visible = true;
            edit3radioButton.Text = "Plus";

            label73.Visible = true;
            label73.Text = "Edit Mode  Offset";
            edit1label.Visible = true;
            edit1label.Text = "Tool Description";
            edit1.Visible = true;

            edit2label.Visible = true;
            edit2label.Text = "(G96)or Fixed(G97)G";
            edit2.Visible = true;

            edit3label.Visible = true;
            edit3label.Text = "    Tool Radius";
            edit3.Visible = true;

            edit4label.Visible = true;
            edit4label.Text = "Gear Change  M";
            edit4.Visible = true;

            edit5label.Visible = true;
            edit5label.Text = "  Max RPM G";
            edit5.Visible = true;

            edit6label.Visible = true;
            edit6label.Text = "   Tool #";
            edit6.Visible = true;
            edit7.Visible = true;

            edit7label.Visible = true;
            edit7label.Text = "  Offset #";

            edit10label.Visible = true;
            edit10label.Text = "Spindle on M";
            edit10.Visible = true;

            edit11label.Visible = true;
            edit11label.Text = "RPM   S";
            edit11.Visible = true;


        }

        /// <summary>
        /// Same scheme as the offset layout but with two radio buttons and only edit1 for the
        /// speed. edit3radioButton is not touched here, so it stays as canceledit leaves it.
        /// </summary>
        private void insertspindlebutton_Click(object sender, EventArgs e)
        {

            canceledit();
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
        /// screenh drops by 10 and screenhalfh by 5, so the half value keeps tracking half of the
        /// full change; button48_Click is then re-run with the same sender and arguments against
        /// the new values.
        /// </summary>
        private void upbutton_Click(object sender, EventArgs e)
        {

            // Invalidate only queues a repaint instead of painting at once, so its place before
            // the field changes does not matter for that repaint.
            this.Invalidate();
            screenh -= 10;
            screenhalfh -= 5;
            button48_Click(sender, e);

        }

        /// <summary>
        /// Mirror of the up button: +10 on screenh and +5 on screenhalfh, so one press of each
        /// restores both fields.
        /// </summary>
        private void downbutton_Click(object sender, EventArgs e)
        {


            screenh += 10;
            screenhalfh += 5;
            this.Invalidate();
            button48_Click(sender, e);

        }

        /// <summary>
        /// Horizontal panning moves width and offset in opposite directions: left takes 10 from
        /// screenw and 5 from screenhalfw and adds 10 to shiftx, right does the reverse, so a left
        /// press followed by a right press restores all three fields.
        /// </summary>
        private void leftbutton_Click(object sender, EventArgs e)
        {

            screenw -= 10;
            screenhalfw -= 5;
            shiftx += 10;
            this.Invalidate();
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


        /// <summary>
        /// Hides panel2 together with its label, its finish button and this button itself, and
        /// shows insertbutton again.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            insertbutton.Visible = true;
            panel2.Visible = false;
            insertlabel.Visible = false;
            finishinsertbutton.Visible = false;
            button3.Visible = false;


        }

        /// <summary>
        /// The two ifs test the same field and the first branch never changes it, so exactly one
        /// runs: a known name is written directly, otherwise a dialog asks for one first.
        /// </summary>
        private void saveTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                if (strfilename != "")
                {
                    // StreamWriter on a path overwrites any existing file, and the using block
                    // closes it so the text is flushed before programchanged is cleared.
                    using (StreamWriter outfile = new StreamWriter(strfilename))
                    {
                        outfile.Write(textBox9.Text);
                    }
                    programchanged = false;

                }

                if (strfilename == "")
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.InitialDirectory =
                        Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                    // The filter is description and pattern pairs separated by bars: four choices,
                    // the last one matching every file.
                    sfd.Filter = "Text Files (*.text)|*.text|" +
                      "NC Files(*.NC)|*.NC|" +
                      "PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

                    // A cancelled dialog leaves strfilename empty and programchanged untouched, so
                    // the text still counts as unsaved.
                    if (sfd.ShowDialog(this) == DialogResult.OK)
                    {
                        String filename;
                        filename = sfd.FileName; //1
                        // Storing the chosen name means later saves go straight to this path
                        // without a dialog.
                        strfilename = sfd.FileName;
                        tapefilelabel.Text = strfilename; //2


                        using (StreamWriter outfile = new StreamWriter(filename))
                        {
                            outfile.Write(textBox9.Text);
                        }
                        programchanged = false;

                    }

                }
                // A failed write jumps to the catch and skips this line; after a cancelled dialog
                // the name is still empty, so the flag stays as it was.
                if (strfilename != "") programchanged = false;
            }

            catch (Exception exx)
            {
                // Every failure ends here with the exception text, and programchanged is left
                // unchanged because the clearing line was never reached.
                MessageBox.Show("Failed to Save file:" + exx.Message);
            }


        }


        /// <summary>
        /// Save As always prompts, even when strfilename is already set, and replaces the stored
        /// name with the chosen one.
        /// </summary>
        private void saveAsTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory =
                Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            sfd.Filter = "Text Files (*.text)|*.text|" +
              "NC Files(*.NC)|*.NC|" +
              "PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                try
                {

                    string filename;
                    filename = sfd.FileName; //1
                    // The name and label change before the write, so if the write then fails,
                    // later plain saves still target this newly chosen path.
                    strfilename = sfd.FileName;
                    tapefilelabel.Text = strfilename; //2


                    using (StreamWriter outfile = new StreamWriter(filename))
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
        /// <summary>
        /// Replaces textBox9 with the whole chosen file and makes that file the current save
        /// target; button48_Click runs before the file is even opened.
        /// </summary>
        private void openTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.InitialDirectory =
               Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            dlgOpenFile.Filter = "Text Files (*.text)|*.text|" +
                  "NC Files(*.NC)|*.NC|" +
                  "PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";


            if (dlgOpenFile.ShowDialog(this) == DialogResult.OK)
            {

                try
                {
                    button48_Click(sender, e);
                    // File.OpenText reads the file as UTF-8 text, and ReadToEnd loads it all at
                    // once into the text box.
                    StreamReader tr = File.OpenText(dlgOpenFile.FileName);
                    strfilename = dlgOpenFile.FileName;
                    tapefilelabel.Text = strfilename;
                    textBox9.Text = tr.ReadToEnd();
                    tr.Close();
                    // The loaded text matches the file on disk, so the program counts as
                    // unchanged.
                    programchanged = false;

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to open file:" + ex.Message);
                }
            }
        }


        /// <summary>
        /// Appends a pattern start row to cutarray and registers the pattern's start line and
        /// comment in codestrings under patternint, then shows the end and draw buttons.
        /// </summary>
        private void startpatternbutton_Click(object sender, EventArgs e)
        {

            try
            {

                try
                {
                    // Array.Copy treats both two-dimensional arrays as one row-major run, so rows
                    // keep their positions. With linenumber 3, cutarray2 has 3 rows (rows 0 and 1
                    // filled, row 2 still zero), cutarray gets 4, row 2 is filled below and row 3
                    // becomes the next spare.
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    // The first line has no earlier snapshot to copy, so cutarray2 is created at
                    // the same size and nothing is copied.
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                    }

                    if (linenumber > 1)
                    {
                        // Relies on cutarray2 holding exactly linenumber rows, as every step and
                        // the cancel handler leave it; a longer snapshot would not fit and
                        // Array.Copy would throw ArgumentException into the catch.
                        System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }

                }
                catch
                {

                    MessageBox.Show("Cuttarray Value is in incorrest format  " + ex);

                }
                // The flag is set before the row is written, so it stays true even when a later
                // step here throws; cancelpatternbutton checks it.
                startpattern = true;

                // Start row layout: 1123 in column 0, the line number in column 7 and the pattern
                // number in column 12, zeros in columns 1 to 6 and ones in 8 to 11. End rows use
                // the same layout with 9123 in column 0 and the side sign in column 1.
                cutarray[linenumber - 1, 0] = 1123;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;//line number
                cutarray[linenumber - 1, 8] = 1;
                cutarray[linenumber - 1, 9] = 1;
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = patternint;

                // The snapshot is rebuilt at the new size after the row is filled, so the next
                // step's copy carries this row forward.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                System.Array.Copy(cutarray, cutarray2, cutarray.Length);

                string pattern = patterntextBox.Text;
                patterntextBox.Visible = false;
                // A missing key reads as null here, so a pattern number already used has its
                // comment and start line replaced, while a new one gets both keys added. The
                // stored start line is the line number of the start row itself.
                if (codestrings[("startpattern" + patternint)] != null)
                {
                    codestrings[("patterncomment" + patternint)] = pattern;
                    codestrings[("startpattern" + patternint)] = (int)linenumber;
                }
                if (codestrings[("startpattern" + patternint)] == null)
                {
                    codestrings.Add("patterncomment" + patternint, pattern);
                    codestrings.Add("startpattern" + patternint, (int)linenumber);
                }
                endpatternbutton.Visible = true;
                drawbutton.Visible = true;
                startpatternbutton.Visible = false;

                // patternnumberN just stores N, under its own key next to the pattern's other
                // entries.
                if (codestrings[("patternnumber" + patternint)] != null)
                {
                    codestrings[("patternnumber" + patternint)] = (int)patternint;
                }
                if (codestrings[("patternnumber" + patternint)] == null)
                {
                    codestrings.Add("patternnumber" + patternint, (int)patternint);
                }

                // setlineandangles runs before linenumber is incremented; the label then shows the
                // next free line.
                setlineandangles();
                patternlabel.Text = "Pattern# " + patternint.ToString() + "  " + pattern;


                linenumber++;
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                // Setting Text raises TextChanged only when the value differs, so the direct call
                // makes its handler run even when the text is unchanged.
                angleinfotextBox_TextChanged(sender, e);

            }

            catch
            {

                MessageBox.Show("Value is in incorrest format  " + ex);

            }
        }


        /// <summary>
        /// Needs plus or minus (OD or ID) to be chosen; with neither, only the message appears and
        /// nothing changes. Otherwise it appends an end row, records the side and end line in
        /// codestrings, lists the pattern in selectpatterncomboBox and advances patternint so the
        /// next pattern gets fresh keys.
        /// </summary>
        private void endpatternbutton_Click(object sender, EventArgs e)
        {

            try
            {

                if (!plusradioButton.Checked && !minusradioButton.Checked)
                {

                    MessageBox.Show("You must select OD or ID");

                }

                if (plusradioButton.Checked || minusradioButton.Checked)
                {

                    startpatternbutton.Visible = true;
                    startpattern = false;
                    patterntextBox.Visible = true;
                    // Same one-row growth as the start handler, keeping cutarray, cutarray2 and
                    // linenumber in step.
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                    {
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                    }

                    if (linenumber > 1)
                    {
                        System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }

                    cutarray[linenumber - 1, 0] = 9123;
                    cutarray[linenumber - 1, 1] = 0;
                    cutarray[linenumber - 1, 2] = 0;
                    cutarray[linenumber - 1, 3] = 0;
                    cutarray[linenumber - 1, 4] = 0;
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = 0;
                    cutarray[linenumber - 1, 7] = linenumber;//line number
                    cutarray[linenumber - 1, 8] = 1;
                    cutarray[linenumber - 1, 9] = 1;
                    cutarray[linenumber - 1, 10] = 1;
                    cutarray[linenumber - 1, 11] = 1;
                    cutarray[linenumber - 1, 12] = patternint;

                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                    // This snapshot is taken before column 1 gets the side sign, so a second copy
                    // follows once the sign is written.
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);

                    if (plusradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = 2;
                        if (codestrings[("plusorminus" + patternint)] != null)
                        {
                            codestrings[("plusorminus" + patternint)] = 2;
                            codestrings[("endpattern" + patternint)] = (int)linenumber;
                        }
                        if (codestrings[("plusorminus" + patternint)] == null)
                        {
                            codestrings.Add("plusorminus" + patternint, 2);
                            codestrings.Add("endpattern" + patternint, (int)linenumber);
                        }
                    }
                    if (minusradioButton.Checked)
                    {
                        cutarray[linenumber - 1, 1] = -2;
                        if (codestrings[("plusorminus" + patternint)] != null)
                        {
                            codestrings[("plusorminus" + patternint)] = -2;
                            codestrings[("endpattern" + patternint)] = (int)linenumber;
                        }
                        if (codestrings[("plusorminus" + patternint)] == null)
                        {
                            codestrings.Add("plusorminus" + patternint, -2);
                            codestrings.Add("endpattern" + patternint, (int)linenumber);
                        }
                    }
                    // The second snapshot makes cutarray2 carry the side sign as well.
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                    linenumber++;

                    setlineandangles();
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    // The combo entry begins with the pattern number followed by " ** ", and the
                    // run handler reads that number back from the first two characters.
                    string pattern = (string)codestrings[("patterncomment" + patternint)];
                    selectpatterncomboBox.Items.Add(patternint + " ** " + pattern);
                    // patternint advances only here, so a cancelled pattern keeps its number for
                    // the next start.
                    patternint++;
                    endpatternbutton.Visible = false;
                }
            }

            catch
            {
                MessageBox.Show("Value is in incorrest format" + ex);
            }
        }


        /// <summary>
        /// Both trackbar handlers copy the value into count and into the timer interval, so
        /// dragging and any other value change give the same result.
        /// </summary>
        private void trackBar1_OnValueChanged(object sender, EventArgs e)
        {

            count = trackBar1.Value;
            timer01.Interval = count;

        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {

            count = trackBar1.Value;
            timer01.Interval = count;

        }

        /// <summary>
        /// Appends rows that apply a recorded pattern. The number comes from the first two
        /// characters of the combo text: "5 ** name" gives "5 ", which Int32.Parse accepts because
        /// trailing spaces are allowed, and "12 ** name" gives 12. radioButton4 adds one 2123 row;
        /// radioButton3 or radioButton9 add a move row followed by a 2171 or 2170 row.
        /// </summary>
        private void button14_Click_1(object sender, EventArgs e)
        {

            try
            {
                if (radioButton4.Checked || radioButton3.Checked || radioButton9.Checked)
                {

                    string patternnumber = selectpatterncomboBox.Text;

                    patternnumber = patternnumber.Substring(0, 2);

                    int num = Int32.Parse(patternnumber);

                    insertint = num;


                    // Feed, stock and depth are parsed before any row is written, so bad text
                    // leaves the arrays and linenumber untouched, though insertint is already set.
                    Double feedrate = Double.Parse(anglefeedtextBox.Text);
                    Double leavestock = Double.Parse(leavestocktextBox.Text);
                    Double cutdepth = Double.Parse(textBox26.Text);

                    if (radioButton4.Checked)
                    {
                        string pattern = "";

                        // The (int) unboxing needs both startpatternN and endpatternN. For a
                        // pattern started but never ended the end key is absent, the lookup yields
                        // null and the unbox throws into the catch with the single format message.
                        startpatternint = (int)codestrings[("startpattern" + insertint)];

                        endpattern = (int)codestrings[("endpattern" + insertint)];

                        pattern = (string)codestrings[("patterncomment" + insertint)];

                        label82.Text = insertint.ToString() + "  startLine" + startpatternint.ToString();
                        cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                        if (linenumber == 1)
                        {
                            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                        }

                        if (linenumber > 1)
                        {
                            System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }
                        // Run row: pattern number in column 1, its start and end lines in columns
                        // 2 and 3, feed in column 6, this line in column 7, depth in column 9 and
                        // leave stock in column 10.
                        cutarray[linenumber - 1, 0] = 2123;
                        cutarray[linenumber - 1, 1] = insertint;
                        cutarray[linenumber - 1, 2] = startpatternint;
                        cutarray[linenumber - 1, 3] = endpattern;
                        cutarray[linenumber - 1, 5] = tooldiameter;
                        cutarray[linenumber - 1, 5] = 0;
                        cutarray[linenumber - 1, 6] = feedrate;
                        cutarray[linenumber - 1, 7] = linenumber;
                        cutarray[linenumber - 1, 8] = 1;
                        cutarray[linenumber - 1, 9] = cutdepth;//cutdepth
                        cutarray[linenumber - 1, 10] = leavestock;
                        cutarray[linenumber - 1, 11] = 1;
                        cutarray[linenumber - 1, 12] = 1;

                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                        System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                        linenumber++;

                        setlineandangles();
                        angleinfolabel.Text = "Line#" + linenumber.ToString();
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);

                    }
                    if (radioButton3.Checked || radioButton9.Checked)
                    {
                        string pattern = "";

                        startpatternint = (int)codestrings[("startpattern" + insertint)];

                        endpattern = (int)codestrings[("endpattern" + insertint)];

                        pattern = (string)codestrings[("patterncomment" + insertint)];

                        label82.Text = insertint.ToString() + "  startLine" + startpatternint.ToString();

                        // Move and length are parsed before any row is written. For radioButton3
                        // its two extra fields are parsed here too, with the results unused, so
                        // bad text there also aborts before anything changes.
                        Double moveto = Double.Parse(textBox22.Text);
                        Double toollength = Double.Parse(textBox23.Text);
                        if (radioButton3.Checked)
                        {
                            Double.Parse(textBox27.Text);
                            Double.Parse(textBox24.Text);
                        }

                        cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                        if (linenumber == 1)
                        {
                            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                        }

                        if (linenumber > 1)
                        {
                            System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }
                        // The move row holds moveto in column 2 and the tool length in columns 5
                        // and 6. With linenumber 10, this row goes to index 9, the pattern row to
                        // index 10, and linenumber ends at 12.
                        cutarray[linenumber - 1, 0] = 0;
                        cutarray[linenumber - 1, 1] = 1;
                        cutarray[linenumber - 1, 2] = moveto;
                        cutarray[linenumber - 1, 3] = 0;
                        cutarray[linenumber - 1, 4] = 0;
                        cutarray[linenumber - 1, 5] = toollength;
                        cutarray[linenumber - 1, 6] = toollength;
                        cutarray[linenumber - 1, 7] = linenumber;
                        cutarray[linenumber - 1, 8] = 1;
                        cutarray[linenumber - 1, 9] = 1;
                        cutarray[linenumber - 1, 10] = 1;
                        cutarray[linenumber - 1, 11] = 2;
                        cutarray[linenumber - 1, 12] = 5;

                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                        System.Array.Copy(cutarray, cutarray2, cutarray.Length);

                        linenumber++;

                        setlineandangles();

                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);

                        // The second row comes from the same growth step and starts all zero, so
                        // columns that no branch sets stay zero: column 4 for both kinds, and
                        // columns 9 to 11 and 13 for radioButton9.
                        cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                        if (linenumber == 1)
                        {
                            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                        }
                        if (linenumber > 1)
                        {
                            System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                        }

                        // Column 13 is written only here, so _maxNumberOfBlinks must be at least
                        // 14 for this mode to work.
                        if (radioButton3.Checked)
                        {
                            Double end = Double.Parse(textBox27.Text);


                            Double toolspindle = Double.Parse(textBox24.Text);

                            Double toolpass = Double.Parse(leavestocktextBox.Text);

                            cutdepth = Double.Parse(textBox26.Text);
                            cutarray[linenumber - 1, 0] = 2171;
                            cutarray[linenumber - 1, 5] = 99;
                            cutarray[linenumber - 1, 9] = cutdepth;//cutdepth
                            cutarray[linenumber - 1, 10] = toolpass;
                            cutarray[linenumber - 1, 11] = toolspindle;
                            cutarray[linenumber - 1, 13] = end;
                        }
                        if (radioButton9.Checked)
                        {
                            cutarray[linenumber - 1, 0] = 2170;
                        }

                        // The columns shared by both kinds are written after the branch-specific
                        // ones, so column 5 ends as 99 either way and column 12 repeats the
                        // pattern number.
                        cutarray[linenumber - 1, 1] = insertint;
                        cutarray[linenumber - 1, 2] = startpatternint;
                        cutarray[linenumber - 1, 3] = endpattern;
                        cutarray[linenumber - 1, 5] = 99;
                        cutarray[linenumber - 1, 6] = feedrate;
                        cutarray[linenumber - 1, 7] = linenumber;
                        cutarray[linenumber - 1, 8] = 1;
                        cutarray[linenumber - 1, 12] = insertint;

                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                        System.Array.Copy(cutarray, cutarray2, cutarray.Length);

                        linenumber++;

                        setlineandangles();

                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);
                        // The lookups repeat with the same insertint and give the same values as
                        // before the rows were added.
                        pattern = "";

                        startpatternint = (int)codestrings[("startpattern" + insertint)];

                        endpattern = (int)codestrings[("endpattern" + insertint)];

                        pattern = (string)codestrings[("patterncomment" + insertint)];

                        label82.Text = insertint.ToString() + "  startLine" + startpatternint.ToString();

                        // The line label is refreshed only here, after both rows, so it shows the
                        // next free line.
                        setlineandangles();
                        angleinfolabel.Text = "Line#" + linenumber.ToString();
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);


                    }
                }
                // With no mode chosen nothing is parsed or written and only this message appears.
                if (!radioButton4.Checked && !radioButton3.Checked && !radioButton9.Checked)
                {

                    MessageBox.Show("You must choose: Run Pattern multiple Cuts or Insert Pattern");

                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Abandons the pattern in progress: linenumber goes back to the line of its start row and
        /// both arrays are cut to that many rows. patternint is not advanced and its codestrings
        /// keys stay, so the next start overwrites them through the update branch.
        /// </summary>
        private void cancelpatternbutton_Click(object sender, EventArgs e)
        {
            if (!startpattern)
            {
                MessageBox.Show("You have not started a pattern.");
            }
            if (startpattern)
            {
                startpatternbutton.Visible = true;
                endpatternbutton.Visible = false;
                drawbutton.Visible = false;
                patterntextBox.Visible = true;

                linenumber = (int)codestrings[("startpattern" + patternint)];
                // Rebuilding at the restored size, linenumber rows as after any other step, drops
                // the start row and the rows beyond it, and the snapshot is then resized to match.
                cutarray = new double[linenumber, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber, _maxNumberOfBlinks];
                }

                if (linenumber > 1)
                {
                    // Only linenumber - 1 rows are copied, because cutarray2 still holds the
                    // abandoned rows and is longer than the new cutarray.
                    System.Array.Copy(cutarray2, cutarray, (linenumber - 1) * _maxNumberOfBlinks);
                }
                cutarray2 = new double[linenumber, _maxNumberOfBlinks];
                System.Array.Copy(cutarray, cutarray2, cutarray.Length);

                // setlineandangles runs against the shortened table, but unlike the other steps
                // angleinfotextBox is not refreshed here.
                setlineandangles();
                startpattern = false;
            }
        }

        /// <summary>
        /// Empty handler, so panel2 keeps its default painting.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
