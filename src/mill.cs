/*
 * Turns a newline-separated list of line and arc segments into tool-path text offset by the cutter
 * radius, all inside the seven-argument constructor. A first pass parses each input line's
 * lettered numbers into one row of millarray, marked as a line (type 1) or an arc (type 2). A
 * second pass walks those rows in order. It carries the current path point xs,ys and the tool
 * centre xtoolpos,ytoolpos in fields from one segment to the next, and for each corner or arc it
 * appends a "feed" or "circle" command to cuttext and diagnostic values to results. Segments must
 * be listed so that each one touches an end of the one before it, and the walk wraps from the last
 * row back to the first.
 */
using System;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Nearly all working values live in fields rather than locals, so an angle, a parsed number or
    /// a point left by one segment is what the next segment sees when it sets nothing new; callers
    /// read cuttext and results once the constructor has returned.
    /// </summary>
    class mill
    {
        /// <summary>
        /// The seven public segment strings hold the characters read after A, S, R, X, @, Y and ~
        /// on the most recent line that had that letter. A line lacking a letter leaves the old
        /// text in place, so the parses after the scans reuse the earlier line's value, and a
        /// string never filled stays empty.
        /// </summary>
        public string segmenta = "";
        public string segments = "";
        string feedorcircle = "";
        public string segmentr = "";
        public string segmentx = "";
        public string segmenty = "";
        public string segmentxx = "";
        public string segmentyy = "";
        double anglety;
        double angletx;
        double angle1y;
        double angle1x;
        double angle1i;
        double hyp2;
        double xdist;
        double ydist;
        double xdist2;
        double ydist2;
        double y3;
        double x3;
        double y4;
        double x4;
        /// <summary>
        /// Counts segment lines read in the first pass and is the row count of millarray; the
        /// second pass uses it as the modulus that wraps back to row 0, and it is set back to 0
        /// when the constructor ends.
        /// </summary>
        int cutnumber = 0;
        double clearx;
        double cleary;
        double toolpathradius;
        /// <summary>
        /// Tool centre after the most recent emitted move; the second pass compares it with the
        /// path point to tell which side of the path the tool is on and, for arcs, whether it lies
        /// inside or outside the drawn radius.
        /// </summary>
        double xtoolpos;
        double ytoolpos;
        /// <summary>
        /// Arc command picked from the sign of the arc's stored S and from which of the arc's two
        /// ends the current path point matches.
        /// </summary>
        string G02orG03;
        double I;
        double J;
        string circletext;
        double xc;
        double yc;
        /// <summary>
        /// Start of the arc on the drawn radius, at Sangle; yrs is its Y. Used to test whether the
        /// current point sits at that end.
        /// </summary>
        double xrs;
        /// <summary>
        /// xrf and yrf are the arc end the move finishes at on the drawn radius; they become the
        /// next current path point.
        /// </summary>
        double xrf;
        double yrf;
        double radius;
        double yrs;
        /// <summary>
        /// Corner shared by the previous line and the current segment, the point the tool centre is
        /// offset from.
        /// </summary>
        double xf;
        double yf;
        double secondxmove;
        double secondymove;
        double ydiff;
        double xdiff;
        /// <summary>
        /// Current point on the drawn path, where the next segment is expected to touch; line ends
        /// are matched against it after rounding to four decimals, arc ends within 0.002.
        /// </summary>
        double xs;
        double ys;
        double hyp;
        /// <summary>
        /// Direction in degrees, 0 up to 360, from the current path point to the tool centre; it
        /// records which side of the path the tool rides on.
        /// </summary>
        public double anglet;
        public double aangle;
        public double sangle;
        /// <summary>
        /// angle1 is the heading of the segment arriving at a corner, angle2 the heading of the one
        /// leaving it and angle3 the direction from the corner to the new tool centre, all in
        /// degrees; the rad fields hold the same angles in radians.
        /// </summary>
        public double angle1;
        public double angle2;
        public double angle3;
        public double angle1rad;
        public double angle2rad;
        public double angle3rad;
        /// <summary>
        /// Diagnostic text: each step appends the computed angles, case tags and positions, with a
        /// line break at the end of each logged group.
        /// </summary>
        public string results;
        double firstymove;
        double firstxmove;
        /// <summary>
        /// The produced tool path: one "feed X.. Y.. F.." or "circleG02/G03 X.. Y.. I.. J.. F.."
        /// line per move, each ended by CR LF.
        /// </summary>
        public string cuttext;
        string[] lines;
        string feed;
        /// <summary>
        /// One row per segment, seven columns. Column 0 is the segment number and column 1 its
        /// type, 1 for a line and 2 for an arc. A line stores X, @, Y, ~ in columns 2 to 5, so its
        /// ends are (col 2, col 4) and (col 3, col 5), with 0 in column 6. An arc stores centre X
        /// and Y in columns 2 and 3, A and S in columns 4 and 5, and R in column 6.
        /// </summary>
        double[,] millarray;
        /// <summary>
        /// Copy of the rows filled so far, kept so millarray can be reallocated one row larger for
        /// each new input line.
        /// </summary>
        double[,] millarray2;
        double firstx;
        double secondx;
        double firsty;
        double secondy;
        string[] cutpath;
        bool plusy = false;
        bool plusx = false;
        bool plustoolradiusy = false;
        bool plustoolradiusx = false;

        /// <summary>
        /// Leaves every field at its default, so cuttext and results stay null and no path is
        /// built.
        /// </summary>
        public mill()
        {

        }

        /// <summary>
        /// Does the whole job. feedrate is written into every move, tooldiam is the cutter diameter
        /// and half of it is the offset, clear is the extra gap at the clearance point, up turns on
        /// the opening moves, and smaller or bigger picks the side of the first line the tool runs
        /// on. With both set, both opening sequences are written and the bigger one's tool position
        /// is the one kept.
        /// </summary>
        public mill(string _milltext, double feedrate, double tooldiam, bool up, bool bigger,bool smaller, double clear  )
        {
            feed = " F" + feedrate;
            // Splitting on '\n' alone leaves any '\r' at the end of each piece; the digit scans
            // below stop at it just as at a space.
            lines = _milltext.Split('\n');

            string holder = "";
            string holdery = "";
            string holderx = "";
            string holderxx = "";
            string holderyy = "";
            string holderr = "";
            string seg = "";

            // Stops one short of the array, so the piece after the last '\n' is never read: the
            // text must end with a newline, or its last segment is dropped.
            for (int j = 0; j < lines.Length - 1; j++)
            {

                // Grows millarray by one row per input line, whatever its kind, so row numbers
                // follow input order; the first line allocates both arrays with one row.
                cutnumber = cutnumber + 1;
                if (cutnumber == 1)
                {
                    millarray = new double[cutnumber, 7];
                    millarray2 = new double[cutnumber, 7];
                }
                if (cutnumber > 1)
                {

                    // Array.Copy on two rectangular arrays copies in row-major order, so with 7
                    // columns in both, the earlier rows land in the same row and column of the
                    // larger array and the new last row starts at zero.
                    millarray = new double[cutnumber, 7];
                    System.Array.Copy(millarray2, millarray, millarray2.Length);
                }
                holder = lines[j];
                // Letter positions are taken once, before any text is appended; appends only add
                // to the end, so these indices still point at the same characters. IndexOf gives
                // the first occurrence only.
                int aIndex = holder.IndexOf('A');      //circle
                int sIndex = holder.IndexOf('S');
                int rIndex = holder.IndexOf('R');
                int dIndex = holder.IndexOf('d');      //circle
                int mIndex = holder.IndexOf('m');
                int xIndex = holder.IndexOf('X');      //line
                int xxIndex = holder.IndexOf('@');     //line
                int yIndex = holder.IndexOf('Y');      //line
                int yyIndex = holder.IndexOf('~');     //line

                // A line starting with L is a straight segment; the feed text is appended after
                // the letter positions were taken, so its F and digits are not scanned for X or Y.
                if (holder.IndexOf('L') == 0)
                {
                    feedorcircle = "feed";
                    holder = holder + feed;                        // adds feedrate onto linetext
                }

                // For a line starting with lowercase c whose characters 6 and 7 are m and d, lines
                // carrying the tool diameter and feed rate are appended to holder.
                if (holder.IndexOf('c') == 0)
                {
                    feedorcircle ="";
                    if (mIndex == 6 && dIndex ==7)
                    {
                        holder = holder + "\r\ncircleinout\r\ncirclecwccw\r\ncircletd" + tooldiam + "\r\ncircleft" + feedrate + "\r\ncircleex";        // adds circle infromation
                    }
                    
                }

           

                // Each block below pulls the number after one letter: the scan starts one past the
                // letter, steps forward while the next character is a digit, '.' or '-', then cuts
                // from the letter through the last accepted character and trims the letter off.
                // Example: in "X1.5 Y2" it accepts '1', '.', '5', stops at the space and yields
                // "1.5".
                try
                {
                    int segmentIndex = xIndex + 1;
                    if (holder.IndexOf("X") > -1)
                    {
                        // A space is appended before the scan so a number at the very end of the
                        // text still has a non-digit after it; without one the look-ahead
                        // Substring would read past the end and throw.
                        if (holder.LastIndexOf(" ") != holder.Length)
                        {
                            holder = holder + " ";
                        }
                        // The character right after the letter is taken without a check, and the
                        // scan never moves past the first character that fails the test, so the
                        // loop count only bounds it.
                        for (int i = 0; i < holder.Length; i++)
                        {
                            holderx = holder.Substring(segmentIndex + 1, 1);
                            if (holderx == "1" || holderx == "2" ||
                                holderx == "3" || holderx == "4" || holderx == "5" ||
                                holderx == "6" || holderx == "7" || holderx == "8" || holderx == "9" || holderx == "0" || holderx == "." || holderx == "-")
                            {
                                segmentIndex = segmentIndex + 1;
                            }

                        }
                        // The length is one more than segmentIndex - xIndex, covering the letter
                        // plus every accepted character.
                        segmentx = holder.Substring(xIndex, (segmentIndex + 1) - xIndex);
                        segmentx = segmentx.Trim('X');
                    }
                }
                catch (Exception e)
                {
                    // A failed scan only shows a message box; segmentx keeps the text from an
                    // earlier line and parsing of this line goes on.
                    System.Windows.Forms.MessageBox.Show("Invalid Input at X:" + e.Message);
                }
                // R, A and S are read only from lines that start with uppercase C, the arc lines.
                try
                {
                    int segmentIndex = rIndex + 1;
                    if (holder.IndexOf("R") > -1)
                    {
                        if (holder.IndexOf("C") == 0)
                        {
                            if (holder.LastIndexOf(" ") != holder.Length)
                            {
                                holder = holder + " ";
                            }
                            for (int i = 0; i < holder.Length; i++)
                            {
                                holderr = holder.Substring(segmentIndex + 1, 1);
                                if (holderr == "1" || holderr == "2" ||
                                    holderr == "3" || holderr == "4" || holderr == "5" ||
                                    holderr == "6" || holderr == "7" || holderr == "8" || holderr == "9" || holderr == "0" || holderr == "." || holderr == "-")
                                {
                                    segmentIndex = segmentIndex + 1;
                                }
                            }
                            segmentr = holder.Substring(rIndex, (segmentIndex + 1) - rIndex);
                            segmentr = segmentr.Trim('R');
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input at X:" + e.Message);
                }

                try
                {
                    int segmentIndex = aIndex + 1;
                    if (holder.IndexOf("A") > -1)
                    {
                        if (holder.IndexOf("C") == 0)
                        {
                            if (holder.LastIndexOf(" ") != holder.Length)
                            {
                                holder = holder + " ";
                            }
                            for (int i = 0; i < holder.Length; i++)
                            {
                                holdery = holder.Substring(segmentIndex + 1, 1);
                                if (holdery == "1" || holdery == "2" ||
                                    holdery == "3" || holdery == "4" || holdery == "5" ||
                                    holdery == "6" || holdery == "7" || holdery == "8" || holdery == "9" || holdery == "0" || holdery == "." || holdery == "-")
                                {
                                    segmentIndex = segmentIndex + 1;
                                }
                            }
                            segmenta = holder.Substring(aIndex, (segmentIndex + 1) - aIndex);
                            segmenta = segmenta.Trim('A');
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input at X:" + e.Message);
                }
                try
                {
                    int segmentIndex = sIndex + 1;
                    if (holder.IndexOf("S") > -1)
                    {
                        if (holder.IndexOf("C") == 0)
                        {
                            if (holder.LastIndexOf(" ") != holder.Length)
                            {
                                holder = holder + " ";
                            }
                            for (int i = 0; i < holder.Length; i++)
                            {
                                seg = holder.Substring(segmentIndex + 1, 1);
                                if (seg == "1" || seg == "2" ||
                                    seg == "3" || seg == "4" || seg == "5" ||
                                    seg == "6" || seg == "7" || seg == "8" || seg == "9" || seg == "0" || seg == "." || seg == "-")
                                {
                                    segmentIndex = segmentIndex + 1;
                                }
                            }
                            segments = holder.Substring(sIndex, (segmentIndex + 1) - sIndex);
                            segments = segments.Trim('S');
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input at X:" + e.Message);
                }
                // @ and ~, the second X and Y of a line, are read only from lines that start with
                // L.
                try
                {
                    int segmentIndex = xxIndex + 1;
                    if (holder.IndexOf("@") > -1)
                    {
                        if (holder.IndexOf("L") == 0)
                        {
                            if (holder.LastIndexOf(" ") != holder.Length)
                            {
                                holder = holder + " ";
                            }
                            for (int i = 0; i < holder.Length; i++)
                            {
                                holderxx = holder.Substring(segmentIndex + 1, 1);
                                if (holderxx == "1" || holderxx == "2" ||
                                    holderxx == "3" || holderxx == "4" || holderxx == "5" ||
                                    holderxx == "6" || holderxx == "7" || holderxx == "8" || holderxx == "9" || holderxx == "0" || holderxx == "." || holderxx == "-")
                                {
                                    segmentIndex = segmentIndex + 1;
                                }
                            }
                            segmentxx = holder.Substring(xxIndex, (segmentIndex + 1) - xxIndex);
                            segmentxx = segmentxx.Trim('@');
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input at Xx:" + e.Message); 
                }
                // Y, like X, is read from a line of any kind.
                try
                {
                    int segmentIndex = yIndex + 1;
                    if (holder.IndexOf("Y") > -1)
                    {
                        if (holder.LastIndexOf(" ") != holder.Length)
                        {
                            holder = holder + " ";
                        }
                        for (int i = 0; i < holder.Length; i++)
                        {
                            holdery = holder.Substring(segmentIndex + 1, 1);
                            if (holdery == "1" || holdery == "2" ||
                                holdery == "3" || holdery == "4" || holdery == "5" ||
                                holdery == "6" || holdery == "7" || holdery == "8" || holdery == "9" || holdery == "0" || holdery == "." || holdery == "-")
                            {
                                segmentIndex = segmentIndex + 1;
                            }

                        }
                        segmenty = holder.Substring(yIndex, (segmentIndex + 1) - yIndex);
                        segmenty = segmenty.Trim('Y');
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input at Y:" + e.Message);
                }
                try
                {
                    int segmentIndex = yyIndex + 1;
                    if (holder.IndexOf("~") > -1)
                    {
                        if (holder.IndexOf("L") == 0)
                        {
                            if (holder.LastIndexOf(" ") != holder.Length)
                            {
                                holder = holder + " ";
                            }
                            for (int i = 0; i < holder.Length; i++)
                            {
                                holderyy = holder.Substring(segmentIndex + 1, 1);
                                if (holderyy == "1" || holderyy == "2" ||
                                    holderyy == "3" || holderyy == "4" || holderyy == "5" ||
                                    holderyy == "6" || holderyy == "7" || holderyy == "8" || holderyy == "9" || holderyy == "0" || holderyy == "." || holderyy == "-")
                                {
                                    segmentIndex = segmentIndex + 1;
                                }
                            }
                            segmentyy = holder.Substring(yyIndex, (segmentIndex + 1) - yyIndex);
                            segmentyy = segmentyy.Trim('~');
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Input at Yy:" + e.Message);
                }


                // These parses sit outside the try blocks. A value missing from this line reuses
                // an earlier line's text; one never seen yet is still empty and double.Parse
                // throws out of the constructor, so for example a first line starting with C,
                // which never fills @ or ~, stops construction here.
                firstx = double.Parse(segmentx);
                secondx = double.Parse(segmentxx);
                firsty = double.Parse(segmenty);
                secondy = double.Parse(segmentyy);

                // A line row stores both X values, then both Y values. Example: "L X1 Y1 @1 ~3"
                // gives the row {n, 1, 1, 1, 1, 3, 0}.
                if (holder.IndexOf('L') == 0)
                {

                    millarray[cutnumber - 1, 0] = cutnumber;
                    millarray[cutnumber - 1, 1] = 1;
                    millarray[cutnumber - 1, 2] = firstx;
                    millarray[cutnumber - 1, 3] = secondx;
                    millarray[cutnumber - 1, 4] = firsty;
                    millarray[cutnumber - 1, 5] = secondy;
                    millarray[cutnumber - 1, 6] = 0;
                    // millarray2 is rebuilt at the new size and refilled so the next growth step
                    // can copy every row back.
                    millarray2 = new double[cutnumber, 7];
                    System.Array.Copy(millarray, millarray2, millarray.Length);
                }
                // An arc row stores centre X and Y, then A, S and R; its column order differs from
                // a line's, and the second pass reads each row by its type.
                if (holder.IndexOf('C') == 0)
                {

                    millarray[cutnumber - 1, 0] = cutnumber;
                    millarray[cutnumber - 1, 1] = 2;
                    millarray[cutnumber - 1, 2] = firstx;
                    millarray[cutnumber - 1, 3] = firsty;
                    millarray[cutnumber - 1, 4] = double.Parse(segmenta);
                    millarray[cutnumber - 1, 5] = double.Parse(segments);
                    millarray[cutnumber - 1, 6] = double.Parse(segmentr);
                    millarray2 = new double[cutnumber, 7];
                    System.Array.Copy(millarray, millarray2, millarray.Length);
					circletext = circletext + holder;
                }

            }


            // Second pass. Walks the segments in stored order, and the current point xs,ys carries
            // from one segment to the next. Each segment's end must meet the next one within the
            // four-decimal text match used below.
            // The last pass (j == cutnumber) joins the last segment back to the first, so a closed
            // shape gets its closing corner or final arc.
            for (int j = 0; j <= cutnumber; j++)
            {
                cutpath = new string[cutnumber + 2];
                double assignx = millarray[j % cutnumber, 2];
                double assigny = millarray[j % cutnumber, 3];
                double assignxx = millarray[j % cutnumber, 5];
                


                // Only with up set are the clearance and first offset moves written; otherwise the
                // walk begins with xs, ys, xtoolpos and ytoolpos at their default 0.
                if (up == true)
                {

                    // The opening moves are written once, on the first step.
                    if (j == 0)
                    {
                        if (smaller == true)
                        {

                            // The first line is started from its lower end, and angle1y, angle1x
                            // point from there to the upper end, so angle1y is positive. A first
                            // line with equal Y at both ends matches neither test and is reported
                            // below; a first segment that is an arc sets nothing here.
                            if (millarray[0, 4] < millarray[0, 5])
                            {
                                if (j == 0)
                                {
                                    if (millarray[0, 1] == 1)
                                    {
                                        firstxmove = millarray[0, 2];
                                        firstymove = millarray[0, 4];
                                        angle1y = millarray[0, 5] - millarray[0, 4];
                                        angle1x = millarray[0, 3] - millarray[0, 2];

                                    }
                                }

                            }
                            if (millarray[0, 4] > millarray[0, 5])
                            {
                                if (j == 0)
                                {
                                    if (millarray[0, 1] == 1)
                                    {
                                        firstxmove = millarray[0, 3];
                                        firstymove = millarray[0, 5];
                                        angle1y = millarray[0, 4] - millarray[0, 5];
                                        angle1x = millarray[0, 2] - millarray[0, 3];

                                    }
                                }

                            }
                            // Clearance point for smaller: clear plus the cutter radius below and
                            // to the left of the start. Example: start (1,1), clear .1, radius
                            // .281 gives (0.619, 0.619). Two feed moves follow, to the clearance
                            // point and then (below) to the offset start, one radius off the line.
                            clearx = firstxmove - clear - tooldiam / 2;
                            cleary = firstymove - clear - tooldiam / 2;
                            cuttext = cuttext + "feed X" + clearx + " Y" + cleary + " F" + feedrate + "\r\n";


                        }
                        // Clearance for bigger lies clear plus the cutter radius below and to the
                        // right of the start. Example: start (1,1), clear .1, radius .281 gives
                        // (1.381, 0.619).
                        if (bigger == true)
                        {
                            if (millarray[0, 4] < millarray[0, 5])
                            {
                                if (j == 0)
                                {
                                    if (millarray[0, 1] == 1)
                                    {
                                        firstxmove = millarray[0, 2];
                                        firstymove = millarray[0, 4];
                                        angle1y = millarray[0, 5] - millarray[0, 4];
                                        angle1x = millarray[0, 3] - millarray[0, 2];

                                    }
                                }

                            }
                            if (millarray[0, 4] > millarray[0, 5])
                            {
                                if (j == 0)
                                {
                                    if (millarray[0, 1] == 1)
                                    {
                                        firstxmove = millarray[0, 3];
                                        firstymove = millarray[0, 5];
                                        angle1y = millarray[0, 4] - millarray[0, 5];
                                        angle1x = millarray[0, 2] - millarray[0, 3];

                                    }
                                }

                            }
                            clearx = firstxmove + clear + tooldiam / 2;
                            cleary = firstymove - clear - tooldiam / 2;
                            cuttext = cuttext + "feed X" + clearx + " Y" + cleary + " F" + feedrate + "\r\n";

                        }
                        // angle1 becomes the first line's heading in degrees from its unit
                        // vector's Asin and Acos. With angle1y positive, Acos already equals the
                        // heading and Asin is never larger, so angle1 ends as x3. Example: from
                        // (1,1) to (1,3) the unit vector is (0,1), Acos gives 90 and angle1 is 90.
                        hyp = Math.Sqrt(angle1y * angle1y + angle1x * angle1x);
                        y3 = angle1y / hyp;
                        x3 = angle1x / hyp;

                        y3 = Math.Asin(y3) * 57.29577951308232;
                        x3 = Math.Acos(x3) * 57.29577951308232;
                        angle1 = x3;
                        if (x3 > 0 && y3 > 0)
                        {
                            if (x3 > y3)
                            {
                                angle1 = x3;
                            }
                            if (y3 > x3)
                            {
                                angle1 = y3;
                            }
                        }
                        if (x3 < 0 || y3 < 0)
                        {
                            if (x3 < y3)
                            {
                                angle1 = x3;
                            }
                            if (y3 < x3)
                            {
                                angle1 = -x3;
                            }
                        }

                        xs = firstxmove;
                        ys = firstymove;
                        // smaller places the tool one cutter radius to the left of travel (angle1
                        // + 90) and bigger to the right (angle1 - 90). Example: heading 90 from
                        // (1,1) with radius .281 puts smaller at (0.719, 1) and bigger at (1.281,
                        // 1).
                        if (smaller == true)
                        {
                            // The start offset is square to angle1 (degrees), turned to radians.
                            xtoolpos = xs + Math.Cos((angle1 + 90) * (Math.PI / 180)) * (tooldiam / 2);
                            ytoolpos = ys + Math.Sin((angle1 + 90) * (Math.PI / 180)) * (tooldiam / 2);
                            cuttext = cuttext + "feed X" + xtoolpos.ToString("0.0###") + " Y" + ytoolpos.ToString("0.0###") + " F" + feedrate + "\r\n";
                        }
                        if (bigger == true)
                        {
                            xtoolpos = xs + Math.Cos((angle1 - 90) * (Math.PI / 180)) * (tooldiam / 2);
                            ytoolpos = ys + Math.Sin((angle1 - 90) * (Math.PI / 180)) * (tooldiam / 2);
                            cuttext = cuttext + "feed X" + xtoolpos.ToString("0.0###") + " Y" + ytoolpos.ToString("0.0###") + " F" + feedrate + "\r\n";
                        }
                        
                        // anglet is measured from the offset just written, as the direction from
                        // the path start to the tool centre folded into 0 to 360; for the smaller
                        // example above it is 180.
                        anglety = ytoolpos-ys;
                        angletx = xtoolpos-xs;

                        double hyp3 = Math.Sqrt(anglety * anglety + angletx * angletx);
                        y3 = anglety / hyp3;
                        x3 = angletx / hyp3;
                        double xx3=x3;
                        double yy3 = y3;
                        anglety = Math.Asin(y3) * 57.29577951308232;
                        angletx = Math.Acos(x3) * 57.29577951308232;
                       
                        // For a direction above the X axis the larger of the Asin and Acos
                        // readings is the heading.
                        if (angletx > 0 && anglety > 0)
                        {
                            if (x3 > 0 || y3 > 0)
                            {
                                if (angletx > anglety)
                                {
                                    anglet = angletx;
                                }
                                if (anglety > angletx)
                                {
                                    anglet = anglety;
                                }
                            }
                        }
                        // For a direction below the X axis with positive x, Asin gives the
                        // negative heading, which the step further down lifts into 0 to 360;
                        // (1,-1) gives -45 and then 315.
                        if (angletx < 0 || anglety < 0)
                        {
                            if (x3 > 0 || y3 > 0)
                            {
                                if (angletx < anglety)
                                {
                                    anglet = angletx;
                                }
                                if (anglety < angletx)
                                {
                                    anglet = anglety;
                                }
                            }
                        }

                        // For negative x and y, minus the Acos reading is used, so (-1,-1) gives
                        // -135 and then 225.
                        if (x3 < 0 && y3 < 0)
                        {
                            if (angletx < anglety)
                            {
                                anglet = angletx - 90;
                            }
                            if (anglety < angletx)
                            {
                                anglet = -angletx;
                            }
                        }
                        if(anglet <0)
                        {
                            anglet = anglet + 360;
                        }
                        // Logs the unit vector, the tool start and both headings for the opening
                        // step.
                        results = results + " x3=" + x3.ToString("0.0###") + " y3=" + y3.ToString("0.0###") +" x33=" + xx3.ToString("0.0###") + " y33=" + yy3.ToString("0.0###") 
                            + " xtp=" + xtoolpos.ToString("0.0###") + " ytp=" + ytoolpos.ToString("0.0###") + " angle1=" + angle1 + " anglet=" + anglet.ToString("0.0###") + "\r\n";
                        // A horizontal first line only raises a message; construction carries on
                        // with whatever angle1y and angle1x already held.
                        if (millarray[0, 4] == millarray[0, 5])
                        {

                            if (millarray[0, 1] == 1)
                            {
                                System.Windows.Forms.MessageBox.Show("Invalid Y is horizontal:");
                            }
                        }


                    }
                }
                // From the second step on, each step finishes the corner or arc at the end of
                // segment j - 1; when j equals cutnumber, row j % cutnumber is row 0, closing the
                // shape.
                if (j > 0 && j <= cutnumber)
                {

                    // Finds which end of the previous line touches the current point, comparing
                    // both as text rounded to four decimals. If its @,~ end matches, the line is
                    // walked backwards and its X,Y end becomes the far corner xdiff,ydiff, with
                    // xdist,ydist as the travel vector.
                    if (millarray[j - 1, 3].ToString("0.0###") == xs.ToString("0.0###") && millarray[j - 1, 5].ToString("0.0###") == ys.ToString("0.0###"))
                    {
                        if (millarray[j - 1, 1] == 1)
                        {
                            ydiff = millarray[j - 1, 4];
                            xdiff = millarray[j - 1, 2];
                            xdist = xdiff - millarray[j - 1, 3];
                            ydist = ydiff - millarray[j - 1, 5];
                        }
                    }
                    // If its X,Y end matches, it is walked forwards to its @,~ end. When neither
                    // end matches, or the segment is an arc, the corner and vector from the last
                    // line stay in place.
                    if (millarray[j - 1, 2].ToString("0.0###") == xs.ToString("0.0###") && millarray[j - 1, 4].ToString("0.0###") == ys.ToString("0.0###"))
                    {
                        if (millarray[j - 1, 1] == 1)
                        {
                            ydiff = millarray[j - 1, 5];
                            xdiff = millarray[j - 1, 3];
                            xdist = xdiff - millarray[j - 1, 2];
                            ydist = ydiff - millarray[j - 1, 4];
                        }
                    }
                    //angle of intial setup


                    hyp = Math.Sqrt(xdist * xdist + ydist * ydist);
                    // angle1 is the travel heading into the corner, worked out as at the start:
                    // the Acos reading on or above the X axis.
                    y3 = ydist / hyp;
                    x3 = xdist / hyp;

                    y3 = Math.Asin(y3) * 57.29577951308232;
                    x3 = Math.Acos(x3) * 57.29577951308232;
                    angle1 = x3;
                    if (x3 > 0 && y3 > 0)
                    {
                        if (x3 > y3)
                        {
                            angle1 = x3;
                        }
                        if (y3 > x3)
                        {
                            angle1 = y3;
                        }
                    }
                    if (x3 < 0 || y3 < 0)
                    {
                        if (x3 < y3)
                        {
                            angle1 = x3;
                        }
                        if (y3 < x3)
                        {
                            angle1 = -x3;
                        }
                    }
                    // Below the X axis the heading is minus the Acos reading; a negative angle
                    // is turned into 0 to 360. Example: direction (1,-1) gives -45, which becomes
                    // 315, and (-1,-1) gives -135, which becomes 225.
                    if (angle1 < 0)
                    {
                        angle1 = 360 + angle1;
                    }
                    angle1rad = angle1 * (Math.PI / 180);
                    results = results + "a1=" + angle1;

                    // When the segment after the corner is a line, its outgoing vector comes from
                    // whichever of its ends matches the corner, pointing away from it. Example:
                    // corner (1,3) and next line (1,3)-(4,3) give xdist2 3, ydist2 0 and angle2 0.
                    if (millarray[j % cutnumber, 1] == 1)
                    {
                        if (millarray[j % cutnumber, 2].ToString("0.0###") == xdiff.ToString("0.0###") && millarray[j % cutnumber, 4].ToString("0.0###") == ydiff.ToString("0.0###"))
                        {
                            if (millarray[j % cutnumber, 1] == 1)
                            {
                                ydist2 = millarray[j % cutnumber, 5] - millarray[j % cutnumber, 4];
                                xdist2 = millarray[j % cutnumber, 3] - millarray[j % cutnumber, 2];


                            }
                        }
                        if (millarray[j % cutnumber, 3].ToString("0.0###") == xdiff.ToString("0.0###") && millarray[j % cutnumber, 5].ToString("0.0###") == ydiff.ToString("0.0###"))
                        {
                            if (millarray[j % cutnumber, 1] == 1)
                            {
                                ydist2 = millarray[j % cutnumber, 4] - millarray[j % cutnumber, 5];
                                xdist2 = millarray[j % cutnumber, 2] - millarray[j % cutnumber, 3];


                            }
                        }

                        // angle2 is folded into 0 to 360 like angle1: the Acos reading above the X
                        // axis, minus it below.
                        hyp2 = Math.Sqrt(xdist2 * xdist2 + ydist2 * ydist2);
                        y4 = ydist2 / hyp2;
                        x4 = xdist2 / hyp2;

                        y4 = Math.Asin(y4) * 57.29577951308232;
                        x4 = Math.Acos(x4) * 57.29577951308232;
                        angle2 = x4;
                        if (x4 > 0 && y4 > 0)
                        {
                            results = results + "caseA1";
                            if (x4 > y4)
                            {
                                angle2 = x4;
                            }
                            if (y4 > x4)
                            {
                                angle2 = y4;
                            }
                        }
                        // Below the X axis the heading is minus the Acos reading, as for angle1.
                        if (x4 < 0 || y4 < 0)
                        {
                            results = results + "caseA2";
                            if (x4 > 0 || y4 > 0)
                            {
                                if (x4 < y4)
                                {
                                    angle2 = x4;
                                }
                                if (y4 < x4)
                                {
                                    angle2 = -x4;
                                }
                            }
                        }
                        if (x4 < 0 && y4 < 0)
                        {
                            results = results + "caseA3";
                            if (x4 < y4)
                            {
                                angle2 = y4 + 90;
                            }
                            if (y4 < x4)
                            {
                                angle2 = x4 + 90;
                            }
                        }
                        if (angle2 < 0)
                        {
                            angle2 = 360 + angle2;
                        }
                        angle2rad = angle2 * (Math.PI / 180);
                        double whichangle = angle1 - angle2;
                        results = results + "   a2=" + angle2 + "\r\n";
                    }
                    // The corner move is built only when the previous segment is a line; xf,yf is
                    // the corner itself.
                    if (millarray[j - 1, 1] == 1)
                    {
                        xf = xdiff;
                        yf = ydiff;
                        // anglet is remeasured from the current path point to the current tool
                        // centre, so the side chosen at the start carries from corner to corner.
                        // Example: path point (1,1) and tool (0.719,1) give 180.
                        anglety = ytoolpos - ys;
                        angletx = xtoolpos - xs;
                        if (j > 0)
                        {

                            hyp2 = Math.Sqrt(angletx * angletx + anglety * anglety);
                            anglety = anglety / hyp2;
                            angletx = angletx / hyp2;

                            double x5 = angletx;
                            double y5 = anglety;

                            anglety = Math.Asin(anglety) * 57.29577951308232;
                            angletx = Math.Acos(angletx) * 57.29577951308232;
                             anglet = angletx;
                            if (angletx > 0 && anglety > 0)
                            {
                                results += "caseT1";
                                if (angletx > anglety)
                                {
                                    anglet = angletx;
                                }
                                if (anglety > angletx)
                                {
                                    anglet = anglety;
                                }
                            }
                            if (angletx < 0 || anglety < 0)
                            {
                                if (x5 > 0 || y5 > 0)
                                {
                                    if (angletx < anglety)
                                    {
                                        results += "caseT21";
                                        anglet = angletx;
                                    }
                                    if (anglety < angletx)
                                    {
                                        results += "caseT22";
                                        anglet = anglety;
                                    }
                                }
                            }
                            // For negative x and y the heading is 360 minus the Acos reading;
                            // (-1,-1) gives 360 - 135 = 225.
                            if (x5 < 0 && y5 < 0)
                            {
                                if (angletx < anglety)
                                {
                                    results += "caseT31";
                                    anglet = anglety + 90;
                                }
                                if (anglety < angletx)
                                {

                                    results += "caseT32";
                                    anglet = 360 - angletx;
                                }
                            }
                            if (anglet < 0)
                            {
                                anglet = 360 + anglet;
                            }                            
                        

                    // move line
                        // Where no case below matches (anglet equal to angle2, or angle1 0), the
                        // square to the headings' mean stands; its side is set after the cases.
                        angle3 = ((angle1 + angle2) / 2) + 90;
                        // The case tree sets angle3 to the mean of the two headings turned 90 one
                        // way or the other, from how anglet, angle1 and angle2 compare; the sign
                        // test after it fixes the final side. Example: angle1 90, angle2 0, anglet
                        // 180 falls to CASE32, giving 45 + 90 = 135.
                        if(angle1 < 180)
                        {
                        angle1i = angle1 + 180;
                            if (anglet < angle1)
                            {
   
                                if (angle2 < angle1)
                                {

                                    angle3 = ((angle1 + angle2) / 2) + 90;
                                    results = results + "CASE1";
                                }
                                if (anglet > angle2)
                                {
                                    
                                    if (angle2 >= angle1)
                                    {
                                        angle3 = ((angle1 + angle2) / 2) + 90;
                                        results = results + "CASE21";
                                    }
                                }
                                if (anglet < angle2)
                                {
      
                                    if (angle2 >= angle1)
                                    {
                                        angle3 = ((angle1 + angle2) / 2) - 90;
                                        results = results + "CASE22";
                                    }
                                }
                            }
                            if (anglet > angle1)
                            {

                                if (angle2 < angle1)
                                {

                                    if (anglet < angle2)
                                    {
                                        angle3 = ((angle1 + angle2) / 2) - 90;
                                        results = results + "CASE31";
                                    }
                                    if (anglet > angle2)
                                    {
                                        angle3 = ((angle1 + angle2) / 2) + 90;
                                        results = results + "CASE32";
                                    }
                                }
                                if (angle2 >= angle1)
                                {
                                    if (anglet < angle2)
                                    {

                                        if (angle1 != 0)
                                        {
                                            angle3 = ((angle1 + angle2) / 2) + 90;
                                            results = results + "CASE41";
                                        }
                                        if (angle1 < angle2 + 180 && anglet > angle1 + 180)
                                        {                                          
                                            angle3 = ((angle1 + angle2) / 2) - 90;
                                            results = results + "CASE42";
                                        }
                                        if (anglet < angle1 + 180 && angle1 + 180 < angle2)
                                        {
                                            angle3 = ((angle1 + angle2) / 2) - 90;
                                            results = results + "CASE43";
                                        }
                                    }
                                    if (anglet > angle2)
                                    {

                                        if (angle1 != 0)
                                        {
                                            angle3 = ((angle1 + angle2) / 2) + 90;
                                            results = results + "CASE43";
                                        }
                                        if (angle1 == 0)
                                        {
                                            angle3 = ((angle1 + angle2) / 2) + 90;
                                            results = results + "CASE44";
                                        }
                                    }
                                }
                            }
                        }
                        if (angle1 >= 180)
                        {
                            angle1i = angle1 - 180;
                            if (anglet > angle1)
                            {
 
                                if (anglet > angle2)
                                {

                                    if (angle2 < angle1)
                                    {
                                        angle3 = ((angle1 + angle2) / 2) - 90;
                                        results = results + "CASE51";
                                    }
                                }
                                if (anglet < angle2)
                                {

                                    if (angle2 < angle1)
                                    {
                                        angle3 = ((angle1 + angle2) / 2) + 90;
                                        results = results + "CASE52";
                                    }
                                }

                                if (anglet > angle2)
                                {

                                    if (angle2 >= angle1)
                                    {
                                        angle3 = ((angle1 + angle2) / 2) - 90;
                                        results = results + "CASE61";
                                    }
                                }
                                if (anglet < angle2)
                                {

                                    if (angle2 >= angle1)
                                    {
                                        angle3 = ((angle1 + angle2) / 2) + 90;
                                        results = results + "CASE62";
                                    }
                                }
                            }
                            if (anglet < angle1)
                            {

                                if (angle2 < angle1)
                                {
                                    angle3 = ((angle1 + angle2) / 2) + 90;
                                    results = results + "CASE7";
                                }
                                if (angle2 >= angle1)
                                {
                                    angle3 = ((angle1 + angle2) / 2) - 90;
                                    results = results + "CASE8";
                                }
                            }
                        }
                    }
                        // The bisector goes on the side of the path the tool is on (anglet).
                        if (Math.Sin((angle3 - angle1) * (Math.PI / 180)) * Math.Sin((anglet - angle1) * (Math.PI / 180)) < 0)
                        {
                            angle3 = angle3 + 180;
                        }
                        if (angle3 < 0)
                    {
                        angle3 = angle3 + 360;
                    }
                        // When the next segment is an arc, the tool stops square to the incoming
                        // line at its end, on the tool side, where the arc's offset begins. tan of
                        // 90 degrees is very large, so side3 comes out near 0 and hyp3 is the
                        // cutter radius.
                        if (millarray[j % cutnumber, 1] == 2)
                    {
                        if (anglet < angle1 + 180 && anglet > angle1)
                        {
                            angle2 = angle1 + 90;
                            angle3 = angle1 + 90;
                            results = results + "CASE91";
                        }
                        if (anglet > angle1 - 180 && anglet < angle1)
                        {
                            angle2 = angle1 - 90;
                            angle3 = angle1 - 90;
                            results = results + "CASE92";
                        }
                    }
                    // side3 is the distance along the bisector's right angle, cutter radius /
                    // tan(angle3 - angle1), the bisector's angle to the incoming line. hyp3 is
                    // the distance from the corner to the tool centre. Example: a square corner
                    // (45) with radius .281 gives side3 .281 and hyp3 .397.
                    double tan3 = Math.Tan(((angle3 - angle1) * (Math.PI / 180)));

                            double side3 = tooldiam / 2 / tan3;
                            
                           // Dividing by a tan of 0 gives infinity for a double, not an exception;
                           // a tan3 of exactly 0, when angle3 equals angle1, is reset so the tool
                           // sits one cutter radius from the corner.
                           if(tan3==0)
                           {
                               side3=0;
                           }

                            // hyp
                            double cside = tooldiam / 2;
                            double hyp3 = Math.Sqrt(side3 * side3 + cside * cside);
                            double angle3rad = (angle3 * (Math.PI / 180));
                            // The tool centre is the corner plus hyp3 along angle3. Example:
                            // corner (1,3), angle3 135, hyp3 .397 gives (0.719, 3.281), where the
                            // two lines offset by .281 cross.
                            xtoolpos = xf + Math.Cos(angle3rad) * hyp3;
                            ytoolpos = yf + Math.Sin(angle3rad) * hyp3;

                        results = results + "anglT=" + anglet.ToString("0.0##") + "cos3=" + Math.Cos(angle3rad).ToString("0.0###") + "side3=" + side3.ToString("0.0###") + "xf=" + xf.ToString("0.0###") + " yf=" + yf.ToString("0.0###") 
                        + "xdiff=" + xdiff.ToString("0.0###") + " ydiff=" + ydiff.ToString("0.0###") + "xtp=" + xtoolpos.ToString("0.0###") + " ytp=" + ytoolpos.ToString("0.0###")+" angle2=" + angle2 +" angle3=" + angle3 + "\r\n";
                        // Writes the corner move with coordinates shown to one to four decimals,
                        // so 3.2810 appears as 3.281 and 3 as 3.0.
                        cuttext = cuttext + "feed X" + xtoolpos.ToString("0.0###") + " Y" + ytoolpos.ToString("0.0###") + " F" + feedrate + "\r\n";
                        // The corner becomes the current path point, so the next step matches the
                        // following segment against it.
                        xs = xf;
                        ys = yf;
                        }
                        // arc move
                        if (millarray[j - 1, 1] == 2)
                        {
                            // Reads the arc row as centre (col 2, col 3), radius col 6, stored A
                            // in col 4 and S in col 5.
                            yc = millarray[j - 1, 3];
                            xc = millarray[j - 1, 2];
                            radius = millarray[j - 1, 6];
                            double I1 = xs - xc;
                            double J1 = ys - yc;

                            // The stored A is negated into 0 to 360 for the start angle: 30
                            // becomes 330, -30 becomes 30, and 0 stays 0.
                            double Sangle = millarray[j - 1, 4];
                            if (Sangle > 0)
                            {
                                Sangle = 360 - Sangle;
                            }
                            if (Sangle < 0)
                            {
                                Sangle = Math.Abs(Sangle);
                            }
                            // The finish angle is the start minus the stored S. Example: A 90 and
                            // S 90 give Sangle 270 and Fangle 180; a negative S puts the finish
                            // above the start.
                            double Eangle = millarray[j - 1, 5];
                            double Fangle = Sangle - Eangle;
                            double Sangle2 = Sangle * (Math.PI / 180);
                            double Fangle2 = Fangle * (Math.PI / 180);

                            // xrs,yrs and xarcend,yarcend are the arc's two ends on the drawn
                            // radius, used to find which end the current point sits at.
                            xrs = xc + Math.Cos(Sangle2) * radius;
                            yrs = yc + Math.Sin(Sangle2) * radius;
                            double xarcend = xc + Math.Cos(Fangle2) * radius;
                            double yarcend = yc + Math.Sin(Fangle2) * radius;

                            toolpathradius = radius;
                            // The offset side is chosen by comparing the tool's distance from the
                            // arc's centre with the arc radius. Beyond the radius, the tool path
                            // grows by the cutter radius; inside it, the path shrinks. At exactly
                            // the radius the arc radius is used unchanged.
                            if (Math.Sqrt((xtoolpos - xc) * (xtoolpos - xc) + (ytoolpos - yc) * (ytoolpos - yc)) > radius)
                            {
                                toolpathradius = radius + (tooldiam / 2);
                            }
                            if (Math.Sqrt((xtoolpos - xc) * (xtoolpos - xc) + (ytoolpos - yc) * (ytoolpos - yc)) < radius)
                            {
                                toolpathradius = radius - (tooldiam / 2);
                            }

                            // The same two angles on the tool-path radius; xstool,ystool is
                            // replaced below by whichever end the tool moves to.
                            double xstool = xc + (Math.Cos(Sangle2) * toolpathradius);
                            double ystool = yc + (Math.Sin(Sangle2) * toolpathradius);
                            double xftool = xc + (Math.Cos(Fangle2) * toolpathradius);
                            double yftool = yc + (Math.Sin(Fangle2) * toolpathradius);

                            // A positive S (Fangle below Sangle) counts as clockwise: starting at
                            // the Sangle end writes G02 to the Fangle end, and starting at the
                            // Fangle end writes G03 back to the Sangle end. A negative S swaps the
                            // two commands, and an S of 0 matches neither branch.
                            if (Fangle < Sangle) // clockwise
                            {
                                // An end matches when the current point lies within 0.002 of it in
                                // X and in Y, both bounds strict.
                                if (xs < xrs + 2.0 / 1000.0 && xs > xrs - 2.0 / 1000.0 && ys < yrs + 2.0 / 1000.0 && ys > yrs - 2.0 / 1000.0)
                                {
                                    G02orG03 = "G02";
                                    xrf = xc + Math.Cos(Fangle2) * radius;
                                    yrf = yc + Math.Sin(Fangle2) * radius;
                                    xstool = xc + (Math.Cos(Fangle2) * toolpathradius);
                                    ystool = yc + (Math.Sin(Fangle2) * toolpathradius);
                                }
                                if (xs < xarcend + 2.0 / 1000.0 && xs > xarcend - 2.0 / 1000.0 && ys < yarcend + 2.0 / 1000.0 && ys > yarcend - 2.0 / 1000.0)
                                {
                                    G02orG03 = "G03";
                                    xrf = xc + Math.Cos(Sangle2) * radius;
                                    yrf = yc + Math.Sin(Sangle2) * radius;
                                    xstool = xc + (Math.Cos(Sangle2) * toolpathradius);
                                    ystool = yc + (Math.Sin(Sangle2) * toolpathradius);
                                }
                            }
                            if (Fangle > Sangle) // counter clockwise
                            {
                                if (xs < xrs + 2.0 / 1000.0 && xs > xrs - 2.0 / 1000.0 && ys < yrs + 2.0 / 1000.0 && ys > yrs - 2.0 / 1000.0)
                                {
                                    G02orG03 = "G03";
                                    xrf = xc + Math.Cos(Fangle2) * radius;
                                    yrf = yc + Math.Sin(Fangle2) * radius;
                                    xstool = xc + (Math.Cos(Fangle2) * toolpathradius);
                                    ystool = yc + (Math.Sin(Fangle2) * toolpathradius);
                                }
                                if (xs < xarcend + 2.0 / 1000.0 && xs > xarcend - 2.0 / 1000.0 && ys < yarcend + 2.0 / 1000.0 && ys > yarcend - 2.0 / 1000.0)
                                {
                                    G02orG03 = "G02";
                                    xrf = xc + Math.Cos(Sangle2) * radius;
                                    yrf = yc + Math.Sin(Sangle2) * radius;
                                    xstool = xc + (Math.Cos(Sangle2) * toolpathradius);
                                    ystool = yc + (Math.Sin(Sangle2) * toolpathradius);
                                }
                            }
                            aangle = Math.Atan(I1 / J1);
                            if (J1 == 0 && I1 > 0)
                            {
                                aangle = 0;     //right
                            }
                            if (J1 == 0 && I1 < 0)
                            {
                                aangle = 180;   //left
                            }
                            if (I1 == 0 && J1 > 0)
                            {
                                aangle = 90;    //up
                            }
                            if (I1 == 0 && J1 < 0)
                            {
                                aangle = 270;   //down
                            }
                            sangle = millarray[j - 1, 5];
                            sangle = aangle + sangle;
                            double sangle3 = sangle * (Math.PI / 180);

                            // I and J run from where the tool starts the arc to the centre.
                            I = xc - xtoolpos;
                            J = yc - ytoolpos;

                            // I2 and J2 run from the tool's finishing point to the centre and only
                            // go into results.
                            double I2 = xc - xftool;
                            double J2 = yc - yftool;

                            // After the arc, the current path point is the arc end on the drawn
                            // radius and the tool centre is the matching end on the tool-path
                            // radius, which the next step measures anglet from.
                            xs = xrf;
                            ys = yrf;
                            xtoolpos = xstool;
                            ytoolpos = ystool;

                            // Writes the arc as "circle" plus G02 or G03, the tool's end point,
                            // and I,J from the tool's start to the centre. Example: centre (2,3)
                            // and tool start (2,3.281) give I 0.0 and J -0.281.
                            cuttext = cuttext + "circle" + G02orG03 + " X" + xstool.ToString("0.0###") + " Y" + ystool.ToString("0.0###") + " I" + I.ToString("0.0###") + " J" + J.ToString("0.0###") + " F" + feedrate + "\r\n";
                            results = results + "Sangle=" + Sangle + " Fangle=" + Fangle + " rad=" + radius + " YC=" + yc + " XC=" + xc + " Ytp=" + ystool + " Xtp=" + xstool + " Ytp2=" + yftool + " Xtp2=" + xftool + " I2=" + I2.ToString("0.0###") + " J2=" + J2.ToString("0.0###") + "\r\n";
                        }

                    }


                


            }
            // Resets the segment counter once the path is built.
            cutnumber = 0;

        }
    }
}
