/*
 * Keeps an editable table of cut rows for the form, saves it to a session file and reopens it,
 * asks to save on close, and appends new rows from the rapid, feed and comment buttons. A session
 * file holds two BinaryFormatter objects in a fixed order: first an ArrayList of cutarray's
 * doubles read row by row, then the codestrings Hashtable. The save paths share one flattening
 * loop, and the open path splits the list back into rows of _maxNumberOfBlinks values. cutarray2
 * mirrors cutarray after every change, because each append handler rebuilds cutarray one row
 * larger from cutarray2. Writing to anglecodetextBox marks sessionchanged, and a successful save
 * clears it only after its last write to that box.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Media;
using System.Security.Cryptography;
using System.Runtime;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters;


namespace CNCCodeShooter3_751
{
    public partial class AngleForm : Form
    
    {
        


// SaveFile

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Either catch below sets this, and the finally block reads it so that a failed write
            // leaves the session marked as changed.
            bool savefailed = false;

            try
            {
                // The second test reads the table again after changetools has run, so savetools
                // also runs if "tool1" is absent by then. Both calls happen before codestrings is
                // serialized, so any entries they change are saved with it.
                if(codestrings["tool1"]!=null)
                    changetools();

                if (codestrings["tool1"] == null)
                savetools();


                // A known session name is rewritten in place without a dialog, and the empty-name
                // branch below asks for a path instead. The two tests never both pass, because
                // this branch does not change strsessionname.
                if (strsessionname != "")
                {
                    FileStream fs = new FileStream(strsessionname, FileMode.OpenOrCreate,
                    FileAccess.Write);
                    BinaryFormatter bf = new BinaryFormatter();
                    ArrayList items = new ArrayList();
                    // This is the row count: a [4, _maxNumberOfBlinks] array has Length 4 ×
                    // _maxNumberOfBlinks, which gives 4. Every row is written, including any
                    // trailing blank row.
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                    for (int i = 1; i <= cutarraylength; i++)
                    {

                        // Each row adds exactly 15 values, columns 0 through 14, in column order.
                        // The open handler regroups the flat list by _maxNumberOfBlinks, so rows
                        // only come back intact when that value is 15.
                        items.Add(cutarray[i - 1, 0]);
                        items.Add(cutarray[i - 1, 1]);
                        items.Add(cutarray[i - 1, 2]);
                        items.Add(cutarray[i - 1, 3]);
                        items.Add(cutarray[i - 1, 4]);
                        items.Add(cutarray[i - 1, 5]);
                        items.Add(cutarray[i - 1, 6]);
                        items.Add(cutarray[i - 1, 7]);
                        items.Add(cutarray[i - 1, 8]);
                        items.Add(cutarray[i - 1, 9]);
                        items.Add(cutarray[i - 1, 10]);
                        items.Add(cutarray[i - 1, 11]);
                        items.Add(cutarray[i - 1, 12]);
                        items.Add(cutarray[i - 1, 13]);
                        items.Add(cutarray[i - 1, 14]);
                    }
                    // The list must be written before the table, because the open handler reads
                    // the two objects from one stream in exactly this order.
                    bf.Serialize(fs, items);
                    bf.Serialize(fs, codestrings);



                    fs.Close();
                }
                if (strsessionname == "")
                {
                    // This runs only when no session name is known, and the file chosen here
                    // becomes the session name for later saves.
                    SaveFileDialog saveFile2 = new SaveFileDialog();
                    saveFile2.InitialDirectory =
                    Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFile2.Filter = "Binary Files (*.bin)|*.bin|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

                    if (saveFile2.ShowDialog(this) == DialogResult.OK)
                    {

                        try
                        {

                            String fileName = saveFile2.FileName;
                            // The name is stored before the file is opened, so it stays set even
                            // if the write below throws.
                            strsessionname = saveFile2.FileName;
                            FileStream fs = new FileStream(strsessionname, FileMode.OpenOrCreate,
                            FileAccess.Write);
                            filelabel.Text = strsessionname;
                            BinaryFormatter bf = new BinaryFormatter();
                            ArrayList items = new ArrayList();
                            cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                            for (int i = 1; i <= cutarraylength; i++)
                            {

                                items.Add(cutarray[i - 1, 0]);
                                items.Add(cutarray[i - 1, 1]);
                                items.Add(cutarray[i - 1, 2]);
                                items.Add(cutarray[i - 1, 3]);
                                items.Add(cutarray[i - 1, 4]);
                                items.Add(cutarray[i - 1, 5]);
                                items.Add(cutarray[i - 1, 6]);
                                items.Add(cutarray[i - 1, 7]);
                                items.Add(cutarray[i - 1, 8]);
                                items.Add(cutarray[i - 1, 9]);
                                items.Add(cutarray[i - 1, 10]);
                                items.Add(cutarray[i - 1, 11]);
                                items.Add(cutarray[i - 1, 12]);
                                items.Add(cutarray[i - 1, 13]);
                                items.Add(cutarray[i - 1, 14]);
                            }
                            // The layout matches the branch above: the list first, then
                            // codestrings.
                            bf.Serialize(fs, items);

                            bf.Serialize(fs, codestrings);
                            fs.Close();
                        }

                        catch (Exception except)
                        {
                            // This inner catch reports a failed write to the chosen file, so the
                            // outer catch is not reached.
                            MessageBox.Show("1Failed to Save CodeString:" + except.Message);
                            savefailed = true;
                        }


                    }



                }

            }

            catch (Exception except)
            {
                MessageBox.Show("Failed to Save file:" + except.Message);
                savefailed = true;
            }
            finally
            {
                // Appending here raises anglecodetextBox_TextChanged, which sets sessionchanged.
                // The test below must come after this line so that a good save still ends
                // unchanged. This line also runs after a failure.
                this.anglecodetextBox.Text += cutarray.Length;
                // A cancelled dialog leaves strsessionname empty, so the session stays marked as
                // changed and the closing prompt will ask again.
                if (!savefailed && strsessionname != "")
                    sessionchanged = false;

            }

        }
        /// <summary>
        /// Replaces the whole session with a file's contents. It restores cutarray and cutarray2
        /// from the list and codestrings from the table, then rebuilds the line text, the pattern
        /// list and the tool display. Every read, cast or indexing error lands in the single catch,
        /// and by then the arrays may already have been replaced.
        /// </summary>
        private void openToolStripMenuItem_Click(object s, EventArgs e)
        {
            ArrayList items = new ArrayList();
            // This holds the raw item count first and, after the division below, the row count.
            Int32 sum = 0;
            string SUMhold="";


            OpenFileDialog openFile1 = new OpenFileDialog();
            openFile1.InitialDirectory =
            Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFile1.Filter = "Binary Files (*.bin)|*.bin|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
            if (openFile1.ShowDialog(this) == DialogResult.OK)
            {

                try
                {
                    FileStream fs = new FileStream(openFile1.FileName, FileMode.Open,
                    FileAccess.Read);
                    BinaryFormatter bf = new BinaryFormatter();
                    // The lathe's binder: only the list, the Hashtable and plain values are read.
                    bf.Binder = new dimensionForm.sessionBinder();
                    // The first object must be an ArrayList. Anything else fails the cast and goes
                    // to the catch before codestrings or the arrays are touched.
                    items = (ArrayList)bf.Deserialize(fs);
                    sum = items.Count;

                    SUMhold = sum.ToString();
                    // The second object replaces codestrings outright, so entries made in the
                    // current session are dropped.
                    codestrings = (Hashtable)bf.Deserialize(fs);



                    fs.Close();
                    // This is integer division: 60 items in rows of 15 give 4 rows. If the count
                    // is not a whole multiple, the leftover items form a partial row, the loop
                    // below indexes past the last row, and the load ends in the catch.
                    sum = sum / _maxNumberOfBlinks;
                    // Both arrays are replaced with the same shape. cutarray2 must match cutarray
                    // because every append handler copies from it.
                    cutarray = new double[sum, _maxNumberOfBlinks];
                    cutarray2 = new double[sum, _maxNumberOfBlinks];
                  
                    anglecodetextBox.Text = "newlengthhh+ " + SUMhold;
                    // This is debug text after the raw item count. Keys 1 and 2 are looked up as
                    // boxed ints, and a missing key casts to null, which adds nothing.
                    this.anglecodetextBox.Text += (string)codestrings[1];
                    this.anglecodetextBox.Text += (string)codestrings[2];

                    double grouping = 0;
                    int index2 = 0;


                    double cellvalue = 0;
                    int i;

                    for (i = 0; i < items.Count; i = i + 1)
                    {
                        // i / _maxNumberOfBlinks is already integer division, so Floor changes
                        // nothing. With rows of 15, item 32 goes to row 2, and index2 is 32 − 30 =
                        // 2.
                        grouping = i / _maxNumberOfBlinks;
                        grouping = Math.Floor(grouping);
                        int grouping2 = (int)grouping;
                        index2 = i - (grouping2 * _maxNumberOfBlinks);


                        // Unboxing needs each item to be a boxed double. Any other type throws
                        // InvalidCastException and ends in the catch.
                        cellvalue = (double)items[i];
                        cutarray[grouping2, index2] = cellvalue;
                        // Each append raises anglecodetextBox_TextChanged, which refills both edit
                        // lists once per item.
                        anglecodetextBox.Text += "\r\n" + sum + " " + grouping2 + " cuts " + index2 + "=" + cellvalue;
                    }
                    // The arrays have the same shape, so the flat element copy lines up row for
                    // row and cutarray2 starts as an exact copy.
                    Array.Copy(cutarray, cutarray2, cutarray.Length);


                    strsessionname = openFile1.FileName;
                    filelabel.Text = strsessionname;
                    // linenumber takes the row count, which is the meaning it also has after an
                    // append.
                    linenumber = sum;
                    setlineandangles();

                    selectpatterncomboBox.Items.Clear();
                    // The bound skips the last row, which is the blank one an append leaves. With
                    // 4 rows, rows 0 to 2 are scanned.
                    for (i = 0; i < linenumber-1; i = i + 1)
                    {
                        // Rows with 9123 in column 0 add a pattern entry, and column 12 holds its
                        // number. The number is incremented and then used as patternint − 1, so
                        // the list shows the stored value and patternint ends one above the last
                        // number found.
                        if (cutarray[i, 0] == 9123)
                        {
                            patternint = (int)cutarray[i, 12];
                            patternint++;
                            // Pattern text is kept in codestrings under "patterncomment" plus the
                            // number. Without that entry, the bare number is listed instead.
                            if (codestrings["patterncomment"+ (patternint - 1)] != null)
                            {
                                selectpatterncomboBox.Items.Add("" + (patternint-1) + " " + codestrings["patterncomment"+ (patternint - 1)]);
                            }
                            if (codestrings["patterncomment" + (patternint - 1)] == null)
                            {
                                selectpatterncomboBox.Items.Add(patternint - 1);
                            }
                        }
                    }
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(s, e);
                    anglecodetextBox.Text += "patternint" + patternint;
                   
                    tooltext();
                    button1_Click(s, e);
                    // The flag is cleared after all the writes to anglecodetextBox above, each of
                    // which set it through its TextChanged handler.
                    sessionchanged = false;
                    // Whatever the calls above did to linenumber, it ends equal to sum. The label
                    // shows sum − 1, for example "Line#3" for 4 rows.
                    linenumber = sum - 1;
                    angleinfolabel.Text = "Line#" + linenumber;
                    linenumber = linenumber + 1;
                }

                catch (Exception except)
                {
                    MessageBox.Show("Failed to find input:" + except.Message);
                }


            }

        }
        /// <summary>
        /// Always asks for a path, even when a session name is already set, and the chosen path
        /// becomes the new session name.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFile1 = new SaveFileDialog();
            saveFile1.InitialDirectory =
              Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFile1.Filter = "Binary Files (*.bin)|*.bin|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

            try
            {
                // The tool calls run before the dialog opens, so they happen even when the dialog
                // is cancelled.
                if (codestrings["tool1"] != null)
                    changetools();

                if (codestrings["tool1"] == null)
                    savetools();

                if (saveFile1.ShowDialog(this) == DialogResult.OK)
                {

                    String fileName = saveFile1.FileName;
                   strsessionname = saveFile1.FileName;
                    FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate,
                    FileAccess.Write);
                    filelabel.Text = strsessionname;
                    BinaryFormatter bf = new BinaryFormatter();
                    ArrayList items = new ArrayList();

                    // The row flattening and the list-then-table order are the same as in
                    // saveToolStripMenuItem_Click.
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                    for (int i = 1; i <= cutarraylength; i++)
                    {

                        items.Add(cutarray[i - 1, 0]);
                        items.Add(cutarray[i - 1, 1]);
                        items.Add(cutarray[i - 1, 2]);
                        items.Add(cutarray[i - 1, 3]);
                        items.Add(cutarray[i - 1, 4]);
                        items.Add(cutarray[i - 1, 5]);
                        items.Add(cutarray[i - 1, 6]);
                        items.Add(cutarray[i - 1, 7]);
                        items.Add(cutarray[i - 1, 8]);
                        items.Add(cutarray[i - 1, 9]);
                        items.Add(cutarray[i - 1, 10]);
                        items.Add(cutarray[i - 1, 11]);
                        items.Add(cutarray[i - 1, 12]);
                        items.Add(cutarray[i - 1, 13]);
                        items.Add(cutarray[i - 1, 14]);
                    }
                    bf.Serialize(fs, items);
                    
                    bf.Serialize(fs, codestrings);



                    fs.Close();
                    // The flag is cleared only after both objects are written. An exception skips
                    // this line, and the session stays changed.
                    sessionchanged = false;
                }
            }

            catch (Exception except)
            {
                MessageBox.Show("Failed to Save file:" + except.Message);
            }



        }
// Save File

        private void AngleForm_FormClosing(object sender, FormClosingEventArgs ea)
        {

            // Stopping the timer first keeps its ticks from running while the message boxes and
            // dialogs below are open.
            timer01.Enabled = false;


			            try
            {
                // The session prompt never cancels the close. Whether the save succeeds, fails or
                // the dialog is cancelled, the flag ends false and closing moves on to the text
                // check.
                if (sessionchanged)
                {

                    // Displays the MessageBox.
                    if (MessageBox.Show("Do you want to save changes to your session?", "My Application", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (codestrings["tool1"] != null)
                            changetools();

                        if (codestrings["tool1"] == null)
                            savetools();


                        try
                        {





                            // This is the same two-way save as the menu's Save: rewrite the known
                            // session file, or ask for a path when none is set.
                            if (strsessionname != "")
                            {
                                FileStream fs = new FileStream(strsessionname, FileMode.OpenOrCreate,
                                FileAccess.Write);
                                BinaryFormatter bf = new BinaryFormatter();
                                ArrayList items = new ArrayList();
                                cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                                for (int i = 1; i <= cutarraylength; i++)
                                {

                                    items.Add(cutarray[i - 1, 0]);
                                    items.Add(cutarray[i - 1, 1]);
                                    items.Add(cutarray[i - 1, 2]);
                                    items.Add(cutarray[i - 1, 3]);
                                    items.Add(cutarray[i - 1, 4]);
                                    items.Add(cutarray[i - 1, 5]);
                                    items.Add(cutarray[i - 1, 6]);
                                    items.Add(cutarray[i - 1, 7]);
                                    items.Add(cutarray[i - 1, 8]);
                                    items.Add(cutarray[i - 1, 9]);
                                    items.Add(cutarray[i - 1, 10]);
                                    items.Add(cutarray[i - 1, 11]);
                                    items.Add(cutarray[i - 1, 12]);
								    items.Add(cutarray[i - 1, 13]);
                                    items.Add(cutarray[i - 1, 14]);
                                }
                                bf.Serialize(fs, items);

                                bf.Serialize(fs, codestrings);



                                fs.Close();
                            }
                            if (strsessionname == "")
                            {
                                SaveFileDialog saveFile2 = new SaveFileDialog();
                                saveFile2.InitialDirectory =
                                Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                                saveFile2.Filter = "Binary Files (*.bin)|*.bin|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

                                if (saveFile2.ShowDialog(this) == DialogResult.OK)
                                {

                                    try
                                    {

                                        String fileName = saveFile2.FileName;
                                        strsessionname = saveFile2.FileName;
                                        FileStream fs = new FileStream(strsessionname, FileMode.OpenOrCreate,
                                        FileAccess.Write);
                                        filelabel.Text = strsessionname;
                                        BinaryFormatter bf = new BinaryFormatter();
                                        ArrayList items = new ArrayList();
                                        cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                                        for (int i = 1; i <= cutarraylength; i++)
                                        {

                                            items.Add(cutarray[i - 1, 0]);
                                            items.Add(cutarray[i - 1, 1]);
                                            items.Add(cutarray[i - 1, 2]);
                                            items.Add(cutarray[i - 1, 3]);
                                            items.Add(cutarray[i - 1, 4]);
                                            items.Add(cutarray[i - 1, 5]);
                                            items.Add(cutarray[i - 1, 6]);
                                            items.Add(cutarray[i - 1, 7]);
                                            items.Add(cutarray[i - 1, 8]);
                                            items.Add(cutarray[i - 1, 9]);
                                            items.Add(cutarray[i - 1, 10]);
                                            items.Add(cutarray[i - 1, 11]);
                                            items.Add(cutarray[i - 1, 12]);
											 items.Add(cutarray[i - 1, 13]);
                                            items.Add(cutarray[i - 1, 14]);
                                        }
                                        bf.Serialize(fs, items);

                                        bf.Serialize(fs, codestrings);
                                        fs.Close();
                                    }

                                    catch (Exception except)
                                    {
                                        MessageBox.Show("1Failed to Save CodeString:" + except.Message);
                                    }


                                }



                            }

                        }

                        catch (Exception except)
                        {
                            MessageBox.Show("Failed to Save file:" + except.Message);
                        }
                        finally
                        {
                            // Appending raises anglecodetextBox_TextChanged and sets
                            // sessionchanged, so the reset must come after it. Unlike the menu
                            // save, the flag is cleared here even after a failure.
                            this.anglecodetextBox.Text += cutarray.Length;
                            sessionchanged = false;

                        }



                    }
                    // This is also reached after answering No, so declined changes are discarded.
                    sessionchanged = false;

                }
            }
            catch (Exception except)
            {
                MessageBox.Show("Failed to Save Session:" + except.Message);
            }

            // The text in textBox9 is tracked separately from the session, with its own path in
            // strfilename and its own flag.
            if (programchanged)
            {

                // Displays the MessageBox.
                if (MessageBox.Show("Do you want to save changes to your text?", "My Application", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        if (strfilename != "")
                        {
                            // FileMode.Truncate needs the file to exist. If it is gone, the
                            // exception lands in the catch, which keeps the window open.
                            StreamWriter oSW = new StreamWriter(new FileStream(strfilename, FileMode.Truncate, FileAccess.Write));
                            oSW.Write(textBox9.Text);
                            oSW.Close();
                        }
                        if (strfilename == "")
                        {
                            SaveFileDialog saveFile1 = new SaveFileDialog();
                            saveFile1.InitialDirectory =
                              Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                            saveFile1.Filter = "Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

                            if (saveFile1.ShowDialog(this) == DialogResult.OK)
                            {
                                String fileName = saveFile1.FileName;
                                strfilename = saveFile1.FileName;
                                label82.Text = strfilename;
                                // The StreamWriter path constructor creates the file or overwrites
                                // it.
                                StreamWriter oSW = new StreamWriter(fileName);
                                oSW.Write(textBox9.Text);
                                oSW.Close();
                            }
                        }
                        // A cancelled save dialog leaves the name empty, and the window then stays
                        // open with its text.
                        ea.Cancel = strfilename == "";
                        // The flag stays set only while the close is cancelled, so the next
                        // attempt to close asks again.
                        programchanged = ea.Cancel;
                    }

                    catch (Exception except)
                    {
                        MessageBox.Show("Failed to Save file:" + except.Message);
                        // Cancelling after a failed write keeps the unsaved text in the window.
                        ea.Cancel = true;
                    }
                }
                else
                {
                    // Both flags are false after this, so any further closing pass for the form
                    // shows neither prompt.
                    programchanged = false;
                    this.Close();
                }

            }


        }



        /// <summary>
        /// Puts the generator fields back to their start values: the program number from
        /// startProgramInt, an empty textBox9, arrayindex 0, empty debug strings and isclosed
        /// false. It then stops the timer and regenerates through button1_Click, reporting that
        /// call's exceptions in a message box.
        /// </summary>
        private void resetgcodebutton_Click(object sender, EventArgs e)
        {

            NtextBox.Text = startProgramInt;
            refresh = 0;

            textBox9.Text = "";
            button12.Show();
            button6.Show();
            arrayindex = 0;
            textBox11.Text = "0";

            debugcodex = "";
            debugcodey = "";
            timer01.Enabled = false;
            isclosedlabel.Text = "false";
            isclosed = false;
            try
            {

                button1_Click(sender, e);

            }
            catch (Exception except)
            {
                MessageBox.Show("You must enter a value    " + except.Message);
            }

        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each click opens a new, modeless AnglesHelp window.
            Form m = new AnglesHelp();
            m.Show();
        }



        /// <summary>
        /// Stops the timer, shows the tab control and moves panel5 onto tabPage2, docked to the
        /// right.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            timer01.Enabled = false;
            tabControl1.Visible = true;
            panel5.Parent = tabPage2;
            panel5.Dock = DockStyle.Right;
            panel5.Visible = true;
        }


        /// <summary>
        /// Both radio handlers set hidepanel and zero refresh, but only this one also stops the
        /// timer.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            timer01.Enabled = false;
            hidepanel = true;
            refresh = 0;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            hidepanel = false;
            refresh = 0;
        }

        /// <summary>
        /// Draws cutarray onto the form as one GraphicsPath. Rows with 1 in column 0 add a line,
        /// rows with 2 or 3 add an arc, and other rows add nothing. The loop stops before the last
        /// row, the blank one an append leaves.
        /// </summary>
        private void redrawcuts()
        {
            try
            {
            System.Drawing.Drawing2D.GraphicsPath gp=new System.Drawing.Drawing2D.GraphicsPath();
            System.Drawing.Graphics g = this.CreateGraphics();
            Pen pn = new Pen(Color.Green);
            pn.Width = 2;
            // Refresh repaints the form first, so the path is drawn over a fresh background.
            this.Refresh();
            int lengtharray = cutarray.Length / _maxNumberOfBlinks;
            for (int i = 0; i < lengtharray-1; i++)
             {

                 if (cutarray[i, 0] == 1)
                 {

                     line1startx = (float)cutarray[i, 1];
                     line1starty = (float)cutarray[i, 2];
                     line1endx = (float)cutarray[i, 3];
                     line1endy = (float)cutarray[i, 4];
                     line1angle = (float)cutarray[i, 5];
                     anglefeedrate = (float)cutarray[i, 6];
                     // This maps world to screen: x grows right from screenhalfw, and y is flipped
                     // about screenhalfh after shifty is added. With screenhalfw 200, zoom 10 and
                     // x 1.5, the screen x is 215.
                     gp.AddLine(screenhalfw + line1startx * zoom, screenhalfh - (line1starty + shifty) * zoom, screenhalfw + line1endx * zoom, screenhalfh - (line1endy + shifty) * zoom);


                 }
                 if ((cutarray[i, 0] == 2) | (cutarray[i, 0] == 3))
                 {
                     // These differences use line1 fields that still hold the previous row's
                     // values, because this row's values are read only after them.
                     differanceline1X = line1endx - line1startx;
                     differanceline1Y = line1endy - line1starty;
                     incrementline1y = differanceline1Y / 100;
                     newline1y = line1starty;
                     double dir = cutarray[i, 0];
                     line1startx = (float)cutarray[i, 1];
                     line1starty = (float)cutarray[i, 2];
                     line1endx = (float)cutarray[i, 3];
                     line1endy = (float)cutarray[i, 4];

                     anglefeedrate = (float)cutarray[i, 6];
                     double xpospos = cutarray[i, 8];
                     double yspospos = cutarray[i, 9];

                     double radius = cutarray[i, 10];
                     double sweepangle = cutarray[i, 11];
				     // The sweep ends as −(column 11) − (column 12). With 90 and 30, it becomes
				     // −90 and then −120.
				     sweepangle = -1 * sweepangle;
                     double startangle = cutarray[i, 12];
					 sweepangle = -1 * startangle + sweepangle;

                     // Because both offsets are measured from the start point, they cancel in the
                     // bounding box. The left edge works out to screenhalfw + zoom × (column 8 −
                     // radius) and the top to screenhalfh − zoom × (column 9 + radius). The result
                     // is a square of side 2 × radius × zoom around the point in columns 8 and 9.
                     double differx = (xpospos - line1startx);
                     double differy = (yspospos - line1starty);
                     gp.AddArc(screenhalfw + zoom * (line1startx - ((float)(radius - differx))), screenhalfh - ((line1starty + ((float)(radius + differy))) * zoom), (float)(radius * 2) * zoom, (float)(radius * 2) * zoom, (float)startangle, (float)sweepangle);
                    
                 }
             }
            // All segments are stroked together with a 2-pixel green pen.
            g.DrawPath(pn, gp);
            }

            catch (Exception except)
            {
                MessageBox.Show("You must enter a value    " + except.Message);
            }
        }

        /// <summary>
        /// The edit menu items act on textBox9 through the TextBox clipboard methods.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox9.Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox9.Paste();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox9.Cut();
        }
        /// <summary>
        /// Choosing a row hides the three edit boxes and their labels, including label73.
        /// </summary>
        private void angleeditcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            edit2label.Visible = false;
            edit3label.Visible = false;
            label73.Visible = false;
            edit1label.Visible = false;
            edit2.Visible = false;
            edit1.Visible = false;
            edit3.Visible = false;
           

        }

        private void label19_Click(object sender, EventArgs e)
        {

        }

     

        /// <summary>
        /// Appends one row with 0 in column 0, 1 in column 1 and the parsed X text in column 2.
        /// </summary>
        private void xrapid_Click(object sender, EventArgs e)
        {

            try
            {
                // The new array has one more row than linenumber. Row linenumber − 1 receives the
                // new entry, and the final row stays zeroed.
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                // On the first entry there is nothing to keep, so cutarray2 is simply created.
                // Later entries copy the old rows back in, and the shared column count keeps the
                // flat copy aligned. With linenumber 3, cutarray2 fills rows 0 to 2 of the 4-row
                // cutarray, and row 2, the old blank one, is then overwritten.
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }

                cutarray[(linenumber-1), 0] = 0;
                cutarray[(linenumber - 1), 1] = 1;
                // Double.Parse throws on text that is not a number, and the catch reports it.
                // cutarray2 and linenumber change only after this point, so the next append starts
                // again from them.
                cutarray[(linenumber - 1), 2] = Double.Parse(XraptextBox.Text);
                cutarray[(linenumber - 1), 3] = 0;
                cutarray[(linenumber - 1), 4] = 0;
				cutarray[(linenumber - 1), 5] = 0;
                cutarray[(linenumber - 1), 6] = 0;
                // Column 7 records the row's 1-based line number.
                cutarray[(linenumber - 1), 7] = linenumber;
                cutarray[(linenumber - 1), 8] = 0;
                cutarray[(linenumber - 1), 9] = 0;
                cutarray[(linenumber - 1), 10] = 0;
                cutarray[(linenumber - 1), 11] = 0;
                cutarray[(linenumber - 1), 12] = 0;

                // cutarray2 takes the new shape before linenumber grows, so it matches cutarray
                // for the next append.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                // After the increment, linenumber again equals the row count of both arrays.
                linenumber++;

                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber;
                angleinfotextBox.Text = linesandangles;

                angleinfotextBox_TextChanged(sender, e);
            }

            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        
        }

        /// <summary>
        /// This is the same append as xrapid_Click, except that column 1 holds 2 and the
        /// YraptextBox value goes in column 3 instead of column 2.
        /// </summary>
        private void zrapidbutton_Click(object sender, EventArgs e)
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

                cutarray[(linenumber - 1), 0] = 0;
                cutarray[(linenumber - 1), 1] = 2;
                cutarray[(linenumber - 1), 2] = 0;
                cutarray[(linenumber - 1), 3] = Double.Parse(YraptextBox.Text);
                cutarray[(linenumber - 1), 4] = 0;
                cutarray[(linenumber - 1), 5] = 0;
                cutarray[(linenumber - 1), 6] = 0;
                cutarray[(linenumber - 1), 7] = linenumber;
                cutarray[(linenumber - 1), 8] = 0;
                cutarray[(linenumber - 1), 9] = 0;
                cutarray[(linenumber - 1), 10] = 0;
                cutarray[(linenumber - 1), 11] = 0;
                cutarray[(linenumber - 1), 12] = 0;

                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                linenumber++;

                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber;
                angleinfotextBox.Text = linesandangles;

                angleinfotextBox_TextChanged(sender, e);
            }

            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }

        }

        /// <summary>
        /// This uses the same append pattern, with 111 in column 0 and the feed text parsed into
        /// column 6. Either parse can fail, and both happen before cutarray2 changes.
        /// </summary>
        private void button57_Click(object sender, EventArgs e)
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

                cutarray[(linenumber - 1), 0] = 111;
                cutarray[(linenumber - 1), 1] = 1;
                cutarray[(linenumber - 1), 2] = Double.Parse(XfeedtextBox.Text);
                cutarray[(linenumber - 1), 3] = 0;
                cutarray[(linenumber - 1), 4] = 0;
				cutarray[(linenumber - 1), 5] = 0;
                cutarray[(linenumber - 1), 6] = Double.Parse(feedtextBox.Text);
                cutarray[(linenumber - 1), 7] = linenumber;
                cutarray[(linenumber - 1), 8] = 0;
                cutarray[(linenumber - 1), 9] = 0;
                cutarray[(linenumber - 1), 10] = 0;
                cutarray[(linenumber - 1), 11] = 0;
                cutarray[(linenumber - 1), 12] = 0;


                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                linenumber++;

                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber;
                angleinfotextBox.Text = linesandangles;

                angleinfotextBox_TextChanged(sender, e);
            }

            catch
            {
                MessageBox.Show("A Decimal value is required:  Value is in incorrest format");
            }

        }
        /// <summary>
        /// This works like button57_Click, except that column 1 holds 2, the Y value goes in column
        /// 3, and the feed comes from feedtextBox2.
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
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

                cutarray[(linenumber - 1), 0] = 111;
                cutarray[(linenumber - 1), 1] = 2;
                cutarray[(linenumber - 1), 2] = 0;
                cutarray[(linenumber - 1), 3] = Double.Parse(YfeedtextBox.Text);
                cutarray[(linenumber - 1), 4] = 0;
				cutarray[(linenumber - 1), 5] = 0;
                cutarray[(linenumber - 1), 6] = Double.Parse(feedtextBox2.Text);
                cutarray[(linenumber - 1), 7] = linenumber;
                cutarray[(linenumber - 1), 8] = 0;
                cutarray[(linenumber - 1), 9] = 0;
                cutarray[(linenumber - 1), 10] = 0;
                cutarray[(linenumber - 1), 11] = 0;
                cutarray[(linenumber - 1), 12] = 0;


                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                linenumber++;

                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber;
                angleinfotextBox.Text = linesandangles;

                angleinfotextBox_TextChanged(sender, e);
            }

            catch
            {
                MessageBox.Show("A Decimal value is required:  Value is in incorrest format");
            }
        

        }

        /// <summary>
        /// Any change to the code text marks the session as changed, copies angleinfotextBox into
        /// drawedittextBox and refills both edit lists. The lists run from 1 to linenumber − 1, so
        /// with linenumber 4 they hold 1, 2 and 3, one per filled row.
        /// </summary>
        private void anglecodetextBox_TextChanged(object sender, EventArgs e)
        {

            sessionchanged = true;
            drawedittextBox.Text = angleinfotextBox.Text;
            angleeditcomboBox.Items.Clear();
            for (int i = 1; i < linenumber; i = i + 1)
            {
                angleeditcomboBox.Items.Add(i);
            }

            draweditcomboBox.Items.Clear();

            for (int i = 1; i < linenumber; i = i + 1)
            {
                draweditcomboBox.Items.Add(i);

            }
        }

        /// <summary>
        /// Appends a row with 1000 in column 0 and codeint in column 12, and stores the comment
        /// text in codestrings under that same codeint, which links the row to its text.
        /// </summary>
        private void commentbutton1_Click(object sender, EventArgs e)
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

                cutarray[(linenumber - 1), 0] = 1000;
                cutarray[(linenumber - 1), 1] = 0;
                cutarray[(linenumber - 1), 2] = 0;
                cutarray[(linenumber - 1), 3] = 0;
                cutarray[(linenumber - 1), 4] = 0;
				cutarray[(linenumber - 1), 5] = 0;
                cutarray[(linenumber - 1), 6] = 0;
                cutarray[(linenumber - 1), 7] = linenumber;
                cutarray[(linenumber - 1), 8] = 2;
                cutarray[(linenumber - 1), 9] = 1;
                cutarray[(linenumber - 1), 10] = 1;
                cutarray[(linenumber - 1), 11] = 1;
                cutarray[(linenumber - 1), 12] = codeint;

                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);

                string stringI = commenttextBox1.Text;
                // Hashtable.Add throws if codeint is already a key. The catch then leaves codeint
                // and linenumber unchanged, although cutarray2 already holds the new row, so the
                // next append writes over that row.
                codestrings.Add(codeint, stringI);
                // codeint advances only after a successful Add, so each comment row gets its own
                // key.
                codeint++;
                linenumber++;

                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber;
                angleinfotextBox.Text = linesandangles;

                angleinfotextBox_TextChanged(sender, e);
            }

            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }
    }
}
