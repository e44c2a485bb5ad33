/*
 * Sets up the main mill-programming form. On load it fills the serial and option combo boxes,
 * sizes the editor to the screen's working area and lists the .psr files found in the program's
 * folder. A .psr file picked in filenamecomboBox is read and split on '|' into workshift, home,
 * offset, drill and end codes held in fields. Program lines go into textBox6, with a matching
 * number from lineedit added to the narrow textBox3 beside it. Printing splits richTextBox1's text
 * into linesp in OnBeginPrint, then OnPrintPage pages through it using linesPrinted as a counter
 * kept between pages; session files save and load textBox6's text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Input;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using System.IO.Ports;
using System.Drawing.Printing;
using System.IO;


namespace CNCCodeShooter3_751
{
    public partial class millshooter : Form
    {

        /// <summary>
        /// Next number to add to textBox3's line-number column; it starts at 1 and goes up by one
        /// for each line button104 appends.
        /// </summary>
        private int lineedit = 1;

        private bool hasprocessor = false;
        public bool HasW = false;
        private string peckstring = "";
        private double incrementamountx = 0;
        private double incrementamounty = 0;
        private double iValue = 0;
        private double jValue = 0;
        private string resultXStart = "";
        private string resultYStart = "";
        private double xStart = 0;
        private double yStart = 0;
        private string circlePage = "";
        private double xFinish = 0;
        private double yFinish = 0;
        private double tooldiam = 0;
        private string cworccw = "";
        private string engravecode = "";
        private string engraving = "";
        private string cutletters = "";
        private double compoundx = 0;
        private double compoundy = 0;
        private double scale = 1;
        private double xstart = 0;
        private double ystart = 0;
        private double zfeed = 0;
        private double zrapid = 0;
        private double zfeedposition = 0;
        private double rotate = 0;
        private double lettersize = 0;
        private double textfeed = 0;
        public int increment = 1;
        private string line = "";

        public int color = 20;
        public int bcolor = 215;
        public int gcolor = 50;
        public int color2 = 200;
        public int bcolor2 = 15;
        public int gcolor2 = 10;

        private string segmenta = "";
        private string segmentd = "";
        private string segmentf = "";
        private string segmentF = "";
        private string segmentg = "";
        private string segmentk = "";
        private string segmentm = "";
        private string segmentn = "";
        private string segmentN = "";
        private string segmentr = "";
        private string segments = "";
        private string segmentt = "";
        private string segmentw = "";
        private string segmentW = "";
        private string segmentX = "";
        private string segmentY = "";
        private string segmentx = "";
        private string segmenty = "";
        private string segmentz = "";
        private string segmentZ = "";
        private string segmentnumber = "";
        private string segmentangle = "";
        private string segmentendz = "";
        private string segmentendx = "";
        /// <summary>
        /// These fields hold the codes read from a .psr file: workshift is field 1, homecode 2,
        /// offset 3, G98code 4 and endcodes 5.
        /// </summary>
        private string G98code = "";
        private string endcodes = "";
        private string offset = "";
        private string workshift = "";
        private string homecode = "";
        private string Whomecode = "";
        private string Xhomecode = "";
        private string Yhomecode = "";
        private string Zhomecode = "";

        public int shiftx = 0;
        public int shifty = 0;
        /// <summary>
        /// Load overwrites these with the working area, using integer division for the halves; a
        /// 1920-pixel-wide area ends with screenw 1640 and screenhalfw 820.
        /// </summary>
        public int screenwstart = 0;
        public int screenw = 750;
        public int screenhalfw = 375;
        public int screenhstart = 0;
        public int screenh = 750;
        public int screenhalfh = 375;
        private Rectangle rect = new Rectangle();
        /// <summary>
        /// Interval for timer1 in milliseconds, so 600 ms unless changed.
        /// </summary>
        private int count = 600;
        private string strfilename = "";
        private string strsessionname = "";
        public int zoom = 38;


        public millshooter()
        {
            InitializeComponent();
        }
        private bool blankline = false;
        public bool feed = false;
        public bool rapid = false;
        public bool circle = false;
        public bool tool = false;
        public bool engrave = false;
        public bool endengrave = false;
        public bool stock = false;
        public bool boltpattern = false;
        public bool description = false;
        public bool program = false;
        public bool holepattern = false;
        public bool offsets = false;
        public bool cuttercomp = false;
        public bool absolute = false;
        public bool starttool = false;
        public bool home = false;
        public bool endcode = false;
        public bool stop = false;
        public bool opstop = false;
        public bool spindleforward = false;
        public bool spindlereverse = false;
        public bool axis4 = false;
        public bool MorGcode = false;
        public bool DrawODRadius = false;
        public bool DrawOD = false;
        private PageSettings pageSettings = new PageSettings();
        public bool programchanged = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the option lists, lays out the controls for the current screen, wires the print
        /// handlers and then lists the .psr files; a failure in the file step only shows a message,
        /// and the form still opens.
        /// </summary>
        private void millshooter_Load(object sender, EventArgs e)
        {

            haswcomboBox.Items.Add("Yes");
            haswcomboBox.Items.Add("No");
            haswcomboBox.SelectedIndex = 0;

            g98comboBox.Items.Add("Yes");
            g98comboBox.Items.Add("No");
            g98comboBox.SelectedIndex = 0;

            // Each of these lists defaults to its first entry: 1 stop bit, 7 data bits, EVEN
            // parity and no handshake.
            stopbitscomboBox.Items.Add("1");
            stopbitscomboBox.Items.Add("2");
            stopbitscomboBox.SelectedIndex = 0;
            
            databitscomboBox.Items.Add("7");
            databitscomboBox.Items.Add("8");
            databitscomboBox.SelectedIndex = 0;

            // The baud list is ordered from fastest to slowest and no SelectedIndex is set, so it
            // starts with nothing selected.
            BaudRateComboBox.Items.Add("19200");
            BaudRateComboBox.Items.Add("9600");
            BaudRateComboBox.Items.Add("4800");
            BaudRateComboBox.Items.Add("2400");
            BaudRateComboBox.Items.Add("1200");
            BaudRateComboBox.Items.Add("600");
            BaudRateComboBox.Items.Add("300");
            BaudRateComboBox.Items.Add("150");
            BaudRateComboBox.Items.Add("120");
            BaudRateComboBox.Items.Add("60");

            paritycomboBox.Items.Add("EVEN");
            paritycomboBox.Items.Add("ODD");
            paritycomboBox.SelectedIndex = 0;
               
            handshakecomboBox.Items.Add("None");
            handshakecomboBox.Items.Add("XonXoff");
            handshakecomboBox.Items.Add("RTS");
            handshakecomboBox.SelectedIndex = 0;

            // The working area excludes the taskbar, and the form is sized to fill it.
            rect = Screen.GetWorkingArea(this);
            this.Top = 0;

            this.Size = new System.Drawing.Size(rect.Width, rect.Height);
            // This first pass uses the full width to size the editor boxes; with a 1920-wide area,
            // screenhalfw is 960 and textBox6 becomes 950 wide.
            screenw = rect.Width;
            screenhalfw = screenw / 2;
            screenh = rect.Height;
            screenhalfh = screenh / 2;
            richTextBox1.Width = screenhalfw - 80;
            richTextBox1.Height = rect.Height - 55;
            textBox6.Height = rect.Height - 55;
            textBox6.Left = 30;
            textBox6.Width = screenhalfw - 10;
            textBox6.Top = 25;
            textBox3.Height = rect.Height - 55;
            textBox3.Left = 3;
            textBox3.Width = 25;
            textBox3.Top = 25;
            // Both tab controls are placed 538 pixels from the right edge, so they stay on the
            // right side at any screen width.
            tabControl1.Left = rect.Width - 538;
            Tab2.Left = rect.Width - 538;
            newm00radioButton.Checked = true;
            spindleforwardradioButton.Checked = true;
            this.Left = 0;
            this.Top = 0;


            this.Size = new System.Drawing.Size(rect.Width, rect.Height);
            // screenw and the halves are recomputed after the editor boxes were sized, so the
            // boxes keep the full-width layout while later uses of these fields see the width
            // minus 280.
            screenw = rect.Width - 280;
            screenhalfw = screenw / 2;
            screenh = rect.Height;
            screenhalfh = screenh / 2;

            // richTextBox1 is hidden, but its text is still what both print handlers draw.
            richTextBox1.Visible = false;
            // Only OnBeginPrint and OnPrintPage are attached to printDocument1 here;
            // printDocument_PrintPage is not wired in this method.
            printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(OnBeginPrint);
            printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(OnPrintPage);
            printDialog1 = new PrintDialog();
            pageSetupDialog1 = new PageSetupDialog();
           

           
            PrintPreviewDialog1 = new PrintPreviewDialog();

            // The timer starts disabled, with count as its interval.
            timer1.Interval = count;
            timer1.Enabled = false;

            try
            {
                // A relative FileInfo resolves against the current working directory, and the file
                // doesn't have to exist; removing the name leaves the folder path with its
                // trailing separator, which button46_Click prefixes to the chosen file name.
                FileInfo myPath = new System.IO.FileInfo("readme2.psr");
                testpath = myPath.FullName.ToString();
                path = testpath.Replace("readme2.psr", "");

                DirectoryInfo dirInfo = new DirectoryInfo(path);
                // Every .psr file in that folder is added to both combo boxes, so the two lists
                // hold the same names.
                FileInfo[] fileInfoArray = dirInfo.GetFiles("*.psr");
                foreach (FileInfo file in fileInfoArray)
                {
                    comboBox1.Items.Add(file.Name);
                    filenamecomboBox.Items.Add(file.Name);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Failed to open file:" + er.Message);
            }

        }


        /// <summary>
        /// Draws the whole text as a single string in 12-point Courier New from the top-left
        /// margin, on one page, with no paging.
        /// </summary>
        private void printDocument_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string textoutput = richTextBox1.Text.ToString();

            string stringtoprint = textoutput;
            System.Drawing.Font myfont = new System.Drawing.Font("Courier New", 12);
            float x = e.MarginBounds.Left;
            float y = e.MarginBounds.Top;

            e.Graphics.DrawString(stringtoprint, myfont, Brushes.Black, x, y);
        }
       
        private void OnBeginPrint(Object sender, PrintEventArgs e)
        {
            // Split the string in the TextBox into
            // an array of strings, using the line feed
            // as the split character.
            char[] param = { '\n' };

            // With the Selection print range only the selected text is printed; any other range
            // prints all of it.
            if (printDialog1.PrinterSettings.PrintRange ==
                PrintRange.Selection)
                linesp = richTextBox1.SelectedText.Split(param);
            else
                linesp = richTextBox1.Text.Split(param);

            // Trim the carriage return and
            // store the lines back in the array.
            int i = 0;
            // If the text ends with a newline, the last array element is empty and prints as a
            // blank line.
            char[] trimParam = { '\r' };
            foreach (string s in linesp)
            {
                linesp[i++] = s.TrimEnd(trimParam);
            }
        }

        // The PrintPage event is raised for each page
        // to be printed. It is raised after the Print 
        // method is called and before a page is printed.
        // By handling this event, you can specify how each
        // page is printed.
        private void OnPrintPage(Object sender, PrintPageEventArgs e)
        {
            // Start printing at the left and top margins.
            int leftM = e.MarginBounds.Left;
            // linesPrinted lives outside this method, so each call picks up at the first line the
            // previous page didn't print.
            int topM = e.MarginBounds.Top;

            // Create a brush using the color of the text to be 
            // printed into a RichTextBox.
            Brush brush = new SolidBrush(richTextBox1.ForeColor);

            // Loop through the lines to be printed.
            while (linesPrinted < linesp.Length)
            {
                // A line is drawn before the bottom check, so one that starts above the bottom
                // margin may run past it, and each page prints at least one line.
                e.Graphics.DrawString(linesp[linesPrinted++], richTextBox1.Font, brush, leftM, topM);

                // Each line advances by the font's height, in hundredths of an inch by default.
                topM += (int)richTextBox1.Font.GetHeight(e.Graphics);
                // If we have printed past the bottom margin,
                // set the HasMorePages property to true.
                if (topM >= e.MarginBounds.Bottom)
                {
                    // Returning here leaves linesPrinted pointing at the next unprinted line for
                    // the following page.
                    e.HasMorePages = true;
                    return;
                }
            }

            // Resetting the counter lets the next print job start again from the first line.
            linesPrinted = 0;
            e.HasMorePages = false;
        }
        private void trackBar1_OnValueChanged(object sender, System.EventArgs e)
        {
            // Reapplies count to the timer; the trackbar's own value isn't read here.
            timer1.Interval = count;
        }

        private void button46_Click(object sender, EventArgs e)
        {
            string selectedpath;
            string inputstring = "";
            string[] sortedstring = new string[80];
            try
            {
                // With nothing selected, SelectedItem is null and ToString throws, which the catch
                // below reports.
                selectedpath = filenamecomboBox.SelectedItem.ToString();

                StreamReader psrReader3 = new StreamReader(path + selectedpath);

                // The first line is skipped, and the second line shown is then replaced by
                // ReadToEnd, so psrtextBox ends with the file's third line onward; the ReadLine
                // after that is at end of stream and returns null, and hasW keeps that value
                // unless field 6 replaces it below.
                psrReader3.ReadLine();
                psrtextBox.Text = psrReader3.ReadLine();
                psrtextBox.Text = psrReader3.ReadToEnd();
                hasW = psrReader3.ReadLine();
                psrReader3.Close();





                if (psrtextBox.Text != "")
                {
                    inputstring = psrtextBox.Text;
                    // The fields are split on '|' and read by position, so the text needs at least
                    // seven fields. Fewer throws, and the catch below reports it. Field 0 is never read.
                    sortedstring = inputstring.Split('|');

                    // For the text "a|b|c|d|e|f|hasW", workshift is b, homecode c, offset d,
                    // G98code e, endcodes f and hasW is "hasW".
                    workshift = sortedstring[1];
                    homecode = sortedstring[2];
                    offset = sortedstring[3];
                    endcodes = sortedstring[5];
                    G98code = sortedstring[4];
                    hasW = sortedstring[6];

                    codetextBox.Text = "Workshift=" + workshift + "\r\nEndcode=" + endcodes +  "\r\nHomecode=" + homecode + "\r\nOffset=" + offset + "\r\nDrillcode=" + G98code + "\r\nhasW=" + hasW;

                    // Only the exact text "hasW" sets the label, and nothing here clears it when a
                    // later file lacks that field.
                    if (hasW == "hasW")
                    {
                        waxislabel.Text = "This machine has a W axis";

                    }

                    if (workshift != "")
                    {
                        // Each successful load appends the workshift again, so loading the same
                        // file twice repeats it in the start block.
                        startblocktextBox.Text = startblocktextBox.Text + " " + workshift;

                    }

                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Failed to open file:" + er.Message);
            }
        }

        private void button104_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds a fixed rapid move to X0.0 in the program's own line format and ends it
                // with CRLF so the next append starts a new line.
                textprog = "rapid***^X0.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();

                // Adding one number per program line keeps the number column in step with
                // textBox6.
                textBox3.AppendText(lineedit.ToString() + "\r\n");
                textBox3.ScrollToCaret();
                lineedit++;
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog3 = new SaveFileDialog();
            // The save and open dialogs both start in the user's Documents folder.
            saveFileDialog3.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            saveFileDialog3.Filter = "Tape Files (*.cms)|*.cms|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";

            if (saveFileDialog3.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    string filename = saveFileDialog3.FileName;
                    // The session name and label change before the write happens, so they show the
                    // new name even if writing fails.
                    strsessionname = saveFileDialog3.FileName;
                    sessionlabel.Text = "Session  " + strsessionname;
                    System.IO.StreamWriter outputFile = new System.IO.StreamWriter(filename);
                    // Only textBox6's program text is saved; the line numbers in textBox3 are not
                    // written.
                    outputFile.Write(textBox6.Text);
                    outputFile.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show("Failed to Save file:" + er.Message);
                }
            }
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog3 = new OpenFileDialog();
            openFileDialog3.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            openFileDialog3.Filter = "Codeshooter Session(*.cms)|*.cms|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
            if (openFileDialog3.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    // Opening replaces textBox6's text with the whole file, while textBox3 and
                    // lineedit keep their current values.
                    System.IO.StreamReader myStream = System.IO.File.OpenText(openFileDialog3.FileName);
                    strsessionname = openFileDialog3.FileName;
                    sessionlabel.Text = "Session  " + strsessionname;
                    textBox6.Text = myStream.ReadToEnd();

                    myStream.Close();
                }
                catch (Exception er)
                {
                    MessageBox.Show("Failed to open file:" + er.Message);
                }
            }
        }
        


    }
}
