/*
 * Turns one pattern of cutarray rows into G-code whose moves follow the outline, offset by half
 * the tool diameter. The click handler looks up the pattern's start and end rows in codestrings
 * and walks them in order, branching on column 0: 1 for a straight line, 2 or 3 for an arc, with
 * the same digit printed after "G0" in the output. Line rows move their end point off the outline,
 * either along a corner bisector or straight out, and leave the resulting offset line in lineM and
 * slopeB. When an arc comes next, they also store the offset of the line after that arc in endM
 * and endB. Arc rows read those members to start and end on the intersections of the offset circle
 * with the neighbouring offset lines, so geometry passes between branches through form members and
 * row order. The program goes to textBox9, while anglecodetextBox and isclosedtextBox collect
 * numbered traces.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenTK.Graphics.OpenGL;
using OpenTK;
using OpenTK.Input;
using OpenTK.Platform.Windows;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Security;
using System.Security.Permissions;
using Brush = System.Drawing.Brush;
using Pen = System.Drawing.Pen;
using Point = System.Drawing.Point;
using Matrix = System.Drawing.Drawing2D.Matrix;

namespace CNCCodeShooter3_751
{
    public partial class patternForm : Form
    {
        /// <summary>
        /// Handles the make button for the pattern picked in selectpatterncomboBox. Everything runs
        /// inside one try block. A FormatException from Double.Parse on angletooldiametertextBox, a
        /// failed codestrings lookup or an index beyond cutarray stops generation at that row and
        /// shows the exception's message after "Improper value". Text already written to the boxes
        /// stays.
        /// </summary>
        private void anglemakebutton_Click(object sender, EventArgs e)
        {
            refresh = 0;
            try
            {
                // With no cutarray the click does nothing. This method does not reset form members
                // such as finishx, finishy, lineM, slopeB, the side flags or inside and outside.
                // The first rows visited therefore read whatever values those members hold when
                // the click starts, until rows of this run overwrite them.
                if (cutarray != null)
                {
                    string comment = "";
                   // The combo index is zero-based and the codestrings keys start at 1, so index 0
                   // reads startpattern1, endpattern1 and patterncomment1. A missing key ends in
                   // an exception from the lookup or the cast, which the catch reports.
                   insertint = selectpatterncomboBox.SelectedIndex + 1;
                    startpatternint = (int)codestrings["startpattern" + insertint];
                    endpattern = (int)codestrings["endpattern" + insertint];
                    comment = (string)codestrings["patterncomment" + insertint];
                    // label82 shows the chosen pattern number followed by its stored start row.
                    label82.Text = insertint.ToString() + "  startLine" + startpatternint.ToString();
                  int startpatternline = (int)codestrings["startpattern" + insertint];
                   // Row numbers are absolute cutarray indexes. i begins one row before
                   // startpattern. That first row sets shared members (finishx, finishy, and endM
                   // and endB when an arc follows) but writes nothing to textBox9, because every
                   // output step tests i == startpatternline or i > startpatternline.
                   int i = (int)codestrings["startpattern" + insertint]-1;
                   int endinterior = (int)codestrings["endpattern" + insertint];
                    // len is the end line, an absolute row number like the row index i, so the
                    // loop covers the pattern wherever it starts.
                    int len = endinterior;
                    // Per-row scratch values, declared outside the loop. Each row case loads what
                    // it reads from its own cutarray row before use. What must survive from one
                    // row to the next lives in form members instead: finishx and finishy (the last
                    // offset end), lineM and slopeB (the last offset line), endM and endB (the
                    // offset line after an arc), xcode, ycode and the side flags.
                    double xfeed0 = 0, xfeed1 = 0, xfeed2 = 0, xfeed3 = 0, xfeed4 = 0, xfeed5 = 0, xfeed6 = 0, xfeed7 = 0, xfeed8 = 0, xfeed9 = 0;
                    double yfeed0 = 0, xfeedC8 = 0, xfeedC7 = 0, anglediameter = 0, xfeedX1 = 0, yfeedY1 = 0, xfeedrad = 0;
                    double xfeedX2 = 0, yfeedY2 = 0, xfeedX3 = 0, yfeedY3 = 0, xone1 = 0, yone1 = 0, yfinish1 = 0, xfinish1 = 0;
                    double finishx1 = 0, finishy1 = 0, xfeed30 = 0, paitaweights = 0, tanR1 = 0, codetemp1 = 0, codetemp2 = 0;
                    double hypoptan1 = 0, paiX1 = 0, paiY1 = 0, angle3 = 0, anglex1 = 0, angley1 = 0, anglex2 = 0, angley2 = 0;
                    double angle5 = 0, endxtool = 0, endytool = 0, x1tool = 0, y1tool = 0;
                    // Coordinate words are built as strings with a leading space and an axis
                    // letter. The format "0.0###" keeps one to four decimals, so 2 prints as 2.0
                    // and 1.23456 as 1.2346. No culture is passed to ToString, so the decimal
                    // separator is that of the current culture.
                    string xstart = "", ystart = "", xendcode = "", yendcode = "", xenddiff = "", yenddiff = "";
                    string ycodeD = "", xcodeD = "", codeI = "", codeJ = "", xstartcode = "", ystartcode = "";
                   // Starts a fresh trace in anglecodetextBox showing the loop bounds; for a
                   // pattern stored in rows 4 to 9 it reads 5 I=3  S=4 len=9.
                   anglecodetextBox.Text = "5 I=" + i + "  S=" + startpatternline + " len=" + len + "\r\n";
                    // The loop ends once i reaches len - 1, so rows startpattern - 1 through len -
                    // 2 are visited (3 to 7 for rows 4 to 9). The checks on i == len - 2 therefore
                    // mark the last row handled, and reads of cutarray[i + 1, 0] reach at most row
                    // len - 1. The line branch also reads row i + 2 when an arc follows.
                    while (i < len -1)
                    {
                        // Arc row coded 2. Columns 8 and 9 hold the centre, 10 the radius, 12 and
                        // 11 the start and end angles in degrees, and 6 the feed. The arc is moved
                        // to a concentric circle one tool radius larger or smaller. It is then cut
                        // between its intersection with the offset line before it (lineM, slopeB)
                        // and, if a line follows, its intersection with the offset line after it
                        // (endM, endB).
                        if (cutarray[i,0] == 2)
                        {
                          
                            // Column 0 goes into xfeed0 so that "G0" + xfeed0 prints G02 in this
                            // branch; a double of 2 formats as 2.
                            xfeed0 = cutarray[i, 0]; xfeed1 = cutarray[i, 1]; xfeed2 = cutarray[i, 2]; xfeed3 = cutarray[i, 3]; xfeed4 = cutarray[i, 4];
                            xfeed5 = cutarray[i, 8]; yfeed0 = cutarray[i, 9]; xfeed6 = (-1) * cutarray[i, 12]; xfeed8 = cutarray[i, 10];
                            // Adding 360 changes only the end angle shown in the traces; cos and
                            // sin of the shifted value give the same end point.
                            xfeed7 = cutarray[i, 11]; xfeed7 = 360 + xfeed7;
                            // 0.0174532925199432957 converts degrees to radians, the same factor
                            // the line branch writes as Math.PI / 180. The start angle is negated
                            // first, so a column 12 value of −90 becomes 90 degrees, about 1.5708
                            // radians.
                            xfeedC8 = xfeed6 * 0.0174532925199432957d; xfeedC7 = xfeed7 * 0.0174532925199432957d;
                            xfeed9 = cutarray[i, 6];
                             // The entered diameter is halved to give the tool radius used for
                             // every offset (4 gives 2). It is parsed again on each arc and line
                             // row, so text that Double.Parse rejects throws into the catch on the
                             // first such row visited.
                             anglediameter = Double.Parse(angletooldiametertextBox.Text);
                            anglediameter = anglediameter / 2;
                            xfeedX1 = xfeed5 - xfeed1;
                            yfeedY1 = yfeed0 - xfeed2;
                            xfeedrad = xfeed8;
                            // The radio buttons choose the side only on the start row. Other arc
                            // rows keep the side flags that earlier rows set, including the line
                            // branch's start-row choice. For type 2, plus means rightsideoftool
                            // and minus means leftsideoftool.
                            if(plusradioButton.Checked  && i == startpatternline)
                                    {
                                rightsideoftool = true;
                        leftsideoftool = false;
                            }
                            if(minusradioButton.Checked  && i == startpatternline)
                                { leftsideoftool = true;
                        rightsideoftool = false;
                                 }
                            // For type 2, leftsideoftool means inside (radius minus tool radius)
                            // and rightsideoftool means outside (radius plus tool radius). inside
                            // and outside are form members and are not cleared here, so with
                            // neither side flag set they keep their earlier values.
                            if (leftsideoftool == true)
                            {
                                inside = true; outside = false;
                            }
                            if (rightsideoftool == true)
                            {
                                outside = true; inside = false;

                            }
                            // With radius 10 and a tool diameter of 4, inside gives xfeedrad 8 and
                            // outside gives 12. With neither set, xfeedrad stays the raw radius
                            // from column 10.
                            if (inside == true) { xfeedrad = xfeed8 - anglediameter; }
                            if (outside == true) { xfeedrad = xfeed8 + anglediameter; }
                            // These are the offset start (X2, Y2) and offset end (X3, Y3) on the
                            // offset circle. Example: centre (5, 5), xfeedrad 8 and a start angle
                            // of 90 degrees give X2 5.0 and Y2 13.0.
                            xfeedX2 = Math.Cos(xfeedC8) * (xfeedrad) + xfeed5;
                            yfeedY2 = Math.Sin(xfeedC8) * (xfeedrad) + yfeed0;
                            xfeedX3 = Math.Cos(xfeedC7) * (xfeedrad) + xfeed5;
                            yfeedY3 = Math.Sin(xfeedC7) * (xfeedrad) + yfeed0;
                            xstart = xfeedX2.ToString("0.0###");
                            ystart = yfeedY2.ToString("0.0###");
                            // xendcode and yendcode carry the offset start for the start row's
                            // G01. xenddiff and yenddiff carry the offset end, and are replaced
                            // below when a following line gives an end intersection.
                            xendcode = " X" + xfeedX2.ToString("0.0###");
                            yendcode = " Y" + yfeedY2.ToString("0.0###");
                            xenddiff = " X" + xfeedX3.ToString("0.0###");
                            yenddiff = " Y" + yfeedY3.ToString("0.0###");

                            // Intersects the offset circle (centre x0, y0, radius tpR) with the
                            // offset line y = lineM·x + slopeB from the last line row. xone1 and
                            // yone1 are the foot of the perpendicular from the centre to the line,
                            // and the Pow term is the squared centre-to-line distance d². The
                            // roots lie sqrt(tpR² − d²) to either side of the foot along the line,
                            // split into x and y parts by dividing by sqrt(1 + lineM²). x1 pairs
                            // with y1, and x2 with y2.
                            x0 = xfeed5;
                            y0 = yfeed0;
                            tpR = xfeedrad;
                            // Example: centre (0, 0), tpR 5, lineM 0 and slopeB 3 (the line y = 3)
                            // give xone1 0, d² 9 and a root of 4, so x1 is 4, x2 is −4 and y1 = y2
                            // = 3. If the line misses the circle, the radicand is negative and
                            // Math.Sqrt returns NaN, which carries into the coordinates.
                            xone1 = (lineM * y0 + x0 - lineM * slopeB) / (lineM * lineM + 1);
                            x2 = (xone1) - Math.Sqrt(tpR * tpR -
                                Math.Pow((y0 - lineM * x0 - slopeB) / Math.Sqrt(1 + lineM * lineM), 2)) /
                                Math.Sqrt(1 + lineM * lineM);
                            x1 = ((xone1) + Math.Sqrt(tpR * tpR -
                                Math.Pow((y0 - lineM * x0 - slopeB) / Math.Sqrt(1 + lineM * lineM), 2)) /
                                Math.Sqrt(1 + lineM * lineM));
                            yone1 = (lineM * lineM * y0 + lineM * x0 + slopeB) / (lineM * lineM + 1);
                            y2 = yone1 - (lineM * Math.Sqrt(tpR * tpR -
                                Math.Pow((y0 - lineM * x0 - slopeB) / Math.Sqrt(1 + lineM * lineM), 2))) /
                                Math.Sqrt(1 + lineM * lineM);
                            y1 = yone1 + (lineM * Math.Sqrt(tpR * tpR -
                                Math.Pow((y0 - lineM * x0 - slopeB) / Math.Sqrt(1 + lineM * lineM), 2))) /
                                Math.Sqrt(1 + lineM * lineM);
                            // An infinite lineM (a vertical offset line) makes the general
                            // formulas yield NaN. The roots are therefore recomputed on the
                            // vertical x = xstartplusxtool, the offset start x set by the line
                            // branch on the start row, with y = y0 ± sqrt(tpR² − (x − x0)²).
                            // Example: centre (0, 0), tpR 5 and x 3 give y1 4 and y2 −4. A NaN
                            // lineM from a 0/0 division does not take this path.
                            if (Double.IsInfinity(lineM))
                            {
                                x1 = xstartplusxtool;
                                x2 = xstartplusxtool;
                                y1 = (Math.Sqrt(tpR * tpR - (xstartplusxtool - x0) * (xstartplusxtool - x0)) + y0);
                                y2 = ( y0-Math.Sqrt(tpR * tpR - (xstartplusxtool - x0) * (xstartplusxtool - x0)));
                            }
                            // These are provisional words from the first root, with one to three
                            // decimals. The nearest-root choice below replaces them in
                            // four-decimal form unless its distances are NaN.
                            ycodeD = " Y" + y1.ToString("0.0##");
                            xcodeD = " X" + x1.ToString("0.0##");
                            // yfinish1 and xfinish1 are cleared before the optional end
                            // intersection. Inside that block, yfinish1 holds the x of the foot of
                            // the perpendicular on the next line and xfinish1 holds its y.
                            yfinish1 = 0;
                            xfinish1 = 0;
                            // When the next row is a line, the arc ends where the offset circle
                            // meets that line's offset. endM and endB were set by the line row
                            // just before this arc, which looked two rows ahead. Without a
                            // following line, the offset end (X3, Y3) stays as the end word.
                            if ((cutarray[i + 1, 0] == 1))
                            {
                                // Uses the same root formulas as the start intersection, with endM
                                // and endB in place of lineM and slopeB.
                                yfinish1 = (endM * y0 + x0 - endM * endB) / (endM * endM + 1);

                                endx2 = (yfinish1) - Math.Sqrt(tpR * tpR -
                                  Math.Pow((y0 - endM * x0 - endB) / Math.Sqrt(1 + endM * endM), 2)) /
                                  Math.Sqrt(1 + endM * endM);
                                endx1 = ((yfinish1) + Math.Sqrt(tpR * tpR -
                                    Math.Pow((y0 - endM * x0 - endB) / Math.Sqrt(1 + endM * endM), 2)) /
                                    Math.Sqrt(1 + endM * endM));
                                xfinish1 = (endM * endM * y0 + endM * x0 + endB) / (endM * endM + 1);
                                endy2 = xfinish1 - (endM * Math.Sqrt(tpR * tpR -
                                    Math.Pow((y0 - endM * x0 - endB) / Math.Sqrt(1 + endM * endM), 2))) /
                                    Math.Sqrt(1 + endM * endM);
                                endy1 = xfinish1 + (endM * Math.Sqrt(tpR * tpR -
                                    Math.Pow((y0 - endM * x0 - endB) / Math.Sqrt(1 + endM * endM), 2))) /
                                    Math.Sqrt(1 + endM * endM);
                                // A vertical next line leaves ±Infinity in endM, because the line
                                // branch divides by that line's zero x difference. The roots are
                                // then taken on x = endxstartplusxtool, that line's offset start
                                // x.
                                if (Double.IsInfinity(endM))
                                {
                                    endx1 = endxstartplusxtool;
                                    endx2 = endxstartplusxtool;
                                    endy1 = (Math.Sqrt(tpR * tpR - (endxstartplusxtool - x0) * (endxstartplusxtool - x0)) + y0);
                                    endy2 = (y0 - Math.Sqrt(tpR * tpR - (endxstartplusxtool - x0) * (endxstartplusxtool - x0)));
                                }
                                // The root nearer the offset end (X3, Y3), by squared distance,
                                // becomes the arc's end word. The two tests are complementary, so
                                // a tie picks endx1, endy1. If either distance is NaN, both tests
                                // are false and the end stays at X3, Y3.
                                if (((xfeedX3 - endx1) * (xfeedX3 - endx1)) + ((yfeedY3 - endy1) * (yfeedY3 - endy1))
                                  <= (((xfeedX3 - endx2) * (xfeedX3 - endx2)) + (yfeedY3 - endy2) * (yfeedY3 - endy2)))
                                {
                                    xenddiff = " X" + endx1.ToString("0.0###");
                                    yenddiff = " Y" + endy1.ToString("0.0###");
                                }
                                if (((xfeedX3 - endx1) * (xfeedX3 - endx1)) + ((yfeedY3 - endy1) * (yfeedY3 - endy1))
                                    > (((xfeedX3 - endx2) * (xfeedX3 - endx2)) + (yfeedY3 - endy2) * (yfeedY3 - endy2)))
                                {
                                    xenddiff = " X" + endx2.ToString("0.0###");
                                    yenddiff = " Y" + endy2.ToString("0.0###");
                                }
                                // Traces the next line's offset and both end roots; this is
                                // written only when a line follows.
                                anglecodetextBox.Text = anglecodetextBox.Text + "33 endM=" +
                 endM.ToString("0.0###") +
                 " endB=" + endB.ToString("0.0###") + " endX1=" + endx1.ToString("0.0###")
                    + " endX2=" + endx2.ToString("0.0###")  + " endY1=" + endy1.ToString("0.0###") + " endy2=" + endy2.ToString("0.0###") + " next is line\r\n";
                            }
                       
                            // The root nearer the offset start is taken, as in the type 3 branch.
                            // The X and Y roots are picked separately, so the chosen x and y may
                            // come from different intersection points.
                            if (Math.Abs(xfeedX2 - x1) <= Math.Abs(xfeedX2 - x2))
                            {
                                xcodeD = " X" + x1.ToString("0.0###");
                                xfeedX1 = xfeed5 - x1;
                            }
                            if (Math.Abs(xfeedX2 - x1) > Math.Abs(xfeedX2 - x2))
                            {
                                xcodeD = " X" + x2.ToString("0.0###");
                                xfeedX1 = xfeed5 - x2;
                            }
                            if (Math.Abs(yfeedY2 - y1) <= Math.Abs(yfeedY2 - y2))
                            {
                                ycodeD = " Y" + y1.ToString("0.0###");
                                yfeedY1 = yfeed0 - y1;
                            }
                            if (Math.Abs(yfeedY2 - y1) > Math.Abs(yfeedY2 - y2))
                            {
                                ycodeD = " Y" + y2.ToString("0.0###");
                                yfeedY1 = yfeed0 - y2;
                            }
                            codeI = " I" + xfeedX1.ToString("0.0###");
                            codeJ = " J" + yfeedY1.ToString("0.0###");
                            if (i == startpatternline)
                                
                            {
                                xfeedX1 = xfeed5 - xfeedX2;
                                codeI = " I" + xfeedX1.ToString("0.0###");
                                yfeedY1 = yfeed0 - yfeedY2;
                                codeJ = " J" + yfeedY1.ToString("0.0###");
                                anglecodetextBox.Text = anglecodetextBox.Text + " 22 G01" +
                                    xcodeD + ycodeD + " <" + xfeed6 + " <End" + xfeed7 +
                                " F" + xfeed9.ToString() + " M" +
                                lineM.ToString("0.0##") + " B" + slopeB.ToString("0.0##")
                                + " X1=" + x1 + " X2=" + x2 + " Y1=" + y1 + " Y2=" + y2
                                + "\r\nG0" + xfeed0.ToString() + debugcodex + debugcodey + codeI + codeJ + " F" + xfeed9.ToString() + "\r\n";
                                textBox9.Text = "G01" + xendcode + yendcode + " F" + xfeed9.ToString() + "\r\nG0" + xfeed0.ToString() + xenddiff + yenddiff
                                     + codeI + codeJ + " F" + xfeed9.ToString() + "\r\n";
                            }
                            // The loop condition already keeps i below len - 1, so this test
                            // reduces to i > startpatternline. The trace records the intersection
                            // inputs (foot, centre, tpR, lineM, slopeB) and both roots.
                            if (i > startpatternline && i < len-1)
                            {
                                anglecodetextBox.Text = anglecodetextBox.Text + "34 G01" +
                                debugcodex + debugcodey + codeI + codeJ + " F" + xfeed9.ToString() +
                                "X11=" + xone1.ToString("0.0##")
                                + " Y11=" + yone1.ToString("0.0##")
                                 + " x0=" + x0.ToString("0.0##") + " y0=" + y0.ToString("0.0##")
                                + "TPR" + tpR.ToString("0.0##")
                                + " M" + lineM.ToString("0.0##") + " B" 
                                + slopeB.ToString("0.0##") + " X1=" + x1.ToString("0.0##") + " X2=" + x2.ToString("0.0##")
                                 + " Y1=" + y1.ToString("0.0##") + " Y2=" + y2.ToString("0.0##") + "\r\n";
                                
                            }
                            if (i > startpatternline && i < len-1)
                            {
                                textBox9.Text = textBox9.Text + "G01"  + xcodeD + ycodeD + " F" + xfeed9.ToString() + 
                                    "\r\nG0" + xfeed0.ToString() + xenddiff + yenddiff + codeI + codeJ + " F" +
                                    xfeed9.ToString() + "\r\n";
                            }

                        }
                        if(cutarray[i,0] == 3)
                        {
                           xfeed0 = cutarray[i, 0]; xfeed1 = cutarray[i, 1]; xfeed2 = cutarray[i, 2]; xfeed3 = cutarray[i, 3]; xfeed4 = cutarray[i, 4];
                            xfeed5 = cutarray[i, 8]; yfeed0 = cutarray[i, 9]; xfeed6 = cutarray[i,12]; 
                            xfeed8 = cutarray[i, 10]; xfeed7 = cutarray[i, 11];
                            // Only the radian value is negated, so xfeedC8 equals the type 2 value
                            // while xfeed6 keeps column 12's sign for the traces. xfeed7 gets no
                            // 360 added, which leaves the end point the same.
                            xfeedC8 = (-1) * xfeed6 * 0.0174532925199432957d; xfeedC7 = xfeed7 * 0.0174532925199432957d;
                            xfeed9 = cutarray[i, 6];
                            anglediameter = Double.Parse(angletooldiametertextBox.Text);
                            anglediameter = anglediameter / 2;
                            xfeedX1 = xfeed5 - xfeed1;
                            yfeedY1 = yfeed0 - xfeed2;
                            xfeedrad = xfeed8;
                            // inside is set before the side flags are read, so it stays true when
                            // neither flag is set. outside keeps its earlier value, and if both
                            // end up true, the outside line below runs last and its radius is the
                            // one used.
                            inside = true;
                            
                            if(plusradioButton.Checked  && i == startpatternline)
                            {
                                
                                leftsideoftool = true;
                        rightsideoftool = false;
                            }
                            if(minusradioButton.Checked  && i == startpatternline)
                            { rightsideoftool = true;
                        leftsideoftool = false;
                            }

                            // Type 3 maps the flags the opposite way from type 2. rightsideoftool
                            // gives inside (radius 10 and tool diameter 4 give 8), and
                            // leftsideoftool gives outside (12).
                            if (rightsideoftool == true)
                            {
                                inside = true; outside = false;
                            }
                            if (leftsideoftool == true)
                            {
                                outside = true; inside = false;

                            }
                            if (inside == true) { xfeedrad = xfeed8 - anglediameter;  }
                            if (outside == true) { xfeedrad = xfeed8 + anglediameter; }
                            xfeedX2 = Math.Cos(xfeedC8) * (xfeedrad) + xfeed5;
                            yfeedY2 = Math.Sin(xfeedC8) * (xfeedrad) + yfeed0;
                            xfeedX3 = Math.Cos(xfeedC7) * (xfeedrad) + xfeed5;
                            yfeedY3 = Math.Sin(xfeedC7) * (xfeedrad) + yfeed0;
                            xstart = xfeedX2.ToString("0.0###");
                            ystart = yfeedY2.ToString("0.0###");
                            xfeedX1 = xfeed5 - xfeedX2;
                            yfeedY1 = yfeed0 - yfeedY2;
                            codeI = " I" + xfeedX1.ToString("0.0###");
                            codeJ = " J" + yfeedY1.ToString("0.0###");
                            xendcode = " X" + xfeedX2.ToString("0.0###");
                            yendcode = " Y" + yfeedY2.ToString("0.0###");
                            xenddiff = " X" + xfeedX3.ToString("0.0###");
                            yenddiff = " Y" + yfeedY3.ToString("0.0###");
                            

                            x0 = xfeed5;
                            y0 = yfeed0;
                            tpR = xfeedrad;
                            // This is the same line–circle intersection as in the type 2 branch.
                            // (x1, y1) and (x2, y2) are where the offset line from the last line
                            // row crosses this offset circle, or NaN if it misses.
                            xone1 = (lineM * y0 + x0 - lineM * slopeB) / (lineM * lineM + 1);
                            x2 = (xone1) - Math.Sqrt(tpR * tpR -
                                Math.Pow((y0 - lineM * x0 - slopeB) / Math.Sqrt(1 + lineM * lineM), 2)) /
                                Math.Sqrt(1 + lineM * lineM);
                            x1 = ((xone1) + Math.Sqrt(tpR * tpR -
                                Math.Pow((y0 - lineM * x0 - slopeB) / Math.Sqrt(1 + lineM * lineM), 2)) /
                                Math.Sqrt(1 + lineM * lineM));
                            yone1 = (lineM * lineM * y0 + lineM * x0 + slopeB) / (lineM * lineM + 1);
                            y2 = yone1 - (lineM * Math.Sqrt(tpR * tpR -
                                Math.Pow((y0 - lineM * x0 - slopeB) / Math.Sqrt(1 + lineM * lineM), 2))) /
                                Math.Sqrt(1 + lineM * lineM);
                            y1 = yone1 + (lineM * Math.Sqrt(tpR * tpR -
                                Math.Pow((y0 - lineM * x0 - slopeB) / Math.Sqrt(1 + lineM * lineM), 2))) /
                                Math.Sqrt(1 + lineM * lineM);
                            // For a vertical offset line, the roots are taken on x =
                            // xstartplusxtool, as in the type 2 branch.
                            if (Double.IsInfinity(lineM))
                            {
                                x1 = xstartplusxtool;
                                x2 = xstartplusxtool;
                                y1 = (Math.Sqrt(tpR * tpR - (xstartplusxtool - x0) * (xstartplusxtool - x0)) + y0);
                                y2 = ( y0-Math.Sqrt(tpR * tpR - (xstartplusxtool - x0) * (xstartplusxtool - x0)));
                            }
                            ycodeD = " Y" + y1.ToString("0.0##");
                            xcodeD = " X" + x1.ToString("0.0##");
                            yfinish1 = 0;
                            xfinish1 = 0;
                            // Computes the end intersection with the next line's offset, used only
                            // when a line follows, with endM and endB taken from the line row
                            // before this arc.
                            if ((cutarray[i + 1, 0] == 1))
                            {
                                yfinish1 = (endM * y0 + x0 - endM * endB) / (endM * endM + 1);

                                endx2 = (yfinish1) - Math.Sqrt(tpR * tpR -
                                  Math.Pow((y0 - endM * x0 - endB) / Math.Sqrt(1 + endM * endM), 2)) /
                                  Math.Sqrt(1 + endM * endM);
                                endx1 = ((yfinish1) + Math.Sqrt(tpR * tpR -
                                    Math.Pow((y0 - endM * x0 - endB) / Math.Sqrt(1 + endM * endM), 2)) /
                                    Math.Sqrt(1 + endM * endM));
                                xfinish1 = (endM * endM * y0 + endM * x0 + endB) / (endM * endM + 1);
                                endy2 = xfinish1 - (endM * Math.Sqrt(tpR * tpR -
                                    Math.Pow((y0 - endM * x0 - endB) / Math.Sqrt(1 + endM * endM), 2))) /
                                    Math.Sqrt(1 + endM * endM);
                                endy1 = xfinish1 + (endM * Math.Sqrt(tpR * tpR -
                                    Math.Pow((y0 - endM * x0 - endB) / Math.Sqrt(1 + endM * endM), 2))) /
                                    Math.Sqrt(1 + endM * endM);
                                if (Double.IsInfinity(endM))
                                {
                                    endx1 = endxstartplusxtool;
                                    endx2 = endxstartplusxtool;
                                    endy1 = (y0 + Math.Sqrt(tpR * tpR - (endxstartplusxtool - x0) * (endxstartplusxtool - x0)));
                                    endy2 = (y0 - Math.Sqrt(tpR * tpR - (endxstartplusxtool - x0) * (endxstartplusxtool - x0)));
                                }
                                // The root nearer the offset end becomes the end word. A tie takes
                                // endx1, and NaN distances leave X3, Y3.
                                if (((xfeedX3 - endx1) * (xfeedX3 - endx1)) + ((yfeedY3 - endy1) * (yfeedY3 - endy1))
                                   <= (((xfeedX3 - endx2) * (xfeedX3 - endx2)) + (yfeedY3 - endy2) * (yfeedY3 - endy2)))
                                {
                                    xenddiff = " X" + endx1.ToString("0.0###");
                                    yenddiff = " Y" + endy1.ToString("0.0###");
                                   
                                }
                                 
                                if (((xfeedX3 - endx1) * (xfeedX3 - endx1)) + ((yfeedY3 - endy1) * (yfeedY3 - endy1))
                                   > (((xfeedX3 - endx2) * (xfeedX3 - endx2)) + (yfeedY3 - endy2) * (yfeedY3 - endy2)))
                                {
                                    xenddiff = " X" + endx2.ToString("0.0###");
                                    yenddiff = " Y" + endy2.ToString("0.0###");
                                   
                                }
                                
                            }
                            
                            // Traces the offset start and end and the next line's data. It is
                            // written on every type 3 row, so when no line follows, endM to endy2
                            // show values left by an earlier row.
                            anglecodetextBox.Text = anglecodetextBox.Text + "35 angle=" + xfeed6.ToString("0.0###") + 
                                 "endangle=" + xfeed7.ToString("0.0###") +
                                  "xstartarc=" + xfeedX2.ToString("0.0###") +
                                   "ystartarc=" + yfeedY2.ToString("0.0###") +
                                    "xendarc=" + xfeedX3.ToString("0.0###") +
                                     "yendarc=" + yfeedY3.ToString("0.0###") +
                 " endM=" + endM.ToString("0.0###") +
                 " endB=" + endB.ToString("0.0###") +
                 " endX1=" + endx1.ToString("0.0###")
                    + " endX2=" + endx2.ToString("0.0###")  + " endY1=" + endy1.ToString("0.0###")
                       + " endy2=" + endy2.ToString("0.0###") +  " next is line\r\n";
                            
                            if (Math.Abs(xfeedX2 - x1) <= Math.Abs(xfeedX2 - x2))
                            {
                                xcodeD = " X" + x1.ToString("0.0###");
                                xfeedX1 = xfeed5 - x1;
                            }
                            if (Math.Abs(xfeedX2 - x1) > Math.Abs(xfeedX2 - x2))
                            {
                                xcodeD = " X" + x2.ToString("0.0###");
                                xfeedX1 = xfeed5 - x2;
                            }
                            if (Math.Abs(yfeedY2 - y1) <= Math.Abs(yfeedY2 - y2))
                            {
                                ycodeD = " Y" + y1.ToString("0.0###");
                                yfeedY1 = yfeed0 - y1;
                            }
                            if (Math.Abs(yfeedY2 - y1) > Math.Abs(yfeedY2 - y2))
                            {
                                ycodeD = " Y" + y2.ToString("0.0###");
                                yfeedY1 = yfeed0 - y2;
                            }
                            codeI = " I" + xfeedX1.ToString("0.0###");
                            codeJ = " J" + yfeedY1.ToString("0.0###");
                            if (i == startpatternline)
                            {
                                xfeedX1 = xfeed5 - xfeedX2;
                                codeI = " I" + xfeedX1.ToString("0.0###");
                                yfeedY1 = yfeed0 - yfeedY2;
                                codeJ = " J" + yfeedY1.ToString("0.0###");
                                anglecodetextBox.Text = anglecodetextBox.Text + "36 G01" +
                                    xcodeD + ycodeD + " <" + xfeed6 + " <End" + xfeed7 +
                                " F" + xfeed9.ToString() + " M" +
                                lineM.ToString("0.0##") + " B" + slopeB.ToString("0.0##")
                                + " X1=" + x1 + " X2=" + x2 + " Y1=" + y1 + " Y2=" + y2
                                + "\r\nG0" + xfeed0.ToString() + debugcodex + debugcodey + codeI + codeJ + " F" + xfeed9.ToString() + "\r\n";
                                textBox9.Text = "G01" + xendcode + yendcode + " F" + xfeed9.ToString() + "\r\nG0" + xfeed0.ToString() + xenddiff + yenddiff
                                    + codeI + codeJ + " F" + xfeed9.ToString() + "\r\n";
                            }
                            if (i > startpatternline && i < len -1)
                            {
                                anglecodetextBox.Text = anglecodetextBox.Text + "37 G01" +
                                debugcodex + debugcodey + codeI + codeJ + " F" + xfeed9.ToString() +
                                "X11=" + xone1.ToString("0.0##")
                                + " Y11=" + yone1.ToString("0.0##")
                                 + " x0=" + x0.ToString("0.0##") + " y0=" + y0.ToString("0.0##")
                                + "TPR" + tpR.ToString("0.0##")
                                + " M" + lineM.ToString("0.0##") + " B" 
                                + slopeB.ToString("0.0##") + " X1=" + x1.ToString("0.0##") + " X2=" + x2.ToString("0.0##")
                                 + " Y1=" + y1.ToString("0.0##") + " Y2=" + y2.ToString("0.0##") + "\r\n";
                            }
                            // A middle row appends a G01 to the intersection with the previous
                            // offset line, then the G03 to the end word.
                            if (i > startpatternline && i < len-1)
                            {
                                textBox9.Text = textBox9.Text + "G01" + xcodeD + ycodeD + " F" + xfeed9.ToString()
                                    + "\r\nG0" + xfeed0.ToString() + xenddiff + yenddiff + codeI + codeJ + " F" +
                                    xfeed9.ToString() + "\r\n";
                            }

                        }
                        // Line row coded 1, printed as G01. Columns 1 to 4 hold start x, start y,
                        // end x and end y; column 5 holds the direction in degrees and column 6
                        // the feed. The branch finds where the tool centre stands at the line end
                        // (finishx, finishy): on the bisector of the corner with the next row, or
                        // straight off the line. From that it builds the offset line lineM, slopeB
                        // that a following arc cuts against.
                        if (cutarray[i, 0] == 1)
                        {
                         
                            // finishx and finishy still hold the previous row's end. They are kept
                            // here as the start of this row's offset line before being replaced.
                            finishx1 = finishx;
                            finishy1 = finishy;
                            xfeed0 = cutarray[i, 0]; xfeed1 = cutarray[i, 1]; xfeed2 = cutarray[i, 2];
                            xfeed3 = cutarray[i, 3];
                            xfeed4 = cutarray[i, 4];
                            xfeed6 = cutarray[i, 5];
                            xfeed9 = cutarray[i, 6];
                            anglediameter = Double.Parse(angletooldiametertextBox.Text);
                            anglediameter = anglediameter / 2;
                            // xfeed30 is the next row's direction. On the last row visited (len -
                            // 2), an open pattern uses its own direction, so the corner below has
                            // no turn, while a closed pattern uses row 0 of cutarray.
                            xfeed30 = cutarray[i + 1, 5];
                           
                            if (( i == len - 2) && (isclosed  == false))
                            { 
                                xfeed30 = cutarray[i, 5];
                                
                            }
                            if ((i == len - 2) && (isclosed == true))
                            {
                                xfeed30 = cutarray[0, 5];
                            }
                            // Traces the next direction, followed on the same line of text by the
                            // bisector offset.
                            isclosedtextBox.Text = isclosedtextBox.Text + " <2=" +  xfeed30.ToString("0.0#");
                           
                            paitaweights = 0;
                            tanR1 = anglediameter / Math.Tan((xfeed6+paitaweights) * Math.PI / 180);
                            codetemp2 = 0; codetemp1 = 0;
                            // codetemp1 is the reverse of this direction, kept within 0 to 360 for
                            // inputs in that range: 30 gives 210 and 200 gives 20. halfcheck lets
                            // only the first matching test run.
                            int halfcheck = 0;
                            if (xfeed6 < 180 && halfcheck == 0)
                            {
                                codetemp1 = xfeed6 + 180;
                                halfcheck=1;
                            }
                            if (xfeed6 >= 180 && halfcheck == 0)
                            {
                                codetemp1 = xfeed6 - 180;
                                halfcheck = 1;
                            }

                            halfcheck = 0;
                            // paitaweights is half the angle between the reversed direction and
                            // the next direction, and codetemp2 is the direction halfway between
                            // them. A line at 0 followed by one at 90 gives codetemp1 180,
                            // paitaweights 45 and codetemp2 135. If codetemp1 equals xfeed30,
                            // neither test runs and codetemp2 stays 0.
                            paitaweights = Math.Abs(codetemp1 - xfeed30)/2;
                            if (codetemp1 < xfeed30)
                            {
                                codetemp2 = Math.Abs(((codetemp1 + paitaweights)));
                            }
                            if (codetemp1 > xfeed30)
                            {
                              codetemp2 =  Math.Abs((codetemp1 - paitaweights));
                            }
                            // This gives the distance from the corner to the offset point along
                            // codetemp2: tanR1 = r / tan(half), and hypoptan1 = sqrt(tanR1² + r²),
                            // which equals r / sin(half). For the 0-then-90 corner with r 1, tanR1
                            // is 1 and hypoptan1 is 1.4142, giving paiX1 −1 and paiY1 1. With no
                            // turn, half is 90, tanR1 is nearly 0 and the offset is r along
                            // codetemp2. A half angle of 0 makes tanR1 infinite.
                            tanR1 = anglediameter / Math.Tan(paitaweights * Math.PI / 180);
                            hypoptan1 = (Math.Sqrt(tanR1 * tanR1 + anglediameter * anglediameter));
                            paiX1 = Math.Cos(codetemp2 * Math.PI / 180) * hypoptan1;
                            paiY1 = Math.Sin(codetemp2 * Math.PI / 180) * hypoptan1;
                            isclosedtextBox.Text = isclosedtextBox.Text + "interX=" + paiX1.ToString("0.0###")
                                + "interY=" + paiY1.ToString("0.0###")
                                +  "<InT= " + codetemp2.ToString("0.0##") + " halfangl=" + paitaweights.ToString("0.0##") + "\r\n";
                            xstartcode = ""; ystartcode = "";
                            // xtoolstart and ytoolstart are the tool radius turned 90 degrees from
                            // this direction; direction 0 with r 2 gives about (0, 2). Adding the
                            // pair moves a point to the +90 side, and subtracting it moves the
                            // point to the −90 side.
                            angle3 = xfeed6 + 90;
                            xtoolstart = Math.Cos(angle3 * 0.0174532925199432957d) * (anglediameter);
                            ytoolstart = Math.Sin(angle3 * 0.0174532925199432957d) * (anglediameter);
                           // On the start row only, the radio button and this direction pick the
                           // side for the offset start and set the flags that later rows read. In
                           // every case, rightsideoftool goes with the +90 side and leftsideoftool
                           // with −90. With plus, directions 0 to 45 and above 225 up to 360 take
                           // +90, while 45 to 225 take −90; minus mirrors this. At exactly 225
                           // with plus, or 360 with minus, nothing matches, so xstartcode and
                           // ystartcode stay empty.
                           if(plusradioButton.Checked == true  && i == startpatternline)
                            {
                                if (xfeed6 >= 0 && xfeed6 <= 45 && i == startpatternline)
                                {
                                    xstartplusxtool = xtoolstart + xfeed1;
                                    xstartcode = " X" + xstartplusxtool.ToString("0.0###");
                                    ystartplusytool = ytoolstart + xfeed2;
                                    ystartcode = " Y" + ystartplusytool.ToString("0.0###");
                                    leftsideoftool = false; rightsideoftool = true;
                                    infoanglelabel.Text = "right12";
                                }
                                if (xfeed6 > 45 && xfeed6 < 225 && i == startpatternline) {
                                    xstartplusxtool =  xfeed1-xtoolstart;
                                    xstartcode = " X" + xstartplusxtool.ToString("0.0###");
                                    ystartplusytool = xfeed2 -  ytoolstart;
                                    ystartcode = " Y" + ystartplusytool.ToString("0.0###");
                                    leftsideoftool = true; rightsideoftool = false;
                                    infoanglelabel.Text = "left1";
                                                    }
                                if (xfeed6 > 225 && xfeed6 <= 360 && i == startpatternline)
                                {
                                    xstartplusxtool = xtoolstart + xfeed1;
                                    xstartcode = " X" + xstartplusxtool.ToString("0.0###");
                                    ystartplusytool =  ytoolstart + xfeed2;
                                    ystartcode = " Y" + ystartplusytool.ToString("0.0###");
                                    leftsideoftool = false;rightsideoftool = true;
                                    infoanglelabel.Text = "Right2";
                                }
                            }
                            if(minusradioButton.Checked == true && i == startpatternline) {
                                if (xfeed6 <= 45 && xfeed6 >= 0 && i == startpatternline)
                                {
                                    xstartplusxtool = xfeed1- xtoolstart ;
                                    xstartcode = " X" + xstartplusxtool.ToString("0.0###");
                                    ystartplusytool = xfeed2 - ytoolstart;
                                    ystartcode = " Y" + ystartplusytool.ToString("0.0###");
                                 leftsideoftool = true; rightsideoftool = false;
                                    infoanglelabel.Text = "left200";
                                }
                                if(xfeed6 > 45 && xfeed6 < 225 && i == startpatternline) {
                                    xstartplusxtool = xfeed1 +  xtoolstart ;
                                    xstartcode = " X" + xstartplusxtool.ToString("0.0###");
                                    ystartplusytool = ytoolstart + xfeed2;
                                    ystartcode = " Y" + ystartplusytool.ToString("0.0###");
                                 leftsideoftool = false;rightsideoftool = true;
                                    infoanglelabel.Text = "Right11";
                                                }
                                if (xfeed6 < 360 && xfeed6 >= 225 && i == startpatternline)
                                {
                                    xstartplusxtool = xfeed1 - xtoolstart;
                                    xstartcode = " X" + xstartplusxtool.ToString("0.0###");
                                    ystartplusytool = xfeed2 - ytoolstart;
                                    ystartcode = " Y" + ystartplusytool.ToString("0.0###");
                                 leftsideoftool = true;rightsideoftool = false;
                                    infoanglelabel.Text = "left111";
                                }
                            }
                           
                            // For an open pattern on its last row, no corner follows, so the end
                            // is moved straight off the line to the −90 side for leftsideoftool.
                            // xfeed3 itself is shifted, so the bisector block below starts from
                            // the moved x. The four ranges do the same arithmetic and differ only
                            // in the trace tag.
                            if ((isclosed == false) && (i == len - 2) )
                            {
                                if( (xfeed6 >= 0 && xfeed6 < 90) && (leftsideoftool == true))
                                {
                                    finishx = xfeed3 - xtoolstart;
                                    xfeed3 = xfeed3 - xtoolstart;
                                    xcode = " X" + xfeed3.ToString("0.0###");
                                    debugcodex = "10" + xcode;
                                }
                                if ((xfeed6 >= 90 && xfeed6 <= 180) && (leftsideoftool == true))
                                {
                                    finishx = xfeed3 - xtoolstart;
                                    xfeed3 = xfeed3 - xtoolstart;
                                    xcode = " X" + xfeed3.ToString("0.0###");
                                    debugcodex = "11" + xcode;
                                }
                                if ((xfeed6 > 180 && xfeed6 < 270) && (leftsideoftool == true))
                                {
                                    finishx = xfeed3 - xtoolstart;
                                    xfeed3 = xfeed3 - xtoolstart;
                                    xcode = " X" + xfeed3.ToString("0.0###");
                                    debugcodex = "12" + xcode;
                                }
                                if ((xfeed6 >= 270 && xfeed6 <= 360) && (leftsideoftool == true))
                                {
                                    finishx = xfeed3 - xtoolstart;
                                    xfeed3 = xfeed3 - xtoolstart;
                                    xcode = " X" + xfeed3.ToString("0.0###");
                                    debugcodex = "13" + xcode;
                                }
                            }
                            // This block runs on every line row, since i is below len − 1 inside
                            // the loop. The end x goes to xfeed3 ± paiX1. The sign depends on the
                            // quadrant of this direction and on whether the next direction is
                            // ahead by less than 180, ahead by 180 or more, or behind. Example
                            // (left side, 0 then 90, r 1): trace tag 14 gives xfeed3 + 1, on the
                            // −90 side of both lines. With no matching case, such as xfeed30 equal
                            // to xfeed6, finishx and xcode keep the values they had before this
                            // block.
                            if ((i < len -1)||((i == len - 1) && (isclosed == true)))
                            {
                                if ((xfeed6 >= 0 && xfeed6 < 90) && (leftsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 < xfeed6 + 180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = "14" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= 0))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = "15" + xcode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 >= xfeed6 + 180))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 16" + xcode;
                                        // When an arc follows, the end x goes back to the plain
                                        // −90 offset, and the arc branch then finds the joint by
                                        // intersecting. The block after these tables does the same
                                        // for both axes, whichever case ran.
                                        if (cutarray[i + 1, 0] == 3 || cutarray[i + 1, 0] == 2)
                                        {
                                            finishx = xfeed3 - xtoolstart;
                                        }
                                    }
                                }
                                if ((xfeed6 >= 90 && xfeed6 < 180) && (leftsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 <= xfeed6 + 180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 20" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= 0))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 21" + xcode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 >= xfeed6 + 180))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 22" + xcode;
                                    }
                                }
                                if ((xfeed6 >= 180 && xfeed6 <= 270) && (leftsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 <= 360))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3+paiX1).ToString("0.0###");
                                        debugcodex = " 23" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= xfeed6-180))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 24" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 < xfeed6 - 180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 25" + xcode;
                                    }
                                    if (cutarray[i + 1, 0] == 3  || cutarray[i + 1, 0] == 2 )
                                    {
                                        finishx = xfeed3 - xtoolstart;
                                    }
                                }
                                if ((xfeed6 > 270 && xfeed6 <= 360) && (leftsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 <= 360))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 26" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 > xfeed6 - 180))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3+paiX1).ToString("0.0###");
                                        debugcodex = " 27" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 <= xfeed6 - 180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 28" + xcode;
                                    }
                                }
                            }
                            // For an open pattern's last row on the right side, the end moves
                            // straight off to the +90 side, again shifting xfeed3 before the
                            // bisector block.
                            if ((i == len -2) && (isclosed == false))
                            {
                                if( (xfeed6 >= 0 && xfeed6 < 90) && (rightsideoftool == true))
                                {
                                    finishx = xfeed3 + xtoolstart;
                                    xfeed3 = xfeed3 + xtoolstart;
                                    xcode = " X" + xfeed3.ToString("0.0###");
                                    debugcodex = " 30" + xcode;
                                }
                                if ((xfeed6 >= 90 && xfeed6 <= 180) && (rightsideoftool == true))
                                {
                                    finishx = xfeed3 + xtoolstart;
                                    xfeed3 = xfeed3 + xtoolstart;
                                    xcode = " X" + xfeed3.ToString("0.0###");
                                    debugcodex = " 31" + xcode;
                                }
                                if ((xfeed6 > 180 && xfeed6 <= 270) && (rightsideoftool == true))
                                {
                                    finishx = xfeed3 + xtoolstart;
                                    xfeed3 = xfeed3 + xtoolstart;
                                    xcode = " X" + xfeed3.ToString("0.0###");
                                    debugcodex = " 32" + xcode;
                                }
                                if ((xfeed6 > 270 && xfeed6 <= 360) && (rightsideoftool == true))
                                {
                                    finishx = xfeed3 + xtoolstart;
                                    xfeed3 = xfeed3 + xtoolstart;
                                    xcode = " X" + xfeed3.ToString("0.0###");
                                    debugcodex = " 33" + xcode;
                                }
                            }
                            // This is the X table for rightsideoftool, with the offsets landing on
                            // the +90 side. Example (0 then 90, r 1): trace tag 34 gives xfeed3 −
                            // 1. Direction 90 falls in both of the first two ranges, so the second
                            // range's result is the one kept.
                            if ( (i < len -1)|| ((i == len - 1) && (isclosed == true)))
                            {
                                if ((xfeed6 >= 0 && xfeed6 <= 90) && (rightsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 < xfeed6 + 180))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 34" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= 0))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 35" + xcode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 >= xfeed6 + 180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 36" + xcode;
                                    }
                                }
                                if ((xfeed6 >= 90 && xfeed6 < 180) && (rightsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 < xfeed6 + 180))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 37" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= 0))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 38" + xcode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 >= xfeed6 + 180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 39" + xcode;
                                    }
                                }
                                if ((xfeed6 >= 180 && xfeed6 <= 270) && (rightsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 <= xfeed6+180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 40" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= xfeed6-180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 41" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 < xfeed6 - 180))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 42" + xcode;
                                    }
                                }
                                if ((xfeed6 >= 270 && xfeed6 < 360) && (rightsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 < xfeed6+180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 43" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= xfeed6 - 180))
                                    {
                                        finishx = xfeed3 - paiX1; xcode = " X" + (xfeed3 - paiX1).ToString("0.0###");
                                        debugcodex = " 44" + xcode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 < xfeed6 - 180))
                                    {
                                        finishx = xfeed3 + paiX1; xcode = " X" + (xfeed3 + paiX1).ToString("0.0###");
                                        debugcodex = " 45" + xcode;
                                    }
                                }
                            }
                            // This is the Y counterpart of the open-end shift for leftsideoftool:
                            // xfeed4 moves to the −90 side and ycode takes the moved value.
                            if ((isclosed == false) && (i == len - 2))
                            {
                                if ((xfeed6 >= 0 && xfeed6 < 90) && (leftsideoftool == true))
                                {
                                    finishy = xfeed4 - ytoolstart;
                                    xfeed4 = xfeed4 - ytoolstart;
                                    ycode = " Y" + xfeed4.ToString("0.0###");
                                    debugcodey = " 60" + ycode;
                                }
                                if ((xfeed6 >= 90 && xfeed6 <= 180) && (leftsideoftool == true))
                                {
                                    finishy = xfeed4 - ytoolstart;
                                    xfeed4 = xfeed4 - ytoolstart;
                                    ycode = " Y" + xfeed4.ToString("0.0###");
                                    debugcodey = " 61" + ycode;
                                }
                                if ((xfeed6 > 180 && xfeed6 <= 270) && (leftsideoftool == true))
                                {
                                    finishy = xfeed4 - ytoolstart;
                                    xfeed4 = xfeed4 - ytoolstart;
                                    ycode = " Y" + xfeed4.ToString("0.0###");
                                    debugcodey = " 62" + ycode;
                                }
                                if ((xfeed6 > 270 && xfeed6 <= 360) && (leftsideoftool == true))
                                {
                                    finishy = xfeed4 - ytoolstart;
                                    xfeed4 = xfeed4 - ytoolstart;
                                    ycode = " Y" + xfeed4.ToString("0.0###");
                                    debugcodey = " 63" + ycode;
                                }
                                finishy = xfeed4 - ytoolstart;
                            }
                            // This is the Y table for leftsideoftool, applying paiY1 with signs
                            // chosen by the same kinds of cases as the X table. Example (0 then
                            // 90, r 1): trace tag 71 gives finishy = xfeed4 − 1. Together with the
                            // X case, the end is (xfeed3 + 1, xfeed4 − 1).
                            if ((i < len -1)||((i == len - 1) && (isclosed == true)))
                            {
                                if ((xfeed6 >= 0 && xfeed6 <= 90) && (leftsideoftool == true))
                                {
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= 0))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 70" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 < xfeed6 + 180))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 71" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 >= xfeed6 + 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 72" + ycode;
                                    }
                                }
                                if ((xfeed6 > 90 && xfeed6 < 180) && (leftsideoftool == true))
                                {
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= 0))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 73" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 <= xfeed6 + 180))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 74" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 >= xfeed6 + 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 75" + ycode;
                                    }
                                }
                                if ((xfeed6 >= 180 && xfeed6 <= 270) && (leftsideoftool == true))
                                {
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= xfeed6 - 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 76" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 < xfeed6 + 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 77" + ycode;
                                    }
                                    if ((xfeed30 < xfeed6 - 180) && (xfeed30 >= 0))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 78" + ycode;
                                    }
                                }
                                if ((xfeed6 > 270 && xfeed6 <= 360) && (leftsideoftool == true))
                                {
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= xfeed6 - 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 80" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 <= 360))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 81" + ycode;
                                    }
                                    if ((xfeed30 < xfeed6 - 180) && (xfeed30 >= 0))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 82" + ycode;
                                    }
                                }
                            }
                            // For an open pattern's last row on the right side, the Y shift moves
                            // xfeed4 to the +90 side and ycode takes the moved value.
                            if ((isclosed == false) && (i == len - 2))
                            {
                                if ((xfeed6 >= 0 && xfeed6 < 90) && (rightsideoftool == true))
                                {
                                    xfeed4 = xfeed4 + ytoolstart;
                                    finishy = xfeed4 + ytoolstart;
                                    ycode = " Y" + xfeed4.ToString("0.0###");
                                    debugcodey = " 83" + ycode;
                                }
                                if ((xfeed6 >= 90 && xfeed6 <= 180) && (rightsideoftool == true))
                                {
                                    xfeed4 = xfeed4 + ytoolstart;
                                    finishy = xfeed4 + ytoolstart;
                                    ycode = " Y" + xfeed4.ToString("0.0###");
                                    debugcodey = "84" + ycode;
                                }
                                if ((xfeed6 > 180 && xfeed6 <= 270) && (rightsideoftool == true))
                                {
                                    xfeed4 = xfeed4 + ytoolstart;
                                    finishy = xfeed4 + ytoolstart;
                                    ycode = " Y" + xfeed4.ToString("0.0###");
                                    debugcodey = " 85" + ycode;
                                }
                                if ((xfeed6 > 270 && xfeed6 <= 360) && (rightsideoftool == true))
                                {
                                    xfeed4 = xfeed4 + ytoolstart;
                                    finishy = xfeed4 + ytoolstart;
                                    ycode = " Y" + xfeed4.ToString("0.0###");
                                    debugcodey = " 86" + ycode;
                                }
                            }
                            // This is the Y table for rightsideoftool. Example (0 then 90, r 1):
                            // trace tag 88 gives finishy = xfeed4 + 1, so the end is (xfeed3 − 1,
                            // xfeed4 + 1), on the +90 side of both lines. Unmatched cases, such as
                            // equal directions, leave finishy and ycode unchanged.
                            if ((i < len -1)|| ((i == len - 1) && (isclosed == true)))
                            {
                                if ((xfeed6 >= 0 && xfeed6 < 90) && (rightsideoftool == true))
                                {
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= 0))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 87" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 < xfeed6 + 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 88" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6 + 180) && (xfeed30 <= 360))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 89" + ycode;
                                    }
                                }
                                if ((xfeed6 >= 90 && xfeed6 <= 180) && (rightsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 < xfeed6 + 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 90" + ycode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= 0))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 91" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6 + 180) && (xfeed30 <= 360))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 92" + ycode;
                                    }
                                }
                                if ((xfeed6 > 180 && xfeed6 <= 270) && (rightsideoftool == true))
                                {
                                    if ((xfeed30 > xfeed6) && (xfeed30 <= 360))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 93" + ycode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 >= xfeed6 - 180))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 94" + ycode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 < xfeed6 - 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 95" + ycode;
                                    }
                                }
                                if ((xfeed6 > 270 && xfeed6 <= 360) && (rightsideoftool == true))
                                {
                                    if ((xfeed30 < xfeed6) && (xfeed30 <= xfeed6 - 180))
                                    {
                                        finishy = xfeed4 + paiY1; ycode = " Y" + (xfeed4 + paiY1).ToString("0.0###");
                                        debugcodey = " 96" + ycode;
                                    }
                                    if ((xfeed30 > xfeed6) && (xfeed30 <= 360))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 97" + ycode;
                                    }
                                    if ((xfeed30 < xfeed6) && (xfeed30 > xfeed6 - 180))
                                    {
                                        finishy = xfeed4 - paiY1; ycode = " Y" + (xfeed4 - paiY1).ToString("0.0###");
                                        debugcodey = " 98" + ycode;
                                    }
                                }
                            }
                            // When an arc comes next, finishx and finishy are reset to the line
                            // end shifted straight off the line (−90 for leftsideoftool, +90 for
                            // rightsideoftool), whatever the tables chose; the arc row then finds
                            // the joint itself. Types 2 and 3 are treated alike. xcode and ycode
                            // keep their table values but are not written, because the G01 at the
                            // end of this branch is skipped when an arc follows.
                            if (cutarray[i + 1, 0] == 3 || (cutarray[i + 1, 0]) == 2)
                            {
                                if (leftsideoftool == true && cutarray[i + 1, 0] == 2)
                                {
                                    finishx = xfeed3 - xtoolstart;
                                    finishy = xfeed4 - ytoolstart;
                                }
                                if (rightsideoftool == true && cutarray[i + 1, 0] == 2)
                                {
                                    finishy = xfeed4 + ytoolstart;
                                    finishx = xfeed3 + xtoolstart;
                                }
                                if (leftsideoftool == true && cutarray[i + 1, 0] == 3)
                                {
                                    finishx = xfeed3 - xtoolstart;
                                    finishy = xfeed4 - ytoolstart;
                                }
                                if (rightsideoftool == true && cutarray[i + 1, 0] == 3)
                                {
                                    finishy = xfeed4 + ytoolstart;
                                    finishx = xfeed3 + xtoolstart;
                                }
                                // Looks past the arc to row i + 2. If that row is a line (or a row
                                // coded 0), its start is shifted by its own perpendicular offset
                                // on the same side as this line, giving endxstartplusxtool and
                                // endystartplusytool. Its slope endM is taken from the unshifted
                                // points, which a parallel shift leaves the same. Example: a next
                                // line from (10, 0) to (10, 5) at 90 degrees with r 2 has endxtool
                                // of about −2, so the right side gives x 8 and the left side gives
                                // 12.
                                if (cutarray[i + 2, 0] == 1 || (cutarray[i + 2, 0] == 0))
                                {
                                    anglex1 = cutarray[i + 2, 1];
                                    angley1 = cutarray[i + 2, 2];
                                    anglex2 = cutarray[i + 2, 3];
                                    angley2 = cutarray[i + 2, 4];
                                    xfeed7 = cutarray[i + 2, 5];
                                    angle5 = xfeed7 + 90;
                                    endxtool = Math.Cos(angle5 * 0.0174532925199432957d) * (anglediameter);
                                    endytool = Math.Sin(angle5 * 0.0174532925199432957d) * (anglediameter);
                                    x1tool = anglex2 + endxtool;
                                    y1tool = angley2 + endytool;
                                    if (rightsideoftool == true && cutarray[i + 1, 0] == 2)
                                    {
                                        endxstartplusxtool = anglex1 + endxtool;
                                        endystartplusytool = angley1 + endytool;
                                    }
                                    if (leftsideoftool == true && cutarray[i + 1, 0] == 2) {
                                        endxstartplusxtool = anglex1 - endxtool;
                                        endystartplusytool = angley1 - endytool;
                                    }
                                    if (rightsideoftool == true && cutarray[i + 1, 0] == 3)
                                    {
                                        endxstartplusxtool = anglex1 + endxtool;
                                        endystartplusytool = angley1 + endytool;
                                    }
                                    if (leftsideoftool == true && cutarray[i + 1, 0] == 3)
                                    {
                                        endxstartplusxtool = anglex1 - endxtool;
                                        endystartplusytool = angley1 - endytool;
                                    }

                                    // endB is the intercept through the shifted start. For a
                                    // vertical next line, the division gives ±Infinity (or NaN if
                                    // both differences are 0) and endB holds the shifted x
                                    // instead. The arc branches test endM with Double.IsInfinity
                                    // and then use endxstartplusxtool. In the example above, endM
                                    // is +Infinity and endB is 8 on the right side.
                                    if((anglex2 - anglex1) != 0) {
                                        endM = (angley2 - angley1) / (anglex2 - anglex1);
                                     endB = (endystartplusytool - endM * endxstartplusxtool);
                                    }
                                    if((anglex2 - anglex1) == 0) {
                                        endM = (angley2 - angley1) / (anglex2 - anglex1);
                                     endB = endxstartplusxtool;
                                    }
                                    
                               
                                }
                            }
                            // A line whose start and end x (or y) are equal loses its X (or Y)
                            // word in the G01 written below. debugcodex and debugcodey keep theirs
                            // for the trace.
                            if (xfeed1 == xfeed3) { xcode = ""; }
                            if (xfeed2 == xfeed4) { ycode = ""; }

                            // Writes a trace marker on every line row, whatever its row number.
                            anglecodetextBox.Text = anglecodetextBox.Text + "5 S" + startpatternline+"\r\n";
                            // On the start row, the offset line runs from the offset start
                            // (xstartplusxtool, ystartplusytool) to (finishx, finishy); start (0,
                            // 2) and finish (10, 2) give lineM 0 and slopeB 2. A vertical line
                            // keeps the ±Infinity or NaN of the division in lineM and stores its x
                            // in slopeB. textBox9 is then restarted with a G01 to the offset
                            // start, built as "G0" plus column 0.
                            if (i == startpatternline)
                            {
                                if ((finishx - xstartplusxtool) != 0)
                                {
                                    lineM = (finishy - ystartplusytool) / (finishx - xstartplusxtool);
                                    slopeB = (ystartplusytool - lineM * xstartplusxtool);
                                }
                                if ((finishx - xstartplusxtool) == 0)
                                {
                                    lineM = (finishy - ystartplusytool) / (finishx - xstartplusxtool);
                                    slopeB = xstartplusxtool;
                                }
                                anglecodetextBox.Text = anglecodetextBox.Text + "1 G0" + xfeed0.ToString() + xstartcode + ystartcode + " F" +
                                   xfeed9.ToString() + "S" + startpatternline + "\r\n";
                                textBox9.Text = "G0" + xfeed0.ToString() + xstartcode + ystartcode + " F" +
                                   xfeed9.ToString() + "\r\n";
                               
                            }
                            // On middle rows, the offset line runs from the previous end
                            // (finishx1, finishy1) to this row's end, so a following arc is cut
                            // against the line it joins. A previous end of (10, 2) and this end of
                            // (10, 12) give lineM +Infinity and slopeB 10.
                            if (i > startpatternline && i < len - 1)
                            {
                                if ((finishx - finishx1) != 0)
                                {
                                    lineM = (finishy - finishy1) / (finishx - finishx1);
                                    slopeB = (finishy - lineM * finishx);
                                }
                                if ((finishx - finishx1) == 0)
                                {
                                    lineM = (finishy - finishy1) / (finishx - finishx1);
                                    slopeB = finishx;
                                }
                            }
                            // The G01 to this line's end is written only when no arc follows;
                            // before an arc, that arc's row writes the G01 to the intersection
                            // instead. On the start row, this G01 follows the G01 to the offset
                            // start written just above.
                            if (cutarray[i + 1, 0] != 3 && (cutarray[i + 1, 0] != 2))
                            {
                                if (i == startpatternline)
                                {
                                    anglecodetextBox.Text = anglecodetextBox.Text + "2 G0" + xfeed0.ToString() + debugcodex + debugcodey + 
                                        " F" + xfeed9.ToString() + "B=" + slopeB.ToString("0.0#") + "S" + startpatternline + "\r\n";
                                            textBox9.Text = textBox9.Text + "G0" + xfeed0.ToString() + xcode + ycode + " F" + xfeed9.ToString() + "\r\n";
                                   
                                }
                                if (i > startpatternline && i < len - 1)
                                {
                                    anglecodetextBox.Text = anglecodetextBox.Text + "3 G0" + xfeed0.ToString() + 
                                        debugcodex + debugcodey + " F" + xfeed9.ToString() + "B=" + 
                                        slopeB.ToString("0.0#") + "S" + startpatternline + "\r\n";
                                    textBox9.Text = textBox9.Text + "G0" + xfeed0.ToString() + xcode + ycode + " F" + xfeed9.ToString() + "\r\n";
                                }

                            }

                        }
                        i++;
                    }
                    i = 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the try block ends the run here, after the rows already
                // processed have written their output.
                System.Windows.Forms.MessageBox.Show("Improper value    " + ex.Message);
            }

        }
    }
}
