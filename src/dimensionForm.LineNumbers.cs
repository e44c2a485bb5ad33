/*
 * Handles printing of the tape text in textBox9, zoom and width controls for the view, tool and
 * stop-code selection, adding rows to cutarray, and text tools that renumber, strip or add N block
 * numbers or remove spaces in textBox9. Printing spans calls: OnBeginPrint fills plines from
 * textBox9, and each OnPrintPage call draws from linesPrinted onward and resumes there on the next
 * page. button42_Click and button51_Click each grow cutarray by one row through the copy kept in
 * cutarray2, then increment linenumber and push linesandangles into angleinfotextBox, whose change
 * handler rebuilds the line lists. The zoom step buttons and textBox25 share zoom, and each zoom
 * or width button ends by calling button48_Click.
 */
using System;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {

        private void tabPage24_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds plines, the line list OnPrintPage reads, from all of textBox9, or from only its
        /// selected text when the print dialog's range is Selection. Splitting on '\n' leaves a
        /// '\r' at the end of each CRLF line, and the loop below trims it. Any exception is
        /// reported in a message box and not rethrown.
        /// </summary>
        private void OnBeginPrint(Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            try
            {

                char[] param = { '\n' };
                if (printDialog2.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.Selection)
                    plines = textBox9.SelectedText.Split(param);
                else
                    plines = textBox9.Text.Split(param);

          
                // foreach cannot assign its loop variable, so i tracks the index and writes each
                // trimmed string back into the same slot; changing the elements of an array while
                // iterating over it is allowed.
                int i = 0;
                char[] trimParam = { '\r' };
                foreach (string s in plines)
                {
                    plines[i++] = s.TrimEnd(trimParam);
                }


            }
            catch
            {
                MessageBox.Show("OnBeginPrint");
            }

        }

        /// <summary>
        /// Draws one page per call, resuming at linesPrinted, which keeps its value between calls.
        /// Each line starts at the left margin, and once y reaches the bottom margin the page ends
        /// with HasMorePages set, so the next call continues at the following line. For example,
        /// with a top margin of 100, a bottom margin of 1000 and a font height of 20, lines are
        /// drawn at 100 through 980, which gives 45 lines per page.
        /// </summary>
        private void OnPrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            try
            {

                int x = e.MarginBounds.Left;
                int y = e.MarginBounds.Top;

                // The printout uses the editor's own foreground color and font, the ones
                // button45_Click sets.
                System.Drawing.Brush brush = new System.Drawing.SolidBrush(textBox9.ForeColor);
                while (linesPrinted < plines.Length)
                {
                    // Print each line of the file.
                    e.Graphics.DrawString(plines[linesPrinted++], textBox9.Font, brush, x, y);
                    // The line step is the font height, so line spacing on paper follows the font.
                    y += (int)textBox9.Font.GetHeight(e.Graphics);
                    // The test comes after the draw, so a line whose top lies above the bottom
                    // margin is still printed on this page.
                    if (y >= e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                }
                // Resetting the counter after the last line lets the next print job start from the
                // first line again; without it, a second print would find every line already
                // counted and draw nothing.
                linesPrinted = 0;
                e.HasMorePages = false;

            }
            catch
    
            {
                MessageBox.Show("Error PrintPage");
            }

        }

        void printDocument1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }
        void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds printDocument2 to the dialog before showing it, so the choices made in the dialog,
        /// including the Selection range that OnBeginPrint checks, apply to that document.
        /// </summary>
        void printTapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                printDialog2.Document = printDocument2;
                if (printDialog2.ShowDialog() == DialogResult.OK)
                {
                    // StandardPrintController sends the pages to the printer without the
                    // page-progress dialog that PrintDocument shows by default.
                    printDocument2.PrintController = new System.Drawing.Printing.StandardPrintController();
                    printDocument2.Print();
                }


            }
            catch
                
            {
                MessageBox.Show("Error Print ToolStrip Item");
            }
        }

        /// <summary>
        /// Zooms out by one step. The test stops at 2, so 2 is the smallest value this button
        /// reaches. When the text changes, setting textBox25.Text also raises
        /// textBox25_TextChanged, which parses the same number back into zoom.
        /// </summary>
        void button18_Click(object sender, EventArgs e)
        {
            if (zoom > 2)
                zoom--;



            anglezoomtextBox.Text = (zoom).ToString();
            textBox25.Text = (zoom).ToString();

            button48_Click(sender, e);
        }
        /// <summary>
        /// Zooms in by one step, but only while zoom lies between 1 and 89, so 90 is the ceiling:
        /// 89 becomes 90 and 90 stays 90. A zoom of 0 or less is never raised here.
        /// </summary>
        void button19_Click(object sender, EventArgs e)
        {
            if (zoom > 0)
                if (zoom< 90)
                 zoom++;
 

            anglezoomtextBox.Text = (zoom).ToString();
            textBox25.Text = (zoom).ToString();


            button48_Click(sender, e);
        }

        /// <summary>
        /// Widens the drawing by 50 and moves the x offset 50 to the left. screenhalfw moves by 25,
        /// half as much, so it stays half of screenw if it was half before. Invalidate queues a
        /// repaint, and button48_Click is called only after all three fields are updated.
        /// </summary>
        void button40_Click(object sender, EventArgs e)
        {
            screenw = screenw + 50;
            screenhalfw = screenhalfw + 25;
            shiftx = shiftx - 50;
            Invalidate();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Reverse of button40_Click: 50 narrower, half-width 25 less, and x offset 50 to the
        /// right, so calling one after the other restores all three fields exactly.
        /// </summary>
        void button20_Click(object sender, EventArgs e)
        {
            screenw = screenw - 50;
            screenhalfw = screenhalfw - 25;
            shiftx = shiftx + 50;
            Invalidate();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Same as button40_Click with steps of 10 and 5. For example, screenw 600 with screenhalfw
        /// 300 becomes 610 and 305, and shiftx drops by 10.
        /// </summary>
        void button39_Click(object sender, EventArgs e)
        {
            screenw = screenw + 10;
            screenhalfw = screenhalfw + 5;
            shiftx = shiftx - 10;
            Invalidate();
            button48_Click(sender, e);
        }

        /// <summary>
        /// Finer counterpart of button20_Click; each call undoes one button39_Click.
        /// </summary>
        void button31_Click(object sender, EventArgs e)
        {
            screenw = screenw - 10;
            screenhalfw = screenhalfw - 5;
            shiftx = shiftx + 10;
            Invalidate();
            button48_Click(sender, e);
        }

        /// <summary>
        /// ShowDialog makes the about box modal, so this form is blocked until the box closes.
        /// </summary>
        void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form f = new  AboutMillcodeshooter();
            f.ShowDialog();
        }

        /// <summary>
        /// Hides panel4 and keeps both text boxes shown; radioButton3_CheckedChanged shows panel4
        /// again.
        /// </summary>
        void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            panel4.Visible = false;
            textBox24.Visible = true;
            textBox27.Visible = true;
        }

        void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            panel4.Visible = true;
            textBox24.Visible = true;
            textBox27.Visible = true;
        }

        void tabPage6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, and this handler does not test
        /// Checked, so the stop text is set every time this button's state flips.
        /// </summary>
        void newm06radioButton_CheckedChanged(object sender, EventArgs e)
        {
            stoptextBox.Text = "M06";
        }

        void newm00radioButton_CheckedChanged(object sender, EventArgs e)
        {
            stoptextBox.Text = "M00";
        }

        /// <summary>
        /// Loads tool row 1 into the program header boxes. The diameter is parsed in the current
        /// culture and written back in double's own format, so 0.50 shows as 0.5. If it fails to
        /// parse, a message appears, but the tool number and descriptions are still copied. For
        /// example, tool 3 with END MILL and ROUGH gives (T3  END MILL) and (ROUGH).
        /// </summary>
        void tool1sendbutton_Click(object sender, EventArgs e)
        {
            try{
                double da1 = double.Parse(td1textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
                }
                            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
                }

            tool = tool1textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool1textBox.Text;
            offsettextBox.Text = tool1textBox.Text;
            mdtextBox.Text = "(T" + tool1textBox.Text +"  "+ tdes1textBox.Text + ")";
            moptextBox.Text = "(" +  mdes1textBox.Text + ")";
        }

        /// <summary>
        /// Puts 03 in the spindle box. Like the stop buttons, this also runs when the button is
        /// unchecked.
        /// </summary>
        void m3radioButton_CheckedChanged(object sender, EventArgs e)
        {
            spindleontextBox.Text = "03";
        }

        void m4radioButton_CheckedChanged(object sender, EventArgs e)
        {
            spindleontextBox.Text = "04";
        }

        void G54radioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        void G55radioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        void G56radioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        void G57radioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        void G58radioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        void G59radioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Show opens the code reference without blocking, unlike the modal about box, so it can
        /// stay open next to this form.
        /// </summary>
        void mAndGCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Form f = new LatheMandGcodes();
            f.Show();
        }

        /// <summary>
        /// Exits only if programchanged ends up false. Answering No drops the change flag and
        /// exits. Answering Yes saves first and exits only if the save call does not throw, so a
        /// failed save leaves the form running with the flag still set.
        /// </summary>
        void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {//exit program here

            if (programchanged == true)
            {
                if (MessageBox.Show("Do you want to save changes to your Session?", "My Application",
                MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // The session (.bin) is saved, not the tape file.
                        saveToolStripMenuItem_Click(sender, e);
                        programchanged = false;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Failed to Save file:" + ex.Message);
                    }
                }
                else
                    programchanged = false;
            }

            if (programchanged == false)
            {
            Application.Exit();
                 }
        }

        /// <summary>
        /// Marks the session as changed, copies the text into drawedittextBox and refills both line
        /// pickers with 1 to linenumber - 1. linenumber is the number the next row will get, so
        /// after three rows it is 4 and the lists hold 1, 2 and 3. Clearing the lists first keeps
        /// numbers from repeating on every change.
        /// </summary>
        void angleinfotextBox_TextChanged(object sender, EventArgs e)
        {
            sessionchanged = true;
            drawedittextBox.Text = angleinfotextBox.Text;
            angleeditcomboBox.Items.Clear();
            for (int i = 1; i < linenumber; i++)
            {
                angleeditcomboBox.Items.Add(i);
            }
            draweditcomboBox.Items.Clear();
            for (int i = 1; i < linenumber; i++)
            {
                draweditcomboBox.Items.Add(i);
            }

        }

        /// <summary>
        /// Empties both optional inputs that button42_Click reads.
        /// </summary>
        void button44_Click(object sender, EventArgs e)
        {
            textBox30.Text = "";
            textBox33.Text = "";
        }

        /// <summary>
        /// Appends one row to cutarray for the values in textBox30 and textBox33, each optional,
        /// with textBox35 giving column 6. cutarray2 holds the rows so far plus one empty spare.
        /// Each call copies cutarray2 into a new cutarray one row longer, fills row linenumber - 1
        /// and then makes cutarray2 a copy of the result. For example, at linenumber 3, cutarray2
        /// has 3 rows, the new cutarray has 4, and row 2 is filled before linenumber becomes 4.
        /// </summary>
        void button42_Click(object sender, EventArgs e)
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
                    // Array.Copy treats both two-dimensional arrays as one row-major run. Both
                    // have _maxNumberOfBlinks columns, so each row lands in the same row, and the
                    // new last row stays zero.
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                // Column 0 gets 111, the value that edit5_TextChanged compares insertcode with;
                // stop rows from button51_Click get 1010 here instead.
                cutarray[linenumber - 1, 0] = 111;
                string strfeedrate = "";

                // A textBox30 value is flagged by 1 in column 1, and a textBox33 value by 2 in
                // column 11. Either or both may be set; with both boxes empty, the row holds only
                // its code, column 7 and column 9.
                if (textBox30.Text != "")
                {
                    cutarray[linenumber - 1, 1] = 1;
                    cutarray[linenumber - 1, 6] = double.Parse(textBox35.Text);
                    cutarray[linenumber - 1, 2] = double.Parse(textBox30.Text);
                }
                if (textBox33.Text != "")
                {
                    cutarray[linenumber - 1, 11] = 2;
                    cutarray[linenumber - 1, 6] = double.Parse(textBox35.Text);
                    cutarray[linenumber - 1, 5] = double.Parse(textBox33.Text);

                }
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 9] = 1;

                // cutarray2 is rebuilt only after every parse has succeeded. A bad number
                // therefore leaves cutarray2 and linenumber as they were, and the next call starts
                // again from the last good rows.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                strfeedrate = strfeedrate + " F" + cutarray[linenumber - 1, 6];
                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber;
                // When the text differs, this assignment raises angleinfotextBox_TextChanged,
                // which refreshes the line lists for the new linenumber.
                angleinfotextBox.Text = linesandangles;
            }
            catch
            {
                MessageBox.Show("A Decimal value is required:  Value is in incorrest format");
            }

        }

        void label125_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Warns on each edit while insertcode is 111 and none of the first three axis options is
        /// chosen; edit1_TextChanged does the same for insertcode 0 across all five options.
        /// </summary>
        void edit5_TextChanged(object sender, EventArgs e)
        {
            if (insertcode == 111)
            {
                if (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false)
                {
                    MessageBox.Show("You must select an axis");
                }

            }
        }

        void edit1_TextChanged(object sender, EventArgs e)
        {
            if (insertcode == 0)
            {
                if (edit1radioButton.Checked == false && edit2radioButton.Checked == false && edit3radioButton.Checked == false && edit4radioButton.Checked == false && edit5radioButton.Checked == false)
                {
                    MessageBox.Show("You must select an axis");
                }

            }
        }

        /// <summary>
        /// Disabling timer01 stops its Tick events until it is enabled again.
        /// </summary>
        void button50_Click(object sender, EventArgs e)
        {
            timer01.Enabled = false;
        }

        /// <summary>
        /// Appends a stop row, growing cutarray in the same way as button42_Click. The chosen
        /// option sets column 2: M00 gives 9, M01 gives 1, M05 gives 5 and no stop gives 3. For
        /// example, M01 at linenumber 5 fills row 4 with 1010, 1 and 1, then zeros, with 5 in
        /// column 7.
        /// </summary>
        void button51_Click(object sender, EventArgs e)
        {
            try
            {
                double stopnum = 5;

                // With no option chosen, nothing is added and only the message below appears, so
                // the starting 5 in stopnum is never stored.
                if ((endm00radioButton.Checked == true) || (endm01radioButton.Checked == true) || (endm05radioButton.Checked == true) || (endnostopradioButton.Checked == true))
                {
                    if (endm00radioButton.Checked == true)
                    {
                        stopnum = 9;
                    }

                    if (endm01radioButton.Checked == true)
                    {
                        stopnum = 1;
                    }

                    if (endm05radioButton.Checked == true)
                    {
                        stopnum = 5;
                    }

                    if (endnostopradioButton.Checked == true)
                    {
                        stopnum = 3;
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

                    cutarray[linenumber - 1, 0] = 1010;

                    cutarray[linenumber - 1, 1] = 1;
                    cutarray[linenumber - 1, 2] = stopnum;
                    // Only columns 0, 1, 2 and 7 carry values in a stop row; the rest are set to
                    // zero.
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
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);
                    linenumber++;
                    setlineandangles();
                    angleinfolabel.Text = "Line#" + linenumber;
                    angleinfotextBox.Text = linesandangles;
                }

                if ((endm00radioButton.Checked == false) && (endm01radioButton.Checked == false) && (endm05radioButton.Checked == false) && (endnostopradioButton.Checked == false))
                {
                    MessageBox.Show("You must select a stop code");
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }

        }

        void radioButton9_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Parses the typed zoom, so both typing here and the step buttons' writes end up in zoom.
        /// Any integer is accepted; the limits of 2 and 90 belong only to button18_Click and
        /// button19_Click. Text that is not an integer, including an empty box, shows the message
        /// and leaves zoom unchanged.
        /// </summary>
        void textBox25_TextChanged(object sender, EventArgs e)
        {
            try
            {
                zoom = int.Parse(textBox25.Text);
                anglezoomtextBox.Text = zoom.ToString();
            }
            catch (Exception exe)
            {
                MessageBox.Show("You must enter a value    " + exe.Message);
            }

        }

        /// <summary>
        /// Appends a setup sheet to textBox9: the job fields one per line, a rule, a heading, then
        /// twelve tool rows of number, description and machining description joined by '|' and
        /// spaces. An empty box gets the sheet followed by a form feed. Otherwise the sheet goes
        /// after the existing text, a line break and a form feed, and is closed by another form
        /// feed.
        /// </summary>
        void setupsendbutton_Click(object sender, EventArgs e)
        {


            string orig = textBox9.Text;

            string setupstr = "Customer - " + customertextBox.Text + "\r\nTape # " + tapetextBox.Text + "\r\nDate " + datetextBox.Text + "\r\nPart # " + parttextBox.Text + "\r\nRevision # " + revisiontextBox.Text + "\r\nMachine " + machinetextBox.Text + "\r\nOperation # " + operationtextBox.Text + "\r\nOperation Descp. " + opdesriptiontextBox.Text
                + "\r\n______________________________________________________________________________\r\nTool #     Tool Description        Maching Description\r\n"
                + tool1textBox.Text + "|   " + tdes1textBox.Text + "|   " + mdes1textBox.Text + "\r\n"
                + tool2textBox.Text + "|   " + tdes2textBox.Text + "|   " + mdes2textBox.Text + "\r\n"
                + tool3textBox.Text + "|   " + tdes3textBox.Text + "|   " + mdes3textBox.Text + "\r\n"
                + tool4textBox.Text + "|   " + tdes4textBox.Text + "|   " + mdes4textBox.Text + "\r\n"
                + tool5textBox.Text + "|   " + tdes5textBox.Text + "|   " + mdes5textBox.Text + "\r\n"
                + tool6textBox.Text + "|   " + tdes6textBox.Text + "|   " + mdes6textBox.Text + "\r\n"
                + tool7textBox.Text + "|   " + tdes7textBox.Text + "|   " + mdes7textBox.Text + "\r\n"
                + tool8textBox.Text + "|   " + tdes8textBox.Text + "|   " + mdes8textBox.Text + "\r\n"
                + tool9textBox.Text + "|   " + tdes9textBox.Text + "|   " + mdes9textBox.Text + "\r\n"
                + tool10textBox.Text + "|   " + tdes10textBox.Text + "|   " + mdes10textBox.Text + "\r\n"
                + tool11textBox.Text + "|   " + tdes11textBox.Text + "|   " + mdes11textBox.Text + "\r\n"
                + tool12textBox.Text + "|   " + tdes12textBox.Text + "|   " + mdes12textBox.Text;

            if (textBox9.Text == "")
            {
                textBox9.Text = setupstr + "\f";
            }

            else
            {
                textBox9.Text = orig + "\r\n\f" + setupstr + "\f";
            }


        }

        /// <summary>
        /// The short date and time use the current culture, so their format follows the system
        /// settings.
        /// </summary>
        void nowbutton_Click(object sender, EventArgs e)
        {
            string sdate = DateTime.Now.ToShortDateString();
            string stime = DateTime.Now.ToShortTimeString();
            datetextBox.Text = sdate + " " + stime;

        }

        /// <summary>
        /// Same steps as tool1sendbutton_Click for tool row 2; the rows up to 12 differ only in the
        /// boxes they read.
        /// </summary>
        void tool2sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td2textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tool = tool2textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool2textBox.Text;

            mdtextBox.Text = "(T" + tool2textBox.Text + "  " + tdes2textBox.Text + ")";
            moptextBox.Text = "(" + mdes2textBox.Text + ")";
        }

        void tool3sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td3textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool3textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool3textBox.Text;
            mdtextBox.Text = "(T" + tool3textBox.Text + "  " + tdes3textBox.Text + ")";
            moptextBox.Text = "(" + mdes3textBox.Text + ")";
        }

        void tool4sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td4textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool4textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool4textBox.Text;
            mdtextBox.Text = "(T" + tool4textBox.Text + "  " + tdes4textBox.Text + ")";
            moptextBox.Text = "(" + mdes4textBox.Text + ")";
        }

        void tool5sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td5textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool5textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool5textBox.Text;
            mdtextBox.Text = "(T" + tool5textBox.Text + "  " + tdes5textBox.Text + ")";
            moptextBox.Text = "(" + mdes5textBox.Text + ")";
        }

        void tool6sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td6textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool6textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool6textBox.Text;
            mdtextBox.Text = "(T" + tool6textBox.Text + "  " + tdes6textBox.Text + ")";
            moptextBox.Text = "(" + mdes6textBox.Text + ")";
        }

        void tool7sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td7textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool7textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool7textBox.Text;
            mdtextBox.Text = "(T" + tool7textBox.Text + "  " + tdes7textBox.Text + ")";
            moptextBox.Text = "(" + mdes7textBox.Text + ")";
        }

        void tool8sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td8textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool8textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool8textBox.Text;
            mdtextBox.Text = "(T" + tool8textBox.Text + "  " + tdes8textBox.Text + ")";
            moptextBox.Text = "(" + mdes8textBox.Text + ")";
        }

        void tool9sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td9textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool9textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool9textBox.Text;
            mdtextBox.Text = "(T" + tool9textBox.Text + "  " + tdes9textBox.Text + ")";
            moptextBox.Text = "(" + mdes9textBox.Text + ")";
        }

        void tool10sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td10textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool10textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool10textBox.Text;
            mdtextBox.Text = "(T" + tool10textBox.Text + "  " + tdes10textBox.Text + ")";
            moptextBox.Text = "(" + mdes10textBox.Text + ")";
        }

        void tool11sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td11textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool11textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool11textBox.Text;
            mdtextBox.Text = "(T" + tool11textBox.Text + "  " + tdes11textBox.Text + ")";
            moptextBox.Text = "(" + mdes11textBox.Text + ")";
        }

        /// <summary>
        /// Last tool row. Like the others, it sets the shared tool field even when the diameter
        /// fails to parse.
        /// </summary>
        void tool12sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                double da1 = double.Parse(td12textBox.Text);
                TooldesciptiontextBox.Text = da1.ToString();
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tool = tool12textBox.Text;
            toolnumbertextBox.Text = tool;
            offsettextBox.Text = tool12textBox.Text;
            mdtextBox.Text = "(T" + tool12textBox.Text + "  " + tdes12textBox.Text + ")";
            moptextBox.Text = "(" + mdes12textBox.Text + ")";
        }

        /// <summary>
        /// Renumbers every line that starts with N, from the start value in NtextBox, stepping by
        /// incrementtextBox or by 1 when that box is empty. For example, start 100 and step 5 turn
        /// N005G01 X1.0 and N010G00 Z1.0 into N100G01 X1.0 and N105G00 Z1.0 and leave 110 in
        /// NtextBox.
        /// </summary>
        void button49_Click(object sender, EventArgs e)
        {
            //Renumber
            try
            {
                // The original text is kept so a failure, a start or step that is no number
                // included, can restore it in the catch.
                safestring = textBox9.Text;

                int N = int.Parse(NtextBox.Text);
                string Nx = "N" + N;

                bool Nrenumber = false;
                if (Nrenumber == false)
                {
                    int Nincrement = 1;
                    if (incrementtextBox.Text != "")
                    {
                        Nincrement = int.Parse(incrementtextBox.Text);
                    }

                    int i = 1;
                    string s3 = "1";
                    string s4 = "";
                    int startN = 10;
                    string starting_N_number_goes_here = "N" + startN;
                    char[] charSeparators1 = new char[] { 'N' };
                    char[] charSeparators2 = new char[] { '\n' };
                    string result;
                    string text = "";
                    string[] result1 = textBox9.Text.Split(charSeparators2);
                    string add_N = result1[0];

                    foreach (string s in result1)
                    {
                        i = 1;
                        result = s;

                        if (result.IndexOf("N") == 0)
                        {
                            if (Nrenumber == true)
                            {
                                break;
                            }
                            // i starts at 1, just past the N, and moves only while it sits on a
                            // digit, so it stops at the first non-digit. After the loop, i is the
                            // index of the first character after the number; for N005G01, i ends
                            // at 4.
                            for (int ix = 0; ix < result.Length; ix++)
                            {

                                if (i < result.Length)
                                {
                                    s3 = result.Substring(i, 1);

                                    if ((s3 == "1") || (s3 == "2") || (s3 == "3") || (s3 == "4") || (s3 == "5") || (s3 == "6") || (s3 == "7") || (s3 == "8") || (s3 == "9") || (s3 == "0"))
                                    {
                                        i++;
                                    }
                                }
                            }
                            // Removing the first i characters drops the N and its digits and keeps
                            // the rest of the block.
                            s4 = result.Remove(0, i);

                            starting_N_number_goes_here = "N" + N;

                            text = text + starting_N_number_goes_here + s4 + "\r\n";
                            N = N + Nincrement;
                            // NtextBox is updated after each numbered line, so at the end it holds
                            // the next unused number.
                            NtextBox.Text = N.ToString();

                        }
                        // A line that does not start with N is kept unchanged when it starts with
                        // a parenthesis, has an N further on, is empty, or contains any of the
                        // listed letters, a colon or %. A line that matches none of these tests is
                        // left out of the result.
                        if ((result.IndexOf("(") == 0) || (result.IndexOf("N") > 0) || (result.IndexOf("O") > -1) || (result.IndexOf(":") > -1) || result == "" || (result.IndexOf("M") > -1) || (result.IndexOf("G") > -1) || (result.IndexOf("F") > -1) || (result.IndexOf("E") > -1) || (result.IndexOf("I") > -1) || (result.IndexOf("J") > -1) || (result.IndexOf("W") > -1) || (result.IndexOf("X") > -1) || (result.IndexOf("Y") > -1) || (result.IndexOf("Z") > -1) || (result.IndexOf("T") > -1) || (result.IndexOf("S") > -1) || (result.IndexOf("%") > -1))
                        {
                            // Lines that start with N were already written by the branch above, so
                            // this check keeps them from being added a second time.
                            if (result.IndexOf("N") != 0)
                            {
                                s4 = result;
                                starting_N_number_goes_here = "N" + startN;
                                text = text + s4 + "\r\n";
                            }
                        }
                        // The box is rewritten after each line, so it holds the complete result
                        // only once the loop ends.
                        textBox9.Text = text;
                    }
                }
            }
            catch (Exception exe)
            {
                textBox9.Text = safestring;
                MessageBox.Show("Failed to Renumber" + exe.Message);
            }
            // safestring is emptied on both paths, so the saved copy lasts only for this call.
            safestring = "";
        }

        /// <summary>
        /// Cancelling the dialog leaves the font and color unchanged. These same settings decide
        /// how OnPrintPage draws the printout.
        /// </summary>
        void button45_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FontDialog fd = new System.Windows.Forms.FontDialog();
            fd.ShowColor = true;
            fd.Font = textBox9.Font;
            fd.Color = textBox9.ForeColor;

            if (fd.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                textBox9.Font = fd.Font;
                textBox9.ForeColor = fd.Color;
            }
        }

        /// <summary>
        /// Removes every space from textBox9. The loop runs once for each space in the untouched
        /// copy t, and each pass deletes the first space still left in text. For example, G01 X1 Y2
        /// becomes G01X1Y2. Tabs and other whitespace stay.
        /// </summary>
        void spacesbutton_Click(object sender, EventArgs e)
        {
            //Remove Spaces
            try
            {
                string text = textBox9.Text;
                char q = ' ';
                int x;
                string t = text;
                foreach (char c in t)
                {

                    if (c == q)
                    {
                        x = text.IndexOf(c);
                        text = text.Remove(x, 1);
                    }
                }

                textBox9.Text = text;

            }
            catch (Exception exe)
            {
                MessageBox.Show("Failed to Remove Spaces:" + exe.Message);
            }

        }

        /// <summary>
        /// Strips the N number from the start of each line that begins with N and keeps the rest,
        /// so N120G00 Z1. becomes G00 Z1.; lines with no N, or with an N further on, are kept
        /// whole. NtextBox must hold an integer, and so must incrementtextBox when it is not empty,
        /// because both are parsed before the loop. Neither value reaches the output, and a failed
        /// parse shows the message with the text untouched.
        /// </summary>
        void button52_Click(object sender, EventArgs e)
        {
            // Remove Numbers


            try
            {


                int N = int.Parse(NtextBox.Text);
                string Nx = "N" + N;
                bool Nrenumber = false;
                if (Nrenumber == false)
                {

                    int Nincrement = 10;
                    if (incrementtextBox.Text != "")
                    {
                        Nincrement = int.Parse(incrementtextBox.Text);
                    }

                    int i = 1;
                    string s3 = "1";
                    string s4 = "";
                    int startN = 10;
                    string starting_N_number_goes_here = "N" + startN;
                    char[] charSeparators1 = new char[] { 'N' };
                    char[] charSeparators2 = new char[] { '\n' };
                    string result;
                    string text = "";
                    string[] result1 = textBox9.Text.Split(charSeparators2);
                    string add_N = result1[0];

                    foreach (string s in result1)
                    {
                        i = 1;
                        result = s;

                        if (result.IndexOf("N") == 0)
                        {
                            if (Nrenumber == true)
                            {
                                break;
                            }
                            for (int ix = 0; ix < result.Length; ix++)
                            {

                                // As in Renumber, the guard stops Substring from reading past the
                                // end when a line is N followed only by digits.
                                if (i < result.Length)
                                {
                                    s3 = result.Substring(i, 1);

                                    if ((s3 == "1") || (s3 == "2") || (s3 == "3") || (s3 == "4") || (s3 == "5") || (s3 == "6") || (s3 == "7") || (s3 == "8") || (s3 == "9") || (s3 == "0"))
                                    {
                                        i++;
                                    }
                                }

                            }
                            s4 = result.Remove(0, i);

                            starting_N_number_goes_here = "N" + N;

                            // Unlike Renumber, nothing is put back in front of the remainder.
                            text = text + s4 + "\r\n";

                        }
                        // A line that starts with N fails both tests here, so every line reaches
                        // the output exactly once.
                        if ((result.IndexOf("N") == -1) || (result.IndexOf("N") > 0))
                        {
                            s4 = result;
                            starting_N_number_goes_here = "N" + startN;

                            text = text + s4 + "\r\n";

                        }
                        textBox9.Text = text;
                    }
                }

            }
            catch (Exception exe)
            {
                MessageBox.Show("Failed to Remove numbers" + exe.Message);
            }

        }

        /// <summary>
        /// Numbers every line afresh from N10 in steps taken from incrementtextBox. For example, a
        /// step of 5 gives N10, N15, N20. An empty or non-numeric step shows the handler's
        /// message.
        /// </summary>
        void button53_Click(object sender, EventArgs e)
        {

            //Add Numbers
            int i = 0;
            string s3 = "1";
            string s4 = "";
            int startN = 10;
            string starting_N_number_goes_here = "N" + startN;
            char[] charSeparators1 = new char[] { 'N' };
            char[] charSeparators2 = new char[] { '\n' };
            string result;
            string text = "";
            string[] result1 = textBox9.Text.Split(charSeparators2);
            string add_N = result1[0];


            try
            {
                // The step is parsed inside the try, before the loop, so a bad or empty step shows
                // the message before textBox9 is changed.
                int Nincrement1 = int.Parse(incrementtextBox.Text);
                
                foreach (string s in result1)
                {
                    i = 0;
                    result = s;


                    if (result.IndexOf("N") == 0)
                    {
                        // Here i starts at 0 and an N counts as well as digits, so one pass skips
                        // the leading N and its number; N7G01 Z-1 leaves G01 Z-1. At each pass, i
                        // is no larger than ix, so Substring never reads past the end.
                        for (int ix = 0; ix < result.Length; ix++)
                        {

                            s3 = result.Substring(i, 1);

                            if ((s3 == "1") || (s3 == "2") || (s3 == "3") || (s3 == "4") || (s3 == "5") || (s3 == "6") || (s3 == "7") || (s3 == "8") || (s3 == "9") || (s3 == "0") || (s3 == "N"))
                            {
                                i++;
                            }
                        }
                        s4 = result.Remove(0, i);
                        starting_N_number_goes_here = "N" + startN;

                        // A line that already had a number gets the new one with no space, while
                        // an unnumbered line below gets a space after its number; the counter
                        // steps in both cases.
                        text = text + starting_N_number_goes_here + s4 + "\r\n";
                        startN = startN + Nincrement1;

                    }
                    if ((result.IndexOf("N") == -1) || (result.IndexOf("N") > 0))
                    {
                        // Lines that start with (, O, %, : or four spaces are copied without a
                        // number and do not advance the count. For example, with a step of 5, the
                        // lines (PART), G00 X0 and N7G01 Z-1 become (PART), N10 G00 X0 and N15G01
                        // Z-1.
                        if (result.IndexOf("(") == 0 || result.IndexOf("O") == 0 || result.IndexOf("%") == 0 || result.IndexOf(":") == 0 || result.IndexOf("    ") == 0)
                        {
                            text = text + result + "\r\n";
                        }
                        else
                        {
                            s4 = result;
                            starting_N_number_goes_here = "N" + startN;

                            text = text + starting_N_number_goes_here + " " + s4 + "\r\n";
                            startN = startN + Nincrement1;
                        }

                    }
                    textBox9.Text = text;

                }
            }

            catch (Exception exe)
            {
                MessageBox.Show("Failed to Add numbers" + exe.Message);
            }
        }

        /// <summary>
        /// Keeps the chosen entry as text in linecolor.
        /// </summary>
        void linecolorcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            linecolor = linecolorcomboBox.SelectedItem.ToString();
        }

        void label4_Click(object sender, EventArgs e)
        {

        }

        void label69_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The angleeditcomboBox handlers do nothing; the box's items are filled by
        /// angleinfotextBox_TextChanged.
        /// </summary>
        void angleeditcomboBox_TextChanged(object sender, EventArgs e)
        {

        }

        void angleeditcomboBox_TextUpdate(object sender, EventArgs e)
        {

        }

        void angleeditcomboBox_ValueMemberChanged(object sender, EventArgs e)
        {

        }
    }
}
