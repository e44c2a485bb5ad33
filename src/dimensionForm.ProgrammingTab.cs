/*
 * Event handlers on a Windows Forms tab that build a machining program as a table of numeric rows,
 * one row per program line, and that also manage machine settings and a few helper tools. Every
 * handler that adds a line follows one pattern. It allocates cutarray with linenumber + 1 rows,
 * copies the earlier rows from cutarray2 and fills row linenumber - 1. It then copies the result
 * back into a fresh cutarray2, increments linenumber and calls setlineandangles before refreshing
 * the line label and angleinfotextBox. Rows that carry text store a key in column 12 and put the
 * text in codestrings under codeint. Other handlers save and load a thirteen-line settings file,
 * compute spindle RPM or surface speed, preset line numbering and step the zoom value.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class dimensionForm
    {
        #region Dimension tab control

        /// <summary>
        /// Appends one row whose only non-zero data are column 5, parsed from ZraptextBox14, column
        /// 7 and column 11, which is set to 2. The table always keeps one spare all-zero row at the
        /// end. With linenumber 3, cutarray2 holds 3 rows and cutarray is created with 4. The copy
        /// fills rows 0 to 2, row 2 (the spare copied from cutarray2) is overwritten, and row 3
        /// becomes the new spare. A parse failure leaves linenumber and cutarray2 unchanged, so the
        /// next add rebuilds from them.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // Array.Copy treats both rectangular arrays as flat row-major sequences, and the
                // column count is the same, so copying cutarray2.Length elements moves whole rows.
                // This depends on cutarray2 having exactly linenumber rows, which every add
                // handler keeps by reallocating it just before incrementing linenumber.
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                // For the first line there is nothing to carry over, so cutarray2 is only replaced
                // and whatever it held before is discarded.
                if (linenumber == 1)
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber > 1)
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);

                cutarray[linenumber - 1, 0] = 0;
                cutarray[linenumber - 1, 1] = 0;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = 0;
                cutarray[linenumber - 1, 4] = 0;
                // Double.Parse uses the current culture, so the decimal separator must match the
                // system settings; any other text throws into the catch below.
                cutarray[linenumber - 1, 5] = Double.Parse(ZraptextBox14.Text);
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 0;
                cutarray[linenumber - 1, 11] = 2;
                cutarray[linenumber - 1, 12] = 0;

                // cutarray2 is the saved copy that the next add starts from, and it is replaced
                // only once the row is complete.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);

                linenumber++;
                setlineandangles();

                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;

                // Calling the handler directly runs it even when the new text equals the old one;
                // setting Text alone raises TextChanged only when the text actually changes.
                angleinfotextBox_TextChanged(sender, e);
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format: Decimal value required");
            }
        }

        /// <summary>
        /// Appends an arc row. Column 0 holds 222 for G02radioButton, 333 for G03radioButton, or
        /// stays 0 if neither is checked. Column 10 holds the cut side, 1 inside or 2 outside.
        /// Columns 1 to 9 hold the start angle, degrees, centre X and Y, a zero, the tool diameter,
        /// the line number, the circle radius and the feed rate. Column 11 is set to 1.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            // A failed parse puts the table back, so the half-filled row is not cut.
            double[,] cutarraybefore = cutarray;
            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber > 1)
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);

                string direction = "";
                if (G02radioButton.Checked)
                {
                    cutarray[linenumber - 1, 0] = 222;
                    direction = "Clockwise";
                }
                if (G03radioButton.Checked)
                {
                    cutarray[linenumber - 1, 0] = 333;
                    direction = "CounterClockwise";
                }
                // Without a cut side no arc row is added, and the table is put back.
                if (!insidecircleradioButton.Checked && !outsidecircleradioButton.Checked)
                {
                    MessageBox.Show("You must chose inside circle or outside circle");
                    cutarray = cutarraybefore;
                    return;
                }
                // If both cut-side buttons report checked, the outside value is written last and
                // is the one kept.
                if (insidecircleradioButton.Checked)
                    cutarray[linenumber - 1, 10] = 1;
                if (outsidecircleradioButton.Checked)
                    cutarray[linenumber - 1, 10] = 2;
                {
                    // The parses run in box order, so the first box with bad text stops the add
                    // and the catch restores cutarray; linenumber and the saved rows are not yet
                    // changed at that point.
                    cutarray[linenumber - 1, 1] = Double.Parse(startangletextBox.Text);
                    cutarray[linenumber - 1, 2] = Double.Parse(degreestextBox.Text);
                    cutarray[linenumber - 1, 3] = Double.Parse(XCenterBox.Text);
                    cutarray[linenumber - 1, 4] = Double.Parse(YCenterBox.Text);
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = Double.Parse(ToolDiameterBox.Text);
                    cutarray[linenumber - 1, 7] = linenumber;
                    cutarray[linenumber - 1, 8] = Double.Parse(RadiusOfCircleBox.Text);
                    cutarray[linenumber - 1, 9] = Double.Parse(FeedRateCircletextBox.Text);

                    cutarray[linenumber - 1, 11] = 1;
                    cutarray[linenumber - 1, 12] = 0;

                    // cutarray2 is replaced only after every parse has succeeded, so a failed arc
                    // leaves the saved rows as they were.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);

                    linenumber++;
                    setlineandangles();

                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;

                    angleinfotextBox_TextChanged(sender, e);
                }
            }
            catch (Exception ex)
            {
                cutarray = cutarraybefore;
                // Concatenating the exception itself, rather than its Message, shows its full
                // ToString text, including type and stack trace.
                MessageBox.Show("Value is in incorrest format" + ex);
            }
        }

        /// <summary>
        /// Converts between spindle speed and surface speed for a part diameter and writes the
        /// result with one decimal. In RPM mode the imperial formula is surface speed × 12 / (π ×
        /// diameter), so 300 and 2 give 3600 / 6.283 = 573.0. With metric set, the result is
        /// surface speed × 325 / diameter instead, so 300 and 2 give 48750.0.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            try
            {
                if (findrpmradioButton.Checked)
                {
                    double p = Double.Parse(partdiamtextBox.Text);
                    double u = Double.Parse(surfacespeedtextBox.Text);
                    double r = 0;
                    // The imperial line always runs first and the metric line replaces its result.
                    // A diameter of 0 does not throw, because double division yields infinity, or
                    // NaN when the speed is also 0, and that value is shown.
                    r = u * 12 / (p * Math.PI);
                    if (metric)
                        r = u * 325 / p;
                    calculaterpmtextBox.Text = r.ToString("0.0");
                }
                // In this mode surfacespeedtextBox is read as the RPM, matching the labels swapped
                // by findsurfacespeedradioButton_CheckedChanged. For imperial units, 500 RPM on a
                // diameter of 2 gives 500 × 2 × π / 12 = 261.8; for metric it gives 500 × 2 / 325
                // = 3.1.
                if (findsurfacespeedradioButton.Checked)
                {
                    double p = Double.Parse(partdiamtextBox.Text);
                    double u = 0;
                    double r = Double.Parse(surfacespeedtextBox.Text);
                    u = r * p * Math.PI / 12;
                    if (metric)
                        u = r * p / 325;
                    calculaterpmtextBox.Text = u.ToString("0.0");
                }
            }
            catch (System.Exception ex)
            {
                // Any parse error lands here, a blank box included, and only the exception's
                // Message is shown.
                MessageBox.Show("You must enter a value    " + ex.Message);
            }
        }

        /// <summary>
        /// Preset numbering: each button sets the displayed start number and startProgramInt, which
        /// is kept as a string, to a fixed value. This one and the nine after it leave increment
        /// unchanged.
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
        /// Unlike the start-only presets, these three also set increment and show it. This one
        /// gives start 1 with step 1, button64 gives start 10 with step 5, and button63 gives start
        /// 10 with step 10.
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
        /// Relabels the calculator for RPM mode and clears the previous result, so a value computed
        /// in the other mode is not left showing.
        /// </summary>
        private void findrpmradioButton_CheckedChanged(object sender, EventArgs e)
        {
            label205.Text = "RPM";
            label203.Text = "Surface Footage";
            button46.Text = "Calculate RPM";
            calculaterpmtextBox.Text = "";
        }

        /// <summary>
        /// Swaps the two labels so the input box is labelled RPM, the way button46_Click reads it
        /// in this mode, and renames the button.
        /// </summary>
        private void findsurfacespeedradioButton_CheckedChanged(object sender, EventArgs e)
        {
            label205.Text = "Surface Footage";
            label203.Text = "RPM";
            button46.Text = "Surface Speed";
            calculaterpmtextBox.Text = "";
        }

        /// <summary>
        /// Records the program number once. It adds a row with 9999 in column 0, the number in
        /// column 1 and ones in columns 8 to 12. It stores the number and the comment text in
        /// codestrings under "programnumber" and "programcomment". A null lookup counts as not yet
        /// entered; once a number is present, the click only shows a message and adds nothing.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (codestrings["programnumber"] != null)
                    MessageBox.Show("You have already entered a program number");
                if (codestrings["programnumber"] == null)
                {
                    // Int32.Parse runs before any table change, so a non-integer such as "12.5",
                    // or an empty box, goes straight to the catch with the table untouched.
                    int startint = Int32.Parse(starttextBox.Text);
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber > 1)
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    cutarray[linenumber - 1, 0] = 9999;
                    cutarray[linenumber - 1, 1] = startint;
                    cutarray[linenumber - 1, 2] = 0;
                    cutarray[linenumber - 1, 3] = 0;
                    cutarray[linenumber - 1, 4] = 0;
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = 0;
                    cutarray[linenumber - 1, 7] = linenumber;
                    cutarray[linenumber - 1, 8] = 1;
                    cutarray[linenumber - 1, 9] = 1;
                    cutarray[linenumber - 1, 10] = 1;
                    cutarray[linenumber - 1, 11] = 1;
                    cutarray[linenumber - 1, 12] = 1;

                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);

                    string startcomment = startcommenttextBox.Text;
                    if (codestrings["programnumber"] == null)
                    {
                        codestrings.Add("programnumber", (startint).ToString());
                        codestrings.Add("programcomment", startcomment);
                    }
                    if (codestrings["programnumber"] != null)
                    {
                        codestrings["programnumber"] = (startint).ToString();
                        codestrings["programcomment"] = startcomment;
                    }
                    // The label reads the value back from codestrings, so it shows exactly what
                    // was stored.
                    programlabel.Text = "Program # " + codestrings["programnumber"];

                    // The inputs are cleared only after success, so on a failure they keep their
                    // text for correction.
                    starttextBox.Text = "";
                    startcommenttextBox.Text = "";

                    linenumber++;
                    setlineandangles();

                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;

                    angleinfotextBox_TextChanged(sender, e);
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Loads the settings file chosen in comboBox1 from the folder held in path and fills the
        /// settings controls. It then copies them into workshift, Xhomecode, Zhomecode,
        /// oneortwoG71G72, EorF, IorR, endcodes and percent, and sets twolinecannedbool and the G76
        /// controls. Any failure, including no selection in comboBox1 or an unreadable file, shows
        /// a message, and settings already applied stay applied.
        /// </summary>
        private void button116_Click(object sender, EventArgs e)
        {
            string machinecodes = "";
            string unknown1;
            string insertposition = "";
            string[] boxlines = new string[80];
            string[] boxlines2 = new string[80];

            try
            {
                unknown1 = comboBox1.SelectedItem.ToString();

                string[] precutcode;
                // The file name is appended by plain concatenation, so path must end with a
                // directory separator, as button114_Click leaves it.
                StreamReader sr4 = new StreamReader(path + unknown1);

                machinefilename = path + unknown1;
                machinelabel.Text = machinefilename;

                machinecodes = sr4.ReadToEnd();
                sr4.Close();
                char[] delimiterChars = { '\n' };
                string helper = "";

                // Splitting on '\n' alone gives one piece per line plus a final empty piece after
                // the trailing newline that button114_Click writes; the loop stops before that
                // last piece.
                precutcode = machinecodes.Split(delimiterChars);

                // Each line is matched by comparing its text with the line at a fixed position,
                // not by index, and its label is cut off by length. The lengths are baudrate 8,
                // parity 6, stopbits 8, databits 8, flow control 12, workshift 9, Endcode 7,
                // XHomeposition 13, oneortwo 8, ZHomeposition 13, EorF 4, IorR 4 and percent 7,
                // the labels button114_Click writes. Between 2 and 12 pieces, or a line shorter
                // than its prefix, throws into the catch. A file with no newline at all skips the
                // loop.
                for (int i = 0; i < precutcode.Length - 1; i++)
                {
                    helper = precutcode[i];
                    if (helper == precutcode[0])
                    {
                        helper = helper.Remove(0, 8);
                        BaudRateComboBox.Text = helper;
                    }
                    if (helper == precutcode[1])
                    {
                        helper = helper.Remove(0, 6);
                        paritycomboBox.Text = helper;
                    }
                    if (helper == precutcode[2])
                    {
                        helper = helper.Remove(0, 8);
                        stopbitscomboBox.Text = helper; ;
                    }
                    if (helper == precutcode[3])
                    {
                        helper = helper.Remove(0, 8);
                        databitscomboBox.Text = helper;
                    }
                    if (helper == precutcode[4])
                    {
                        helper = helper.Remove(0, 12);
                        handshakecomboBox.Text = helper;
                    }
                    if (helper == precutcode[5])
                    {
                        helper = helper.Remove(0, 9);
                        workshifttextBox.Text = helper;
                    }
                    if (helper == precutcode[6])
                    {
                        helper = helper.Remove(0, 7);
                        endcodetextBox.Text = helper;
                    }
                    if (helper == precutcode[7])
                    {
                        helper = helper.Remove(0, 13);
                        homepositiontextBox.Text = helper;
                    }
                    if (helper == precutcode[8])
                    {
                        helper = helper.Remove(0, 8);
                        oneortwolinetextBox.Text = helper;
                    }
                    if (helper == precutcode[9])
                    {
                        helper = helper.Remove(0, 13);
                        zhometextBox.Text = helper;
                    }
                    if (helper == precutcode[10])
                    {
                        helper = helper.Remove(0, 4);
                        eorftextBox.Text = helper;
                    }
                    if (helper == precutcode[11])
                    {
                        helper = helper.Remove(0, 4);
                        iorrtextBox.Text = helper;
                    }
                    if (helper == precutcode[12])
                    {
                        helper = helper.Remove(0, 7);
                        percentcomboBox.Text = helper;
                    }
                }

                // The fields are read back from the controls rather than from the parsed lines, so
                // any setting the file did not reach keeps whatever its control showed before.
                workshift = workshifttextBox.Text;
                Xhomecode = homepositiontextBox.Text;
                Zhomecode = zhometextBox.Text;
                oneortwoG71G72 = oneortwolinetextBox.Text;

                // A value containing '1' selects the one-line form and one containing '2' selects
                // the two-line form. If it contains both, the second block runs last and the
                // two-line form wins. If it contains neither, twolinecannedbool and the radio
                // buttons keep their previous state. Both blocks hide g76finishcuttextBox and
                // label247.
                if (oneortwoG71G72.IndexOf('1') > -1)
                {
                    twolinecannedbool = false;
                    g76finishcuttextBox.Visible = false;
                    label247.Visible = false;
                    g76onelineradioButton.Checked = true;
                    g76onelineradioButton.Visible = true;
                    g76twolineradioButton.Visible = false;
                }
                if (oneortwoG71G72.IndexOf('2') > -1)
                {
                    twolinecannedbool = true;
                    g76finishcuttextBox.Visible = false;
                    label247.Visible = false;
                    g76twolineradioButton.Checked = true;
                    g76onelineradioButton.Visible = false;
                    g76twolineradioButton.Visible = true;
                }
                EorF = eorftextBox.Text;
                if (EorF.IndexOf('E') > -1)
                    EorF = "E";
                if (EorF.IndexOf('F') > -1)
                    EorF = "F";
                IorR = iorrtextBox.Text;
                if (IorR.IndexOf('R') > -1)
                    IorR = "R";
                if (IorR.IndexOf('I') > -1)
                    IorR = "I";
                // The end codes always get a CR LF and a percent sign appended, so "M30" becomes
                // "M30", a new line, then "%".
                endcodes = endcodetextBox.Text + "\r\n%";
                string percentagesign = percentcomboBox.Text;
                // percent changes only for text containing both 'N' and 'o', as in "No", or both
                // 'Y' and 's', as in "Yes". The test is case-sensitive, so "no" or "NO" leaves
                // percent at its previous value.
                if (percentagesign.IndexOf('N') > -1 && percentagesign.IndexOf('o') > -1)
                    percent = false;
                if (percentagesign.IndexOf('Y') > -1 && percentagesign.IndexOf('s') > -1)
                    percent = true;
            }
            catch (Exception ea)
            {
                MessageBox.Show("Failed to open file:" + ea.Message);
            }
        }

        /// <summary>
        /// Writes the current settings controls to a file of the user's choice, in the layout that
        /// button116_Click and button113_Click read back. Each value follows its label directly,
        /// every line including the last ends with '\n', and the thirteen lines must stay in this
        /// order.
        /// </summary>
        private void button114_Click(object sender, EventArgs e)
        {
            string machinecodes = "";

            // A value that itself contains '\n' becomes extra lines in the file and shifts every
            // later setting when the file is read back.
            machinecodes = "baudrate" + BaudRateComboBox.Text + "\nparity" + paritycomboBox.Text + "\nstopbits" + stopbitscomboBox.Text + "\ndatabits" + databitscomboBox.Text
                + "\nflow control" + handshakecomboBox.Text + "\nworkshift" + workshifttextBox.Text
                + "\nEndcode" + endcodetextBox.Text + "\nXHomeposition" + homepositiontextBox.Text + "\noneortwo" + oneortwolinetextBox.Text + "\nZHomeposition" + zhometextBox.Text + "\nEorF" + eorftextBox.Text
                + "\nIorR" + iorrtextBox.Text + "\npercent" + percentcomboBox.Text + "\n";

            try
            {
                // Cancelling the dialog writes nothing and leaves programchanged and comboBox1 as
                // they were.
                SaveFileDialog pcc = new SaveFileDialog();
                pcc.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                pcc.Filter = "Lathe Setting Files(*.lsr)|*.lsr|Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
                if (pcc.ShowDialog(this) == DialogResult.OK)
                {
                    string pathh = pcc.FileName;

                    machinefilename = pcc.FileName;

                    StreamWriter sw1;

                    sw1 = new StreamWriter(pathh);
                    sw1.Write(machinecodes);
                    sw1.Close();
                    // programchanged is cleared only after the writer has closed without an
                    // exception.
                    programchanged = false;
                    comboBox1.Items.Clear();
                    // FileInfo resolves "readme.lsr" against the current working directory and the
                    // file need not exist; path becomes that directory with its trailing
                    // separator. A settings file saved elsewhere, or with another extension, is
                    // written but does not appear in the refreshed list.
                    FileInfo curfile = new FileInfo("readme.lsr");
                    testpath = curfile.FullName.ToString();
                    path = testpath.Replace("readme.lsr", ""); //MAIN PATH
                    DirectoryInfo di = new DirectoryInfo(path);
                    FileInfo[] files = di.GetFiles("*.lsr");

                    foreach (FileInfo fl in files)
                    {
                        comboBox1.Items.Add(fl.Name);
                    }
                }
            }

            catch (Exception et)
            {
                MessageBox.Show("Failed to Save file:" + et.Message);
            }
        }

        /// <summary>
        /// Loads a settings file picked in an open dialog rather than from the combo list, then
        /// sets the same controls and fields as button116_Click. hasprocessor is set once the
        /// dialog step finishes without an exception.
        /// </summary>
        private void button113_Click(object sender, EventArgs e)
        {
            string[] precutcode;
            string filecontents = "";
            OpenFileDialog tt = new OpenFileDialog();
            tt.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            tt.Filter = "Lathe setting Files (*.lsr)|*.lsr|PSR Files(*.psr)|*.psr|(*.t)|*.t|NC Files(*.NC)|*.NC|All Files (*.*)|*.*";
            try
            {
                if (tt.ShowDialog(this) == DialogResult.OK)
                {
                    StreamReader sr1 = File.OpenText(tt.FileName);
                    machinefilename = tt.FileName;
                    machinelabel.Text = machinefilename;
                    filecontents = sr1.ReadToEnd();
                    sr1.Close();
                    char[] delimiterChars = { '\n' };
                    string helper = "";

                    precutcode = filecontents.Split(delimiterChars);

                    string codeline = precutcode[0];
                    // This uses the same fixed line layout and prefix lengths as button116_Click.
                    for (int i = 0; i < precutcode.Length - 1; i++)
                    {
                        helper = precutcode[i];
                        if (helper == precutcode[0])
                        {
                            helper = helper.Remove(0, 8);
                            BaudRateComboBox.Text = helper;
                        }
                        if (helper == precutcode[1])
                        {
                            helper = helper.Remove(0, 6);
                            paritycomboBox.Text = helper;
                        }
                        if (helper == precutcode[2])
                        {
                            helper = helper.Remove(0, 8);
                            stopbitscomboBox.Text = helper; ;
                        }
                        if (helper == precutcode[3])
                        {
                            helper = helper.Remove(0, 8);
                            databitscomboBox.Text = helper;
                        }
                        if (helper == precutcode[4])
                        {
                            helper = helper.Remove(0, 12);
                            handshakecomboBox.Text = helper;
                        }
                        if (helper == precutcode[5])
                        {
                            helper = helper.Remove(0, 9);
                            workshifttextBox.Text = helper;
                        }
                        if (helper == precutcode[6])
                        {
                            helper = helper.Remove(0, 7);
                            endcodetextBox.Text = helper;
                        }
                        if (helper == precutcode[7])
                        {
                            helper = helper.Remove(0, 13);
                            homepositiontextBox.Text = helper;
                        }
                        if (helper == precutcode[8])
                        {
                            helper = helper.Remove(0, 8);
                            oneortwolinetextBox.Text = helper;
                        }
                        if (helper == precutcode[9])
                        {
                            helper = helper.Remove(0, 13);
                            zhometextBox.Text = helper;
                        }
                        if (helper == precutcode[10])
                        {
                            helper = helper.Remove(0, 4);
                            eorftextBox.Text = helper;
                        }
                        if (helper == precutcode[11])
                        {
                            helper = helper.Remove(0, 4);
                            iorrtextBox.Text = helper;
                        }
                        if (helper == precutcode[12])
                        {
                            helper = helper.Remove(0, 7);
                            percentcomboBox.Text = helper;
                        }
                    }

                    workshift = workshifttextBox.Text;
                    Xhomecode = homepositiontextBox.Text;
                    Zhomecode = zhometextBox.Text;
                    // The derived fields are set in a different order from button116_Click, but
                    // each reads only its own text box, so the results are the same.
                    EorF = eorftextBox.Text;
                    if (EorF.IndexOf('E') > -1)
                        EorF = "E";
                    if (EorF.IndexOf('F') > -1)
                        EorF = "F";
                    endcodes = endcodetextBox.Text + "\r\n%";
                    IorR = iorrtextBox.Text;
                    if (IorR.IndexOf('R') > -1)
                        IorR = "R";
                    if (IorR.IndexOf('I') > -1)
                        IorR = "I";
                    oneortwoG71G72 = oneortwolinetextBox.Text;
                    if (oneortwoG71G72.IndexOf('1') > -1)
                    {
                        twolinecannedbool = false;
                        g76finishcuttextBox.Visible = false;
                        label247.Visible = false;
                        g76onelineradioButton.Checked = true;
                        g76onelineradioButton.Visible = true;
                        g76twolineradioButton.Visible = false;
                    }
                    if (oneortwoG71G72.IndexOf('2') > -1)
                    {
                        twolinecannedbool = true;
                        g76finishcuttextBox.Visible = false;
                        label247.Visible = false;
                        g76twolineradioButton.Checked = true;
                        g76onelineradioButton.Visible = false;
                        g76twolineradioButton.Visible = true;
                    }

                    string percentagesign = percentcomboBox.Text;
                    if (percentagesign.IndexOf('N') > -1 && percentagesign.IndexOf('o') > -1)
                        percent = false;
                    if (percentagesign.IndexOf('Y') > -1 && percentagesign.IndexOf('s') > -1)
                        percent = true;
                }
                hasprocessor = true;
            }

            catch (Exception ee)
            {
                MessageBox.Show("Failed to open file:" + ee.Message);
            }
        }

        /// <summary>
        /// Opens a new non-modal calculator window on every click; the handler keeps no reference
        /// to it.
        /// </summary>
        private void calclatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form calculator = new calculator();
            calculator.Show();
        }

        /// <summary>
        /// Steps zoom up by one only while it is above 0 and below 90, so 89 goes to 90 and then
        /// stops, and a zoom of 0 or less never rises here. Both displays are refreshed even when
        /// the value did not change.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (zoom > 0 && zoom < 90) zoom++;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
        }

        /// <summary>
        /// Steps zoom down by one only while it is above 5, so 6 goes to 5 and 5 stays. Together
        /// with button10_Click, repeated clicks keep zoom between 5 and 90 once it starts in that
        /// range.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            if (zoom > 5) zoom--;
            anglezoomtextBox.Text = zoom.ToString();
            textBox25.Text = zoom.ToString();
        }

        /// <summary>
        /// Adds a tool change as three rows: two code rows holding the text of moptextBox and
        /// mdtextBox, then the tool row. It runs only when a Z side and one of radioButton11 or
        /// radioButton13 are chosen. Otherwise it shows a message for each missing choice and adds
        /// nothing.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            string tools = "";
            // A failure takes back every row this click added, the two code lines included.
            int linenumberbefore = linenumber;
            double[,] cutarraybefore = cutarray, cutarray2before = cutarray2;
            try
            {
                if (!zminusradioButton.Checked && !zplusradioButton.Checked)
                    MessageBox.Show("You must choose which side of the tool Zero is set from");
                if (!radioButton11.Checked && !radioButton13.Checked)
                    MessageBox.Show("You must choose G97(constant speed) or G96 (constant surface footage)");

                if ((radioButton11.Checked || radioButton13.Checked) && (zminusradioButton.Checked || zplusradioButton.Checked))
                {
                    string mop;
                    #region  start tool

                    // Each code row has 1000 in column 0 and its codestrings key in column 12. The
                    // key is the current codeint, which is advanced after the text is stored, so
                    // each text gets its own key.
                    try
                    {
                        mop = moptextBox.Text;
                        cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                        if (linenumber == 1)
                            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                        if (linenumber > 1)
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);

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

                        codestrings.Add(codeint, mop);
                        codeint++;

                        linenumber = linenumber + 1;
                        setlineandangles();

                        angleinfolabel.Text = "Line#" + linenumber.ToString();
                        angleinfotextBox.Text = linesandangles;

                        angleinfotextBox_TextChanged(sender, e);
                    }

                    catch
                    {
                        // An error in this code row is only reported, and the click goes on to the
                        // md row and the tool row.
                        MessageBox.Show("Value is in incorrest format");
                    }

                    #endregion

                    #region  MD  m/sec bypass code
                    // The md row is built exactly like the mop row, with the next codeint as its
                    // key.
                    string md;

                    try
                    {
                        md = mdtextBox.Text;
                        cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                        if (linenumber == 1)
                            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                        if (linenumber > 1)
                            Array.Copy(cutarray2, cutarray, cutarray2.Length);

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

                        codestrings.Add(codeint, md);
                        codeint++;

                        linenumber = linenumber + 1;
                        setlineandangles();

                        angleinfolabel.Text = "Line#" + linenumber.ToString();
                        angleinfotextBox.Text = linesandangles;

                        angleinfotextBox_TextChanged(sender, e);
                    }

                    catch
                    {
                        MessageBox.Show("Value is in incorrest format");
                    }


                    #endregion

                    #region MainCode
                    // main cutting tool code

                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1)
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber > 1)
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    // Column 13 holds the Z side, 1 for zplusradioButton and -1 for
                    // zminusradioButton. This row therefore needs _maxNumberOfBlinks to be at
                    // least 14, one more column than the other rows use.
                    if (zplusradioButton.Checked)
                    { cutarray[linenumber - 1, 13] = 1; }
                    if (zminusradioButton.Checked)
                    { cutarray[linenumber - 1, 13] = -1; }

                    int gpm = 0;
                    // radioButton11 stores 96 in column 2 and radioButton13 stores 97.
                    if (radioButton11.Checked)
                    { gpm = 96; }
                    if (radioButton13.Checked)
                    { gpm = 97; }
                    int gearchange = 0;
                    // A blank gear box means 0; any other text must parse as an integer.
                    if (gearchangetextBox.Text != "")
                    {
                        gearchange = Int32.Parse(gearchangetextBox.Text);
                    }
                    // The radius is rounded to at most three decimals before it is stored, so
                    // 0.03125 becomes "0.031" and tooldiameter becomes 0.031, while 2 becomes
                    // "2.0". tools stays empty if this parse or the gear parse fails, and the
                    // catch then asks for the tool radius.
                    tools = Double.Parse(TooldesciptiontextBox.Text).ToString("0.0##");
                    double feedrateinformation = Double.Parse(textBox43.Text);
                    double tooldesignateboolwhichtool = Double.Parse(StextBox.Text);
                    tooldiameter = Double.Parse(tools);
                    cutarray[linenumber - 1, 0] = 1006;           //  1 give a code to the tool identifier  1006		
                    cutarray[linenumber - 1, 1] = feedrateinformation;
                    cutarray[linenumber - 1, 2] = gpm;
                    cutarray[linenumber - 1, 3] = Double.Parse(offsettextBox.Text);
                    cutarray[linenumber - 1, 4] = Double.Parse(toolnumbertextBox.Text);
                    cutarray[linenumber - 1, 5] = tooldiameter;
                    cutarray[linenumber - 1, 6] = gearchange;
                    cutarray[linenumber - 1, 7] = linenumber;
                    // Column 8 repeats the rounded radius already stored in column 5.
                    cutarray[linenumber - 1, 8] = tooldiameter;
                    cutarray[linenumber - 1, 9] = Double.Parse(spindleontextBox.Text);
                    cutarray[linenumber - 1, 10] = tooldesignateboolwhichtool;
                    cutarray[linenumber - 1, 11] = 1;   // 2dimensional
                    cutarray[linenumber - 1, 12] = codeint;

                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);

                    string stop = stoptextBox.Text;

                    // The tool number is parsed again as an integer, which drops leading zeros
                    // ("05" becomes "5"). It also rejects a value such as "5.5" that the Double
                    // parse above accepted. That throw comes after cutarray2 has been replaced,
                    // and the outer catch restores it. The stop text is appended to the number.
                    toolnumber = Int32.Parse(toolnumbertextBox.Text).ToString() + stoptextBox.Text;
                    offsetnumber = Int32.Parse(offsettextBox.Text).ToString();
                    toollabel.Text = "Tool number" + toolnumber + "   Offset number" + offsetnumber;
                    tooldescription = "(TOOL RADIUS=" + tooldiameter.ToString() + ")";
                    string ss = stop;
                    tooldescriptionlabel.Text = tooldescription + "  " + ss;

                    codestrings.Add(codeint, tooldescription);   // when this tool is selected it will print
                    // codeint is advanced only after the description is stored, so column 12 of
                    // the tool row holds the key of tooldescription.
                    codeint++;
                    #endregion
                    linenumber = linenumber + 1;
                    setlineandangles();

                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;

                    angleinfotextBox_TextChanged(sender, e);
                }
            }
            catch
            {
                // The restore puts back linenumber and both tables, then rebuilds linesandangles
                // and the line display from them.
                linenumber = linenumberbefore;
                cutarray = cutarraybefore;
                cutarray2 = cutarray2before;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber.ToString();
                angleinfotextBox.Text = linesandangles;
                if (tools == "")
                    MessageBox.Show("Enter Tool Radius");
                else
                    MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Appends a spindle row. Column 0 holds 1003, column 1 holds 3 for forward or 4 for
        /// reverse, column 12 holds 6 for G96radioButton or 7 for G97radioButton, and column 3
        /// holds the parsed speed. If no direction or no speed mode is chosen, that column stays 0
        /// and the row is still added.
        /// </summary>
        private void Spindlesendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                string dir = "";
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                if (linenumber > 1)
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);

                cutarray[linenumber - 1, 0] = 1003;
                if (spindleforwardradioButton.Checked)
                {
                    cutarray[linenumber - 1, 1] = 3;
                    dir = "Forward";
                }
                if (spindlereverseradioButton.Checked)
                {
                    cutarray[linenumber - 1, 1] = 4;
                    dir = "Reverse";
                }
                if (G96radioButton.Checked)
                    cutarray[linenumber - 1, 12] = 6;
                if (G97radioButton.Checked)
                    cutarray[linenumber - 1, 12] = 7;
                cutarray[linenumber - 1, 2] = 0;
                cutarray[linenumber - 1, 3] = Double.Parse(SpeedtextBox.Text);
                cutarray[linenumber - 1, 4] = 0;
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 2;
                cutarray[linenumber - 1, 9] = 1;
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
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

        /// <summary>
        /// Shows M03 in the direction box whenever the forward button's checked state changes.
        /// </summary>
        private void spindleforwardradioButton_CheckedChanged(object sender, EventArgs e)
        {
            SpindledirectiontextBox.Text = "M03";
        }

        /// <summary>
        /// Shows M04 in the direction box whenever the reverse button's checked state changes.
        /// </summary>
        private void spindlereverseradioButton_CheckedChanged(object sender, EventArgs e)
        {
            SpindledirectiontextBox.Text = "M04";
        }

        /// <summary>
        /// Appends a home row with 1111 in column 0 and the same fixed ones in columns 8 to 11 as
        /// the spindle and code rows. It reads no text box, so unlike the other add handlers it has
        /// no parse step that can fail.
        /// </summary>
        private void zhome_Click(object sender, EventArgs e)
        // home position of longest axis
        {
            try
            {
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];

                if (linenumber > 1)
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);

                cutarray[linenumber - 1, 0] = 1111;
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
        #endregion
    }  // end for dimension clas
}  // end of namespace
