using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using System.Drawing.Text;
using System.Drawing.Printing;
using System.Management;

namespace CNCCodeShooter3_751
{
    public partial class latheprocesser : Form
    {
        private string IorR = "";
        private string EorF = "";
        string peckstring = "";
        double incrementamountx = 0,
               incrementamounty = 0;
        double iValue = 0, jValue = 0;
        string resultXStart = "", resultYStart = "";
        double xStart = 0, yStart = 0;
        string circlePage = "";
        double xFinish = 0, yFinish = 0;
        double tooldiam = 0;        
        string cworccw = "";
        string engravecode = "";
        string engraving = "";
        string cutletters = "";
        double compoundx = 0,
               compoundy = 0;
        double scale = 1;
        double xstart = 0, ystart = 0;
        double zrapid = 0;
        double zfeedposition = 0;
        double rotate = 0;
        double lettersize = 0;
        double textfeed = 0;
        public int increment = 1;
        string line = "";
        public int color = 20;
        public int bcolor = 215;
        public int gcolor = 50;
        public int color2 = 200;
        public int bcolor2 = 15;
        public int gcolor2 = 10;
        string segmenta = "";    //   angle of rotation
        string segmentd = "";     //    diameter
        string segmentf = "";     //    feed rate
        string segmentg = "";     //      G code specifies move type
        string segmentr = "";     //      radius
        string segments = "";     //    spindle rpm
        string segmentt = "";     //    tool number
        string segmentw = "";     //     work coordinate
        string segmentz = "";     //    Z axis
        string segmentx = "";     //    X axis
        string segmenty = "";     //      Y axis
        string segmentendz = "";
        string segmentendx = "";
        //G code storage
        string G98code = "";
        string endcodes = "";
        string offset = "";
        string workshift = "";
        string homecode = "";

        //shift area int values for graphics window

        public int shiftx = 0, shifty = 0;
        public int screenwstart = 0;
        public int screenw = 750;
        public int screenhalfw = 375;

        public int screenhstart = 0;
        public int screenh = 750;
        public int screenhalfh = 375;
        Rectangle rect = new System.Drawing.Rectangle();
        int count = 600;
        string strfilename = "";
        string strsessionname = "";


        public int zoom = 38;
        bool blankline = false;
        public bool feed = false, rapid = false, circle = false, tool = false, engrave = false,
            endengrave = false, stock = false, boltpattern = false, description = false, program = false,
            holepattern = false, offsets = false, cuttercomp = false,
            absolute = false, starttool = false, home = false, endcode = false, stop = false,
            opstop = false, spindleforward = false, spindlereverse = false, axis4 = false, MorGcode = false,
            DrawODRadius = false, DrawOD = false;

        private System.ComponentModel.IContainer components = null;
        public latheprocesser()
        {
            InitializeComponent();
        }

        private void latheprocesser_Load(object sender, EventArgs e)
        {

            // The working area leaves out the taskbar, so the form fills the usable screen without
            // covering it.
            rect = System.Windows.Forms.Screen.GetWorkingArea(this);
            this.Top = 0;
            this.Size = new System.Drawing.Size(rect.Width, rect.Height);
            // 538 pixels on the right are kept for the side panels, which are placed at the same
            // offset below. For example, a working area 1920 wide gives screenw 1382 and
            // screenhalfw 691, so the editor is 691 wide and textBox6 starts at 696 with width
            // 681.
            screenw = rect.Width - 538;
            screenhalfw = screenw / 2;
            screenh = rect.Height;
            screenhalfh = screenh / 2;

            this.richTextBox1.Width = this.screenhalfw;
            this.richTextBox1.Height = rect.Height - 55;
            this.textBox6.Height = rect.Height - 55;
            this.textBox6.Left = screenhalfw + 5;
            this.textBox6.Width = screenhalfw - 10;

            // set the side panels for display

            this.tabControl1.Left = rect.Width - 538;

            this.Tab2.Left = rect.Width - 538;

            this.spindleforwardradioButton.Checked = true;

            this.Left = 0;
            this.Top = 0;
            this.Size = new System.Drawing.Size(rect.Width, rect.Height);
            // From here on screenw and screenhalfw use width minus 280. The editor, textBox6 and
            // panel positions above were already set from the minus-538 values and keep them; any
            // later code reading these fields sees the wider figures.
            screenw = rect.Width - 280;
            screenhalfw = screenw / 2;
            screenh = rect.Height;
            screenhalfh = screenh / 2;


            try
            {

                // The file does not need to exist. FileInfo only resolves the name against the
                // current working directory, so the folder searched depends on where the program
                // was started from.
                FileInfo info = new FileInfo("readme2.psr");
                testpath = info.FullName.ToString();
                // Removing the file name leaves the folder with its trailing separator. Replace
                // removes every occurrence of the name, not only the last one.
                path = testpath.Replace("readme2.psr", "");

                DirectoryInfo dinfo = new DirectoryInfo(path);
                // Only the folder itself is searched, not subfolders. With a three-letter
                // extension pattern, Windows may also match longer extensions that start with lsr.
                FileInfo[] Files = dinfo.GetFiles("*.lsr");
                foreach (FileInfo file in Files)
                {
                    filenamecomboBox.Items.Add(file.Name);
                }

            }
            catch (Exception e1)
            {
                // Any failure stops the listing, so the combo box may hold only some of the files,
                // or none.
                MessageBox.Show("Failed to open file:" + e1.Message);
            }

        }
        /// <summary>
        /// Specify what is done when a line is printed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void printDocument_PrintPage(System.Object sender,
               System.Drawing.Printing.PrintPageEventArgs e)
        {

            // The whole text is drawn as a single string and HasMorePages is never set, so this
            // handler prints one page and clips whatever does not fit.
            string textline = richTextBox1.Text.ToString();


            string text = textline;
            Font printFont = new Font("Courier New", 12);
            int x = e.MarginBounds.Left;
            int y = e.MarginBounds.Top;

            e.Graphics.DrawString(text, printFont, Brushes.Black, x, y);


        }

        private void OnBeginPrint(Object sender, PrintEventArgs e)
        {
        char[] param;
        param = new Char[] { '\n' };

            // Splitting on '\n' alone leaves a trailing '\r' on each line when the text holds CRLF
            // line endings; the loop below strips it. Empty text or an empty selection still gives
            // one empty line, so one blank page prints.
            if (printDialog1.PrinterSettings.PrintRange == PrintRange.Selection)
            linesp = richTextBox1.SelectedText.Split(param);
            
       else
            linesp = richTextBox1.Text.Split(param);
            //Spicify that the entire text or the 
            //selected text shoud be read as lines.
            int i = 0;
            char[] trimParam = { '\r' };
            // Writing back into linesp is allowed here because only the elements change, not the
            // array being enumerated.
            foreach (string s in linesp)
            {
                //Trim the currnet line and save the result in the 
                //lines array.
                linesp[i++] = s.TrimEnd(trimParam);
            }
        }


        /// <summary>
        /// Specify what is done when a line is printed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPrintPage(System.Object sender,
               System.Drawing.Printing.PrintPageEventArgs e)
        {
            //Initialize the bitmap's left and top margin.
            int left = e.MarginBounds.Left;

            // Lines are spaced a fixed 15 hundredths of an inch whatever the editor font size, so
            // large fonts can overlap.
            int top = e.MarginBounds.Top;

            // linesPrinted is kept between calls, so each page continues where the previous one
            // stopped.
            Brush fontbrush = new SolidBrush(richTextBox1.ForeColor);
            //Iterate over the file, printing each line.
            while (linesPrinted < linesp.Length)
            {
                //Draw the next line.  The text is drawn using the richtextbox's 
                //font and the brush is created using the 
                //richtextbox's forecolor property as the foregorund color.
                e.Graphics.DrawString(linesp[linesPrinted++],
                    richTextBox1.Font, fontbrush, left, top);

                //Increase the top margin for the next line.
                top += 15 ;
                //If the current line would print off the current printable range 
                //of the page, set the HasMorePages to true, and then exit so the
                //remaining lines print on the next page.
                if (top >= e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
            }
            //Specify no addional pages should print after this one.
            linesPrinted = 0;
            // linesPrinted was reset just above, so the next print job starts from the first line
            // again.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Prints only when the print dialog is confirmed.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                printDocument1.PrintController = new StandardPrintController();
                printDocument1.Print();
            }
        }

        private void printSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pageSetupDialog1.Document = printDocument1;
            pageSetupDialog1.ShowDialog();
        }

        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog1.Document = printDocument1;
            PrintPreviewDialog1.ShowDialog();
        }

    }
}
