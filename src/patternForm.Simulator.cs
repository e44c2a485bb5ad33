using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Management;
using System.Media;
using System.Windows.Forms;
namespace CNCCodeShooter3_751
{
    public partial class patternForm : Form
    {
        #region ------------------------Draws the cutting path onto the screen-------------------------------
        /// <summary>
        /// Handles one step of the simulator. It first picks the next program line by way of the
        /// counter in textBox11. Each word is parsed in its own try block, so a bad word stops the
        /// timer and shows a message while the rest of the block is still processed. Machine
        /// coordinates are converted to screen points around screenhalfw/screenhalfh scaled by
        /// zoom. The move is drawn with a freshly built pen from the current color triple. The
        /// outer try catches anything the word sections do not, such as a bad counter value or a
        /// failed coordinate parse.
        /// </summary>
        private void angleshowcutbutton_Click(object sender, EventArgs e)
        {
            int k;
            int r;
            int u;
            int v;
            int j;
            int num;
            int word;
            double InXY;
            string inp;
            string Sinput, Winput2, Xinput, Yinput, Zinput, FormatNumeric;
            string Mexp, Gexp, Finput;
            double InputXY, InputW;
            string[] Zparts;
            int XPOS, YPOS, ZPOS, FPOS, NPOS, WPOS, GPOS, SPOS, TPOS, MPOS, IPOS, JPOS, EPOS, HPOS, POSOPEN, POSCLOSE;
            int XXBegin, YYBegin, FFBegin, JJBegin;

            float Xinputz, Jinputz;
            string Iinput, Jinput;
            double rr;
            string toolchar;
            string cv;

            int status;

            char[] splitter;

            string[] lines;

            // When the panel is to be hidden, redrawcuts runs only on the first such call. refresh
            // is incremented after it and never reset here, so later steps skip the redraw.
            if (hidepanel == true)
            {
                panel1.Visible = false;
                if (refresh == 0)
                {
                    redrawcuts();
                    refresh++;
                }
            }
            // The timer is switched on at every call; the end-of-program M codes, the last-line
            // check and every catch block below switch it off again.
            timer01.Enabled = true;
            //Variable set-up
            ztdiam = toolDiameter * zoom;
            // The I, J and Z boxes are cleared per call so a block without those words shows blank
            // values instead of the previous block's.
            textBox1.Text = "";
            textBox2.Text = "";
            textBox14.Text = "";
            r = 0;
            u = 0;
            v = 90;
            // homecode is cleared per call, so a G28/G30/G15P1 only affects the block it appears
            // in, both in the textBox12 summary and in the G91 home substitution.
            homecode = "";
            double z = 0;
            double zh = 0;
            double oldnewx = 0;
            double oldnewy = 0;
            string nn = "0";
            string tt = "0";
            InputXY = 0;
            InputW = 0;
            segmenti = "0";
            segmentj = "0";
            segmentx = "";
            segmentg = "";
            segmentf = "";
            segmentn = "0";
            segmentm = "0";
            segmenty = "";
            segmentz = "";
            segments = "0";
            segmenttd = "0";

            button12.Hide();
            button6.Hide();

            // Splitting on '\n' alone leaves a trailing '\r' on each line of CRLF text; that '\r'
            // is not a digit, so it ends a number scan the same way a space does.
            splitter = new char[] { '\n' };     //to split the program into lines
            line = "";                          //this stores active line

            lines = textBox9.Text.Split(splitter);

            inp = lines[0];
            try
            {

                //Process for each program line
                for (j = 0; j < lines.Length - 1; j++)
                {                                                   //check for blank lines and end program
                    // The body only assigns, so after the loop the field line holds the
                    // second-to-last element, or stays "" when there is a single element; the
                    // block actually processed is chosen from the counter below.
                    line = lines[j];                                //stores active line
                }


                // textBox11 must hold an integer or the outer catch fires. The value is
                // incremented but capped at lines.Length, so once the end is reached each further
                // call re-processes the last line. Example: five lines and "2" in the box gives
                // status 3, and lines[2], the third line, is shown.
                status = int.Parse(textBox11.Text);
                if (status < lines.Length)
                {
                    status++;
                }
                textBox11.Text = status.ToString();
                num = int.Parse(textBox11.Text);


                // status is 1-based, so status - 1 is the array index of the line to process.
                inp = lines[status - 1];
                textBox10.Text = inp;
                // ydex is kept one ahead of arrayindex, the count of blocks accepted before this
                // one.
                ydex = arrayindex + 1;

                word = 0;

                //get values of characters and strings within g-code block
                Sinput = "";
                Xinput = "";
                Yinput = "";
                Zinput = "";

                // FormatNumeric is the working copy of the block. All the *POS indices below are
                // taken from it before any padding, and the later padding only appends spaces, so
                // those indices stay valid for the Substring calls.
                FormatNumeric = textBox10.Text;
                // Splitting on 'G' leaves the text before the first G at index 0, so the G words
                // sit at indices 1 through the number of G characters, which is how the G loop
                // reads them.
                Zparts = FormatNumeric.Split('G');
                IPOS = FormatNumeric.IndexOf('I');
                JPOS = FormatNumeric.IndexOf('J');
                NPOS = FormatNumeric.IndexOf('N');
                FPOS = FormatNumeric.IndexOf('F');
                EPOS = FormatNumeric.IndexOf('E');
                HPOS = FormatNumeric.IndexOf('H');
                MPOS = FormatNumeric.IndexOf('M');
                GPOS = FormatNumeric.IndexOf('G');
                XPOS = FormatNumeric.IndexOf('X');
                YPOS = FormatNumeric.IndexOf('Y');
                ZPOS = FormatNumeric.IndexOf('Z');
                SPOS = FormatNumeric.IndexOf('S');
                TPOS = FormatNumeric.IndexOf('T');
                WPOS = FormatNumeric.IndexOf('W');
                POSOPEN = FormatNumeric.IndexOf('(');
                POSCLOSE = FormatNumeric.IndexOf(')');
                int pos = 0;
                int IIBegin = -1;

                // While no block has been accepted yet, the start state is reset. oldX/oldY are
                // overwritten from x/y before any drawing, so the first segment starts at screen
                // point (screenhalfw, 0) with previous machine coordinates (0, 30).
                if (arrayindex == 0)
                {
                    oldX = screenw + 25;
                    oldY = 0.0f;
                    newy = 30.0f;
                    newx = 0.0f;
                    y = 0.0f;
                    x = screenhalfw;
                }

                // This tool-diameter check runs before the block filter below, so a comment-only
                // line can change the diameter even though it is not drawn.
                if (FormatNumeric.IndexOf("(") > -1)        //jump over program names and comments
                {
                    // The line must contain '=', 'T', 'D' and 'L' anywhere. The text between the
                    // first '=' and the first ')' then becomes the tool diameter, and ztdiam is
                    // rescaled from it.
                    if (FormatNumeric.IndexOf("=") > -1 && FormatNumeric.IndexOf("T") > -1 && FormatNumeric.IndexOf("D") > -1 && FormatNumeric.IndexOf("L") > -1)//THIS IS THE CALCULATION THAT CHECKS FOR TOOL CHANGE, THEN PROCESSES THE NECESSARY MESSAGE FOR CHANGING THE TOOL DIAMETER IF NECESSARY
                    {
                        int TOOLDIAMEQ = FormatNumeric.IndexOf("=");
                        int TOOLDIAMPOS = TPOS + 1;
                        int toolDiameterStartPos = TOOLDIAMEQ + 1;
                        // The character tested is always the one at TPOS, which is the 'T' found
                        // above, so every pass counts and TOOLDIAMPOS ends at POSCLOSE + 1.
                        // Example: "(T1 L2 D=0.25)" has TPOS 1 and POSCLOSE 13, so 12 passes give
                        // 14, and the value starts at index 9.
                        for (rr = TPOS; rr < POSCLOSE; rr++)
                        {
                            toolchar = FormatNumeric.Substring(TPOS, 1);
                            if (toolchar == "O" || toolchar == "L" || toolchar == "T" || toolchar == "D" || toolchar == "I" || toolchar == "A" || toolchar == "M" || toolchar == "E" || toolchar == "R" || toolchar == "S" || toolchar == "C" || toolchar == "P" || toolchar == "N" || toolchar == "=" || toolchar == " " || toolchar == "0" || toolchar == "1" || toolchar == "2" || toolchar == "3" || toolchar == "4" || toolchar == "5" || toolchar == "6" || toolchar == "7" || toolchar == "8" || toolchar == "9" || toolchar == ".")
                            {
                                TOOLDIAMPOS++;
                            }
                        }
                        // With TOOLDIAMPOS at POSCLOSE + 1, this needs more than two characters
                        // between '=' and ')'. In the example, 12 > 9 passes, while "D=5)" leaves
                        // the diameter unchanged.
                        if (TOOLDIAMPOS - 2 > toolDiameterStartPos)
                        {
                            // The length (POSCLOSE - start) stops just before ')': in the example
                            // 13 - 9 = 4 gives "0.25". A value that float.Parse rejects goes to
                            // the outer catch and stops the timer.
                            segmenttd = FormatNumeric.Substring(toolDiameterStartPos, (TOOLDIAMPOS - 1) - toolDiameterStartPos);     //parameter I
                            tooldiametertextBox.Text = segmenttd;
                            toolDiameter = float.Parse(tooldiametertextBox.Text);
                            ztdiam = toolDiameter * zoom;
                        }
                    }
                }
                //ignore all regions within schematic comments box '()' unless is a G-code
                if (NPOS == 0
                    || (POSOPEN < 0 && GPOS > -1) || (POSOPEN > -1 && GPOS < POSOPEN && GPOS > -1)
                    || (POSOPEN < 0 && MPOS > -1) || (POSOPEN > -1 && MPOS < POSOPEN && MPOS > -1)
                    || (POSOPEN < 0 && HPOS > -1) || (POSOPEN < 0 && HPOS > -1 && HPOS < POSOPEN)
                    || (POSOPEN < 0 && XPOS > -1) || (POSOPEN > -1 && XPOS < POSOPEN && XPOS > -1)
                    || (POSOPEN < 0 && ZPOS > -1) || (POSOPEN > -1 && ZPOS < POSOPEN && ZPOS > -1)
                    || (POSOPEN < 0 && WPOS > -1) || (POSOPEN > -1 && WPOS < POSOPEN && WPOS > -1)
                    || (POSOPEN < 0 && IPOS > -1) || (POSOPEN > -1 && IPOS < POSOPEN && IPOS > -1)
                    || (POSOPEN < 0 && YPOS > -1) || (POSOPEN > -1 && YPOS < POSOPEN && YPOS > -1)
                    || (POSOPEN < 0 && JPOS > -1) || (POSOPEN > -1 && JPOS < POSOPEN && JPOS > -1)
                    || (POSOPEN < 0 && SPOS > -1) || (POSOPEN > -1 && SPOS < POSOPEN && SPOS > -1)
                    || (POSOPEN < 0 && FPOS > -1) || (POSOPEN > -1 && FPOS < POSOPEN && FPOS > -1)
                    || (POSOPEN < 0 && EPOS > -1) || (POSOPEN > -1 && EPOS < POSOPEN && EPOS > -1))
                {
                    // isN records an N word anywhere in an accepted block; this method only ever
                    // sets it to true.
                    if (NPOS > -1)
                    {
                        isN = true;
                    }
                    // Every scan below looks at the character after the number, and some look one
                    // further. The appended spaces give each scan a non-digit to stop on and keep
                    // Substring inside the string. Each section appends one more space for the
                    // same reason.
                    FormatNumeric += " ";       //add a space at the end, b/c it helps locate substrings for string processing

                    try
                    {
                        //STORE M-FUNCTION IN VARIABLE (M01=tempstop, M03=spindlefwd, M08=coolfloodon, M30=endprogram)
                        if (FormatNumeric.IndexOf("M") > -1)
                        {
                            // pos walks forward from the character after M while it sees a digit,
                            // '.' or '-'. Once a non-digit is hit, every remaining pass re-tests
                            // that same character, so pos stays put. Example: "N10 M03 S1200" has
                            // MPOS 4; pos runs 5, 6, 7 and stops at the space, giving "M03".
                            pos = MPOS + 1;
                            FormatNumeric += " ";
                            // textBox3 is only appended to, never cleared in this method, so these
                            // trace lines build up over successive blocks.
                            textBox3.Text = textBox3.Text + "last " + FormatNumeric.LastIndexOf(" ") + " XY.L=" + FormatNumeric.Length;
                            for (k = 0; k < FormatNumeric.Length; k++)
                            {

                                Mexp = FormatNumeric.Substring(pos, 1);

                                if (Mexp == "1" || Mexp == "2" || Mexp == "3" || Mexp == "4" || Mexp == "5" || Mexp == "6" || Mexp == "7" || Mexp == "8" || Mexp == "9" || Mexp == "0" || Mexp == "." || Mexp == "-")
                                {
                                    pos++;
                                }
                            }
                            // The length runs from M through the last digit, so trailing text on
                            // the line is not part of segmentm. The exact comparisons below then
                            // match the code alone.
                            segmentm = FormatNumeric.Substring(MPOS, ((pos) - (MPOS)));     //parameter M
                            // M01 blanks the X and Y display boxes; the X/Y sections below may
                            // refill them in this same block.
                            if (segmentm == "M01" || segmentm == "M1")
                            {


                                textBox6.Text = "";
                                textBox7.Text = "";

                            }
                            if (segmentm == "M08" || segmentm == "M8")
                            {
                                coolantlabel.Text = "Coolant On";
                            }
                            if (segmentm == "M09" || segmentm == "M9")
                            {
                                coolantlabel.Text = "Coolant Off";
                            }
                            if (segmentm == "M03" || segmentm == "M3")
                            {
                                spindlelabel.Text = "Spindle Forward";
                            }
                            if (segmentm == "M04" || segmentm == "M4")
                            {
                                spindlelabel.Text = "Spindle Reverse";
                            }
                            if (segmentm == "M05" || segmentm == "M5")
                            {
                                spindlelabel.Text = "   Spindle Stop";
                                rpmtextBox.Text = "";
                            }
                            // M02 and M30 stop automatic stepping, but the rest of this block is
                            // still parsed and drawn.
                            if (segmentm == "M02" || segmentm == "M30")
                            {
                                timer01.Enabled = false;
                            }
                            textBox5.Text = segmentm;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in one word section stops the timer and reports which letter
                        // failed, while the later sections still run for this block.
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at M:" + ex.Message);
                    }
                    cv = "";
                    try
                    {
                        // LastIndexOf can never return Length, so this always appends another
                        // space.
                        if (FormatNumeric.LastIndexOf(" ") != FormatNumeric.Length)
                        {
                            FormatNumeric += " ";
                        }
                        // Gcount counts every 'G' in the padded text, which matches the Zparts
                        // entries after index 0 because padding adds no G. Ggotit walks those
                        // entries from 1 to Gcount.
                        int Gcount = 0;
                        int Ggotit = 1;
                        foreach (char XX in FormatNumeric)
                        {
                            //COUNT THE NUMBER OF G's
                            if (XX.Equals('G'))
                            {
                                Gcount++;
                            }
                        }
                        while (Ggotit < Gcount + 1)
                        {

                            // Each G word is rebuilt with its 'G' and cut to its leading run of G,
                            // digits and P. Example: "N20 G01 X1.5" gives Zparts[1] = "01 X1.5",
                            // and word stops at 3, leaving "G01"; "G15P1" keeps its P. word never
                            // passes k, so Substring stays in range.
                            cv = "G" + Zparts[Ggotit];
                            word = 0;
                            for (k = 0; k < cv.Length; k++)
                            {

                                Gexp = cv.Substring(word, 1);

                                if (Gexp == "G" || Gexp == "1" || Gexp == "2" || Gexp == "3" || Gexp == "4" || Gexp == "5" || Gexp == "6" || Gexp == "7" || Gexp == "8" || Gexp == "9" || Gexp == "0" || Gexp == "P")
                                {
                                    word++;
                                }

                            }
                            cv = cv.Substring(0, word);
                            //POST PROCESS EACH G CODE
                            if (cv == "G00" || cv == "G0")
                            {
                                rapid = true;
                                if (bcolor2 > 110)
                                {
                                    bcolor2 = 29;
                                }
                                if (color2 < 150)
                                {
                                    color2 = 160;
                                }
                                drillcode = "";
                                isCurve = false;
                                isLine = true;

                                LastG = "G00";
                                drillcode = "";
                                movement = cv;
                            }
                            // G01 is a feed move; movement and LastG stay set in the fields, so
                            // later blocks without a G keep drawing lines.
                            if (cv == "G01" || cv == "G1")
                            {
                                rapid = false;

                                drillcode = "";
                                isLine = true;
                                isCurve = false;
                                LastG = "G01";
                                drillcode = "";

                                movement = cv;
                            }


                            // G02 and G03 set isCurve, which selects the arc code below; the sweep
                            // direction there is chosen from movement, not from the clockwise
                            // field.
                            if (cv == "G02" || cv == "G2")
                            {
                                rapid = false;
                                drillcode = "";
                                clockwise = false;
                                isLine = false;
                                isCurve = true;

                                LastG = "G02";
                                drillcode = "";

                                movement = cv;
                            }
                            if (cv == "G03" || cv == "G3")
                            {
                                rapid = false;
                                drillcode = "";
                                clockwise = true;
                                isLine = false;
                                isCurve = true;

                                LastG = "G03";
                                drillcode = "";

                                movement = cv;
                            }
                            // The work-offset code is only stored for the textBox12 summary.
                            if (cv == "G50" || cv == "G54" || cv == "G55" || cv == "G56" || cv == "G57" || cv == "G58" || cv == "G59")
                            {
                                wshift = cv;
                            }
                            // absorinc is read by the home-position substitution further down; the
                            // X and Y values themselves are placed as positions in either mode.
                            if (cv == "G90")
                            {
                                absolute = true;
                                absorinc = "G90";
                            }
                            if (cv == "G91")
                            {
                                absolute = false;
                                absorinc = "G91";
                            }
                            if (cv == "G17" || cv == "G19")
                            {
                                xyaxis = cv;
                            }
                            // A home code recorded here lasts only for this block, since homecode
                            // was cleared at the start of the call.
                            if (cv == "G30" || cv == "G15P1" || cv == "G28")
                            {
                                homecode = cv;
                            }
                            //for non z-axis drill cycle codes  
                            if (cv == "G80") { drillcode = cv; }
                            // Drill cycles clear movement, so the G00/G01 drawing branches skip
                            // the block and the drill branch draws the straight move instead. G80
                            // only records itself and leaves movement as it was.
                            if (cv == "G81" || cv == "G83" || cv == "G84" || cv == "G85")
                            {
                                movement = "";
                                drillcode = cv;
                            }

                            // textBox12 shows the modal summary; movement, wshift, absorinc and
                            // xyaxis are fields, so they carry over from earlier blocks until
                            // changed.
                            textBox12.Text = movement + " " + wshift + " " + absorinc + " " + xyaxis + " " + drillcode + homecode;
                            Ggotit++;
                        }
                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at G:" + ex.Message);
                    }
                    //STORE Z-COORD IN VARIABLE
                    try
                    {
                        // The Z value uses the same stop-at-non-digit scan as M, so "Z-0.5 "
                        // yields "Z-0.5", then "-0.5" after the letter is trimmed, and is parsed
                        // into zh.
                        if (FormatNumeric.IndexOf("Z") > -1)
                        {
                            FormatNumeric += " ";
                            pos = ZPOS + 1;
                            for (k = 0; k < FormatNumeric.Length; k++)
                            {
                                Zinput = FormatNumeric.Substring(pos, 1);
                                if (Zinput == "1" || Zinput == "2" || Zinput == "3" || Zinput == "4" || Zinput == "5" || Zinput == "6" || Zinput == "7" || Zinput == "8" || Zinput == "9" || Zinput == "0" || Zinput == "." || Zinput == "-")
                                {
                                    pos++;
                                }

                            }
                            // The Z text runs from Z through the last digit. Trim('Z') removes
                            // only the letter.
                            segmentz = FormatNumeric.Substring(ZPOS, (pos) - ZPOS);     //parameter Z
                            segmentz = segmentz.Trim('Z');
                            textBox14.Text = segmentz;
                            zh = double.Parse(segmentz);
                        }
                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at Z:" + ex.Message);
                    }
                    //STORE W-COORD IN VARIABLE
                    try
                    {
                        if (FormatNumeric.IndexOf("W") > -1)
                        {
                            FormatNumeric += " ";
                            pos = WPOS + 1;
                            for (k = 0; k < FormatNumeric.Length; k++)
                            {
                                Winput2 = FormatNumeric.Substring(pos, 1);
                                if (Winput2 == "1" || Winput2 == "2" || Winput2 == "3" || Winput2 == "4" || Winput2 == "5" || Winput2 == "6" || Winput2 == "7" || Winput2 == "8" || Winput2 == "9" || Winput2 == "0" || Winput2 == "." || Winput2 == "-")
                                {
                                    pos++;
                                }
                            }
                            // The length runs one character past the digits. When the number is
                            // followed by a space, that space is included, and double.Parse
                            // accepts trailing white space.
                            segmentw = FormatNumeric.Substring(WPOS, (pos + 1) - WPOS);     //parameter W
                            segmentw = segmentw.Trim('W');
                            textBox13.Text = segmentw;
                            z = double.Parse(segmentw);
                        }
                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at W:" + ex.Message);
                    }

                    //STORE SPINDLE RPM COORD IN VARIABLE
                    try
                    {
                        // S uses the same scan as M and Z; the trimmed speed text goes to
                        // rpmtextBox as is and is not parsed to a number.
                        if (FormatNumeric.IndexOf("S") > -1)
                        {
                            FormatNumeric += " ";
                            pos = SPOS + 1;
                            for (k = 0; k < FormatNumeric.Length; k++)
                            {
                                Sinput = FormatNumeric.Substring(pos, 1);
                                if (Sinput == "1" || Sinput == "2" || Sinput == "3" || Sinput == "4" || Sinput == "5" || Sinput == "6" || Sinput == "7" || Sinput == "8" || Sinput == "9" || Sinput == "0" || Sinput == "." || Sinput == "-")
                                {
                                    pos++;
                                }
                            }
                            segments = FormatNumeric.Substring(SPOS, (pos) - SPOS);     //parameter S
                            segments = segments.Trim('S');
                            rpmtextBox.Text = segments;
                        }
                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at N:" + ex.Message);
                    }

                    //STORE I COORD (IN IJ CIRCLES) IN VARIABLE
                    try
                    {
                        if (FormatNumeric.IndexOf("I") > -1)
                        {
                            FormatNumeric += " ";
                            IIBegin = IPOS + 1;
                            for (k = 0; k < FormatNumeric.Length; k++)
                            {

                                Iinput = FormatNumeric.Substring(IIBegin, 1);

                                if (Iinput == "1" || Iinput == "2" || Iinput == "3" || Iinput == "4" || Iinput == "5" || Iinput == "6" || Iinput == "7" || Iinput == "8" || Iinput == "9" || Iinput == "0" || Iinput == "." || Iinput == "-")
                                {
                                    IIBegin++;
                                }

                            }
                            segmenti = FormatNumeric.Substring(IPOS, (IIBegin) - IPOS);     //parameter I
                            segmenti = segmenti.Trim('I');          //take out the I character in the segment
                            textBox1.Text = segmenti;

                            // A bare "I" with no digits leaves segmenti and textBox1 empty, so no
                            // parse is attempted here.
                            if (textBox1.Text != "")
                            {

                                Xinputz = float.Parse(textBox1.Text);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at I:" + ex.Message);
                    }

                    //STORE J COORD (IN IJ CIRCLES) IN VARIABLE
                    try
                    {
                        // The J scan is bounded by a separate step counter over the padded length.
                        // After the letter is trimmed, any remaining space is trimmed too, and the
                        // text is then parsed into Jinputz.
                        JJBegin = 1;
                        if (FormatNumeric.IndexOf("J") > -1)
                        {
                            FormatNumeric += " ";
                            pos = 0;
                            JJBegin = JPOS + 1;
                            // The number of scan steps is bounded by the length of the active
                            // block text.
                            while (pos < FormatNumeric.Length)
                            {

                                Jinput = FormatNumeric.Substring(JJBegin, 1);

                                if (Jinput == "1" || Jinput == "2" || Jinput == "3" || Jinput == "4" || Jinput == "5" || Jinput == "6" || Jinput == "7" || Jinput == "8" || Jinput == "9" || Jinput == "0" || Jinput == "." || Jinput == "-")
                                {
                                    JJBegin++;
                                }

                                pos++;
                            }
                            segmentj = FormatNumeric.Substring(JPOS, (JJBegin) - JPOS);     //parameter j
                            segmentj = segmentj.Trim('J');                  //take out the J in the segment
                            segmentj = segmentj.Trim(' ');
                            textBox2.Text = segmentj;
                            Jinputz = float.Parse(textBox2.Text);
                        }
                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at J:" + ex.Message);
                    }

                    //no X and no Y on this line
                    if (XPOS == -1 && YPOS == -1)
                    {
                        // hasXorY is cleared only when neither axis word is present; the X and Y
                        // sections set it to true when they find their letter.
                        hasXorY = false;
                    }
                    //STORE X COORD IN VARIABLE
                    try
                    {
                        // This scan tests one character ahead of XXBegin, so the character right
                        // after X is taken without a test, and the length adds one to include it.
                        // Example: in "G01 X1.5 Y-2 ", XPOS is 4 and XXBegin stops at 7, giving
                        // Substring(4, 4) = "X1.5".
                        XXBegin = XPOS + 1;
                        if (FormatNumeric.IndexOf("X") > -1)
                        {
                            FormatNumeric += " ";
                            for (k = 0; k < FormatNumeric.Length; k++)
                            {
                                Xinput = FormatNumeric.Substring(XXBegin + 1, 1);
                                hasXorY = true;
                                if (Xinput == "1" || Xinput == "2" || Xinput == "3" || Xinput == "4" || Xinput == "5" || Xinput == "6" || Xinput == "7" || Xinput == "8" || Xinput == "9" || Xinput == "0" || Xinput == "." || Xinput == "-")
                                {
                                    XXBegin++;
                                }

                            }


                            segmentx = FormatNumeric.Substring(XPOS, (XXBegin + 1) - XPOS);     //parameter X
                            segmentx = segmentx.Trim('X');                  //take out the x character
                            LastX = segmentx;
                        }

                        // segmentx is shown before the fallback below, so the box is blank when
                        // the block has no X.
                        textBox6.Text = segmentx;
                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at X:" + ex.Message);
                    }
                    // With no X word, segmentx takes the last parsed X text, keeping the
                    // coordinate modal.
                    if (XPOS == -1)
                    {
                        segmentx = LastX;
                    }

                    //STORE Y COORD
                    try
                    {
                        // Y uses the same look-ahead scan as X. In the example, YPOS is 9 and
                        // YYBegin stops at 11, giving "Y-2".
                        YYBegin = YPOS + 1;
                        if (FormatNumeric.IndexOf("Y") > -1)
                        {
                            FormatNumeric += " ";
                            hasXorY = true;
                            for (k = 0; k < FormatNumeric.Length; k++)
                            {
                                Yinput = FormatNumeric.Substring(YYBegin + 1, 1);

                                if (Yinput == "1" || Yinput == "2" || Yinput == "3" || Yinput == "4" || Yinput == "5" || Yinput == "6" || Yinput == "7" || Yinput == "8" || Yinput == "9" || Yinput == "0" || Yinput == "." || Yinput == "-")
                                {
                                    YYBegin++;
                                }

                            }
                            hasXorY = true;
                            segmenty = FormatNumeric.Substring(YPOS, (YYBegin + 1) - YPOS);     //parameter Y
                            segmenty = segmenty.Trim('Y');                  //take out the y character
                            LastY = segmenty;
                        }
                        textBox7.Text = segmenty;
                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at Y:" + ex.Message);
                    }
                    if (YPOS == -1)
                    {
                        segmenty = LastY;
                    }
                    //STORE FEEDRATE
                    try
                    {
                        // Unlike X and Y, this scan tests at FFBegin itself, and the length still
                        // adds one. "F200 " therefore gives "F200 ", and after the letter is
                        // trimmed "200 " is shown in textBox8. The feed text is not parsed to a
                        // number.
                        FFBegin = FPOS + 1;
                        if (FormatNumeric.IndexOf("F") > -1)
                        {
                            if (FormatNumeric.LastIndexOf(" ") != FormatNumeric.Length)
                            {
                                FormatNumeric += " ";
                            }


                            for (k = 0; k < FormatNumeric.Length; k++)
                            {
                                Finput = FormatNumeric.Substring(FFBegin, 1);

                                if (Finput == "1" || Finput == "2" || Finput == "3" || Finput == "4" || Finput == "5" || Finput == "6" || Finput == "7" || Finput == "8" || Finput == "9" || Finput == "0" || Finput == "." || Finput == "-")
                                {
                                    FFBegin++;
                                }

                            }
                            segmentf = FormatNumeric.Substring(FPOS, (FFBegin + 1) - (FPOS));     //parameter F
                            segmentf = segmentf.Trim('F');                  //take out the F character
                            textBox8.Text = segmentf;
                        }

                    }
                    catch (Exception ex)
                    {
                        timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at F:" + ex.Message);
                    }

                    // segmentn is cleared when the block has no N; this method does not otherwise
                    // assign it.
                    if (NPOS < 0)
                    {
                        segmentn = "";
                    }

                    // A block with no G reuses the last G word; LastG itself is updated further
                    // down only when the block has a G.
                    if (GPOS == -1)
                    {
                        cv = LastG;
                    }
                    // The feed color runs between two turning points. Once bcolor reaches 244 the
                    // direction becomes falling, and once it drops to 144 or below it becomes
                    // rising. Example: bcolor 140 rises by 12 per feed block to 248, then the next
                    // block turns it down by 8 per block until it reaches 144.
                    if (!(bcolor < 244))
                    {
                        plusfeedcolor = false;
                    }
                    if (!(bcolor > 144))
                    {
                        plusfeedcolor = true;
                    }
                    // The feed color moves only on non-rapid blocks, so every drawn feed segment
                    // gets a slightly different shade from the one before.
                    if (!rapid)
                    {
                        if (plusfeedcolor)
                        {
                            if (color <= 113 && color >= 0)
                            {
                                color += 8;
                            }
                            if (gcolor <= 253 && gcolor >= 8)
                            {
                                gcolor -= 4;
                            }
                            if (bcolor <= 241 && bcolor >= 0)
                            {
                                bcolor += 12;
                            }
                        }
                        if (!plusfeedcolor)
                        {
                            if (color <= 243 && color >= 10)
                            {
                                color -= 8;
                            }
                            if (gcolor <= 153 && gcolor >= 0)
                            {
                                gcolor += 4;
                            }
                            // A falling-phase green that reaches 154 or more, possibly from the +4
                            // just above, wraps back to 14 in the same pass.
                            if (gcolor >= 154 && gcolor <= 255)
                            {
                                gcolor = 14;
                            }
                            // A blue of 98 or less is reset to 208 before the -8 step, so the
                            // falling phase never takes it below 91.
                            if (!(bcolor > 98))
                            {
                                bcolor = 208;
                            }
                            if (bcolor <= 255 && bcolor >= 99)
                            {
                                bcolor -= 8;
                            }
                        }
                    }
                    // The rapid color turns at 244 and 184 on color2 in the same way the feed
                    // color turns on bcolor.
                    if (!(color2 < 244))
                    {
                        plusrapidcolor = false;
                    }
                    if (!(color2 > 184))
                    {
                        plusrapidcolor = true;
                    }
                    // Each rapid step is range-checked so that, starting from values in 0–255,
                    // every component stays inside 0–255, which Color.FromArgb requires.
                    if (rapid)
                    {
                        if (plusrapidcolor)
                        {
                            if (color2 <= 244 && color2 >= 0)
                            {
                                color2 += 10;
                            }
                            if (gcolor2 <= 125 && gcolor2 >= 0)
                            {
                                gcolor2 += 5;
                            }
                            if (gcolor2 >= 126 && gcolor2 <= 255)
                            {
                                gcolor2 -= 105;
                            }
                            if (bcolor2 <= 255 && bcolor2 >= 10)
                            {
                                bcolor2 -= 9;
                            }
                        }
                        if (!plusrapidcolor)
                        {
                            if (color2 <= 255 && color2 >= 150)
                            {
                                color2 -= 8;
                            }
                            if (color2 <= 149 && color2 >= 0)
                            {
                                color2 += 22;
                            }
                            if (gcolor2 <= 255 && gcolor2 >= 120)
                            {
                                gcolor2 -= 96;
                            }
                            if (gcolor2 <= 119 && gcolor2 >= 0)
                            {
                                gcolor2 += 7;
                            }
                            if (bcolor2 <= 76 && bcolor2 >= 0)
                            {
                                bcolor2 += 9;
                            }

                        }
                    }

                    // Both pens are built from the current color triples; newPen draws feed, drill
                    // and arc moves, and newPen2 draws rapids.
                    Pen newPen = new Pen(Color.FromArgb(255, color, gcolor, bcolor), 2f);
                    Pen newPen2 = new Pen(Color.FromArgb(255, color2, gcolor2, bcolor2), 2f);


                    // Every zoom range sets the same 2-pixel width.
                    if (zoom < 10)
                    {
                        newPen2.Width = 2f;
                        newPen.Width = 2f;
                    }
                    if (zoom > 9 && zoom < 25)
                    {
                        newPen2.Width = 2f;
                        newPen.Width = 2f;
                    }
                    if (zoom > 24 && zoom < 150)
                    {
                        newPen2.Width = 2f;
                        newPen.Width = 2f;
                    }
                    if (GPOS > -1)
                    {
                        LastG = cv;
                    }

                    // The order matters: the previous screen point and previous machine point are
                    // captured here before newx/newy and x/y are overwritten for this block.
                    oldX = x;
                    oldY = y;

                    stptx = newx;
                    stpty = newy;

                    oldnewx = newx;
                    oldnewy = newy;

                    // A coordinate is replaced only when its letter appears in this block, so a
                    // missing axis keeps its previous machine value.
                    if (XPOS > -1)
                    {
                        if (segmentx != "")
                        {
                            newx = (float)(double.Parse(segmentx));
                        }
                    }
                    if (YPOS > -1)
                    {
                        if (segmenty != "")
                        {
                            newy = float.Parse(segmenty);
                        }
                    }
                    // In G91 with a home code, an axis word that parsed to 0 is replaced: Y by 30,
                    // the same value newy starts from, and X by -20.
                    if (absorinc == "G91") { if (homecode == "G30" || homecode == "G28" || homecode == "G15P1" || homecode == "G15P2") { if (newy == 0) { if (YPOS > -1) { newy = 30.000f; } } if (newx == 0) { if (XPOS > -1) { newx = -20.000f; } } } }
                    // Machine to screen: x grows right from the centre and y is flipped because
                    // screen y grows downward. Example: screenhalfw 400, screenhalfh 300, zoom 20
                    // and X1.5 Y-2 give the point (430, 340).
                    x = screenhalfw + newx * zoom;
                    y = screenhalfh - newy * zoom;
                    arrayindextextbox.Text = arrayindex.ToString();
                    Graphics formGraphics;
                    // A new Graphics is obtained from the form on each call, so the segment is
                    // painted straight onto the form surface.
                    formGraphics = this.CreateGraphics();

                    // A fresh path per call means only this block's segment is drawn; earlier
                    // segments stay on screen from earlier calls.
                    GraphicsPath myPath = new GraphicsPath();
                    //LINEAR Line command option---------------------------------------------------------------------------------------------------------------
                    if ((movement == "G01" || movement == "G1"))
                    {//strings for G01,X,Y

                        //draw g01 lines here
                        if (XPOS > -1 || YPOS > -1 || WPOS > -1 || ZPOS > -1)
                        {
                            // The first accepted block has no earlier point to join, so G01 lines
                            // are drawn only from the second accepted block on.
                            if (arrayindex > 0)
                            {//You can't draw a line without at least two coordinates, so just start counting after g1
                                drillcode = "";

                                myPath.AddLine(oldX, oldY, x, y);
                                formGraphics.DrawPath(newPen, myPath);
                            }
                        }
                    }

                    //Rapid traverse portion explanation-------------------------------------------------------------------------------------------------------------------------------------------------

                    if (movement == "G00")//String comparison for G0 code       
                    {

                        // Rapids draw only when movement is exactly "G00" and the block has an X
                        // or Y word, using the dash-dot style to tell them apart from feed moves.
                        if (XPOS > -1 || YPOS > -1)
                        {

                            newPen2.DashStyle = DashStyle.DashDot;      //Set G00 pen to dash-dot pattern for inputs after a G00 code    
                            myPath.AddLine(oldX, oldY, x, y);
                            formGraphics.DrawPath(newPen2, myPath);
                        }
                    }

                    //Drill cycle code option-------------------------------------------------------------------------------------------------------------------------------------------------------------
                    if ((drillcode == "G81" || drillcode == "G83" || drillcode == "G73" || drillcode == "G84" || drillcode == "G83" || drillcode == "G85"))
                    {
                        myPath.AddLine(oldX, oldY, x, y);
                        formGraphics.DrawPath(newPen, myPath);
                    }

                    if (isCurve) //String comparison for circle commands(WEAKNESS, only has I and J as inputs)
                    {

                        double xxxx2, yyyy2;
                        double xh2, yh2, nxhold;
                        // The end point defaults to the start point on any axis the block does not
                        // give.
                        xxxx2 = stptx;
                        if (XPOS > -1)
                        {
                            xxxx2 = newx;
                        }
                        yyyy2 = stpty;
                        if (YPOS > -1)
                        {
                            yyyy2 = newy;
                        }

                        double cc = 0.0;
                        double n = 360.0;
                        InXY = 0;

                        xh2 = 0;
                        yh2 = 0;
                        nxhold = 0.0;
                        // InputXY holds J and InputW holds I; both start at 0 on each call, and
                        // "0" text is left unparsed.
                        if (segmentj != "0")
                        {
                            InputXY = double.Parse(segmentj);
                        }
                        if (segmenti != "0")
                        {
                            InputW = double.Parse(segmenti);
                        }
                        // The centre in machine units is start + (I, J); the n8 round trip below
                        // rebuilds it from the previous machine point.
                        xh2 = Convert.ToDouble(stptx + InputW);
                        yh2 = Convert.ToDouble(stpty + InputXY);

                        if (InputW != 0 || InputXY != 0)
                        {
                            orptx = InXY + xh2;
                            orpty = yh2;
                            cc = System.Math.Abs(InputXY) / System.Math.Abs(InputW);

                            cc = (System.Math.Atan(cc)) * 57.29577951308232;//convert angle to degrees

                            // InXY is the radius. Example: I = 3 and J = -4 give 5.
                            InXY = System.Math.Sqrt((InputXY * InputXY) + (InputW * InputW));
                            nn = (oldnewx + InputW).ToString("n8");
                            tt = (oldnewy + InputXY).ToString("n8");
                            xh2 = double.Parse(nn);
                            yh2 = double.Parse(tt);
                            // nxhold first holds the chord from start to end, then the distance
                            // from the centre to the chord's midpoint, and n becomes twice the
                            // half-angle at the centre. Example: start (0,0), I = 1, J = 0, end
                            // (1,1): chord √2, distance 0.7071, n = 90°. When end equals start, n
                            // comes out 0.
                            nxhold = Math.Sqrt(((Convert.ToDouble(stptx) - xxxx2) * (Convert.ToDouble(stptx) - xxxx2)) + ((Convert.ToDouble(stpty) - yyyy2) * (Convert.ToDouble(stpty) - yyyy2)));
                            nxhold = Math.Sqrt(InXY * InXY - (nxhold / 2) * (nxhold / 2));
                            n = Math.Abs(nxhold) / InXY;
                            n = (Math.Acos(n)) * 2 * 57.29577951308232;//convert angle to degrees
                        }

                        // Centre and compared points are rounded to 4 decimals so the equality and
                        // tolerance tests below are not upset by float noise.
                        xh2 = Math.Round(xh2, 4);
                        yh2 = Math.Round(yh2, 4);
                        if (InputXY != 0 && InputW == 0)
                        {
                            InXY = InputXY;
                        }
                        if (InputXY == 0 && InputW != 0)
                        {
                            InXY = InputW;
                        }
                        InXY = Math.Abs(InXY);
                        fradius = (float)InXY;
                        // orptx is the circle's rightmost x (centre + radius) and orpty the centre
                        // y; only the I<0, J<0 branch uses them.
                        orptx = InXY + xh2;
                        orpty = yh2;
                        if (segmentg == "G02" || segmentg == "G2")
                        {
                            n = Math.Abs(n);
                        }
                        if (segmentg == "G03" || segmentg == "G3")
                        {
                            n = Math.Abs(n) * -1;
                        }

                        // outxf/outyf is the end point, outxc/outyc the centre and
                        // outstptx/outstpty the start. fullx/fully is the point diametrically
                        // opposite the start, centre + (I, J).
                        double outyf = Math.Round(yyyy2, 4);
                        double outxf = Math.Round(xxxx2, 4);
                        double outxc = Math.Round(xh2, 4);
                        double outyc = Math.Round(yh2, 4);
                        double outrad = Math.Round(InXY, 4);
                        double outstptx = Math.Round((double)stptx, 4);
                        double outstpty = Math.Round((double)stpty, 4);
                        double fullx = Math.Round(stptx + InputW + InputW, 4);
                        double fully = Math.Round(stpty + InputXY + InputXY, 4);

                        // I > 0, J < 0: the start lies up-left of the centre on screen, so the
                        // start angle is 180 + cc, measured clockwise from +x. The position tests
                        // replace the chord angle by its complement where the arc passes the far
                        // side. An end at the opposite point gives 180°, and an end equal to the
                        // start gives 360°; these tests come last, so they win. A positive sweep
                        // runs clockwise on screen.
                        if (InputW > 0 && InputXY < 0)
                        {
                            if (movement == "G02" || movement == "G2")
                            {
                                cc = 180 + cc;
                                if (xxxx2 < stptx && yyyy2 > yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "77771" + n.ToString() + "\r\n\r\n";
                                }
                                if (outxf <= outxc + 0.0002 && outyf <= outyc + 0.0002)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "7772" + n.ToString() + "\r\n";
                                }
                                if (xxxx2 < outxc + InputW && xxxx2 > xh2 && yh2 < yyyy2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "7773" + n.ToString() + "\r\n";
                                }
                                if (outxf < outstptx + InputW + InputW - 0.002 && outxf > outxc && outyf < outyc)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "7779outxf - outxc)=" + (outxf - outxc).ToString() + "  XC" + outxc.ToString() + "  I" + InputW.ToString() + "\r\n";
                                }
                                // The end matching the opposite point within 0.0002 means a half
                                // circle, so the sweep is fixed at 180 whatever the earlier tests
                                // chose.
                                if (outxf < fullx + 0.0002 && outxf > fullx - 0.0002 && outyf < fully + 0.0002 && outyf > fully - 0.0002)
                                {
                                    n = 180;
                                    textBox3.Text += "99996" + n.ToString() + "\r\n\r\n";
                                }
                                if (outxf == outstptx && outyf == outstpty)
                                {
                                    textBox3.Text += "  77775";
                                    n = 360;
                                }
                            }
                            if (movement == "G03" || movement == "G3")
                            {
                                cc = 180 + cc;
                                if ((yyyy2 - yh2 > (yyyy2 - stpty) / 2) && xxxx2 > xh2 || xxxx2 > xh2 && yyyy2 > yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "5556anglea" + cc.ToString() + "\r\n\r\n";
                                }
                                if (xxxx2 <= xh2 && xxxx2 > stptx && yyyy2 > yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "5557anglea" + cc.ToString() + "\r\n\r\n";
                                }
                                if (outxf < fullx + 0.002 && outxf > fullx - 0.002 && outyf > fully - 0.002 && outyf < fully + 0.002)
                                {
                                    n = 180;
                                    textBox3.Text += "99996" + n.ToString() + "\r\n\r\n";
                                }
                                if (xxxx2 == stptx && yyyy2 == stpty)
                                {
                                    textBox3.Text += "  5558";
                                    textBox3.Text += "  139anglA" + cc + "  anglb" + n + "\r\n";
                                    n = 360;
                                }
                                // G03 always draws with a negative sweep, which runs
                                // counter-clockwise on screen.
                                n = Math.Abs(n) * -1;
                                textBox3.Text += "4anglea" + cc.ToString() + "\r\n\r\n";
                            }
                            // The appended text traces which adjustment fired and the resulting
                            // angles for this block.
                            textBox3.Text += "5 outyf " + outyf.ToString() + " outstpty" + outstpty.ToString() + " j" + InputXY.ToString() + "\r\n  outyC + J=" + (outyc + InputXY).ToString() + " outx " + outxf.ToString() + " outstptx" + outstptx.ToString() + " I" + InputW.ToString() + "\r\n  outxC + I=" + (outxc + InputW).ToString() + "  movement" + movement + "\r\n";
                            textBox3.Text += "6angla" + cc.ToString() + "   anglb" + n.ToString() + "\r\n";
                            // The bounding box is the centre on screen minus the radius. Example:
                            // start (100,100), I = 3, J = -4, r = 5, zoom 10: centre (130,140),
                            // box corner (80,90), size 100. Start angle is 233.13°.
                            myPath.AddArc(oldX - (float)(InXY - InputW) * zoom, oldY - (float)(InXY + InputXY) * zoom, (fradius * 2) * zoom, (fradius * 2) * zoom, (float)cc, (float)n);
                            formGraphics.DrawPath(newPen, myPath);
                        }
                        // I > 0, J > 0: the start lies down-left of the centre on screen, so the
                        // start angle becomes 180 - cc after the sweep tests.
                        if (InputW > 0 && InputXY > 0)
                        {
                            if (movement == "G02" || movement == "G2")
                            {
                                if (xxxx2 > xh2 + InputW && xxxx2 > xh2 && yyyy2 > yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "  99991";
                                }

                                if (outxf >= outxc && outyf <= outyc)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "  99993";
                                }
                                if (xxxx2 > stptx && xxxx2 < xh2 && yyyy2 < yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "  99994";
                                }
                                if (outxf < fullx + 0.002 && outxf > fullx - 0.002 && outyf > fully - 0.002 && outyf < fully + 0.002)
                                {
                                    n = 180;
                                    textBox3.Text += "99996" + n.ToString() + "\r\n\r\n";
                                }
                                if (xxxx2 == stptx && yyyy2 == stpty)
                                {

                                    textBox3.Text += "  9995";
                                    n = 360;
                                }
                            }
                            if (movement == "G03" || movement == "G3")
                            {
                                if (xxxx2 <= xh2 && yyyy2 >= yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "  77anglA" + cc + "  anglb" + n + "\r\n";
                                }
                                if (xxxx2 < xh2 + InputW && xxxx2 > xh2 && yyyy2 > yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "  88anglA" + cc + "  anglb" + n + "\r\n";

                                }
                                if (xxxx2 < stptx && xxxx2 < xh2 && yyyy2 < yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "  88anglA" + cc + "  anglb" + n + "\r\n";
                                }
                                if (outxf < fullx + 0.0002 && outxf > fullx - 0.0002 && outyf < fully + 0.0002 && outyf > fully - 0.0002)
                                {
                                    n = 180;
                                    textBox3.Text += "99996" + n.ToString() + "\r\n\r\n";
                                }
                                if (xxxx2 == stptx && yyyy2 == stpty)
                                {
                                    textBox3.Text += "  3331";
                                    textBox3.Text += "  139anglA" + cc + "  anglb" + n + "\r\n";
                                    n = 360;
                                }
                                n = Math.Abs(n) * -1;
                            }
                            cc = 180 - cc;

                            myPath.AddArc(oldX - (float)(InXY - InputW) * zoom, oldY - (float)(InXY + InputXY) * zoom, (fradius * 2) * zoom, (fradius * 2) * zoom, (float)cc, (float)n);
                            formGraphics.DrawPath(newPen, myPath);
                            textBox3.Text += "  99anglA" + cc + "  anglb" + n + "\r\n";

                        }
                        // I < 0, J > 0: the start lies down-right of the centre on screen, so cc
                        // is already the start angle and is left unchanged.
                        if (InputW < 0 && InputXY > 0)
                        {

                            if (movement == "G02" || movement == "G2")
                            {
                                if (outyf - outyc > ((outyf - outstpty) / 2) && outyf > outyc && xxxx2 < xh2)
                                {
                                    textBox3.Text += "  3330";
                                    n = 360 - n;
                                }
                                if (xxxx2 >= xh2 && yyyy2 >= yh2 || yyyy2 < yh2 && xxxx2 > stptx)
                                {
                                    textBox3.Text += "  3330";
                                    n = 360 - n;
                                }
                                if (yyyy2 < yh2 && xxxx2 > stptx)
                                {
                                    textBox3.Text += "  3330";
                                    n = 360 - n;
                                }
                                if (outxf < fullx + 0.002 && outxf > fullx - 0.002 && outyf > fully - 0.002 && outyf < fully + 0.002)
                                {
                                    n = 180;
                                    textBox3.Text += "33332" + n.ToString() + "\r\n";
                                }
                                if (xxxx2 == stptx && yyyy2 == stpty)
                                {
                                    textBox3.Text += "  3333";
                                    textBox3.Text += "  139anglA" + cc + "  anglb" + n + "\r\n";
                                    n = 360;
                                }
                            }
                            if (movement == "G03" || movement == "G3")
                            {
                                if (yyyy2 - yh2 < ((yyyy2 - stpty) / 2) && yyyy2 > yh2 && xxxx2 < xh2)
                                {
                                    textBox3.Text += "  3336";
                                    n = 360 - n;
                                }
                                if (xxxx2 <= xh2 && yyyy2 <= yh2)
                                {
                                    textBox3.Text += "  3337";
                                    n = 360 - n;
                                }
                                if (xxxx2 < stptx && xxxx2 > xh2 && yyyy2 < yh2 && outyf < outstpty)
                                {
                                    textBox3.Text += "  3338";
                                    n = 360 - n;
                                }
                                if (outxf < fullx + 0.002 && outxf > fullx - 0.002 && outyf > fully - 0.002 && outyf < fully + 0.002)
                                {
                                    n = 180;
                                    textBox3.Text += "33332" + n.ToString() + "\r\n";
                                }
                                if (xxxx2 == stptx && yyyy2 == stpty)
                                {
                                    textBox3.Text += "  3339";
                                    textBox3.Text += "  139anglA" + cc + "  anglb" + n + "\r\n";
                                    n = 360;
                                }
                                n = Math.Abs(n) * -1;
                            }
                            myPath.AddArc(oldX - (float)(InXY - InputW) * zoom, oldY - (float)(InXY + InputXY) * zoom, (fradius * 2) * zoom, (fradius * 2) * zoom, (float)cc, (float)n);
                            formGraphics.DrawPath(newPen, myPath);
                            textBox3.Text += "  39anglA" + cc + "  anglb" + n + "\r\n";
                            textBox3.Text += "40 STPY" + stpty.ToString() + " STPX" + stptx.ToString() + " I" + InputW.ToString() + "\r\nOUTXF" + outxf + "  outputYC" + outyc.ToString() + "  outputXC" + outxc.ToString() + "  movement" + movement + "\r\n";

                        }
                        // I < 0, J < 0: the start lies up-right of the centre on screen, so the
                        // start angle is 360 - cc.
                        if (InputW < 0 && InputXY < 0)
                        {
                            if (movement == "G02" || movement == "G2")
                            {
                                if ((yyyy2 - yh2) > ((yyyy2 - stpty) / 2) && xxxx2 < xh2 && yyyy2 < yh2)
                                {
                                    textBox3.Text += "  8881";
                                    n = 360 - n;
                                }
                                if (xxxx2 < stptx && xxxx2 > xh2 && yyyy2 > yh2)
                                {
                                    textBox3.Text += "  8882";
                                    n = 360 - n;
                                }
                                if (xxxx2 <= xh2 && yyyy2 >= yh2)
                                {
                                    textBox3.Text += "  8883";
                                    n = 360 - n;
                                }
                                if (outxf < fullx + 0.002 && outxf > fullx - 0.002 && outyf > fully - 0.002 && outyf < fully + 0.002)
                                {
                                    n = 180;
                                    textBox3.Text += "8884anglea" + cc.ToString() + "\r\n\r\n";
                                }
                                if (xxxx2 == stptx && yyyy2 == stpty)
                                {
                                    textBox3.Text += " 8885";
                                    textBox3.Text += "  139anglA" + cc + "  anglb" + n + "\r\n";
                                    n = 360;
                                }
                            }
                            if (movement == "G03" || movement == "G3")
                            {
                                if (xxxx2 > xh2 + InputW && yyyy2 < yh2 && xxxx2 < xh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += " 8886";

                                }
                                if (xxxx2 >= xh2 && yyyy2 <= yh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += " 8887";
                                }
                                if (xxxx2 > stptx && yyyy2 > yh2 && xxxx2 > xh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += " 8888";
                                }
                                if (outxf < fullx + 0.0002 && outxf > fullx - 0.0002 && outyf < fully + 0.0002 && outyf > fully - 0.0002)
                                {
                                    n = 180;
                                    textBox3.Text += "8884anglea" + cc.ToString() + "\r\n\r\n";
                                }
                                if (xxxx2 == stptx && yyyy2 == stpty)
                                {
                                    n = 360;
                                    textBox3.Text += " 8889";
                                }
                                n = Math.Abs(n) * -1;
                            }
                            cc = 360 - cc;
                            textBox3.Text += " end88888anglA" + cc + "  anglb" + n + "\r\n";
                            myPath.AddArc(oldX - ((fradius * 2) * zoom) + (Math.Abs((float)stptx - (float)orptx)) * zoom, oldY - ((fradius - (Math.Abs((float)stpty - (float)orpty)))) * zoom, (fradius * 2) * zoom, (fradius * 2) * zoom, (float)cc, (float)n);
                            formGraphics.DrawPath(newPen, myPath);

                        }
                        // I = 0, J < 0: the centre is straight below the start in machine terms,
                        // so the start sits at the top of the circle, 270° on screen.
                        if (InputW == 0 && InputXY < 0)
                        {
                            cc = 270;
                            if (movement == "G02" || movement == "G2")
                            {
                                if (xxxx2 < xh2)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "12anglea" + cc.ToString() + "  angleB" + n.ToString() + "\r\n";

                                }
                                if (yyyy2 < yh2 && outxf == outxc)
                                {
                                    n = 180;
                                    textBox3.Text += "222anglea" + cc.ToString() + "  angleB" + n.ToString() + "\r\n";

                                }
                                if (outyf == outstpty)
                                {
                                    n = 360;
                                    textBox3.Text += "222anglea" + cc.ToString() + "  angleB" + n.ToString() + "\r\n";
                                }

                            }
                            if (movement == "G03" || movement == "G3")
                            {
                                if (xxxx2 > xh2)
                                {
                                    n = 360 - n;
                                    cc = 270;
                                    textBox3.Text += "79anglea" + cc.ToString() + "  angleB" + n.ToString() + "\r\n";
                                }

                                if (outyf == fully)
                                {
                                    n = 180;
                                    textBox3.Text += "222anglea" + cc.ToString() + "  angleB" + n.ToString() + "\r\n";

                                }
                                if (outyf == outstpty)
                                {
                                    n = -360;
                                    textBox3.Text += "222anglea" + cc.ToString() + "  angleB" + n.ToString() + "\r\n";
                                }
                                n = Math.Abs(n) * -1;

                            }
                            textBox3.Text += "13 STPX" + stptx.ToString() + " I" + InputW.ToString() + "\r\nOUTXF" + outxf + "  outputXC" + outxc.ToString() + "  movement" + movement + "\r\n";
                            textBox3.Text += "14angla" + cc.ToString() + "   anglb" + n.ToString() + "\r\n";
                            myPath.AddArc(oldX - (float)(InXY - InputW) * zoom, oldY - (float)(InXY + InputXY) * zoom, (fradius * 2) * zoom, (fradius * 2) * zoom, (float)cc, (float)n);
                            formGraphics.DrawPath(newPen, myPath);

                        }
                        // J = 0, I > 0: the radius equals I, so the start is the circle's leftmost
                        // point (180°). The box's left edge is oldX itself, and its top is one
                        // radius above.
                        if (InputXY == 0 && InputW > 0)
                        {

                            u = 180;
                            if (movement == "G02" || movement == "G2")
                            {

                                if (outyf <= outyc)
                                {
                                    n = 360 - n;
                                }
                                if (outxf == outstptx)
                                {
                                    n = 360;
                                }
                                if (outyf == (outyc - outrad))
                                {
                                    n = 270;
                                }
                                if (outxf < fullx + 0.0002 && outxf > fullx - 0.0002)
                                {
                                    n = 180;
                                    textBox3.Text += "56564" + n.ToString() + "\r\n";
                                }
                                if (outxf == (outxc - outrad) || outxf == outstptx)
                                {
                                    n = 360;
                                }
                                if (outxf == outstptx && outyf == outstpty)
                                {
                                    n = 360;
                                    textBox3.Text += " 56569";
                                }

                            }
                            if (movement == "G03" || movement == "G3")
                            {
                                if (outyf > outyc)
                                {
                                    n = 360 - n;
                                    textBox3.Text += "1111";
                                }
                                if (outxf == (outxc - outrad) || outxf == outstptx)
                                {
                                    n = -360;
                                }

                                if (outxf < fullx + 0.0005 && outxf > fullx - 0.0005)
                                {
                                    n = 180;
                                    textBox3.Text += "33332" + n.ToString() + "\r\n";
                                }
                                if (outxf == outstptx && outyf == outstpty)
                                {
                                    n = 360;

                                    textBox3.Text += " 56569";
                                }
                                n = Math.Abs(n) * -1;

                            }
                            myPath.AddArc(oldX, oldY - (fradius) * zoom, (fradius * 2) * zoom, (fradius * 2) * zoom, (float)u, (float)n);
                            formGraphics.DrawPath(newPen, myPath);
                            textBox3.Text += "56 STPY" + stpty.ToString() + " STPX" + stptx.ToString() + " I" + InputW.ToString() + "\r\nOUTXF" + outxf + "  outputYC" + outyc.ToString() + "  outputXC" + outxc.ToString() + "  movement" + movement + "\r\n";
                            textBox3.Text += "startangl" + u.ToString() + "   anglB" + n.ToString() + "\r\n";
                        }
                        // J = 0, I < 0: the start is the rightmost point. cc is 0 here because J
                        // is 0, so the arc starts at 0° while the box's left edge lies two radii
                        // left of oldX.
                        if (InputXY == 0 && InputW < 0)
                        {
                            u = 0;
                            if (movement == "G02" || movement == "G2")
                            {

                                if (outyf > outyc)
                                {
                                    n = 360 - n;
                                }
                                if (outxf < fullx + 0.0005 && outxf > fullx - 0.0005)
                                {
                                    n = 180;
                                    textBox3.Text += "56566" + n.ToString() + "\r\n";
                                }
                                if (outxf == outstptx && outyf == outstpty)
                                {
                                    n = 360;
                                    textBox3.Text += " 56569";
                                }



                            }
                            if (movement == "G03" || movement == "G3")
                            {
                                if (outyf < outyc)
                                {
                                    n = 360 - n;
                                }
                                if (outxf < fullx + 0.0003 && outxf > fullx - 0.0003)
                                {
                                    n = 180;
                                    textBox3.Text += "56567" + n.ToString() + "\r\n";
                                }
                                if (outxf == outstptx && outyf == outstpty)
                                {
                                    n = 360;
                                    textBox3.Text += " 56569";
                                }
                                n = Math.Abs(n) * -1;

                            }
                            myPath.AddArc(oldX - (fradius * 2) * zoom, oldY - fradius * zoom, (fradius * 2) * zoom, (fradius * 2) * zoom, (float)cc, (float)n);
                            formGraphics.DrawPath(newPen, myPath);
                            textBox3.Text += "16 STPY" + stpty.ToString() + " STPX" + stptx.ToString() + " I" + InputW.ToString() + "\r\nOUTXF" + outxf + "  outrad" + outrad.ToString() + "  outputXC" + outxc.ToString() + "  movement" + movement + "\r\n";
                            textBox3.Text += "17angla" + cc.ToString() + "   anglb" + n.ToString() + "\r\n";
                        }
                        // I = 0, J > 0: the start is the bottom of the circle (90° on screen). The
                        // box is centred horizontally on oldX and its top lies two radii above it.
                        if (InputW == 0 && InputXY > 0)
                        {
                            cc = 90;
                            if (movement == "G02" || movement == "G2")
                            {

                                if (outxf > outxc)
                                {
                                    n = 360 - n;
                                }
                                if (outyf == outyc + outrad || outyf == outstpty + 2 * InputW)
                                {
                                    n = 180;
                                }
                                if (outyf < outstpty + 0.0002 && outyf > outstpty - 0.0002)
                                {
                                    n = 360;
                                }
                            }
                            if (movement == "G03" || movement == "G3")
                            {
                                if (outxf < outxc)
                                {
                                    n = 360 - n;
                                }
                                if (outyf == outyc + outrad || outyf == outstpty + 2 * InputW)
                                {
                                    n = 180;
                                }
                                if (outyf < outstpty + 0.0002 && outyf > outstpty - 0.0002)
                                {
                                    n = 360;
                                }
                                n = Math.Abs(n) * -1;
                            }
                            myPath.AddArc(oldX - (fradius) * zoom, oldY - (fradius * 2) * zoom, (fradius * 2) * zoom, ((fradius) * 2) * zoom, (float)cc, (float)n);
                            formGraphics.DrawPath(newPen, myPath);
                            textBox3.Text += "8 STPX" + stptx.ToString() + " I" + InputW.ToString() + "\r\nOUTXF" + outxf + "  outputXC" + outxc.ToString() + "  movement" + movement + "\r\n";
                            textBox3.Text += "9  A" + cc.ToString() + "   B" + n.ToString() + "\r\n";
                        }
                        if ((movement == "G03" || movement == "G3"))
                        {

                            v = -Math.Abs(v);
                        }

                        r = Math.Abs(r);

                    }

                    // arrayindex counts accepted blocks only, so it reaches 1 after the first one
                    // and enables G01 drawing from then on.
                    arrayindex++;
                    newPen.Dispose();
                }
                // Reaching the last line stops automatic stepping, an empty last line too.
                if (status == lines.Length)
                {
                    timer01.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the word sections. Examples are a non-numeric counter,
                // an index past the last line, a bad tool diameter, or a coordinate or arc offset
                // that does not parse. Stepping is stopped and the message is shown.
                timer01.Enabled = false;
                MessageBox.Show("Invalid Input at end:" + ex.Message);
            }
        }
        #endregion		//angleshowcutbutton_Click()
    }
}
