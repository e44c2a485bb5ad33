/*
 * Holds the state of a pattern editor for CNC cuts and fills and lists its rows. The main store is
 * cutarray, a table of 13-column rows for lines, arcs and pattern markers, with codestrings
 * holding each pattern's comment. The load handler fills the combo boxes, sizes the form to the
 * screen's working area, puts the drawing origin at its centre and wires the timer to step through
 * the program. redrawcuts scales the line and arc rows by zoom and draws them in one pass.
 * setpattern turns the first linenumber - 1 rows into the text kept in linesandangles, so
 * linenumber must stay one past the last filled row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class patternForm : Form
    {
        /// <summary>
        /// A pattern row holds 13 values: 0 the type (1 line, 2 clockwise arc, 3 counterclockwise
        /// arc, 1123 start and 9123 end of a pattern), 1-4 start and end X/Y, 5 heading, 6 feed,
        /// 7 the row number, 8-9 arc centre, 10 radius, 11 end angle, 12 start angle or, on a
        /// marker row, the pattern number.
        /// </summary>
        double[,] cutarray = new double[0, 13];
        double[,] cutarray2;
        /// <summary>
        /// Keyed by "patterncomment" plus the pattern number; setpattern adds the value to each
        /// start-marker line.
        /// </summary>
        Hashtable codestrings = new Hashtable();
        /// <summary>
        /// Items are added to linecolorcomboBox in this order, so a combo index is an index into
        /// this array.
        /// </summary>
        string[] colors = new string[] { "Orange", "Magenta", "Silver", "Maroon", "Green", "Olive", "Navy", "Purple", "Gray", "Silver", "Red", "Lime", "Yellow", "Blue", "Fuchsia", "Aqua" };

        /// <summary>
        /// Shown in arrayindextextbox when the form loads.
        /// </summary>
        int arrayindex = 0;
        public int color = 20;
        public int bcolor = 215;
        public int gcolor = 50;
        public int color2 = 200;
        public int bcolor2 = 29;
        public int gcolor2 = 10;
        private int count = 50;
        int cutarraylength;
        int editnumber;
        int insertint;
        int startpatternint, endpattern;
        /// <summary>
        /// setpattern lists rows 0 to linenumber - 2, so at its starting value of 1 nothing is
        /// listed.
        /// </summary>
        private int linenumber = 1;
        private int patternint = 1;
        int refresh = 0;
        public int shiftx = 0;
        public int shifty = 0;
        /// <summary>
        /// These four defaults are replaced at load by the working-area size and its halves.
        /// </summary>
        public int screenw = 750;
        public int screenhalfw = 375;
        public int screenh = 750;
        public int screenhalfh = 375;
        int ydex;
        /// <summary>
        /// Pixels per drawing unit: with zoom 32, a point at x = 2 is drawn 64 pixels right of
        /// screenhalfw.
        /// </summary>
        public int zoom = 32;

        float angletooldiameter;
        float differanceline1X;
        float differanceline1Y;
        float incrementline1y;
        float fradius;
        float line1startx;
        float line1starty;
        float line1endx;
        float line1endy;
        float line2startx;
        float line2starty;
        float line2endx;
        float line2endy;
        float line3startx;
        float line3starty;
        float line3endx;
        float line3endy;
        float newline1y;
        float newx;
        float newy;
        public float oldX = 500;
        public float oldY = 0;
        float stptx;
        float stpty;
        private float toolDiameter = 1;
        public float x;
        public float y;
        public float ztdiam = 1;

        double anglefeedrate;
        double endM, endB;
        double endx1, endx2, endy1, endy2;
        double lineM, slopeB;
        double y0, x0, x1, x2, y1, y2;
        double tpR;
        double finishx, finishy;
        double line1angle;
        double line2angle;
        double line3angle;
        double orptx = 0;
        double orpty = 0;
        double ystartplusytool;
        double xstartplusxtool;
        double endystartplusytool;
        double endxstartplusxtool;
        double xtoolstart;
        double ytoolstart;

        public bool absolute = true;
        public bool clockwise = false;
        public bool hasXorY = false;
        public bool hideGrid = false;
        bool hidepanel = false;
        private bool inside = false;
        private bool outside = false;
        public bool isCurve = false;
        public bool isLine = true;
        public bool isN = false;
        private bool isclosed = false;
        private bool leftsideoftool = false;
        private bool rightsideoftool = false;
        public bool plusfeedcolor = true;
        public bool plusrapidcolor = true;
        public bool rapid = false;
        bool startpattern = false;

        string LastG;
        string LastX = "0";
        string LastY = "300";
        string absorinc;
        string debugcodex;
        string debugcodey;
        public string drillcode;
        private string homecode = "";
        string line = "";
        public string linecolor;
        string linesandangles;
        public string movement;
        string segmentf = "";
        string segmentg = "";
        string segmenti = "0";
        string segmentj = "0";
        string segmentm = "0";
        string segmentn = "0";
        private string segments = "";
        string segmenttd = "1";
        string segmentw = "";
        private string segmentx = "";
        private string segmenty = "";
        private string segmentz = "";
        string strfilename = "";
        string wshift;
        string xcode;
        string xyaxis;
        string ycode;

        public patternForm()
        {
            InitializeComponent();
        }

        private void patternForm_Load(object sender, EventArgs e)
        {
            // Lists the names in array order, so index 1 selects the second name.
            foreach (string color in colors)
            {
                linecolorcomboBox.Items.Add(color);
            }
            // Index 1 is "Magenta".
            linecolorcomboBox.SelectedIndex = 1;
            label16.Visible = false;
            label17.Visible = false;
            label18.Visible = false;
            textBox15.Visible = false;
            textBox16.Visible = false;
            arccomboBox.Items.Add("Clockwise");
            arccomboBox.Items.Add("CounterClockwise");
            arccomboBox.SelectedIndex = 0;
            arrayindextextbox.Text = arrayindex.ToString();

            // The drawing origin is the center of the working area, as in AngleForm.
            System.Drawing.Rectangle rect = Screen.GetWorkingArea(this);
            this.Left = 0;
            this.Top = 0;
            Size = new System.Drawing.Size(rect.Width, rect.Height);
            // Halving the working area puts the drawing origin at its centre, for example 1920
            // wide gives screenhalfw 960.
            screenw = rect.Width;
            screenhalfw = screenw / 2;
            screenh = rect.Height;
            screenhalfh = screenh / 2;
            // Places the tab control 490 pixels in from the right edge and stretches it to the
            // bottom.
            tabControl1.Left = screenw - 490;
            tabControl1.Height = screenh - tabControl1.Top;

            count = 50;
            // The timer stays off here, so nothing steps until some other code enables it; each
            // tick then comes every 50 ms.
            timer01.Interval = count;
            timer01.Enabled = false;
            // Each tick runs angleshowcutbutton_Click, one program line a tick.
            timer01.Tick += new System.EventHandler(angleshowcutbutton_Click);
        }

        /// <summary>
        /// Draws every line and arc row of cutarray in green, as button1_Click does, without
        /// resetting the simulator.
        /// </summary>
        private void redrawcuts()
        {
            try
            {
                System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
                // Drawing through CreateGraphics is not kept by the form, so the next repaint
                // wipes it.
                System.Drawing.Graphics g = this.CreateGraphics();
                Pen pn = new Pen(Color.Green);
                pn.Width = 2;
                // The refresh comes before drawing, because the synchronous repaint would
                // otherwise erase the new path.
                this.Refresh();
                // Each row holds 13 doubles, so ten rows give a Length of 130 and a row count of
                // 10.
                int lengtharray = cutarray.Length / 13;
                for (int i = 0; i < lengtharray - 1; i++)
                {
                    if (cutarray[i, 0] == 1)
                    {
                        line1startx = (float)cutarray[i, 1];
                        line1starty = (float)cutarray[i, 2];
                        line1endx = (float)cutarray[i, 3];
                        line1endy = (float)cutarray[i, 4];
                        // World Y grows upward and screen Y grows downward, so Y is subtracted.
                        // With screenhalfh 375, y = 2, shifty 0 and zoom 32 the point lands at 375
                        // - 64 = 311.
                        gp.AddLine(screenhalfw + line1startx * zoom, screenhalfh - (line1starty + shifty) * zoom, screenhalfw + line1endx * zoom, screenhalfh - (line1endy + shifty) * zoom);
                    }
                    if ((cutarray[i, 0] == 2) | (cutarray[i, 0] == 3))
                    {
                        line1startx = (float)cutarray[i, 1];
                        line1starty = (float)cutarray[i, 2];
                        line1endx = (float)cutarray[i, 3];
                        line1endy = (float)cutarray[i, 4];
                        double radius = cutarray[i, 10];
                        double startangle = cutarray[i, 12];
                        // The sweep is the negated start angle minus the end angle, so start 90
                        // and end 0 give a sweep of -90.
                        double sweepangle = -1 * startangle - cutarray[i, 11];
                        // differx and differy are the centre's offset from the start point
                        // (columns 8 and 9 against 1 and 2).
                        double differx = (cutarray[i, 8] - line1startx);
                        double differy = (cutarray[i, 9] - line1starty);
                        // The terms reduce to the circle's bounding square: left = startx -
                        // (radius - (centrex - startx)) = centrex - radius, and top uses centrey +
                        // radius. For centre (1, 1), radius 2 and zoom 32 the square starts at
                        // world (-1, 3) and is 128 pixels wide.
                        gp.AddArc(screenhalfw + zoom * (line1startx - ((float)(radius - differx))), screenhalfh - ((line1starty + ((float)(radius + differy)) + shifty) * zoom), (float)(radius * 2) * zoom, (float)(radius * 2) * zoom, (float)startangle, (float)sweepangle);
                    }
                }
                // The path collects every segment first, so all of them are drawn in one call with
                // the same 2-pixel green pen.
                g.DrawPath(pn, gp);
            }
            catch (Exception except)
            {
                // Any failure during drawing shows a message instead of propagating out of the
                // method.
                MessageBox.Show("You must enter a value    " + except.Message);
            }
        }

        /// <summary>
        /// Builds the listing of the loaded rows in linesandangles: pattern start and end markers,
        /// lines and arcs, one text line a row, led by the row's number.
        /// </summary>
        private void setpattern()
        {
            // The listing is rebuilt from scratch each call, not appended to.
            linesandangles = "";
            for (int i = 0; i < linenumber - 1; i++)
            {
                // On marker rows column 12 holds the pattern number. A Hashtable returns null for
                // a missing key, and string concatenation treats null as empty, so an uncommented
                // pattern just lacks its comment.
                if (cutarray[i, 0] == 1123)
                    linesandangles = linesandangles + cutarray[i, 7] + " Start Pattern #  " + cutarray[i, 12] + "  " + codestrings["patterncomment" + cutarray[i, 12]] + "\r\n";
                if (cutarray[i, 0] == 9123)
                    linesandangles = linesandangles + cutarray[i, 7] + " End Pattern #  " + cutarray[i, 12] + "\r\n";
                // The format "0.0###" keeps at least one decimal and at most four, so 2 prints as
                // "2.0" and 1.23456 as "1.2346".
                if (cutarray[i, 0] == 1)
                    linesandangles = linesandangles + cutarray[i, 7] + " line startX=" + cutarray[i, 1].ToString("0.0###") + " startY=" + cutarray[i, 2].ToString("0.0###")
                        + " endX" + cutarray[i, 3].ToString("0.0###") + " endY" + cutarray[i, 4].ToString("0.0###") + "  <1=" + cutarray[i, 5].ToString("0.0###") + "\r\n";
                // Type 2 is labelled Clock and type 3 Counter. Column 12 is printed as the arc
                // value and column 11 as the end.
                if (cutarray[i, 0] == 2 || cutarray[i, 0] == 3)
                    linesandangles = linesandangles + cutarray[i, 7] + (cutarray[i, 0] == 2 ? " Clock" : " Counter") + " startX=" + cutarray[i, 1].ToString("0.0###") + " startY=" + cutarray[i, 2].ToString("0.0###")
                        + " endX" + cutarray[i, 3].ToString("0.0###") + " endY" + cutarray[i, 4].ToString("0.0###") + "  <radius=" + cutarray[i, 10].ToString("0.0###")
                        + "  <arc=" + cutarray[i, 12].ToString("0.0###") + "  <end=" + cutarray[i, 11].ToString("0.0###") + "\r\n";
            }
        }
    }
}
