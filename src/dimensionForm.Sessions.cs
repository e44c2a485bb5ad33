/*
 * Saves and restores an editing session, and appends new lines to it. A session is the
 * two-dimensional double table cutarray, one row per line, together with the codestrings Hashtable
 * that holds text entries. The three save paths write both with BinaryFormatter, one after the
 * other in one stream: first the table flattened into an ArrayList of doubles, then the Hashtable.
 * The open handler reads them back in the same order through sessionBinder. Each append handler
 * grows cutarray by one row from its mirror cutarray2, fills row linenumber − 1 and increments
 * linenumber. The flags sessionchanged and programchanged decide what closing the form asks to
 * save.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;


using System.Management;



namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {

        /// <summary>
        /// Limits which types BinaryFormatter may create while a session file is read. It accepts
        /// any type from the assembly that defines dimensionForm, and otherwise only a type whose
        /// full name is in allowedtypes. Any other type stops the read with a
        /// SerializationException, which the open handler's catch reports.
        /// </summary>
        internal sealed class sessionBinder : SerializationBinder
        {
            /// <summary>
            /// Names are matched as exact strings, so a name with an assembly qualifier or generic
            /// arguments never matches. The list covers the boxed values and collections that the
            /// save paths write: the ArrayList of doubles and the Hashtable with its entries.
            /// </summary>
            static readonly string[] allowedtypes =
            {
                "System.Collections.ArrayList",
                "System.Collections.Hashtable",
                "System.Object",
                "System.Object[]",
                "System.String",
                "System.String[]",
                "System.Double",
                "System.Double[]",
                "System.Single",
                "System.Decimal",
                "System.Int32",
                "System.Int32[]",
                "System.Int64",
                "System.Boolean",
                "System.DateTime"
            };

            /// <summary>
            /// The assembly name is checked first. A match on simple name only, so the version does
            /// not matter, resolves typeName inside this program's assembly. Because throwOnError
            /// is true, a name that is not found there throws instead of returning null.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                System.Reflection.Assembly ownassembly = typeof(dimensionForm).Assembly;
                if (new System.Reflection.AssemblyName(assemblyName).Name == ownassembly.GetName().Name)
                {
                    return ownassembly.GetType(typeName, true);
                }
                // For every other assembly the assembly name is ignored and only the allowlist
                // decides. Type.GetType with a bare full name then finds these types in the core
                // library.
                if (Array.IndexOf(allowedtypes, typeName) >= 0)
                {
                    return Type.GetType(typeName, true);
                }
                throw new SerializationException("Type not allowed in session file: " + typeName);
            }
        }


        /// <summary>
        /// Saves to strsessionname when it is set, and otherwise asks for a file name and saves
        /// there. The first branch leaves the name set, so the dialog branch below runs only when
        /// no name existed on entry. savefailed records an error from either path, so the finally
        /// block can tell success from failure.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool savefailed = false;
            try
            {
                Stream file1;
                BinaryFormatter bformatter1;
                ArrayList myAL1;

                try
                {

                    // Tool entries in codestrings are refreshed before writing. changetools runs
                    // when "tool1" exists. The second test reads the table again, so savetools
                    // runs when "tool1" was absent, or when changetools removed it.
                    if (codestrings["tool1"] != null)
                    {
                        changetools();
                    }


                    if (codestrings["tool1"] == null)
                    {
                        savetools();
                    }

                    if (strsessionname != "")
                    {
                        // FileMode.OpenOrCreate with write access opens an existing file at its
                        // start without truncating it.
                        file1 = new FileStream(strsessionname, FileMode.OpenOrCreate, FileAccess.Write);
                        bformatter1 = new BinaryFormatter();
                        myAL1 = new ArrayList();
                        // Length is rows times columns, and every array in this file is allocated
                        // as [rows, _maxNumberOfBlinks]. For example, 4 rows of 15 give 60 / 15 =
                        // 4.
                        cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                        // Rows are flattened in row order, 15 values per row (columns 0 to 14).
                        // The open handler regroups the flat list by _maxNumberOfBlinks, so a row
                        // lands back in place only when that value is 15.
                        for (int p = 1; p <= cutarraylength; p++)
                        {
                            myAL1.Add(cutarray[p - 1, 0]);
                            myAL1.Add(cutarray[p - 1, 1]);
                            myAL1.Add(cutarray[p - 1, 2]);
                            myAL1.Add(cutarray[p - 1, 3]);
                            myAL1.Add(cutarray[p - 1, 4]);
                            myAL1.Add(cutarray[p - 1, 5]);
                            myAL1.Add(cutarray[p - 1, 6]);
                            myAL1.Add(cutarray[p - 1, 7]);
                            myAL1.Add(cutarray[p - 1, 8]);
                            myAL1.Add(cutarray[p - 1, 9]);
                            myAL1.Add(cutarray[p - 1, 10]);
                            myAL1.Add(cutarray[p - 1, 11]);
                            myAL1.Add(cutarray[p - 1, 12]);
                            myAL1.Add(cutarray[p - 1, 13]);
                            myAL1.Add(cutarray[p - 1, 14]);
                        }
                        // The list must come before codestrings, because the open handler
                        // deserializes two objects from the stream in exactly this order.
                        bformatter1.Serialize(file1, myAL1);
                        bformatter1.Serialize(file1, codestrings);
                        file1.Close();


                    }




                    if (strsessionname == "")
                    {
                        // Shown only when no session name exists yet; a cancelled dialog writes
                        // nothing and leaves the name empty.
                        SaveFileDialog sfd = new SaveFileDialog();
                        sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                        sfd.Filter = "Binary Files (*.bin)|*.bin|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
                        if (sfd.ShowDialog(this) == DialogResult.OK)
                        {
                            try
                            {

                                String strsession = sfd.FileName;
                                // The name is kept so that later Save clicks write to it directly
                                // without a dialog.
                                strsessionname = sfd.FileName;

                                file1 = new FileStream(strsessionname, FileMode.OpenOrCreate, FileAccess.Write);
                                filelabel.Text = strsessionname;
                                bformatter1 = new BinaryFormatter();
                                myAL1 = new ArrayList();
                                // Same flattening as the branch above: 15 values per row, then
                                // codestrings.
                                cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                                for (int p = 1; p <= cutarraylength; p++)
                                {
                                    myAL1.Add(cutarray[p - 1, 0]);
                                    myAL1.Add(cutarray[p - 1, 1]);
                                    myAL1.Add(cutarray[p - 1, 2]);
                                    myAL1.Add(cutarray[p - 1, 3]);
                                    myAL1.Add(cutarray[p - 1, 4]);
                                    myAL1.Add(cutarray[p - 1, 5]);
                                    myAL1.Add(cutarray[p - 1, 6]);
                                    myAL1.Add(cutarray[p - 1, 7]);
                                    myAL1.Add(cutarray[p - 1, 8]);
                                    myAL1.Add(cutarray[p - 1, 9]);
                                    myAL1.Add(cutarray[p - 1, 10]);
                                    myAL1.Add(cutarray[p - 1, 11]);
                                    myAL1.Add(cutarray[p - 1, 12]);
                                    myAL1.Add(cutarray[p - 1, 13]);
                                    myAL1.Add(cutarray[p - 1, 14]);
                                }
                                bformatter1.Serialize(file1, myAL1);
                                bformatter1.Serialize(file1, codestrings);
                                file1.Close();



                            }
                            catch (Exception g)
                            {
                                // Errors inside the dialog path are reported here and marked as
                                // failed, so the outer catch does not see them.
                                MessageBox.Show("1Failed to Save CodeString:" + g.Message);
                                savefailed = true;
                            }



                        }

                    }







                }


                catch (Exception ex)
                {
                    // Catches failures of the tool refresh and of the direct write to an existing
                    // name.
                    MessageBox.Show("Failed to Save file:" + ex.Message);
                    savefailed = true;
                }
            }
            finally
            {
                // The changed flag stays set when the save failed or the dialog was cancelled.
                if (!savefailed && strsessionname != "")
                    sessionchanged = false;
            }

        }






        /// <summary>
        /// Reads the flat row list and then the codestrings table through sessionBinder, and
        /// rebuilds cutarray and its mirror cutarray2. linenumber is set to the row count. The rows
        /// are then scanned for marker codes in column 0 to restore the program label, the pattern
        /// buttons and the pattern combo box. Any exception is caught and shown, such as a rejected
        /// type, a non-double element or a list whose length is not a whole number of rows. Fields
        /// already replaced at that point stay replaced.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs ea)
        {
            ArrayList myAL = new ArrayList();
            Int32 inttemp1 = 0;
            string strtemp1 = "";
            // tooledge is reset even when the dialog is cancelled.
            tooledge = 0;
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            ofd.Filter = "Binary Files (*.bin)|*.bin|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    String st2prognumber = "";
                    String st4tprogcomment = "";
                    // These controls are cleared before the file is read, so they stay cleared if
                    // the read fails.
                    anglecodetextBox.Text = "";
                    isclosedtextBox.Text = "";
                    textBox31.Text = "";
                    button1.Visible = true;
                    FileStream file = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read);
                    BinaryFormatter bformatter = new BinaryFormatter();
                    // The binder must be in place before the first Deserialize call, or no type
                    // check takes place.
                    bformatter.Binder = new sessionBinder();
                    myAL = (ArrayList)bformatter.Deserialize(file);
                    inttemp1 = myAL.Count;
                    strtemp1 = inttemp1.ToString();
                    // Replaces codestrings as a whole with the stored table, including its tool,
                    // program and pattern entries.
                    codestrings = (Hashtable)bformatter.Deserialize(file);
                    file.Close();
                    // The row count is truncated. With 15 columns, 60 values give 4 rows, and 61
                    // values also give 4 rows; the loop below then reaches j = 60, row 4, which is
                    // out of range and throws.
                    inttemp1 = inttemp1 / _maxNumberOfBlinks;
                    cutarray = new double[inttemp1, _maxNumberOfBlinks];
                    cutarray2 = new double[inttemp1, _maxNumberOfBlinks];

                    textBox31.Text = "";
                    double x;
                    int j;
                    int k;
                    for (j = 0; j < myAL.Count; j++)
                    {
                        // j and _maxNumberOfBlinks divide as integers, so Floor does not change
                        // the result. The row is j / N and the column k is the remainder. With N =
                        // 15, j = 32 gives row 2, column 2.
                        x = j / _maxNumberOfBlinks;
                        x = Math.Floor(x);
                        int temp1int = (int)x;
                        k = j - (temp1int * _maxNumberOfBlinks);
                        // The unboxing cast needs every element to be a boxed double, which is
                        // what the save paths write; any other type throws InvalidCastException.
                        x = (double)myAL[j];
                        cutarray[temp1int, k] = x;
                    }
                    // The append handlers grow the table from cutarray2, so the mirror has to
                    // match the loaded table.
                    Array.Copy(cutarray, cutarray2, cutarray.Length);
                    strsessionname = ofd.FileName;
                    filelabel.Text = strsessionname;
                    // This is the same relation the append handlers keep: the row count equals
                    // linenumber, and the last row, index linenumber − 1, is the blank row the
                    // next append fills.
                    linenumber = inttemp1;
                    setlineandangles();

                    selectpatterncomboBox.Items.Clear();

                    // The scan stops before the last row, which is the blank row kept for the next
                    // line.
                    for (j = 0; j < linenumber - 1; j++)
                    {
                       
                        // 9999 marks a program row, and the label is built from the programnumber
                        // and programcomment entries. If only the comment exists, it is appended
                        // to whatever text the label already had.
                        if (cutarray[j, 0] == 9999)
                        {
                            if (codestrings["programnumber"] != null)
                            {
                                st2prognumber = codestrings["programnumber"].ToString();
                                st4tprogcomment = Convert.ToString(codestrings["programcomment"]);
                                programlabel.Text = "Program # " + st2prognumber;
                            }
                            if (codestrings["programcomment"] != null)
                            {
                                st4tprogcomment = codestrings["programcomment"].ToString();
                                programlabel.Text = programlabel.Text + "   " + st4tprogcomment;
                            }
                        }

                        // Markers are handled in row order, so endpatternbutton ends up visible
                        // when a 1123 row comes after the last 9123 row, and hidden when a 9123
                        // row is last.
                        if (cutarray[j, 0] == 1123)
                        {
                            endpatternbutton.Visible = true;
                        }
                        if (cutarray[j, 0] == 9123)
                        {
                            startpatternbutton.Visible = true;
                            endpatternbutton.Visible = false;
                            // Column 12 holds the pattern number n, and patternint is left at one
                            // above the last n found. Each pattern row adds the item "n **
                            // comment" when "patterncomment" + n exists, and just n otherwise. For
                            // example, n = 3 with the comment "left" gives "3 ** left".
                            patternint = (int)cutarray[j, 12];
                            patternint++;
                            if ((codestrings["patterncomment" + (patternint - 1).ToString()]) != null)
                            {
                                selectpatterncomboBox.Items.Add((patternint - 1) + " ** " + codestrings["patterncomment" + (patternint - 1)].ToString());
                            }
                            if ((codestrings["patterncomment" + (patternint - 1).ToString()]) == null)
                            {
                                selectpatterncomboBox.Items.Add((patternint - 1));
                            }

                            // Convert.ToString turns a missing entry into an empty string, so a
                            // pattern without a comment shows "Pattern# 3  ".
                            patternlabel.Text = "Pattern# " + (patternint - 1).ToString() + "  " + Convert.ToString(codestrings["patterncomment" + (patternint - 1)]);

                        }




                    }

                    angleinfotextBox.Text = linesandangles;
                    tooltext();
                    redraw();
                    // A freshly loaded session counts as unchanged, so closing right away does not
                    // prompt.
                    sessionchanged = false;
                    angleinfolabel.Text = "Linenumbers=" + linenumber;
                }
                catch (Exception g)
                {
                    MessageBox.Show("Failed to find input:" + g.Message);
                }
            }
        }




        /// <summary>
        /// Always asks for a file name, even when strsessionname is already set. The tool refresh
        /// runs before the dialog, so it happens even if the dialog is cancelled. On OK the chosen
        /// file becomes strsessionname. sessionchanged is cleared only after both objects are
        /// written; an exception leaves it set.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            sfd.Filter = "Binary Files (*.bin)|*.bin|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
            try
            {
                if (codestrings["tool1"] != null)
                {
                    changetools();
                }
                if (codestrings["tool1"] == null)
                {
                    savetools();
                }
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    String strsession = sfd.FileName;
                    strsessionname = sfd.FileName;
                    // Opened with OpenOrCreate like the Save path, so an existing file is not
                    // truncated first.
                    Stream file12 = new FileStream(strsession, FileMode.OpenOrCreate, FileAccess.Write);
                    filelabel.Text = strsessionname;
                    BinaryFormatter bformatter12 = new BinaryFormatter();
                    ArrayList myAL12 = new ArrayList();
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                    string sizeofarray = cutarraylength.ToString();
                    // Same layout as the other save paths: 15 values per row in row order, then
                    // codestrings.
                    for (int p = 1; p <= cutarraylength; p++)
                    {
                        myAL12.Add(cutarray[p - 1, 0]);
                        myAL12.Add(cutarray[p - 1, 1]);
                        myAL12.Add(cutarray[p - 1, 2]);
                        myAL12.Add(cutarray[p - 1, 3]);
                        myAL12.Add(cutarray[p - 1, 4]);
                        myAL12.Add(cutarray[p - 1, 5]);
                        myAL12.Add(cutarray[p - 1, 6]);
                        myAL12.Add(cutarray[p - 1, 7]);
                        myAL12.Add(cutarray[p - 1, 8]);
                        myAL12.Add(cutarray[p - 1, 9]);
                        myAL12.Add(cutarray[p - 1, 10]);
                        myAL12.Add(cutarray[p - 1, 11]);
                        myAL12.Add(cutarray[p - 1, 12]);
                        myAL12.Add(cutarray[p - 1, 13]);
                        myAL12.Add(cutarray[p - 1, 14]);
                    }
                    bformatter12.Serialize(file12, myAL12);
                    bformatter12.Serialize(file12, codestrings);
                    file12.Close();
                    sessionchanged = false;
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to Save file:" + ex.Message);
            }
        }

        /// <summary>
        /// Runs two separate prompts: the session if sessionchanged is set, then the text in
        /// textBox9 if programchanged is set. The session part never cancels closing, even when its
        /// save fails or its dialog is cancelled. Only the text part can keep the window open.
        /// </summary>
        private void AngleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first, so it does not run while the prompts are shown.
            timer01.Enabled = false;
            Stream file1;
            BinaryFormatter bformatter1;
            ArrayList myAL1;

            try
            {
                if (sessionchanged)
                {
                    if (MessageBox.Show("Do you want to save changes to your session?", "My Application", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        // Same tool refresh as the Save menu, done before either write path.
                        if (codestrings["tool1"] != null)
                        {
                            changetools();
                        }
                        if (codestrings["tool1"] == null)
                        {
                            savetools();
                        }

                        try
                        {
                            // A known session name is written directly. Otherwise a dialog asks
                            // for one, following the same steps as the Save menu.
                            if (strsessionname != "")
                            {
                                file1 = new FileStream(strsessionname, FileMode.OpenOrCreate, FileAccess.Write);
                                bformatter1 = new BinaryFormatter();
                                myAL1 = new ArrayList();
                                cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                                for (int p = 1; p <= cutarraylength; p++)
                                {
                                    myAL1.Add(cutarray[p - 1, 0]);
                                    myAL1.Add(cutarray[p - 1, 1]);
                                    myAL1.Add(cutarray[p - 1, 2]);
                                    myAL1.Add(cutarray[p - 1, 3]);
                                    myAL1.Add(cutarray[p - 1, 4]);
                                    myAL1.Add(cutarray[p - 1, 5]);
                                    myAL1.Add(cutarray[p - 1, 6]);
                                    myAL1.Add(cutarray[p - 1, 7]);
                                    myAL1.Add(cutarray[p - 1, 8]);
                                    myAL1.Add(cutarray[p - 1, 9]);
                                    myAL1.Add(cutarray[p - 1, 10]);
                                    myAL1.Add(cutarray[p - 1, 11]);
                                    myAL1.Add(cutarray[p - 1, 12]);
                                    myAL1.Add(cutarray[p - 1, 13]);
                                    myAL1.Add(cutarray[p - 1, 14]);
                                }
                                bformatter1.Serialize(file1, myAL1);
                                bformatter1.Serialize(file1, codestrings);
                                file1.Close();

                            }




                            if (strsessionname == "")
                            {
                                SaveFileDialog sfd = new SaveFileDialog();
                                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                                sfd.Filter = "Binary Files (*.bin)|*.bin|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
                                if (sfd.ShowDialog(this) == DialogResult.OK)
                                {
                                    try
                                    {

                                        String strsession = sfd.FileName;
                                        strsessionname = sfd.FileName;

                                        file1 = new FileStream(strsessionname, FileMode.OpenOrCreate, FileAccess.Write);
                                        filelabel.Text = strsessionname;
                                        bformatter1 = new BinaryFormatter();
                                        myAL1 = new ArrayList();
                                        cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                                        for (int p = 1; p <= cutarraylength; p++)
                                        {
                                            myAL1.Add(cutarray[p - 1, 0]);
                                            myAL1.Add(cutarray[p - 1, 1]);
                                            myAL1.Add(cutarray[p - 1, 2]);
                                            myAL1.Add(cutarray[p - 1, 3]);
                                            myAL1.Add(cutarray[p - 1, 4]);
                                            myAL1.Add(cutarray[p - 1, 5]);
                                            myAL1.Add(cutarray[p - 1, 6]);
                                            myAL1.Add(cutarray[p - 1, 7]);
                                            myAL1.Add(cutarray[p - 1, 8]);
                                            myAL1.Add(cutarray[p - 1, 9]);
                                            myAL1.Add(cutarray[p - 1, 10]);
                                            myAL1.Add(cutarray[p - 1, 11]);
                                            myAL1.Add(cutarray[p - 1, 12]);
                                            myAL1.Add(cutarray[p - 1, 13]);
                                            myAL1.Add(cutarray[p - 1, 14]);
                                        }
                                        bformatter1.Serialize(file1, myAL1);
                                        bformatter1.Serialize(file1, codestrings);
                                        file1.Close();



                                    }
                                    catch (Exception g)
                                    {
                                        MessageBox.Show("1Failed to Save CodeString:" + g.Message);
                                    }



                                }

                            }

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Failed to Save file:" + ex.Message);
                        }
                        finally
                        {
                            // Cleared whether the save succeeded, failed or was cancelled, so
                            // closing does not ask about the session again.
                            sessionchanged = false;
                        }
                    }
                    // Also reached when the answer is No, which discards the session changes.
                    sessionchanged = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to Save Session:" + ex.Message);
            }



            // The text save is separate from the session. It writes textBox9 to strfilename, or to
            // a name chosen in a dialog.
            if (programchanged)
            {
                if (MessageBox.Show("Do you want to save changes to your text?", "My Application", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    try
                    {
                        StreamWriter sw;


                        if (strfilename != "")
                        {
                            // FileMode.Create truncates an existing file, so the text replaces the
                            // whole file content.
                            sw = new StreamWriter(new FileStream(strfilename, FileMode.Create, FileAccess.Write));
                            sw.Write(textBox9.Text);
                            sw.Close();
                        }

                        if (strfilename == "")
                        {
                            SaveFileDialog sfd = new SaveFileDialog();
                            sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                            // The text dialog lists tape files (*.t) first instead of binary
                            // session files.
                            sfd.Filter = "Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
                            if (sfd.ShowDialog(this) == DialogResult.OK)
                            {


                                String strsession = sfd.FileName;
                                strfilename = sfd.FileName;
                                label82.Text = strfilename;
                                // The StreamWriter path constructor overwrites an existing file.
                                sw = new StreamWriter(strsession);
                                sw.Write(textBox9.Text);
                                sw.Close();




                            }

                        }

                        // A cancelled save dialog leaves the name empty, and the window then stays
                        // open with its text.
                        e.Cancel = strfilename == "";
                        // programchanged stays set while closing is cancelled, so the next close
                        // attempt prompts again.
                        programchanged = e.Cancel;

                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show("Failed to Save file:" + ex.Message);
                        // A write error keeps the window open, so the unsaved text is not lost.
                        e.Cancel = true;
                    }
                }
                else
                {
                    // On No, the flag is cleared and e.Cancel stays false, so closing goes ahead.
                    programchanged = false;
                    Close();
                }
            }
        }

        /// <summary>
        /// Resets NtextBox to startProgramInt and runs button48_Click with the same sender and
        /// arguments. It then clears the generated text, sets arrayindex to 1 and textBox11 to "0",
        /// and stops the timer. cutarray and linenumber are left unchanged. Only redraw is guarded,
        /// and its error is shown as a message.
        /// </summary>
        private void resetgcodebutton_Click(object sender, EventArgs e)
        {
            NtextBox.Text = startProgramInt;
            button48_Click(sender, e);
            refresh = 0;
            textBox9.Text = "";
            button12.Show();
            button6.Show();
            arrayindex = 1;
            textBox11.Text = "0";
            debugcodex = "";
            debugcodey = "";
            timer01.Enabled = false;
            isclosed = false;
            try
            {
                redraw();
            }
            catch (Exception g)
            {
                MessageBox.Show("You must enter a value    " + g.Message);
            }
        }


        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless help window.
            Form fa = new AnglesHelp();
            fa.Show();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Stops the timer and shows the tab control and button1 again.
            timer01.Enabled = false;
            tabControl1.Visible = true;
            button1.Visible = true;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking, and this handler sets
            // hidepanel to true either way. Both radio handlers set refresh back to 0.
            timer01.Enabled = false;
            hidepanel = true;
            refresh = 0;
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            hidepanel = false;
            refresh = 0;
        }



        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The edit commands act on the current selection in textBox9 through the clipboard.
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

        private void angleeditcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change of selection hides all three edit boxes and their labels.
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
        /// Appends a rapid move row, using the same growth steps as every append handler. For
        /// example, with linenumber = 3, rows 0 and 1 hold lines and row 2 is blank. A 4-row table
        /// is allocated, the 3 rows of cutarray2 are copied into it, row 2 is filled, cutarray2 is
        /// copied back from it, and linenumber becomes 4, leaving row 3 blank.
        /// </summary>
        private void xrapid_Click(object sender, EventArgs e)
        {
            // Reference to the current table, put back by the catch if parsing fails.
            double[,] cutarraybefore = cutarray;
            try
            {
                // One row more than linenumber, so a blank row remains after this line is written.
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                // When linenumber is 1 there are no rows to carry over, so cutarray2 is only
                // reallocated.
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    // Array.Copy treats the two-dimensional arrays as flat sequences in row order,
                    // so the smaller cutarray2 fills the leading rows.
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                // Column 0 gets code 0 and column 1 gets 1. Column 2 receives the X value from the
                // text box, and column 7 the 1-based line number.
                cutarray[linenumber - 1, 0] = 000;
                cutarray[linenumber - 1, 1] = 1;
                // A parse failure throws after cutarray was replaced but before cutarray2 and
                // linenumber change; the catch puts the table back.
                cutarray[linenumber - 1, 2] = double.Parse(XraptextBox.Text);
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 0;
                cutarray[linenumber - 1, 11] = 0;
                cutarray[linenumber - 1, 12] = 0;
                // cutarray2 is resized and refilled so that it stays equal to cutarray for the
                // next append.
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
                MessageBox.Show("Value is in incorrest format");
                cutarray = cutarraybefore;
            }

        }

        /// <summary>
        /// Appends a feed move row: code 111 in column 0, the X value from XfeedtextBox in column
        /// 2, and the feed rate from feedtextBox in column 6. If either text does not parse as a
        /// double, the catch shows the message.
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
                {
                    cutarray[linenumber - 1, 0] = 111;
                    cutarray[linenumber - 1, 1] = 1;
                    cutarray[linenumber - 1, 2] = double.Parse(XfeedtextBox.Text);
                    cutarray[linenumber - 1, 3] = 0;
                    cutarray[linenumber - 1, 4] = 0;
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = double.Parse(feedtextBox.Text);
                    cutarray[linenumber - 1, 7] = linenumber;
                    cutarray[linenumber - 1, 8] = 0;
                    cutarray[linenumber - 1, 9] = 0;
                    cutarray[linenumber - 1, 10] = 0;
                    cutarray[linenumber - 1, 11] = 0;
                    cutarray[linenumber - 1, 12] = 0;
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
                MessageBox.Show("A Decimal value is required:  Value is in incorrest format");
            }
        }

        /// <summary>
        /// Appends a text row with code 1000. Column 12 holds codeint, the key under which the
        /// comment text is stored in codestrings. codeint then advances so each text row gets its
        /// own key.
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

                cutarray[linenumber - 1, 0] = 1000;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 2;
                cutarray[linenumber - 1, 9] = 1;
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = codeint;

                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                string stemp1 = commenttextBox1.Text;
                // Hashtable.Add throws ArgumentException when codeint is already a key, and the
                // catch then shows its message.
                codestrings.Add(codeint, stemp1);
                codeint++;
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
        /// Appends the fixed code G40 through morgcode.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            MorGcode = "G40";
            morgcode();            

        }

        /// <summary>
        /// Shared by the code buttons. It appends a row with code 1002 and stores the string in
        /// MorGcode under key codeint in codestrings, so each caller must set MorGcode first.
        /// Columns 8 to 11 are set like the comment row. A duplicate key makes Add throw, and the
        /// catch shows the message.
        /// </summary>
        void morgcode()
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
                cutarray[linenumber - 1, 9] = 1;
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
                cutarray[linenumber - 1, 12] = codeint;

                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                // The text is stored under the same codeint value that was written to column 12 of
                // the new row; codeint is incremented afterwards.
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





        private void button28_Click(object sender, EventArgs e)
        {
            // The text box content is stored as it is, without any check; an empty box stores an
            // empty string.
            MorGcode = G15textBox.Text;
            morgcode();
        }


        private void button27_Click(object sender, EventArgs e)
        {
            try
            {
                // The feed value is parsed first, so invalid input never reaches morgcode. The
                // format "0.0###" keeps one to four decimals: 10 gives "G01 F10.0" and 0.123456
                // gives "G01 F0.1235".
                MorGcode = "G01 F" + double.Parse(ftextBox.Text).ToString("0.0###");
                morgcode();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format: IPM, Decimal value only F will be added");
            }
        }

        private void button35_Click(object sender, EventArgs e)
        {
            // The content of G41textBox is stored unchecked, as with the other text box codes.
            MorGcode = G41textBox.Text;
            morgcode();

        }

        private void button36_Click(object sender, EventArgs e)
        {
            MorGcode = G42textBox.Text;
            morgcode();

        }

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
            // The content of G71textBox is stored unchecked.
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
            // The box text is appended with no separator: "M53" + "7" gives "M537".
            MorGcode = "M53" + M53textBox.Text;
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
        /// Appends a row with code 111: the Z value in column 5, the feed rate in column 6, and 2
        /// in column 11. Column 2 stays 0. If either text box does not parse as a double, the catch
        /// shows the message.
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
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }

                cutarray[linenumber - 1, 0] = 111;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = double.Parse(ZlocationtextBox1.Text);
                cutarray[linenumber - 1, 6] = double.Parse(feedratetextBox22.Text);
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 0;
                cutarray[linenumber - 1, 11] = 2;
                cutarray[linenumber - 1, 12] = 0;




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
                MessageBox.Show("Value is in incorrest format");
            }

        }


    }
}
