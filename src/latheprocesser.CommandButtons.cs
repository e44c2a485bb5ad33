/*
 * Builds a line-based program text for a lathe from button clicks and appends each new line to
 * textBox6. Every handler puts its text in the shared field textprog, then calls AppendText and
 * ScrollToCaret. Numbers are read from the form's text boxes with double.Parse and written with
 * the format "0.0###". A parse failure is caught and shown in a message box, and in that case
 * nothing is appended. Other handlers load machine settings from a '|'-separated file, save and
 * reload a session file of 43 labelled lines, compute an over-ball measurement, and build arc and
 * peck-drilling blocks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Management;
using Microsoft.VisualBasic;
using System.Drawing.Printing;

namespace CNCCodeShooter3_751
{
    public partial class latheprocesser : Form
    {


        /// <summary>
        /// Appends a feed move to X at feed rate F. Both values are parsed and formatted with
        /// "0.0###", so 12 becomes "12.0" and 0.123456 becomes "0.1235". Unlike xfeed_Click, the X
        /// word here has no "***^" marker in front of it. If either box fails double.Parse under
        /// the current culture, the catch shows the message and no line is appended.
        /// </summary>
        private void button57_Click(object sender, EventArgs e)
        {
            try
            {
                // textprog is overwritten by each handler before it appends, so it holds only the
                // most recent text built in this file.
                textprog = "feed X" + (double.Parse(XfeedtextBox.Text)).ToString("0.0###")
                    + " F" + (double.Parse(feedtextBox.Text).ToString("0.0###")) + "\r\n";
                textBox6.AppendText(textprog);
                // ScrollToCaret keeps the newly appended line in view at the end of textBox6.
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void currentlinetextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Preset rapid move to a fixed X. This and the other fixed-X buttons append a constant
        /// line and do no parsing. Their X values are 0.0, 4.0 to 20.0 in steps of 2, 24.0, 30.0
        /// and 40.0.
        /// </summary>
        private void button79_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X4.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Loads machine settings from the file named in filenamecomboBox. The field path is put
        /// directly in front of that name, with no separator added. The file's first line goes into
        /// filename. The second line goes into psrtextBox, but ReadToEnd then replaces it with
        /// everything after the second line, so the settings come from the third line onward.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            string filename;
            string settings = "";
            string[] lines = new string[80];

            try
            {
                // With no item selected, SelectedItem is null and this throws. The catch reports it.
                filename = filenamecomboBox.SelectedItem.ToString();
                StreamReader sr = new StreamReader(path + filename);
                filename = sr.ReadLine();
                psrtextBox.Text = sr.ReadLine();

                psrtextBox.Text = sr.ReadToEnd();
                hasW = sr.ReadLine();

                sr.Close();
                // If nothing follows the first two lines, the settings fields such as workshift
                // and homecode keep the values they had before.
                if (psrtextBox.Text != "")
                {




                    settings = psrtextBox.Text;
                    // The settings are separated by '|'. Index 0 is not used, and indexes 1 through 6
                    // must exist, or the catch below reports the IndexOutOfRangeException.
                    lines = settings.Split('|');
                    // Index 4 goes to G98code and index 5 to endcodes, so a settings line reads
                    // "|workshift|homecode|offset|G98|endcodes|hasW". Any items after index 6 are
                    // ignored.
                    workshift = lines[1];
                    homecode = lines[2];
                    offset = lines[3];
                    endcodes = lines[5];
                    G98code = lines[4];
                    hasW = lines[6];
                    // Shows a summary of the loaded values. G98code and hasW are not shown, and
                    // IorR and EorF are shown as the form currently holds them, not read from this
                    // file.
                    codetextBox.Text = "Workshift=" + workshift
                       + "\r\nEndcode=" + endcodes + "\r\nHomecode=" + homecode
                       + "\r\nOffset=" + offset;
                    codetextBox.Text = codetextBox.Text + "\r\nIorR=" + IorR + "\r\nEorF=" + EorF;
                }
            }
            catch (Exception ex)
            {
                // A missing selection, a missing file and too few '|' fields all end here. Any
                // fields assigned before the exception keep their new values. For example, a line
                // with only five items sets workshift, homecode and offset, then fails at
                // endcodes.
                MessageBox.Show("Failed to open file:" + ex.Message);
            }
        }

        private void button104_Click(object sender, EventArgs e)
        {
            try
            {
                // Rapid to X0.0, one of the fixed X presets.
                textprog = "rapid***^X0.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button78_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X6.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button55_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X8.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button60_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X10.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X12.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button57_Click_1(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X14.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button59_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X16.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button61_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X18.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button58_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X20.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button39_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X24.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button51_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X30.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button53_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X40.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Preset rapid moves to a fixed Z. These follow the same pattern as the X presets, with Z
        /// values 0.0, 0.1, 0.25, 0.5, 1.0, 2.0, 10.0 and 20.0.
        /// </summary>
        private void button80_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^Z0.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^Z0.1\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button52_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^Z0.25\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button62_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^Z0.5\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^Z1.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button81_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^Z2.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button44_Click(object sender, EventArgs e)
        {

            try
            {
                textprog = "rapid***^Z10.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button54_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^Z20.0\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Rapid to the X typed in XraptextBox. In "rapid" and "feed" lines, the "***^" marker
        /// comes before each axis word.
        /// </summary>
        private void xrapid_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X" + (double.Parse(XraptextBox.Text)).ToString("0.0###") + "\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// The Z coordinate is read from YraptextBox, which supplies Z on this form.
        /// </summary>
        private void zrapidbutton_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^Z" + (double.Parse(YraptextBox.Text)).ToString("0.0###") + "\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Rapid to X and Z in one line. For example, X 1.5 and Z -0.25 give
        /// "rapid***^X1.5***^Z-0.25". If either box fails to parse, nothing is appended.
        /// </summary>
        private void rapmakebutton_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "rapid***^X" + (double.Parse(XraptextBox.Text)).ToString("0.0###") + "***^Z"
                    + (double.Parse(YraptextBox.Text)).ToString("0.0###") + "\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Feed along X only. F follows after a space and has no "***^" marker.
        /// </summary>
        private void xfeed_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "feed***^X" + (double.Parse(XfeedtextBox.Text)).ToString("0.0###") + " F" + (double.Parse(feedtextBox.Text).ToString("0.0###")) + "\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Feed to X and Z together: X from XfeedtextBox, Z from YfeedtextBox and F from
        /// feedtextBox. For example, 2, -1.5 and 0.008 give "feed***^X2.0***^Z-1.5 F0.008".
        /// </summary>
        private void feedmakebutton_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "feed***^X" + (double.Parse(XfeedtextBox.Text)).ToString("0.0###") + "***^Z" + (double.Parse(YfeedtextBox.Text)).ToString("0.0###")
                    + " F" + (double.Parse(feedtextBox.Text).ToString("0.0###")) + "\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Feed along Z only, with Z taken from YfeedtextBox and the rate from feedtextBox.
        /// </summary>
        private void feedzbutton_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "feed***^Z" + (double.Parse(YfeedtextBox.Text)).ToString("0.0###") + " F" + (double.Parse(feedtextBox.Text)).ToString("0.0###") + "\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Builds an arc block of circle-prefixed lines from the start point, finish point, radius,
        /// tool nose radius and feed. All boxes are parsed before anything is appended, so one bad
        /// value stops the whole block. If neither G02 nor G03 is checked, nothing is appended and
        /// no message appears.
        /// </summary>
        private void CircleSendbutton_Click(object sender, EventArgs e)
        {
            string rotation = "";
            try
            {
                // When a direction is checked, these start-point strings are replaced by the
                // computed centre before they are written.
                string xloc = (double.Parse(XStartBox.Text)).ToString("0.0###");
                string zloc = (double.Parse(ZStartBox.Text)).ToString("0.0###");
                // circletd is a tool diameter (the parser halves it): the nose radius goes in doubled.
                string drillloc = (2 * double.Parse(radiustoolnoseradiustextBox.Text)).ToString("0.0###");
                string rcirc = (double.Parse(RadiusOfCircleBox.Text)).ToString("0.0###");
                string arcfeed = (double.Parse(FeedRateCircletextBox.Text)).ToString("0.0###");
                string inorout = "";
                if (G02radioButton.Checked || G03radioButton.Checked)
                {
                    // G02 maps to "cw" and G03 to "ccw", the words the parser reads. If both were
                    // checked, the later assignment would win.
                    if (G02radioButton.Checked) rotation = "cw";
                    if (G03radioButton.Checked) rotation = "ccw";
                    // If neither inside nor outside is checked, inorout stays empty and the line
                    // "circlein" is written with nothing after it.
                    if (insideradiusradioButton.Checked) inorout = "in";
                    if (outsideradiusradioButton.Checked) inorout = "out";

                    // The arc runs from the start point to the finish point on the radius: the
                    // centre is found from the two points and the direction, and the start angle
                    // and sweep are measured about it.
                    double sx = double.Parse(XStartBox.Text), sz = double.Parse(ZStartBox.Text);
                    double fx = double.Parse(XFinishBox.Text), fz = double.Parse(ZFinishBox.Text);
                    double r = double.Parse(RadiusOfCircleBox.Text);
                    // Straight-line distance between start and finish. It is the chord of the arc.
                    double chord = Math.Sqrt((fx - sx) * (fx - sx) + (fz - sz) * (fz - sz));
                    // h is the distance from the chord midpoint to the centre. Its sign puts the
                    // centre to the left of the start-to-finish direction for ccw and to the right
                    // for cw. If the points are more than 2r apart, Math.Max clamps the root to 0
                    // and the centre falls on the chord midpoint.
                    double h = Math.Sqrt(Math.Max(r * r - chord * chord / 4, 0)) * (rotation == "ccw" ? 1 : -1);
                    // Worked example, ccw, start (10,0), finish (0,10), r 10: chord = 14.142 and h
                    // = sqrt(100 - 50) = 7.071. That gives cx = 5 - 7.071*10/14.142 = 0 and cz = 5
                    // + 7.071*(-10)/14.142 = 0, so the centre is (0,0).
                    double cx = (sx + fx) / 2 - h * (fz - sz) / chord, cz = (sz + fz) / 2 + h * (fx - sx) / chord;
                    // Start angle in degrees about the centre, in the range -180 to 180. In the
                    // example, atan2(0, 10) gives 0.
                    double sa = Math.Atan2(sz - cz, sx - cx) * 180 / Math.PI;
                    // Sweep is the end angle minus the start angle, negated for cw so it is
                    // measured in the direction of travel. The ccw example gives 90 - 0 = 90. For
                    // cw with the same points, the centre is (10,10), the start angle is -90 and
                    // the end angle is 180, so (180 + 90) * -1 = -270.
                    double sweep = (Math.Atan2(fz - cz, fx - cx) * 180 / Math.PI - sa) * (rotation == "ccw" ? 1 : -1);
                    // Both angles lie within -180..180, so the raw sweep lies strictly between
                    // -360 and 360. One added 360 therefore brings any negative value into 0..360,
                    // turning the cw example's -270 into 90.
                    if (sweep < 0) sweep = sweep + 360;
                    xloc = cx.ToString("0.0###");
                    zloc = cz.ToString("0.0###");
                    // The block order is rotation, side, centre X, centre Z (written as circleyc),
                    // tool diameter, start angle, sweep, feed, radius, and then circleex to close
                    // the block.
                    textprog = "circlecw" + rotation + "\r\ncirclein" + inorout + "\r\ncirclexc" + xloc + "\r\ncircleyc" + zloc + "\r\ncircletd"
                        + drillloc + "\r\ncirclesa" + sa.ToString("0.0###") + "\r\ncirclemd" + sweep.ToString("0.0###") + "\r\ncircleft" + arcfeed + "\r\ncirclepr" + rcirc + "\r\ncircleex\r\n";
                    textBox6.AppendText(textprog);
                    textBox6.ScrollToCaret();
                }
            }
            catch
            {

                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Full-circle variant of the arc block. This panel's start boxes are written directly as
        /// the centre, and no finish point is used. As with CircleSendbutton_Click, nothing is
        /// appended unless G02 or G03 is checked, and G03 wins if both are.
        /// </summary>
        private void radiussendbutton2_Click(object sender, EventArgs e)
        {
            string rotation = "";
            try
            {
                string xloc = (double.Parse(XStartBox2.Text)).ToString("0.0###");
                string zloc = (double.Parse(ZStartBox2.Text)).ToString("0.0###");
                // circletd is a tool diameter (the parser halves it): the nose radius goes in doubled.
                string drillloc = (2 * double.Parse(radiustoolnoseradiustextBox2.Text)).ToString("0.0###");
                string rcirc = (double.Parse(RadiusOfCircleBox2.Text)).ToString("0.0###");
                string arcfeed = (double.Parse(FeedRateCircletextBox2.Text)).ToString("0.0###");
                string inorout = "";
                if (G02radioButton2.Checked || G03radioButton2.Checked)
                {
                    if (G02radioButton2.Checked) rotation = "cw";
                    if (G03radioButton2.Checked) rotation = "ccw";
                    if (insideradiusradioButton2.Checked) inorout = "in";
                    if (outsideradiusradioButton2.Checked) inorout = "out";
                    // This panel gives only the centre and the radius: the whole circle, from 0 degrees round 360.
                    textprog = "circlecw" + rotation + "\r\ncirclein" + inorout + "\r\ncirclexc" + xloc + "\r\ncircleyc" + zloc + "\r\ncircletd"
                        + drillloc + "\r\ncirclesa0.0\r\ncirclemd360.0\r\ncircleft" + arcfeed + "\r\ncirclepr" + rcirc + "\r\ncircleex\r\n";
                    textBox6.AppendText(textprog);
                    textBox6.ScrollToCaret();
                }
            }
            catch
            {

                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Appends a G74 peck-drilling block. The description text is written as typed, and the
        /// depth, peck and feed are parsed and formatted. Hole X and Y are fixed at 0.0, and
        /// drillmet closes the block.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                string description = g74diametertextBox.Text;
                string g74zdepth = (double.Parse(Zdrilldepth.Text)).ToString("0.0###");
                string peckdepth = (double.Parse(pecktextBox2.Text)).ToString("0.0###");
                string feedrate = (double.Parse(drillfeedrate.Text)).ToString("0.0###");
                // The depth follows the fixed word "drillmz2" directly, so a depth of -1 produces
                // the line "drillmz2-1.0".
                textprog = "description" + description + "\r\ndrillmgc G74" + "\r\ndrillmhs1\r\ndrillmxs0.0\r\ndrillmys0.0\r\ndrillmz2" + g74zdepth
                    + "\r\ndrillmpk" + peckdepth + "\r\ndrillmFd" + feedrate + "\r\ndrillmet\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {

                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Appends a bare "rapid" line with no coordinates. Nothing is parsed, so there is no try
        /// block.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {

            textprog = "rapid\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Feed-rate-only line, for example 0.01 becomes "feed F0.01".
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            try
            {
                textprog = "feed F" + (double.Parse(ftextBox.Text)).ToString("0.0###") + "\r\n";
                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// MorGcode lines carry a literal G or M word. G40 cancels tool nose radius compensation.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            textprog = "MorGcode G40\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// G41 selects tool nose radius compensation to the left of the path.
        /// </summary>
        private void button35_Click(object sender, EventArgs e)
        {
            textprog = "MorGcode G41\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// G42 selects tool nose radius compensation to the right of the path.
        /// </summary>
        private void button36_Click(object sender, EventArgs e)
        {
            textprog = "MorGcode G42\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Appends G50 as a fixed MorGcode line, with no value after it.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            textprog = "MorGcode G50\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// G54 selects the first work coordinate system.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            textprog = "MorGcode G54\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Loads a session file into the header, tool, tool description and machine description
        /// boxes. The whole file is shown in richTextBox2 first. Each field is then taken from its
        /// line position, with the first 10 characters removed; these are the label written by
        /// savesessionbutton_Click.
        /// </summary>
        private void loadsessionbutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog theDialog = new OpenFileDialog();
            theDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            theDialog.Filter = "Mill Session Files (*.msf)|*.msf|All Files (*.*)|*.*";
            if (theDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    StreamReader sr = File.OpenText(theDialog.FileName);
                    string filepath;
                    filepath = theDialog.FileName;
                    toollistlabel.Text = "Tool list  " + filepath;
                    richTextBox2.Text = sr.ReadToEnd();
                    sr.Close();
                }
                catch (Exception except)
                {
                    MessageBox.Show("Failed to open file:" + except.Message);
                }
                Char[] delimiters = { '\n' };
                string[] lines;
                string temp = "";
                // A file saved by savesessionbutton_Click has 43 lines, each ending in '\n'. Split
                // therefore returns 44 items, the last one empty, and the loop's Length - 1 bound
                // stops before that empty item.
                lines = richTextBox2.Text.Split(delimiters);
                string linez = lines[0];

                try
                {
                    // Every saved line starts with a different label, so at index i the line
                    // matches only lines[i] and only that branch fills its box. If the file has
                    // fewer than 43 lines, lines[k] throws IndexOutOfRangeException on the first
                    // pass. A line shorter than 10 characters makes Remove throw. Both reach the
                    // catch, and boxes filled before the exception keep their new text.
                    for (int i = 0; i < lines.Length - 1; i++)
                    {
                        temp = lines[i];
                        // Indexes 0 to 6 are the header fields, 7 to 18 tool boxes 1 to 12, 19 to
                        // 30 tool descriptions 1 to 12, and 31 to 42 machine descriptions 1 to 12.
                        if (temp == lines[0])
                        {
                            temp = temp.Remove(0, 10);
                            customertextBox.Text = temp;
                        }
                        if (temp == lines[1])
                        {
                            temp = temp.Remove(0, 10);
                            tapetextBox.Text = temp;
                        }
                        if (temp == lines[2])
                        {
                            temp = temp.Remove(0, 10);
                            parttextBox.Text = temp;
                        }
                        if (temp == lines[3])
                        {
                            temp = temp.Remove(0, 10);
                            revisiontextBox.Text = temp;
                        }
                        if (temp == lines[4])
                        {
                            temp = temp.Remove(0, 10);
                            descriptiontextBox.Text = temp;
                        }
                        if (temp == lines[5])
                        {
                            temp = temp.Remove(0, 10);
                            machinetextBox.Text = temp;
                        }
                        if (temp == lines[6])
                        {
                            temp = temp.Remove(0, 10);
                            operationtextBox.Text = temp;
                        }
                        if (temp == lines[7])
                        {
                            temp = temp.Remove(0, 10);
                            tool1textBox.Text = temp;
                        }
                        if (temp == lines[8])
                        {
                            temp = temp.Remove(0, 10);
                            tool2textBox.Text = temp;
                        }
                        if (temp == lines[9])
                        {
                            temp = temp.Remove(0, 10);
                            tool3textBox.Text = temp;
                        }
                        if (temp == lines[10])
                        {
                            temp = temp.Remove(0, 10);
                            tool4textBox.Text = temp;
                        }
                        if (temp == lines[11])
                        {
                            temp = temp.Remove(0, 10);
                            tool5textBox.Text = temp;
                        }
                        if (temp == lines[12])
                        {
                            temp = temp.Remove(0, 10);
                            tool6textBox.Text = temp;
                        }
                        if (temp == lines[13])
                        {
                            temp = temp.Remove(0, 10);
                            tool7textBox.Text = temp;
                        }
                        if (temp == lines[14])
                        {
                            temp = temp.Remove(0, 10);
                            tool8textBox.Text = temp;
                        }
                        if (temp == lines[15])
                        {
                            temp = temp.Remove(0, 10);
                            tool9textBox.Text = temp;
                        }
                        if (temp == lines[16])
                        {
                            temp = temp.Remove(0, 10);
                            tool10textBox.Text = temp;
                        }
                        if (temp == lines[17])
                        {
                            temp = temp.Remove(0, 10);
                            tool11textBox.Text = temp;
                        }
                        if (temp == lines[18])
                        {
                            temp = temp.Remove(0, 10);
                            tool12textBox.Text = temp;
                        }
                        if (temp == lines[19])
                        {
                            temp = temp.Remove(0, 10);
                            tdes1textBox.Text = temp;
                        }
                        if (temp == lines[20])
                        {
                            temp = temp.Remove(0, 10);
                            tdes2textBox.Text = temp;
                        }
                        if (temp == lines[21])
                        {
                            temp = temp.Remove(0, 10);
                            tdes3textBox.Text = temp;
                        }
                        if (temp == lines[22])
                        {
                            temp = temp.Remove(0, 10);
                            tdes4textBox.Text = temp;
                        }
                        if (temp == lines[23])
                        {
                            temp = temp.Remove(0, 10);
                            tdes5textBox.Text = temp;
                        }
                        if (temp == lines[24])
                        {
                            temp = temp.Remove(0, 10);
                            tdes6textBox.Text = temp;
                        }
                        if (temp == lines[25])
                        {
                            temp = temp.Remove(0, 10);
                            tdes7textBox.Text = temp;
                        }
                        if (temp == lines[26])
                        {
                            temp = temp.Remove(0, 10);
                            tdes8textBox.Text = temp;
                        }
                        if (temp == lines[27])
                        {
                            temp = temp.Remove(0, 10);
                            tdes9textBox.Text = temp;
                        }
                        if (temp == lines[28])
                        {
                            temp = temp.Remove(0, 10);
                            tdes10textBox.Text = temp;
                        }
                        if (temp == lines[29])
                        {
                            temp = temp.Remove(0, 10);
                            tdes11textBox.Text = temp;
                        }
                        if (temp == lines[30])
                        {
                            temp = temp.Remove(0, 10);
                            tdes12textBox.Text = temp;
                        }
                        if (temp == lines[31])
                        {
                            temp = temp.Remove(0, 10);
                            mdes1textBox.Text = temp;
                        }
                        if (temp == lines[32])
                        {
                            temp = temp.Remove(0, 10);
                            mdes2textBox.Text = temp;
                        }
                        if (temp == lines[33])
                        {
                            temp = temp.Remove(0, 10);
                            mdes3textBox.Text = temp;
                        }
                        if (temp == lines[34])
                        {
                            temp = temp.Remove(0, 10);
                            mdes4textBox.Text = temp;
                        }
                        if (temp == lines[35])
                        {
                            temp = temp.Remove(0, 10);
                            mdes5textBox.Text = temp;
                        }
                        if (temp == lines[36])
                        {
                            temp = temp.Remove(0, 10);
                            mdes6textBox.Text = temp;
                        }
                        if (temp == lines[37])
                        {
                            temp = temp.Remove(0, 10);
                            mdes7textBox.Text = temp;
                        }
                        if (temp == lines[38])
                        {
                            temp = temp.Remove(0, 10);
                            mdes8textBox.Text = temp;
                        }
                        if (temp == lines[39])
                        {
                            temp = temp.Remove(0, 10);
                            mdes9textBox.Text = temp;
                        }
                        if (temp == lines[40])
                        {
                            temp = temp.Remove(0, 10);
                            mdes10textBox.Text = temp;
                        }
                        if (temp == lines[41])
                        {
                            temp = temp.Remove(0, 10);
                            mdes11textBox.Text = temp;
                        }
                        if (temp == lines[42])
                        {
                            temp = temp.Remove(0, 10);
                            mdes12textBox.Text = temp;
                        }
                    }

                }
                catch (Exception exf)
                {
                    MessageBox.Show("Bad input:" + exf.Message);
                }

            }
        }

        /// <summary>
        /// Saves 43 fields, each on its own '\n'-terminated line: 7 header fields, then 12 each of
        /// tools, tool descriptions and machine descriptions. Every line starts with a label
        /// exactly 10 characters long, so loadsessionbutton_Click can strip it with Remove(0, 10)
        /// and map each line by position. Field text must not contain a newline, or every later
        /// field would load one box too far down.
        /// </summary>
        private void savesessionbutton_Click(object sender, EventArgs e)
        {
            SaveFileDialog theDialog = new SaveFileDialog();
            theDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            theDialog.Filter = "Mill Session Files (*.msf)|*.msf|All Files (*.*)|*.*";
            if (theDialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    string filepath;
                    filepath = theDialog.FileName;
                    string lastpath;
                    lastpath = theDialog.FileName;
                    toollistlabel.Text = "Tool list  " + lastpath;
                    StreamWriter sw = new StreamWriter(filepath);
                    // The loader checks labels only by their length and position, not by spelling.
                    // For example, "toolDescn8" and "MachDesc1o" load as tool description 8 and
                    // machine description 10.
                    string s = "Customer==" + customertextBox.Text +
                    "\nTape#=====" + tapetextBox.Text + "\nPART##====" + parttextBox.Text +
                    "\nRevision==" + revisiontextBox.Text + "\nDescripton" + descriptiontextBox.Text +
                    "\nMachine===" + machinetextBox.Text + "\nOperation#" + operationtextBox.Text +
                    "\nTool1box==" + tool1textBox.Text + "\nTool2box==" + tool2textBox.Text +
                    "\nTool3box==" + tool3textBox.Text + "\nTool4box==" + tool4textBox.Text +
                    "\nTool5box==" + tool5textBox.Text + "\nTool6box==" + tool6textBox.Text +
                    "\nTool7box==" + tool7textBox.Text + "\nTool8box==" + tool8textBox.Text +
                    "\nTool9box==" + tool9textBox.Text + "\nTool10box=" + tool10textBox.Text +
                    "\nTool11box=" + tool11textBox.Text +
                    "\nTool12box=" + tool12textBox.Text + "\ntoolDescp1" + tdes1textBox.Text +
                    "\ntoolDescp2" + tdes2textBox.Text + "\ntoolDescp3" + tdes3textBox.Text +
                    "\ntoolDescp4" + tdes4textBox.Text + "\ntoolDescp5" + tdes5textBox.Text +
                    "\ntoolDescp6" + tdes6textBox.Text + "\ntoolDescp7" + tdes7textBox.Text +
                    "\ntoolDescn8" + tdes8textBox.Text + "\ntoolDescn9" + tdes9textBox.Text +
                    "\ntoolDesc1o" + tdes10textBox.Text + "\ntoolDesc11" + tdes11textBox.Text +
                    "\ntoolDesc12" + tdes12textBox.Text + "\nMachDescr1" + mdes1textBox.Text +
                    "\nMachDescr2" + mdes2textBox.Text + "\nMachDescr3" + mdes3textBox.Text +
                    "\nMachDescr4" + mdes4textBox.Text + "\nMachDescr5" + mdes5textBox.Text +
                    "\nMachDescr6" + mdes6textBox.Text + "\nMachDescr7" + mdes7textBox.Text +
                    "\nMachDescr8" + mdes8textBox.Text + "\nMachDescr9" + mdes9textBox.Text +
                    "\nMachDesc1o" + mdes10textBox.Text + "\nMachDesc11" + mdes11textBox.Text +
                    "\nMachDesc12" + mdes12textBox.Text + "\n";
                    sw.Write(s);
                    sw.Close();
                }
                catch (Exception exc)
                {
                    MessageBox.Show("Failed to Save file:" + exc.Message);
                }
            }
        }


        private void button19_Click(object sender, EventArgs e)
        {

            // Appends the program number line and then a starting description line, both taken as
            // typed.
            textprog = "program#" + programnumbertextBox.Text +
                           "\r\ndescription" + startdescritiontextBox.Text + "\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Appends a tool-change block. It writes the tool description, the extra comment and the
        /// tool description again, then starttool with the tool number. Next comes a spindle start
        /// line: M03 when spindleforwardradioButton is checked, otherwise M04, followed by S and
        /// the typed speed. Last is a tool line with the text of m00textBox1 after a space.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            string mtext = "";
            mtext = m00textBox1.Text;

            // No text here is parsed, so nothing can fail. An empty tool number still yields the
            // lines "starttool" and "tool " with nothing after them.
            textprog = "description" + TooldesciptiontextBox.Text +
                         "\r\ndescription" + morecommentstextBox.Text +
                         "\r\ndescription" + TooldesciptiontextBox.Text +
                         "\r\nstarttool" + toolnumbertextBox.Text +
                         "\r\nMorGcode " + (spindleforwardradioButton.Checked ? "M03" : "M04") + " S" + startspindletextBox.Text +
                         "\r\ntool" + toolnumbertextBox.Text +
                         " " + mtext + "\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// End-of-program block: an optional "optionstop" or "stop" line, then "endcode". The radio
        /// checks run in order, so the last checked one decides. With none checked, only "endcode"
        /// is written.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            string optouln = "";
            try
            {
                if (optionalstopradioButton.Checked)
                {
                    optouln = "optionstop\r\n";
                }

                if (stopradioButton.Checked)
                {
                    optouln = "stop\r\n";
                }

                if (nonestopradioButton.Checked)
                {
                    optouln = "";
                }


                textprog = optouln + "endcode\r\n";

                textBox6.AppendText(textprog);
                textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button17_Click(object sender, EventArgs e)
        {
            // Unconditional program stop line, appended on its own.
            textprog = "stop\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void button21_Click(object sender, EventArgs e)
        {
            // Optional stop line, which the machine acts on only if its optional-stop switch is
            // on.
            textprog = "optionstop\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void button32_Click(object sender, EventArgs e)
        {
            // M08 turns coolant on.
            textprog = "MorGcode M08\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void button33_Click(object sender, EventArgs e)
        {
            // M09 turns coolant off.
            textprog = "MorGcode M09\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void button37_Click(object sender, EventArgs e)
        {
            // M99 ends a subprogram and returns to the caller.
            textprog = "MorGcode M99\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void button22_Click(object sender, EventArgs e)
        {
            // M98 calls a subprogram. No program number is added here.
            textprog = "MorGcode M98\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void button29_Click(object sender, EventArgs e)
        {
            // M05 stops the spindle.
            textprog = "MorGcode M05\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void button31_Click(object sender, EventArgs e)
        {
            // The text of M03textBox is appended directly after "M03" with no space added, so any
            // separator has to be typed in the box.
            textprog = "MorGcode M03" + M03textBox.Text + "\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void comment1button_Click(object sender, EventArgs e)
        {
            // Each comment box is sent as its own description line, exactly as typed.
            textprog = "description" + comment1textBox.Text + "\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        private void comment2button_Click(object sender, EventArgs e)
        {
            textprog = "description" + comment2textBox.Text + "\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Computes a measurement over a ball seated against a taper. It takes half of (90 - angle)
        /// in degrees and divides the ball size by that angle's tangent. For OD, the ball size and
        /// print size are added to the result. For ID, the result is subtracted from the print size
        /// and the ball size is added.
        /// </summary>
        private void mobsolvebutton_Click(object sender, EventArgs e)
        {
            double mobangle = 0;
            double blldiam = 0;
            double parsize = 0;
            double balldepth = 0;
            double hyptemp = 0;
            double thetemp = 0;
            double angletemho = 0;
            try
            {

                mobangle = double.Parse(mobangletextBox.Text);
                blldiam = double.Parse(mobballtextBox.Text);
                parsize = double.Parse(mobparttextBox.Text);
                if (mobodradioButton.Checked)
                {
                    // Worked example: angle 30, ball 0.25 and print size 2.0 give (90 - 30) / 2 =
                    // 30 degrees and tan 30 = 0.57735. Then 0.25 / 0.57735 = 0.4330, and the OD
                    // result is 0.4330 + 0.25 + 2.0 = 2.6830.
                    angletemho = (90 - mobangle) / 2;

                    thetemp = Math.Tan(angletemho * (Math.PI / 180));
                    hyptemp = blldiam;
                    balldepth = hyptemp / thetemp;
                    balldepth = balldepth + hyptemp + parsize;
                }
                if (mobidradioButton.Checked)
                {
                    angletemho = (90 - mobangle) / 2;

                    thetemp = Math.Tan(angletemho * (Math.PI / 180));
                    hyptemp = blldiam;
                    balldepth = hyptemp / thetemp;
                    // The same numbers for ID give 2.0 - 0.4330 + 0.25 = 1.8170.
                    balldepth = parsize - balldepth + hyptemp;
                }
                if (!mobodradioButton.Checked && !mobidradioButton.Checked)
                {
                // With neither ID nor OD checked, only this message appears and neither output box
                // changes.
                MessageBox.Show("You must choose either Id or Od.");
                }
                if (mobodradioButton.Checked || mobidradioButton.Checked)
                {

                    mobdimensionstextBox.Text = "(Ball size=" + blldiam + "  Print Size=" + parsize +
                        "  Angle=" + mobangle + ")";
                    textBox1.Text = "(MOB dimension=" + balldepth.ToString("0.0###") + ")";
                    // The clipboard receives the input summary, not the computed dimension.
                    // Passing true keeps the data on the clipboard after the application exits.
                    Clipboard.SetDataObject(this.mobdimensionstextBox.Text, true);
                }
            }

            catch
            {

                // Any parse failure in the three input boxes ends here, before either output box
                // is written.
                MessageBox.Show("You must enter a value");
            }

        }

        /// <summary>
        /// Sends the two boxes filled by mobsolvebutton_Click as description lines. It uses
        /// whatever the boxes hold at the time, so it needs a successful solve first or it sends
        /// earlier contents.
        /// </summary>
        private void mobsendbutton_Click(object sender, EventArgs e)
        {
            textprog = "description" + mobdimensionstextBox.Text + "\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
            textprog = "description" + textBox1.Text + "\r\n";
            textBox6.AppendText(textprog);
            textBox6.ScrollToCaret();
        }





    }
}
