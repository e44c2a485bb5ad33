/*
 * Builds a line, angled line or arc segment from the edit fields and inserts it into the cutarray
 * segment table. It then redraws every segment as a profile mirrored above and below the screen's
 * horizontal centre. In each cutarray row, column 0 holds the type (1 line, 2 clockwise arc, 3
 * counterclockwise arc) and columns 1–4 hold start and end, with X as a diameter. For arcs,
 * columns 8–12 hold centre Z, centre X diameter, radius, sweep and start angle.
 * drawfinishbutton_Click fills the insert fields, rebuilds cutarray, shifts pattern bounds in
 * codestrings, copies the table to cutarray2 and calls redraw, which reads the same columns back
 * through the shared screen size, zoom and shifty fields. The other handlers print textBox9 across
 * pages, move it between the tab and the form, reset display state and dispatch find operations.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO.IsolatedStorage;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Resources;
namespace CNCCodeShooter3_751

{
    public partial class dimensionForm : Form
    {
        /// <summary>
        /// Builds one segment from the edit fields and puts it into cutarray just before the row
        /// number picked in draweditcomboBox. The work runs in three stages: parse the fields and
        /// compute the insert values, copy old and new rows into a flat list, then reshape that
        /// list into a fresh cutarray and refresh the display.
        /// </summary>
        private void drawfinishbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Flat list of every row's values in the new order; it is reshaped into rows at
                // the end.
                ArrayList nalist = new ArrayList();
                // insertnum is one less than the picked number and editnumber is the number
                // itself, so picking 4 gives 3 and 4. Text that is not an integer throws here, and
                // the outer handler reports it before anything has changed.
                insertnum = Int32.Parse(draweditcomboBox.Text) - 1;
                editnumber = Int32.Parse(draweditcomboBox.Text);
                string clockcounter = "";
                string ccw = "";
                double angle2;
                double temparcy;
                double temparcx;
                string aclock;
                double aselect;
                double hx;
                double ss;
                

                // A parse failure here is caught and reported, and the method then returns
                // without changing the table.
                try

                 {

                    // Line mode: the four boxes give start and end X and Z directly, and the row
                    // is stored as type 1.
                    if (lineradioButton.Checked)
                    {
                        line1startx = float.Parse(startxtextBox.Text);
                        line1starty = float.Parse(startytextBox.Text);
                        line1endx = float.Parse(endxtextBox.Text);
                        line1endy = float.Parse(endytextBox.Text);

                        // The difference and one-hundredth step values go into shared fields that
                        // this method writes but never reads. The row itself takes only the raw
                        // points, the angle from latheangle and the current anglefeedrate.
                        line1angle = latheangle(line1startx, line1starty, line1endx, line1endy);
                        differanceline1X = (float)line1endx - line1startx;
                        differanceline1Y = (float)line1endy - line1starty;
                        incrementline1y = differanceline1Y / 100;
                        newline1y = line1starty;

                        // For a plain line insert8 is 1 and insert9 to insert12 are 0. insert7,
                        // insert13 and insert14 are not set here and keep whatever value they
                        // already hold when the row is added.
                        insert0 = 1;//line
                        insert1 = line1startx;
                        insert2 = line1starty;
                        insert3 = line1endx;
                        insert4 = line1endy;
                        insert5 = line1angle;
                        insert6 = anglefeedrate;//feedrate
                        insert8 = 1;
                        insert9 = 0;
                        insert10 = 0;
                        insert11 = 0;
                        insert12 = 0;
                    }

                    // Angle mode reuses the end boxes: end X holds the angle in degrees and end Z
                    // the length, and the real end point is computed from them. The row is still
                    // stored as type 1, so redraw treats it as a plain line.
                    if (angleradioButton.Checked)
                    {
                        line1startx = float.Parse(startxtextBox.Text);
                        line1starty = float.Parse(startytextBox.Text);
                        line1endx = float.Parse(endxtextBox.Text);
                        // angle2 and temparcy save the typed angle and length before line1endx and
                        // line1endy are overwritten with the computed end point.
                        angle2 = line1endx;
                        line1endy = float.Parse(endytextBox.Text);
                        temparcy = line1endy;
                        // As on the Draw button, the angle is measured from +Z and X is a diameter.
                        // Example: a start of (0,0), angle 30 and length 10 give X 10.0, Z 8.660.
                        line1endy = (float)(Math.Cos((angle2 * 0.017453292519943295)) * temparcy) + line1starty;
                        line1endx = (float)(Math.Sin((angle2 * 0.017453292519943295)) * temparcy) * 2 + line1startx;
                        // The stored line angle comes from the computed end point, not from the
                        // typed angle.
                        line1angle = latheangle(line1startx, line1starty, line1endx, line1endy);
                        differanceline1X = (float)line1endx - line1startx;
                        differanceline1Y = (float)line1endy - line1starty;
                        incrementline1y = differanceline1Y / 100;
                        newline1y = line1starty;

                        insert0 = 1;//line
                        insert1 = line1startx;
                        insert2 = line1starty;
                        insert3 = line1endx;
                        insert4 = line1endy;
                        insert5 = line1angle;
                        insert6 = anglefeedrate;//feedrate
                        // Columns 8–11 get different marker values than a plain line. redraw reads
                        // only columns 1–6 of type 1 rows, so it ignores these.
                        insert8 = 2;
                        insert9 = 1;
                        insert10 = 1;
                        insert11 = 1;
                        insert12 = 0;
                    }


                    // Arc mode: the start and end boxes give the two points, textBox16 a sweep
                    // angle and textBox15 the radius. The centre is found by offsetting from the
                    // chord midpoint along the chord's perpendicular. All of the geometry uses X
                    // halved to a radius, so the points lie in one radius/Z plane.
                    if (arcradioButton.Checked)
                    {
                        double angle, length, r, melx, angle3Pts, lengtheh, melz, xc, zc, endangle, arcangle, medex, medez, lengthxz, holdangle;
                        float midpointx, midpointy, x, templastxstart, templastystart, templastxend, templastyend;

                        line1startx = float.Parse(startxtextBox.Text);
                        line1starty = float.Parse(startytextBox.Text);

                        temparcx = line1startx;
                        temparcy = line1starty;

                        line1endx = float.Parse(endxtextBox.Text);
                        line1endy = float.Parse(endytextBox.Text);

                        // X is halved because the boxes hold diameters; the templast* values are
                        // the radius/Z working coordinates for the centre math.
                        templastxstart = line1startx / 2.0f;
                        templastystart = line1starty ;

                        angle = double.Parse(textBox16.Text);
                        length = float.Parse(textBox15.Text);
                        r = length;
                        // With no selection, SelectedItem is null and this throws, which the
                        // handler below reports before returning. If the item matches neither
                        // direction string, aselect stays 9 and aclock stays empty, so no
                        // direction branch runs and xc and zc stay 0.
                        string Arc_Select = arccomboBox.SelectedItem.ToString();
                        aselect = 9;
                        aclock = "";
                        melx = 0;
                        angle2 = 0;
                        midpointx = 0;
                        midpointy = 0;
                        angle3Pts = 0;
                        lengtheh = 0;
                        melz = 0;
                        xc = 0.00;
                        zc = 0.00;
                        x = line1startx / 2f;

                        // Clockwise is stored as type 2 with a positive sweep, counterclockwise as
                        // type 3 with a negative sweep.
                        if (Arc_Select == "Clockwise")
                        {
                            
                            aclock = "Clock";
                            aselect = 2;
                            angle = Math.Abs(angle);

                        }


                        if (Arc_Select == "CounterClockwise")
                        {
                            
                            aclock = "Counter";
                            aselect = 3;
                            angle = -1 * Math.Abs(angle);

                        }

                        templastxend = float.Parse(endxtextBox.Text) / 2f;
                        templastyend = float.Parse(endytextBox.Text);
                        endangle = 0;
                        arcangle = angle;
                        medez = 0;
                        medex = 0;
                        holdangle = 0;

						// Chord length between the two points in the radius/Z plane. Example:
						// start X 20 Z 0 and end X 20 Z -10 become (10, 0) and (10, -10), so the
						// chord is 10.
						lengthxz = Math.Sqrt((((double)templastxstart - templastxend) * ((double)templastxstart - templastxend)) + (((double)templastystart - templastyend) * ((double)templastystart - templastyend)));

                        // When the chord equals the diameter, the centre is the chord midpoint and
                        // is handled further down. Otherwise the centre lies off the chord on a
                        // perpendicular. The test is an exact floating-point comparison.
                        if (lengthxz != 2 * length)
                        {
                            // Distance from the chord midpoint to the centre by Pythagoras, with
                            // the half-chord and this offset as the legs and the radius as the
                            // hypotenuse. Example: r 10 and chord 12 give sqrt(100 - 36) = 8. Abs
                            // keeps Sqrt real if the chord is longer than the diameter.
                            melx = Math.Sqrt(Math.Abs((r * r) - ((lengthxz / 2) * (lengthxz / 2))));//c=sqrt(b^2 - a^2)
                            // Half the angle the chord subtends at the centre, in degrees; each
                            // branch below recomputes angle2 for its own use.
                            angle2 = lengthxz / 2;
                            angle2 = angle2 / r;
                            angle2 = Math.Asin(angle2) * 57.2957795130823209;
                            // holdangle is the chord's angle from the Z axis, the acos of |ΔZ|
                            // over the chord. Adding 90 turns it to the perpendicular, whose
                            // cosine and sine split the offset into a Z part (medex) and an X part
                            // (medez). Example: a chord along Z gives holdangle 0 and angle3Pts
                            // 90, so medex is 0 and medez is the whole offset.
                            holdangle = Math.Abs(templastyend - templastystart) / lengthxz;
                            holdangle = (double)Math.Acos(holdangle) * 57.2957795130823209;
                            angle3Pts = holdangle + 90;

                            midpointx = (templastxend + templastxstart) / 2f;
                            midpointy = (templastyend + templastystart) / 2f;
                            medex = Math.Cos((angle3Pts * Math.PI) / 180) * melx;//chord line 1
                            medez = Math.Sin((angle3Pts * Math.PI) / 180) * melx;//chord line 2
                            // The four cases below use the direction, end Z against start Z, and
                            // end radius against the field xstart to pick the signs of the Z and X
                            // offsets, which puts the centre on one side of the chord. After each
                            // case medex holds the centre Z and medez the centre radius. && binds
                            // tighter than ||, so this reads as counterclockwise with end below,
                            // or counterclockwise with end level.
                            if (aclock == "Counter" && templastyend < templastystart || aclock == "Counter" && templastyend == templastystart)
                            {
                                if (templastxend > xstart)
                                {
                                    medex = midpointy + medex;
                                    medez = midpointx - medez;
                                }
                                if (templastxend < xstart)
                                {
                                    medex = midpointy - medex;
                                    medez = midpointx - medez;
                                }
                                if (templastxend == xstart)
                                {
                                    medex = midpointy - medex;
                                    medez = midpointx - medez;
                                }


                                // orptx/orptz is the point on the circle straight out in +Z from
                                // the centre, at centre Z plus r. The chord from the start to it
                                // gives the start angle. orptx is rounded to 4 places so later
                                // equality tests against the start radius can match despite float
                                // error.
                                orptx = medez;
                                orptz = (float)medex + (float)r;
                                orptx = Math.Round(orptx,4);
                                // Twice the asin of half this chord over r turns the chord into
                                // the central angle between the start and the reference point.
                                // Example: r 10 and a chord of 10 give 2 × asin(0.5) = 60°.
                                lengtheh = Math.Sqrt(((templastxstart - orptx) * (templastxstart - orptx)) + ((templastystart - orptz) * (templastystart - orptz)));
                                melz = Math.Sqrt(r * r - (lengtheh / 2) * (lengtheh / 2));
                                angle2 = lengtheh / 2;
                                angle2 = angle2 / r;
                                angle2 = Math.Asin(angle2) * 57.2957795130823209;
                                angle2 = angle2 * 2;
                                // Here the start angle is 360 minus that angle and negangleA gets
                                // the angle itself. When start and end share Z and the end is
                                // farther out, the two values are swapped.
                                endangle = 360 - angle2;
                                negangleA = angle2;

                                if (templastyend == templastystart && templastxend > templastxstart)
                                {
                                    endangle = angle2 ;
                                    negangleA = 360 -angle2 ;
                                }
                                // A start within 0.0001 of the reference point gets a start angle
                                // of 0.
                                if (lengtheh == 0 || lengtheh < 0.0001)
                                {
                                    endangle = 0;
                                }
                            }
                            // Clockwise with end Z above or level follows the same angle rule as
                            // the counterclockwise case above, but with the sign of the Z offset
                            // flipped.
                            if (aclock == "Clock" && templastyend > templastystart || aclock == "Clock" && templastyend == templastystart)
                            {
                                if (templastxend > xstart)
                                {
                                    medex = midpointy - medex;
                                    medez = midpointx - medez;
                                }
                                if (templastxend < xstart)
                                {
                                    medex = midpointy + medex;
                                    medez = midpointx - medez;
                                }
                                if (templastxend == xstart)
                                {
                                    medex = midpointy + medex;
                                    medez = midpointx - medez;
                                }
                                orptx = medez;
                                // length and r hold the same value, so this matches the r used in
                                // the case above.
                                orptz = (float)medex + (float)length;
                                orptx = Math.Round(orptx,4);
                                lengtheh = Math.Sqrt(((templastxstart - orptx) * (templastxstart - orptx)) + ((templastystart - orptz) * (templastystart - orptz)));
                                melz = Math.Sqrt(r * r - (lengtheh / 2) * (lengtheh / 2));
                                angle2 = lengtheh / 2;
                                angle2 = angle2 / r;
                                angle2 = Math.Asin(angle2) * 57.2957795130823209;
                                angle2 = angle2 * 2;
                                endangle = 360 - angle2;
                                negangleA = angle2;
                                if (templastyend == templastystart && templastxend > templastxstart)
                                {
                                    endangle = angle2;
                                    negangleA = 360 - angle2;
                                }
                                if (lengtheh == 0 || lengtheh < 0.0001)
                                {
                                    endangle = 0;
                                }
                            }

                            // Counterclockwise with end Z above start: the X offset is added, the
                            // start angle is angle2 itself, and negangleA is its 360 complement.
                            if (aclock == "Counter" && templastyend > templastystart)
                            {
                                if (templastxend > xstart)
                                {
                                    medex = midpointy + medex;
                                    medez = midpointx + medez;
                                }
                                if (templastxend < xstart)
                                {
                                    medex = midpointy - medex;
                                    medez = midpointx + medez;

                                }
                                if (templastxend == xstart)
                                {
                                    medex = midpointy + medex;
                                    medez = midpointx + medez;

                                }


                                orptx = medez;
                                orptz = (float)medex + (float)length;
                                lengtheh = Math.Sqrt(((templastxstart - orptx) * (templastxstart - orptx)) + ((templastystart - orptz) * (templastystart - orptz)));
                                melz = Math.Sqrt(r * r - (lengtheh / 2) * (lengtheh / 2));
                                angle2 = lengtheh / 2;
                                angle2 = angle2 / r;
                                angle2 = Math.Asin(angle2) * 57.2957795130823209;
                                angle2 = angle2 * 2;
                                endangle = angle2;
                                negangleA = 360 - angle2;
                                if (lengtheh == 0 || lengtheh < 0.0001)
                                {
                                    endangle = 0;
                                }
                                // Rounding comes after lengtheh here, so the distance uses the
                                // unrounded centre radius and only the equality test sees the
                                // rounded value. A start at the centre's radius is set to 180°,
                                // and because this check runs after the near-zero one it takes
                                // priority.
                                orptx = Math.Round(orptx, 4);
                                if (templastxstart == orptx)
                                {
                                    endangle = 180;
                                    negangleA = endangle;
                                }
                            }

                            // Clockwise with end Z below start: the X offset is added and the Z
                            // sign is flipped compared with the counterclockwise-above case. The
                            // near-zero test here runs last and also clears negangleA.
                            if (aclock == "Clock" && templastyend < templastystart)
                            {

                                if (templastxend > xstart)
                                {
                                    medex = midpointy - medex;
                                    medez = midpointx + medez;
                                }
                                if (templastxend < xstart)
                                {
                                    medex = midpointy + medex;
                                    medez = midpointx + medez;
                                }
                                if (templastxend == xstart)
                                {
                                    medex = midpointy - medex;
                                    medez = midpointx + medez;
                                }


                                orptx = medez;
                                orptz = (float)medex + (float)length;
                                lengtheh = Math.Sqrt(((templastxstart - orptx) * (templastxstart - orptx)) + ((templastystart - orptz) * (templastystart - orptz)));
                                melz = Math.Sqrt(r * r - (lengtheh / 2) * (lengtheh / 2));
                                angle2 = lengtheh / 2;
                                angle2 = angle2 / r;
                                angle2 = Math.Asin(angle2) * 57.2957795130823209;
                                angle2 = angle2 * 2;
                                endangle = angle2;
                                negangleA = 360 - angle2;
                                orptx = Math.Round(orptx, 4);
                                if (templastxstart == orptx)
                                {
                                    endangle = 180;
                                    negangleA = endangle;
                                }
                                if (lengtheh == 0 || lengtheh < 0.0001)
                                {
                                    endangle = 0;
                                    negangleA = 0;
                                }
                            }
                        }
                        // Forces the sweep sign to match the direction, whatever sign the typed
                        // angle had.
                        if (aclock == "Clock")
                        {
                            arcangle = Math.Abs(arcangle);
                        }

                        if (aclock == "Counter")
                        {
                            arcangle = Math.Abs(arcangle) * -1;
                        }

                        // Writes medez and medex to isclosedtextBox as xc and zc. When the chord
                        // equals the diameter they are still 0 at this point, because the midpoint
                        // centre is set below.
                        isclosedtextBox.Text += "\r\n xc=" + medez.ToString() + "   zc=" + medex.ToString();
                        if (aclock == "Counter")
                        {
                            // The model-space centre is copied into xc and zc before medez and
                            // medex are turned into screen pixels, since only xc and zc go into
                            // the row. negxc is the centre's screen Y mirrored below the centre
                            // line. Example: screenhalfh 300, zoom 2 and centre radius 10 give 280
                            // above and negxc 320.
                            if (lengthxz != 2 * r)
                            {
                                xc = medez;
                                zc = medex;
                                negxc = screenhalfh + (float)medez * zoom;
                                medez = screenhalfh - medez * zoom;
                                medex = screenhalfw + medex * zoom;
                                arcangle = Math.Abs(arcangle) * -1;
                                // negangleB holds the same sweep with the opposite sign.
                                negangleB = arcangle * -1;
                            }
                            // A chord equal to the diameter is a half circle: the centre is the
                            // midpoint, the sweep is a fixed 180°, and the start angle depends on
                            // whether the chord runs along X or along Z. Example: (10, 0) and (10,
                            // -10) with r 5 give centre (10, -5); the points share X and start Z
                            // is above end Z, so endangle is 0.
                            if (lengthxz == 2 * r)
                            {
                                midpointx = (templastxend + templastxstart) / 2f;
                                midpointy = (templastyend + templastystart) / 2f;

                                medez = midpointx;
                                medex = midpointy;
                                xc = medez;
                                zc = medex;
                                negxc = screenhalfh + (float)medez * zoom;
                                medez = screenhalfh - medez * zoom;
                                medex = screenhalfw + medex * zoom;
                                arcangle = -180;

                                if (templastxstart == templastxend && templastystart > templastyend)
                                {
                                    endangle = 0;

                                }
                                if (templastxstart == templastxend && templastystart < templastyend)
                                {
                                    endangle = 180;
                                    isclosedtextBox.Text += "\r\n case3";

                                }
                                if (templastystart == templastyend && templastxstart > templastxend)
                                {
                                    endangle = 270;
                                    isclosedtextBox.Text += "\r\n case4";
                                }
                                if (templastystart == templastyend && templastxstart < templastxend)
                                {
                                    endangle = 90;
                                }
                            }
                        }
                        // Clockwise follows the same two paths as counterclockwise, with a
                        // positive sweep.
                        if (aclock == "Clock")
                        {
                            if (aclock == "Clock")
                            {
                                arcangle = Math.Abs(arcangle);
                            }
                            if (lengthxz != 2 * r)
                            {
                                xc = medez;
                                zc = medex;
                                negxc = screenhalfh + (float)medez * zoom;
                                medez = screenhalfh - medez * zoom;
                                medex = screenhalfw + medex * zoom;
                                arcangle = Math.Abs(arcangle);
                                negangleB = arcangle * -1;
                            }
                            if (lengthxz == 2 * r)
                            {
                                midpointx = (templastxend + templastxstart) / 2f;
                                midpointy = (templastyend + templastystart) / 2f;

                                medez = midpointx;
                                medex = midpointy;
                                xc = medez;
                                zc = medex;
                                negxc = screenhalfh + (float)medez * zoom;
                                medez = screenhalfh - medez * zoom;
                                medex = screenhalfw + medex * zoom;
                                arcangle = 180;


                                if (templastxstart == templastxend && templastystart > zf)
                                {
                                    arcangle = Math.Abs(arcangle);
                                    negangleB = arcangle * -1;
                                    endangle = 0;
                                }
                                if (templastxstart == templastxend && templastystart < templastyend)
                                {
                                    endangle = 180;
                                }
                                if (templastystart == templastyend && templastxstart > templastxend)
                                {
                                    endangle = 270;
                                    isclosedtextBox.Text += "\r\n case9";
                                }
                                if (templastystart == templastyend && templastxstart < templastxend)
                                {
                                    endangle = 90;
                                }
                            }
                        }

                        // The arc row holds type 2 or 3, the raw start and end with X as a
                        // diameter, and feed 0. Then come centre Z in column 8, centre X doubled
                        // back to a diameter in column 9, the radius in 10, the signed sweep in 11
                        // and the start angle in 12. line1angle is not recomputed for arcs, so
                        // column 5 takes whatever value that field already holds.
                        insert0 = aselect;
                        insert1 = line1startx;
                        insert2 = line1starty;
                        insert3 = line1endx;
                        insert4 = line1endy;
                        insert5 = line1angle;
                        insert6 = 0;//feedrate
                        insert8 = zc;
                        insert9 = xc * 2;
                        insert10 = length;
                        insert11 = arcangle;
                        insert12 = endangle;
                    }
                }
                catch
                {
                    MessageBox.Show("TextBox Value is in incorrest format " + ex);
                    return;
                }

                try
                

                {
                    int x;
                    // Current number of rows, one per _maxNumberOfBlinks values; the loop below
                    // walks the rows 1-based.
                    cutarraylength = cutarray.Length / _maxNumberOfBlinks;
                    String show = cutarraylength.ToString();
                    for (x = 1; x <= cutarraylength; x++)
                    {
                        // This condition is the same as x < editnumber, so rows before the picked
                        // one are copied first, in order. Each row copies columns 0 to 14, so the
                        // reshape below lines up only while _maxNumberOfBlinks equals that width.
                        if (x <= editnumber && x != editnumber)
                        {
                            nalist.Add(cutarray[x - 1, 0]);
                            nalist.Add(cutarray[x - 1, 1]);
                            nalist.Add(cutarray[x - 1, 2]);
                            nalist.Add(cutarray[x - 1, 3]);
                            nalist.Add(cutarray[x - 1, 4]);
                            nalist.Add(cutarray[x - 1, 5]);
                            nalist.Add(cutarray[x - 1, 6]);
                            nalist.Add(cutarray[x - 1, 7]);
                            nalist.Add(cutarray[x - 1, 8]);
                            nalist.Add(cutarray[x - 1, 9]);
                            nalist.Add(cutarray[x - 1, 10]);
                            nalist.Add(cutarray[x - 1, 11]);
                            nalist.Add(cutarray[x - 1, 12]);
                            nalist.Add(cutarray[x - 1, 13]);
                            nalist.Add(cutarray[x - 1, 14]);
                        }

                        // Matches at most one x, just after row insertnum has been copied, so the
                        // new row lands between rows insertnum and editnumber. If insertnum is
                        // larger than the row count, no x matches and the new row is not added.
                        if (x == insertnum || (insertnum == 0 && x == 1))
                        {
                            nalist.Add(insert0);
                            nalist.Add(insert1);
                            nalist.Add(insert2);
                            nalist.Add(insert3);
                            nalist.Add(insert4);
                            nalist.Add(insert5);
                            nalist.Add(insert6);
                            nalist.Add(insert7);
                            nalist.Add(insert8);
                            nalist.Add(insert9);
                            nalist.Add(insert10);
                            nalist.Add(insert11);
                            nalist.Add(insert12);
                            nalist.Add(insert13);
                            nalist.Add(insert14);
                            // The pattern starts and ends at or after the new row move down by one.
                            for (int p = 1; p < patternint; p++)
                            {
                                // A missing key returns null and is skipped. Stored bounds are
                                // unboxed as int, so they must be boxed ints, and patternint must
                                // be one past the highest pattern number for the loop to reach it.
                                if (codestrings["startpattern" + p] != null && (int)codestrings["startpattern" + p] > insertnum)
                                    codestrings["startpattern" + p] = (int)codestrings["startpattern" + p] + 1;
                                if (codestrings["endpattern" + p] != null && (int)codestrings["endpattern" + p] > insertnum)
                                    codestrings["endpattern" + p] = (int)codestrings["endpattern" + p] + 1;
                            }
                        }

                        // Rows from editnumber onward are copied after the new row. Because
                        // insertnum is editnumber - 1, the new row ends up just before the
                        // selected row. If 1 is selected, insertnum is 0 and the new row is added
                        // at x 1, ahead of row 1.
                        if (x >= editnumber)
                        {
                            nalist.Add(cutarray[x - 1, 0]);
                            nalist.Add(cutarray[x - 1, 1]);
                            nalist.Add(cutarray[x - 1, 2]);
                            nalist.Add(cutarray[x - 1, 3]);
                            nalist.Add(cutarray[x - 1, 4]);
                            nalist.Add(cutarray[x - 1, 5]);
                            nalist.Add(cutarray[x - 1, 6]);
                            nalist.Add(cutarray[x - 1, 7]);
                            nalist.Add(cutarray[x - 1, 8]);
                            nalist.Add(cutarray[x - 1, 9]);
                            nalist.Add(cutarray[x - 1, 10]);
                            nalist.Add(cutarray[x - 1, 11]);
                            nalist.Add(cutarray[x - 1, 12]);
                            nalist.Add(cutarray[x - 1, 13]);
                            nalist.Add(cutarray[x - 1, 14]);
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("Array Value is in incorrest format " + ex);
                }

                // Rows in the new table are the list length over the row width. Example: 10 rows
                // plus the new one at width 15 give 165 values and 11 rows.
                int index;
                index = nalist.Count ;
                index = index / _maxNumberOfBlinks;
                cutarray = new double[index, _maxNumberOfBlinks];

                int y;
                y = 0;
                for (int x = 0; x < (nalist.Count); x++)
                {
                    // Splits the flat index into a row and a column. Example: at width 15, x 17
                    // gives row 1 and column 2.
                    hx = x / _maxNumberOfBlinks;
                    hx = Math.Floor(hx);
                    int intx;
                    intx = (int)hx;
                    y = x - (intx * _maxNumberOfBlinks);
                   
                    // Unboxing as double means every value added to nalist must be a boxed double;
                    // a boxed int or float throws here.
                    ss = (double)nalist[x];
                    cutarray[intx, y] = ss;
                    
                    
                    }

                // The table keeps one spare row past the last segment, so its row count is the
                // next free segment number; cutarray2 keeps the committed copy.
                linenumber = index;
                cutarray2 = new double[index, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);

                // The new last row number is added to angleeditcomboBox. setlineandangles and
                // canceledit then run, and redraw repaints every row of the new table.
                angleeditcomboBox.Items.Add(linenumber);
                setlineandangles();
                canceledit();
                redraw();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format " + ex);
            }
        }
        private void singleradioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void xrowradioButton_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label94_Click(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }
        private void trackBar1_Scroll_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Repaints the whole profile from cutarray after resetting the index, textBox11, the debug
        /// strings, isclosed and timer01. It writes line1startx and related fields, anglefeedrate,
        /// r, negxc, negangleA and negangleB from each row it draws, so afterwards these shared
        /// fields hold the last drawn row's values.
        /// </summary>
        private void redraw()
        {
            refresh = 0;
            button12.Show();
            button6.Show();
            arrayindex = 0;
            textBox11.Text = "0";
            debugcodex = "";
            debugcodey = "";
            isclosed = false;
            timer01.Enabled = false;

            try
            {
                GraphicsPath gp = new GraphicsPath();
                Graphics g;
                g = this.CreateGraphics();
                Pen pen1 = new Pen(Color.Green);
                int thistool = 1;
                pen1.Width = 2;
                // Refresh repaints the form first, which clears the old picture before the lines
                // below are drawn through g on top. Drawing from CreateGraphics is not kept by the
                // form, so a later repaint removes it until redraw runs again.
                this.Refresh();
                int rowcount = (cutarray.Length / _maxNumberOfBlinks);

                // The last row is the table's spare row, so the loop stops before it.
                for (int x = 0; x  < rowcount - 1; x++)
                {

                    // A row whose type is 1123 sets thistool from its column 12. The colour that
                    // thistool selects applies to that row and every later row until the next such
                    // row.
                    if (cutarray[x, 0] == 1123)
                    {
                        thistool = (int)cutarray[x, 12];
                    }
                    try
                    {
                        // The colour name is looked up under "patterncolor" plus thistool. A
                        // missing key gives null and an unknown name matches nothing, so the pen
                        // keeps its previous colour (green at first). A stored value that is not a
                        // string fails the cast and shows a message for that row.
                        string colr = (string)codestrings["patterncolor" + thistool];
                        if (colr == "Blue")
                        {
                            pen1.Color = Color.Blue;
                        }
                        if (colr == "Green")
                        {
                            pen1.Color = Color.Green;
                        }
                        if (colr == "Black")
                        {
                            pen1.Color = Color.Black;
                        }
                        if (colr == "Red")
                        {
                            pen1.Color = Color.Red;
                        }
                        if (colr == "Maroon")
                        {
                            pen1.Color = Color.Maroon;
                        }
                        if (colr == "Teal")
                        {
                            pen1.Color = Color.Teal;
                        }
                        if (colr == "Olive")
                        {
                            pen1.Color = Color.Olive;
                        }
                        if (colr == "Navy")
                        {
                            pen1.Color = Color.Navy;
                        }
                        if (colr == "Purple")
                        {
                            pen1.Color = Color.Purple;
                        }
                        if (colr == "Gray")
                        {
                            pen1.Color = Color.Gray;
                        }
                        if (colr == "Silver")
                        {
                            pen1.Color = Color.Silver;
                        }
                        if (colr == "Lime")
                        {
                            pen1.Color = Color.Lime;
                        }
                        if (colr == "Yellow")
                        {
                            pen1.Color = Color.Yellow;
                        }
                        if (colr == "Fuchsia")
                        {
                            pen1.Color = Color.Fuchsia;
                        }
                        if (colr == "Aqua")
                        {
                            pen1.Color = Color.Aqua;
                        }
                        if (colr == "White")
                        {
                            pen1.Color = Color.White;
                        }
                    }
                    catch (Exception em)
                    {
                        MessageBox.Show("Color value    " + em.Message);
                    }

                    // Arc rows are read back in the layout drawfinishbutton_Click stores: column 9
                    // is halved to get the centre radius, column 12 is read as endangle and column
                    // 13 as start.
                    if (cutarray[x, 0] == 2 || (cutarray[x, 0] == 3))
                    {
                        double deltax = 0;
                        double aselect = cutarray[x, 0];
                        line1startx = (float)cutarray[x, 1];
                        line1starty = (float)cutarray[x, 2];
                        line1endx = (float)cutarray[x, 3];
                        line1endy = (float)cutarray[x, 4];
                        r = (float)cutarray[x, 10];
                        double angle = (double)cutarray[x, 11];
                        double angle3 = (double)cutarray[x, 12];
                        double angle2 = (double)((cutarray[x, 9]) / 2);
                        double adjacentline = (double)cutarray[x, 8];
                        double endangle = (double)cutarray[x, 12];
                        double start = (double)cutarray[x, 13];

                        // For clockwise rows both angles become 360 minus themselves, and the
                        // sweep is their absolute difference; negangleA and negangleB are the
                        // negated pair for the mirrored arc. Example: endangle 60 and start 100
                        // become 300 and 260, giving sweep 40, negangleA -300 and negangleB -40.
                        angle = endangle - start;
                        negangleA = start;
                        if (aselect == 2)
                        {
                            if (endangle > 0)
                            {
                                endangle = 360 - endangle;
                            }
                            if (start >= 0)
                            {
                                start = 360 - start;
                            }
                            angle = Math.Abs(start - endangle);
                            start = (double)Math.Abs(angle);
                            negangleA = -1 * endangle;
                            negangleB = -1 * start;
                        } //after these have been done the negative values will have the right sign to 
                          // be drawn and the drawing will look the way it is supposed to look
                        if (aselect == 3)
                        {
                            endangle = 360 - endangle;
                            start = Math.Abs(angle) * -1;
                            negangleB = Math.Abs(angle) * -1;
                        }
                        // Maps the centre to screen: Z gives the screen X right of screenhalfw,
                        // radius plus shifty gives a Y above screenhalfh, and negxc is the Y
                        // mirrored below it.
                        negxc = screenhalfh + (float)angle2 * zoom;
                        angle2 = (double)(screenhalfh - ((angle2 + (double)(shifty)) * zoom));
                        adjacentline = (double)(screenhalfw + (adjacentline * zoom));
                        // DrawArc takes the bounding square of the circle, so its left and top are
                        // the centre minus r × zoom and its side is 2r × zoom. Its angles are
                        // degrees measured clockwise from the positive screen X axis. The second
                        // call draws the mirrored arc below the centre line.
                        g.DrawArc(pen1, (float)adjacentline - (float)r * zoom, (float)angle2 - (float)r * zoom, (float)((r * 2) * zoom), (float)((r * 2) * zoom), (float)endangle, (float)start);
                        g.DrawArc(pen1, (float)adjacentline - (float)r * zoom, (float)negxc - (float)r * zoom, (float)((r * 2) * zoom), (float)((r * 2) * zoom), (float)negangleA, (float)negangleB);
                    }
                    // Line rows: Z runs along screen X and X is halved to a radius, drawn above
                    // the centre line and again below it as a mirror. Example: screenhalfw 400,
                    // screenhalfh 300, zoom 2, shifty 0 and a start of X 20, Z -10 put the upper
                    // point at (380, 280) and the lower at (380, 320).
                    if (cutarray[x, 0] == 1)
                    {
                        line1startx = (float)cutarray[x, 1];
                        line1starty = (float)cutarray[x, 2];
                        line1endx = (float)cutarray[x, 3];
                        line1endy = (float)cutarray[x, 4];
                        line1angle = (float)cutarray[x, 5];
                        anglefeedrate = (float)cutarray[x, 6];

                        float line1startxReversed = line1startx / 2.0f;
                        float line1endxReversed = line1endx / 2.0f;
                        float line1startzReversed = line1startx / 2.0f;
                        float line1endzReversed = line1endx / 2.0f;
                        
                            
                        g.DrawLine(pen1, (float)screenhalfw + (float)line1starty * zoom, ((float)screenhalfh - (line1startxReversed + shifty) * zoom), (float)screenhalfw + (float)line1endy * zoom, ((float)screenhalfh - (line1endxReversed + shifty) * zoom));

                        g.DrawLine(pen1, (float)screenhalfw + (float)line1starty * zoom, ((float)screenhalfh + (line1startzReversed + shifty) * zoom), (float)screenhalfw + (float)line1endy * zoom, ((float)screenhalfh + (line1endzReversed + shifty) * zoom));
                        
                    }    
                }
            }
            catch (Exception exy)
            {
                MessageBox.Show("You must enter a value    " + exy.Message);
            }
        }

        /// <summary>
        /// Clears a set of text boxes, shows spindle and coolant as off in red, and sets the
        /// segment and position fields back to fixed values before redrawing. redraw sets
        /// arrayindex to 0, so arrayindex is set to 1 after the call, and arrayindextextbox shows
        /// 1.
        /// </summary>
        private void button48_Click(object sender, EventArgs e)
        {
            label26.Text = "no canned cycle";
            textBox21.Text = "";
            textBox20.Text = "";
            textBox19.Text = "";
            textBox17.Text = "";
            textBox46.Text = "";
            textBox14.Text = "";
            textBox18.Text = "";
            itextBox.Text = "";
            textBox6.Text = "";
            textBox4.Text = "";
            textBox12.Text = "";
            textBox5.Text = "";
            textBox8.Text = "";
            rpmtextBox.Text = "";
            tooldiametertextBox.Text = "";
            spindlelabel.Text = "Spindle Off";
            spindlelabel.BackColor = Color.Red;
            spindlelabel.ForeColor = Color.White;
            RPMlabel.Text = "RPM";
            coolantlabel.ForeColor = Color.White;
            coolantlabel.BackColor = Color.Red;
            coolantlabel.Text = "Coolant Off";
            line = "";
            segmentx = "50";
            segmentz = "55";
            segmentg = "";
            segmentn = "";
            x = 0;
            z = 780;
            LastX = "";
            LastZ = "";
            oldX = 600;
            negx = 1600;
            OldXneg = 1600;
            oldZ = 1500;
            newx = 900;
            newz = 900;
            isCurve = false;
            isLine = false;
            this.Invalidate();
            redraw();
            timer01.Enabled = false;
            isN = false;
            hasXorY = false;
            int looper = 0;
            textBox11.Text = looper.ToString();
            arrayindex = 1;
            arrayindextextbox.Text = arrayindex.ToString();
        }

        /// <summary>
        /// Prints textBox9, either its selection or its whole text, depending on the print range
        /// chosen in the dialog. The text is split again on every page call, while linesPrinted is
        /// a field that carries the position from page to page within one job.
        /// </summary>
        private void printDocument2_PrintPage_1(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Trailing newlines are trimmed before the split so the text does not end in an
                // empty line, and each piece then loses its trailing '\r', so CRLF text gives
                // clean lines. Writing array elements inside foreach is allowed because the loop
                // runs over an array.
                char[] param = { '\n' };
                if (printDialog2.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.Selection)
                    plines = textBox9.SelectedText.TrimEnd(param).Split(param);
                else
                    plines = textBox9.Text.TrimEnd(param).Split(param);
                int i = 0;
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
            try
            {
                float x = e.MarginBounds.Left;
                float y = e.MarginBounds.Top;
                Brush brush = new SolidBrush(textBox9.ForeColor);
                while (linesPrinted < plines.Length)
                {
                    e.Graphics.DrawString(plines[linesPrinted++], textBox9.Font, brush, x, y);
                    // Each line moves the y position down by the font height.
                    y += textBox9.Font.GetHeight(e.Graphics);

                    // Once a page is full and lines remain, printing stops here and linesPrinted
                    // is kept so the next page carries on from that point.
                    if (y >= e.MarginBounds.Bottom && linesPrinted < plines.Length)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                }
                // Every line has been printed, so the counter is reset and the next print or
                // preview starts from the first line.
                linesPrinted = 0;
                e.HasMorePages = false;
            }
            catch
            {
                MessageBox.Show("Error PrintPage");
            }
        }
        /// <summary>
        /// The preview uses the same printDocument2, so it runs the same PrintPage handler and
        /// shares the linesPrinted counter with printing.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
                printPreviewDialog1.Document = printDocument2;
                printPreviewDialog1.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Error Print Preview");
            }
        }
        private void closeMillShoterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The dialog edits the page settings of printDocument2, so changes apply to the next
        /// preview or print.
        /// </summary>
        private void pageSetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                pageSetupDialog2.Document = printDocument2;
                pageSetupDialog2.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Error Print Page Setup");
            }
        }

        /// <summary>
        /// Moves textBox9 off the tab onto the form itself, 24 pixels down, sized to the left half
        /// of the client area, and brings it to front. It also recomputes the screen size fields
        /// that redraw uses to place the profile, and sets expand so resizing keeps this layout.
        /// </summary>
        private void expandProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox9.Parent = this;
            rect = this.ClientRectangle;
            screenw = rect.Width;
            screenhalfw = screenw / 2;
            screenh = rect.Height;
            screenhalfh = screenh / 2;
            textBox9.Top = 24;
            textBox9.Left = 3;
            textBox9.Width = (int)(screenhalfw);
            textBox9.Height = (int)(screenh - 25);
            textBox9.BringToFront();
            expand = true;
        }

        /// <summary>
        /// Puts textBox9 back on tabPage2 at a fixed position and size, recomputes the screen size
        /// fields and clears expand.
        /// </summary>
        private void shrinkProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox9.Parent = tabPage2;
            rect = this.ClientRectangle;
            screenw = rect.Width;
            screenhalfw = screenw / 2;
            screenh = rect.Height;
            screenhalfh = screenh / 2;
            textBox9.Top = 260;
            textBox9.Left = 2;
            textBox9.Height = 412;
            textBox9.Width = 510;
            expand = false;
        }

        /// <summary>
        /// On each resize the profile is redrawn and textBox9 is laid out again for the current
        /// expand mode. In expanded mode its width leaves 530 pixels of the client width.
        /// </summary>
        private void AngleForm_SizeChanged(object sender, EventArgs e)
        {
            redraw();

            if (expand)
            {
                textBox9.Parent = this;
                rect = this.ClientRectangle;
                screenw = rect.Width;
                screenhalfw = screenw / 2;
                screenh = rect.Height;
                screenhalfh = screenh / 2;
                textBox9.Top = 24;
                textBox9.Left = 3;
                textBox9.Width = (int)(screenw - 530);
                textBox9.Height = (int)(screenh - 25);
            }
            if (!expand)
            {
                textBox9.Parent = tabPage2;
                rect = this.ClientRectangle;
                screenw = rect.Width;
                screenhalfw = screenw / 2;
                screenh = rect.Height;
                screenhalfh = screenh / 2;
                textBox9.Top = 260;
                textBox9.Left = 2;
                textBox9.Height = 412;
                textBox9.Width = 510;
                expand = false;
            }
        }
        /// <summary>
        /// Hides the find panel and resets findit to -1 and searchhits to 0.
        /// </summary>
        private void button143_Click(object sender, EventArgs e)
        {
            findpanel.Visible = false;
            findit = -1;
            searchhits = 0;
        }

        /// <summary>
        /// The three mode flags are checked separately, so each one that is set runs, in the order
        /// find all, find, then find and replace. Any exception from them is shown with its
        /// message.
        /// </summary>
        private void Findbutton_Click(object sender, EventArgs e)
        {
            try
            {
                if (findall)
                {
                    findallfunction();
                }
                if (find)
                {
                    findfunction();
                }
                if (findreplace)
                {
                    findnreplace();
                }
            }
            catch (Exception errorsm)
            {
                MessageBox.Show("Error finding text:" + errorsm.Message);
            }

        }
    }
}
