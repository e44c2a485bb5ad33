/*
 * Handles the angle form's events for printing the program text, adjusting the view and the screen
 * size, appending rows to the cutarray move table, editing the program text in textBox9, and
 * exiting. OnBeginPrint fills plines for a print job, and OnPrintPage then draws plines page by
 * page, carrying its position in linesPrinted between calls. The append handlers share one
 * pattern: they rebuild cutarray one row larger from the saved copy in cutarray2, write the row at
 * index linenumber - 1, save it back to cutarray2, bump linenumber and refresh the listing. The
 * renumber, strip and add-number handlers rebuild textBox9 line by line from a split on '\n'. The
 * zoom and screen buttons change their fields and then call button48_Click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System.IO;
using System.Media;

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : Form
    {
        void tabPage24_Click(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Fills the plines field that OnPrintPage draws from. When the print dialog's range is
        /// Selection it uses the selected text of textBox9, and otherwise the whole text, split on
        /// '\n'. A failure only shows a message box.
        /// </summary>
        void OnBeginPrint(System.Object sender, System.Drawing.Printing.PrintEventArgs e)
        {
              try
              {
                 char[] param = {'\n'};
                 
                 
                 if (printDialog2.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.Selection)
                 {
                     plines = textBox9.SelectedText.Split(param);
                 }
                 else
                 {
                     plines = textBox9.Text.Split(param);
                 }
                 int i = 0;
                 // Splitting on '\n' leaves the '\r' of each "\r\n" pair at the end of every line
                 // but the last, and trimming keeps it out of the printed text. Writing into
                 // plines inside the foreach replaces array elements without changing the array,
                 // which a foreach over an array permits.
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
        /// Draws plines one page per call, starting at linesPrinted, which keeps its value between
        /// pages of the same job. Each line is drawn at the current y before y advances, so any
        /// line that starts above the bottom margin is printed. Example: with top 100, bottom 1000
        /// and a font height of 20, lines go at y = 100, 120 … 980, which is 45 lines. HasMorePages
        /// then asks for another call.
        /// </summary>
        void OnPrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
           {
               int x = e.MarginBounds.Left;
               int y = e.MarginBounds.Top;
              
               Brush brush = new SolidBrush(textBox9.ForeColor);

               // Each line moves the next one down by the height of the program box's font.
               while (linesPrinted < plines.Length)
               {
                   e.Graphics.DrawString(plines[linesPrinted++], textBox9.Font, brush, x, y);
                   // The cast truncates the font height, so a height of 18.6 advances each line by
                   // 18.
                   y += (int)textBox9.Font.GetHeight(e.Graphics);
                   if (y >= e.MarginBounds.Bottom)
                   {
                       e.HasMorePages = true;
                       return;
                   }
               }
               // Resetting here, once every line is out, lets the next print job start from the
               // first line again.
               linesPrinted = 0;
               e.HasMorePages = false;
           }
           catch
           {
               MessageBox.Show("Error PrintPage");
               
           }
        }
        private void printDocument1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }
        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// printDocument2 is attached before the dialog opens so that the dialog edits that
        /// document's printer settings. This includes the Selection range that OnBeginPrint reads
        /// back through printDialog2.PrinterSettings. Printing starts only on OK.
        /// </summary>
        private void printTapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                printDialog2.Document = printDocument2;
                if (printDialog2.ShowDialog() == DialogResult.OK)
                {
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
        /// Lowers zoom by one but never below 1, so a zoom already at 1 or less stays where it is.
        /// It writes the value to both zoom boxes and then runs button48_Click with the same
        /// arguments.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            if (zoom > 1)
                this.zoom--;
            this.anglezoomtextBox.Text = this.zoom.ToString();
            this.textBox25.Text = this.zoom.ToString();
            this.button48_Click(sender, e);
        }
        private void button19_Click(object sender, EventArgs e)
        {
            // zoom rises only while it is between 1 and 89, so it tops out at 90. A zoom of 0 or
            // less, which textBox25_TextChanged can set, is never raised here.
            if (this.zoom > 0 && this.zoom < 90)
                this.zoom++;
            this.anglezoomtextBox.Text = this.zoom.ToString();
            this.textBox25.Text = this.zoom.ToString();
            this.button48_Click(sender, e);
        }
        /// <summary>
        /// Shrinks screenh by 10 and screenhalfh by 5 so that the half value follows the full one.
        /// Example: 400/200 becomes 390/195. There is no lower limit.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            this.Invalidate();
            screenh -= 10;
            screenhalfh -= 5;
            this.button48_Click(sender, e);
        }
        /// <summary>
        /// Exact reverse of button40_Click: one step each way returns both fields to where they
        /// were.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            screenh += 10;
            screenhalfh += 5;
            this.Invalidate();
            this.button48_Click(sender, e);
        }
        /// <summary>
        /// Widens screenw by 10 and screenhalfw by 5, and moves shiftx 10 the other way. Example:
        /// 600, 300, 0 becomes 610, 305, -10. button31_Click undoes exactly one such step.
        /// </summary>
        private void button39_Click(object sender, EventArgs e)
        {
            screenw += 10;
            screenhalfw += 5;
            shiftx -= 10;
            this.Invalidate();
            this.button48_Click(sender, e);
         }
        private void button31_Click(object sender, EventArgs e)
        {
            screenw -= 10;
            screenhalfw -= 5;
            shiftx += 10;
            this.Invalidate();
            this.button48_Click(sender, e);
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks the form until the box is closed, unlike the codes window below,
            // which opens with Show and leaves the form usable.
            Form af = new AboutMillcodeshooter();
            af.ShowDialog();
        }
        /// <summary>
        /// Neither visibility handler reads Checked, so each one runs the same whether its button
        /// is being checked or unchecked.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            panel4.Visible = false;
        }
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            panel4.Visible = true;
        }
        private void tabPage6_Click(object sender, EventArgs e)
        {
        
        }
        /// <summary>
        /// Appends a rapid rotary move row when one of the three rapid axis buttons is checked, and
        /// otherwise does nothing. g is 6, 7 or 8 for the a, b or c button.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            try
            {
                if (arapidradioButton.Checked || brapidradioButton.Checked || crapidradioButton.Checked)
                {
                    int g = 0;
                    if (arapidradioButton.Checked)
                    {
                        g = 6;
                    }
                    if (brapidradioButton.Checked)
                    {
                        g = 7;
                    }
                    if (crapidradioButton.Checked)
                    {
                        g = 8;
                    }
                    // The table grows by one row per append. Example: at linenumber 1, cutarray
                    // and cutarray2 both get 2 rows and row 0 is filled. At linenumber 2, cutarray
                    // gets 3 rows, rows 0–1 are copied in, and row 1 is filled. The last row is
                    // always a zero spare.
                    cutarray = new double[(this.linenumber + 1),_maxNumberOfBlinks];
                    if (this.linenumber == 1) { cutarray2 = new double[(this.linenumber + 1), _maxNumberOfBlinks]; }
                    if (this.linenumber > 1)
                    {
                        // Array.Copy treats both rectangular arrays as flat row-major runs.
                        // Because both have _maxNumberOfBlinks columns, the linenumber rows of
                        // cutarray2 land on the same rows of cutarray.
                        System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }
                    // Rapid row layout: column 0 is the kind code (0 here, 111 for feed rows, 1010
                    // for end-stop rows), column 7 is the line number, column 8 is the degrees and
                    // column 12 is g; every other column is 0. The writes need _maxNumberOfBlinks
                    // to be at least 13.
                    cutarray[(this.linenumber - 1), 0] = 000;
                    cutarray[(this.linenumber - 1), 1] = 0;
                    cutarray[(this.linenumber - 1), 2] = 0;
                    cutarray[(this.linenumber - 1), 3] = 0;
                    cutarray[(this.linenumber - 1), 4] = 0;
                    cutarray[(this.linenumber - 1), 5] = 0;
                    cutarray[(this.linenumber - 1), 6] = 0;
                    cutarray[(this.linenumber - 1), 7] = this.linenumber;
                    // The parse comes after cutarray is rebuilt, so a bad value leaves cutarray
                    // already resized while cutarray2 and linenumber are unchanged. The next
                    // append rebuilds cutarray from cutarray2 in any case.
                    cutarray[(this.linenumber - 1), 8] = double.Parse(fourthrapidtextBox.Text);
                    cutarray[(this.linenumber - 1), 9] = 0;
                    cutarray[(this.linenumber - 1), 10] = 0;
                    cutarray[(this.linenumber - 1), 11] = 0;
                    cutarray[(this.linenumber - 1), 12] = g;
                    // cutarray2 is the copy the next append starts from. It is sized like
                    // cutarray, so it holds the new row plus the zero spare.
                    cutarray2 = new double[this.linenumber + 1,_maxNumberOfBlinks];
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                    // After the increment, linenumber - 1 is the row index the next append writes,
                    // and the label shows that number.
                    this.linenumber++;
                    this.setlineandangles();
                    this.angleinfolabel.Text = "Line#" + linenumber.ToString();
                    this.angleinfotextBox.Text = linesandangles;
                    // Called directly so that the edit lists are rebuilt for the new linenumber.
                    this.angleinfotextBox_TextChanged(sender, e);
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }
        /// <summary>
        /// Appends a rotary feed row for the checked a, b or c feed button. Both numbers are parsed
        /// before any array is touched, so a bad entry such as "9o" leaves the table as it was.
        /// Entries such as 90.5 degrees at feed 2.8 become columns 8 and 6.
        /// </summary>
        private void abcfeedbutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (afeedradioButton.Checked || bfeedradioButton.Checked || cfeedradioButton.Checked)
                {
                    int g = 0;
                    double d1 = double.Parse(textBox28.Text);//Degrees to Move
                    double d2 = double.Parse(textBox29.Text);//Feedrate
                    if (afeedradioButton.Checked)
                    {
                        g = 6;
                    }
                    if (bfeedradioButton.Checked)
                    {
                        g = 7;
                    }
                    if (cfeedradioButton.Checked)
                    {
                        g = 8;
                    }
                    // Same rebuild-and-copy steps as the rapid row, with 111 as the kind code in
                    // column 0.
                    cutarray = new double[(this.linenumber + 1), _maxNumberOfBlinks];
                    if (this.linenumber == 1) { cutarray2 = new double[(this.linenumber + 1), _maxNumberOfBlinks]; }
                    if (this.linenumber > 1)
                    {
                        System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }
                    cutarray[(this.linenumber - 1), 0] = 111;
                    cutarray[(this.linenumber - 1), 1] = 0;
                    cutarray[(this.linenumber - 1), 2] = 0;
                    cutarray[(this.linenumber - 1), 3] = 0;
                    cutarray[(this.linenumber - 1), 4] = 0;
                    cutarray[(this.linenumber - 1), 5] = 0;
                    // For feed rows, column 6 holds the feedrate and column 8 the degrees.
                    cutarray[(this.linenumber - 1), 6] = d2;
                    cutarray[(this.linenumber - 1), 7] = this.linenumber;
                    cutarray[(this.linenumber - 1), 8] = d1;
                    cutarray[(this.linenumber - 1), 9] = 0;
                    cutarray[(this.linenumber - 1), 10] = 0;
                    cutarray[(this.linenumber - 1), 11] = 0;
                    cutarray[(this.linenumber - 1), 12] = g;
                    cutarray2 = new double[this.linenumber + 1,_maxNumberOfBlinks];
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                    this.linenumber++;
                    this.setlineandangles();
                    this.angleinfolabel.Text = "Line#" + linenumber.ToString();
                    this.angleinfotextBox.Text = linesandangles;
                    this.angleinfotextBox_TextChanged(sender, e);
                }
            }
            catch
            {
                MessageBox.Show(
                    " Value is in incorrest format(Example: Degrees can be 55 or 90.5, Feedrate can be 3 or 2.8)");
            }
        }
        /// <summary>
        /// These handlers write fixed codes into the text boxes and do not read Checked, so an
        /// uncheck event writes the same text again.
        /// </summary>
        private void newm06radioButton_CheckedChanged(object sender, EventArgs e)
        {
            stoptextBox.Text = "M06";
        }
        private void newm00radioButton_CheckedChanged(object sender, EventArgs e)
        {
            stoptextBox.Text = "M00";
        }
        private void m3radioButton_CheckedChanged(object sender, EventArgs e)
        {
            
                // The spindle code is stored as two digits, "03" or "04".
                spindleontextBox.Text = "03";
            
        }
        private void m4radioButton_CheckedChanged(object sender, EventArgs e)
        {
            
                spindleontextBox.Text = "04";
            
        }
        private void G54radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The start blocks for G54 to G59 differ only in the work offset word.
            startblocktextBox.Text = "G00 G17 G28 G40 G80 G91 G54 Z0";
        }
        private void G55radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G00 G17 G28 G40 G80 G91 G55 Z0";
        }
        private void G56radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G00 G17 G28 G40 G80 G91 G56 Z0";
        }
        private void G57radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G00 G17 G28 G40 G80 G91 G57 Z0";
        }
        private void G58radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G00 G17 G28 G40 G80 G91 G58 Z0";
        }
        private void G59radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G00 G17 G28 G40 G80 G91 G59 Z0";
        }
        private void mAndGCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
          Form f = new MillMandGcodes();
          f.Show();
        }
        /// <summary>
        /// If the program is marked changed, asks whether to save it. On Yes it writes textBox9 to
        /// strfilename, or asks for a name when there is none. On No it clears the mark. The
        /// application exits only when no unsaved change remains.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
           if (this.programchanged)
           {
               if (MessageBox.Show("Do you want to save changes to your Session?", "My Application", 
               MessageBoxButtons.YesNo) == DialogResult.Yes)
               {
                
                   try
                   {
                       {
                           StreamWriter saveFile;
                           if (this.strfilename != "")
                           {
                               // FileMode.Create replaces an existing file, so the old contents
                               // are truncated before the text is written.
                               saveFile =
                               new StreamWriter(new FileStream(this.strfilename, FileMode.Create, FileAccess.Write));
                               saveFile.Write(this.textBox9.Text);
                               saveFile.Close();
                           }
                           if(this.strfilename == "")
                           {
                               // The dialog opens in the user's documents folder. An accepted name
                               // becomes strfilename and is shown in label82, so later saves skip
                               // the dialog.
                               SaveFileDialog fsave = new SaveFileDialog();
                               fsave.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                               fsave.Filter = "Binary Files (*.bin)|*.bin|All Files (*.*)|*.*";
                               if (fsave.ShowDialog(this) == DialogResult.OK)
                               {
                                   string fname = fsave.FileName;
                                   this.strfilename = fsave.FileName;
                                   this.label82.Text = this.strfilename;
                                   saveFile =
                                   new StreamWriter(fname);
                                   saveFile.Write(this.textBox9.Text);
                                   saveFile.Close();
                               }
                           }
                          
                           // A cancelled save dialog leaves the name empty, so the program stays
                           // marked and the exit below does not run.
                           this.programchanged = this.strfilename == "";
                       }
                   }
                   catch(Exception ex)
                   { MessageBox.Show("Failed to Save file:"+ex.Message); }
               }
               else
               { this.programchanged = false; }
           }
           // A save that throws leaves programchanged true, so the form stays open after the error
           // message.
           if (!this.programchanged)
           {
               Application.Exit();
           }

      
        }
        /// <summary>
        /// Marks the session changed, mirrors the listing into drawedittextBox and rebuilds both
        /// edit combo boxes with one entry per stored row. Example: linenumber 4 gives the entries
        /// 1, 2 and 3, and linenumber 1 gives none.
        /// </summary>
        private void angleinfotextBox_TextChanged(object sender, EventArgs e)
        {
            this.sessionchanged = true;
            this.drawedittextBox.Text = angleinfotextBox.Text;
            angleeditcomboBox.Items.Clear();
            draweditcomboBox.Items.Clear();
            for (int i = 1; i < linenumber; i++)
            {
                angleeditcomboBox.Items.Add(i);
                draweditcomboBox.Items.Add(i);
            }
            if (linenumber == 1)
            {
                angleeditcomboBox.Items.Clear();
                draweditcomboBox.Items.Clear();
            }
        }
        /// <summary>
        /// Clears the four axis boxes and the degrees box but not textBox35, so the feedrate
        /// carries over to the next move.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            textBox30.Text = "";
            textBox31.Text = "";
            textBox32.Text = "";
            textBox33.Text = "";
            textBox34.Text = "";
        }
        /// <summary>
        /// Appends a multi-axis feed row from whichever of textBox30 to textBox34 hold text. Each
        /// filled box writes its value to columns 2 to 5 or 8 and rewrites the feed in column 6
        /// from textBox35.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            try
            {
                cutarray = new double[(this.linenumber + 1), _maxNumberOfBlinks];
                if (this.linenumber == 1) { cutarray2 = new double[(this.linenumber + 1), _maxNumberOfBlinks]; }
                if (this.linenumber > 1)
                {
                    System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                cutarray[(this.linenumber - 1), 0] = 111;
                cutarray[(this.linenumber - 1), 1] = 0;
                // axiscount (column 1) counts textBox30 as 1 and textBox31 as 2, giving 0 to 3.
                // blockcount (column 11) does the same for textBox32 and textBox33. abc (column
                // 10) adds 1, 7, 9, 21 and 37 for the five boxes.
                int axiscount = 0;
                int g = 0;
                int blockcount = 0;
                int abc = 0;
                // textBox35 is parsed only when some box is filled. So if all five boxes are
                // empty, an empty feed is accepted and the row keeps zeros apart from columns 0,
                // 7, 9 and 12.
                if (textBox30.Text != "")
                {
                    cutarray[(this.linenumber - 1), 6] = double.Parse(textBox35.Text);
                    cutarray[(this.linenumber - 1), 2] = double.Parse(textBox30.Text);

                    axiscount += 1;
                    abc += 1;
                }
                if (textBox31.Text != "")
                {
                    cutarray[(this.linenumber - 1), 6] = double.Parse(textBox35.Text);
                    cutarray[(this.linenumber - 1), 3] = double.Parse(textBox31.Text);
                    axiscount += 2;
                    abc += 7;
                }
                cutarray[(this.linenumber - 1), 1] = axiscount;
                if (textBox32.Text != "")
                {
                    blockcount += 1;
                    cutarray[(this.linenumber - 1), 6] = double.Parse(textBox35.Text);
                    cutarray[(this.linenumber - 1), 4] = double.Parse(textBox32.Text);

                    abc += 9;
                }
                if (textBox33.Text != "")
                {
                    blockcount += 2;
                    cutarray[(this.linenumber - 1), 6] = double.Parse(textBox35.Text);
                    cutarray[(this.linenumber - 1), 5] = double.Parse(textBox33.Text);
                    abc += 21;
                }
                cutarray[(this.linenumber - 1), 11] = blockcount;
                cutarray[(this.linenumber - 1), 7] = this.linenumber;
                // g is 6, 7 or 8 for radioButton5, 6 or 7, and stays 0 when none of them is
                // checked.
                if (radioButton5.Checked)
                {
                    g = 6;

                }
                if (radioButton6.Checked)
                {
                    g = 7;
                }
                if (radioButton7.Checked)
                {
                    g = 8;
                }
                if (textBox34.Text != "")
                {
                    cutarray[(this.linenumber - 1), 6] = double.Parse(textBox35.Text);
                    cutarray[(this.linenumber - 1), 8] = double.Parse(textBox34.Text);
                    abc += 37;
                }
                cutarray[(this.linenumber - 1), 9] = 1;
                // Example: with only textBox30 and textBox34 filled, abc is 1 + 37 = 38, axiscount
                // is 1 and blockcount is 0.
                cutarray[(this.linenumber - 1), 10] = abc;
                cutarray[(this.linenumber - 1), 12] = g;
                cutarray2 = new double[this.linenumber + 1, _maxNumberOfBlinks];
                System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                this.linenumber++;
                this.setlineandangles();
                this.angleinfolabel.Text = "Line#" + linenumber.ToString();
                this.angleinfotextBox.Text = linesandangles;
                this.angleinfotextBox_TextChanged(sender, e);
            }
            catch
            {
                MessageBox.Show(
                    "A Decimal value is required:  Value is in incorrest format");
            }
        }
        private void label125_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The letters A, B and C match the g values 6, 7 and 8 that button42_Click stores for the
        /// same buttons.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            fourthlabel.Text = "A";
        }
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            fourthlabel.Text = "B";
        }
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            fourthlabel.Text = "C";
        }
        private void edit5_TextChanged(object sender, EventArgs e)
        {
            // 111 and 0 are the kind codes written to column 0 of feed and rapid rows. The warning
            // appears on every text change while the matching edit radio buttons are all
            // unchecked.
            if (insertcode == 111)
            {
                if (!edit1radioButton.Checked && !edit2radioButton.Checked && !edit3radioButton.Checked)
                {
                    MessageBox.Show("You must select an axis");
                }
            }
        }
        private void edit1_TextChanged(object sender, EventArgs e)
        {
            if (insertcode == 0)
            {
                if (!edit1radioButton.Checked && !edit2radioButton.Checked && !edit3radioButton.Checked &&
                !edit4radioButton.Checked && !edit5radioButton.Checked)
                {
                    MessageBox.Show("You must select an axis");
                }
            }
        }
        private void button50_Click(object sender, EventArgs e)
        {
            // Stops timer01 from raising further Tick events until it is enabled again.
            timer01.Enabled = false;
        }
        /// <summary>
        /// Appends an end-stop row with kind code 1010, 1 in column 1 and the stop choice in column
        /// 2: 9 for M00, 1 for M01, 5 for M05 and 3 for no stop. When no stop button is checked it
        /// shows a message and adds nothing.
        /// </summary>
        private void button51_Click(object sender, EventArgs e)
        {
               try
            {
                double M = 5;
                if (endm00radioButton.Checked || endm01radioButton.Checked || endm05radioButton.Checked ||
                    endnostopradioButton.Checked)
                {
                    if (endm00radioButton.Checked)
                        M = 9;
                    if (endm01radioButton.Checked)
                        M = 1;
                    if (endm05radioButton.Checked)
                        M = 5;
                    if (endnostopradioButton.Checked)
                        M = 3;


                    cutarray = new double[(this.linenumber + 1), _maxNumberOfBlinks];
                    if (this.linenumber == 1) { cutarray2 = new double[(this.linenumber + 1), _maxNumberOfBlinks]; }
                    if (this.linenumber > 1)
                    {
                        System.Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }
                    cutarray[(this.linenumber - 1), 0] = 1010;
                    cutarray[(this.linenumber - 1), 1] = 1;
                    cutarray[(this.linenumber - 1), 2] = M;
                    cutarray[(this.linenumber - 1), 3] = 000;
                    cutarray[(this.linenumber - 1), 4] = 000;
                    cutarray[(this.linenumber - 1), 5] = 000;
                    cutarray[(this.linenumber - 1), 6] = 000;
                    cutarray[(this.linenumber - 1), 7] = this.linenumber;
                    cutarray[(this.linenumber - 1), 8] = 0;
                    cutarray[(this.linenumber - 1), 9] = 0;
                    cutarray[(this.linenumber - 1), 10] = 0;
                    cutarray[(this.linenumber - 1), 11] = 0;
                    cutarray[(this.linenumber - 1), 12] = 0;
                    cutarray2 = new double[this.linenumber + 1,_maxNumberOfBlinks];
                    System.Array.Copy(cutarray, cutarray2, cutarray.Length);
                    this.linenumber++;
                    this.setlineandangles();
                    this.angleinfolabel.Text = "Line#" + linenumber.ToString();
                    this.angleinfotextBox.Text = linesandangles;
                    this.angleinfotextBox_TextChanged(sender, e);
                }
                // This test is the exact opposite of the one above, so exactly one of the two
                // blocks runs.
                if (!endm00radioButton.Checked && !endm01radioButton.Checked && 
                !endm05radioButton.Checked && !endnostopradioButton.Checked)
                {
                    MessageBox.Show("You must select a stop code");
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Accepts any integer, including 0 or values above 90, which the zoom buttons then will
        /// not raise. Empty or non-numeric text, such as while the box is being cleared, shows the
        /// message and leaves zoom unchanged.
        /// </summary>
        private void textBox25_TextChanged(object sender, EventArgs e)
        {
            try
            {
                this.zoom = int.Parse(textBox25.Text);
                this.anglezoomtextBox.Text = zoom.ToString();
            }
            catch(Exception ex)
            {
                MessageBox.Show("You must enter a value    "+ex.Message);
            }
        }
        /// <summary>
        /// Renumbers every line that starts with N from the value in NtextBox, stepping by
        /// incrementtextBox (1 when empty). Other lines pass through under the filter below.
        /// </summary>
        private void button49_Click(object sender, EventArgs e)
        {
            try
            {
                // textBox9 is overwritten on each pass of the loop, so this copy is what the catch
                // restores if a later line fails.
                safestring = textBox9.Text;
                int newnum = int.Parse(this.NtextBox.Text);
                string newn = "N" + newnum.ToString();
                bool NOFIRSTIMERSTUFF = false;
                int overridechars = 1;
                if (this.incrementtextBox.Text != "")
                {
                    overridechars = int.Parse(this.incrementtextBox.Text);
                }
                int n = 1;
                string number = "1";
                string integer = "";
                char[] param = { '\n' };
                string line, newtext;
                int i, j;
                line = "";
                newtext = "";
                string[] lines = textBox9.Text.Split(param);
               
                for (i = 0; i < lines.Length; i++)
                {
                    n = 1;
                    line = lines[i];

                    if (line.IndexOf("N") == 0)
                    {
                        if (!NOFIRSTIMERSTUFF)
                        {
                            
                            // n starts just after the N and advances over digits. Once it reaches
                            // a non-digit it stops, because each later pass tests the same
                            // character. Example: "N105 G01 X1" stops at n = 4, so the rest is "
                            // G01 X1", and with newnum 10 the line becomes "N10 G01 X1".
                            for (j = 0; j < line.Length; j++)
                            {
                                
                                if(n<line.Length)
                                {
                                    number = line.Substring(n, 1);
                                    if (number == "1" || number == "2" || number == "3" ||
                                       number == "4" || number == "5" || number == "6" ||
                                       number == "7" || number == "8" || number == "9" ||
                                       number == "0")
                                        n++;
                                }
                            }
                            integer = line.Remove(0, n);
                            newn = "N"+newnum.ToString();
                            newtext = newtext + newn + integer + "\r\n";
                            // NtextBox is updated on each line, so after a run it holds the next
                            // unused number, and a second run continues from there.
                            newnum = newnum + overridechars;
                            this.NtextBox.Text = newnum.ToString();
                        }
                    }
                    // Lines without a leading N are kept only if they are empty, start with "(",
                    // or contain one of the listed letters, ":" or "%". Any other line is left out
                    // of the result.
                    if (line.IndexOf("(") == 0 || line.IndexOf("N") > 0 || line.IndexOf("O") > -1 || line.IndexOf("%") > -1 ||
                       line.IndexOf(":") > -1 || line == "" || line.IndexOf("M") > -1 || line.IndexOf("G") > -1 ||
                       line.IndexOf("F") > -1 || line.IndexOf("E") > -1 || line.IndexOf("I") > -1 ||
                       line.IndexOf("J") > -1 || line.IndexOf("W") > -1 || line.IndexOf("X") > -1 ||
                       line.IndexOf("Y") > -1 || line.IndexOf("Z") > -1 || line.IndexOf("T") > -1 || line.IndexOf("S") > -1)
                    {
                        // Lines starting with N were already written with their new number above.
                        // This test keeps them from being added a second time.
                        if (line.IndexOf("N") != 0)
                        {
                            integer = line;
                            newtext = newtext + integer + "\r\n";
                            
                        }
                    }
                    // The box is reassigned on every line, so the final text is in place only
                    // after the last line.
                    textBox9.Text = newtext;
                }
            }
            catch(Exception ex)
            {
                this.textBox9.Text = this.safestring;
                MessageBox.Show("Failed to Renumber" + ex.Message);

            }
            this.safestring = "";
           
            
        }
        /// <summary>
        /// Applies the chosen font and colour to textBox9, and OnPrintPage prints with that same
        /// font and colour. Cancel leaves both unchanged.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
           FontDialog fontdialog1 = new FontDialog();
           fontdialog1.ShowColor = true;
           fontdialog1.Font = this.textBox9.Font;
           fontdialog1.Color = this.textBox9.ForeColor;
           if (fontdialog1.ShowDialog() == DialogResult.Cancel)
                return;
           
            this.textBox9.Font = fontdialog1.Font;
            this.textBox9.ForeColor = fontdialog1.Color;
        }
        private void spacesbutton_Click(object sender, EventArgs e)
        {
             try
            {
                string line;
                line = textBox9.Text;
                // The foreach walks the string as it was before the loop. Each space found there
                // removes the first space still left, and since the counts match, all spaces go.
                // Example: "G0 X1 Y2" becomes "G0X1Y2".
                foreach (char c in line)
                {

                    if (c == ' ')
                    {
                        int index = line.IndexOf(c);
                        
                        line = line.Remove(index, 1);
                    }
                }
                textBox9.Text= line;
            }
            catch(Exception ex)
            {
                MessageBox.Show("Failed to Remove Spaces:"+ex.Message);
            }
        }
        /// <summary>
        /// Strips the N word from every line that starts with N and leaves all other lines
        /// unchanged. NtextBox must still hold an integer, because the parse at the start throws
        /// otherwise. Example: "N20 G00 X1" becomes " G00 X1", keeping the space.
        /// </summary>
        private void button52_Click(object sender, EventArgs e)
        {
            try
            {
                int newnum = int.Parse(this.NtextBox.Text);
                bool NOFIRSTIMERSTUFF = false;
                int overridechars = 10;
                if (this.incrementtextBox.Text != "")
                {
                    overridechars = int.Parse(this.incrementtextBox.Text);
                }
                int n = 1;
                string number = "1";
                string integer = "";
                char[] param = { '\n' };
                string  newtext, line;
                int i, j;
                line = "";
                newtext = "";
                string[] lines = textBox9.Text.Split(param);

                for (i = 0; i < lines.Length; i++)
                {
                    n = 1;
                    line = lines[i];
                    // Uses the same digit scan as the renumber handler, starting just after the N.
                    if (line.IndexOf("N") == 0)
                    {
                        if (!NOFIRSTIMERSTUFF)
                        {
                            for (j = 0; j < line.Length; j++)
                            {
                                if (n < line.Length)
                                {
                                    number = line.Substring(n, 1);
                                    if (number == "1" || number == "2" || number == "3" ||
                                       number == "4" || number == "5" || number == "6" ||
                                       number == "7" || number == "8" || number == "9" ||
                                       number == "0")
                                        n++;
                                }
                            }
                        }
                        integer = line.Remove(0, n);
                        newtext = newtext + integer + "\r\n";
                    }
                    // Exactly the lines skipped by the block above, so every line is written once.
                    if (line.IndexOf("N") == -1 || line.IndexOf("N") > 0)
                    {
                        integer = line;
                        newtext = newtext +  integer + "\r\n";
                    }
                    textBox9.Text = newtext;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Failed to Remove numbers"+ex.Message);
            }
        }
        /// <summary>
        /// Numbers the program from N10, stepping by incrementtextBox. A step that is no integer
        /// shows the failure message and leaves the program as it was.
        /// </summary>
        private void button53_Click(object sender, EventArgs e)
        {
            try
            {
            int overridechars = int.Parse(this.incrementtextBox.Text);
            int n = 1;
            string number = "1";
            string integer = "";
            int L = 10;
            string newline = "N" + L.ToString();
            char[] param = { '\n' };
            string line, newtext;
            int i, j;
            line = "";
            newtext = "";
            string[] lines = textBox9.Text.Split(param);
            
                for (i = 0; i < lines.Length; i++)
                {
                    // Here n starts at 0 and the scan also accepts N, so it skips the leading N
                    // and its digits together. Example with step 5: "(PART)", "G00 X0", "N99 Z1"
                    // become "(PART)", "N10 G00 X0", "N15 Z1".
                    n = 0;
                    line = lines[i];
                    if (line.IndexOf("N") == 0)
                    {
                        for (j = 0; j < line.Length; j++)
                        {
                            if (n < line.Length)
                            {
                                number = line.Substring(n, 1);
                                if (number == "1" || number == "2" || number == "3" ||
                                   number == "4" || number == "5" || number == "6" ||
                                   number == "7" || number == "8" || number == "9" ||
                                   number == "0" || number == "N")
                                    n++;
                            }
                        }
                        integer = line.Remove(0, n);
                        newline = "N" + L.ToString();
                        newtext = newtext + newline + integer + "\r\n";
                        L = L + overridechars;
                    }
                    if (line.IndexOf("N") == -1 || line.IndexOf("N") > 0)
                    {

                        // Lines starting with "(", "O", "%", ":" or four spaces are kept
                        // unnumbered. Every other line, including an empty one, gets "N" plus L
                        // and a space, since IndexOf on an empty string returns -1 for each of
                        // these tests.
                        if (line.IndexOf("(") == 0 || line.IndexOf("O") == 0 
                        || line.IndexOf("%") == 0 || line.IndexOf(":") == 0||line.IndexOf("    ") == 0)
                        {
                            newtext = newtext + line + "\r\n";
                        }
                        else
                        {
                            integer = line;
                            newline = "N" + L.ToString();
                            newtext = newtext + newline + " " + integer + "\r\n";
                            L = L + overridechars;
                        }
                    }
                    textBox9.Text = newtext;
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Failed to Add numbers"+ex.Message);
            }
        }
        private void linecolorcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Stores the display text of the chosen item in linecolor.
            linecolor = linecolorcomboBox.SelectedItem.ToString();
        }
        private void label4_Click(object sender, EventArgs e)
        {
        }
        private void label69_Click(object sender, EventArgs e)
        {
        }
        private void angleeditcomboBox_TextChanged(object sender, EventArgs e)
        {

        }
        private void angleeditcomboBox_TextUpdate(object sender, EventArgs e)
        {
        }
        private void angleeditcomboBox_ValueMemberChanged(object sender, EventArgs e)
        {
        }
    }
}
