/*
 * Handles the mill form's menu and button events. It saves the job and tool fields to a tagged
 * text file, and opens and saves both the program editor text (richTextBox1) and the command list
 * (textBox6). It also builds setup sheets, tool headers and feed or bolt-pattern command lines
 * from the form's fields. The editor's file path lives in strfilename: Open, Save and Save As set
 * it, and Save reuses it; the command list's path lives in strsessionname, which Save sets on its
 * first prompt and reuses afterwards. New clears strfilename, the editor and many calculation
 * fields, but leaves strsessionname alone.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    
    public partial class millshooter : Form
    {

        /// <summary>
        /// Writes the job fields, the twelve tool rows and the last group of inputs to the chosen
        /// file, one field per line. Each line starts with a tag of exactly ten characters (for
        /// example "Customer==" or "Tool10box=") followed by the raw text and "\n". A value can be
        /// found by dropping the first ten characters of its line, and the line order is part of
        /// the layout. A cancelled dialog writes nothing.
        /// </summary>
        private void savesessionbutton_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog Myfile = new SaveFileDialog();
            // Personal maps to the user's Documents folder, where the dialog starts.
            Myfile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Myfile.Filter = "Mill Session Files (*.msf)|*.msf|All Files (*.*)|*.*";

            if (Myfile.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    StreamWriter MyWriter;
                    string MyFileName = Myfile.FileName;
                    string MyFileName2 = Myfile.FileName;
                    // The label takes the new name before the file is opened, so it changes even
                    // when the write below throws.
                    toollistlabel.Text = "Tool list  " + MyFileName2;

                    MyWriter = new StreamWriter(MyFileName);
                    // The twelve "starttool=" lines hold td1 to td12, the diameters that the tool
                    // send handlers parse, and they share one tag, so only their position tells
                    // them apart.
                    string Mytext = "Customer==" + customertextBox.Text + "\n"
                        + "Tape#=====" + tapetextBox.Text + "\n"
                        + "PART##====" + parttextBox.Text + "\n"
                        + "Revision==" + revisiontextBox.Text + "\n"
                        + "Descripton" + descriptiontextBox.Text + "\n"
                        + "Machine===" + machinetextBox.Text + "\n"
                        + "Operation#" + operationtextBox.Text + "\n"
                        + "Tool1box==" + tool1textBox.Text + "\n"
                        + "Tool2box==" + tool2textBox.Text + "\n"
                        + "Tool3box==" + tool3textBox.Text + "\n"
                        + "Tool4box==" + tool4textBox.Text + "\n"
                        + "Tool5box==" + tool5textBox.Text + "\n"
                        + "Tool6box==" + tool6textBox.Text + "\n"
                        + "Tool7box==" + tool7textBox.Text + "\n"
                        + "Tool8box==" + tool8textBox.Text + "\n"
                        + "Tool9box==" + tool9textBox.Text + "\n"
                        + "Tool10box=" + tool10textBox.Text + "\n"
                        + "Tool11box=" + tool11textBox.Text + "\n"
                        + "Tool12box=" + tool12textBox.Text + "\n"
                        + "toolDescp1" + tdes1textBox.Text + "\n"
                        + "toolDescp2" + tdes2textBox.Text + "\n"
                        + "toolDescp3" + tdes3textBox.Text + "\n"
                        + "toolDescp4" + tdes4textBox.Text + "\n"
                        + "toolDescp5" + tdes5textBox.Text + "\n"
                        + "toolDescp6" + tdes6textBox.Text + "\n"
                        + "toolDescp7" + tdes7textBox.Text + "\n"
                        + "toolDescn8" + tdes8textBox.Text + "\n"
                        + "toolDescn9" + tdes9textBox.Text + "\n"
                        + "toolDesc1o" + tdes10textBox.Text + "\n"
                        + "toolDesc11" + tdes11textBox.Text + "\n"
                        + "toolDesc12" + tdes12textBox.Text + "\n"
                        + "MachDescr1" + mdes1textBox.Text + "\n"
                        + "MachDescr2" + mdes2textBox.Text + "\n"
                        + "MachDescr3" + mdes3textBox.Text + "\n"
                        + "MachDescr4" + mdes4textBox.Text + "\n"
                        + "MachDescr5" + mdes5textBox.Text + "\n"
                        + "MachDescr6" + mdes6textBox.Text + "\n"
                        + "MachDescr7" + mdes7textBox.Text + "\n"
                        + "MachDescr8" + mdes8textBox.Text + "\n"
                        + "MachDescr9" + mdes9textBox.Text + "\n"
                        + "MachDesc1o" + mdes10textBox.Text + "\n"
                        + "MachDesc11" + mdes11textBox.Text + "\n"
                        + "MachDesc12" + mdes12textBox.Text + "\n"
                        + "starttool=" + td1textBox.Text + "\n"
                        + "starttool=" + td2textBox.Text + "\n"
                        + "starttool=" + td3textBox.Text + "\n"
                        + "starttool=" + td4textBox.Text + "\n"
                        + "starttool=" + td5textBox.Text + "\n"
                        + "starttool=" + td6textBox.Text + "\n"
                        + "starttool=" + td7textBox.Text + "\n"
                        + "starttool=" + td8textBox.Text + "\n"
                        + "starttool=" + td9textBox.Text + "\n"
                        + "starttool=" + td10textBox.Text + "\n"
                        + "starttool=" + td11textBox.Text + "\n"
                        + "starttool=" + td12textBox.Text + "\n"
                        + "zrapidool=" + textzrapidtextBox.Text + "\n"
                        + "xstarteng=" + textxtextBox.Text + "\n"
                        + "zfeeddeng=" + zfeedtextBox.Text + "\n"
                        + "ystarteng=" + textytextBox.Text + "\n"
                        + "feedraeng=" + textfeedratetextBox.Text + "\n"
                        + "rotateeng=" + rotatetextBox.Text + "\n"
                        + "textteeng=" + texttextBox.Text + "\n"
                        ;
                    // StreamWriter(path) creates the file or replaces an existing one in full;
                    // Close flushes the text to disk.
                    MyWriter.Write(Mytext);
                    MyWriter.Close();
                }
                catch (Exception ex)
                {
                    // Any error from opening or writing the file ends up here and is only
                    // reported; the label set above is not restored.
                    MessageBox.Show("Failed to Save file:" + ex.Message);
                }

            }
        }

        void contentsToolStripMenuItem_Click(object sender, EventArgs e)
		{
            
            // The help form is shown modally, so this call returns only when it is closed.
            System.Windows.Forms.Form uxForm = new Help();
            uxForm.ShowDialog();
		}
        void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            System.Windows.Forms.Form uxForm = new AboutMillcodeshooter();
            uxForm.ShowDialog();
        }
		
		private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form uxForm = new onlinehelp();
            uxForm.ShowDialog();
        }
		
		private void cutToolStripMenuItem_Click(object sender, EventArgs e)
		{
            richTextBox1.Cut();
		}
		
		private void copyToolStripMenuItem_Click(object sender, EventArgs e)
		{
            richTextBox1.Copy();
		}
		
		private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
		{
            Clipboard.GetText();
            // Paste inserts the clipboard contents at the caret, replacing any selected text.
            richTextBox1.Paste();
            
		}
		
		private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Selecting from 0 over TextLength covers the whole editor text, so a following Cut or
			// Copy acts on all of it.
			richTextBox1.SelectionStart = 0;
    		richTextBox1.SelectionLength = richTextBox1.TextLength;
		}

        private void calculatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form uxForm = new calculator();
            uxForm.ShowDialog();
        }

        void runToolPathToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Hands the editor text to the toolpath form through its prograM property, and also
            // keeps it in the program2path field and this.Tag. A new Form1 is built on each call
            // and shown modally, so the editor is blocked until it closes.
            program2path = (string)richTextBox1.Text;
            this.Tag = (object)program2path;
            uxForm1 = new Form1();
            uxForm1.prograM = program2path;
            uxForm1.ShowDialog();
		}
		
		private void newToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Puts the calculation state back to its starting values: numbers to 0, built strings
            // to "", and lineedit to 1.
            lineedit = 1;
            zdep = 0;
            gcodes = "";
            toolpathradius = 0;
            iValue = 0;
            jValue = 0;
            resultXStart = "";
            resultYStart = "";
            xStart = 0;
            yStart = 0;
            circlePage = "";
            xFinish = 0;
            yFinish = 0;
            circletext = "";
            circlediam = 0;
            feed2 = 0;
            startangle2 = 0;
            xcenter2 = 0;
            ycenter2 = 0;
            tooldiam = 0;
            partradius = 0;
            incrementamountx = 0;
            incrementamounty = 0;
            textprog = "";

            // Clears the command list and the editor. Emptying strfilename makes the next tape
            // Save prompt for a name, but strsessionname is not touched, so a later command-list
            // Save still writes to the last session path.
            textBox6.Text = "";
            G98code = "";
            endcodes = "";
            offset = "";
            workshift = "";
            homecode = "";
            strfilename = "";
            richTextBox1.Text = "";
            sessionlabel.Text = "Session";
            label15.Text = "File Name";
            // NtextBox and incrementtextBox return to their default values of 10 and 1.
            NtextBox.Text = "10";
            incrementtextBox.Text = "1";
		}

        /// <summary>
        /// Saves the command list (textBox6), not the editor. The two ifs run in order: with a
        /// known session path the text overwrites that file, since FileMode.Create truncates it;
        /// with an empty path the dialog runs. The first branch leaves strsessionname unchanged, so
        /// only one branch writes per call.
        /// </summary>
        void saveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try{
                StreamWriter sw;

                if (strsessionname != "") //an existing session is open, save over it
                {
                    sw = new StreamWriter(new FileStream(strsessionname, System.IO.FileMode.Create, System.IO.FileAccess.Write));
                    sw.Write(textBox6.Text);
                    sw.Close();
                }

                if (strsessionname == "")
                {
                    SaveFileDialog Myfile = new SaveFileDialog();
                    Myfile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    Myfile.Filter = "MillShooter session (*.cms)|*.cms|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

                    if (Myfile.ShowDialog(this) == DialogResult.OK)
                    {
                        string MyFileName = Myfile.FileName;
                        // Storing the name binds the command list to this file, so later calls
                        // skip the dialog; the label shows the bound path.
                        strsessionname = Myfile.FileName;
                        sessionlabel.Text = "Session  " + strsessionname;
                        sw = new StreamWriter(MyFileName);
                        sw.Write(textBox6.Text);
                        sw.Close();
                    }
                }
			}
			
			catch (Exception ex)
			{
				MessageBox.Show("Failed to Save file:" + ex.Message);
			}
		}
		
		private void printToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (printDialog1.ShowDialog() == DialogResult.OK) {
                // StandardPrintController prints without the progress dialog that PrintDocument
                // shows by default; the page content is drawn by printDocument1's PrintPage event.
                printDocument1.PrintController = new StandardPrintController();
                printDocument1.Print();
            }
		}
		
		/// <summary>
		/// Same hand-off as the Run Tool Path menu item: the current editor text goes to a new
		/// modal Form1.
		/// </summary>
		private void button51_Click(object sender, EventArgs e)
		{
            program2path = (string)richTextBox1.Text;
            this.Tag = (object)program2path;
            uxForm1 = new Form1();
            uxForm1.prograM = program2path;
            uxForm1.ShowDialog();
		}

        private void button50_Click(object sender, EventArgs e)
        {
            // Opens StartPage modally; the Send Program menu item opens the same form.
            System.Windows.Forms.Form uxform = new CNCCodeShooter3_751.StartPage();
            uxform.ShowDialog();
        }
		
		private void printSetupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Binding the dialog to printDocument1 applies the chosen page settings to that
			// document's default page settings, which Print and Print Preview then use.
			pageSetupDialog1.Document = printDocument1;
            pageSetupDialog1.ShowDialog();
		}
		
		private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintPreviewDialog1.Document = printDocument1;
            PrintPreviewDialog1.ShowDialog();
		}
		

		
		
		private void closeMillShooterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closes only this form, whereas Exit below closes every open form and ends the
			// message loop.
			this.Close();
		}
		
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		
		private void sendProgramToolStripMenuItem_Click(object sender, EventArgs e)
		{
            System.Windows.Forms.Form uxForm = new CNCCodeShooter3_751.StartPage();
            uxForm.ShowDialog();
		}
		
		/// <summary>
		/// Removes every space from the editor text. foreach walks the string it started with while
		/// lettertext is reassigned, so each space in the original removes the first space still
		/// left; the counts match, so none remain. Example: "G01 X1 Y2" has two spaces: the first
		/// pass removes index 3, giving "G01X1 Y2", and the second removes index 5, giving
		/// "G01X1Y2". Tabs and other whitespace are left in place.
		/// </summary>
		private void spacesbutton_Click(object sender, EventArgs e)
		{
			try{
                string lettertext = richTextBox1.Text;
                
                foreach (char letter in lettertext)
                {
                    if (letter == ' ')
                    {
                        int remove = lettertext.IndexOf(letter);
                        
                        lettertext = lettertext.Remove(remove, 1);
                        
                    }
                    
                }
                
                richTextBox1.Text = lettertext;
			}
			catch (Exception ex)
			{
				MessageBox.Show("Failed to Remove Spaces:" + ex.Message);
			}
		}
		
		private void button45_Click(object sender, EventArgs e)
		{
             // The dialog opens with the editor's current font and color, and ShowColor adds a
             // text color choice. Any result other than Cancel applies both the font and the color
             // to the whole editor.
             FontDialog fontDialog1 = new FontDialog();

            fontDialog1.ShowColor = true;
            fontDialog1.Font = richTextBox1.Font;
            fontDialog1.Color =  richTextBox1.ForeColor;
            if (fontDialog1.ShowDialog() != DialogResult.Cancel)
            {
                richTextBox1.Font = fontDialog1.Font;
                richTextBox1.ForeColor = fontDialog1.Color;
            }
		}
		
		private void button48_Click(object sender, EventArgs e)
		{
            ColorDialog C1 = new ColorDialog();

            // The one chosen color is copied to the back color of each listed tab page; Cancel
            // leaves them all unchanged.
            if (C1.ShowDialog() != DialogResult.Cancel)
            {

                tabPage1.BackColor = C1.Color;
                tabPage2.BackColor = C1.Color;
                tabPage3.BackColor = C1.Color;
                tabPage4.BackColor = C1.Color;
                tabPage5.BackColor = C1.Color;
                tabPage6.BackColor = C1.Color;
                tabPage7.BackColor = C1.Color;
                tabPage8.BackColor = C1.Color;
                tabPage9.BackColor = C1.Color;
                tabPage11.BackColor = C1.Color;
                tabPage12.BackColor = C1.Color;
                rapidtabPage.BackColor = C1.Color;
                lineartabPage.BackColor = C1.Color;
                CirclePage.BackColor = C1.Color;
                Bultcircletab.BackColor = C1.Color;
                ZRapid.BackColor = C1.Color;
                ZFeed.BackColor = C1.Color;
                Drilltab.BackColor = C1.Color;
                StartTab.BackColor = C1.Color;

            }
		}

        /// <summary>
        /// Loads tool row 1 into the current-tool fields. The diameter is shown as "(TOOL DIAM
        /// =...)" in the format "0.0###": 0.5 gives "0.5", 2 gives "2.0" and 0.123456 gives
        /// "0.1235".
        /// </summary>
        void tool1sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Double.Parse follows the current culture's decimal separator. If parsing fails,
                // the message shows, TooldesciptiontextBox keeps its previous text, and the steps
                // after the catch still run.
                Double x1 = Double.Parse(td1textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            // tooln, the tool number box and the offset box all take the row's tool number.
            // mdtextBox becomes a header built from the number and the tool description, such as
            // "(T5  DRILL)", and moptextBox wraps the machining description in parentheses.
            tooln = this.tool1textBox.Text;
             toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool1textBox.Text;
            mdtextBox.Text = ("(T" + tool1textBox.Text + "  " + tdes1textBox.Text + ")");
            moptextBox.Text = ("(" + mdes1textBox.Text + ")");
        }

        /// <summary>
        /// Same steps as row 1, reading row 2's boxes.
        /// </summary>
        void tool2sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td2textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }
            tooln = this.tool2textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool2textBox.Text;
            mdtextBox.Text = ("(T" + tool2textBox.Text + "  " + tdes2textBox.Text + ")");
            moptextBox.Text = ("(" + mdes2textBox.Text + ")");
        }

        void tool3sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td3textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool3textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool3textBox.Text;
            mdtextBox.Text = ("(T" + tool3textBox.Text + "  " + tdes3textBox.Text + ")");
            moptextBox.Text = ("(" + mdes3textBox.Text + ")");
        }

        void tool4sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td4textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool4textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool4textBox.Text;
            mdtextBox.Text = ("(T" + tool4textBox.Text + "  " + tdes4textBox.Text + ")");
            moptextBox.Text = ("(" + mdes4textBox.Text + ")");
        }

        void tool5sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td5textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool5textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool5textBox.Text;
            mdtextBox.Text = ("(T" + tool5textBox.Text + "  " + tdes5textBox.Text + ")");
            moptextBox.Text = ("(" + mdes5textBox.Text + ")");
        }

        void tool6sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td6textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool6textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool6textBox.Text;
            mdtextBox.Text = ("(T" + tool6textBox.Text + "  " + tdes6textBox.Text + ")");
            moptextBox.Text = ("(" + mdes6textBox.Text + ")");
        }

        void tool7sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td7textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool7textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool7textBox.Text;
            mdtextBox.Text = ("(T" + tool7textBox.Text + "  " + tdes7textBox.Text + ")");
            moptextBox.Text = ("(" + mdes7textBox.Text + ")");
        }

        void tool8sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td8textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool8textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool8textBox.Text;
            mdtextBox.Text = ("(T" + tool8textBox.Text + "  " + tdes8textBox.Text + ")");
            moptextBox.Text = ("(" + mdes8textBox.Text + ")");
        }

        void tool9sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td9textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool9textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool9textBox.Text;
            mdtextBox.Text = ("(T" + tool9textBox.Text + "  " + tdes9textBox.Text + ")");
            moptextBox.Text = ("(" + mdes9textBox.Text + ")");
        }

        void tool10sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td10textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool10textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool10textBox.Text;
            mdtextBox.Text = ("(T" + tool10textBox.Text + "  " + tdes10textBox.Text + ")");
            moptextBox.Text = ("(" + mdes10textBox.Text + ")");
        }

        void tool11sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td11textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool11textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool11textBox.Text;
            mdtextBox.Text = ("(T" + tool11textBox.Text + "  " + tdes11textBox.Text + ")");
            moptextBox.Text = ("(" + mdes11textBox.Text + ")");
        }

        /// <summary>
        /// Row 12's version; the twelve send handlers differ only in which row's boxes they read.
        /// </summary>
        void tool12sendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                Double x1 = Double.Parse(td12textBox.Text);

                TooldesciptiontextBox.Text = "(TOOL DIAM =" + (x1.ToString("0.0###")) + ")";
            }
            catch
            {
                MessageBox.Show("You must enter a decimal value for Diameter!");
            }

            tooln = this.tool12textBox.Text;
            toolnumbertextBox.Text = tooln;
            OffsetBox.Text = this.tool12textBox.Text;
            mdtextBox.Text = ("(T" + tool12textBox.Text + "  " + tdes12textBox.Text + ")");
            moptextBox.Text = ("(" + mdes12textBox.Text + ")");
        }
		
		/// <summary>
		/// Fills the date box with the current local date and time in the culture's short formats,
		/// joined by one space; the setup sheet reads this box.
		/// </summary>
		private void nowbutton_Click(object sender, EventArgs e)
		{
             string datest = System.DateTime.Now.ToShortDateString();
            string time = System.DateTime.Now.ToShortTimeString();
            datetextBox.Text = datest + " " + time;
		}
		
		/// <summary>
		/// Builds a setup sheet from the job fields and all twelve tool rows and adds it to the
		/// editor. The local program2path hides the field of the same name, so the field and
		/// this.Tag are left as they were.
		/// </summary>
		private void setupsendbutton_Click(object sender, EventArgs e)
		{
              string program2path = richTextBox1.Text;
            
            
            
            // The job lines end in "\r\n"; each tool line is number, tool description and
            // machining description joined by "|   ", so an empty row still yields a line of
            // separators.
            program2path = 
                "Customer - " + customertextBox.Text +
                "\r\nTape # " + tapetextBox.Text +
			    "\r\nDate " + datetextBox.Text +
				"\r\nPart # " + parttextBox.Text +
            	"\r\nRevision # " + revisiontextBox.Text +
				"\r\nMachine " + machinetextBox.Text +
				"\r\nOperation # " + operationtextBox.Text +
			    "\r\nOperation Descp. " + opdesriptiontextBox.Text +
			    "\r\n______________________________________________________________________________" +
			    "\r\nTool #     Tool Description        Maching Description" +
			    "\r\n" + tool1textBox.Text + "|   " + tdes1textBox.Text + "|   " + mdes1textBox.Text +
			    "\r\n" + tool2textBox.Text + "|   " + tdes2textBox.Text + "|   " + mdes2textBox.Text +
			    "\r\n" + tool3textBox.Text + "|   " + tdes3textBox.Text + "|   " + mdes3textBox.Text +
			    "\r\n" + tool4textBox.Text + "|   " + tdes4textBox.Text + "|   " + mdes4textBox.Text +
			    "\r\n" + tool5textBox.Text + "|   " + tdes5textBox.Text + "|   " + mdes5textBox.Text +
			    "\r\n" + tool6textBox.Text + "|   " + tdes6textBox.Text + "|   " + mdes6textBox.Text +
			    "\r\n" + tool7textBox.Text + "|   " + tdes7textBox.Text + "|   " + mdes7textBox.Text +
			    "\r\n" + tool8textBox.Text + "|   " + tdes8textBox.Text + "|   " + mdes8textBox.Text +
			    "\r\n" + tool9textBox.Text + "|   " + tdes9textBox.Text + "|   " + mdes9textBox.Text +
			    "\r\n" + tool10textBox.Text + "|   " + tdes10textBox.Text + "|   " + mdes10textBox.Text +
			    "\r\n" + tool11textBox.Text + "|   " + tdes11textBox.Text + "|   " + mdes11textBox.Text +
			    "\r\n" + tool12textBox.Text + "|   " + tdes12textBox.Text + "|   " + mdes12textBox.Text;
              
           
            
            // Form feed characters ("\f") split the sheet from the text around it. An empty editor
            // gets the sheet plus "\f"; otherwise the old text is kept, followed by "\r\n\f", the
            // sheet and "\f". Example: "O100" becomes "O100\r\n\f" + sheet + "\f".
            if (richTextBox1.Text == "")
            {
                richTextBox1.Text = (program2path + "\f");
            }
            else
            {
            	richTextBox1.Text = (richTextBox1.Text + "\r\n" + "\f" + program2path + "\f");
            }
        
			
		}

        /// <summary>
        /// Appends one "feed" command line to the command list. The three values are each parsed
        /// and formatted as "0.0###", so X1, Y2.5 and F10 give "feed X1.0 Y2.5 F10.0", and the
        /// textprog field keeps that line. If any value fails to parse, nothing is appended and
        /// only the message shows.
        /// </summary>
        private void button61_Click(object sender, EventArgs e)
        {
            try
            {
                string xfeed = Double.Parse(XfeedtextBox2.Text).ToString("0.0###");
                string yfeed = Double.Parse(YfeedtextBox2.Text).ToString("0.0###");

                string feed = Double.Parse(feedtextBox2.Text).ToString("0.0###");

                textprog = "feed " + "X" + xfeed + " Y" + yfeed + " F" + feed + "\r\n";
                this.textBox6.AppendText(textprog);
                // ScrollToCaret keeps the newly appended line in view.
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");

            }
        }

        /// <summary>
        /// Opens a program file into the editor. strfilename and label27 are set before the read,
        /// so a failed read still leaves them naming the chosen file. After a good read,
        /// programchanged is cleared so the editor counts as matching the file.
        /// </summary>
        void openTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog Myfile = new OpenFileDialog();
            Myfile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Myfile.Filter = "Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

            if (Myfile.ShowDialog(this) == DialogResult.OK)
            {
                try
                {

                    // File.OpenText reads the file as UTF-8 text.
                    StreamReader sr = File.OpenText(Myfile.FileName);
                    strfilename = Myfile.FileName;

                    label27.Text = strfilename;
                    // ReadToEnd loads the whole file at once and replaces the editor's contents.
                    richTextBox1.Text = sr.ReadToEnd();


                    richTextBox1.Visible = true;
                    sr.Close();
                    programchanged = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to open file:" + ex.Message);
                }

            }
        }

        /// <summary>
        /// Saves the editor text the same way the command list is saved. A known strfilename is
        /// overwritten without a prompt, because FileMode.Create truncates it; an empty one brings
        /// up the dialog, and OK stores the path for later saves. Cancel writes nothing.
        /// </summary>
        void saveTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw;

                if (strfilename != "") //an existing session is open, save over it
                {
                    sw = new StreamWriter(new FileStream(strfilename, System.IO.FileMode.Create, System.IO.FileAccess.Write));
                    sw.Write(richTextBox1.Text);
                    sw.Close();
                }

                if (strfilename == "")
                {
                    SaveFileDialog Myfile = new SaveFileDialog();
                    Myfile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    Myfile.Filter = "Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

                    if (Myfile.ShowDialog(this) == DialogResult.OK)
                    {
                        string MyFileName = Myfile.FileName;
                        strfilename = Myfile.FileName;
                        label27.Text = strfilename;
                        sw = new StreamWriter(MyFileName);
                        sw.Write(richTextBox1.Text);
                        sw.Close();
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show("Failed to Save file:" + ex.Message);
            }
        }

        /// <summary>
        /// Always prompts, even when a path is known, and on OK makes the new path the one that
        /// later Save calls overwrite.
        /// </summary>
        void saeAsTapeFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog Myfile = new SaveFileDialog();
            Myfile.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Myfile.Filter = "Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

            if (Myfile.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    StreamWriter sw;
                    string MyFileName = Myfile.FileName;
                      strfilename = Myfile.FileName;
                      label27.Text = strfilename;

                    sw = new StreamWriter(MyFileName);
                    sw.Write(richTextBox1.Text);

                    sw.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to Save file:" + ex.Message);
                }

            }
        }

        private void label69_Click(object sender, EventArgs e)
        {

        }

        private void millMCodesAndGCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form uxForm = new MillMandGcodes();
            uxForm.ShowDialog();

        }

        /// <summary>
        /// These handlers form two groups. pecktextBox belongs to G73radioButton, G83radioButton3,
        /// G81radioButton2 and tapradioButton1, which the bolt-pattern handler reads; pecktextBox2
        /// belongs to the other four. Peck cycles show their box, while G81 and tap hide and clear
        /// it. No handler checks Checked, so each also runs when its button is cleared.
        /// </summary>
        private void G73radioButton_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox.Visible = true;
        }

        private void G83radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox.Visible = true;
        }

        private void G81radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox.Visible = false;
            pecktextBox.Text = "";
        }

        private void tapradioButton1_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox.Visible = false;
            pecktextBox.Text = "";
        }

        private void G81radioButton_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox2.Visible = false;
            pecktextBox2.Text = "";
        }
        private void tapradioButton_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox2.Visible = false;
            pecktextBox2.Text = "";
        }
        private void G83radioButton_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox2.Visible = true;
        }
        private void G73radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            pecktextBox2.Visible = true;
        }

        /// <summary>
        /// The M06 or M00 choice is kept only as text in m00textBox.
        /// </summary>
        private void newm06radioButton_CheckedChanged(object sender, EventArgs e)
        {
            m00textBox.Text = "M06";
        }
        private void newm00radioButton_CheckedChanged(object sender, EventArgs e)
        {
            m00textBox.Text = "M00";
        }

        /// <summary>
        /// Each work-offset button writes a complete fixed start block naming its offset (G54 to
        /// G59) into startblocktextBox.
        /// </summary>
        private void G54radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G91 G80 G17 G40 G00 G28 G54 Z0";
        }

        private void G55radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G91 G80 G17 G40 G00 G55 G28 Z0";
        }
        private void G56radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G91 G80 G17 G40 G00 G56 G28 Z0";
        }

        private void G57radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G91 G80 G17 G40 G00 G57 G28 Z0";
        }
        private void G58radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G91 G80 G17 G40 G00 G58 G28 Z0";
        }

        private void G59radioButton_CheckedChanged(object sender, EventArgs e)
        {
            startblocktextBox.Text = "G91 G80 G17 G40 G00 G59 G28 Z0";
        }
            
        
        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Undo reverts the editor's last edit as tracked by the RichTextBox.
        /// </summary>
        private void undoTapeBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox1.Undo();
        }

        /// <summary>
        /// Reuses the Contents menu handler, so this button opens the same modal help form.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            contentsToolStripMenuItem_Click(sender, e);
        }
        //boltpattern
        private void button1_Click(object sender, EventArgs e)
        {
            // Appends a bolt-pattern command line followed by "MorGcode G80" to the command list.
            // Every field is parsed first: numbers are formatted as "0.0###" and the hole count
            // goes through Int32.Parse, which rejects "6.5". Any bad field aborts the whole
            // append.
            try
            {
                string xcenterpattern = Double.Parse(bcxtextBox.Text).ToString("0.0###");
                string ycenterpattern = Double.Parse(bcytextBox.Text).ToString("0.0###");
                string patterndiam = Double.Parse(BCDiametertextBox.Text).ToString("0.0###");
                string feedofdrill = Double.Parse(feedratetextBox2.Text).ToString("0.0###");
                string startangle = Double.Parse(SAngletextBox.Text).ToString("0.0###");

                string rapidZ = Double.Parse(rapidtoZtextBox.Text).ToString("0.0###");
                string drillZ = Double.Parse(drilltoZtextBox.Text).ToString("0.0###");
                string numofholes = Int32.Parse(NHolestextBox.Text).ToString();

                string GcodeType = "";
                string peckvalue = "";

                // The four ifs set the cycle from the checked button: G81, G83, G84 for tap, or
                // G73. Only G83 and G73 parse pecktextBox, also storing the value in the peck
                // field, so an empty peck box fails there. With G81 or G84 the line still carries
                // "peck" with no value.
                if (G81radioButton2.Checked == true)
                {
                    GcodeType = "G81";
                    peckvalue = "";
                }
                if (G83radioButton3.Checked == true)
                {
                    peck = Double.Parse(pecktextBox.Text).ToString("0.0###");
                    GcodeType = "G83";
                    peckvalue = peck;
                }
                if (tapradioButton1.Checked == true)
                {
                    GcodeType = "G84";
                    peckvalue = "";
                }
                if (G73radioButton.Checked == true)
                {
                    peck = Double.Parse(pecktextBox.Text).ToString("0.0###");
                    GcodeType = "G73";
                    peckvalue = peck;
                }

                // The | operator evaluates all four flags, and the line is written only if one of
                // them is set. Example with G81, 6 holes, center 1,2, diameter 3, start 0, rapid Z
                // 0.1, drill Z -0.5 and feed 5: "boltpattern G81 hole#6 X1.0 Y2.0 diam3.0
                // start<0.0 rapidz0.1 drillZ-0.5 peck feedrateF5.0".
                if (G83radioButton3.Checked == true | G73radioButton.Checked == true | G81radioButton2.Checked == true | tapradioButton1.Checked == true)
                {
                    textprog = "boltpattern " + GcodeType + " hole#" + numofholes + " X" + xcenterpattern + " Y" + ycenterpattern + " diam" + patterndiam + " start<" + startangle +
                        " rapidz" + rapidZ + " drillZ" + drillZ + " peck" + peckvalue + " feedrateF" + feedofdrill + "\r\nMorGcode G80\r\n";
                    this.textBox6.AppendText(textprog);
                    this.textBox6.ScrollToCaret();
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");

            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Makes the editor visible again; Open Tape File does the same after loading.
            richTextBox1.Visible = true;
        }
    }
}
