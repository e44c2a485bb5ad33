/*
 * Builds a drawing path one segment at a time on a Windows Forms form, then lays out the form and
 * its settings lists when it loads. OnPaint draws only the background and the two axes, and
 * drawbutton_Click draws each new segment straight onto the form. Each click parses the start
 * point and a second pair of values, which are read as an end point, as an angle and distance, or
 * as an arc center with a sweep. The segment is stored as a row of cutarray, and cutarray2 carries
 * the rows committed so far to the next click. The shared counter linenumber picks the row, and
 * resetanglebutton_Click sets both arrays and the counter back to a single empty row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : System.Windows.Forms.Form
    {
        private int _blinkCount = 0;

        private int dxffirstline = 0;
        private bool startdxfpattern = false;
        public bool holepattern = false;
        public bool roundedrectangle = false;
        private float xwshift = 0;
        private string xorz = "";
        private string plusorminus = "";
        private string AddorSubtractline = "";

        private string safestring = "";
        private string macrostring = "";
        private bool metric = false;
        private bool ao = false;
        private bool biganglebox = false;
        private bool bigeditbox = false;

        public bool Rectangle = false;
        public bool millRadius = false;
        public bool millCircle = false;
        public bool drawsolidlines = true;
        public bool lathesolidlines = true;
        public bool redrawsolidlines = true;
        public bool singleline = true;
        public bool drawBoltCircle = false;
        public bool drawText = false;
        public bool DrawID = false;
        public bool DrawFace = false;
        public bool DrawODRadius = false;
        public bool DrawOD = false;
        /// <summary>
        /// Font sizes for the form's lists; nothing in this file reads them.
        /// </summary>
        int[] fonts = new int[] { 10, 12, 14, 16, 18, 20, 22, 24, 26, 32, 36, 40, 48, 72 };
        /// <summary>
        /// Color names loaded into linecolorcomboBox on load; drawbutton_Click turns the chosen
        /// name into a pen color.
        /// </summary>
        string[] colors = new string[] { "Orange", "Magenta", "Silver", "Maroon", "Green", "Olive", "Navy", "Purple", "Gray", "Silver", "Red", "Lime", "Yellow", "Blue", "Fuchsia", "Aqua" };
        string[] lathecolors = new string[] { "Orange", "Magenta", "Silver", "Maroon", "Green", "Olive", "Navy", "Purple", "Gray", "Silver", "Red", "Lime", "Yellow", "Blue", "Fuchsia", "Aqua" };
        public int linewidth1 = 2;
        public int lathelinewidth = 2;
        string strfilename = "";
        string strsessionname = "";
        Hashtable macronumbers = new Hashtable();
        Rectangle rect;
        /// <summary>
        /// Shifts added to the axis lines in OnPaint; shifty is also added to every Y value before
        /// it is scaled to the screen.
        /// </summary>
        public int shiftx = 0;
        public int shifty = 0;
        /// <summary>
        /// Size of the drawing area in pixels, with its centre point (the half values). These
        /// defaults are replaced on load by the working area of the screen.
        /// </summary>
        public int screenwstart = 0;
        public int screenw = 750;
        public int screenhalfw = 375;
        public int screenhstart = 0;
        public int screenh = 750;
        public int screenhalfh = 375;
        public bool plusrapidcolor = true;
        public bool plusfeedcolor = true;
        public bool rapid = false;
        public float ztdiam = 1;
        public int color2 = 200;
        public int bcolor2 = 29;
        public int gcolor2 = 10;
        string line = "";
        /// <summary>
        /// Chooses the background in OnPaint: false gives black with white axes, true gives white
        /// with black axes.
        /// </summary>
        public bool white = false;
        public bool clockwise = false;
        public float oldX = 500;
        public float oldY = 0;
        /// <summary>
        /// When true, OnPaint fills the background but leaves out the axis lines and their labels.
        /// </summary>
        public bool hideGrid = false;
        public bool absolute = true;
        public bool hasXorY = false;
        public bool isN = false;
        public bool isCurve = false;
        public bool isLine = true;
        public bool isZMinus = false;

        private int linenum = 0;
        /// <summary>
        /// Pixels per drawing unit. With zoom 32 and screenhalfw 375, X = 2 is drawn at pixel 375 +
        /// 2 * 32 = 439.
        /// </summary>
        public int zoom = 32;
        private float toolDiameter = 1;

        int arrayindex = 0;

        float xwidth = 800;
        float yheight = 700;
        string LastX = "0";
        string LastY = "300";
        /// <summary>
        /// Disabled until something enables it. Each tick runs angleshowcutbutton_Click, which is
        /// wired up on load; the reset handler turns it off.
        /// </summary>
        private Timer timer01 = new Timer();
        string segmenti = "0";
        string segmentj = "0";
        string segmentg = "";
        string segmentg2 = "";
        string segmentn = "0";
        string segmentm = "0";
        string segmentf = "";
        string segmenttd = "1";
        string segmentw = "";
        double orptx = 0;
        double orpty = 0;
        private int insertcode = 7777;
        /// <summary>
        /// Pattern number used to build the "patterncolor" key in codestrings. Reset sets it back
        /// to 1.
        /// </summary>
        private int patternint = 1;
        /// <summary>
        /// Timer interval in milliseconds, applied on load.
        /// </summary>
        private int count = 50;
        public int color = 20;
        public int bcolor = 215;
        public int gcolor = 50;
        private double insert0 = 77777.0;
        private double insert1 = 77777.0;
        private double insert2 = 77777.0;
        private double insert3 = 77777.0;
        private double insert4 = 77777.0;
        private double insert5 = 77777.0;
        private double insert6 = 77777.0;
        private double insert7 = 77777.0;
        private double insert8 = 77777.0;
        private double insert9 = 77777.0;
        private double insert10 = 77777.0;
        private double insert11 = 77777.0;
        private double insert12 = 77777.0;
        private double insert13 = 77777.0;
        private double insert14 = 77777.0;
        private bool isclosed = false;
        private bool leftsideoftool = false;
        private bool rightsideoftool = false;
        /// <summary>
        /// One row per segment, with a column width of _maxNumberOfBlinks. Starts with zero rows
        /// and is rebuilt with linenumber + 1 rows on every draw click.
        /// </summary>
        private double[,] cutarray = new double[0, _maxNumberOfBlinks];

        /// <summary>
        /// One-based number of the next segment. Its row is linenumber - 1, and it is also written
        /// into column 7 of that row.
        /// </summary>
        private int linenumber = 1;

        private string Whomecode = "";
        private string Xhomecode = "";
        private string Yhomecode = "";
        private string Zhomecode = "";
        public bool HasW = false;
        public bool programchanged = false;
        private string hasW = "";
        private string Line = "";
        private string tool = "";
        private string stop = "";
        private bool percent = false;
        private string endcodes = "";
        private string offset = "G43";
        private string workshift = "";
        private string homecode = "";
        private string whomecode = "";
        private string G98code = "";
        public string MorGcode = "";
        public string engrave = "";
        public double lettersize = 1;
        public double rotate = 0;


        /// <summary>
        /// Keyed lookups. Each pattern's line color name is stored under "patterncolor" followed by
        /// the pattern number.
        /// </summary>
        Hashtable codestrings = new Hashtable();
        int insertnum = 0;
        int codeint = 0;
        int refresh = 0;
        bool hidepanel = false;
        private string lineorcircle = "";
        private bool inside = false;
        private bool outside = false;
        private string segmenta = "";
        private string segmentr = "";
        private string segments = "";
        private string segmentt = "";
        private string segmentz = "";
        private string segmentx = "";
        private string segmenty = "";
        private string segmentendz = "";
        private string segmentendx = "";

        bool expand = false;
        bool plus = false;
        bool minus = false;
        int selpattern = 0;
        bool startpattern = false;
        private bool sessionchanged = false;
        private bool find = false;
        private bool findreplace = false;
        private bool findall = false;
        private bool findreplaceall = false;
        private int lengthoffindtext = 0;
        int lastposition = 0;
        int searchhits = 0;
        private int startsearch = 0;
        private int editpatternnumber = 0;

        bool programcompOn = false;
        bool cuttercompOn = false;
        private string DorH = "D";

        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it creates the controls that are then passed
        /// to ControlMover.Init.
        /// </summary>
        public AngleForm()
        {
            InitializeComponent();
            ControlMover.Init(tabControl1);
            ControlMover.Init(findpanel);
            ControlMover.Init(panel2);
            ControlMover.Init(panel5);
            ControlMover.Init(panel1);
            ControlMover.Init(panel8);
            ControlMover.Init(panel7);
            ControlMover.Init(anglecodetextBox);
            ControlMover.Init(isclosedtextBox);

        }
        /// <summary>
        /// Paints only the background and axes: the whole client area is filled, so anything drawn
        /// earlier through CreateGraphics is covered. The axes cross at the centre of the drawing
        /// area, and the labels put 90 degrees at +Y, 180 at -X and 270 at -Y. This matches the
        /// angles drawbutton_Click computes for each segment.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            Rectangle r = this.ClientRectangle;
            Point origin = new Point(r.X, r.Y);
            Point diag = new Point(r.Width, r.Height);
            Pen p;
            Brush c;
            SolidBrush b;
            Font font3;
            SolidBrush brush;
            if (white == false)
            {
                p = new Pen(Color.White, 1);
                c = new SolidBrush(Color.Black);
                g.FillRectangle(c, r);
                b = new SolidBrush(Color.Black);

                float IntervalX = 15;
                float Y1X = screenhalfh;
                float Y2X = screenhalfw;
                float IntervalY1 = 30;
                float X1Y = screenhalfw;
                float Y1Y = screenh - 100;
                StringFormat stringFormatX = new StringFormat();
                if (hideGrid == false)
                {
                    // The vertical axis goes at screenhalfw and the horizontal one at screenhalfh.
                    // Their far ends are stretched by shifty and shiftx.
                    g.DrawLine(p, screenhalfw, 0, screenhalfw, screenh + shifty);
                    g.DrawLine(p, 0, screenhalfh, screenw + shiftx, screenhalfh);
                    font3 = new Font("Arial", 16);
                    brush = new SolidBrush(Color.White);
                    g.DrawString("- X   180 deg.", font3, brush, IntervalX, Y1X);
                    g.DrawString("+ Y   90 deg.", font3, brush, Y2X, IntervalY1);
                    g.DrawString("- Y    270  deg", font3, brush, X1Y, Y1Y);
                    SizeF stringSize = new SizeF();
                    GraphicsPath gridPath = new GraphicsPath();
                    gridPath.Dispose();
                    brush.Dispose();
                    font3.Dispose();
                }
                c.Dispose();
                b.Dispose();
                stringFormatX.Dispose();
                p.Dispose();
            }
            // Light theme: the same layout with the colors swapped. The font here is created
            // outside the hideGrid check and disposed either way.
            if (white == true)
            {

                p = new Pen(Color.Black, 1);
                c = new SolidBrush(Color.White);
                g.FillRectangle(c, r);
                font3 = new Font("Arial", 16);
                b = new SolidBrush(Color.Black);
                float IntervalX = 15;
                float Y1X = screenhalfh;
                float Y2X = screenhalfw;
                float IntervalY1 = 30;
                float X1Y = screenhalfw;
                float Y1Y = screenh - 100;
                StringFormat stringFormatX = new StringFormat();
                if (hideGrid == false)
                {
                    g.DrawLine(p, screenhalfw, 0, screenhalfw, screenh + shifty);
                    g.DrawLine(p, 0, screenhalfh, screenw + shiftx, screenhalfh);
                    g.DrawString("- X   180 deg.", font3, b, IntervalX, Y1X);
                    g.DrawString("+ Y   90 deg.", font3, b, Y2X, IntervalY1);
                    g.DrawString("- Y    270  deg", font3, b, X1Y, Y1Y);
                }
                SizeF stringSize = new SizeF();
                GraphicsPath gridPath = new GraphicsPath();
                gridPath.Dispose();
                c.Dispose();
                font3.Dispose();
                b.Dispose();
                stringFormatX.Dispose();
                p.Dispose();
            }
        }

        /// <summary>
        /// Clears every entry box, the pattern list and the segment info text, and stops the timer.
        /// The invalidated repaint then wipes the segments drawn on screen.
        /// </summary>
        private void resetanglebutton_Click(object sender, System.EventArgs e)
        {

            button12.Show();
            button6.Show();
            linesandangles = "";
            isclosedtextBox.Text = "";
            anglecodetextBox.Text = "";
            angleinfotextBox.Text = "";
            selectpatterncomboBox.Items.Clear();
            patternint = 1;
            textBox9.Text = "";
            textBox11.Text = "0";
            debugcodex = "";
            debugcodey = "";
            isclosed = false;

            this.Invalidate();
            GraphicsPath path = new GraphicsPath();
            timer01.Enabled = false;

            this.Invalidate();

            // Starting again at segment 1 means both arrays get linenumber + 1 = 2 rows. The next
            // draw click writes row 0 and, because linenumber is 1, allocates cutarray2 afresh.
            linenumber = 1;
            arrayindex = 0;
            cutarray = new double[linenumber + 1, _maxNumberOfBlinks];

            cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
            // Zeroes the cached geometry for the first three lines.
            line1startx = 0;
            line1starty = 0;
            line1endx = 0;
            line1endy = 0;
            line1angle = 0;

            line2startx = 0;
            line2starty = 0;
            line2endx = 0;
            line2endy = 0;
            line2angle = 0;
            linesandangles = "";
            line3startx = 0;
            line3starty = 0;
            line3endx = 0;
            line3endy = 0;
            line3angle = 0;
        }
        /// <summary>
        /// Adds one segment. The radio buttons choose how the four entry boxes are read, and each
        /// mode fills the row at linenumber - 1. It then copies cutarray into a new cutarray2 and
        /// refreshes the segment list. Finally, the end point goes into the start boxes, so the
        /// next segment continues from where this one ended.
        /// </summary>
        private void drawbutton_Click(object sender, System.EventArgs e)
        {


            try
            {
                // Grows the array by one row each click. Copying cutarray2, which holds linenumber
                // rows, into the front of it works as a flat copy. Both arrays have the same
                // column count and are stored row by row, so the old rows keep their indexes.
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                // Drawing goes straight onto the form through CreateGraphics instead of through
                // OnPaint.
                GraphicsPath gp = new GraphicsPath();
                Graphics gfx = CreateGraphics();
                // The pen starts green, and any name below that matches linecolor replaces that
                // color. A name that matches none of them leaves it green.
                Pen red = new Pen(Color.Green);
                red.Width = 2;
                if (linecolor == "Silver")
                { red.Color = Color.Silver; }
                if (linecolor == "Magenta")
                { red.Color = Color.Magenta; }
                if (linecolor == "Orange")
                { red.Color = Color.Orange; }
                if (linecolor == "Blue")
                { red.Color = Color.Blue; }
                if (linecolor == "Green")
                { red.Color = Color.Green; }
                if (linecolor == "Black")
                { red.Color = Color.Black; }
                if (linecolor == "Red")
                { red.Color = Color.Red; }
                if (linecolor == "Maroon")
                { red.Color = Color.Maroon; }
                if (linecolor == "Teal")
                { red.Color = Color.Teal; }
                if (linecolor == "Olive")
                { red.Color = Color.Olive; }

                if (linecolor == "Navy")
                { red.Color = Color.Navy; }
                if (linecolor == "Purple")
                { red.Color = Color.Purple; }
                if (linecolor == "Gray")
                { red.Color = Color.Gray; }
                if (linecolor == "Silver")
                { red.Color = Color.Silver; }
                if (linecolor == "Lime")
                { red.Color = Color.Lime; }

                if (linecolor == "Yellow")
                { red.Color = Color.Yellow; }
                if (linecolor == "Fuchsia")
                { red.Color = Color.Fuchsia; }
                if (linecolor == "Aqua")
                { red.Color = Color.Aqua; }
                if (linecolor == "White")
                { red.Color = Color.White; }
                // The Hashtable indexer returns null for a missing key. Add is only reached when
                // the key is absent, which avoids the duplicate-key exception that Add throws.
                if (codestrings["patterncolor" + patternint] != null)
                {
                    codestrings["patterncolor" + patternint] = linecolor;
                }
                if (codestrings["patterncolor" + patternint] == null)
                {
                    codestrings.Add("patterncolor" + patternint, linecolor);
                }



                // Endpoint mode: the four boxes are the start X/Y and end X/Y. Any box that fails
                // to parse throws into the catch below before the row is written.
                if ((lineradioButton.Checked == true))
                {


                    line1startx = float.Parse(startxtextBox.Text);
                    line1starty = float.Parse(startytextBox.Text);
                    line1endx = float.Parse(endxtextBox.Text);
                    line1endy = float.Parse(endytextBox.Text);
                    // Atan(dx / dy) measures the angle from the Y axis, and the checks below turn
                    // it into a direction counted counterclockwise from +X in [0, 360). Examples
                    // from (0,0): to (1,1), 90 - 45 = 45; to (-1,1), 90 + 45 = 135; to (-1,-1),
                    // 270 - 45 = 225; to (1,-1), 270 + 45 = 315.
                    line1angle = (line1endx - line1startx) / (line1endy - line1starty);
                    line1angle = Math.Atan(line1angle) * 180.0 / Math.PI;


                    // If dy is zero the quotient is infinite, so Atan gives plus or minus 90. A
                    // leftward horizontal line therefore ends up as 90 + 90 = 180 through the
                    // third check. A rightward one is set to 0 by the last check, and a
                    // zero-length segment falls into the first check and gets 90.
                    if (line1endx == line1startx && line1endy >= line1starty)
                    {
                        line1angle = 90;
                    }
                    if (line1endx == line1startx && line1endy < line1starty)
                    {
                        line1angle = 270;
                    }
                    if (line1endx < line1startx && line1endy >= line1starty)
                    {
                        line1angle = 90 + Math.Abs(line1angle);
                    }
                    if (line1endx < line1startx && line1endy < line1starty)
                    {
                        line1angle = 270 - line1angle;
                    }
                    if (line1endx > line1startx && line1endy > line1starty)
                    {
                        line1angle = 90 - line1angle;
                    }
                    if (line1endx > line1startx && line1endy < line1starty)
                    {
                        line1angle = 270 + Math.Abs(line1angle);
                    }
                    if (line1endx > line1startx && line1endy == line1starty)
                    {
                        line1angle = 0;
                    }
                    differanceline1X = line1endx - line1startx;
                    differanceline1Y = line1endy - line1starty;
                    incrementline1y = (differanceline1Y / 100);

                    newline1y = line1starty;

                    // Row layout for a straight line: column 0 = 1 (line), 1 to 4 = start and end,
                    // 5 = direction, 7 = segment number. Column 8 is 1 here and 2 in angle mode,
                    // which records how the line was entered.
                    cutarray[linenumber - 1, 0] = 1;
                    cutarray[linenumber - 1, 1] = line1startx;
                    cutarray[linenumber - 1, 2] = line1starty;
                    cutarray[linenumber - 1, 3] = line1endx;
                    cutarray[linenumber - 1, 4] = line1endy;
                    cutarray[linenumber - 1, 5] = line1angle;
                    cutarray[linenumber - 1, 6] = 0;
                    cutarray[linenumber - 1, 7] = linenumber;
                    cutarray[linenumber - 1, 8] = 1;
                    cutarray[linenumber - 1, 9] = 1;
                    cutarray[linenumber - 1, 10] = 1;
                    cutarray[linenumber - 1, 11] = 1;
                    cutarray[linenumber - 1, 12] = 0;

                    // cutarray2 is resized to match and takes a full copy, so the next click can
                    // rebuild cutarray from it.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);
                    // Converts drawing units to pixels. X grows to the right of screenhalfw, and Y
                    // is subtracted from screenhalfh because screen Y grows downward. Example:
                    // with zoom 32 and screenhalfh 375, Y = 2 is drawn at 375 - 64 = 311 (when
                    // shifty is 0).
                    gp.AddLine(screenhalfw + (line1startx) * zoom, screenhalfh - ((line1starty + shifty) * zoom), screenhalfw + (line1endx) * zoom, screenhalfh - ((line1endy + shifty) * zoom));

                    gfx.DrawPath(red, gp);
                    setlineandangles();
                    linenumber = linenumber + 1;
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    // The "0.0####" format keeps at least one decimal and at most five, so 3
                    // becomes "3.0".
                    startxtextBox.Text = line1endx.ToString("0.0####");
                    startytextBox.Text = line1endy.ToString("0.0####");

                }
                // Angle mode: the end X box holds an angle in degrees and the end Y box holds a
                // length. Example: start (1,1), angle 90, length 2 gives an end near (1,3), with
                // float rounding on the cosine term.
                if ((angleradioButton.Checked == true))
                {

                    line1startx = float.Parse(startxtextBox.Text);
                    line1starty = float.Parse(startytextBox.Text);
                    line1endx = float.Parse(endxtextBox.Text);
                    double angleline = line1endx;
                    line1endy = float.Parse(endytextBox.Text);
                    double distanceline = line1endy;
                    line1endx = ((float)(Math.Cos((angleline * (Math.PI / 180))) * distanceline) + line1startx);
                    line1endy = ((float)(Math.Sin((angleline * (Math.PI / 180))) * distanceline) + line1starty);
                    // From the computed end point, the direction is found with the same quadrant
                    // rules as endpoint mode. It comes back equal to the entered angle, up to
                    // rounding and within [0, 360).
                    line1angle = (line1endx - line1startx) / (line1endy - line1starty);
                    line1angle = Math.Atan(line1angle) * 180.0 / Math.PI;




                    if (line1endx == line1startx && line1endy >= line1starty)
                    {
                        line1angle = 90;
                    }
                    if (line1endx == line1startx && line1endy < line1starty)
                    {
                        line1angle = 270;
                    }
                    if (line1endx < line1startx && line1endy >= line1starty)
                    {
                        line1angle = 90 + Math.Abs(line1angle);
                    }
                    if (line1endx < line1startx && line1endy < line1starty)
                    {
                        line1angle = 270 - line1angle;
                    }
                    if (line1endx > line1startx && line1endy > line1starty)
                    {
                        line1angle = 90 - line1angle;
                    }
                    if (line1endx > line1startx && line1endy < line1starty)
                    {
                        line1angle = 270 + Math.Abs(line1angle);
                    }
                    if (line1endx > line1startx && line1endy == line1starty)
                    {
                        line1angle = 0;
                    }
                    differanceline1X = line1endx - line1startx;
                    differanceline1Y = line1endy - line1starty;
                    incrementline1y = (differanceline1Y / 100);

                    newline1y = line1starty;
                    // Same row layout as a typed line, but column 8 is 2 to mark a line given by
                    // angle and distance.
                    cutarray[linenumber - 1, 0] = 1;
                    cutarray[linenumber - 1, 1] = line1startx;
                    cutarray[linenumber - 1, 2] = line1starty;
                    cutarray[linenumber - 1, 3] = line1endx;
                    cutarray[linenumber - 1, 4] = line1endy;
                    cutarray[linenumber - 1, 5] = line1angle;
                    cutarray[linenumber - 1, 6] = 0;
                    cutarray[linenumber - 1, 7] = linenumber;
                    cutarray[linenumber - 1, 8] = 2;
                    cutarray[linenumber - 1, 9] = 1;
                    cutarray[linenumber - 1, 10] = 1;
                    cutarray[linenumber - 1, 11] = 1;
                    cutarray[linenumber - 1, 12] = 0;
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);

                    gp.AddLine(screenhalfw + (line1startx) * zoom, screenhalfh - ((line1starty + shifty) * zoom), screenhalfw + (line1endx) * zoom, screenhalfh - ((line1endy + shifty) * zoom));

                    gfx.DrawPath(red, gp);
                    setlineandangles();
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    linenumber = linenumber + 1;
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    startxtextBox.Text = line1endx.ToString("0.0####");
                    startytextBox.Text = line1endy.ToString("0.0####");

                }
                // Arc mode: the end boxes hold the arc center, and textBox16 holds the sweep in
                // degrees. Only the sign chosen in arccomboBox matters; the typed sign of the
                // sweep is dropped. The radius is the distance from the start point to the center.
                if ((arcradioButton.Checked == true))
                {
                    line1startx = float.Parse(startxtextBox.Text);
                    line1starty = float.Parse(startytextBox.Text);
                    double centerx = float.Parse(endxtextBox.Text);
                    double centery = float.Parse(endytextBox.Text);
                    double deltax = (centerx - line1startx);
                    double deltay = (centery - line1starty);
                    double sweepangle = Double.Parse(textBox16.Text);
                    double arcradius = Math.Sqrt((centerx - line1startx) * (centerx - line1startx) + (centery - line1starty) * (centery - line1starty));
                    // The start angle is the start point's angle about the center, in [0, 360):
                    // start right of the center gives 0, above 90, left 180, below 270. If start
                    // and center coincide, it is 0 and the radius is 0.
                    double angleline = (Math.Atan2(line1starty - centery, line1startx - centerx) * 180.0 / Math.PI + 360) % 360;
                    // When the start is straight above, below, left or right of the center, the
                    // angle is set to an exact 0, 90, 180 or 270. This keeps the radian-to-degree
                    // rounding from leaving a tiny remainder. If start and center are the same
                    // point, none of these cases applies.
                    if (line1startx == centerx)
                    {
                        if (line1starty > centery)
                        {
                            angleline = 90;
                        }
                        if (line1starty < centery)
                        {
                            angleline = 270;
                        }
                    }
                    if (line1starty == centery)
                    {
                        if (line1startx > centerx)
                        {
                            angleline = 0;
                        }
                        if (line1startx < centerx)
                        {
                            angleline = 180;
                        }
                    }
                    // Throws into the catch if nothing is selected. Load selects "Clockwise" by
                    // default.
                    string selectedarc = arccomboBox.SelectedItem.ToString();
                    double arcdirection = 9;
                    string arctype = "";
                    double stangle = sweepangle;
                    // End angle = start angle + sweep, turned the way the list says. Example: start
                    // (1,0), center (0,0), sweep 90 CounterClockwise gives radius 1, start angle 0,
                    // end angle 90, and end point (0,1) up to float rounding; Clockwise ends at -90.
                    double endangle = (angleline + Math.Abs(stangle));
                    // Clockwise gets code 2 and a negative sweep, and its end angle is counted
                    // backwards from the start. CounterClockwise gets code 3 and a positive sweep.
                    if (selectedarc == "Clockwise")
                    {
                        arctype = "Clock";
                        arcdirection = 2;
                        endangle = (angleline - Math.Abs(sweepangle));
                        sweepangle = (-1.0 * Math.Abs(sweepangle));

                    }
                    if (selectedarc == "CounterClockwise")
                    {
                        arctype = "Counter";
                        arcdirection = 3;
                        sweepangle = (Math.Abs(sweepangle));
                    }

                    // The end point is found by turning the radius to the end angle around the
                    // center.
                    line1endx = ((float)(Math.Cos(endangle * (Math.PI / 180)) * arcradius + centerx));
                    line1endy = ((float)(Math.Sin(endangle * (Math.PI / 180)) * arcradius + centery));
                    // Column 5 of an arc row is not filled from this chord direction; the
                    // direction is only kept in line1angle.
                    line1angle = (line1endx - line1startx) / (line1endy - line1starty);
                    line1angle = Math.Atan(line1angle) * 180.0 / Math.PI;




                    if (line1endx == line1startx && line1endy >= line1starty)
                    {
                        line1angle = 90;
                    }
                    if (line1endx == line1startx && line1endy < line1starty)
                    {
                        line1angle = 270;
                    }
                    if (line1endx < line1startx && line1endy >= line1starty)
                    {
                        line1angle = 90 + Math.Abs(line1angle);
                    }
                    if (line1endx < line1startx && line1endy < line1starty)
                    {
                        line1angle = 270 - line1angle;
                    }
                    if (line1endx > line1startx && line1endy > line1starty)
                    {
                        line1angle = 90 - line1angle;
                    }
                    if (line1endx > line1startx && line1endy < line1starty)
                    {
                        line1angle = 270 + Math.Abs(line1angle);
                    }
                    if (line1endx > line1startx && line1endy == line1starty)
                    {
                        line1angle = 0;
                    }

                    differanceline1X = line1endx - line1startx;
                    differanceline1Y = line1endy - line1starty;
                    incrementline1y = (differanceline1Y / 100);

                    newline1y = line1starty;
                    // Row layout for an arc: column 0 = direction code, 8 and 9 = center, 10 =
                    // radius, 11 = signed sweep, 12 and 13 = start and end angles. Column 7 still
                    // holds the segment number.
                    cutarray[linenumber - 1, 0] = arcdirection;
                    cutarray[linenumber - 1, 1] = line1startx;
                    cutarray[linenumber - 1, 2] = line1starty;
                    cutarray[linenumber - 1, 3] = line1endx;
                    cutarray[linenumber - 1, 4] = line1endy;
                    cutarray[linenumber - 1, 5] = angleline + 45;
                    cutarray[linenumber - 1, 6] = 0;
                    cutarray[linenumber - 1, 7] = linenumber;
                    cutarray[linenumber - 1, 8] = centerx;
                    cutarray[linenumber - 1, 9] = centery;
                    cutarray[linenumber - 1, 10] = arcradius;
                    cutarray[linenumber - 1, 11] = sweepangle;
                    cutarray[linenumber - 1, 12] = angleline;
                    cutarray[linenumber - 1, 13] = endangle;
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);
                    setlineandangles();
                    linenumber = linenumber + 1;
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;
                    angleinfotextBox_TextChanged(sender, e);
                    startxtextBox.Text = line1endx.ToString("0.0####");
                    startytextBox.Text = line1endy.ToString("0.0####");
                    // Unlike the two line modes, this one adds no path of its own, and once the
                    // row is stored it hands control to button1_Click.
                    button1_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                // Catches parse failures from empty or non-numeric boxes, and a missing arc
                // selection. Any rows already built before the failure stay as they were.
                MessageBox.Show("You must enter a value    " + ex.Message);
            }

        }

        /// <summary>
        /// Sets the default choices in every list, lists the .psr files, and sizes the form to the
        /// working area of the screen. The screen sizes found here replace the 750-pixel defaults
        /// used by the drawing code.
        /// </summary>
        private void AngleForm_Load(object sender, System.EventArgs e)
        {
            foreach (string color in colors)
            {
                try
                {
                    linecolorcomboBox.Items.Add(color);

                }
                catch
                {
                }
            }
            startProgramInt = NtextBox.Text;
            radioButton19.Checked = true;
            // Index 1 selects the second color name, "Magenta".
            linecolorcomboBox.SelectedIndex = 1;


            // The range has to be set before Value is assigned, because TrackBar rejects a value
            // outside its range. _blinkFrequency must therefore lie between 5 and 1500.
            // TickFrequency comes to 1500 / 20 = 75.
            trackBar1.SetRange(5, 1500);
            trackBar1.Value = _blinkFrequency;
            trackBar1.Parent = panel3;
            trackBar1.SmallChange = 1;
            trackBar1.LargeChange = 5;
            trackBar1.TickFrequency = (trackBar1.Maximum / 20);
            trackBar1.BackColor = Color.Gray;

            trackBar1.ValueChanged += new System.EventHandler(trackBar1_OnValueChanged);
            equalspacingradioButton.Checked = true;
            spindleforwardradioButton.Checked = true;
            g43org56comboBox.Items.Add("G43");
            g43org56comboBox.Items.Add("G56");
            g43org56comboBox.SelectedIndex = 0;

            percentcomboBox.Items.Add("Yes");
            percentcomboBox.Items.Add("No");
            percentcomboBox.SelectedIndex = 0;

            haswcomboBox.Items.Add("Yes");
            haswcomboBox.Items.Add("No");
            haswcomboBox.SelectedIndex = 0;

            g98comboBox.Items.Add("Yes");
            g98comboBox.Items.Add("No");
            g98comboBox.SelectedIndex = 0;

            stopbitscomboBox.Items.Add("1");
            stopbitscomboBox.Items.Add("2");
            stopbitscomboBox.SelectedIndex = 0;

            dorhcomboBox.Items.Add("D");
            dorhcomboBox.Items.Add("H");
            dorhcomboBox.SelectedIndex = 0;


            databitscomboBox.Items.Add("7");
            databitscomboBox.Items.Add("8");
            databitscomboBox.SelectedIndex = 0;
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
            // Index 2 selects "4800".
            BaudRateComboBox.SelectedIndex = 2;
            paritycomboBox.Items.Add("EVEN");
            paritycomboBox.Items.Add("ODD");
            paritycomboBox.SelectedIndex = 0;
            handshakecomboBox.Items.Add("None");
            handshakecomboBox.Items.Add("XonXoff");
            handshakecomboBox.Items.Add("RTS");
            handshakecomboBox.SelectedIndex = 0;


            try
            {
                // The relative name resolves against the current working directory. Removing the
                // name from the full path leaves that folder, and every .psr file in it is listed.
                // A failure only shows a message, and the rest of the load still runs.
                FileInfo textFile = new FileInfo("readme2.psr");

                testpath = textFile.FullName.ToString();
                path = testpath.Replace("readme2.psr", "");
                DirectoryInfo dir = new DirectoryInfo(path);
                FileInfo[] psrs = dir.GetFiles("*.psr");
                foreach (FileInfo psr in psrs)
                {
                    comboBox1.Items.Add(psr.Name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to open file:" + ex.Message);
            }

            findrpmradioButton.Checked = true;
            // This parse is outside any try, so an incrementtextBox that doesn't hold an integer
            // throws out of the load handler.
            increment = Int32.Parse(incrementtextBox.Text);
            radioButton2.Checked = true;
            label16.Visible = false;
            label17.Visible = false;
            label18.Visible = false;
            textBox15.Visible = false;
            textBox16.Visible = false;
            arccomboBox.Items.Add("Clockwise");
            arccomboBox.Items.Add("CounterClockwise");
            arccomboBox.SelectedIndex = 0;
            arrayindextextbox.Text = arrayindex.ToString();


            // Moves the form to the top left corner and makes it the size of the screen's working
            // area. The halves use integer division; for example, a 1920 x 1040 area gives centres
            // of 960 and 520.
            rect = Screen.GetWorkingArea(this);
            this.Left = 0;
            this.Top = 0;
            Size = new System.Drawing.Size(rect.Width, rect.Height);
            screenw = rect.Width;
            screenhalfw = screenw / 2;
            screenh = rect.Height;
            screenhalfh = screenh / 2;
            // The tab control sits 490 pixels in from the right edge and is as tall as the working
            // area.
            tabControl1.Left = screenw - 490;
            tabControl1.Height = screenh;

            count = 50;
            timer01.Interval = count;
            timer01.Enabled = false;
            // Each tick invokes the same handler as the angleshowcutbutton click, every count (50)
            // milliseconds once enabled.
            timer01.Tick += new System.EventHandler(angleshowcutbutton_Click);
        }
    }
}
