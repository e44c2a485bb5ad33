/*
 * Steps through a lathe program one line per call. Each call reads the next line of textBox9 and
 * picks out its N, M, P, Q, R, U, W, S, I, F, G, K, X and Z words with character scanners, writing
 * them into segment fields and status boxes. It then draws the move straight onto the form twice,
 * once above the spindle axis and once mirrored below it. State between calls lives only in form
 * fields and boxes: textBox11 is the line counter, textBox4 and textBox6 keep the last Z and X so
 * coordinates stay modal, and movement keeps the last motion code. Canned cycles take their lines
 * from linenumberpickup up to linenumberquit, and their return moves are drawn one step after the
 * end block. Exceptions raised after the counter is read stop the timer and show a message box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        /// <summary>
        /// Advances the simulation by one program line; called by the timer tick and the button.
        /// Reads the next line of textBox9, parses its words, updates the status fields and draws
        /// the move mirrored about the spindle axis.
        /// </summary>
        private void angleshowcutbutton_Click(object sender, EventArgs e)
        {
            this.shrinkallboxes(sender, e);
            // With the panel hidden, button1_Click runs once per session; refresh counts that
            // first run so later steps skip it.
            if (this.hidepanel)
            {
                // The tab control is hidden again on every step while hidepanel is set, not only
                // on the first, so anything that shows it between steps is undone at the next one.
                this.tabControl1.Visible = false;
                if (this.refresh == 0)
                {
                    // refresh is only incremented inside this branch. button1_Click therefore runs
                    // on the first hidden-panel step and is not called from here again while
                    // refresh stays above zero.
                    this.button1_Click(sender, e);
                    this.refresh++;
                }
            }
            // The timer stays on until M02/M30, a parse error or the end of the text turns it off.
            this.timer01.Enabled = true;
            // isG92 is local, so it only says whether this line carries G92. The g92 counter field
            // carries the G92 state from one step to the next.
            bool isG92 = false;
            // startX receives newx at the point where the previous line's target becomes this
            // move's start, before this line's X is applied. The arc code compares it with endX to
            // choose the side of the centre.
            double startX = 0.0;
            double centerX = 0.0;
            // The arc code reuses centerX and centerZ for three stages in turn: first the
            // perpendicular offset from the chord midpoint, then the centre in machine units, and
            // finally the centre in screen pixels.
            double centerZ = 0.0;
            // endX and endZ take newx and newz only when the line itself has an X or Z word;
            // otherwise they keep the 0.0 set here.
            double endX = 0.0;
            double endZ = 0.0;
            // Per-line word buffers are reset so a word from the previous line does not carry into
            // this one. N, M, S, R, U, W and the tool diameter start as "0" rather than empty.
            this.segmentx = "";
            this.segmentg = "";
            this.segmentf = "";
            this.segmentk = "";
            this.segmentn = "0";
            this.segmentm = "0";
            this.segmenti = "";
            this.segmentz = "";
            this.segments = "0";
            this.segmentr = "0";
            this.segmentu = "0";
            this.segmentw = "0";
            this.segmenttd = "0";
            this.rightbutton.Hide();
            this.leftbutton.Hide();
            // Splitting only on '\n' leaves a trailing '\r' on each line from Windows text. The
            // word scanners stop at any non-digit, so the '\r' ends a number just as a space does.
            char[] separator = new char[] { '\n' };
            this.line = "";
            // Split always returns at least one element, so lines[0] exists even when textBox9 is
            // empty.
            this.lines = this.textBox9.Text.Split(separator);
            // This first line is only a starting value. The canned-cycle loop or the normal loop
            // below replaces it whenever that loop runs at least once.
            string text = this.lines[0];
            // textBox11 holds the 1-based number of the last shown line. Reaching the last entry
            // of lines stops the timer. int.Parse throws here, outside the try block, if the box
            // is empty.
            int index = int.Parse(this.textBox11.Text);
            // Worked case with five entries in lines: a box value of 3 gives index 4; a value of 4
            // gives 5, which equals lines.Length and turns the timer off; a value of 5 stays 5,
            // because the increment needs index below the length.
            if (index < this.lines.Length)
            {
                index++;
                if (index == this.lines.Length)
                {
                    this.timer01.Enabled = false;
                }
            }
            // The counter is written back before the line is parsed. A line that then fails to
            // parse still counts as shown, and the next step moves past it.
            this.textBox11.Text = index.ToString();
            // linenumber is only read in this method. Besides being shown here, it is the first
            // value of the canned-cycle loop counter.
            this.textBox17.Text = this.linenumber.ToString();
            // arrayindex counts calls. Its value of 1 on the first step triggers the fixed start
            // positions further down, and G70 and G71 record it as cannedstart.
            this.arrayindex++;
            try
            {
                // Inside a canned cycle, lines are taken from linenumberpickup (the P block range)
                // instead of the normal sequence. The loop leaves the last line visited in
                // textBox10.
                if (this.cannedcycle)
                {
                    this.label26.Text = "Canned  cycle";
                    // Every pass reads the same linenumberpickup entry. After the loop, line and
                    // text hold lines[linenumberpickup], and i only matters for the return-point
                    // test. If linenumber is already at or past lines.Length - 1, the loop does
                    // not run and text keeps lines[0].
                    for (int i = this.linenumber; i < (this.lines.Length - 1); i++)
                    {
                        // A pickup number at or past the end of lines throws
                        // IndexOutOfRangeException here. The outer catch turns it into the
                        // "Invalid Input at end" message and stops the timer.
                        this.line = this.lines[this.linenumberpickup];
                        text = this.lines[this.linenumberpickup];
                        this.textBox10.Text = text;
                        // Overwriting textBox11 with the pickup number makes the next call count
                        // on from the pickup line rather than from the value written before the
                        // try block.
                        this.textBox11.Text = this.linenumberpickup.ToString();
                        // The position just before the pickup line is stored as the point the
                        // cycle returns to.
                        if (i == (this.linenumberpickup - 1))
                        {
                            // x and z are screen coordinates of the current position, so the
                            // canned return point is stored in pixels, not machine units.
                            this.cannedreturnxposition = (double)this.x;
                            this.cannedreturnzposition = (double)this.z;
                        }
                        // Setting cannedint back to 0 once the pickup passes the end block lets
                        // the retract-capture test further down take the current position again.
                        if (this.linenumberpickup == (this.linenumberquit + 1))
                        {
                            this.cannedint = 0;
                        }
                    }
                    // When the cycle started before its Q line, index is moved past the cycle body
                    // so normal stepping resumes after it.
                    if (this.cannedstart < this.linenumberquit)
                    {
                        // Example: cannedstart 10, linenumberquit 40 and linenumberpickup 30 give
                        // returnblock 10 and index 21. Only the local index changes; textBox11
                        // keeps the pickup number written above.
                        this.returnblock = this.linenumberquit - this.linenumberpickup;
                        index = (this.cannedstart + this.returnblock) + 1;
                    }
                    if (!(this.cannedstart < this.linenumberquit))
                    {
                        // When the cycle started at or after its end block, returnblock just
                        // records the start and index is left as it is.
                        this.returnblock = this.cannedstart;
                    }
                }
                // The pickup counter advances on every step, inside a canned cycle or not.
                this.linenumberpickup++;
                if (!this.cannedcycle)
                {
                    // Outside a canned cycle the line shown is lines[index - 1], so index must be
                    // at least 1 here.
                    for (int j = 0; j < (this.lines.Length - 1); j++)
                    {
                        this.line = this.lines[j];
                        if (j == this.lines.Length)
                        {
                            this.timer01.Enabled = false;
                        }
                        // With index 0, lines[-1] throws IndexOutOfRangeException, which the outer
                        // catch reports as "Invalid Input at end".
                        text = this.lines[index - 1];
                        this.textBox10.Text = text;
                    }
                }
                this.ydex = this.arrayindex + 1;
                // These locals hold the last character each scanner looked at. The diameter
                // parser's message shows its buffer to point at where reading stopped.
                string gChar = "";
                string kChar = "";
                string iChar = "";
                string fChar = "";
                string zChar = "";
                string nChar = "";
                string mChar = "";
                string pChar = "";
                string qChar = "";
                string xChar = "";
                string sChar = "";
                string rChar = "";
                string diameterChar = "";
                string uChar = "";
                string wChar = "";
                // xy is the working copy of the line. Several word parsers append a space to it,
                // so later parsers see a longer string than the positions recorded below.
                this.xy = this.textBox10.Text;
                char[] gSeparator = new char[] { 'G' };
                // gParts is taken before any space is appended. Example: "G00 G97 S800" splits
                // into "", "00 " and "97 S800", so gParts[1] and gParts[2] start right after each
                // G.
                string[] gParts = this.xy.Split(gSeparator);
                // Every position is the first occurrence in the whole line, including text inside
                // a comment. The word parsers below re-check each letter against '(' for that
                // reason.
                int iPos = this.xy.IndexOf('I');
                int nPos = this.xy.IndexOf('N');
                int ePos = this.xy.IndexOf('E');
                int dPos = this.xy.IndexOf('D');
                int fPos = this.xy.IndexOf('F');
                int mPos = this.xy.IndexOf('M');
                int gPos = this.xy.IndexOf('G');
                int xPos = this.xy.IndexOf('X');
                int kPos = this.xy.IndexOf('K');
                int zPos = this.xy.IndexOf('Z');
                int rPos = this.xy.IndexOf('R');
                int pPos = this.xy.IndexOf('P');
                int qPos = this.xy.IndexOf('Q');
                int sPos = this.xy.IndexOf('S');
                int tPos = this.xy.IndexOf('T');
                int uPos = this.xy.IndexOf('U');
                int wPos = this.xy.IndexOf('W');
                // Both are -1 when the line has no comment. The word tests treat an openParen of
                // -1 as "no comment", not as a position.
                int openParen = this.xy.IndexOf('(');
                int closeParen = this.xy.IndexOf(')');
                int numberLength = 0;
                int mEnd = 0;
                int equalsPos = 0;
                // homecode is cleared per line, so the G28/G30 home target below applies only to
                // the line that carries the code.
                this.homecode = "";
                // Initial screen positions, used only if index is zero.
                if (index == 0)
                {
                    this.oldX = 775f;
                    this.OldXneg = 775f;
                    this.oldZ = 400f;
                    this.newz = 500f;
                    this.newx = 500f;
                    this.z = 700f;
                    this.x = 300f;
                }
                // A comment holding "=" plus the letters T, L, R, A, U and S is read as a tool
                // note; the number after "=" becomes the tool diameter.
                if (this.xy.IndexOf("(") > -1)
                {
                    try
                    {
                        // The letters are looked for anywhere in the line, not only inside the
                        // parentheses. "(TOOL RADIUS=0.8)" qualifies, since TOOL and RADIUS
                        // between them hold T, L, R, A, U and S.
                        if ((this.xy.IndexOf("=") > -1) && (this.xy.IndexOf("T") > -1) && (this.xy.IndexOf("L") > -1) && (this.xy.IndexOf("R") > -1) && (this.xy.IndexOf("A") > -1) && (this.xy.IndexOf("U") > -1) && (this.xy.IndexOf("S") > -1))
                        {
                            equalsPos = this.xy.IndexOf("=");
                            int diameterEnd = tPos + 1;
                            // The scan begins just after the first 'T' and moves diameterEnd
                            // forward over letters, digits, '.', '=' and spaces. It stops
                            // advancing at the first other character, such as ')'.
                            for (int k = 0; k < closeParen; k++)
                            {
                                diameterChar = this.xy.Substring(diameterEnd, 1);
                                if (diameterChar == "O" || diameterChar == "L" || diameterChar == "T" || diameterChar == "D" || diameterChar == "I" || diameterChar == "A" || diameterChar == "M" || diameterChar == "E" || diameterChar == "R" || diameterChar == "U" || diameterChar == "S" || diameterChar == "=" || diameterChar == " " || diameterChar == "0" || diameterChar == "1" || diameterChar == "2" || diameterChar == "3" || diameterChar == "4" || diameterChar == "5" || diameterChar == "6" || diameterChar == "7" || diameterChar == "8" || diameterChar == "9" || diameterChar == "." || diameterChar == "T")
                                {
                                    diameterEnd++;
                                }
                            }
                            equalsPos++;
                            // The scan stops on ')' or another character it does not step over, so
                            // the value is everything from after "=" up to that character.
                            if (diameterEnd > equalsPos)
                            {
                                this.segmenttd = this.xy.Substring(equalsPos, diameterEnd - equalsPos);
                                this.tooldiametertextBox.Text = this.segmenttd;
                                // The parsed value goes through the text box and back, so
                                // tooldiametertextBox and toolDiameter always agree after a
                                // successful read.
                                this.toolDiameter = float.Parse(this.tooldiametertextBox.Text);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        // The message shows the last character the scanner examined together with
                        // the exception text.
                        MessageBox.Show("Invalid Input at Radius:" + diameterChar.ToString() + " - " + exception.Message);
                    }
                }
                // Second tool-note form, where 'D' comes before "=" inside the comment.
                if (this.xy.IndexOf("(") > -1)
                {
                    // This test needs the "=" after the first '(' and the first D before the "=",
                    // so "(DRILL DIA=10.0)" qualifies. Unlike the first form, this block has no
                    // catch of its own; a parse error here reaches the outer catch.
                    if ((this.xy.IndexOf("=") > this.xy.IndexOf("(")) && (this.xy.IndexOf("R") > -1) && (this.xy.IndexOf("D") > -1) && (this.xy.IndexOf("L") > -1) && (this.xy.IndexOf("I") > -1) && (this.xy.IndexOf("D") < this.xy.IndexOf("=")))
                    {
                        equalsPos = this.xy.IndexOf("=");
                        int diameterEnd = dPos + 1;
                        // Every pass reads the same character at dPos, so diameterEnd advances
                        // once per pass or not at all. The result depends on the distance to ')'
                        // rather than on the text after "=".
                        for (int m = dPos; m < closeParen; m++)
                        {
                            // Trace for "(DRILL DIA=10.0)": dPos is 1 and closeParen is 15. The 14
                            // passes all read 'D', so diameterEnd ends at 16, which is closeParen
                            // + 1.
                            diameterChar = this.xy.Substring(dPos, 1);
                            if (diameterChar == "O" || diameterChar == "L" || diameterChar == "T" || diameterChar == "D" || diameterChar == "I" || diameterChar == "A" || diameterChar == "M" || diameterChar == "E" || diameterChar == "R" || diameterChar == "S" || diameterChar == "C" || diameterChar == "P" || diameterChar == "N" || diameterChar == "=" || diameterChar == " " || diameterChar == "0" || diameterChar == "1" || diameterChar == "2" || diameterChar == "3" || diameterChar == "4" || diameterChar == "5" || diameterChar == "6" || diameterChar == "7" || diameterChar == "8" || diameterChar == "9" || diameterChar == ".")
                            {
                                diameterEnd++;
                            }
                        }
                        equalsPos++;
                        // With diameterEnd - 1 equal to closeParen, the value runs from after "="
                        // up to ')'. For the example, Substring(11, 4) gives "10.0". A
                        // one-character value such as "=5)" fails this test, because it needs at
                        // least two characters.
                        if ((diameterEnd - 2) > equalsPos)
                        {
                            this.segmenttd = this.xy.Substring(equalsPos, (diameterEnd - 1) - equalsPos);
                            this.tooldiametertextBox.Text = this.segmenttd;
                            this.toolDiameter = float.Parse(this.tooldiametertextBox.Text);
                        }
                    }
                }
                // False by default: a line is parsed unless the comment-only test below sets this
                // flag.
                bool skipBlock = false;
                // Decides whether the line is only a comment. If every word letter sits after '('
                // (or is absent) and the line does not start with N, skipBlock follows the E test
                // below. Any word before '(' lets the line be parsed.
                if ((nPos != 0)
                    && ((mPos <= -1) || (openParen >= 0)) && ((mPos <= -1) || (mPos >= openParen) || (openParen <= -1))
                    && ((gPos <= -1) || (openParen >= 0)) && ((gPos <= -1) || (gPos >= openParen) || (openParen <= -1))
                    && ((sPos <= -1) || (openParen >= 0)) && ((sPos >= openParen) || (openParen <= -1) || (sPos <= -1))
                    && ((xPos <= -1) || (openParen >= 0)) && ((xPos >= openParen) || (openParen <= -1) || (xPos <= -1))
                    && ((zPos <= -1) || (openParen >= 0)) && ((zPos >= openParen) || (openParen <= -1) || (zPos <= -1))
                    && ((uPos <= -1) || (openParen >= 0)) && ((uPos >= openParen) || (openParen <= -1) || (uPos <= -1))
                    && ((wPos <= -1) || (openParen >= 0)) && ((wPos >= openParen) || (openParen <= -1) || (wPos <= -1))
                    && ((tPos <= -1) || (openParen >= 0)) && ((tPos >= openParen) || (openParen <= -1) || (tPos <= -1))
                    && ((fPos <= -1) || (openParen >= 0)) && ((fPos >= openParen) || (openParen <= -1) || (fPos <= -1))
                    && ((ePos <= -1) || (openParen >= 0)))
                {
                    // Cases: an empty line or "%" passes every clause and, having no E, is
                    // skipped. "(TOOL ONE)" has its E after '(' and is skipped. "E1 (X)" has E
                    // before '(', so the result is false and the line is parsed.
                    skipBlock = !((ePos < openParen) && (openParen > -1)) || !(ePos > -1);
                }
                if (!skipBlock)
                {
                    // numberLength is still 0 here, so segmentn is empty until the N parser below
                    // fills it.
                    if (nPos > -1)
                    {
                        this.isN = true;
                        this.segmentn = this.xy.Substring(nPos, numberLength);
                    }
                    try
                    {
                        // M is read only if it appears before any comment. The space appended
                        // beforehand keeps Substring(mEnd, 1) in range when M ends the line.
                        if (((this.xy.IndexOf("M") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("M") < this.xy.IndexOf("("))) && (this.xy.IndexOf("M") > -1)))
                        {
                            this.xy = this.xy + " ";
                            // mEnd advances over the digits after the M, so segmentm is the M word
                            // alone: "M8" for "M8 X1", "M08" for "M08".
                            mEnd = mPos + 1;
                            // The loop runs xy.Length passes. Once mEnd stops on a non-digit, the
                            // remaining passes read that same character again. For "M03 S1200",
                            // mPos is 0, mEnd moves over "03" to 3 and stops on the space, giving
                            // "M03".
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                mChar = this.xy.Substring(mEnd, 1);
                                if (mChar == "1" || mChar == "2" || mChar == "3" || mChar == "4" || mChar == "5" || mChar == "6" || mChar == "7" || mChar == "8" || mChar == "9" || mChar == "0" || mChar == "." || mChar == "-")
                                {
                                    mEnd++;
                                }
                            }
                            this.segmentm = this.xy.Substring(mPos, mEnd - mPos);
                            if (((this.segmentm == "M08") || (this.segmentm == "M8")) || (this.segmentm == "M8 "))
                            {
                                this.coolantlabel.Text = "Coolant On";
                                this.coolantlabel.BackColor = Color.Blue;
                                this.coolantlabel.ForeColor = Color.White;
                            }
                            if (((this.segmentm == "M09") || (this.segmentm == "M9")) || (this.segmentm == "M9 "))
                            {
                                this.coolantlabel.Text = "Coolant Off";
                                this.coolantlabel.BackColor = Color.Red;
                                this.coolantlabel.ForeColor = Color.White;
                            }
                            if (((this.segmentm == "M03") || (this.segmentm == "M3")) || (this.segmentm == "M3 "))
                            {
                                this.spindlelabel.Text = "Spindle Forward";
                                this.spindlelabel.BackColor = Color.Green;
                            }
                            if (((this.segmentm == "M04") || (this.segmentm == "M4")) || (this.segmentm == "M4 "))
                            {
                                this.spindlelabel.Text = "Spindle Reverse";
                                this.spindlelabel.BackColor = Color.Green;
                            }
                            if (((this.segmentm == "M05") || (this.segmentm == "M5")) || (this.segmentm == "M5 "))
                            {
                                this.spindlelabel.Text = "   Spindle Stop";
                                this.spindlelabel.BackColor = Color.Red;
                                // The speed box is cleared on M05, so a stopped spindle shows no
                                // speed until an S word fills it again.
                                this.rpmtextBox.Text = "";
                            }
                            // M02 and M30 end the run by stopping the timer.
                            if (((this.segmentm == "M02") || (this.segmentm == "M2")) || (this.segmentm == "M30"))
                            {
                                // Only the timer stops here; the counter and fields keep their
                                // values, so pressing the button afterwards continues with the
                                // next line.
                                this.timer01.Enabled = false;
                                this.tooldiametertextBox.Text = "";
                            }
                            // M00, M01 and M06 are treated as stops: spindle shown stopped and the
                            // Z, X and diameter boxes cleared.
                            if ((this.segmentm == "M01") || (this.segmentm == "M00") || (this.segmentm == "M1") || (this.segmentm == "M0 ") || (this.segmentm == "M1 ") || (this.segmentm == "M0") || (this.segmentm == "M6") || (this.segmentm == "M06"))
                            {
                                this.spindlelabel.Text = "   Spindle Stop";
                                this.spindlelabel.BackColor = Color.Red;
                                this.textBox4.Text = "";
                                this.textBox6.Text = "";
                                this.tooldiametertextBox.Text = "";
                            }
                            // textBox5 shows the M word exactly as read, with its leading M.
                            this.textBox5.Text = this.segmentm;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at M:" + exception.Message);
                    }
                    try
                    {
                        // The N scan is bounded by the line length, so a number at the very end is
                        // taken whole.
                        if (((this.xy.IndexOf("N") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("N") < this.xy.IndexOf("("))) && (this.xy.IndexOf("N") > -1)))
                        {
                            // The scan accepts '.' and '-' as well as digits. "N120 G01" gives
                            // nEnd 4, and the segment is "N120".
                            int nEnd = nPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                if (nEnd < this.xy.Length)
                                {
                                    nChar = this.xy.Substring(nEnd, 1);
                                    if (nChar == "1" || nChar == "2" || nChar == "3" || nChar == "4" || nChar == "5" || nChar == "6" || nChar == "7" || nChar == "8" || nChar == "9" || nChar == "0" || nChar == "." || nChar == "-")
                                    {
                                        nEnd++;
                                    }
                                }
                            }
                            // Trim removes N from both ends, so "N120" becomes "120".
                            this.segmentn = this.xy.Substring(nPos, nEnd - nPos);
                            this.segmentn = this.segmentn.Trim(new char[] { 'N' });
                            // Reaching the block number given by Q ends the canned cycle.
                            if (this.quit == int.Parse(this.segmentn))
                            {
                                this.cannedcycle = false;
                            }
                            // textBox18 shows the block number with its N restored.
                            this.textBox18.Text = "N" + this.segmentn;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at N:" + exception.Message);
                    }
                    try
                    {
                        // P and Q give the first and last block numbers of a canned cycle. The
                        // scan also accepts a repeated letter, which Trim then removes.
                        if (((this.xy.IndexOf("P") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("P") < this.xy.IndexOf("("))) && (this.xy.IndexOf("P") > -1)))
                        {
                            this.xy = this.xy + " ";
                            // Example "G70 P100 Q200": pPos is 4, and pEnd moves over "100" to 8,
                            // giving "P100" and then "100".
                            int pEnd = pPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                pChar = this.xy.Substring(pEnd, 1);
                                if (pChar == "1" || pChar == "2" || pChar == "3" || pChar == "4" || pChar == "5" || pChar == "6" || pChar == "7" || pChar == "8" || pChar == "9" || pChar == "0" || pChar == "P")
                                {
                                    pEnd++;
                                }
                            }
                            this.segmentp = this.xy.Substring(pPos, pEnd - pPos);
                            this.segmentp = this.segmentp.Trim(new char[] { 'P' });
                            this.textBox16.Text = this.segmentp;
                            // On a line holding "G15P1", the first P is the one inside that code,
                            // so pickup becomes 1.
                            this.pickup = int.Parse(this.segmentp);
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at P:" + exception.Message);
                    }
                    try
                    {
                        if (((this.xy.IndexOf("Q") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("Q") < this.xy.IndexOf("("))) && (this.xy.IndexOf("Q") > -1)))
                        {
                            this.xy = this.xy + " ";
                            int qEnd = qPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                qChar = this.xy.Substring(qEnd, 1);
                                if (qChar == "1" || qChar == "2" || qChar == "3" || qChar == "4" || qChar == "5" || qChar == "6" || qChar == "7" || qChar == "8" || qChar == "9" || qChar == "0" || qChar == "Q")
                                {
                                    qEnd++;
                                }
                            }
                            this.segmentq = this.xy.Substring(qPos, qEnd - qPos);
                            this.segmentq = this.segmentq.Trim(new char[] { 'Q' });
                            this.textBox7.Text = this.segmentq;
                            // quit is the end block number that the N parser compares against to
                            // end the canned cycle.
                            this.quit = int.Parse(this.segmentq);
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at Q:" + exception.Message);
                    }
                    try
                    {
                        // R is the arc radius used by G02/G03. It is also read back through
                        // textBox15 as the G71 retract amount.
                        if (((this.xy.IndexOf("R") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("R") < this.xy.IndexOf("("))) && (this.xy.IndexOf("R") > -1)))
                        {
                            this.xy = this.xy + " ";
                            // Example "G02 X40.0 Z-20.0 R5.0": the scan from after R moves over
                            // "5.0" and stops on the appended space, giving "R5.0", then "5.0",
                            // and r becomes 5.
                            int rEnd = rPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                rChar = this.xy.Substring(rEnd, 1);
                                if (rChar == "1" || rChar == "2" || rChar == "3" || rChar == "4" || rChar == "5" || rChar == "6" || rChar == "7" || rChar == "8" || rChar == "9" || rChar == "0" || rChar == "." || rChar == "-")
                                {
                                    if (rEnd < this.xy.Length)
                                    {
                                        rEnd++;
                                    }
                                }
                            }
                            this.segmentr = this.xy.Substring(rPos, rEnd - rPos);
                            this.segmentr = this.segmentr.Trim(new char[] { 'R' });
                            this.textBox15.Text = this.segmentr;
                            // r keeps its value until the next R word. The arc code reads it for
                            // every G02/G03 line, so it stays modal.
                            this.r = float.Parse(this.segmentr);
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at R:" + exception.Message);
                    }
                    try
                    {
                        if (((this.xy.IndexOf("U") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("U") < this.xy.IndexOf("("))) && (this.xy.IndexOf("U") > -1)))
                        {
                            this.xy = this.xy + " ";
                            int uEnd = uPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                if (uEnd < this.xy.Length)
                                {
                                    uChar = this.xy.Substring(uEnd, 1);
                                    if (uChar == "1" || uChar == "2" || uChar == "3" || uChar == "4" || uChar == "5" || uChar == "6" || uChar == "7" || uChar == "8" || uChar == "9" || uChar == "0" || uChar == "." || uChar == "-")
                                    {
                                        uEnd++;
                                    }
                                }
                            }
                            this.segmentu = this.xy.Substring(uPos, uEnd - uPos);
                            this.segmentu = this.segmentu.Trim(new char[] { 'U' });
                            this.textBox14.Text = this.segmentu;
                            // u is assigned only here in this method, so a line without U keeps
                            // the u of the last line that had one. The G28/G30 home test reads it.
                            this.u = float.Parse(this.segmentu);
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at U:" + exception.Message);
                    }
                    try
                    {
                        // "WH" is skipped so that such a word is not read as W.
                        if ((((this.xy.IndexOf("W") > -1) && (this.xy.IndexOf("H") != (this.xy.IndexOf("W") + 1))) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("W") < this.xy.IndexOf("("))) && (this.xy.IndexOf("W") > -1)))
                        {
                            int decimalCount = 0;
                            int zeroCount = 0;
                            this.xy = this.xy + " ";
                            int wEnd = wPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                wChar = this.xy.Substring(wEnd, 1);
                                if (wChar == "1" || wChar == "2" || wChar == "3" || wChar == "4" || wChar == "5" || wChar == "6" || wChar == "7" || wChar == "8" || wChar == "9" || wChar == "0" || wChar == "." || wChar == "-")
                                {
                                    if (wChar == ".")
                                    {
                                        decimalCount++;
                                    }
                                    if (wChar == "0")
                                    {
                                        zeroCount++;
                                    }
                                    if (wEnd < this.xy.Length)
                                    {
                                        wEnd++;
                                    }
                                }
                            }
                            // A value with no decimal point warns and stops the timer, unless it
                            // is a single "0". The extra test on wEnd lets a digit right after
                            // position 0 pass.
                            if ((decimalCount == 0) && ((zeroCount != 1) && (wEnd != 2)))
                            {
                                this.timer01.Enabled = false;
                                MessageBox.Show("No decimal point in W at: " + this.xy);
                            }
                            // The W value is only shown in textBox13; this method does not turn it
                            // into a number.
                            this.segmentw = this.xy.Substring(wPos, wEnd - wPos);
                            this.segmentw = this.segmentw.Trim(new char[] { 'W' });
                            this.textBox13.Text = this.segmentw;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at W:" + exception.Message);
                    }
                    try
                    {
                        // sPos is found again after the appended spaces; the value is unchanged,
                        // since the spaces go at the end.
                        if (((this.xy.IndexOf("S") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("S") < this.xy.IndexOf("("))) && (this.xy.IndexOf("S") > -1)))
                        {
                            this.xy = this.xy + " ";
                            sPos = this.xy.IndexOf("S");
                            int sEnd = sPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                // Example "S1200 M03": sEnd moves over "1200" to 5 and stops on
                                // the space, giving "1200". The bound Length - 1 keeps sEnd off
                                // the last character.
                                sChar = this.xy.Substring(sEnd, 1);
                                if (sChar == "1" || sChar == "2" || sChar == "3" || sChar == "4" || sChar == "5" || sChar == "6" || sChar == "7" || sChar == "8" || sChar == "9" || sChar == "0" || sChar == "." || sChar == "S")
                                {
                                    if (sEnd < this.xy.Length - 1)
                                    {
                                        sEnd++;
                                    }
                                    // label25 collects scan positions for display only.
                                    this.label25.Text = this.label25.Text + sEnd.ToString() + "  XY=" + this.xy.Length.ToString() + "\r\n";
                                }
                            }
                            this.label25.Text = this.label25.Text + "OUT" + sEnd.ToString();
                            this.segments = this.xy.Substring(sPos, sEnd - sPos);
                            this.segments = this.segments.Trim(new char[] { 'S' });
                            // G96 and G97 on the same or an earlier line switch RPMlabel, so the
                            // same box shows either surface speed or RPM.
                            this.rpmtextBox.Text = this.segments;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at S:" + exception.Message);
                    }
                    if ((xPos == -1) && (zPos == -1))
                    {
                        this.hasXorY = false;
                    }
                    try
                    {
                        // iEnd is computed even when there is no I; it is only used inside the
                        // branch, where iPos is valid.
                        int iEnd = iPos + 1;
                        if (((this.xy.IndexOf("I") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("I") < this.xy.IndexOf("("))) && (this.xy.IndexOf("I") > -1)))
                        {
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                iChar = this.xy.Substring(iEnd, 1);
                                if (iChar == "1" || iChar == "2" || iChar == "3" || iChar == "4" || iChar == "5" || iChar == "6" || iChar == "7" || iChar == "8" || iChar == "9" || iChar == "0" || iChar == "." || iChar == "-")
                                {
                                    if (iEnd < this.xy.Length - 1)
                                    {
                                        iEnd++;
                                    }
                                }
                                // The segment is rebuilt on every pass, so its final value is the
                                // one from the last pass, after iEnd has stopped.
                                this.hasXorY = true;
                                this.segmenti = this.xy.Substring(iPos, iEnd - iPos);
                                this.segmenti = this.segmenti.Trim(new char[] { 'I' });
                                this.LastI = this.segmenti;
                                this.itextBox.Text = this.segmenti;
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at I:" + exception.Message);
                    }
                    try
                    {
                        int fEnd = fPos + 1;
                        // segmentf takes one character past fEnd. On "F0.2 " that gives "F0.2 "
                        // and then "0.2 " after Trim. The space is kept in textBox8.
                        if (((this.xy.IndexOf("F") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("F") < this.xy.IndexOf("("))) && (this.xy.IndexOf("F") > -1)))
                        {
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                fChar = this.xy.Substring(fEnd, 1);
                                if (fChar == "1" || fChar == "2" || fChar == "3" || fChar == "4" || fChar == "5" || fChar == "6" || fChar == "7" || fChar == "8" || fChar == "9" || fChar == "0" || fChar == "." || fChar == "-")
                                {
                                    if (fEnd < this.xy.Length - 1)
                                    {
                                        fEnd++;
                                    }
                                }
                                this.segmentf = this.xy.Substring(fPos, (fEnd + 1) - fPos);
                                this.segmentf = this.segmentf.Trim(new char[] { 'F' });
                                this.textBox8.Text = this.segmentf;
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at F:" + exception.Message);
                    }
                    try
                    {
                        // Each G word is read in turn. gParts comes from splitting the original
                        // line on 'G', so gParts[n] is the text after the n-th G. Letters after
                        // the code (for example "1X2.0") end the scan.
                        this.segmentg3 = "";
                        int gCount = 0;
                        int gIndex = 1;
                        string gLine = this.xy;
                        int position = 0;
                        // Counting runs over xy, which now carries appended spaces. Spaces add no
                        // G, so the count matches the original line.
                        while (position < gLine.Length)
                        {
                            if (gLine[position] == 'G')
                            {
                                gCount++;
                            }
                            position++;
                        }
                        // gCount counts G in the original line, which matches gParts.Length - 1,
                        // so gParts[gIndex] stays in range.
                        while (gIndex < (gCount + 1))
                        {
                            // For "G00 G97 S800", the first pass builds "G00 " and the second "G97
                            // S800". The scan below trims them to "G00" and "G97".
                            this.segmentg3 = "G" + gParts[gIndex];
                            int gEnd = 0;
                            for (int i = 0; i < this.segmentg3.Length; i++)
                            {
                                gChar = this.segmentg3.Substring(gEnd, 1);
                                // P is accepted so that "G15P1" stays one code. A G inside a
                                // comment, as in "(ROUGHING)", becomes just "G" and matches no
                                // case below.
                                if (gChar == "G" || gChar == "1" || gChar == "2" || gChar == "3" || gChar == "4" || gChar == "5" || gChar == "6" || gChar == "7" || gChar == "8" || gChar == "9" || gChar == "0" || gChar == "P")
                                {
                                    gEnd++;
                                }
                            }
                            // After the loop, segmentg3 holds the last G code of the line. That is
                            // the value the Z parser's G74 and G76 tests see. The cases below are
                            // independent ifs, so a code matching none leaves all state as it was.
                            this.segmentg3 = this.segmentg3.Substring(0, gEnd);
                            // G70 with P saves the current Z and the diameter (newx * 2) as the
                            // retract point, records where to resume and enters the canned cycle.
                            // findPandQ locates the P and Q blocks.
                            if ((this.segmentg3 == "G70") && (pPos > -1))
                            {
                                // newz still holds the Z reached before this line, so the retract
                                // point is the position at which the cycle is read.
                                this.G70retract = this.newz.ToString();
                                this.textBox24.Text = this.G70retract;
                                // newx is a radius, since X is halved when read. Doubling it
                                // stores a diameter, which can go back into textBox6 later and be
                                // halved again like any X word.
                                this.G70retractx = (this.newx * 2f).ToString();
                                this.g70bool = true;
                                this.cannedcycle = true;
                                // cannedstart is an integer, so arrayindex is cast for it.
                                this.cannedstart = (int)this.arrayindex;
                                // resumeG70 holds the local line counter of the G70 line; the
                                // end-of-G70 block jumps back to it.
                                this.resumeG70 = index;
                                this.textBox2.Text = this.resumeG70.ToString();
                                this.textBox19.Text = this.cannedstart.ToString();
                                // textBox22 and textBox23 then get segmentp and segmentq, which
                                // the P and Q parsers above have already set from this line.
                                this.findPandQ();
                                this.textBox22.Text = this.segmentp;
                                this.textBox23.Text = this.segmentq;
                            }
                            // G71 reads its retract amount from textBox15, which holds R from this
                            // same line.
                            if ((this.segmentg3 == "G71") && (pPos > -1))
                            {
                                // textBox15 is written only by the R parser, so a G71 line without
                                // R uses the R of an earlier line. An empty box throws here, and
                                // the G catch stops the timer.
                                this.cannedretract = double.Parse(this.textBox15.Text);
                                this.G70retractx = (this.newx * 2f).ToString();
                                this.G70retract = this.newz.ToString();
                                this.textBox24.Text = this.G70retract;
                                this.g71bool = true;
                                this.cannedcycle = true;
                                this.cannedstart = (int)this.arrayindex;
                                this.textBox19.Text = this.cannedstart.ToString();
                                this.findPandQ();
                            }
                            if ((this.segmentg3 == "G72") && (pPos > -1))
                            {
                                this.G70retract = this.newz.ToString();
                                this.textBox24.Text = this.G70retract;
                                this.G70retractx = (this.newx * 2f).ToString();
                                this.g72bool = true;
                                this.cannedcycle = true;
                                // G72 stores index as the start, whereas G70 and G71 store
                                // arrayindex.
                                this.cannedstart = index;
                                this.textBox19.Text = this.cannedstart.ToString();
                                this.findPandQ();
                            }
                            if ((this.segmentg3 == "G00") || (this.segmentg3 == "G0"))
                            {
                                // rapid chooses which colour set steps further down and is kept
                                // until another motion code changes it.
                                this.rapid = true;
                                this.itextBox.Text = "";
                                // Each rapid starts its dash colour from a fixed range so that
                                // successive moves step through shades.
                                if (this.bcolor2 > 110)
                                {
                                    this.bcolor2 = 0x1d;
                                }
                                if (this.color2 < 150)
                                {
                                    this.color2 = 160;
                                }
                                // isCurve keeps its value on later lines, so it decides whether
                                // following coordinate-only lines are drawn as arcs.
                                this.isCurve = false;
                                this.isLine = true;
                                this.LastG = "G00";
                                this.drillcode = "";
                                // movement is a field and keeps its value, so a later line with
                                // only X and Z repeats the last motion code when it is drawn.
                                this.movement = this.segmentg3;
                            }
                            if ((this.segmentg3 == "G01") || (this.segmentg3 == "G1"))
                            {
                                this.rapid = false;
                                this.itextBox.Text = "";
                                if (this.bcolor < 110)
                                {
                                    this.bcolor = 0x81;
                                }
                                if (this.color > 150)
                                {
                                    this.color = 10;
                                }
                                this.drillcode = "";
                                this.isLine = true;
                                this.isCurve = false;
                                this.LastG = "G01";
                                this.drillcode = "";
                                this.movement = this.segmentg3;
                            }
                            if (this.segmentg3 == "G74")
                            {
                                this.rapid = false;
                                this.g74oldz = this.segmentz;
                                // x here is the screen position before this line's move. The
                                // drilling code later draws the tool back to this point.
                                this.returnxposition = (double)this.x;
                                this.drillcode = "";
                                this.isLine = true;
                                this.isCurve = false;
                                this.LastG = "G01";
                                this.drillcode = "";
                                this.movement = this.segmentg3;
                            }
                            if (this.segmentg3 == "G75")
                            {
                                this.rapid = false;
                                this.returnxposition = (double)this.x;
                                // G75 saves both screen coordinates of the start point.
                                this.returnzposition = (double)this.z;
                                this.drillcode = "";
                                this.isLine = true;
                                this.isCurve = false;
                                this.LastG = "G01";
                                this.drillcode = "";
                                this.movement = this.segmentg3;
                            }
                            if (this.segmentg3 == "G92")
                            {
                                this.rapid = false;
                                // isG92 drives the first-pass saves and the Z restore on the G92
                                // steps further down.
                                isG92 = true;
                                this.drillcode = "";
                                this.isLine = true;
                                this.isCurve = false;
                                this.LastG = "G01";
                                this.drillcode = "";
                                this.movement = this.segmentg3;
                            }
                            if (this.segmentg3 == "G76")
                            {
                                this.rapid = false;
                                // While g76 is set, the X parser does not copy this line's X into
                                // LastX, so the thread depth does not become the modal X. The
                                // drawing code clears the flag after the G76 move.
                                this.g76 = true;
                                // The start point of the G76 move is kept in screen units as the
                                // return point.
                                this.returnxposition = (double)this.x;
                                this.returnzposition = (double)this.z;
                                this.drillcode = "";
                                this.isLine = true;
                                this.isCurve = false;
                                this.LastG = "G01";
                                this.drillcode = "";
                                this.movement = this.segmentg3;
                            }
                            if ((this.segmentg3 == "G02") || (this.segmentg3 == "G2"))
                            {
                                this.rapid = false;
                                this.drillcode = "";
                                // G02 sets clockwise false and G03 sets it true. Screen Y grows
                                // downward, so the drawn direction is mirrored.
                                this.clockwise = false;
                                this.isLine = false;
                                this.isCurve = true;
                                this.LastG = "G02";
                                this.drillcode = "";
                                this.movement = this.segmentg3;
                            }
                            if ((this.segmentg3 == "G03") || (this.segmentg3 == "G3"))
                            {
                                this.rapid = false;
                                this.drillcode = "";
                                this.clockwise = true;
                                this.isLine = false;
                                this.isCurve = true;
                                this.LastG = "G03";
                                this.drillcode = "";
                                this.movement = this.segmentg3;
                            }
                            if (this.segmentg3 == "G96")
                            {
                                // Only the label changes; the value in rpmtextBox is left as it
                                // is.
                                this.RPMlabel.Text = "SurSpd";
                            }
                            if (this.segmentg3 == "G97")
                            {
                                this.RPMlabel.Text = "RPM";
                            }
                            if ((((this.segmentg3 == "G50") || (this.segmentg3 == "G54")) || ((this.segmentg3 == "G55") || (this.segmentg3 == "G56"))) || (((this.segmentg3 == "G57") || (this.segmentg3 == "G58")) || (this.segmentg3 == "G59")))
                            {
                                // The work offset code is kept and shown in textBox12 until
                                // another such code replaces it.
                                this.wshift = this.segmentg3;
                            }
                            // G28, G30 and G15P1 are drawn as a rapid to the home point set below.
                            if (((this.segmentg3 == "G30") || (this.segmentg3 == "G15P1")) || (this.segmentg3 == "G28"))
                            {
                                // Because movement is set to G00, the move is drawn as a rapid,
                                // and homecode selects the fixed target.
                                this.homecode = this.segmentg3;
                                this.movement = "G00";
                            }
                            // textBox12 shows motion, work offset, the absorinc and xyaxis fields,
                            // the drill code and the home code, separated by spaces.
                            this.textBox12.Text = string.Concat(new object[] { this.movement, " ", this.wshift, " ", this.absorinc, " ", this.xyaxis, " ", this.drillcode, this.homecode });
                            gIndex++;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at G:" + exception.Message);
                    }
                    try
                    {
                        if (((this.xy.IndexOf('K') > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("K") < this.xy.IndexOf("("))) && (this.xy.IndexOf("K") > -1)))
                        {
                            // Example "I2.0 K-1.5": kEnd moves over "-1.5", giving "-1.5" after
                            // Trim.
                            kPos = this.xy.IndexOf('K');
                            int kEnd = kPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                kChar = this.xy.Substring(kEnd, 1);
                                if (kChar == "1" || kChar == "2" || kChar == "3" || kChar == "4" || kChar == "5" || kChar == "6" || kChar == "7" || kChar == "8" || kChar == "9" || kChar == "0" || kChar == "." || kChar == "-")
                                {
                                    if (kEnd < this.xy.Length - 1)
                                    {
                                        kEnd++;
                                    }
                                }
                            }
                            this.segmentk = this.xy.Substring(kPos, kEnd - kPos);
                            this.segmentk = this.segmentk.Trim(new char[] { 'K' });
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at K:" + exception.Message);
                    }
                    try
                    {
                        if (((this.xy.IndexOf('X') > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("X") < this.xy.IndexOf("("))) && (this.xy.IndexOf("X") > -1)))
                        {
                            int decimalCount = 0;
                            int zeroCount = 0;
                            this.xy = this.xy + " ";
                            // Searching again after the appended space finds the same position,
                            // since the space goes at the end.
                            xPos = this.xy.IndexOf('X');
                            int xEnd = xPos + 1;
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                xChar = this.xy.Substring(xEnd, 1);
                                this.hasXorY = true;
                                if (xChar == "1" || xChar == "2" || xChar == "3" || xChar == "4" || xChar == "5" || xChar == "6" || xChar == "7" || xChar == "8" || xChar == "9" || xChar == "0" || xChar == "." || xChar == "-")
                                {
                                    if (xChar == ".")
                                    {
                                        decimalCount++;
                                    }
                                    if (xChar == "0")
                                    {
                                        zeroCount++;
                                    }
                                    if (xEnd < this.xy.Length)
                                    {
                                        xEnd++;
                                    }
                                    this.label25.Text = this.label25.Text + "X2=" + xEnd.ToString() + "\r\n";
                                }
                            }
                            // "X40" has no point and no zero, so it warns. It is still parsed:
                            // textBox6 becomes "40" and the drawn radius is 20.
                            if ((decimalCount == 0) && ((zeroCount != 1) && (xEnd != 2)))
                            {
                                this.timer01.Enabled = false;
                                MessageBox.Show("No decimal point in X at : " + this.xy);
                            }
                            this.label25.Text = this.label25.Text + "X" + xPos.ToString() + "X2=" + xEnd.ToString() + "X2ylength=" + this.xy.Length.ToString();
                            // The segment still starts with X here; the Trim below removes it.
                            this.segmentx = this.xy.Substring(xPos, xEnd - xPos);
                            this.label25.Text = this.label25.Text + "SX=" + this.segmentx + "\r\n";
                            this.segmentx = this.segmentx.Trim(new char[] { 'X' });
                            if (!this.g76)
                            {
                                // LastX is the fallback for lines without X further down.
                                this.LastX = this.segmentx;
                            }
                            // The drawing reads X from textBox6, not from segmentx. The box keeps
                            // its text on following lines, which makes X modal.
                            this.textBox6.Text = this.segmentx;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at X:" + exception.Message);
                    }
                    try
                    {
                        if (((this.xy.IndexOf("Z") > -1) && (this.xy.IndexOf("(") == -1)) || (((this.xy.IndexOf("(") > -1) && (this.xy.IndexOf("Z") < this.xy.IndexOf("("))) && (this.xy.IndexOf("Z") > -1)))
                        {
                            int decimalCount = 0;
                            int zeroCount = 0;
                            // zPos is found before the space is appended, whereas the X parser
                            // searches after appending; both give the same index.
                            zPos = this.xy.IndexOf("Z");
                            int zEnd = zPos + 1;
                            this.xy = this.xy + " ";
                            for (int i = 0; i < this.xy.Length; i++)
                            {
                                zChar = this.xy.Substring(zEnd, 1);
                                if (zChar == "1" || zChar == "2" || zChar == "3" || zChar == "4" || zChar == "5" || zChar == "6" || zChar == "7" || zChar == "8" || zChar == "9" || zChar == "0" || zChar == "." || zChar == "-")
                                {
                                    if (zChar == ".")
                                    {
                                        decimalCount++;
                                    }
                                    if (zChar == "0")
                                    {
                                        zeroCount++;
                                    }
                                    if (zEnd < this.xy.Length)
                                    {
                                        zEnd++;
                                    }
                                    // Unlike the other scanners' diagnostics, this line replaces
                                    // label25's text instead of appending to it.
                                    this.label25.Text = string.Concat(new string[] { " Z=", zPos.ToString(), " Z2=", zEnd.ToString(), " XYL=", this.xy.Length.ToString(), "  sx=", this.segmentz });
                                }
                            }
                            if ((decimalCount == 0) && ((zeroCount != 1) && (zEnd != 2)))
                            {
                                this.timer01.Enabled = false;
                                MessageBox.Show("No decimal point in Z at: " + this.xy);
                            }
                            // segmentz skips the Z letter by offset instead of Trim. Its length,
                            // zEnd - 1 - zPos, is the digit count.
                            this.segmentz = this.xy.Substring(zPos + 1, (zEnd - 1) - zPos);
                            this.label25.Text = this.label25.Text + "  sx=" + this.segmentz;
                            this.textBox4.Text = this.segmentz;
                            if ((this.segmentg3 == "G74") && (zPos > -1))
                            {
                                // newz is updated from textBox4 only further down, so here it
                                // still holds the previous Z.
                                this.G74 = this.newz.ToString();
                            }
                            if (this.segmentg3 == "G76")
                            {
                                // This saved Z is written into textBox4 on the step after the G76,
                                // which draws the tool returning to that Z.
                                this.G76 = this.newz.ToString();
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at Z:" + exception.Message);
                    }
                    // Words missing from this line take the last value, giving modal X, Z and I.
                    if (iPos == -1)
                    {
                        this.segmenti = this.LastI;
                    }
                    if ((this.g92int == 0) && isG92)
                    {
                        // retractzg92 keeps the screen Z before the first G92 move; a rapid after
                        // the G92 passes restores it.
                        this.retractzg92 = this.z;
                    }
                    if (zPos == -1)
                    {
                        // On the step after a G76, when g76int is above zero, the empty box is
                        // refilled from LastZ. The G76 restore a few lines below then overwrites
                        // textBox4.
                        this.segmentz = this.LastZ;
                        if (this.g76int > 0)
                        {
                            this.textBox4.Text = this.LastZ;
                        }
                    }
                    if (xPos == -1)
                    {
                        this.segmentx = this.LastX;
                        if (this.g76int > 0)
                        {
                            this.textBox6.Text = this.LastX;
                        }
                    }
                    if ((this.segmentg3 == "G74") && (zPos > -1))
                    {
                        // This is the screen Z before the drill move; the drawing returns oldZ and
                        // z to it after the drill is drawn.
                        this.returnzposition = (double)this.z;
                    }
                    if (nPos < 0)
                    {
                        // A line without N shows no block number.
                        this.segmentn = "";
                    }
                    if (gPos == -1)
                    {
                        this.segmentg = this.LastG;
                    }
                    // The feed colour shifts by fixed steps each move, reversing direction at the
                    // limits, so consecutive cuts are told apart.
                    if (this.bcolor2 >= 0xf4)
                    {
                        this.plusfeedcolor = false;
                    }
                    if (this.bcolor2 <= 0x90)
                    {
                        this.plusfeedcolor = true;
                    }
                    if (!this.rapid)
                    {
                        if (this.plusfeedcolor)
                        {
                            // Rising trace: color goes 10, 18, 26 and on to 114, then stops
                            // because 114 exceeds 0x71 (113). bcolor rises by 12 up to at most
                            // 253, and gcolor falls by 2 while it is at least 8.
                            if ((this.color <= 0x71) && (this.color >= 0))
                            {
                                this.color += 8;
                            }
                            if ((this.gcolor <= 0xfd) && (this.gcolor >= 8))
                            {
                                this.gcolor -= 2;
                            }
                            if ((this.bcolor <= 0xf1) && (this.bcolor > 0))
                            {
                                this.bcolor += 12;
                            }
                        }
                        if (!this.plusfeedcolor)
                        {
                            if ((this.color < 0xf3) && (this.color > 10))
                            {
                                this.color2 -= 8;
                            }
                            if ((this.gcolor < 0xfd) && (this.gcolor > 0))
                            {
                                this.gcolor += 2;
                            }
                            if ((this.bcolor < 0xfd) && (this.bcolor > 8))
                            {
                                this.bcolor -= 2;
                            }
                        }
                    }
                    // Rapid trace from 160: color2 climbs by 10 to 250. At 250 the flag turns off,
                    // and it falls by 9 (241, 232, …, 178). At 178, which is at or below 0xb8
                    // (184), it climbs again.
                    if (this.color2 >= 0xf4)
                    {
                        this.plusrapidcolor = false;
                    }
                    if (this.color2 <= 0xb8)
                    {
                        this.plusrapidcolor = true;
                    }
                    if (this.rapid)
                    {
                        if (this.plusrapidcolor)
                        {
                            if ((this.color2 <= 0xf4) && (this.color2 >= 0))
                            {
                                this.color2 += 10;
                            }
                            if ((this.gcolor2 <= 0xcd) && (this.gcolor2 >= 10))
                            {
                                this.gcolor2 += 5;
                            }
                            if ((this.bcolor2 <= 0xff) && (this.bcolor2 >= 11))
                            {
                                this.bcolor2 -= 10;
                            }
                        }
                        if (!this.plusrapidcolor)
                        {
                            if ((this.color2 <= 0xff) && (this.color2 >= 150))
                            {
                                this.color2 -= 9;
                            }
                            if ((this.gcolor2 <= 0x9b) && (this.gcolor2 >= 20))
                            {
                                this.gcolor2 -= 8;
                            }
                            if ((this.bcolor2 <= 0x49) && (this.bcolor2 >= 0))
                            {
                                this.bcolor2 += 9;
                            }
                        }
                    }
                    // Color.FromArgb throws ArgumentException for a component outside 0–255. That
                    // would end this step in the outer catch with the timer stopped.
                    Pen pen = new Pen(Color.FromArgb(0xff, this.color, this.gcolor, this.bcolor), 2f);
                    Pen pen2 = new Pen(Color.FromArgb(0xff, this.color2, this.gcolor2, this.bcolor2), 2f);
                    // Rapids are drawn with the dash-dot pen2 and feeds with the solid pen.
                    pen2.DashStyle = DashStyle.DashDot;
                    if (this.zoom < 10)
                    {
                        pen2.Width = 2f;
                        pen.Width = 2f;
                    }
                    if ((this.zoom > 9) && (this.zoom < 0x19))
                    {
                        pen2.Width = 2f;
                        pen.Width = 2f;
                    }
                    if ((this.zoom > 0x18) && (this.zoom < 100))
                    {
                        pen2.Width = 2f;
                        pen.Width = 2f;
                    }
                    if (gPos > -1)
                    {
                        this.LastG = this.segmentg;
                    }
                    // On the first step the view starts from fixed positions: screen 37,60,
                    // machine X0 Z30.
                    if (this.arrayindex == 1)
                    {
                        this.oldX = 775f;
                        this.oldZ = 800f;
                        this.newz = 30f;
                        this.newx = 0f;
                        this.z = 60f;
                        this.x = 37f;
                        this.returnxposition = 0.0;
                        this.returnzposition = 0.0;
                    }
                    // The retract is captured only while cannedint is still 0. The counter is
                    // incremented further down on every canned step, so only the first step of the
                    // cycle is recorded.
                    if ((this.cannedint == 0) && this.cannedcycle)
                    {
                        this.cannedretractx = (double)this.x;
                        this.cannedretractz = (double)this.z;
                    }
                    // The first G92 step saves where the threading pass began, in screen units,
                    // before the positions move on.
                    if ((this.g92 == 0) && isG92)
                    {
                        this.g92retractx = this.x;
                        this.g92oldZ = this.oldZ;
                        this.g92returnzposition = this.z;
                        this.g92returnxposition = this.x;
                    }
                    // Screen positions from the previous line become the start of this move before
                    // the new target is computed.
                    this.oldX = this.x;
                    this.OldXneg = this.negx;
                    this.oldZ = this.z;
                    this.stptx = this.newx;
                    this.stptz = this.newz;
                    startX = this.newx;
                    // On later G92 steps the move starts from the Z saved on the first pass
                    // instead of the previous target.
                    if ((this.g92 > 0) && isG92)
                    {
                        this.oldZ = (float)this.g92oldZ;
                    }
                    if (this.textBox6.Text != "")
                    {
                        // X is programmed as a diameter. Halving it gives the radius drawn from
                        // the axis: X50.0 gives newx 25.
                        this.newx = (float)(double.Parse(this.textBox6.Text) / 2.0);
                        this.negx = this.newx;
                    }
                    // On the step after a G76, the move is drawn from the G76 start point.
                    // textBox4 receives the saved Z, so newz returns to it.
                    if (this.g76int > 0)
                    {
                        this.textBox4.Text = this.G76;
                        this.oldZ = (float)this.returnzg76;
                        this.oldX = (float)this.returnxg76;
                        this.g76int = 0;
                    }
                    if (this.g92int > 0)
                    {
                        this.oldX = (float)this.returnxg92;
                        this.g76int = 0;
                    }
                    // intG74 is cleared on every step here, before the screen position is
                    // computed.
                    if (this.intG74 > 0)
                    {
                        this.intG74 = 0;
                    }
                    // With the box empty, newz keeps its previous value, so the Z target does not
                    // change.
                    if (this.textBox4.Text != "")
                    {
                        this.newz = float.Parse(this.textBox4.Text);
                    }
                    // With u at 0, the X target becomes 30 whatever w is. Z also moves to 30 only
                    // when w is 0 too.
                    if ((this.homecode == "G30") || (this.homecode == "G28"))
                    {
                        if ((this.w == 0f) && (this.u == 0f))
                        {
                            this.newx = 30f;
                            this.newz = 30f;
                        }
                        if (this.u == 0f)
                        {
                            this.newx = 30f;
                        }
                    }
                    // Machine to screen mapping: the spindle axis is at screenhalfh, X grows
                    // upward (x) and its mirror downward (negx), Z grows right from screenhalfw.
                    // With zoom 4 and screenhalfh 300, X50.0 gives x = 300 - 25 * 4 = 200 and negx
                    // = 400.
                    this.x = this.screenhalfh - (this.newx * this.zoom);
                    this.negx = this.screenhalfh + (this.newx * this.zoom);
                    // Example with screenhalfw 400 and zoom 4: Z-20.0 gives z = 400 - 80 = 320,
                    // left of the Z0 line.
                    this.z = this.screenhalfw + (this.newz * this.zoom);
                    if ((this.intG74 > 0) && (this.movement == "G74"))
                    {
                        this.z = (float)this.returnzposition;
                        this.intG74 = 0;
                    }
                    this.arrayindextextbox.Text = this.arrayindex.ToString();
                    // Two Graphics objects draw the upper path and its mirror. They are created
                    // again on every step.
                    Graphics graphics = base.CreateGraphics();
                    GraphicsPath path = new GraphicsPath();
                    Graphics g = base.CreateGraphics();
                    GraphicsPath path2 = new GraphicsPath();
                    GraphicsPath path3 = new GraphicsPath();
                    if (this.cannedcycle)
                    {
                        // cannedint counts steps inside the cycle; a value above zero means the
                        // retract has already been captured.
                        this.cannedint++;
                    }
                    if ((this.movement == "G01") || (this.movement == "G1"))
                    {
                        this.drillcode = "";
                        // Points are passed as (Z, X) because Z runs along the screen's horizontal
                        // axis and X along its vertical.
                        path.AddLine(this.oldZ, this.oldX, this.z, this.x);
                        graphics.DrawPath(pen, path);
                        // The mirror line uses OldXneg and negx, the same distances below the
                        // spindle axis.
                        path2.AddLine(this.oldZ, this.OldXneg, this.z, this.negx);
                        g.DrawPath(pen, path2);
                    }
                    if (this.movement == "G76")
                    {
                        int drawnCount = 0;
                        // The start point of the thread move is kept in screen units; the dash-dot
                        // return at the end of each branch is drawn back to it.
                        this.returnxg76 = this.oldX;
                        this.returnzg76 = this.oldZ;
                        this.drillcode = "";
                        if (this.itextBox.Text != "")
                        {
                            float iValue = float.Parse(this.itextBox.Text);
                            // drawnCount is still 0 at both tests, so the choice rests only on
                            // oldX against x. When they are equal, neither branch draws, but
                            // g76int is still incremented.
                            if ((this.oldX < this.x) && (drawnCount == 0))
                            {
                                path.AddLine(this.oldZ, this.oldX, this.oldZ, this.x - (iValue * this.zoom));
                                graphics.DrawPath(pen, path);
                                path.AddLine(this.oldZ, this.x - (iValue * this.zoom), this.z, this.x);
                                graphics.DrawPath(pen, path);
                                path2.AddLine(this.oldZ, this.negx + (iValue * this.zoom), this.z, this.negx);
                                g.DrawPath(pen, path2);
                                // From here pen draws dash-dot, so the return line is dashed; the
                                // pen keeps that style for the rest of this step.
                                pen.DashStyle = DashStyle.DashDot;
                                path.AddLine(this.z, this.x, (float)this.returnzg76, (float)this.returnxg76);
                                graphics.DrawPath(pen, path);
                                drawnCount++;
                            }
                            if ((this.oldX > this.x) && (drawnCount == 0))
                            {
                                drawnCount++;
                                this.drillcode = "";
                                path.AddLine(this.oldZ, this.oldX, this.oldZ, this.x + (iValue * this.zoom));
                                graphics.DrawPath(pen, path);
                                path.AddLine(this.oldZ, this.x + (iValue * this.zoom), this.z, this.x);
                                graphics.DrawPath(pen, path);
                                path2.AddLine(this.oldZ, this.negx - (iValue * this.zoom), this.z, this.negx);
                                g.DrawPath(pen, path2);
                                pen.DashStyle = DashStyle.DashDot;
                                path.AddLine(this.z, this.x, (float)this.returnzg76, (float)this.returnxg76);
                                graphics.DrawPath(pen, path);
                            }
                        }
                        if (this.itextBox.Text == "")
                        {
                            this.drillcode = "";
                            path.AddLine(this.oldZ, this.oldX, this.oldZ, this.x);
                            graphics.DrawPath(pen, path);
                            path.AddLine(this.oldZ, this.x, this.z, this.x);
                            graphics.DrawPath(pen, path);
                            path2.AddLine(this.oldZ, this.negx, this.z, this.negx);
                            g.DrawPath(pen, path2);
                            pen.DashStyle = DashStyle.DashDot;
                            path.AddLine(this.z, this.x, (float)this.returnzg76, (float)this.returnxg76);
                            graphics.DrawPath(pen, path);
                        }
                        // g76int above zero makes the next step take the G76 return handling.
                        this.g76int++;
                        this.g76 = false;
                    }
                    // G92 is drawn in two passes tracked by g92: first the infeed, then the cut
                    // and return to the saved start Z.
                    if (this.movement == "G92")
                    {
                        int drawnCount = 0;
                        int returnDrawn = 0;
                        if (this.g92 == 0)
                        {
                            // The first pass stores its start point; later passes draw back to
                            // returnzg92.
                            this.returnxg92 = this.oldX;
                            this.returnzg92 = this.oldZ;
                            if (this.itextBox.Text == "")
                            {
                                if ((this.oldX < this.x) && (drawnCount == 0))
                                {
                                    this.drillcode = "";
                                    path.AddLine(this.oldZ, this.oldX, this.oldZ, this.x);
                                    graphics.DrawPath(pen, path);
                                }
                            }
                            if (this.itextBox.Text != "")
                            {
                                float iValue = float.Parse(this.itextBox.Text);
                                if ((this.oldX < this.x) && (drawnCount == 0))
                                {
                                    drawnCount++;
                                    // gcolor is changed after the pens were created, so the new
                                    // green shows from the next step on.
                                    this.gcolor = 10;
                                    this.drillcode = "";
                                    path.AddLine(this.oldZ, this.oldX, this.oldZ, this.x - (iValue * this.zoom));
                                    graphics.DrawPath(pen, path);
                                }
                                if ((this.oldX > this.x) && (drawnCount == 0))
                                {
                                    drawnCount++;
                                    this.drillcode = "";
                                    path.AddLine(this.oldZ, this.oldX, this.oldZ, this.x + (iValue * this.zoom));
                                    graphics.DrawPath(pen, path);
                                }
                            }
                        }
                        if (this.g92 > 0)
                        {
                            if (this.itextBox.Text == "")
                            {
                                this.drillcode = "";
                                // On later passes the cut runs from the current Z at the previous
                                // screen X to the start Z saved on the first pass, at the new X.
                                path.AddLine(this.z, this.oldX, (float)this.returnzg92, this.x);
                                graphics.DrawPath(pen, path);
                                path2.AddLine(this.z, this.OldXneg, (float)this.returnzg92, this.negx);
                                g.DrawPath(pen, path2);
                            }
                            if (this.itextBox.Text != "")
                            {
                                float iValue = float.Parse(this.itextBox.Text);
                                if ((this.oldX < this.x) && (returnDrawn == 0))
                                {
                                    returnDrawn++;
                                    path.AddLine((float)this.returnzg92, this.x - (iValue * this.zoom), this.oldZ, this.x);
                                    graphics.DrawPath(pen, path);
                                    path2.AddLine((float)this.returnzg92, this.negx + (iValue * this.zoom), this.oldZ, this.negx);
                                    g.DrawPath(pen, path2);
                                }
                                if ((this.oldX > this.x) && (returnDrawn == 0))
                                {
                                    returnDrawn++;
                                    path.AddLine((float)this.returnzg92, this.x + (iValue * this.zoom), this.oldZ, this.x);
                                    graphics.DrawPath(pen, path);
                                    path2.AddLine((float)this.returnzg92, this.negx - (iValue * this.zoom), this.oldZ, this.negx);
                                    g.DrawPath(pen, path2);
                                }
                            }
                            // Clearing textBox4 means the next step keeps newz unchanged unless
                            // its own line has Z.
                            this.textBox4.Text = "";
                        }
                        // g92 rises on every G92 step, so the second and later steps take the g92
                        // > 0 branch. It goes back to 0 only when a rapid follows.
                        this.g92++;
                    }
                    // A rapid after G92 restores the saved retract and ends the cycle state.
                    if (((this.g92 > 0) && (this.movement == "G00")) || ((this.g92 > 0) && (this.movement == "G0")))
                    {
                        this.oldZ = (float)this.retractzg92;
                        if (zPos == -1)
                        {
                            this.z = (float)this.retractzg92;
                        }
                        if (xPos == -1)
                        {
                            // A rapid with its own X keeps the computed x; only a rapid without X
                            // is sent back to the G92 start X.
                            this.oldX = (float)this.returnxg92;
                            this.x = (float)this.returnxg92;
                        }
                        isG92 = false;
                        this.g92 = 0;
                    }
                    if ((this.movement == "G00") || (this.movement == "G0"))
                    {
                        pen.DashStyle = DashStyle.DashDot;
                        path.AddLine(this.oldZ, this.oldX, this.z, this.x);
                        // The rapid is drawn with pen2, the dash-dot rapid colour.
                        graphics.DrawPath(pen2, path);
                    }
                    try
                    {
                        // G74 drilling draws the drill outline: two edges at ±diameter/2 and a
                        // tip. For a 135° point, tipLength = tan(22.5°) / 2 * d, about 0.207 * d;
                        // a 10 mm drill gives about 2.07 before zoom.
                        if ((this.movement == "G74") && (zPos > -1))
                        {
                            // Without a diameter, tooldiameter ends as 1.0, and the branches below
                            // draw a plain line instead of the drill outline.
                            double tooldiameter = 1.1;
                            if (this.tooldiametertextBox.Text != "")
                            {
                                tooldiameter = float.Parse(this.tooldiametertextBox.Text);
                            }
                            if (this.tooldiametertextBox.Text == "")
                            {
                                tooldiameter = 1.0;
                            }
                            this.drillcode = "";
                            double tipLength = 0.0;
                            double tipAngle = 135.0;
                            // The drill is drawn in blue; the colour-stepped pens are replaced for
                            // the rest of this step.
                            pen = new Pen(Color.Blue, 2f);
                            pen2 = new Pen(Color.Blue, 2f);
                            if (this.tooldiametertextBox.Text != "")
                            {
                                tipLength = (Math.Tan((90.0 - (tipAngle / 2.0)) * 0.017453292519943295) / 2.0) * tooldiameter;
                                tipLength *= this.zoom;
                                // Example: diameter 10, zoom 4 and x 200 give edges at 180 and
                                // 220. tipLength becomes about 2.07 × 4 ≈ 8.3 pixels.
                                float upperEdge = this.x - (((float)tooldiameter / 2f) * this.zoom);
                                float lowerEdge = this.x + (((float)tooldiameter / 2f) * this.zoom);
                                // path3 draws the entry leg from the previous X down to the hole
                                // axis at the old Z.
                                path3.AddLine(this.oldZ, this.oldX, this.oldZ, this.x);
                                graphics.DrawPath(pen2, path3);
                                // Each edge runs to z + tipLength and then slants back to the
                                // point (z, x), which draws the drill tip.
                                path.AddLine(this.oldZ, upperEdge, this.z + (float)tipLength, upperEdge);
                                path.AddLine(this.z + (float)tipLength, upperEdge, this.z, this.x);
                                path2.AddLine(this.oldZ, lowerEdge, this.z + (float)tipLength, lowerEdge);
                                path2.AddLine(this.z + (float)tipLength, lowerEdge, this.z, this.x);
                            }
                            if (this.tooldiametertextBox.Text == "")
                            {
                                path.AddLine(this.oldZ, this.oldX, this.z, this.x);
                                path2.AddLine(this.oldZ, this.OldXneg, this.z, this.negx);
                            }
                            graphics.DrawPath(pen, path);
                            g.DrawPath(pen, path2);
                            // After drilling, the tool is drawn back to the position saved when
                            // G74 was read.
                            this.z = (float)this.returnzposition;
                            this.oldZ = (float)this.returnzposition;
                            this.oldX = (float)this.returnxposition;
                            this.intG74++;
                        }
                    }
                    catch (Exception exception)
                    {
                        this.timer01.Enabled = false;
                        MessageBox.Show("Invalid Input at G74:" + exception.Message);
                    }
                    // isCurve and r both keep their values across lines, so a following line with
                    // only X and Z is drawn as another arc of the last R.
                    if (this.isCurve)
                    {
                        if (xPos > -1)
                        {
                            endX = this.newx;
                        }
                        if (zPos > -1)
                        {
                            endZ = this.newz;
                        }
                        double radius = this.r;
                        this.fradius = (float)radius;
                        double startAngle = 0.0;
                        double sweepAngle = 180.0;
                        double midX = 0.0;
                        double midZ = 0.0;
                        double chord2 = 0.0;
                        centerX = 0.0;
                        centerZ = 0.0;
                        // Arc centre from the radius: chord is the start to end distance in
                        // machine units. Offset = sqrt(r^2 - (chord/2)^2) runs from the chord
                        // midpoint to the centre. Example: r 5, chord 6 gives offset 4 and a sweep
                        // of 2 * asin(3/5), about 73.7°.
                        double chord = Math.Sqrt(((Convert.ToDouble(this.stptx) - endX) * (Convert.ToDouble(this.stptx) - endX)) + ((Convert.ToDouble(this.stptz) - endZ) * (Convert.ToDouble(this.stptz) - endZ)));
                        // The test is exact. Only a chord equal to 2r in floating point takes the
                        // half-circle branches below.
                        if (chord != (2f * this.r))
                        {
                            // If chord exceeds 2r the square root yields NaN and the arc is not
                            // valid.
                            double offset = Math.Sqrt((this.r * this.r) - ((chord / 2.0) * (chord / 2.0)));
                            double halfAngle = (chord / 2.0) / this.r;
                            halfAngle = Math.Asin(halfAngle) * 57.29577951308232;
                            // angle is the chord's angle from the Z axis. A chord along Z (|dZ|
                            // equals chord) gives acos(1) = 0°, so angleleg1 is 90°.
                            double angle = Math.Abs(endZ - this.stptz) / chord;
                            angle = Math.Acos(angle) * 57.29577951308232;
                            sweepAngle = 2.0 * halfAngle;
                            this.angleleg1 = angle + 90.0;
                            midX = (endX + this.stptx) / 2.0;
                            midZ = (endZ + this.stptz) / 2.0;
                            // The centre is offset perpendicular to the chord. angleleg1 is the
                            // chord angle plus 90°, and the sign of each part is chosen below from
                            // the direction and the arc sense.
                            centerZ = Math.Cos((this.angleleg1 * 3.141592653589793) / 180.0) * offset;
                            // With angleleg1 at 90°, the offset lies almost entirely in X: centerZ
                            // ≈ 0 and centerX = offset.
                            centerX = Math.Sin((this.angleleg1 * 3.141592653589793) / 180.0) * offset;
                            double arcAngle;
                            // Example G03 from X10 Z0 to X10 Z-6 with R5: chord 6, offset 4, midZ
                            // -3, midX 10. Since endX equals startX, the centre becomes Z -3 and X
                            // 6, which is 5 from both ends.
                            if (((this.movement == "G03") && (endZ < this.stptz)) || ((this.movement == "G3") && (endZ < this.stptz)) || ((this.movement == "G03") && (endZ == this.stptz)) || ((this.movement == "G3") && (endZ == this.stptz)))
                            {
                                if (endX > startX)
                                {
                                    centerZ = midZ + centerZ;
                                    centerX = midX - centerX;
                                }
                                if (endX < startX)
                                {
                                    centerZ = midZ - centerZ;
                                    centerX = midX - centerX;
                                }
                                if (endX == startX)
                                {
                                    centerZ = midZ - centerZ;
                                    centerX = midX - centerX;
                                }
                                this.orptx = centerX;
                                // orptz is a reference point one radius along Z from the centre.
                                // Its distance to the start gives the start angle for AddArc
                                // through asin of half that distance over r.
                                this.orptz = (float)centerZ + (float)this.r;
                                this.orptx = Math.Round(this.orptx, 4);
                                chord2 = Math.Sqrt(((this.stptx - this.orptx) * (this.stptx - this.orptx)) + ((this.stptz - this.orptz) * (this.stptz - this.orptz)));
                                arcAngle = (chord2 / 2.0) / this.r;
                                arcAngle = Math.Asin(arcAngle) * 57.29577951308232;
                                arcAngle *= 2.0;
                                // Example: the start X10 Z0 is √20 ≈ 4.47 from the reference point
                                // X6 Z2. arcAngle = 2·asin(2.236/5) ≈ 53.13°, so startAngle ≈
                                // 306.87°. That is above the centre on screen, because screen y
                                // grows downward.
                                startAngle = 360.0 - arcAngle;
                                this.negangleA = arcAngle;
                                // With equal Z and rising X, the start angle is taken as arcAngle
                                // directly, and the mirror gets the complement.
                                if ((endZ == this.stptz) && (endX > this.stptx))
                                {
                                    startAngle = arcAngle;
                                    this.negangleA = 360.0 - arcAngle;
                                }
                                // A start point on the reference point gives a start angle of 0.
                                if ((chord2 == 0.0) || (chord2 < 0.0001))
                                {
                                    startAngle = 0.0;
                                }
                            }
                            if (((this.movement == "G02") && (endZ > this.stptz)) || ((this.movement == "G2") && (endZ > this.stptz)) || ((this.movement == "G02") && (endZ == this.stptz)) || ((this.movement == "G2") && (endZ == this.stptz)))
                            {
                                if (endX > startX)
                                {
                                    centerZ = midZ - centerZ;
                                    centerX = midX - centerX;
                                }
                                if (endX < startX)
                                {
                                    centerZ = midZ + centerZ;
                                    centerX = midX - centerX;
                                }
                                if (endX == startX)
                                {
                                    centerZ = midZ + centerZ;
                                    centerX = midX - centerX;
                                }
                                this.orptx = centerX;
                                this.orptz = (float)centerZ + (float)this.r;
                                this.orptx = Math.Round(this.orptx, 4);
                                chord2 = Math.Sqrt(((this.stptx - this.orptx) * (this.stptx - this.orptx)) + ((this.stptz - this.orptz) * (this.stptz - this.orptz)));
                                arcAngle = (chord2 / 2.0) / this.r;
                                arcAngle = Math.Asin(arcAngle) * 57.29577951308232;
                                arcAngle *= 2.0;
                                startAngle = 360.0 - arcAngle;
                                this.negangleA = arcAngle;
                                if ((endZ == this.stptz) && (endX > this.stptx))
                                {
                                    startAngle = arcAngle;
                                    this.negangleA = 360.0 - arcAngle;
                                }
                                if ((chord2 == 0.0) || (chord2 < 0.0001))
                                {
                                    startAngle = 0.0;
                                }
                            }
                            if (((this.movement == "G03") && (endZ > this.stptz)) || ((this.movement == "G3") && (endZ > this.stptz)))
                            {
                                if (endX > startX)
                                {
                                    centerZ = midZ + centerZ;
                                    centerX = midX + centerX;
                                }
                                if (endX < startX)
                                {
                                    centerZ = midZ - centerZ;
                                    centerX = midX + centerX;
                                }
                                if (endX == startX)
                                {
                                    centerZ = midZ + centerZ;
                                    centerX = midX + centerX;
                                }
                                this.orptx = centerX;
                                this.orptz = (float)centerZ + (float)this.r;
                                chord2 = Math.Sqrt(((this.stptx - this.orptx) * (this.stptx - this.orptx)) + ((this.stptz - this.orptz) * (this.stptz - this.orptz)));
                                arcAngle = (chord2 / 2.0) / this.r;
                                arcAngle = Math.Asin(arcAngle) * 57.29577951308232;
                                arcAngle *= 2.0;
                                startAngle = arcAngle;
                                this.negangleA = 360.0 - arcAngle;
                                if ((chord2 == 0.0) || (chord2 < 0.0001))
                                {
                                    startAngle = 0.0;
                                }
                                this.orptx = Math.Round(this.orptx, 4);
                                // A start at the centre's X lies one radius from the centre along
                                // Z. If it is not the reference point, it is the opposite point,
                                // at 180°.
                                if (this.stptx == this.orptx)
                                {
                                    startAngle = 180.0;
                                    this.negangleA = startAngle;
                                }
                            }
                            if (((this.movement == "G02") && (endZ < this.stptz)) || ((this.movement == "G2") && (endZ < this.stptz)))
                            {
                                if (endX > startX)
                                {
                                    centerZ = midZ - centerZ;
                                    centerX = midX + centerX;
                                }
                                if (endX < startX)
                                {
                                    centerZ = midZ + centerZ;
                                    centerX = midX + centerX;
                                }
                                if (endX == startX)
                                {
                                    centerZ = midZ - centerZ;
                                    centerX = midX + centerX;
                                }
                                this.orptx = centerX;
                                this.orptz = (float)centerZ + (float)this.r;
                                chord2 = Math.Sqrt(((this.stptx - this.orptx) * (this.stptx - this.orptx)) + ((this.stptz - this.orptz) * (this.stptz - this.orptz)));
                                arcAngle = (chord2 / 2.0) / this.r;
                                arcAngle = Math.Asin(arcAngle) * 57.29577951308232;
                                arcAngle *= 2.0;
                                startAngle = arcAngle;
                                this.negangleA = 360.0 - arcAngle;
                                this.orptx = Math.Round(this.orptx, 4);
                                if (this.stptx == this.orptx)
                                {
                                    startAngle = 180.0;
                                    this.negangleA = startAngle;
                                }
                                if ((chord2 == 0.0) || (chord2 < 0.0001))
                                {
                                    startAngle = 0.0;
                                    this.negangleA = 0.0;
                                }
                            }
                        }
                        if ((this.segmentg == "G02") || (this.segmentg == "G2"))
                        {
                            sweepAngle = Math.Abs(sweepAngle);
                        }
                        if ((this.segmentg == "G03") || (this.segmentg == "G3"))
                        {
                            sweepAngle = Math.Abs(sweepAngle) * -1.0;
                        }
                        if ((this.movement == "G03") || (this.movement == "G3"))
                        {
                            // Moves of 0.03 pixels or less are drawn as lines while zoom is below
                            // _maxNumberOfBlinks, so arcs that are too small are not passed to
                            // AddArc.
                            if ((Math.Abs(this.x - this.oldX) <= 0.03) && (Math.Abs(this.z - this.oldZ) <= 0.03) && (this.zoom < _maxNumberOfBlinks))
                            {
                                path.AddLine(this.oldZ, this.oldX, this.z, this.x);
                                path2.AddLine(this.oldZ, this.OldXneg, this.z, this.negx);
                            }
                            if (((Math.Abs(this.x - this.oldX) > 0.03) && (Math.Abs(this.z - this.oldZ) > 0.03)) || (this.zoom >= _maxNumberOfBlinks))
                            {
                                if (chord != (2f * this.r))
                                {
                                    // negxc must be computed while centerX is still in machine
                                    // units; the next line converts centerX to pixels.
                                    this.negxc = this.screenhalfh + ((float)centerX * this.zoom);
                                    centerX = this.screenhalfh - (centerX * this.zoom);
                                    centerZ = this.screenhalfw + (centerZ * this.zoom);
                                    // GDI+ turns clockwise on screen for a positive sweep.
                                    // Example: 306.87° − 73.74° = 233.13°, which lands at Z -6, X
                                    // 10, the programmed end.
                                    sweepAngle = Math.Abs(sweepAngle) * -1.0;
                                    this.negangleB = sweepAngle * -1.0;
                                    // AddArc takes the bounding square of the circle. The top-left
                                    // corner is centre minus r * zoom and the side is 2r * zoom.
                                    // The mirrored arc uses negxc with reversed angles.
                                    path.AddArc((float)centerZ - ((float)this.r * this.zoom), (float)centerX - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                    path2.AddArc((float)centerZ - ((float)this.r * this.zoom), (float)this.negxc - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)this.negangleA, (float)this.negangleB);
                                }
                                // For an exact half circle the centre is the chord midpoint. The
                                // start angle is fixed by the chord direction: 0, 90, 180 or 270.
                                if (chord == (2f * this.r))
                                {
                                    midX = (endX + this.stptx) / 2.0;
                                    midZ = (endZ + this.stptz) / 2.0;
                                    centerX = midX;
                                    centerZ = midZ;
                                    this.negxc = this.screenhalfh + ((float)centerX * this.zoom);
                                    centerX = this.screenhalfh - (centerX * this.zoom);
                                    centerZ = this.screenhalfw + (centerZ * this.zoom);
                                    // Example G03 from X10 Z0 to X10 Z-10 with R5: chord 10,
                                    // centre X10 Z-5. With the start at larger Z, startAngle 0 and
                                    // sweep -180 go over the top of the centre.
                                    sweepAngle = -180.0;
                                    if ((this.stptx == endX) && (this.stptz > endZ))
                                    {
                                        startAngle = 0.0;
                                        // The start shares the centre's X here, so oldX is the
                                        // centre's screen row and oldX minus r·zoom is the top of
                                        // the bounding square.
                                        path.AddArc((float)centerZ - ((float)this.r * this.zoom), this.oldX - ((float)radius * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                        path2.AddArc((float)centerZ - ((float)this.r * this.zoom), this.OldXneg - ((float)radius * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)Math.Abs(sweepAngle));
                                    }
                                    if ((this.stptx == endX) && (this.stptz < endZ))
                                    {
                                        startAngle = 180.0;
                                        path.AddArc((float)centerZ - ((float)this.r * this.zoom), (float)centerX - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                        path2.AddArc((float)centerZ - ((float)this.r * this.zoom), (float)this.negxc - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle * -1f);
                                    }
                                    if ((this.stptz == endZ) && (this.stptx > endX))
                                    {
                                        startAngle = 270.0;
                                        // The start lies directly above the centre on screen, so
                                        // its row oldX is already the top of the bounding square.
                                        path.AddArc(this.oldZ - ((float)radius * this.zoom), this.oldX, (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                        path2.AddArc(this.oldZ - ((float)radius * this.zoom), this.OldXneg - ((float)(radius * 2.0) * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                    }
                                    if ((this.stptz == endZ) && (this.stptx < endX))
                                    {
                                        startAngle = 90.0;
                                        path.AddArc(this.oldZ - ((float)radius * this.zoom), this.oldX - ((float)(radius * 2.0) * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                        path2.AddArc(this.oldZ - ((float)radius * this.zoom), this.OldXneg, (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                    }
                                }
                            }
                            this.textBox3.Text = string.Concat(new object[] { this.textBox3.Text, "x=", this.x, "  oldx=", this.oldX, "z=", this.z, "oldz=", this.oldZ });
                            graphics.DrawPath(pen, path);
                            g.DrawPath(pen, path2);
                        }
                        if ((this.movement == "G02") || (this.movement == "G2"))
                        {
                            if ((this.segmentg == "G02") || (this.segmentg == "G2"))
                            {
                                sweepAngle = Math.Abs(sweepAngle);
                            }
                            if ((Math.Abs(this.x - this.oldX) <= 0.03) && (Math.Abs(this.z - this.oldZ) <= 0.03) && (this.zoom < _maxNumberOfBlinks))
                            {
                                path.AddLine(this.oldZ, this.oldX, this.z, this.x);
                                path2.AddLine(this.oldZ, this.OldXneg, this.z, this.negx);
                            }
                            if (((Math.Abs(this.x - this.oldX) > 0.03) && (Math.Abs(this.z - this.oldZ) > 0.03)) || (this.zoom >= _maxNumberOfBlinks))
                            {
                                if (chord != (2f * this.r))
                                {
                                    this.negxc = this.screenhalfh + ((float)centerX * this.zoom);
                                    centerX = this.screenhalfh - (centerX * this.zoom);
                                    centerZ = this.screenhalfw + (centerZ * this.zoom);
                                    // For G02 the sweep is made positive, so the upper arc turns
                                    // clockwise on screen and the mirror gets the negated sweep.
                                    sweepAngle = Math.Abs(sweepAngle);
                                    this.negangleB = sweepAngle * -1.0;
                                    path.AddArc((float)centerZ - ((float)this.r * this.zoom), (float)centerX - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                    path2.AddArc((float)centerZ - ((float)this.r * this.zoom), (float)this.negxc - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)this.negangleA, (float)this.negangleB);
                                }
                                if (chord == (2f * this.r))
                                {
                                    midX = (endX + this.stptx) / 2.0;
                                    midZ = (endZ + this.stptz) / 2.0;
                                    centerX = midX;
                                    centerZ = midZ;
                                    this.negxc = this.screenhalfh + ((float)centerX * this.zoom);
                                    centerX = this.screenhalfh - (centerX * this.zoom);
                                    centerZ = this.screenhalfw + (centerZ * this.zoom);
                                    // For the half-circle G02 the sweep is +180, the opposite
                                    // sense of the G03 case.
                                    sweepAngle = 180.0;
                                    if ((this.stptx == endX) && (this.stptz > endZ))
                                    {
                                        sweepAngle = Math.Abs(sweepAngle);
                                        this.negangleB = sweepAngle * -1.0;
                                        startAngle = 0.0;
                                        path.AddArc((float)centerZ - ((float)this.r * this.zoom), this.oldX - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                        path2.AddArc((float)centerZ - ((float)this.r * this.zoom), this.OldXneg - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle * -1f);
                                    }
                                    if ((this.stptx == endX) && (this.stptz < endZ))
                                    {
                                        startAngle = 180.0;
                                        path.AddArc((float)centerZ - ((float)this.r * this.zoom), this.oldX - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                        path2.AddArc((float)centerZ - ((float)this.r * this.zoom), this.OldXneg - ((float)this.r * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle * -1f);
                                    }
                                    if ((this.stptz == endZ) && (this.stptx > endX))
                                    {
                                        startAngle = 270.0;
                                        path.AddArc(this.oldZ - ((float)radius * this.zoom), this.oldX, (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                        path2.AddArc(this.oldZ - ((float)radius * this.zoom), this.OldXneg, (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                    }
                                    if ((this.stptz == endZ) && (this.stptx < endX))
                                    {
                                        startAngle = 90.0;
                                        path.AddArc(this.oldZ - ((float)radius * this.zoom), this.oldX - ((float)(radius * 2.0) * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                        path2.AddArc(this.oldZ - ((float)radius * this.zoom), this.OldXneg + ((float)(radius * 2.0) * this.zoom), (float)this.r * 2f * this.zoom, (float)this.r * 2f * this.zoom, (float)startAngle, (float)sweepAngle);
                                    }
                                }
                            }
                            graphics.DrawPath(pen, path);
                            g.DrawPath(pen, path2);
                        }
                    }
                    this.textBox3.Text = this.textBox3.Text + "x  oldx" + this.oldX + "z" + this.z + "oldz" + this.oldZ;
                    // The pens are disposed at the end of each step; the next step builds new ones
                    // from the current colour values.
                    pen.Dispose();
                    pen2.Dispose();
                    // End of G70: index jumps back to the line after the G70 and the tool returns
                    // to the saved retract point.
                    if ((index == (this.linenumberquit + 1)) && this.g70bool)
                    {
                        this.label27.Text = "linenum = quit";
                        this.g70ended = true;
                        this.g72bool = false;
                        this.g70bool = false;
                        this.g71bool = false;
                        this.cannedcycle = false;
                        this.cannedint = 0;
                        // Trace: resumeG70 15 puts "16" in textBox11. The next call parses 16,
                        // raises index to 17 and shows lines[16].
                        index = this.resumeG70 + 1;
                        this.textBox11.Text = index.ToString();
                        if (zPos == -1)
                        {
                            this.newz = float.Parse(this.G70retract);
                            this.oldZ = float.Parse(this.G70retract);
                            this.textBox4.Text = this.G70retract;
                        }
                        if (xPos == -1)
                        {
                            this.newx = float.Parse(this.G70retractx);
                            this.oldX = float.Parse(this.G70retractx);
                            // G70retractx holds a diameter, so placing it in textBox6 lets the
                            // next step halve it as an X word.
                            this.textBox6.Text = this.G70retractx;
                        }
                        this.segmentz = this.G70retract.ToString();
                        this.textBox4.Text = this.G70retract;
                        this.oldX = float.Parse(this.G70retractx);
                        this.LastX = this.G70retractx.ToString();
                        this.segmentx = this.G70retractx.ToString();
                        this.textBox6.Text = this.G70retractx;
                        // Called after the boxes and positions have been set to the retract point.
                        this.drawg70line();
                    }
                    // One step after G70 ends, the retract line is drawn from the saved canned
                    // retract position.
                    if ((this.linenumberpickup == (this.linenumberquit + 2)) && this.g70ended)
                    {
                        this.newz = float.Parse(this.G70retract);
                        this.newx = float.Parse(this.G70retractx);
                        // x and z are moved to the canned retract before drawg71line is called
                        // here. In the G71 block below they are moved after it.
                        this.x = (float)this.cannedretractx;
                        this.z = (float)this.cannedretractz;
                        this.oldZ = float.Parse(this.G70retract);
                        this.LastZ = this.G70retract.ToString();
                        this.drawg71line();
                        this.g70ended = false;
                    }
                    // G71 ends at its Q line. The return move is drawn on the following step.
                    if ((index == this.linenumberquit) && this.g71bool)
                    {
                        this.g71ended = true;
                        this.label27.Text = "linenum = quit";
                        this.g72bool = false;
                        this.g70bool = false;
                        this.g71bool = false;
                        this.cannedcycle = false;
                        this.cannedint = 0;
                    }
                    if ((index == (this.linenumberquit + 1)) && this.g71ended)
                    {
                        this.newz = float.Parse(this.G70retract);
                        this.newx = float.Parse(this.G70retractx);
                        // When this call runs, x and z still hold this step's position; they
                        // become the saved retract only afterwards.
                        this.drawg71line();
                        this.x = (float)this.cannedretractx;
                        this.z = (float)this.cannedretractz;
                        this.oldX = float.Parse(this.G70retractx);
                        this.LastX = this.G70retractx.ToString();
                        this.oldZ = float.Parse(this.G70retract);
                        this.LastZ = this.G70retract.ToString();
                        this.segmentz = this.G70retract.ToString();
                        this.segmentx = this.G70retractx.ToString();
                        if (xPos == -1)
                        {
                            this.textBox6.Text = this.G70retractx;
                        }
                        if (zPos == -1)
                        {
                            this.textBox4.Text = this.G70retract;
                        }
                        this.g71ended = false;
                    }
                    // As with G71, G72 ends on the linenumberquit line, and g72ended delays its
                    // return move by one step.
                    if ((index == this.linenumberquit) && this.g72bool)
                    {
                        this.label27.Text = "linenum = quit G72";
                        this.g72bool = false;
                        this.g70bool = false;
                        this.g71bool = false;
                        this.cannedcycle = false;
                        this.cannedint = 0;
                        this.g72ended = true;
                    }
                    // G72 return is drawn only when a retract value was saved; the null test keeps
                    // float.Parse from running on a missing value.
                    if ((index == (this.linenumberquit + 1)) && this.g72ended && (this.G70retract != null))
                    {
                        this.label27.Text = "linenum = quit + 1 G72";
                        this.newz = float.Parse(this.G70retract);
                        this.newx = float.Parse(this.G70retractx);
                        this.drawg72line();
                        this.oldZ = float.Parse(this.G70retract);
                        this.LastZ = this.G70retract.ToString();
                        this.segmentz = this.G70retract.ToString();
                        this.textBox4.Text = this.G70retract;
                        this.oldX = float.Parse(this.G70retractx);
                        this.LastX = this.G70retractx.ToString();
                        this.segmentx = this.G70retractx.ToString();
                        this.textBox6.Text = this.G70retractx;
                        // After drawg72line the screen position becomes the canned retract, and
                        // both boxes hold the retract values, so the next line starts from there.
                        this.x = (float)this.cannedretractx;
                        this.z = (float)this.cannedretractz;
                        this.textBox6.Text = this.G70retractx;
                        this.textBox4.Text = this.G70retract;
                        this.g72ended = false;
                    }
                    // textBox3 is appended to on every step and never cleared in this method, so
                    // it keeps growing during a run.
                    this.textBox3.Text = string.Concat(new object[] { this.textBox3.Text, "  color", this.color, "  bcolor", this.bcolor, "  gcolor", this.gcolor, "   plusrapid=", this.plusrapidcolor, "\r\n" });
                }
            }
            catch (Exception exception)
            {
                // Reached by exceptions not caught by a word parser, such as an index outside
                // lines, a failed second-form diameter parse or a bad retract string.
                this.timer01.Enabled = false;
                MessageBox.Show("Invalid Input at end:" + exception.Message);
            }
        }
    }
}
