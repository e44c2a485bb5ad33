/*
 * Converts one stored pattern of rows in cutarray into G-code blocks appended to textBox9,
 * offsetting each point by stock and tool size. runpattern finds the pattern's first and last rows
 * through codestrings keys built from runpatternint, reads the header row's column 12 to pick the
 * plus or minus direction, then steps row by row until a row coded 9123. Arc rows (codes 2 and 3)
 * and line rows (code 1) also read the following row, to find where the next move starts and which
 * way the tool must turn. State carried between rows lives in form members: the side-of-tool and
 * inside/outside flags, finishx and finishy, lineM and slopeB, and the block number held as text
 * in NtextBox. Diagnostic text is appended to textBox31, anglecodetextBox and isclosedtextBox
 * alongside the program.
 */
namespace CNCCodeShooter3_751
{
    using System;
    using System.Windows.Forms;

    public partial class dimensionForm : Form
    {
        /// <summary>
        /// Runs the pattern.
        /// </summary>
        private void runpattern()
        {
            // The outer try guards the codestrings lookups and the header row read. If the start
            // key holds 0, i becomes -1 and the header test throws an index exception that lands
            // in the outer catch. A header whose column 12 names a plusorminus key that cannot be
            // read ends there too, because that lookup sits outside the inner try.
            try
            {
                // rowint is the first move row. i starts one row earlier on the header row, so the
                // first pass of the loop reads that header, and i - 1 stays in range when i equals
                // rowint.
                int rowint = (int)codestrings["startpattern" + runpatternint];
                int i = (int)codestrings["startpattern" + runpatternint] - 1;
                // Only the stock Z direction tests use endpatterint. They read column 4 of row
                // endpatterint - 2 and compare it with column 2 of row rowint + 1. With a start of
                // 10 and an end of 20, the end Z of row 18 is compared with the start Z of row 11.
                // The loop stops at the 9123 marker, not at this row.
                int endpatterint = (int)codestrings["endpattern" + runpatternint];
                int numberofrows = endpatterint - i - 1;

                // A header row coded 1123 picks the direction through its column 12 key. A value
                // of 2 selects plus and -2 selects minus. Any other value leaves plus and minus as
                // an earlier run set them.
                if (cutarray[i, 0] == 1123)
                {
                    // Column 12 of the header row is cast to int, which drops any fraction, and
                    // becomes the suffix of the plusorminus key. A header value of 4 reads the key
                    // plusorminus4, and so does 4.9.
                    int arraystart3 = (int)cutarray[i, 12];

                    // The two value tests exclude each other, so at most one of them runs. A match
                    // sets plus and minus to opposite values, and label90 shows the result.
                    if ((int)codestrings["plusorminus" + arraystart3] == 2)
                    {
                        this.plus = true;
                        this.minus = false;
                        label90.Text = "Plus";
                    }

                    if ((int)codestrings["plusorminus" + arraystart3] == -2)
                    {
                        this.plus = false;
                        this.minus = true;
                        this.label90.Text = "Minus";
                    }
                }

                // Flags and members written by one row are read by later rows. If this try fails
                // partway, plus, minus, the side flags, finishx, finishy and the number in
                // NtextBox stay as they were at the failing row.
                try
                {
                    // The loop runs until a row whose column 0 is 9123. Without that marker, i
                    // walks past the array and the resulting exception is reported by the inner
                    // catch. Each move also reads row i + 1, so the marker must follow the last
                    // move. Rows with any other code are passed over by the increment alone.
                    while (cutarray[i, 0] != 9123)
                    {
                        // Arc rows keep their geometry in fixed columns: 1 to 4 hold start X,
                        // start Z, end X and end Z, and 5 holds an angle. Column 8 is added to Z
                        // results and column 9 to X results. Column 10 holds the radius, and
                        // columns 12 and 13 hold the start and end angles in degrees.
                        if ((cutarray[i, 0] == 2) || (cutarray[i, 0] == 3))
                        {
                            // The code is kept as a double and concatenated after "G0", so 2
                            // prints as G02 and 3 as G03. The default ToString writes whole
                            // numbers without a decimal point.
                            double g0_g01_g2_g3 = cutarray[i, 0];
                            double startx = cutarray[i, 1];
                            double starty = cutarray[i, 2];
                            double endx = cutarray[i, 3];
                            double endy = cutarray[i, 4];
                            double centerz = cutarray[i, 8];
                            double centery = cutarray[i, 9];
                            double origanalangle = cutarray[i, 12];
                            double origonalToolPathRadius = cutarray[i, 10];
                            double lastdwell = cutarray[i, 13];
                            // 0.017453292519943295 is pi / 180, turning degrees into the radians
                            // Math.Sin and Math.Cos expect. For example, 90° becomes 1.5708.
                            double oout = origanalangle * 0.017453292519943295;
                            double anglebtwo = lastdwell * 0.017453292519943295;

                            // Feed is printed in two ways below: with the default ToString in some
                            // blocks and with "0.0###" in others. A feed of 0.25 prints as 0.25
                            // either way, but a feed of 100 prints as 100 in one and 100.0 in the
                            // other.
                            double thisfeed = thispatternfeed;
                            double thistooldiameter = ToolDiameter;
                            double fourthangle = origonalToolPathRadius;
                            // differangle is the following row's column 5 angle. It drives the
                            // perpendicular shift of the next start point and the follow-on
                            // offsets written after the arc.
                            double differangle = cutarray[i + 1, 5];

                            // Column 5 of this row is the base for the two perpendicular choices
                            // below, differangletwo and anglehalfone.
                            double ogangle = cutarray[i, 5];
                            // Only one turn is removed, so 450 becomes 90 but 720 becomes 360.
                            // Angles are expected below 720.
                            if (ogangle >= 360)
                            {
                                ogangle = ogangle - 360;
                            }
                            // By default this is the reverse of the row's angle: 30 becomes 210,
                            // and 300 becomes 480, which is not wrapped.
                            double differangletwo = ogangle + 180;
                            // When the arc ends the pattern or is followed by a line,
                            // differangletwo becomes a perpendicular. minus with tooledge 2 keeps
                            // ogangle + 180.
                            if ((cutarray[i + 1, 0] == 9123) || (cutarray[i + 1, 0] == 1))
                            {
                                // Results are not wrapped. With ogangle 30, plus gives -60, minus
                                // with tooledge 1 gives 120, and minus with tooledge 3 gives -60.
                                // Minus with tooledge 2 keeps 210.
                                if (plus == true)
                                {
                                    differangletwo = ogangle - 90;
                                }

                                if ((minus == true) && (tooledge == 1))
                                {
                                    differangletwo = ogangle + 90;
                                }

                                if ((minus == true) && (tooledge == 3))
                                {
                                    differangletwo = ogangle - 90;
                                }
                            }

                            // Stock is added to X outward: plus adds, minus subtracts. The Z
                            // direction comes from comparing the end Z of the row two before
                            // endpatterint with the start Z of the row after rowint. An end Z of
                            // -20 against a start Z of 0 adds stockamountZ. Equal values add no Z
                            // stock at all.
                            if (plus == true)
                            {
                                startx = startx + stockamount;
                                endx = endx + stockamount;
                                if (cutarray[endpatterint - 2, 4] < cutarray[rowint + 1, 2])
                                {
                                    starty = starty + stockamountZ;
                                    endy = endy + stockamountZ;
                                }

                                if (cutarray[endpatterint - 2, 4] > cutarray[rowint + 1, 2])
                                {
                                    starty = starty - stockamountZ;
                                    endy = endy - stockamountZ;
                                }
                            }

                            if (minus == true)
                            {
                                startx = startx - stockamount;
                                endx = endx - stockamount;
                                if (cutarray[endpatterint - 2, 4] < cutarray[rowint + 1, 2])
                                {
                                    starty = starty + stockamountZ;
                                    endy = endy + stockamountZ;
                                }

                                if (cutarray[endpatterint - 2, 4] > cutarray[rowint + 1, 2])
                                {
                                    starty = starty - stockamountZ;
                                    endy = endy - stockamountZ;
                                }
                            }

                            double angleaverage = (ogangle + differangletwo) / 2;
                            double anglehalfone = ogangle - 90;
                            // The default of ogangle - 90 remains for minus outside the 90–225
                            // band unless tooledge is 1.
                            if ((plus == true) && (ogangle >= 90) && (ogangle < 225))
                            {
                                anglehalfone = ogangle - 90;
                            }

                            if ((plus == true) && ((ogangle < 90) || (ogangle >= 225)))
                            {
                                anglehalfone = ogangle + 90;
                            }

                            if ((minus == true) && (ogangle >= 90) && (ogangle < 225))
                            {
                                anglehalfone = ogangle + 90;
                            }

                            if ((minus == true) && ((ogangle < 90) || (ogangle >= 225)) && (tooledge == 1))
                            {
                                anglehalfone = ogangle - 90;
                            }

                            double yhyp = (thistooldiameter) / (Math.Sin(differangletwo - (anglehalfone * 0.017453292519943295)));
                            // These locals hide the form's xtoolstart and ytoolstart only inside
                            // the arc branch. The line branch below writes the form members.
                            double xtoolstart = Math.Sin(ogangle * 0.017453292519943295) * thistooldiameter;
                            double ytoolstart = Math.Cos(ogangle * 0.017453292519943295) * thistooldiameter;

                            if (cutarray[i + 1, 0] == 1)
                            {
                                xtoolstart = Math.Sin(differangle * 0.017453292519943295) * yhyp;
                                ytoolstart = Math.Cos(differangle * 0.017453292519943295) * yhyp;
                            }

                            double cosinexgap = ytoolstart;
                            if (tooledge == 1)
                            {
                                cosinexgap = ytoolstart - thistooldiameter;
                            }

                            if (tooledge == 2)
                            {
                                cosinexgap = ytoolstart;
                            }

                            if (tooledge == 3)
                            {
                                cosinexgap = ytoolstart + thistooldiameter;
                            }

                            // The side of the tool is decided only on the first move row of the
                            // pattern. Later rows keep whatever side the previous row left,
                            // including a side set by a line row's start logic. inside and outside
                            // are then set by the direction of travel. The side flags decide only
                            // when start and end are identical.
                            if (g0_g01_g2_g3 == 2)
                            {
                                if ((plus == true) && (i == rowint))
                                {
                                    rightsideoftool = true;
                                    leftsideoftool = false;
                                }

                                if ((minus == true) && (i == rowint))
                                {
                                    leftsideoftool = true;
                                    rightsideoftool = false;
                                }

                                // For code 2, left side maps to inside and right side to outside.
                                // The code 3 branch below uses the reverse mapping.
                                if (leftsideoftool == true)
                                {
                                    inside = true;
                                    outside = false;
                                }

                                if (rightsideoftool == true)
                                {
                                    outside = true;
                                    inside = false;
                                }

                                if (plus == true)
                                {
                                    // With plus on a G02, start Z 0 and end Z -5 make the arc
                                    // inside, and start Z -5 and end Z 0 make it outside. At equal
                                    // Z, start X 20 and end X 30 make it inside.
                                    if ((starty < endy) && (plus == true))
                                    {
                                        inside = false;
                                        outside = true;
                                        textBox31.Text += "plus sy<ey";
                                    }

                                    if ((starty > endy) && (plus == true))
                                    {
                                        inside = true;
                                        outside = false;
                                        textBox31.Text += "plus sy>ey";
                                    }

                                    if ((starty == endy) && (startx < endx) && (plus == true))
                                    {
                                        inside = true;
                                        outside = false;
                                        textBox31.Text += "plus sx>ex";
                                    }

                                    if ((starty == endy) && (startx > endx) && (plus == true))
                                    {
                                        inside = false;
                                        outside = true;
                                        textBox31.Text += "plus sx>ex";
                                    }
                                }

                                if (minus == true)
                                {
                                    // Minus gives the opposite of plus for the same direction of
                                    // travel. A G02 from Z 0 to Z -5 is outside here.
                                    if (starty > endy)
                                    {
                                        inside = false;
                                        outside = true;
                                    }

                                    if (starty < endy)
                                    {
                                        inside = true;
                                        outside = false;
                                    }

                                    if (((starty == endy) && (startx < endx)))
                                    {
                                        inside = true;
                                        outside = false;
                                    }

                                    if (((starty == endy) && (startx > endx)))
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                }
                            }

                            if (g0_g01_g2_g3 == 3)
                            {
                                // Code 3 mirrors code 2. Each direction test sets the opposite
                                // flag from the G02 case with the same start and end, for plus and
                                // for minus.
                                if (plus == true && i == rowint)
                                {
                                    rightsideoftool = true;
                                    leftsideoftool = false;
                                }

                                if (minus == true && i == rowint)
                                {
                                    leftsideoftool = true;
                                    rightsideoftool = false;
                                }

                                if (leftsideoftool == true)
                                {
                                    inside = false;
                                    outside = true;
                                }

                                if (rightsideoftool == true)
                                {
                                    outside = false;
                                    inside = true;
                                }

                                if (plus == true)
                                {
                                    if ((starty > endy) && (plus == true))
                                    {
                                        inside = false;
                                        outside = true;
                                    }

                                    if ((starty < endy) && (plus == true))
                                    {
                                        inside = true;
                                        outside = false;
                                    }

                                    if (((starty == endy) && (startx > endx)) && (plus == true))
                                    {
                                        inside = true;
                                        outside = false;
                                    }

                                    if (((starty == endy) && (startx < endx)) && (plus == true))
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                }

                                if (minus == true)
                                {
                                    if (starty < endy)
                                    {
                                        inside = false;
                                        outside = true;
                                    }

                                    if (starty > endy)
                                    {
                                        inside = true;
                                        outside = false;
                                    }

                                    if ((starty == endy) && (startx > endx))
                                    {
                                        inside = true;
                                        outside = false;
                                    }

                                    if ((starty == endy) && (startx < endx))
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                }
                            }

                            // The tool path radius shrinks by one tool diameter inside the arc and
                            // grows outside it. Radius 5 with tool 0.4 gives 4.6 or 5.4. If
                            // neither flag is set, the stored radius is kept.
                            if (inside == true)
                            {
                                fourthangle = origonalToolPathRadius - thistooldiameter;
                            }

                            if (outside == true)
                            {
                                fourthangle = origonalToolPathRadius + thistooldiameter;
                            }

                            // Start X uses the stored radius and is doubled to a diameter. At 30°,
                            // radius 5 and stock 0.2: 0.5 × 4.9 × 2 = 4.9. Start Z uses the offset
                            // tool path radius instead.
                            double xstarttooleft = Math.Sin(origanalangle * 0.017453292519943295) * (origonalToolPathRadius - stockamount / 2) * 2;
                            // At 60° with radius 5.4 and no Z stock, the Z offset is 2.7 before
                            // the center is added.
                            double zstarttooleft = Math.Cos(origanalangle * 0.017453292519943295) * (fourthangle - stockamountZ);

                            textBox31.Text += "  beforeztoolstart=" + zstarttooleft.ToString() + " \r\n  ";
                            if (plus == true)
                            {
                                // Both directions add the same column 9 value, so the start X here
                                // does not depend on plus or minus. With neither flag set,
                                // xstarttooleft stays relative to the center.
                                xstarttooleft = centery + xstarttooleft;
                            }

                            if (minus == true)
                            {
                                xstarttooleft = centery + xstarttooleft;
                            }

                            // When start Z equals end Z, neither branch runs, so zstarttooleft
                            // stays relative to the center rather than absolute.
                            if (inside == true)
                            {
                                // With centerz 10, an offset of 2.7 and tool 0.4, rising Z gives
                                // 10 + 2.7 + 0.4 = 13.1, and falling Z gives 10 - 2.7 - 0.4 = 6.9.
                                if (starty < endy)
                                {
                                    zstarttooleft = centerz + zstarttooleft + thistooldiameter;
                                }

                                if (starty > endy)
                                {
                                    zstarttooleft = centerz - zstarttooleft - thistooldiameter;
                                }
                            }

                            if (outside == true)
                            {
                                // Only plus changes an outside start. With start Z above end Z,
                                // centerz 10, offset 2.7 and tool 0.4, Z becomes 12.3. A start X
                                // below end X also pulls X in by two tool values, so 30 becomes
                                // 29.2.
                                if (plus == true)
                                {
                                    if (starty > endy)
                                    {
                                        zstarttooleft = centerz + zstarttooleft - thistooldiameter;
                                    }

                                    if (startx < endx)
                                    {
                                        xstarttooleft = xstarttooleft - thistooldiameter * 2;
                                    }
                                }
                            }

                            textBox31.Text += "  xtoolstart=" + xstarttooleft.ToString() + "     centerz=" + centerz.ToString() + "     ztoolstart=" + zstarttooleft.ToString("0.0##") + "    toolpathradius=" + fourthangle.ToString() + "  angle=" + origanalangle.ToString() + "  \r\n ";
                            // The end point uses the column 13 angle and the tool path radius for
                            // both axes.
                            double xstarttoolright = Math.Sin(lastdwell * 0.017453292519943295) * (fourthangle - stockamount / 2) * 2;
                            double zstarttoolright = Math.Cos(lastdwell * 0.017453292519943295) * (fourthangle - stockamountZ);

                            // The tool width is applied as a diameter, twice the tool value. plus
                            // subtracts it and minus adds it, whichever way Z runs.
                            if (plus == true)
                            {
                                // Continuing with centery 20, plus gives 20 + 10.6 - 0.8 = 29.8,
                                // and minus gives 20 + 10.6 + 0.8 = 31.4.
                                xstarttoolright = centery + xstarttoolright - thistooldiameter * 2;
                            }

                            if (minus == true)
                            {
                                if (starty >= endy)
                                {
                                    xstarttoolright = centery + xstarttoolright + thistooldiameter * 2;
                                }

                                if (starty < endy)
                                {
                                    xstarttoolright = centery + xstarttoolright + thistooldiameter * 2;
                                }
                            }

                            // As at the start point, equal start and end Z leave the end Z without
                            // centerz.
                            if (starty < endy)
                            {
                                // With the end offset nearly 0, centerz 10 and tool 0.4, rising Z
                                // gives 10.4 and falling Z gives 9.6.
                                zstarttoolright = centerz + zstarttoolright + thistooldiameter;
                            }

                            if (starty > endy)
                            {
                                zstarttoolright = centerz + zstarttoolright - thistooldiameter;
                            }

                            textBox31.Text += "  xtoolend=" + xstarttoolright.ToString() + "        ztoolend =" + zstarttoolright.ToString("0.0##") + "    toolpathradius=" + fourthangle.ToString() + "  angle=" + origanalangle.ToString() + "   ";
                            // The 0.0### format gives at least one and at most four decimals. It
                            // also uses the current culture's decimal separator.
                            string xtoolstarttext = " X" + xstarttoolright.ToString("0.0###");
                            string ztoolstarttext = " Z" + zstarttoolright.ToString("0.0###");
                            // All four start as the computed arc end. otherxtoolstart and
                            // otherztoolstart are reused for the follow-on offsets and printed by
                            // the later-arc diagnostic. hereystart and herezstart are replaced
                            // only when a line follows.
                            double otherxtoolstart = xstarttoolright;
                            double otherztoolstart = zstarttoolright;
                            double hereystart = xstarttoolright;
                            double herezstart = zstarttoolright;

                            // The next start begins as row i + 1's columns 1 and 2. It is then
                            // shifted by the side offset, by the 0.002 snap and by the inside
                            // follow-on below, in that order.
                            double xdwelltoolend = cutarray[i + 1, 1];
                            double zdwelltoolend = cutarray[i + 1, 2];
                            double cosinnewxstart = 0;
                            textBox31.Text += "   xnextstart=" + xdwelltoolend.ToString() + "   znextstart=" + zdwelltoolend.ToString() + "   ";

                            double movecalculation = 0;
                            double newtooloperationangle = differangle;
                            // The follow-on point is moved one tool diameter perpendicular to the
                            // next row's angle: +90° for the left side, -90° for the right. With
                            // neither side set, it stays at the stored next start.
                            if (leftsideoftool == true)
                            {
                                // With differangle 0 and tool 0.4, the left side turns to 90°: sin
                                // 90 × 0.4 adds 0.4 to the next X, and Z changes by almost
                                // nothing. The right side turns to -90° and subtracts 0.4 from X.
                                newtooloperationangle = differangle + 90;
                                xdwelltoolend = Math.Sin(newtooloperationangle * 0.017453292519943295) * thistooldiameter + cutarray[i + 1, 1];
                                zdwelltoolend = Math.Cos(newtooloperationangle * 0.017453292519943295) * thistooldiameter + cutarray[i + 1, 2];
                                textBox31.Text += " <plusperp1=" + newtooloperationangle.ToString("0.0") + " xnextstart=" + xdwelltoolend.ToString("0.0") + " znextstart=" + zdwelltoolend.ToString("0.0") + "\r\n";
                            }

                            if (rightsideoftool == true)
                            {
                                newtooloperationangle = differangle - 90;
                                xdwelltoolend = Math.Sin(newtooloperationangle * 0.017453292519943295) * thistooldiameter + cutarray[i + 1, 1];
                                zdwelltoolend = Math.Cos(newtooloperationangle * 0.017453292519943295) * thistooldiameter + cutarray[i + 1, 2];
                                textBox31.Text += " <plusperp1=" + newtooloperationangle.ToString("0.0") + " xnextstart=" + xdwelltoolend.ToString("0.0") + " znextstart=" + zdwelltoolend.ToString("0.0") + "\r\n";
                            }

                            double yhyptwo = Math.Asin(differangle * 0.017453292519943295) * thistooldiameter;
                            double radangle = Math.Asin(zdwelltoolend / fourthangle);
                            double radanglebottwo = Math.Asin((zstarttoolright - zdwelltoolend) / fourthangle);
                            if (Math.Abs(zstarttoolright - zdwelltoolend) > 0.002)
                            {
                                cosinnewxstart = Math.Sin(radanglebottwo * 0.017453292519943295) * (fourthangle * 2);
                                textBox31.Text += " differangle=" + radanglebottwo.ToString("0.0") + "  newxstart=" + cosinnewxstart.ToString("0.0###");
                            }

                            // An end Z within 0.002 of the next row's start Z is replaced by that
                            // stored value exactly, so no tiny Z step appears between the arc and
                            // the next move.
                            if (Math.Abs(zstarttoolright - cutarray[i + 1, 2]) < 0.002)
                            {
                                zdwelltoolend = cutarray[i + 1, 2];
                            }

                            if (inside == true)
                            {
                                // When a line follows an inside arc, plus moves both axes of the
                                // next start. Minus moves only X and also rebuilds hereystart and
                                // herezstart from the stock-adjusted row end, with the X offset
                                // doubled.
                                if (cutarray[i + 1, 0] == 1)
                                {
                                    if (plus == true)
                                    {
                                        otherxtoolstart = Math.Sin(differangle * 0.017453292519943295) * cosinnewxstart;
                                        otherztoolstart = Math.Cos(differangle * 0.017453292519943295) * movecalculation;
                                        textBox31.Text += " xradiusend 1=" + otherxtoolstart.ToString("0.0") + " <plus1=" + differangle.ToString("0.0");
                                        xdwelltoolend = cutarray[i + 1, 1] - otherxtoolstart;
                                        zdwelltoolend = cutarray[i + 1, 2] + otherztoolstart;
                                    }

                                    if (minus == true)
                                    {
                                        otherxtoolstart = Math.Sin(differangle * 0.017453292519943295) * cosinnewxstart;
                                        otherztoolstart = Math.Cos(differangle * 0.017453292519943295) * movecalculation;
                                        textBox31.Text += " <plus1=" + differangle.ToString("0.0");
                                        hereystart = endx + otherxtoolstart * 2;
                                        herezstart = endy + otherztoolstart;
                                        xdwelltoolend = cutarray[i + 1, 1] - otherxtoolstart;
                                    }
                                }
                            }

                            if (outside == true)
                            {
                                // When a line follows an outside arc, the offsets are one tool
                                // value along differangle. At 90° with tool 0.4, otherxtoolstart
                                // is 0.4 and otherztoolstart is nearly 0. Plus then ends at endx,
                                // and minus ends at endx + 0.8, both at endy.
                                if (cutarray[i + 1, 0] == 1)
                                {
                                    if (plus == true)
                                    {
                                        otherxtoolstart = Math.Sin(differangle * 0.017453292519943295) * thistooldiameter;
                                        otherztoolstart = Math.Cos(differangle * 0.017453292519943295) * thistooldiameter;
                                        textBox31.Text += "  xradiusend =" + otherxtoolstart.ToString("0.0") + " rightsideoftool=" + rightsideoftool.ToString();
                                        hereystart = endx;
                                        herezstart = endy + otherztoolstart;
                                    }

                                    if (minus == true)
                                    {
                                        otherxtoolstart = Math.Sin(differangle * 0.017453292519943295) * thistooldiameter;
                                        otherztoolstart = Math.Cos(differangle * 0.017453292519943295) * thistooldiameter;
                                        textBox31.Text += " <plus1=" + differangle.ToString("0.0");
                                        hereystart = endx + otherxtoolstart * 2;
                                        herezstart = endy + otherztoolstart;
                                    }
                                }
                            }

                            // These four strings carry the follow-on move (the two tooltwo
                            // strings) and the outside arc's end (the two here strings) into the
                            // blocks written below.
                            string xstarttooltwo = " X" + xdwelltoolend.ToString("0.0###");
                            string zstarttooltwo = " Z" + zdwelltoolend.ToString("0.0###");
                            string xherestarttext = " X" + hereystart.ToString("0.0###");
                            string zherestarttext = " Z" + herezstart.ToString("0.0###");

                            double old0xtoolstart = 0;
                            double oldxendline = 0;
                            double oldyendline = 0;
                            // On the first move, i - 1 is the 1123 header row, so this offset
                            // applies only after a line.
                            if (cutarray[i - 1, 0] == 1)
                            {
                                old0xtoolstart = cutarray[i - 1, 5];
                                oldxendline = Math.Sin(old0xtoolstart * 0.017453292519943295) * (thistooldiameter * 2);
                                oldyendline = Math.Cos(old0xtoolstart * 0.017453292519943295) * thistooldiameter;
                            }

                            double firstxgap = startx + oldxendline;
                            double firstygap = starty + oldyendline;
                            // The lead-in words use "0.0##", so at most three decimals, while arc
                            // words use "0.0###". For example, 12.34567 prints as 12.346 here and
                            // as 12.3457 in an arc block.
                            string thegcodeaxis = " Z" + zstarttooleft.ToString("0.0##");
                            string thegcodeaxisxdiff = " X" + xstarttooleft.ToString("0.0##");
                            string note = "inside" + inside + "   outside" + outside + "\r\n";
                            textBox31.Text += note;

                            // This writes the first arc's lead-in blocks. Numbered output is used
                            // when radioButton18 is checked or a canned cycle is active. Both text
                            // boxes are parsed on every block; non-integer text throws
                            // FormatException, which the inner catch reports.
                            if (i == rowint)
                            {
                                if ((radioButton18.Checked == true) || (incannedcycle == true))
                                {
                                    // A first inside arc followed by a line writes four lines: an
                                    // X lead-in, a Z lead-in, the arc to its computed end, and a
                                    // G01 to the shifted next start. Only the first and last lines
                                    // carry N numbers.
                                    if ((cutarray[i + 1, 0] == 1) && (inside == true))
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);
                                        int numberN = Int32.Parse(NtextBox.Text);
                                        string Ntext = "N" + numberN;
                                        // Two numbers are used here, so N advances by two
                                        // increments. N 100 with increment 10 writes N100 and N110
                                        // and leaves 120.
                                        string Ntexttwo = "N" + (increment + numberN);
                                        NtextBox.Text = ((increment + increment) + numberN).ToString();

                                        // Unnumbered parts of a block start with a space, so they
                                        // stay separated inside the program text.
                                        textBox9.Text += Ntext + " G01" + thegcodeaxisxdiff + " F" + thisfeed + "\r\n G01" + thegcodeaxis + " F" + thisfeed + "\r\n G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n" + Ntexttwo + " G01" + xstarttooltwo + zstarttooltwo + " F" + thisfeed + "\r\n";
                                    }

                                    // A first outside arc followed by a line writes one combined X
                                    // and Z lead-in, then the arc to hereystart and herezstart.
                                    // That end comes from the row end and the follow-on offset.
                                    if ((cutarray[i + 1, 0] == 1) && (outside == true))
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);
                                        int numberN = Int32.Parse(NtextBox.Text);
                                        string Ntext = "N" + numberN;
                                        string Ntexttwo = "N" + (increment + numberN);
                                        NtextBox.Text = ((increment + increment) + numberN).ToString();

                                        textBox9.Text += Ntext + " G01" + thegcodeaxisxdiff + thegcodeaxis + " F" + thisfeed + "\r\n" + Ntexttwo + " G0" + g0_g01_g2_g3 + xherestarttext + zherestarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                    }

                                    // A first arc followed by another arc writes three lines. Its
                                    // arc ends at hereystart and herezstart, which still hold the
                                    // computed arc end, because the follow-on branches run only
                                    // when a line follows.
                                    if (cutarray[i + 1, 0] == 2 || cutarray[i + 1, 0] == 3)
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);
                                        int numberN = Int32.Parse(NtextBox.Text);
                                        string Ntext = "N" + numberN;
                                        string Ntexttwo = "N" + (increment + numberN);
                                        NtextBox.Text = ((increment + increment) + numberN).ToString();

                                        textBox9.Text += Ntext + " G01" + thegcodeaxisxdiff + " F" + thisfeed + "\r\n G01" + thegcodeaxis + " F" + thisfeed + "\r\n" + Ntexttwo + " G0" + g0_g01_g2_g3 + xherestarttext + zherestarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                    }
                                }

                                // Unnumbered, inside and outside arcs take the same lead-in and arc.
                                if ((radioButton18.Checked == false) && (incannedcycle == false))
                                {
                                    // Unnumbered output is one combined X and Z lead-in followed
                                    // by the arc. No move to the next row's shifted start is
                                    // written here.
                                    textBox9.Text += "G01" + thegcodeaxisxdiff + thegcodeaxis + " F" + thisfeed + "\r\nG0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                }
                            }

                            // Later arcs write a single numbered block and advance N by one
                            // increment, for example 120 to 130.
                            if (i > rowint)
                            {
                                // lineM and slopeB are form members last set by a line row. After
                                // a line, this diagnostic shows that line's slope and intercept.
                                anglecodetextBox.Text += "gg222G02 +1 <" + differangle.ToString("0.0##") + "toolRadius=" + thistooldiameter.ToString("0.0##") + "Xradiusend=" + otherxtoolstart.ToString("0.0##") + " Zradiusend=" + otherztoolstart.ToString("0.0##") + "TPR" + tpR.ToString("0.0##") + " M" + lineM.ToString("0.0##") + " B" + slopeB.ToString("0.0##") + "\r\n";

                                // After a line row, an inside arc is written with a G01 to the
                                // shifted next start right after it, and an outside arc is written
                                // alone. In numbered mode only the arc block gets an N.
                                if (cutarray[i - 1, 0] == 1)
                                {
                                    if (inside == true)
                                    {
                                        if ((radioButton18.Checked == true) || (incannedcycle == true))
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);
                                            int numberN = Int32.Parse(NtextBox.Text);
                                            string Ntext = "N" + numberN;
                                            string Ntexttwo = "N" + (increment + numberN);
                                            NtextBox.Text = ((increment) + numberN).ToString();

                                            textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n G01" + xstarttooltwo + zstarttooltwo + " F" + thisfeed + "\r\n";
                                        }

                                        if ((radioButton18.Checked == false) && (incannedcycle == false))
                                        {
                                            textBox9.Text += "G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n G01" + xstarttooltwo + zstarttooltwo + " F" + thisfeed + "\r\n";
                                        }
                                    }

                                    if (outside == true)
                                    {
                                        if ((radioButton18.Checked == true) || (incannedcycle == true))
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);
                                            int numberN = Int32.Parse(NtextBox.Text);
                                            string Ntext = "N" + numberN;
                                            string Ntexttwo = "N" + (increment + numberN);
                                            NtextBox.Text = ((increment) + numberN).ToString();

                                            textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                        }

                                        if ((radioButton18.Checked == false) && (incannedcycle == false))
                                        {
                                            textBox9.Text += "G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                        }
                                    }
                                }

                                // After an arc or any other non-line row, inside and outside write
                                // identical single arc blocks. With neither flag set, no block is
                                // written for this arc.
                                if (cutarray[i - 1, 0] != 1)
                                {
                                    if (inside == true)
                                    {
                                        if ((radioButton18.Checked == true) || (incannedcycle == true))
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);
                                            int numberN = Int32.Parse(NtextBox.Text);
                                            string Ntext = "N" + numberN;
                                            NtextBox.Text = ((increment) + numberN).ToString();

                                            textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                        }

                                        if ((radioButton18.Checked == false) && (incannedcycle == false))
                                        {
                                            textBox9.Text += "G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                        }
                                    }

                                    if (outside == true)
                                    {
                                        if ((radioButton18.Checked == true) || (incannedcycle == true))
                                        {
                                            increment = Int32.Parse(incrementtextBox.Text);
                                            int numberN = Int32.Parse(NtextBox.Text);
                                            string Ntext = "N" + numberN;
                                            NtextBox.Text = ((increment) + numberN).ToString();

                                            textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                        }

                                        if ((radioButton18.Checked == false) && (incannedcycle == false))
                                        {
                                            textBox9.Text += "G0" + g0_g01_g2_g3 + xtoolstarttext + ztoolstarttext + " R" + fourthangle.ToString("0.0###") + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                        }
                                    }
                                }
                            }
                        }

                        // This section handles line rows, code 1. Like arcs, they read the
                        // following row.
                        if (cutarray[i, 0] == 1)
                        {
                            // The previous finish point is kept for the slope between successive
                            // line finishes.
                            double oldfinishx = finishx;
                            double oldfinishy = finishy;
                            // The code is 1, so every block from this branch prints G01.
                            double g0_g01_g2_g3 = cutarray[i, 0];
                            double startx = cutarray[i, 1];
                            double starty = cutarray[i, 2];
                            double endx = cutarray[i, 3];
                            double endy = cutarray[i, 4];
                            double lineangle = cutarray[i, 5];
                            double thisfeed = thispatternfeed;
                            double thistooldiameter = ToolDiameter;
                            // angletwo starts as the following row's angle and is replaced below
                            // when that row is not a line at a new angle.
                            double angletwo = cutarray[i + 1, 5];
                            double halfangle = 0;
                            double insideangle = 0;
                            // The reversed line angle is not wrapped: 30 gives 210, and 200 gives
                            // 380.
                            double angleone = lineangle + 180;

                            // Unlike the arc branch, Z stock is applied here before plus and minus
                            // are checked, so it is added even when neither flag is set. X stock
                            // still needs one of them.
                            if (cutarray[endpatterint - 2, 4] < cutarray[rowint + 1, 2])
                            {
                                starty = starty + stockamountZ;
                                endy = endy + stockamountZ;
                            }

                            if (cutarray[endpatterint - 2, 4] > cutarray[rowint + 1, 2])
                            {
                                starty = starty - stockamountZ;
                                endy = endy - stockamountZ;
                            }

                            if (plus == true)
                            {
                                startx = startx + stockamount;
                                endx = endx + stockamount;
                            }

                            if (minus == true)
                            {
                                startx = startx - stockamount;
                                endx = endx - stockamount;
                            }

                            // The computed bisector is replaced by a perpendicular built from the
                            // reversed line angle in these cases: the next row is the end marker,
                            // the next row is an arc, or the next line is parallel or opposite.
                            // The angle tests are exact, so 10° against 190° matches, but 0°
                            // against 359.999° does not.
                            if ((cutarray[i + 1, 0] == 9123) || (cutarray[i + 1, 0] == 3) || (cutarray[i + 1, 0] == 2) || (Math.Abs(cutarray[i + 1, 5] - cutarray[i, 5]) == 0) || (Math.Abs(cutarray[i + 1, 5] - cutarray[i, 5]) == 180))
                            {
                                // With lineangle 30, angleone is 210. For plus, falling Z gives
                                // 120, rising Z gives 300, and equal Z keeps the default 120.
                                if (plus == true)
                                {
                                    angletwo = angleone - 90;
                                    if (starty > endy)
                                    {
                                        angletwo = angleone - 90;
                                    }

                                    if (starty < endy)
                                    {
                                        angletwo = angleone + 90;
                                    }
                                }

                                // For minus with lineangle 30, the default is 300, falling Z gives
                                // lineangle + 90 = 120, and rising Z gives -60.
                                if (minus == true)
                                {
                                    angletwo = angleone + 90;
                                    if (starty > endy)
                                    {
                                        angletwo = lineangle + 90;
                                    }

                                    if (starty < endy)
                                    {
                                        angletwo = lineangle - 90;
                                    }
                                }
                            }

                            // anglethree is the average of the two angles, and anglefour turns it
                            // a quarter turn. For example, 30° and 120° give 75°, so anglefour is
                            // -15°, or 165° for plus with tooledge 3.
                            double anglethree = (lineangle + angletwo) / 2;
                            double anglefour = anglethree - 90;
                            if ((plus == true) && (tooledge == 3))
                            {
                                anglefour = anglethree + 90;
                            }

                            if (minus == true)
                            {
                                anglefour = anglethree + 90;
                                // Minus with tooledge 3 on the last line takes anglefour from the
                                // reversed line angle instead: lineangle 30 gives 210 - 90 = 120.
                                if ((tooledge == 3) && (cutarray[i + 1, 0] == 9123))
                                {
                                    anglefour = angleone - 90;
                                }
                            }

                            // toolhyp is the tool diameter over the sine of anglefour, so the sine
                            // on the next line multiplies it back and xtoolcorner equals the
                            // diameter itself. ytoolcorner becomes the diameter times the
                            // cotangent. With diameter 0.4 and anglefour 45°, toolhyp is about
                            // 0.566 and both corner values are 0.4. If anglefour is a multiple of
                            // 180°, the sine is zero and toolhyp is infinite; double division does
                            // not throw, so the corners come out as NaN or infinity.
                            double toolhyp = thistooldiameter / Math.Sin(anglefour * 0.017453292519943295);
                            double xtoolcorner = Math.Sin(anglefour * 0.017453292519943295) * toolhyp;
                            double ytoolcorner = Math.Cos(anglefour * 0.017453292519943295) * toolhyp;
                            if (tooledge == 3)
                            {
                                if (minus == true)
                                {
                                    // For minus with tooledge 3, the two corner values swap. At
                                    // anglefour 60 with tool 0.4, toolhyp is about 0.462, so
                                    // xtoolcorner becomes cos 60 × 0.462 = 0.231 and ytoolcorner
                                    // becomes 0.4.
                                    xtoolcorner = Math.Cos(anglefour * 0.017453292519943295) * toolhyp;
                                    ytoolcorner = Math.Sin(anglefour * 0.017453292519943295) * toolhyp;
                                }
                            }

                            double toolgap = ytoolcorner;
                            // X values in the blocks are diameters, so each X offset is doubled.
                            // With xtoolcorner equal to the diameter d, the plus form endx + 2d -
                            // 2d leaves the corner X at endx.
                            double xcornerend = 2 * xtoolcorner + endx - 2 * thistooldiameter;
                            double ycornerend = endy + ytoolcorner;
                            // Taking ytoolcorner 0.231 with plus, endy -10 and tool 0.4: tooledge
                            // 1 gives -10.169, tooledge 2 gives -10.231, and tooledge 3 gives
                            // -9.831. Any other tooledge keeps the default -9.769.
                            if (tooledge == 1)
                            {
                                toolgap = ytoolcorner;
                                ycornerend = endy + Math.Abs(ytoolcorner) - thistooldiameter;
                                if (minus == true)
                                {
                                    ycornerend = endy - ytoolcorner - thistooldiameter;
                                }
                            }

                            if (tooledge == 2)
                            {
                                toolgap = ytoolcorner;
                                ycornerend = endy - ytoolcorner;
                            }

                            if (tooledge == 3)
                            {
                                toolgap = ytoolcorner + thistooldiameter;
                                ycornerend = endy - Math.Abs(ytoolcorner) + thistooldiameter;
                                if (minus == true)
                                {
                                    ycornerend = endy - Math.Abs(ytoolcorner) + thistooldiameter;
                                }
                            }

                            if (plus == true)
                            {
                                xcornerend = endx + 2 * xtoolcorner - 2 * thistooldiameter;
                                if (tooledge == 3)
                                {
                                    xcornerend = endx + Math.Abs(2 * xtoolcorner) - 2 * thistooldiameter;
                                }
                            }

                            // With xtoolcorner equal to the tool value, minus also leaves X at
                            // endx. For minus with tooledge 3 at anglefour 60, 30 - 0.462 + 0.8
                            // gives 30.338.
                            if (minus == true)
                            {
                                xcornerend = endx - 2 * xtoolcorner + 2 * thistooldiameter;
                                if (tooledge == 3)
                                {
                                    xcornerend = endx - Math.Abs(2 * xtoolcorner) + 2 * thistooldiameter;
                                }
                            }

                            // The sum's absolute value is wrapped only once, so results from 360
                            // to 719 are reduced and anything larger is not.
                            insideangle = Math.Abs(angleone + angletwo);
                            double tangentlength = thistooldiameter / Math.Tan((lineangle + halfangle) * Math.PI / 180);
                            if (insideangle >= 360)
                            {
                                insideangle = insideangle - 360;
                            }

                            halfangle = anglefour;
                            // tanhyp equals the diameter over the absolute sine of halfangle.
                            // Diameter 0.4 at 45° gives a tangent length of 0.4 and tanhyp 0.566.
                            tangentlength = thistooldiameter / Math.Tan(halfangle * Math.PI / 180);
                            double tanhyp = Math.Sqrt(tangentlength * tangentlength + thistooldiameter * thistooldiameter);
                            // Traced with lineangle 30 and a next angle of 120 for plus: anglefour
                            // is -15, tangentlength is 0.4 / tan(-15°) = -1.493 and tanhyp is
                            // 1.546. The inside angle is 210 + 120 = 330, so xfinishgap is -0.773
                            // and yfinishgap is 1.338.
                            double xfinishgap = Math.Sin(insideangle * 0.017453292519943295) * tanhyp;
                            double yfinishgap = Math.Cos(insideangle * 0.017453292519943295) * tanhyp;
                            string xstartcode = "";
                            string zstartcode = "";
                            double startangle = lineangle;
                            // Without a local declaration, these lines write the form's xtoolstart
                            // and ytoolstart. At lineangle 30 with tool 0.4, they become 0.2 and
                            // 0.346, and xatzzero becomes 0.173.
                            xtoolstart = Math.Sin(startangle * 0.017453292519943295) * thistooldiameter;
                            ytoolstart = Math.Cos(startangle * 0.017453292519943295) * thistooldiameter;
                            // xatzzero works out to sin × cos × diameter of the line angle.
                            double xatzzero = Math.Sin(startangle * 0.017453292519943295) * ytoolstart;
                            double perpangle = angleone - 90;
                            // Only one turn is added, so angles down to -360 are brought into
                            // range.
                            if (lineangle < 0)
                            {
                                lineangle = lineangle + 360;
                            }

                            // Start bands for plus are 0–45, between 45 and 225, and between 225
                            // and 360. Exactly 225, or anything above 360, matches none of them,
                            // so odxstart keeps its earlier value.
                            if ((plus == true) && (i == rowint))
                            {
                                if ((lineangle >= 0) && (lineangle <= 45) && (i == rowint))
                                {
                                    // At lineangle 30 with startx 20 and tool 0.4, xstartplusxtool
                                    // is 19.8 and odxstart is 19.8 + 0.173 - 0.4 = 19.573. Z is
                                    // the stock-adjusted start Z.
                                    xstartplusxtool = startx - xtoolstart;
                                    odxstart = xstartplusxtool + xatzzero - thistooldiameter;
                                    xstartcode = " X" + odxstart.ToString("0.0###");
                                    ystartplusytool = starty;
                                    idzstart = ystartplusytool;
                                    zstartcode = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = false;
                                    rightsideoftool = true;
                                    infoanglelabel.Text = "right12";
                                }

                                if ((lineangle > 45) && (lineangle < 225) && (i == rowint))
                                {
                                    // At lineangle 90, xtoolstart is 0.4 and xatzzero is nearly 0,
                                    // so a start X of 20 gives 19.6.
                                    xstartplusxtool = startx - xtoolstart;
                                    odxstart = xstartplusxtool - xatzzero;
                                    xstartcode = " X" + odxstart.ToString("0.0###");
                                    ystartplusytool = starty;
                                    idzstart = ystartplusytool;
                                    zstartcode = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = true;
                                    rightsideoftool = false;
                                    infoanglelabel.Text = "left1";
                                }

                                if ((lineangle > 225) && (lineangle <= 360) && (i == rowint))
                                {
                                    xstartplusxtool = xtoolstart + startx;
                                    odxstart = xstartplusxtool - xatzzero - thistooldiameter;
                                    xstartcode = " X" + odxstart.ToString("0.0###");
                                    ystartplusytool = ytoolstart;
                                    idzstart = ystartplusytool;
                                    zstartcode = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = false;
                                    rightsideoftool = true;
                                    infoanglelabel.Text = "right222";
                                }

                                // When no band matched, only X is rebuilt here. zstartcode stays
                                // empty, so the opening block names X alone.
                                xstartcode = " X" + odxstart.ToString("0.0###");
                            }

                            // For minus, 225 falls in the third band, and exactly 360 matches
                            // none.
                            if ((minus == true) && (i == rowint))
                            {
                                if ((lineangle <= 45) && (lineangle >= 0) && (i == rowint))
                                {
                                    // Only this band turns the offset a quarter turn before using
                                    // it. xatzzero was already computed from the unturned angle.
                                    // At lineangle 0 with startx 20 and tool 0.4, 20 - 0.4 - 0 +
                                    // 0.4 gives back 20.
                                    xtoolstart = Math.Sin((lineangle + 90) * 0.017453292519943295) * thistooldiameter;
                                    ytoolstart = Math.Cos((lineangle + 90) * 0.017453292519943295) * thistooldiameter;
                                    xstartplusxtool = startx - xtoolstart;
                                    idxstart = xstartplusxtool - xatzzero + thistooldiameter;
                                    xstartcode = " X" + idxstart.ToString("0.0###");
                                    ystartplusytool = starty;
                                    idzstart = ystartplusytool;
                                    zstartcode = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = false;
                                    rightsideoftool = true;
                                    infoanglelabel.Text = "Right200";
                                }

                                if ((lineangle > 45) && (lineangle < 225) && (i == rowint))
                                {
                                    // Here the unturned xtoolstart is added. At lineangle 90 with
                                    // startx 20 and tool 0.4, this gives 20.4 + 0.4 = 20.8.
                                    xstartplusxtool = startx + xtoolstart;
                                    idxstart = xstartplusxtool - xatzzero + thistooldiameter;
                                    xstartcode = " X" + idxstart.ToString("0.0###");
                                    ystartplusytool = starty;
                                    idzstart = ystartplusytool;
                                    zstartcode = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = false;
                                    rightsideoftool = true;
                                    infoanglelabel.Text = "Right11";
                                }

                                if ((lineangle < 360) && (lineangle >= 225) && (i == rowint))
                                {
                                    xstartplusxtool = startx - xtoolstart;
                                    ystartplusytool = starty;
                                    idxstart = xstartplusxtool - xatzzero + thistooldiameter;
                                    xstartcode = " X" + idxstart.ToString("0.0###");
                                    idzstart = ystartplusytool;
                                    zstartcode = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = true;
                                    rightsideoftool = false;
                                    if ((minus == true) && (tooledge == 3))
                                    {
                                        // At lineangle 300 with startx 20 and tool 0.4, xtoolstart
                                        // is -0.346 and xatzzero is -0.069. xstartplusxtool is
                                        // 20.346, so the usual 20.816 is replaced by 20.346 -
                                        // 0.069 = 20.277.
                                        idxstart = xstartplusxtool - Math.Abs(xatzzero);
                                        xstartcode = " X" + idxstart.ToString("0.0###");
                                    }

                                    infoanglelabel.Text = "left111";
                                }

                                xstartcode = " X" + idxstart.ToString("0.0###");
                            }

                            // The last line of the pattern keeps its finish Z at the end point.
                            // Earlier lines are offset along the inside angle.
                            if (plus == true)
                            {
                                // With the finish gaps traced above, plus gives finishx = endx +
                                // 0.773 and finishy = endy - 1.338. Minus adds each gap instead.
                                finishx = endx - xfinishgap;
                                finishy = endy;
                                if (cutarray[i + 1, 0] != 9123)
                                {
                                    finishy = endy - yfinishgap;
                                }
                            }

                            if (minus == true)
                            {
                                finishx = endx + xfinishgap;
                                finishy = endy;
                                if (cutarray[i + 1, 0] != 9123)
                                {
                                    finishy = endy + yfinishgap;
                                }
                            }

                            if (plus == true)
                            {
                                perpangle = angleone - 90;
                            }

                            if (minus == true)
                            {
                                perpangle = angleone + 90;
                            }

                            // A following arc moves the finish point onto that arc's offset start.
                            // The stock added to finishx here is replaced below. The arc's side is
                            // worked out the same way as for an arc row, from its own start and
                            // end.
                            if ((cutarray[i + 1, 0] == 3) || (cutarray[i + 1, 0] == 2))
                            {
                                // The following arc's radius, ends and center come from row i + 1,
                                // from the same columns an arc row reads for itself.
                                double nextradius = cutarray[i + 1, 10];
                                double nextstartx = cutarray[i + 1, 1];
                                double nextendx = cutarray[i + 1, 3];
                                double nextstarty = cutarray[i + 1, 2];
                                double nextendy = cutarray[i + 1, 4];
                                double nextcenterz = cutarray[i + 1, 8];
                                double nextcentery = cutarray[i + 1, 9];
                                double nextangle = cutarray[i, 12];
                                double nextlastdwell = cutarray[i, 13];
                                double nexttoolpathradius = nextradius;
                                // These flags are local, so classifying the next arc leaves the
                                // form's inside and outside untouched until the loop reaches that
                                // row. The tests use row i + 1's raw columns, without stock.
                                bool nextinside = false;
                                bool nextoutside = false;
                                double nextxstart = cutarray[i + 1, 1];
                                double nextxend = cutarray[i + 1, 3];
                                double nextzstart = cutarray[i + 1, 2];
                                double nextzend = cutarray[i + 1, 4];
                                if (plus == true)
                                {
                                    finishx = finishx + stockamount;
                                    xcornerend = xcornerend + stockamount;
                                }

                                if (minus == true)
                                {
                                    finishx = finishx - stockamount;
                                    xcornerend = xcornerend - stockamount;
                                }

                                if (cutarray[i + 1, 0] == 2)
                                {
                                    if (plus == true)
                                    {
                                        if ((nextzstart < nextzend) && (plus == true))
                                        {
                                            nextinside = false;
                                            nextoutside = true;
                                            textBox31.Text += "plus G1 + 1 sy<ey";
                                        }

                                        if ((nextzstart > nextzend) && (plus == true))
                                        {
                                            nextinside = true;
                                            nextoutside = false;
                                            textBox31.Text += "plus G1 + 1sy>ey";
                                        }

                                        if ((nextzstart == nextzend) && (nextxstart < nextxend) && (plus == true))
                                        {
                                            nextinside = true;
                                            nextoutside = false;
                                            textBox31.Text += "plus sx>ex";
                                        }

                                        if ((nextzstart == nextzend) && (nextxstart > nextxend) && (plus == true))
                                        {
                                            nextinside = false;
                                            nextoutside = true;
                                            textBox31.Text += "plus sx>ex";
                                        }
                                    }

                                    if (minus == true)
                                    {
                                        if (nextzstart > nextzend)
                                        {
                                            nextinside = false;
                                            nextoutside = true;
                                        }

                                        if (nextzstart < nextzend)
                                        {
                                            nextinside = true;
                                            nextoutside = false;
                                        }

                                        if ((nextzstart == nextzend) && (nextxstart < nextxend))
                                        {
                                            nextinside = true;
                                            nextoutside = false;
                                        }

                                        if ((nextzstart == nextzend) && (nextxstart > nextxend))
                                        {
                                            nextinside = false;
                                            nextoutside = true;
                                        }
                                    }
                                }

                                if (cutarray[i + 1, 0] == 3)
                                {
                                    if (plus == true)
                                    {
                                        if ((nextzstart > nextzend) && (plus == true))
                                        {
                                            nextinside = false;
                                            nextoutside = true;
                                            textBox31.Text += "    if (StartZ > EndZ && plus == true)    ";
                                        }

                                        if ((nextzstart < nextzend) && (plus == true))
                                        {
                                            nextinside = true;
                                            nextoutside = false;
                                        }

                                        if ((nextzstart == nextzend) && (nextxstart > nextxend) && (plus == true))
                                        {
                                            nextinside = true;
                                            nextoutside = false;
                                        }

                                        if ((nextzstart == nextzend) && (nextxstart < nextxend) && (plus == true))
                                        {
                                            nextinside = false;
                                            nextoutside = true;
                                        }
                                    }

                                    if (minus == true)
                                    {
                                        if (nextzstart < nextzend)
                                        {
                                            nextinside = false;
                                            nextoutside = true;
                                        }

                                        if (nextzstart > nextzend)
                                        {
                                            nextinside = true;
                                            nextoutside = false;
                                        }

                                        if ((nextzstart == nextzend) && (nextxstart > nextxend))
                                        {
                                            nextinside = true;
                                            nextoutside = false;
                                        }

                                        if ((nextzstart == nextzend) && (nextxstart < nextxend))
                                        {
                                            nextinside = false;
                                            nextoutside = true;
                                        }
                                    }
                                }

                                // The corner offset uses the wrapped line angle. At 90° with tool
                                // 0.4, xnextcorner is 0.4, so plus gives endx + 0.8 - 0.8 = endx,
                                // and minus with tooledge 3 gives endx + 0.8.
                                double xnextcorner = Math.Sin(lineangle * 0.017453292519943295) * thistooldiameter;
                                double znextcorner = Math.Cos(lineangle * 0.017453292519943295) * thistooldiameter;
                                if (plus == true)
                                {
                                    finishx = endx + 2 * xnextcorner - 2 * thistooldiameter;
                                }

                                if (minus == true)
                                {
                                    finishx = endx;
                                    if (tooledge == 3)
                                    {
                                        finishx = endx + 2 * xnextcorner;
                                    }
                                }

                                // At lineangle 180 with tool 0.4, znextcorner is -0.4. Tooledge 2
                                // and 3 both give endy + 0.4. Tooledge 1 gives endy - 0.8 for an
                                // inside arc and endy for an outside arc. With tooledge 1 and
                                // neither flag, finishy is not changed here.
                                if (tooledge == 1)
                                {
                                    if (nextinside == true)
                                    {
                                        finishy = endy + znextcorner - thistooldiameter;
                                    }

                                    if (nextoutside == true)
                                    {
                                        finishy = endy - znextcorner - thistooldiameter;
                                    }
                                }

                                if (tooledge == 2)
                                {
                                    finishy = endy - znextcorner;
                                }

                                if (tooledge == 3)
                                {
                                    finishy = endy + Math.Abs(znextcorner);
                                    textBox31.Text += "\r\nfinishy=\r\n";
                                }

                                // This is the same radius rule as an arc row: radius 3 with tool
                                // 0.5 gives 2.5 inside and 3.5 outside. With neither flag set, the
                                // raw radius is kept.
                                if (nextinside == true)
                                {
                                    nexttoolpathradius = nextradius - thistooldiameter;
                                }

                                if (nextoutside == true)
                                {
                                    nexttoolpathradius = nextradius + thistooldiameter;
                                }

                                // The angle comes from column 12 of this line row, not from the
                                // arc row.
                                double xnextstart = Math.Sin(nextangle * 0.017453292519943295) * (nextradius - stockamount / 2) * 2;
                                double znextstart = Math.Cos(nextangle * 0.017453292519943295) * (nexttoolpathradius - stockamountZ);
                                textBox31.Text += "  beforeztoolstart=" + znextstart.ToString() + " \r\n  ";
                                if (plus == true)
                                {
                                    // At angle 30, radius 5 and stock 0.2, the raw X is 4.9. With
                                    // a center of 20, plus gives 24.5, and minus gives 24.9. An
                                    // outside plus arc with rising X then drops another 0.4 to
                                    // 24.1.
                                    xnextstart = nextcentery + xnextstart - thistooldiameter;
                                }

                                if (minus == true)
                                {
                                    xnextstart = nextcentery + xnextstart;
                                }

                                if (nextinside == true)
                                {
                                    if (nextzstart < nextzend)
                                    {
                                        znextstart = nextcenterz + znextstart + thistooldiameter;
                                    }

                                    if (nextzstart > nextzend)
                                    {
                                        znextstart = nextcenterz - znextstart - thistooldiameter;
                                    }
                                }

                                if (nextoutside == true)
                                {
                                    if (plus == true)
                                    {
                                        if (nextzstart > nextzend)
                                        {
                                            znextstart = nextcenterz + znextstart - thistooldiameter;
                                        }

                                        if (nextxstart < nextxend)
                                        {
                                            xnextstart = xnextstart - thistooldiameter;
                                        }
                                    }
                                }

                                textBox31.Text += "  xtoolstart=" + xtoolstart.ToString() + "     zcenter=" + nextcenterz.ToString() + "     znextstart=" + znextstart.ToString("0.0##") + "    nexttoolpathradius=" + nexttoolpathradius.ToString() + "  angle=" + lineangle.ToString() + "  \r\n ";
                                // An outside arc starts the next move at its computed start point.
                                // An inside arc starts at the line end plus the corner offset.
                                if (nextoutside == true)
                                {
                                    // Either flag replaces the finish point set above by tooledge.
                                    // That value is kept only when the arc's direction set neither
                                    // flag.
                                    finishy = znextstart;
                                    finishx = xnextstart;
                                    textBox31.Text += "\r\n   nextoutside == true\r\n";
                                }

                                if (nextinside == true)
                                {
                                    finishy = endy + znextcorner;
                                    finishx = endx + xnextcorner;
                                }
                            }

                            textBox31.Text += "   finishy   " + finishy.ToString("0.0###") + " finishx =" + finishx.ToString("0.0###");
                            string xfinishcode = " X" + finishx.ToString("0.0###");
                            string zfinishcode = " Z" + finishy.ToString("0.0###");
                            // xcode and ycode are assigned without a local declaration, so they
                            // are form members and keep the last line row's corner after the
                            // method returns.
                            xcode = " X" + xcornerend.ToString("0.0###");
                            ycode = " Z" + ycornerend.ToString("0.0###");
                            // An axis word is dropped when that coordinate does not change,
                            // compared exactly, so a purely radial or purely axial move names one
                            // axis.
                            if (startx == endx)
                            {
                                xcode = "";
                                xfinishcode = "";
                            }

                            if (starty == endy)
                            {
                                ycode = "";
                                zfinishcode = "";
                            }

                            // This appends the row's intermediate angles and offsets to
                            // isclosedtextBox for inspection. Nothing in that text reaches the
                            // program.
                            isclosedtextBox.Text += "xatz0" + xatzzero.ToString("0.0###") + "startX=" + startx.ToString("0.0##") + "Xstart=" + xtoolstart.ToString("0.0##") + " Ystart=" + ytoolstart.ToString("0.0####") + "  <1" + angleone.ToString("0.0#") + "  <4=" + anglefour.ToString("0.0##") + "  <2=" + angletwo.ToString("0.0##") + " <InT= " + insideangle.ToString("0.0##") + " halfangl=" + halfangle.ToString("0.0##") + " thyp=" + tanhyp.ToString("0.0##") + "\r\n";
                            textBox31.Text += "<1=" + angleone.ToString("0.0#") + "<2=" + angletwo.ToString("0.0#") + "<3=" + anglethree.ToString("0.0#") + "<4=" + anglefour.ToString("0.0#") + "  XC+Endr=" + xcornerend.ToString("0.0##") + "  YC+End=" + ycornerend.ToString("0.0##") + "\r\n  XtoolC=" + xtoolcorner.ToString("0.0##") + "  YtoolC=" + ytoolcorner.ToString("0.0##") + "\r\n";

                            // Only the first move row takes lineM and slopeB from the band start
                            // point in xstartplusxtool and ystartplusytool. Middle lines use the
                            // previous finish point instead.
                            if (i == rowint)
                            {
                                // For a vertical move, the division gives infinity or NaN, and
                                // slopeB holds the X position instead of an intercept.
                                if (finishx - xstartplusxtool != 0)
                                {
                                    // From a start of X 19.8, Z 0 to a finish of X 21.8, Z -4,
                                    // lineM is -4 / 2 = -2 and slopeB is 0 + 2 × 19.8 = 39.6.
                                    lineM = (finishy - ystartplusytool) / (finishx - xstartplusxtool);
                                    slopeB = ystartplusytool - lineM * xstartplusxtool;
                                }

                                if (finishx - xstartplusxtool == 0)
                                {
                                    lineM = (finishy - ystartplusytool) / (finishx - xstartplusxtool);
                                    slopeB = xstartplusxtool;
                                }

                                // The first line replaces the diagnostic text; later rows append
                                // to it.
                                anglecodetextBox.Text = "2121G0" + g0_g01_g2_g3 + xstartcode + zstartcode + "  EndY" + endy.ToString("0.0##") + " F" + thisfeed + "\r\n";
                                // The opening block is a G01 to the band start, built from
                                // xstartcode and zstartcode. In numbered mode it advances N by one
                                // increment.
                                if ((radioButton18.Checked == true) || (incannedcycle == true))
                                {
                                    increment = Int32.Parse(incrementtextBox.Text);
                                    int numberN = Int32.Parse(NtextBox.Text);
                                    string Ntext = "N" + numberN;
                                    NtextBox.Text = (increment + numberN).ToString();

                                    textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xstartcode + zstartcode + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                }

                                if ((radioButton18.Checked == false) && (incannedcycle == false))
                                {
                                    textBox9.Text += "G0" + g0_g01_g2_g3 + xstartcode + zstartcode + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                }

                                // When an arc follows the first line, a second block goes to the
                                // arc's offset start in finishx and finishy. This path writes no
                                // corner block.
                                if ((cutarray[i + 1, 0] == 3) || (cutarray[i + 1, 0] == 2))
                                {
                                    // twomoves, xtwomovestring and ztwomovestring are form
                                    // members. Here they are only read, and the flag is cleared.
                                    if ((radioButton18.Checked == true) || (incannedcycle == true))
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);
                                        int numberN = Int32.Parse(NtextBox.Text);
                                        string Ntext = "N" + numberN;
                                        NtextBox.Text = (increment + numberN).ToString();

                                        textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xfinishcode + zfinishcode + " F" + thisfeed + "\r\n";
                                        // twomoves is written once and then cleared. Both blocks
                                        // carry the same N value.
                                        if (twomoves == true)
                                        {
                                            textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xtwomovestring + ztwomovestring + " F" + thisfeed + "\r\n";
                                            twomoves = false;
                                        }
                                    }

                                    if ((radioButton18.Checked == false) && (incannedcycle == false))
                                    {
                                        textBox9.Text += "G0" + g0_g01_g2_g3 + xfinishcode + zfinishcode + " F" + thisfeed + "\r\n";
                                        if (twomoves == true)
                                        {
                                            textBox9.Text += "G0" + g0_g01_g2_g3 + xtwomovestring + ztwomovestring + " F" + thisfeed + "\r\n";
                                            twomoves = false;
                                        }
                                    }
                                }
                            }

                            // Middle lines end at the corner point unless an arc follows, in which
                            // case they end at the arc's start.
                            if ((i > rowint) && (cutarray[i + 1, 0] != 9123))
                            {
                                anglecodetextBox.Text += "221G0" + g0_g01_g2_g3 + debugcodex + debugcodey + zfinishcode + " F" + thisfeed + "\r\n";
                                if (finishx - oldfinishx != 0)
                                {
                                    // From a previous finish of X 20, Z 0 to a new finish of X 22,
                                    // Z -4, lineM is -2 and slopeB is -4 + 2 × 22 = 40.
                                    lineM = (finishy - oldfinishy) / (finishx - oldfinishx);
                                    slopeB = finishy - lineM * finishx;
                                }

                                if (finishx - oldfinishx == 0)
                                {
                                    lineM = (finishy - oldfinishy) / (finishx - oldfinishx);
                                    slopeB = finishx;
                                }

                                // When a line follows, the block goes to the corner. If start and
                                // end match in both X and Z, both axis words are empty and the
                                // block carries only the code and the feed.
                                if ((cutarray[i + 1, 0] != 3) && (cutarray[i + 1, 0] != 2))
                                {
                                    if ((radioButton18.Checked == true) || (incannedcycle == true))
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);
                                        int numberN = Int32.Parse(NtextBox.Text);
                                        string Ntext = "N" + numberN;
                                        NtextBox.Text = (increment + numberN).ToString();

                                        textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xcode + ycode + " F" + thisfeed + "\r\n";
                                    }

                                    if ((radioButton18.Checked == false) && (incannedcycle == false))
                                    {
                                        textBox9.Text += "G0" + g0_g01_g2_g3 + xcode + ycode + " F" + thisfeed + "\r\n";
                                    }
                                }

                                if ((cutarray[i + 1, 0] == 3) || (cutarray[i + 1, 0] == 2))
                                {
                                    if ((radioButton18.Checked == true) || (incannedcycle == true))
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);
                                        int numberN = Int32.Parse(NtextBox.Text);
                                        string Ntext = "N" + numberN;
                                        NtextBox.Text = (increment + numberN).ToString();

                                        textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xfinishcode + zfinishcode + " F" + thisfeed + "\r\n";
                                        if (twomoves == true)
                                        {
                                            textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xtwomovestring + ztwomovestring + " F" + thisfeed + "\r\n";
                                            twomoves = false;
                                        }
                                    }

                                    if ((radioButton18.Checked == false) && (incannedcycle == false))
                                    {
                                        textBox9.Text += "G0" + g0_g01_g2_g3 + xfinishcode + zfinishcode + " F" + thisfeed + "\r\n";
                                        if (twomoves == true)
                                        {
                                            textBox9.Text += "G0" + g0_g01_g2_g3 + xtwomovestring + ztwomovestring + " F" + thisfeed + "\r\n";
                                            twomoves = false;
                                        }
                                    }
                                }
                            }

                            // A first line followed by another line or the end marker gets a
                            // second block to its corner point.
                            if ((cutarray[i + 1, 0] != 3) && (cutarray[i + 1, 0] != 2))
                            {
                                if (i == rowint)
                                {
                                    anglecodetextBox.Text += "11111G0" + g0_g01_g2_g3 + debugcodex + debugcodey + "  EndY" + endy.ToString("0.0##") + " F" + thisfeed + "B=" + slopeB.ToString("0.0#") + "\r\n";
                                    if ((radioButton18.Checked == true) || (incannedcycle == true))
                                    {
                                        increment = Int32.Parse(incrementtextBox.Text);
                                        int numberN = Int32.Parse(NtextBox.Text);
                                        string Ntext = "N" + numberN;
                                        NtextBox.Text = (increment + numberN).ToString();

                                        textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xcode + ycode + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                    }

                                    if ((radioButton18.Checked == false) && (incannedcycle == false))
                                    {
                                        textBox9.Text += "G0" + g0_g01_g2_g3 + xcode + ycode + " F" + thisfeed.ToString("0.0###") + "\r\n";
                                    }
                                }
                            }

                            // The last line before the end marker ends at its corner point.
                            if ((i > rowint) && (cutarray[i + 1, 0] == 9123))
                            {
                                // A pattern whose only move is a single line gets its corner block
                                // from the first-row branch above, because this branch needs i
                                // greater than rowint.
                                if ((radioButton18.Checked == true) || (incannedcycle == true))
                                {
                                    increment = Int32.Parse(incrementtextBox.Text);
                                    int numberN = Int32.Parse(NtextBox.Text);
                                    string Ntext = "N" + numberN;
                                    NtextBox.Text = (increment + numberN).ToString();

                                    textBox9.Text += Ntext + " G0" + g0_g01_g2_g3 + xcode + ycode + " F" + thisfeed + "\r\n";
                                }

                                if ((radioButton18.Checked == false) && (incannedcycle == false))
                                {
                                    textBox9.Text += "G0" + g0_g01_g2_g3 + xcode + ycode + " F" + thisfeed + "\r\n";
                                }
                            }

                            anglecodetextBox.Text += "lineM=" + lineM.ToString("0.0#") + "B=" + slopeB.ToString("0.0#") + "\r\n";
                        }

                        // Reaching the end marker clears the pattern state and the feed, so the
                        // next pattern must set a new feed. The loop exits after the increment.
                        if (cutarray[i, 0] == 9123)
                        {
                            startpattern = false;
                            thispatternfeed = 0;
                        }

                        i++;
                    }
                }
                catch
                {
                    // Parse failures, index errors and any other exception in the row loop end
                    // here. Blocks already appended stay in the program text.
                    MessageBox.Show("Value is in incorrest format");
                }
            }
            catch
            {
                // This catch is reached when the pattern keys are missing or cannot be cast to
                // int.
                MessageBox.Show("No Start or End Pattern");
            }
        }
    }
}
