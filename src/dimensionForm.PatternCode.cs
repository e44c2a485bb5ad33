/*
 * Turns one pattern of the cutarray table into G-code moves, with X written as a diameter. Each
 * move is offset from the drawn path by the tool diameter and, under plus or minus, by the
 * leave-stock amounts. runpattern2 locates the pattern through codestrings and walks its rows up
 * to the one coded 9123, building each arc (codes 2, 3) or line (code 1) move from that row and
 * the next. Moves go to textBox9, numbered by takeNcodes when radioButton18 is checked or
 * incannedcycle is set. Form fields such as plus, minus, inside, outside and finishx carry results
 * between rows, so rows must run in table order.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        // Takes count line numbers from the N box and advances it by count increments.
        private string[] takeNcodes(int count)
        {
            // The parsed increment is also stored in the form's increment field. int.Parse throws
            // on text that is not a whole number. When runpattern2 is the caller, that exception
            // ends its row loop and is reported by the loop's catch.
            increment = int.Parse(incrementtextBox.Text);
            int NcodeStart = int.Parse(NtextBox.Text);
            string[] Ncodes = new string[count];
            for (int n = 0; n < count; n++)
                Ncodes[n] = "N" + (NcodeStart + n * increment).ToString();
            // Writing the next free number back makes each call continue the sequence where the
            // last one stopped. Example: N box 100, increment 10, count 2 returns N100 and N110
            // and leaves 120 in the box.
            NtextBox.Text = (NcodeStart + count * increment).ToString();
            return Ncodes;
        }

        private void runpattern2()
        {
            // Start routines for generating G-code files.
            try //might not be a start or an end
            {
                int I1 = (int)(codestrings["startpattern" + runpatternint]); //second line of the pattern
                int I = (int)(codestrings["startpattern" + runpatternint]) - 1;
                // I22 is used only to choose the Z stock direction. The end Z two rows above it is
                // compared with the start Z of row I1 + 1.
                int I22 = (int)(codestrings["endpattern" + runpatternint]);//location of "end" statement

                // The plus/minus choice is refreshed only when that row holds 1123, using the
                // plusorminus entry named by its column 12. A value of 2 selects plus and -2
                // selects minus. Any other value leaves both flags as an earlier call set them.
                if (cutarray[I, 0] == 1123)
                {
                    int incpattern = (int)cutarray[I, 12];
                    if ((int)codestrings["plusorminus" + incpattern] == 2)
                    {
                        plus = true;
                        minus = false;
                        label90.Text = "Plus";
                    }
                    if ((int)codestrings["plusorminus" + incpattern] == -2)
                    {
                        plus = false;
                        minus = true;
                        label90.Text = "Minus";
                    }
                }
                // Any exception inside this try stops the walk and is reported, whether it comes
                // from parsing, from an index past the table or from bad row values. Moves already
                // appended to textBox9 stay there.
                try
                {
                    // Rows whose code is none of 1, 2 or 3 fall through both branches and are only
                    // passed over by the increment at the end of the body.
                    while (cutarray[I, 0] != 9123)//array number  9123 is the end of pattern statement
                    {
                        if ((cutarray[I, 0] == 2) || (cutarray[I, 0] == 3))
                        {
                            //Circle / Arc routine.
                            double circNUM = cutarray[I, 0];
                            // For arcs, columns 1 and 2 are start X and Z and columns 3 and 4 are
                            // end X and Z. Columns 8 and 9 are the centre Z and X, column 10 is
                            // the radius, and columns 12 and 13 are the start and end angles in
                            // degrees.
                            double StartX = cutarray[I, 1];
                            double StartY = cutarray[I, 2];
                            double EndX = cutarray[I, 3];
                            double EndY = cutarray[I, 4];
                            double zcenterplusvar = cutarray[I, 8];
                            double xcenterplusvar = cutarray[I, 9];
                            double validStartEndRad = cutarray[I, 10];
                            double sa1 = cutarray[I, 12];
                            double ea1 = cutarray[I, 13];
                            double thispatternfit = thispatternfeed;
                            double PlasmaDiam = ToolDiameter;
                            double xyradiusofarc = validStartEndRad;
                            // Column 5 of the following row is read whatever that row is, so a row
                            // must always follow the arc.
                            double nextlineangle = cutarray[I + 1, 5];
                            bool obtusecoodnextG02g2 = false;
                            bool acutecoodnextG02g2 = false;
                            // priorangle is the arc's direction at its end, kept within 0–360 and
                            // compared below with the next line's angle. G03 adds 90 and wraps
                            // from 270 up; G02 subtracts 90 and wraps below 90. Examples: G02
                            // ending at 45° gives 315; G03 ending at 300° gives 30.
                            double priorangle = cutarray[I, 13] + 90;
                            if (cutarray[I, 0] == 3)
                            {
                                priorangle = cutarray[I, 13] + 90;
                                if (cutarray[I, 13] >= 270)
                                    priorangle = cutarray[I, 13] - 270;
                            }
                            if (cutarray[I, 0] == 2)
                            {
                                priorangle = cutarray[I, 13] - 90;
                                if (cutarray[I, 13] < 90)
                                    priorangle = cutarray[I, 13] + 270;
                            }
                            if (plus)//   Accounts for stock removal
                            {
                                // X moves out by stockamount for plus and in for minus. Z rises by
                                // stockamountZ when the compared end Z lies below the first cut's
                                // start Z, and falls by it when above. When the two are equal, Z
                                // is not shifted.
                                StartX += stockamount;
                                EndX += stockamount;
                                if (cutarray[I22 - 2, 4] < (cutarray[I1 + 1, 2]))// Z endpoint is lower than the Z start point of the first cut of the pattern
                                {
                                    StartY += stockamountZ;
                                    EndY += stockamountZ;
                                }
                                if (cutarray[I22 - 2, 4] > (cutarray[I1 + 1, 2]))// Z endpoint is higher than the Z start point of the first cut of the pattern
                                {
                                    StartY -= stockamountZ;
                                    EndY -= stockamountZ;
                                }
                            }
                            // Minus moves X the other way but shifts Z by the same rule as plus.
                            if (minus)
                            {
                                StartX -= stockamount;
                                EndX -= stockamount;
                                if (cutarray[I22 - 2, 4] < (cutarray[I1 + 1, 2]))
                                {
                                    StartY += stockamountZ;
                                    EndY += stockamountZ;
                                }
                                if (cutarray[I22 - 2, 4] > (cutarray[I1 + 1, 2]))
                                {
                                    StartY -= stockamountZ;
                                    EndY -= stockamountZ;
                                }
                            }
                            // The path is worked out on the drawn arc and every point written is
                            // then moved by the stock, as the line rows do.
                            double stockX = EndX - cutarray[I, 3], stockZ = EndY - cutarray[I, 4];

                            // The stock-shifted start and end decide whether the tool runs inside
                            // the arc (smaller radius) or outside it (larger radius). For G02 with
                            // plus, rising Z gives outside and falling Z gives inside; at equal Z,
                            // increasing X gives inside. Minus mirrors the Z rule but keeps the X
                            // rule. If start and end coincide, no test matches and both flags keep
                            // their earlier values.
                            if (cutarray[I, 0] == 2)
                            {
                                // The tool side is set only on the pattern's first row, right for
                                // plus and left for minus. Later rows reuse whatever side that
                                // first row left.
                                if (plus && I == I1)
                                {
                                    rightsideoftool = true;
                                    leftsideoftool = false;
                                }
                                if (minus && I == I1)
                                {
                                    leftsideoftool = true;
                                    rightsideoftool = false;
                                }
                                if (plus)
                                {
                                    if (StartY < EndY)
                                    {
                                        inside = false;
                                        outside = true;
                                        textBox31.Text += "plus sy<ey";
                                    }
                                    if (StartY > EndY)
                                    {
                                        inside = true;
                                        outside = false;
                                        textBox31.Text += "plus sy>ey";
                                    }
                                    // At equal Z, comparing X settles the side for a flat arc. The
                                    // trace texts appended in this block only feed textBox31.
                                    if ((StartY == EndY) && (StartX < EndX))
                                    {
                                        inside = true;
                                        outside = false;
                                        textBox31.Text += "plus sx>ex";
                                    }
                                    if ((StartY == EndY) && (StartX > EndX))
                                    {
                                        inside = false;
                                        outside = true;
                                        textBox31.Text += "plus sx>ex";
                                    }
                                }
                                if (minus)//             Left
                                {
                                    if (StartY > EndY)
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                    if (StartY < EndY)
                                    {
                                        inside = true;
                                        outside = false;
                                    }
                                    if ((StartY == EndY) && (StartX < EndX))
                                    {
                                        inside = true;
                                        outside = false;
                                    }
                                    if ((StartY == EndY) && (StartX > EndX))
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                }
                            }
                            // For the same plus or minus choice, G03 applies the reverse of G02's
                            // rules. With plus, falling Z gives outside, rising Z gives inside,
                            // and equal Z with decreasing X gives inside. With minus, rising Z
                            // gives outside.
                            if (cutarray[I, 0] == 3)
                            {
                                if (plus && I == I1)
                                {
                                    rightsideoftool = true;
                                    leftsideoftool = false;
                                }
                                if (minus && I == I1)
                                {
                                    leftsideoftool = true;
                                    rightsideoftool = false;
                                }
                                if (plus)//               Right
                                {
                                    if (StartY > EndY && plus)
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                    if (StartY < EndY && plus)
                                    {
                                        inside = true;
                                        outside = false;
                                    }
                                    if ((StartY == EndY) && (StartX > EndX) && plus)
                                    {
                                        inside = true;
                                        outside = false;
                                    }
                                    if ((StartY == EndY) && (StartX < EndX) && plus)
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                }
                                if (minus)
                                {
                                    if (StartY < EndY)
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                    if (StartY > EndY)
                                    {
                                        inside = true;
                                        outside = false;
                                    }
                                    if ((StartY == EndY) && (StartX > EndX))
                                    {
                                        inside = true;
                                        outside = false;
                                    }
                                    if ((StartY == EndY) && (StartX < EndX))
                                    {
                                        inside = false;
                                        outside = true;
                                    }
                                }
                            }
                            if (inside)
                                xyradiusofarc = validStartEndRad - PlasmaDiam;
                            if (outside)
                                xyradiusofarc = validStartEndRad + PlasmaDiam;

                            // Find start
                            double xtoolstartarc = Math.Sin(sa1 * 0.017453292519943295) * validStartEndRad * 2;
                            // X is handled as a diameter, which is why sine times radius is
                            // doubled. Z uses the cosine with the offset radius.
                            double ztoolstart = Math.Cos(sa1 * 0.017453292519943295) * xyradiusofarc;
                            textBox31.Text += "  beforeztoolstart=" + ztoolstart.ToString() + " \r\n  ";
                            // X is placed about the centre X in the same way for plus and minus.
                            // Example: start angle 90, drawn radius 10 and centre X 40 give 20 +
                            // 40 = 60.
                            if (plus)
                                xtoolstartarc = xcenterplusvar + xtoolstartarc;
                            if (minus)
                                xtoolstartarc = xcenterplusvar + xtoolstartarc;
                            // For an inside arc, rising Z puts the start on the centre's plus side
                            // with one extra diameter, and falling Z puts it on the minus side,
                            // also with one extra diameter.
                            if (inside)
                            {
                                if (StartY < EndY)
                                    ztoolstart = zcenterplusvar + ztoolstart + PlasmaDiam;
                                if (StartY > EndY)
                                    ztoolstart = zcenterplusvar - ztoolstart - PlasmaDiam;
                            }
                            // Outside arcs are adjusted here only for plus. Falling Z adds the
                            // offset to the centre Z less one diameter. Rising X pulls X back by
                            // two diameters, which is one diameter in radius terms.
                            if (outside)
                            {
                                if (plus)
                                {
                                    if (StartY > EndY)
                                        ztoolstart = zcenterplusvar + ztoolstart - PlasmaDiam;
                                    if (StartX < EndX)
                                        xtoolstartarc -= PlasmaDiam * 2;
                                }
                            }

                            //Find end
                            double xtoolend = Math.Sin(ea1 * 0.017453292519943295) * xyradiusofarc * 2;
                            double ztoolend = Math.Cos(ea1 * 0.017453292519943295) * xyradiusofarc;
                            // The arc end uses the offset radius on both axes. Plus takes two
                            // diameters off X and minus adds two. Z adds one diameter to the
                            // centre-relative value, or subtracts it when
                            // negativetooldirectionzero is set.
                            if (plus)
                                xtoolend = xcenterplusvar + xtoolend - PlasmaDiam * 2;
                            if (minus)
                            {
                                if (StartY >= EndY)
                                    xtoolend = xcenterplusvar + xtoolend + PlasmaDiam * 2;
                                if (StartY < EndY)
                                    xtoolend = xcenterplusvar + xtoolend + PlasmaDiam * 2;
                            }
                            if (!negativetooldirectionzero)
                                ztoolend = zcenterplusvar + ztoolend + PlasmaDiam;
                            if (negativetooldirectionzero)
                                ztoolend = zcenterplusvar + ztoolend - PlasmaDiam;

                            // Only the written end words get the stock shift. xtoolend and
                            // ztoolend stay unshifted for the corner maths below.
                            string textx1 = " X" + (xtoolend + stockX).ToString("0.0###");
                            string textz1 = " Z" + (ztoolend + stockZ).ToString("0.0###");

                            // The unsuffixed pair holds the corner point after the arc. The pair
                            // ending in 1 holds the shifted point that endarcmove goes to, unless
                            // a branch below replaces it.
                            double xtooldummy = xtoolend;
                            double ztooldummy = ztoolend;
                            double xtooldummy1 = xtoolend + stockX;
                            double ztooldummy1 = ztoolend + stockZ;

                            // The copies ending in 1 keep the next row's raw start, so the obtuse
                            // branches can restore it after the side offset below.
                            double xnextstart = cutarray[I + 1, 1];
                            double znextstart = cutarray[I + 1, 2];
                            double xnextstart1 = cutarray[I + 1, 1];
                            double znextstart1 = cutarray[I + 1, 2];
                            double radiusoftangent = 0;

                            textBox31.Text += "   xnextstart=" + xnextstart.ToString() + "   znextstart=" + znextstart.ToString() + "   ";
                            // zradiusoftangent keeps this 0 throughout, so every ztooldummy built
                            // from it below is 0.
                            double zradiusoftangent = 0;
                            double differenceangle = nextlineangle;

                            // The next start is pushed one tool diameter off the next line, 90°
                            // left or right of its angle by tool side. X is not doubled here.
                            // Example: next angle 0, right side, diameter 0.5 gives angle -90, so
                            // X changes by -0.5 and Z by about 0.
                            if (leftsideoftool)
                            {
                                differenceangle = nextlineangle + 90;
                                xnextstart = Math.Sin(differenceangle * 0.017453292519943295) * PlasmaDiam + cutarray[I + 1, 1];
                                znextstart = Math.Cos(differenceangle * 0.017453292519943295) * PlasmaDiam + cutarray[I + 1, 2];
                            }
                            if (rightsideoftool)
                            {
                                differenceangle = nextlineangle - 90;
                                xnextstart = Math.Sin(differenceangle * 0.017453292519943295) * PlasmaDiam + cutarray[I + 1, 1];
                                znextstart = Math.Cos(differenceangle * 0.017453292519943295) * PlasmaDiam + cutarray[I + 1, 2];
                            }

                            // currentangle is the Asin of the Z gap over the offset radius, in
                            // radians. Math.Asin returns NaN when the ratio lies outside -1 to 1.
                            double currentangle = Math.Asin((ztoolend - znextstart) / xyradiusofarc);

                            // radiusoftangent takes a value only when the Z gap exceeds 0.002. It
                            // is the sine of currentangle times the degree factor, multiplied by
                            // twice the offset radius; otherwise it stays 0.
                            if (Math.Abs(ztoolend - znextstart) > .002)
                            {
                                radiusoftangent = Math.Sin(currentangle * 0.017453292519943295) * (xyradiusofarc * 2);
                                textBox31.Text += " differangle=" + currentangle.ToString("0.0") + "  newxstart=" + radiusoftangent.ToString("0.0###");
                            }
                            // A gap under 0.002 to the raw next start Z snaps znextstart back to
                            // that Z. This drops the side offset in Z, so the arc end and the next
                            // line meet exactly.
                            if (Math.Abs(ztoolend - cutarray[I + 1, 2]) < .002)
                            {
                                znextstart = cutarray[I + 1, 2];
                            }

                            // The tangent search runs only when a line follows and only for inside
                            // arcs. Outside arcs use the block further down, whatever follows
                            // them.
                            if (cutarray[I + 1, 0] == 1)
                            {
                                if (inside)
                                {
                                    xtooldummy = Math.Sin(nextlineangle * 0.017453292519943295) * radiusoftangent;
                                    ztooldummy = Math.Cos(nextlineangle * 0.017453292519943295) * zradiusoftangent;
                                    // When start and end X are equal, the slope is infinite and
                                    // slopeB holds the Z, as in the mill.
                                    if (EndX - StartX != 0)
                                    {
                                        lineM = (EndY - StartY) / (EndX - StartX);
                                        slopeB = xnextstart - lineM * znextstart;
                                    }
                                    // In double arithmetic, dividing by zero gives plus or minus
                                    // infinity, or NaN when the Z difference is also 0. No
                                    // exception is raised here.
                                    if (EndX - StartX == 0)
                                    {
                                        lineM = (EndY - StartY) / (EndX - StartX);
                                        slopeB = znextstart;
                                    }
                                    double xcenterarc = xcenterplusvar;
                                    double zcenterarc = zcenterplusvar;
                                    tpR = xyradiusofarc;
                                    // Solves the offset circle (centre xcenterarc, zcenterarc,
                                    // radius tpR) against the line z = lineM·x + slopeB. Tx1/Tz1
                                    // is the foot of the perpendicular from the centre and rootA
                                    // is half the chord. Tx2/Tz2 and Tx3/Tz3 are the two
                                    // crossings, one each way along the line. If the line misses
                                    // the circle, rootA and all four points are NaN. tpR is a form
                                    // field and keeps this value after the row.
                                    double rootA = Math.Sqrt(tpR * tpR - Math.Pow((zcenterarc - lineM * xcenterarc - slopeB) / Math.Sqrt(1 + lineM * lineM), 2));
                                    double rootB = Math.Sqrt(1 + lineM * lineM);
                                    double Tx1 = (lineM * zcenterarc + xcenterarc - lineM * slopeB) / (lineM * lineM + 1);
                                    double Tx2 = Tx1 - rootA / rootB;
                                    double Tx3 = Tx1 + rootA / rootB;
                                    double Tz1 = (lineM * lineM * zcenterarc + lineM * xcenterarc + slopeB) / (lineM * lineM + 1);
                                    double Tz2 = Tz1 - lineM * rootA / rootB;
                                    double Tz3 = Tz1 + lineM * rootA / rootB;

                                    // The acute test takes the wrap at 360 into account. With
                                    // priorangle 90, a next angle below 90 or above 270 counts as
                                    // acute. For priorangle over 180 the second half of the test
                                    // applies.
                                    if (cutarray[I, 0] == 2)
                                    {
                                        if ((priorangle <= 180) && ((cutarray[I + 1, 5] < priorangle) || (cutarray[I + 1, 5] > 360 - (180 - priorangle))) || ((priorangle > 180) && ((cutarray[I + 1, 5] < priorangle) || (cutarray[I + 1, 5] < 180 - (360 - priorangle)))))
                                        {
                                            // Picks the crossing whose absolute value of Z
                                            // distance minus X distance from the arc start is
                                            // smaller. If the two measures tie, neither assignment
                                            // runs and the earlier values stay.
                                            if (Math.Abs(StartY - Tz3 - Math.Abs(StartX - Tx3)) < Math.Abs(StartY - Tz2 - Math.Abs(StartX - Tx2)))
                                            {
                                                xtooldummy = Tx3;
                                                ztooldummy = Tz3;
                                            }
                                            if (Math.Abs(StartY - Tz3 - Math.Abs(StartX - Tx3)) > Math.Abs(StartY - Tz2 - Math.Abs(StartX - Tx2)))
                                            {
                                                xtooldummy = Tx2;
                                                ztooldummy = Tz2;
                                            }
                                            acutecoodnextG02g2 = true;
                                            textBox31.Text += " G02 acute   tangentangle=" + priorangle.ToString("0.0##") + " cutarray[I, 13]" + cutarray[I, 13].ToString("0.0##");
                                        }
                                        // The two tests overlap, so the obtuse one is taken only
                                        // where the acute one is not.
                                        else if ((priorangle < 180) && ((cutarray[I + 1, 5] > priorangle) || (cutarray[I + 1, 5] < 360 - (180 - priorangle))) || ((priorangle > 180) && ((cutarray[I + 1, 5] > priorangle) || (cutarray[I + 1, 5] > 180 - (360 - priorangle)))))
                                        {
                                            // An obtuse G02 corner goes straight to the next row's
                                            // raw start, without the side offset.
                                            xnextstart = xnextstart1;
                                            znextstart = znextstart1;
                                            obtusecoodnextG02g2 = true;
                                            textBox31.Text += " G02 obtuse   tangentangle=" + priorangle.ToString("0.0##");
                                        }
                                    }
                                    // G03 checks obtuse first, using the same angle ranges that
                                    // mark an acute G02 corner except that priorangle must be
                                    // strictly below 180.
                                    if (cutarray[I, 0] == 3)
                                    {
                                        if ((priorangle < 180) && ((cutarray[I + 1, 5] < priorangle) || (cutarray[I + 1, 5] > 360 - (180 - priorangle))) || ((priorangle > 180) && ((cutarray[I + 1, 5] < priorangle) || (cutarray[I + 1, 5] < 180 - (360 - priorangle)))))
                                        {
                                            xnextstart = xnextstart1;
                                            znextstart = znextstart1;
                                            obtusecoodnextG02g2 = true;
                                        }
                                        // notacuteG03 is false exactly when the G03 acute-corner
                                        // condition holds. That condition overlaps the obtuse one
                                        // above, which then wins.
                                        bool notacuteG03 = (!(priorangle < 180) || !(cutarray[I + 1, 5] > priorangle) && !(cutarray[I + 1, 5] < 360 - (180 - priorangle)))
                                            && (!(priorangle > 180) || !(cutarray[I + 1, 5] > priorangle) && !(cutarray[I + 1, 5] < 180 - (360 - priorangle)));
                                        if (!notacuteG03 && !obtusecoodnextG02g2)
                                        {
                                            // Unlike the G02 pick, this one compares the signed
                                            // difference of the absolute Z and X distances. The
                                            // smaller value wins, and a tie again changes nothing.
                                            if ((Math.Abs(StartY - Tz3) - Math.Abs(StartX - Tx3)) < (Math.Abs(StartY - Tz2) - Math.Abs(StartX - Tx2)))
                                            {
                                                xtooldummy = Tx3;
                                                ztooldummy = Tz3;
                                            }
                                            if ((Math.Abs(StartY - Tz3) - Math.Abs(StartX - Tx3)) > (Math.Abs(StartY - Tz2) - Math.Abs(StartX - Tx2)))
                                            {
                                                xtooldummy = Tx2;
                                                ztooldummy = Tz2;
                                            }
                                            acutecoodnextG02g2 = true;
                                        }
                                    }
                                    // With plus, xtooldummy is rebuilt from radiusoftangent along
                                    // the next line's angle and taken off the raw next start X.
                                    // Because ztooldummy is 0, znextstart becomes the raw next
                                    // start Z.
                                    if (plus)
                                    {
                                        xtooldummy = Math.Sin(nextlineangle * 0.017453292519943295) * radiusoftangent;
                                        ztooldummy = Math.Cos(nextlineangle * 0.017453292519943295) * zradiusoftangent;
                                        textBox31.Text += " <plus1 0,90180270=" + xtooldummy.ToString("0.0") + " <plus1=" + nextlineangle.ToString("0.0");
                                        xnextstart = cutarray[I + 1, 1] - xtooldummy;
                                        znextstart = cutarray[I + 1, 2] + ztooldummy;
                                    }
                                    // With minus, endarcmove's target becomes EndX plus twice
                                    // xtooldummy (X as diameter) and EndY, and xnextstart is
                                    // pulled back by xtooldummy. znextstart keeps the value set
                                    // above.
                                    if (minus)
                                    {
                                        xtooldummy = Math.Sin(nextlineangle * 0.017453292519943295) * radiusoftangent;
                                        ztooldummy = Math.Cos(nextlineangle * 0.017453292519943295) * zradiusoftangent;
                                        textBox31.Text += " <minus1 0,90180270=" + nextlineangle.ToString("0.0");
                                        xtooldummy1 = EndX + xtooldummy * 2;
                                        ztooldummy1 = EndY + ztooldummy;
                                        xnextstart = cutarray[I + 1, 1] - xtooldummy;
                                    }
                                }
                            }
                            // For outside arcs, the corner point lies one tool diameter along the
                            // next line's angle from the stock-shifted arc end. Plus moves only Z,
                            // since X stays at EndX; minus moves X by twice the offset and Z by
                            // the offset. Example: next angle 90, diameter 0.5, minus: X gains 1.0
                            // and Z stays within rounding.
                            if (outside)
                            {
                                if (plus)
                                {
                                    xtooldummy = Math.Sin(nextlineangle * 0.017453292519943295) * PlasmaDiam;
                                    ztooldummy = Math.Cos(nextlineangle * 0.017453292519943295) * PlasmaDiam;
                                    textBox31.Text += "  xradiusend =" + xtooldummy.ToString("0.0") + " rightsideoftool=" + rightsideoftool.ToString();
                                    xtooldummy1 = EndX;
                                    ztooldummy1 = EndY + ztooldummy;
                                }
                                if (minus)
                                {
                                    xtooldummy = Math.Sin(nextlineangle * 0.017453292519943295) * PlasmaDiam;
                                    ztooldummy = Math.Cos(nextlineangle * 0.017453292519943295) * PlasmaDiam;
                                    textBox31.Text += " <plus1=" + nextlineangle.ToString("0.0");
                                    xtooldummy1 = EndX + xtooldummy * 2;
                                    ztooldummy1 = EndY + ztooldummy;
                                }
                            }

                            // Lead-in words use three decimals and the rest use four. The stock
                            // shift is added here to every word except the pair ending in 1, which
                            // already carries it through EndX/EndY or through the stockX/stockZ
                            // default.
                            string textz0 = " Z" + (ztoolstart + stockZ).ToString("0.0##");
                            string textx0 = " X" + (xtoolstartarc + stockX).ToString("0.0##");
                            string textxnextstart = " X" + (xnextstart + stockX).ToString("0.0###");
                            string textznextstart = " Z" + (znextstart + stockZ).ToString("0.0###");
                            string textxtooldummy1 = " X" + xtooldummy1.ToString("0.0###");
                            string textztooldummy1 = " Z" + ztooldummy1.ToString("0.0###");

                            // Trace of the unshifted end and corner values, for checking the
                            // corner maths.
                            anglecodetextBox.Text += "  xtoolend=" + xtoolend.ToString() + "     xradiusend=" + xtooldummy.ToString() + "     ztoolend =" + ztoolend.ToString("0.0##") + "     zradiusend=" + ztooldummy.ToString();

                            // leadinx and leadinz split the approach into separate X and Z G01
                            // moves. arcmove ends at the offset arc end, endarcmove at the corner
                            // point, and nextlinemove at the next line's shifted start. circNUM
                            // prints as 2 or 3 after "G0", giving G02 or G03.
                            string leadinx = "G01" + textx0 + " F" + thispatternfit.ToString();
                            string leadinz = "G01" + textz0 + " F" + thispatternfit.ToString();
                            string arcmove = "G0" + circNUM.ToString() + textx1 + textz1 + " R" + xyradiusofarc.ToString("0.0###") + " F" + thispatternfit.ToString("0.0###");
                            string endarcmove = "G0" + circNUM.ToString() + textxtooldummy1 + textztooldummy1 + " R" + xyradiusofarc.ToString("0.0###") + " F" + thispatternfit.ToString("0.0###");
                            string nextlinemove = "G01" + textxnextstart + textznextstart + " F" + thispatternfit.ToString();

                            // On the first row the approach is written before the arc. In numbered
                            // mode each case takes two numbers from takeNcodes: the first goes on
                            // the approach and the second on the line after the arc. Unnumbered
                            // lines in between start with a space. At most one inside case runs,
                            // since acute and obtuse are never both set.
                            if (I == I1)
                            {
                                textBox31.Text += "  acute=" + acutecoodnextG02g2 + " obtuse=" + obtusecoodnextG02g2 + "\r\n";
                                if (radioButton18.Checked || incannedcycle)
                                {
                                    if (cutarray[I + 1, 0] == 1 && inside && !acutecoodnextG02g2 && !obtusecoodnextG02g2)
                                    {
                                        string[] Ncodes = takeNcodes(2);
                                        textBox9.Text += Ncodes[0] + " " + leadinx + "\r\n " + leadinz + "\r\n " + arcmove + "\r\n" + Ncodes[1] + " " + nextlinemove + "\r\n";
                                    }
                                    if (cutarray[I + 1, 0] == 1 && inside && acutecoodnextG02g2)
                                    {
                                        string[] Ncodes = takeNcodes(2);
                                        textBox9.Text += Ncodes[0] + " " + leadinx + "\r\n " + leadinz + "\r\n " + arcmove + "\r\n" + Ncodes[1] + " " + nextlinemove + "\r\n";
                                    }
                                    if (cutarray[I + 1, 0] == 1 && inside && obtusecoodnextG02g2)
                                    {
                                        string[] Ncodes = takeNcodes(2);
                                        // This case takes two numbers but writes only the first,
                                        // so the N box still advances by two increments. Its
                                        // closing G01 carries no feed word.
                                        textBox9.Text += Ncodes[0] + " " + leadinx + "\r\n " + leadinz + "\r\n " + arcmove + "\r\n G01" + textxnextstart + textznextstart + "\r\n";
                                    }
                                    // An outside arc followed by a line, or any arc followed by
                                    // another arc, does not write arcmove. The numbered line goes
                                    // to endarcmove, the corner point after the arc.
                                    if (cutarray[I + 1, 0] == 1 && outside)
                                    {
                                        string[] Ncodes = takeNcodes(2);
                                        textBox9.Text += Ncodes[0] + " " + leadinx + "\r\n" + leadinz + "\r\n" + Ncodes[1] + " " + endarcmove + "\r\n";
                                    }
                                    if ((cutarray[I + 1, 0] == 2) || (cutarray[I + 1, 0] == 3))
                                    {
                                        string[] Ncodes = takeNcodes(2);
                                        textBox9.Text += Ncodes[0] + " " + leadinx + "\r\n " + leadinz + "\r\n" + Ncodes[1] + " " + endarcmove + "\r\n";
                                    }
                                    // When the end row follows directly, a single G01 reaches the
                                    // arc start in X and Z together before the arc.
                                    if (cutarray[I + 1, 0] == 9123)
                                    {
                                        string[] Ncodes = takeNcodes(2);
                                        textBox9.Text += Ncodes[0] + " G01" + textx0 + textz0 + " F" + thispatternfit.ToString() + "\r\n" + Ncodes[1] + " " + arcmove + "\r\n";
                                    }
                                }
                                // Unnumbered mode always writes one combined G01 to the arc start
                                // followed by arcmove, whatever row comes next.
                                if (!radioButton18.Checked && !incannedcycle)
                                    textBox9.Text += "G01" + textx0 + textz0 + " F" + thispatternfit.ToString() + "\r\n" + arcmove + "\r\n";
                            }
                            // Later arc rows write the arc and, for an inside arc followed by a
                            // line, the unnumbered move to that line's start. Every case here
                            // takes one N number.
                            if (I > I1)
                            {
                                textBox31.Text += "  acute=" + acutecoodnextG02g2 + " obtuse=" + obtusecoodnextG02g2 + "\r\n";
                                if (radioButton18.Checked || incannedcycle)
                                {
                                    if (inside)
                                    {
                                        if (cutarray[I + 1, 0] == 1 && !acutecoodnextG02g2 && !obtusecoodnextG02g2)
                                        {
                                            string[] Ncodes = takeNcodes(1);
                                            textBox9.Text += Ncodes[0] + " " + arcmove + "\r\n " + nextlinemove + "\r\n";
                                            anglecodetextBox.Text += " Inside!=0 90 180 270";
                                        }
                                        if (cutarray[I + 1, 0] == 1 && acutecoodnextG02g2)
                                        {
                                            string[] Ncodes = takeNcodes(1);
                                            textBox9.Text += Ncodes[0] + " " + arcmove + "\r\n " + nextlinemove + "\r\n";
                                            anglecodetextBox.Text += " Inside!=0 90 180 270";
                                        }
                                        if (cutarray[I + 1, 0] == 1 && obtusecoodnextG02g2)
                                        {
                                            string[] Ncodes = takeNcodes(1);
                                            textBox9.Text += Ncodes[0] + " " + arcmove + "\r\n " + nextlinemove + "\r\n";
                                            anglecodetextBox.Text += " Inside=0 90 180 270";
                                        }
                                        if ((cutarray[I + 1, 0] == 2) || (cutarray[I + 1, 0] == 3) || (cutarray[I + 1, 0] == 9123))
                                        {
                                            string[] Ncodes = takeNcodes(1);
                                            textBox9.Text += Ncodes[0] + " " + arcmove + "\r\n";
                                        }
                                    }
                                    // Outside arcs on later rows write only the arc, regardless of
                                    // the next row.
                                    if (outside)
                                    {
                                        string[] Ncodes = takeNcodes(1);
                                        textBox9.Text += Ncodes[0] + " " + arcmove + "\r\n";
                                    }
                                }
                                // Same choices as the numbered block above, without N numbers.
                                if (!radioButton18.Checked && !incannedcycle)
                                {
                                    if (inside)
                                    {
                                        if (cutarray[I + 1, 0] == 1 && inside && !acutecoodnextG02g2 && !obtusecoodnextG02g2)
                                        {
                                            textBox9.Text += arcmove + "\r\n " + nextlinemove + "\r\n";
                                            anglecodetextBox.Text += " Inside!=0 90 180 270";
                                        }
                                        if (cutarray[I + 1, 0] == 1 && inside && acutecoodnextG02g2)
                                        {
                                            textBox9.Text += arcmove + "\r\n " + nextlinemove + "\r\n";
                                            anglecodetextBox.Text += " Inside!=0 90 180 270";
                                        }
                                        if (cutarray[I + 1, 0] == 1 && inside && obtusecoodnextG02g2)
                                        {
                                            textBox9.Text += arcmove + "\r\n " + nextlinemove + "\r\n";
                                            anglecodetextBox.Text += " Inside=0 90 180 270";
                                        }
                                        if ((cutarray[I + 1, 0] == 2) || (cutarray[I + 1, 0] == 3) || (cutarray[I + 1, 0] == 9123))
                                            textBox9.Text += arcmove + "\r\n";
                                    }
                                    if (outside)
                                        textBox9.Text += arcmove + "\r\n";
                                }
                            }
                        }
                        if (cutarray[I, 0] == 1)
                        {
                            // The intersect pair starts from the finish point that an earlier line
                            // row left in finishx/finishy. The prev pair keeps those values before
                            // this row overwrites the fields.
                            double xintersect = finishx;
                            double zintersect = finishy;
                            double prevfinishx = finishx;
                            double prevfinishy = finishy;
                            double circNUM = cutarray[I, 0];
                            double StartX = cutarray[I, 1];
                            double StartY = cutarray[I, 2];
                            double EndX = cutarray[I, 3];
                            double EndY = cutarray[I, 4];
                            double startZstock = cutarray[I, 2];
                            double endZstock = cutarray[I, 4];
                            // For a line row, column 5 is its angle in degrees and
                            // angledirectionplus is the reverse direction. C2 is the mean of this
                            // angle and the next row's stored angle: 30 and 120 give C2 75 and a
                            // default C3 of -15.
                            double sa1 = cutarray[I, 5];
                            double thispatternfit = thispatternfeed;
                            double PlasmaDiam = ToolDiameter;
                            double nextangle = cutarray[I + 1, 5];
                            double angledirectionplus = sa1 + 180;
                            double C2 = (sa1 + nextangle) / 2;
                            double C3 = C2 - 90;
                            double line2radinterX = EndX;
                            double line2radinterZ = EndY;
                            double lineangle = cutarray[I, 5];
                            double perpangle = cutarray[I, 5];
                            double linestartx = cutarray[I, 1];
                            double lineendx = cutarray[I, 3];
                            double linestartz = cutarray[I, 2];
                            double lineendz = cutarray[I, 4];

                            // Perpendicular to the current line on the side of the tool
                            if (plus)
                            {
                                // Example for plus: a line at 200° gets a normal of 110°, and one
                                // at 30° gets 120°. Minus takes the other normal, 290° and -60°.
                                if (lineangle >= 90 && lineangle <= 270)
                                    perpangle = lineangle - 90;
                                if (lineangle < 90 || lineangle > 270)
                                    perpangle = lineangle + 90;
                            }
                            if (minus)
                            {
                                if (lineangle >= 90 && lineangle <= 270)
                                    perpangle = lineangle + 90;
                                if (lineangle < 90 || lineangle > 270)
                                    perpangle = lineangle - 90;
                            }
                            // The stock-adjusted Z values pick nextangle below and give the Z
                            // stock by which the emitted line is moved.
                            if (cutarray[I22 - 2, 4] < (cutarray[I1 + 1, 2]))
                            {
                                startZstock = StartY + stockamountZ;
                                endZstock = EndY + stockamountZ;
                            }
                            if (cutarray[I22 - 2, 4] > (cutarray[I1 + 1, 2]))
                            {
                                startZstock = StartY - stockamountZ;
                                endZstock = EndY - stockamountZ;
                            }

                            // Both ends of the line move one diameter along the normal, with the X
                            // part doubled because X is a diameter. Example: normal 90°, diameter
                            // 0.5: X grows by 1.0 and Z stays.
                            double centerXtoolstart = Math.Sin(perpangle * 0.017453292519943295) * (2 * PlasmaDiam) + linestartx;
                            double centerZtoolstart = Math.Cos(perpangle * 0.017453292519943295) * PlasmaDiam + linestartz;
                            double centerXtoolend = Math.Sin(perpangle * 0.017453292519943295) * (2 * PlasmaDiam) + lineendx;
                            double centerZtoolend = Math.Cos(perpangle * 0.017453292519943295) * PlasmaDiam + lineendz;
                            isclosedtextBox.Text += " centerXtoolstart=" + centerXtoolstart.ToString("0.0##") + " centerZtoolstart=" + centerZtoolstart.ToString("0.0##") + " centerXtoolend=" + centerXtoolend.ToString("0.0##") + " centerZtoolend=" + centerZtoolend.ToString("0.0##") + "\r\n";

                            if (cutarray[I + 1, 0] == 1)
                            {
                                double line1x1 = centerXtoolstart / 2;
                                double line1z1 = centerZtoolstart;
                                double line1x2 = centerXtoolend / 2;
                                double line1z2 = centerZtoolend;
                                double lineangleplusone = cutarray[I + 1, 5];
                                double perpenlineangleplusone = cutarray[I + 1, 5];
                                double nextstartx = cutarray[I + 1, 1];
                                double nextendx = cutarray[I + 1, 3];
                                double nextstartz = cutarray[I + 1, 2];
                                double nextendz = cutarray[I + 1, 4];
                                // For plus, the next normal follows the current line's rule when
                                // negativetooldirectionzero is set and the other rule when it is
                                // not. For minus, both settings give the same rule.
                                if (plus)
                                {
                                    if (negativetooldirectionzero)
                                    {
                                        if (lineangleplusone >= 90 && lineangleplusone <= 270)
                                            perpenlineangleplusone = lineangleplusone - 90;
                                        if (lineangleplusone < 90 || lineangleplusone > 270)
                                            perpenlineangleplusone = lineangleplusone + 90;
                                    }
                                    if (!negativetooldirectionzero)
                                    {
                                        if (lineangleplusone >= 90 && lineangleplusone <= 270)
                                            perpenlineangleplusone = lineangleplusone + 90;
                                        if (lineangleplusone < 90 || lineangleplusone > 270)
                                            perpenlineangleplusone = lineangleplusone - 90;
                                    }
                                }
                                if (minus)
                                {
                                    if (negativetooldirectionzero)
                                    {
                                        if (lineangleplusone >= 90 && lineangleplusone <= 270)
                                            perpenlineangleplusone = lineangleplusone + 90;
                                        if (lineangleplusone < 90 || lineangleplusone > 270)
                                            perpenlineangleplusone = lineangleplusone - 90;
                                    }
                                    if (!negativetooldirectionzero)
                                    {
                                        if (lineangleplusone >= 90 && lineangleplusone <= 270)
                                            perpenlineangleplusone = lineangleplusone + 90;
                                        if (lineangleplusone < 90 || lineangleplusone > 270)
                                            perpenlineangleplusone = lineangleplusone - 90;
                                    }
                                }
                                double line2x1 = Math.Sin(perpenlineangleplusone * 0.017453292519943295) * PlasmaDiam + nextstartx / 2;
                                double line2z1 = Math.Cos(perpenlineangleplusone * 0.017453292519943295) * PlasmaDiam + nextstartz;
                                double line2x2 = Math.Sin(perpenlineangleplusone * 0.017453292519943295) * PlasmaDiam + nextendx / 2;
                                double line2z2 = Math.Cos(perpenlineangleplusone * 0.017453292519943295) * PlasmaDiam + nextendz;
                                isclosedtextBox.Text += " xstart1=" + line2x1.ToString("0.0##") + " centerZtoolstart=" + centerZtoolstart.ToString("0.0##") + " centerXtoolend=" + centerXtoolend.ToString("0.0##") + " centerZtoolend=" + centerZtoolend.ToString("0.0##") + "\r\n";
                                // linesIntersection is given the end points of both segments; the
                                // corner is read from its findintersectionX and findintersectionZ.
                                linesIntersection Linesintersect = new linesIntersection(line1x1, line1z1, line1x2, line1z2, line2x1, line2z1, line2x2, line2z2);
                                textBox31.Text += line1x1.ToString("0.0##") + "  " + line1z1.ToString("0.0##") + "  " + line1x2.ToString("0.0##") + "  " + line1z2.ToString("0.0##") + "  " + line2x1.ToString("0.0##") + "  " + line2z1.ToString("0.0##") + "  " + line2x2.ToString("0.0##") + "  " + line2z2.ToString("0.0##");
                                textBox31.Text += " lineangleplusone=" + lineangleplusone.ToString() + "  Linesintersect.findintersectionX=" + Linesintersect.findintersectionX.ToString() + "\r\n";
                                textBox31.Text += "  perpenlineangleplusone=" + perpenlineangleplusone.ToString() + "  Linesintersect.findintersectionZ=" + Linesintersect.findintersectionZ.ToString() + "\r\n";
                                // The crossing X is doubled back to a diameter. Z then moves by
                                // one diameter, down with negativetooldirectionzero and up without
                                // it. X moves two diameters, down for plus and up for minus.
                                xintersect = Linesintersect.findintersectionX * 2;
                                zintersect = Linesintersect.findintersectionZ;
                                if (negativetooldirectionzero)
                                    zintersect -= PlasmaDiam;
                                if (!negativetooldirectionzero)
                                    zintersect += PlasmaDiam;
                                if (plus)
                                    xintersect -= 2 * PlasmaDiam;
                                if (minus)
                                    xintersect += 2 * PlasmaDiam;
                            }
                            // When the next row is not a line, or its stored angle differs from
                            // this one by exactly 0 or 180, nextangle is replaced by a normal to
                            // this line chosen by the direction Z runs. Example: angle 30°, plus,
                            // Z rising gives 210 + 90 = 300. Equal Z keeps the default set first.
                            if ((cutarray[I + 1, 0] == 9123) || (cutarray[I + 1, 0] == 3) || (cutarray[I + 1, 0] == 2) || (Math.Abs(cutarray[I + 1, 5] - cutarray[I, 5]) == 0) || (Math.Abs(cutarray[I + 1, 5] - cutarray[I, 5]) == 180))
                            {
                                if (plus)
                                {
                                    nextangle = angledirectionplus - 90;
                                    if (startZstock > endZstock)
                                        nextangle = angledirectionplus - 90;
                                    if (startZstock < endZstock)
                                        nextangle = angledirectionplus + 90;
                                }
                                if (minus)
                                {
                                    nextangle = angledirectionplus + 90;
                                    if (startZstock > endZstock)
                                        nextangle = sa1 + 90;
                                    if (startZstock < endZstock)
                                        nextangle = sa1 - 90;
                                }
                            }
                            // C3 starts as C2 - 90 and becomes C2 + 90 for plus without
                            // negativetooldirectionzero, and for minus. Minus without that flag,
                            // directly before the end row, uses angledirectionplus - 90. C2 came
                            // from the stored next angle, so the nextangle replacement above does
                            // not reach C3.
                            if (plus && !negativetooldirectionzero)
                                C3 = C2 + 90;
                            if (minus)
                            {
                                C3 = C2 + 90;
                                if (!negativetooldirectionzero && cutarray[I + 1, 0] == 9123)
                                    C3 = angledirectionplus - 90;
                            }

                            // hypforzerotool is the diameter over sin C3, so the X part equals the
                            // diameter and the Z part equals the diameter times cot C3. Minus
                            // without negativetooldirectionzero swaps the two. Example: C3 45°,
                            // diameter 0.5 gives 0.5 for both. A C3 of exactly 0 gives infinity
                            // and then NaN.
                            double hypforzerotool = PlasmaDiam / Math.Sin(C3 * 0.017453292519943295);
                            double xstarthypforzerotool = Math.Sin(C3 * 0.017453292519943295) * hypforzerotool;
                            double ystarthypforzerotool = Math.Cos(C3 * 0.017453292519943295) * hypforzerotool;
                            if (!negativetooldirectionzero)
                            {
                                if (minus)
                                {
                                    xstarthypforzerotool = Math.Cos(C3 * 0.017453292519943295) * hypforzerotool;
                                    ystarthypforzerotool = Math.Sin(C3 * 0.017453292519943295) * hypforzerotool;
                                }
                            }
                            // LastCutxend and LastCutzend place the line's end corner from these
                            // parts. They are used only to choose between the two arc crossings
                            // further down. X gets the parts doubled and two diameters against the
                            // side; Z gets one diameter, signed by negativetooldirectionzero.
                            double LastCutxend = 2 * xstarthypforzerotool + EndX - 2 * PlasmaDiam;
                            double LastCutzend = EndY + ystarthypforzerotool;
                            if (negativetooldirectionzero)
                            {
                                LastCutzend = EndY + Math.Abs(ystarthypforzerotool) - PlasmaDiam;
                                if (minus) LastCutzend = EndY - ystarthypforzerotool - PlasmaDiam;
                            }
                            if (!negativetooldirectionzero)
                            {
                                LastCutzend = EndY - Math.Abs(ystarthypforzerotool) + PlasmaDiam;
                                if (minus) LastCutzend = EndY - Math.Abs(ystarthypforzerotool) + PlasmaDiam;
                            }
                            if (plus)
                            {
                                LastCutxend = EndX + 2 * xstarthypforzerotool - 2 * PlasmaDiam;
                                if (!negativetooldirectionzero) LastCutxend = EndX + Math.Abs(2 * xstarthypforzerotool) - 2 * PlasmaDiam;
                            }
                            if (minus)
                            {
                                LastCutxend = EndX - 2 * xstarthypforzerotool + 2 * PlasmaDiam;
                                if (!negativetooldirectionzero) LastCutxend = EndX - Math.Abs(2 * xstarthypforzerotool) + 2 * PlasmaDiam;
                            }
                            // variablea adds the reverse direction to nextangle and wraps once by
                            // 360. halfhyp is the hypotenuse of the diameter and its cotangent
                            // leg. Example: angle 30°, nextangle 300, C3 45, diameter 0.5 give
                            // variablea 150, tools1 0.5, halfhyp 0.707, so X is 0.354 and Z is
                            // -0.612.
                            double variablea = Math.Abs(angledirectionplus + nextangle);
                            if (variablea >= 360) variablea = variablea - 360;
                            double halfangle = C3;
                            double tools1 = PlasmaDiam / Math.Tan(halfangle * 3.141592653589793 / 180);
                            double halfhyp = Math.Sqrt((tools1 * tools1) + (PlasmaDiam * PlasmaDiam));
                            double hypangleonx = Math.Sin(variablea * 0.017453292519943295) * halfhyp;
                            double hypangleony = Math.Cos(variablea * 0.017453292519943295) * halfhyp;

                            string replaceEarcString = "";
                            string replaceEarcString1 = "";
                            // xtoolstart and ytoolstart are form fields taken from the line angle
                            // before a negative angle is wrapped into 0–360. The first-row code
                            // below reads them, and its minus 0–45° band replaces them with the
                            // angle turned by 90°.
                            xtoolstart = Math.Sin(sa1 * 0.017453292519943295) * PlasmaDiam;
                            ytoolstart = Math.Cos(sa1 * 0.017453292519943295) * PlasmaDiam;
                            double xtoolstart2 = Math.Sin(sa1 * 0.017453292519943295) * ytoolstart;
                            // The wrap matters only for the first-row band tests below.
                            if (sa1 < 0) sa1 += 360;

                            // Leave Stock moves the cut off the finish path as the arc rows do: X
                            // out on the plus side and in on the minus side, Z as endZstock above.
                            double stockX = 0;
                            double stockZ = endZstock - EndY;
                            if (plus) stockX = stockamount;
                            if (minus) stockX = -stockamount;
                            // Both ends move by the same amount, so their differences stay the
                            // same and the slope and equal-axis tests further down are unaffected.
                            // LastCutxend and LastCutzend were computed before the shift.
                            StartX += stockX; EndX += stockX; StartY += stockZ; EndY += stockZ;

                            // Only the pattern's first row writes a lead-in. For plus, the line
                            // angle is sorted into the bands 0–45, above 45 to below 225, and
                            // above 225 to 360. Each band sets the lead-in X from the start X and
                            // the tool parts, sets the start Z (the last band uses ytoolstart),
                            // and sets the tool side. xstartplusxtool and ystartplusytool are kept
                            // for the slope on the first row.
                            if ((plus) && (I == I1))
                            {
                                if ((sa1 >= 0 && sa1 <= 45) && (I == I1))
                                {//first line cut
                                    xstartplusxtool = StartX - xtoolstart;
                                    odxstart = xstartplusxtool + xtoolstart2 - PlasmaDiam;
                                    replaceEarcString = " X" + odxstart.ToString("0.0###");
                                    ystartplusytool = StartY;
                                    idzstart = ystartplusytool;
                                    replaceEarcString1 = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = false;
                                    rightsideoftool = true;
                                    infoanglelabel.Text = "right12";
                                }
                                if ((sa1 > 45 && sa1 < 225) && (I == I1))
                                {//first line cut
                                    xstartplusxtool = StartX - xtoolstart;
                                    odxstart = xstartplusxtool - xtoolstart2;
                                    replaceEarcString = " X" + odxstart.ToString("0.0###");
                                    ystartplusytool = StartY;
                                    idzstart = ystartplusytool;
                                    replaceEarcString1 = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = true;
                                    rightsideoftool = false;
                                    infoanglelabel.Text = "left1";
                                }
                                if ((sa1 > 225 && sa1 <= 360) && (I == I1))
                                {
                                    xstartplusxtool = xtoolstart + StartX;
                                    odxstart = xstartplusxtool - xtoolstart2 - PlasmaDiam;
                                    replaceEarcString = " X" + odxstart.ToString("0.0###");
                                    ystartplusytool = ytoolstart;
                                    idzstart = ystartplusytool;
                                    replaceEarcString1 = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = false;
                                    rightsideoftool = true;
                                    infoanglelabel.Text = "right222";
                                }
                                replaceEarcString = " X" + odxstart.ToString("0.0###");
                            }

                            // Minus uses the bands 0–45, above 45 to below 225, and 225 to below
                            // 360, and its X word comes from idxstart with one diameter added.
                            // With tooledge 3, the last band drops that diameter and uses the
                            // magnitude of xtoolstart2.
                            if ((minus) && (I == I1))
                            {
                                if ((sa1 <= 45 && sa1 >= 0) && (I == I1))
                                {
                                    xtoolstart = Math.Sin((sa1 + 90) * 0.017453292519943295) * PlasmaDiam;
                                    ytoolstart = Math.Cos((sa1 + 90) * 0.017453292519943295) * PlasmaDiam;
                                    xstartplusxtool = StartX - xtoolstart;
                                    idxstart = xstartplusxtool - xtoolstart2 + PlasmaDiam;
                                    replaceEarcString = " X" + idxstart.ToString("0.0###");
                                    ystartplusytool = StartY;
                                    idzstart = ystartplusytool;
                                    replaceEarcString1 = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = false;
                                    rightsideoftool = true;
                                    infoanglelabel.Text = "Right200";
                                }
                                if ((sa1 > 45 && sa1 < 225) && (I == I1))
                                {
                                    xstartplusxtool = StartX + xtoolstart;
                                    idxstart = xstartplusxtool - xtoolstart2 + PlasmaDiam;
                                    replaceEarcString = " X" + idxstart.ToString("0.0###");
                                    ystartplusytool = StartY;
                                    idzstart = ystartplusytool;
                                    replaceEarcString1 = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = false;
                                    rightsideoftool = true;
                                    infoanglelabel.Text = "Right11";
                                }
                                if ((sa1 < 360 && sa1 >= 225) && (I == I1))
                                {
                                    xstartplusxtool = StartX - xtoolstart;
                                    ystartplusytool = StartY;
                                    idxstart = xstartplusxtool - xtoolstart2 + PlasmaDiam;
                                    replaceEarcString = " X" + idxstart.ToString("0.0###");
                                    idzstart = ystartplusytool;
                                    replaceEarcString1 = " Z" + idzstart.ToString("0.0###");
                                    leftsideoftool = true;
                                    rightsideoftool = false;
                                    if ((minus) && (tooledge == 3))
                                    {
                                        idxstart = xstartplusxtool - Math.Abs(xtoolstart2);
                                        replaceEarcString = " X" + idxstart.ToString("0.0###");
                                    }
                                    infoanglelabel.Text = "left111";
                                }
                                replaceEarcString = " X" + idxstart.ToString("0.0###");
                            }

                            // finishx and finishy hold this row's corner in form fields for the
                            // next line row. Plus steps back from the stock-shifted end by the
                            // hypangle parts and minus steps forward. Directly before the end row,
                            // only X moves.
                            if (plus)
                            {
                                finishx = EndX - hypangleonx;
                                finishy = EndY;
                                if (cutarray[I + 1, 0] != 9123) finishy = EndY - hypangleony;
                            }
                            if (minus)
                            {
                                finishx = EndX + hypangleonx;
                                finishy = EndY;
                                if (cutarray[I + 1, 0] != 9123) finishy = EndY + hypangleony;
                            }

                            // Where this line meets the offset of the next arc
                            if ((cutarray[I + 1, 0] == 3) || (cutarray[I + 1, 0] == 2))
                            {
                                double nextstartx = cutarray[I + 1, 1];
                                double nextendx = cutarray[I + 1, 3];
                                double nextstartz = cutarray[I + 1, 2];
                                double nextendz = cutarray[I + 1, 4];
                                double zcenterplusvar = cutarray[I + 1, 8];
                                double xcenterplusvar = cutarray[I + 1, 9];
                                double nextarcradius = cutarray[I + 1, 10];
                                if (cutarray[I + 1, 0] == 2)
                                {
                                    if (plus)
                                    {
                                        if (nextstartz < nextendz)
                                        {
                                            inside = false;
                                            outside = true;
                                            textBox31.Text += "plus sy<ey";
                                        }
                                        if (nextstartz > nextendz)
                                        {
                                            inside = true;
                                            outside = false;
                                            textBox31.Text += "plus sy>ey";
                                        }
                                        if ((nextstartz == nextendz) && (nextstartx < nextendx))
                                        {
                                            inside = true;
                                            outside = false;
                                            textBox31.Text += "plus sx>ex";
                                        }
                                        if ((nextstartz == nextendz) && (nextstartx > nextendx))
                                        {
                                            inside = false;
                                            outside = true;
                                            textBox31.Text += "plus sx>ex";
                                        }
                                        textBox31.Text += "next G02 plus \r\n";
                                    }
                                    if (minus)
                                    {
                                        if (nextstartz > nextendz)
                                        {
                                            inside = false;
                                            outside = true;
                                        }
                                        if (nextstartz < nextendz)
                                        {
                                            inside = true;
                                            outside = false;
                                        }
                                        if ((nextstartz == nextendz) && (nextstartx < EndX))
                                        {
                                            inside = true;
                                            outside = false;
                                        }
                                        if ((nextstartz == nextendz) && (nextstartx > EndX))
                                        {
                                            inside = false;
                                            outside = true;
                                        }
                                        textBox31.Text += "next G02 minus \r\n";
                                    }
                                }
                                if (cutarray[I + 1, 0] == 3)
                                {
                                    if (plus)
                                    {
                                        if (nextstartz > nextendz)
                                        {
                                            inside = false;
                                            outside = true;
                                        }
                                        if (nextstartz < nextendz)
                                        {
                                            inside = true;
                                            outside = false;
                                        }
                                        if ((nextstartz == nextendz) && (nextstartx > nextendx))
                                        {
                                            inside = true;
                                            outside = false;
                                        }
                                        if ((nextstartz == nextendz) && (nextstartx < nextendx))
                                        {
                                            inside = false;
                                            outside = true;
                                        }
                                        textBox31.Text += "next G03 plus \r\n";
                                    }
                                    if (minus)
                                    {
                                        if (nextstartz < nextendz)
                                        {
                                            inside = false;
                                            outside = true;
                                        }
                                        if (nextstartz > nextendz)
                                        {
                                            inside = true;
                                            outside = false;
                                        }
                                        if ((nextstartz == nextendz) && (nextstartx > nextendx))
                                        {
                                            inside = true;
                                            outside = false;
                                        }
                                        if ((nextstartz == nextendz) && (nextstartx < nextendx))
                                        {
                                            inside = false;
                                            outside = true;
                                        }
                                        textBox31.Text += "next G03 minus \r\n";
                                    }
                                }
                                // tpR is the next arc's radius shrunk or grown by the diameter,
                                // for example 10 - 0.5 or 10 + 0.5.
                                if (inside)
                                    tpR = nextarcradius - PlasmaDiam;
                                if (outside)
                                    tpR = nextarcradius + PlasmaDiam;
                                // Here the line is taken as x = lineM·z + slopeB in radius X,
                                // through the offset end point. For a line of constant Z the
                                // division gives infinity, or NaN when X is also constant; the
                                // infinite case is handled below.
                                if (EndY - StartY != 0)
                                {
                                    lineM = (EndX - StartX) / 2 / (EndY - StartY);
                                    slopeB = centerXtoolend / 2 - lineM * centerZtoolend;
                                }
                                if (EndY - StartY == 0)
                                {
                                    lineM = (EndX - StartX) / 2 / (EndY - StartY);
                                    slopeB = centerZtoolend;
                                }
                                // The centre X is halved to radius terms. The formulas mirror the
                                // arc rows' with X and Z swapped: Tz1/Tx1 is the foot of the
                                // perpendicular, rootA is half the chord, and pairs 2 and 3 are
                                // the two crossings.
                                double xcenterarc = xcenterplusvar / 2;
                                double zcenterarc = zcenterplusvar;
                                double rootA = Math.Sqrt(tpR * tpR - Math.Pow((xcenterarc - lineM * zcenterarc - slopeB) / Math.Sqrt(1 + lineM * lineM), 2));
                                double rootB = Math.Sqrt(1 + lineM * lineM);
                                double Tz1 = (lineM * xcenterarc + zcenterarc - lineM * slopeB) / (lineM * lineM + 1);
                                double Tz2 = Tz1 - rootA / rootB;
                                double Tz3 = Tz1 + rootA / rootB;
                                double Tx1 = (lineM * lineM * xcenterarc + lineM * zcenterarc + slopeB) / (lineM * lineM + 1);
                                double Tx2 = Tx1 - lineM * rootA / rootB;
                                double Tx3 = Tx1 + lineM * rootA / rootB;
                                // For a line of constant Z, both crossings share its Z and lie at
                                // the centre X plus or minus the root. When the raw end Z lies
                                // exactly one arc radius from the centre, both collapse onto the
                                // centre X.
                                if (double.IsInfinity(lineM))
                                {
                                    double zintercept = centerZtoolend;
                                    Tz3 = centerZtoolend;
                                    Tz2 = centerZtoolend;
                                    Tx3 = xcenterarc + Math.Sqrt(tpR * tpR - (zintercept - zcenterarc) * (zintercept - zcenterarc));
                                    Tx2 = xcenterarc - Math.Sqrt(tpR * tpR - (zintercept - zcenterarc) * (zintercept - zcenterarc));
                                    if (Math.Abs(lineendz - zcenterarc) == nextarcradius)
                                    {
                                        Tz3 = centerZtoolend;
                                        Tz2 = centerZtoolend;
                                        Tx3 = xcenterarc;
                                        Tx2 = xcenterarc;
                                        anglecodetextBox.Text += "  Math.Abs(endz - y0) == arcrad y1=" + Tz3.ToString("0.0###") + "   y2=" + Tz2.ToString("0.0###") + "\r\n";
                                        textBox31.Text += "((endz - y0) == ToolRadius)";
                                    }
                                    textBox31.Text += "   y0=" + zcenterarc.ToString("0.0##");
                                    textBox31.Text += " double.IsInfinity(lineM) x1=" + Tx3.ToString("0.0####") + " x2=" + Tx2.ToString("0.0####") + " y1=" + Tz3.ToString("0.0##") + " tpR=" + tpR.ToString("0.0##") + " zintercept=" + zintercept.ToString("0.0##");
                                }
                                // Converts back to diameter X, then offsets X by two diameters
                                // against the side and Z by one diameter according to
                                // negativetooldirectionzero, as for the line-to-line corner.
                                Tx2 *= 2;
                                Tx3 *= 2;
                                if (plus)
                                {
                                    Tx2 -= PlasmaDiam * 2;
                                    Tx3 -= PlasmaDiam * 2;
                                }
                                if (minus)
                                {
                                    Tx2 += PlasmaDiam * 2;
                                    Tx3 += PlasmaDiam * 2;
                                }
                                if (!negativetooldirectionzero)
                                {
                                    Tz2 += PlasmaDiam;
                                    Tz3 += PlasmaDiam;
                                }
                                if (negativetooldirectionzero)
                                {
                                    Tz2 -= PlasmaDiam;
                                    Tz3 -= PlasmaDiam;
                                }
                                // Tx3/Tz3 is the default. The crossing with the smaller summed X
                                // and Z distance to LastCutxend/LastCutzend replaces it, and a tie
                                // keeps Tx3/Tz3.
                                line2radinterX = Tx3;
                                line2radinterZ = Tz3;
                                textBox31.Text += " line2radinterX1=" + line2radinterX.ToString("0.0###") + " line2radinterZ1=" + line2radinterZ.ToString("0.0##") + "\r\n";
                                if (Math.Abs(LastCutzend - Tz3) + Math.Abs(LastCutxend - Tx3) < Math.Abs(LastCutzend - Tz2) + Math.Abs(LastCutxend - Tx2))
                                {
                                    line2radinterX = Tx3;
                                    line2radinterZ = Tz3;
                                }
                                if (Math.Abs(LastCutzend - Tz3) + Math.Abs(LastCutxend - Tx3) > Math.Abs(LastCutzend - Tz2) + Math.Abs(LastCutxend - Tx2))
                                {
                                    line2radinterX = Tx2;
                                    line2radinterZ = Tz2;
                                }
                                textBox31.Text += " NTDZero=" + negativetooldirectionzero;
                                textBox31.Text += " x2=" + Tx2.ToString("0.0####") + " y2=" + Tz2.ToString("0.0##") + "\r\n";
                            }

                            // All candidate end points get the stock shift here. finishx and
                            // finishy already carry it through the shifted EndX/EndY.
                            xintersect += stockX; zintersect += stockZ; line2radinterX += stockX; line2radinterZ += stockZ; centerXtoolend += stockX; centerZtoolend += stockZ;
                            textBox31.Text += "   finishy   " + finishy.ToString("0.0###") + " finishx =" + finishx.ToString("0.0###") + "  \r\n ";
                            string replaceEarcFinishYString = " Z" + finishy.ToString("0.0###");

                            // xcode and ycode are form fields, so a next row with a code other
                            // than 1, 2, 3 or 9123 leaves them with an earlier row's words. The
                            // end word is the arc crossing, the line corner, or the offset line
                            // end before the pattern's end.
                            if (cutarray[I + 1, 0] == 2 || cutarray[I + 1, 0] == 3)
                            {
                                xcode = " X" + line2radinterX.ToString("0.0###");
                                ycode = " Z" + line2radinterZ.ToString("0.0###");
                            }
                            if (cutarray[I + 1, 0] == 1)
                            {
                                xcode = " X" + xintersect.ToString("0.0###");
                                ycode = " Z" + zintersect.ToString("0.0###");
                            }
                            if (cutarray[I + 1, 0] == 9123)
                            {
                                xcode = " X" + centerXtoolend.ToString("0.0###");
                                ycode = " Z" + centerZtoolend.ToString("0.0###");
                            }
                            // An axis that does not change along the line is left out of its move.
                            // For example, a line at constant Z writes only an X word.
                            if (StartX == EndX)
                                xcode = "";
                            if (StartY == EndY)
                                ycode = "";

                            isclosedtextBox.Text += "xatz0" + xtoolstart2.ToString("0.0###") + "startX=" + StartX.ToString("0.0##") + "Xstart=" + xtoolstart.ToString("0.0##") + " Ystart=" + ytoolstart.ToString("0.0####")
                                + "  <1" + angledirectionplus.ToString("0.0#") + "  <4=" + C3.ToString("0.0##") + "  <2=" + nextangle.ToString("0.0##") + " <InT= " + variablea.ToString("0.0##")
                                + " halfangl=" + halfangle.ToString("0.0##") + " thyp=" + halfhyp.ToString("0.0##") + "\r\n";
                            textBox31.Text += "?????<1=" + angledirectionplus.ToString("0.0#") + "<2=" + nextangle.ToString("0.0#") + "<3=" + C2.ToString("0.0#") + "<4=" + C3.ToString("0.0#")
                                + "  XC+Endr=" + LastCutxend.ToString("0.0##") + "  YC+End=" + LastCutzend.ToString("0.0##") + "\r\n  XtoolC=" + xstarthypforzerotool.ToString("0.0##") + "  YtoolC=" + ystarthypforzerotool.ToString("0.0##") + "\r\n";

                            // On the first row, lineM and slopeB describe the path from the
                            // lead-in start to the finish point; when X is constant, slopeB holds
                            // X. The lead-in is then written as G01, because circNUM is 1 here.
                            if (I == I1)
                            {
                                if (finishx - xstartplusxtool != 0)
                                {
                                    lineM = (finishy - ystartplusytool) / (finishx - xstartplusxtool);
                                    slopeB = ystartplusytool - lineM * xstartplusxtool;
                                }
                                if (finishx - xstartplusxtool == 0)
                                {
                                    lineM = (finishy - ystartplusytool) / (finishx - xstartplusxtool);
                                    slopeB = xstartplusxtool;
                                }
                                anglecodetextBox.Text += "2121G0" + circNUM + replaceEarcString + replaceEarcString1 + "  EndZ" + EndY.ToString("0.0##") + " F" + thispatternfit.ToString() + "\r\n";

                                if (radioButton18.Checked || incannedcycle)
                                {
                                    string[] Ncodes = takeNcodes(1);
                                    textBox9.Text += Ncodes[0] + " G0" + circNUM + replaceEarcString + replaceEarcString1 + " F" + thispatternfit.ToString("0.0###") + "\r\n";
                                }
                                if (!radioButton18.Checked && !incannedcycle)
                                    textBox9.Text += "G0" + circNUM + replaceEarcString + replaceEarcString1 + " F" + thispatternfit.ToString("0.0###") + "\r\n";
                            }
                            // Unless the end row follows, the corner move is written here; the end
                            // case is written further down. lineM and slopeB are reset to the path
                            // from the previous finish point to this one.
                            if (cutarray[I + 1, 0] != 9123)
                            {
                                anglecodetextBox.Text += "221G0" + circNUM + debugcodex + debugcodey + replaceEarcFinishYString + " F" + thispatternfit.ToString() + "\r\n";
                                if (finishx - prevfinishx != 0)
                                {
                                    lineM = (finishy - prevfinishy) / (finishx - prevfinishx);
                                    slopeB = finishy - lineM * finishx;
                                }
                                if (finishx - prevfinishx == 0)
                                {
                                    lineM = (finishy - prevfinishy) / (finishx - prevfinishx);
                                    slopeB = finishx;
                                }
                                // A following line takes the line-to-line corner worked out above.
                                if (cutarray[I + 1, 0] == 1)
                                {
                                    if (radioButton18.Checked || incannedcycle)
                                    {
                                        string[] Ncodes = takeNcodes(1);
                                        textBox9.Text += Ncodes[0] + " G0" + circNUM + xcode + ycode + " F" + thispatternfit.ToString() + "\r\n";
                                    }
                                    if (!radioButton18.Checked && !incannedcycle)
                                        textBox9.Text += "G0" + circNUM + xcode + ycode + " F" + thispatternfit.ToString() + "\r\n";
                                }
                                // A following arc takes the crossing with its offset circle chosen
                                // above.
                                if ((cutarray[I + 1, 0] == 3) || (cutarray[I + 1, 0] == 2))
                                {
                                    anglecodetextBox.Text += "  ??????? + ycode=" + ycode + "\r\n";
                                    if (radioButton18.Checked || incannedcycle)
                                    {
                                        string[] Ncodes = takeNcodes(1);
                                        textBox9.Text += Ncodes[0] + " G0" + circNUM + xcode + ycode + " F" + thispatternfit.ToString() + "\r\n";
                                        // When the shared twomoves flag is set, a second move to
                                        // xtwomovestring and ztwomovestring follows with the same
                                        // N number. The flag is then cleared, so this move is
                                        // written once.
                                        if (twomoves)
                                        {
                                            textBox9.Text += Ncodes[0] + " G0" + circNUM + xtwomovestring + ztwomovestring + " F" + thispatternfit.ToString() + "\r\n";
                                            twomoves = false;
                                        }
                                    }
                                    if (!radioButton18.Checked && !incannedcycle)
                                    {
                                        textBox9.Text += "G0" + circNUM + xcode + ycode + " F" + thispatternfit.ToString() + "\r\n";
                                        if (twomoves)
                                        {
                                            textBox9.Text += "G0" + circNUM + xtwomovestring + ztwomovestring + " F" + thispatternfit.ToString() + "\r\n";
                                            twomoves = false;
                                        }
                                    }
                                }
                            }
                            // The last line before the end row writes its own end point, also
                            // when it is the pattern's only line.
                            if ((I >= I1) && (cutarray[I + 1, 0] == 9123))
                            {
                                if (radioButton18.Checked || incannedcycle)
                                {
                                    string[] Ncodes = takeNcodes(1);
                                    textBox9.Text += Ncodes[0] + " G0" + circNUM + xcode + ycode + " F" + thispatternfit.ToString() + "\r\n";
                                }
                                if (!radioButton18.Checked && !incannedcycle)
                                    textBox9.Text += "G0" + circNUM + xcode + ycode + " F" + thispatternfit.ToString() + "\r\n";
                            }
                            // Trace of the current lineM and slopeB, which may have been left by
                            // an earlier row.
                            anglecodetextBox.Text += "lineM=" + lineM.ToString("0.0#") + "B=" + slopeB.ToString("0.0#") + "\r\n";
                        }
                        // Advancing after both branches also steps over rows of any other code,
                        // such as the start row on the first pass.
                        I += 1;
                    }
                }
                catch
                {
                    MessageBox.Show("Value is in incorrest format");
                }
            }
            catch
            {
                // Reached when the pattern's start or end entry, or the row above the start,
                // cannot be read. No moves are written for the pattern in that case.
                MessageBox.Show("No Start or End Pattern");
            }
        }
    }
}
