/*
 * Turns the keyword script typed into textBox6 into numbered G-code lines in richTextBox1 when the
 * make-program button is clicked. The script is normalised to CRLF and split into lines, and each
 * line passes through three stages in a fixed order. Command tests set one mode flag from the
 * positions of the first occurrence of certain letters. Scanners copy the number after each
 * address letter into segment fields. Output blocks then build N-numbered blocks for whichever
 * flags are set. The flags, segment fields and working values are form fields, so they carry over
 * from line to line and from one click to the next, and NtextBox is the shared block counter that
 * each numbered block reads, writes and advances.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;

using OpenTK.Graphics.OpenGL;
using OpenTK;


namespace CNCCodeShooter3_751
{
    public partial class millshooter : Form
    {


        //*********************************make program button click************************
        private void makeprogrambutton_Click(object sender, EventArgs e)
        {
           
                // The output box is made visible before the processor check, so it appears even
                // when the click ends at the message below. Its old text is cleared only on the
                // path that goes on to generate code.
                richTextBox1.Visible = true;
                // Without a processor file, nothing is generated.
                if (this.codetextBox.Text == "")
                {
                    // The next test is the exact complement of this one. An empty codetextBox
                    // therefore shows only this message and skips the whole run, leaving the
                    // previous output and the N box unchanged.
                    MessageBox.Show("Youmust choose processor file");

                }
                if (this.codetextBox.Text != "")
                {
                  
                    {


                        // Output is rebuilt from the script on each click.
                        richTextBox1.Text = "";


                        // One handler covers the whole run. It catches failures from int.Parse of
                        // the increment and N boxes, from parsing a segment field that is empty or
                        // not a number, and from Substring calls that run past a short line. Only
                        // the circle and program blocks have their own catch.
                        try
                        {
                            // Every block steps N by the increment box.
                            this.increment = int.Parse(this.incrementtextBox.Text);

                            // Declared outside the line loop, so within one click heightOffset
                            // keeps the H word of the latest offsets line that had one. It starts
                            // empty on each click, so an offsets line with no H, before any H has
                            // been read, writes an empty word.
                            string heightOffset = "";
                            // Each of these holds the single character that a scanner is testing.
                            // They are overwritten at every scan step and matter only to the digit
                            // test right after the assignment.
                            string charHash = "";
                            string charAngle = "";
                            string charA = "";
                            string charR = "";
                            string charS = "";

                            string charD = "";
                            string charG = "";
                            string charF = "";
                            string charH = "";
                            string charK = "";
                            string charM = "";
                            string charN = "";
                            string charUpperW = "";
                            string charLowerW = "";
                            string charLowerX = "";
                            string charUpperX = "";
                            string charLowerY = "";
                            string charUpperY = "";
                            string charUpperZ = "";
                            string charLowerZ = "";
                            // Splitting on '\n' alone leaves the '\r' of each "\r\n" at the end of
                            // its piece. For "rapid\r\nX1.0\r\n" the pieces are "rapid\r",
                            // "X1.0\r" and "". That trailing '\r' is the character the scanners
                            // stop on.
                            char[] converter = new[] { '\n' };
                            // line is a field. It is set to each script line in turn, and the scan
                            // loops below take their step count from line.Length while they read
                            // characters from xy.
                            line = "";
                            // Return typed into the box gives "\n" alone under Mono; every line is made to end in
                            // "\r\n", as the button lines do, since the keyword parsers drop one last character.
                            // A last line without a Return gets one, so it is read as the others are.
                            lines = (this.textBox6.Text.EndsWith("\n") || this.textBox6.Text == "" ? this.textBox6.Text : this.textBox6.Text + "\n").Replace("\r\n", "\n").Replace("\n", "\r\n").Split(converter);

                            // The loop stops one short of the last piece, the empty text after the
                            // final newline.
                            for (int lineIndex = 0; lineIndex <= lines.Length - 2; lineIndex++)
                            {
                                // axismove holds only the coordinate and feed words found on this
                                // line. They are always in the fixed order W, lower x, X, Y, lower
                                // y, lower z, Z, F, whatever order they had in the script. The
                                // rapid and feed blocks write axismove as the body of their G00 or
                                // G01 block.
                                axismove = "";
                                line = lines[lineIndex];
                                string segmentvalue = lines[lineIndex];

                                // The line passes through currentlinetextBox, which shows the line
                                // being worked on, and is read back into xy. All tests and scans
                                // below work on xy.
                                currentlinetextBox.Text = segmentvalue;

                                xy = this.currentlinetextBox.Text;
                                // Each index is the first position of that exact character in the
                                // line, or -1 when it is absent, and 'x' and 'X' are tracked
                                // separately. The command tests and the scanners use these values.
                                // A letter that also occurs earlier in the line, for instance
                                // inside a command word, moves the index and changes what is
                                // matched or read.
                                int hashMark = xy.IndexOf('#');
                                int angleMark = xy.IndexOf('<');
                                // digit4 is read only by the axis4 test, which needs the first '4'
                                // to come right after the four letters.
                                int digit4 = xy.IndexOf('4');
                                int upperA = xy.IndexOf('A');
                                int lowerA = xy.IndexOf('a');
                                int lowerB = xy.IndexOf('b');
                                int lowerC = xy.IndexOf('c');
                                int upperC = xy.IndexOf('C');
                                int upperD = xy.IndexOf('D');
                                int lowerD = xy.IndexOf('d');
                                int lowerE = xy.IndexOf('e');
                                int upperF = xy.IndexOf('F');
                                int lowerF = xy.IndexOf('f');
                                int upperS = xy.IndexOf('S');
                                int lowerO = xy.IndexOf('o');
                                int lowerG = xy.IndexOf('g');
                                int upperG = xy.IndexOf('G');
                                int lowerH = xy.IndexOf('h');
                                int upperH = xy.IndexOf('H');
                                int lowerI = xy.IndexOf('i');
                                int lowerK = xy.IndexOf('k');
                                int lowerL = xy.IndexOf('l');
                                int lowerM = xy.IndexOf('m');
                                int upperM = xy.IndexOf('M');
                                int upperN = xy.IndexOf('N');
                                int lowerN = xy.IndexOf('n');
                                int lowerP = xy.IndexOf('p');
                                int upperR = xy.IndexOf('R');
                                int lowerR = xy.IndexOf('r');
                                int lowerS = xy.IndexOf('s');
                                int lowerT = xy.IndexOf('t');
                                int lowerU = xy.IndexOf('u');
                                int lowerV = xy.IndexOf('v');
                                int upperW = xy.IndexOf('W');
                                int lowerW = xy.IndexOf('w');
                                int lowerX = xy.IndexOf('x');
                                int upperX = xy.IndexOf('X');
                                int lowerY = xy.IndexOf('y');
                                int upperY = xy.IndexOf('Y');
                                int lowerZ = xy.IndexOf('z');
                                int upperZ = xy.IndexOf('Z');
                                // The mode flags are fields and carry over from line to line. Only
                                // a blank line or another recognised command clears them. A line
                                // that matches no command keeps the previous mode, so a bare
                                // coordinate line after a rapid, feed, circle or pattern line is
                                // emitted again in that mode.
                                if (xy == "" || xy == "\r\n" || xy == "\n" || xy == "\r")
                                {
                                    // In the split text a blank script line is the string "\r",
                                    // which matches here. The blank line itself uses no N number,
                                    // because no output block runs while every flag is false.
                                    blankline = true;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }

                                // Each command is recognised by where the first occurrence of
                                // certain letters falls, not by comparing whole words. "Absolute"
                                // gives A0 b1 s2 e7 and matches this test. Because IndexOf finds
                                // only the first occurrence, an earlier stray letter of the same
                                // kind moves the index and the command is not recognised.
                                if (upperA == 0 && lowerB == 1 && lowerS == 2 && lowerE == 7)
                                {
                                    // The command blocks set their own flag and clear the other
                                    // modes. If a line passed two tests, the flags left in place
                                    // are those of the later test in source order. "Absolute" sets
                                    // absolute only, and the block below writes one G90 line and
                                    // then clears it.
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = true;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }

                                // Index 0 is not tested here, so any first character passes when
                                // h, o, m and e follow at 1 to 4. The home block later picks the
                                // axis from that first character.
                                if (lowerH == 1 && lowerO == 2 && lowerM == 3 && lowerE == 4)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = true;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // In "cuttercomp" the first u, e, r and p fall at 1, 4, 5 and 9,
                                // so the word passes. The same line has to carry the G and D words
                                // that the cuttercomp block writes.
                                if (lowerU == 1 && lowerE == 4 && lowerR == 5 && lowerP == 9)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = true;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // "offsets" has o at 0, s at 3, e at 4 and t at 5. Because the
                                // flag is set here, before the scanners run, the H scanner can
                                // read the H word on this same line.
                                if (lowerO == 0 && lowerS == 3 && lowerE == 4 && lowerT == 5)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    absolute = false;
                                    home = false;
                                    cuttercomp = false;
                                    offsets = true;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Only t at 0 and the first l at 3 are tested, as in "tool". The
                                // tool block drops four characters, so the tool number has to
                                // follow "tool" directly, as in "tool5".
                                if (lowerT == 0 && lowerL == 3)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    opstop = false;
                                    axis4 = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    absolute = false;
                                    home = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = true;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Five positions are checked, r-a-p-i-d from index 0. None of
                                // those letters is one the scanners read, so coordinates on the
                                // same line are taken as they stand.
                                if (lowerR == 0 && lowerA == 1 && lowerP == 2 && lowerI == 3 && lowerD == 4)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    absolute = false;
                                    home = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = true;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Only f at 0 and the first d at 3 are tested, as in "feed".
                                // Capital F is a different character, so an F word on the line
                                // does not affect lowerF.
                                if (lowerF == 0 && lowerD == 3)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    absolute = false;
                                    home = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = true;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Requires "prog" at 0 to 3 and the first '#' at 7, as in
                                // "program#". The program block reads the number from index 8,
                                // just after the '#'. The '#' scanner also runs on this line and
                                // stores that number as the # value.
                                if (lowerP == 0 && lowerR == 1 && lowerO == 2 && lowerG == 3 && hashMark == 7)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = true;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // "description" has its first n at index 10 and is eleven
                                // characters long, which is the count the description block drops
                                // before writing the rest.
                                if (lowerD == 0 && lowerE == 1 && lowerS == 2 && lowerC == 3 && lowerR == 4 && lowerN == 10)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = true;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // "starttool" gives s at 0, a at 2, r at 3 and the first l at 8.
                                // The starttool block drops nine characters, the length of that
                                // word.
                                if (lowerS == 0 && lowerA == 2 && lowerR == 3 && lowerL == 8)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = true;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Index 0 is not tested, and "endcode" passes with n at 1, d at 2,
                                // c at 3 and o at 4. The engraving end line has no c, so it does
                                // not set this mode.
                                if (lowerN == 1 && lowerD == 2 && lowerC == 3 && lowerO == 4)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = true;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Index 0 is not tested. The line needs p at 1, t at 2, i at 3 and
                                // its first s at 6.
                                if (lowerP == 1 && lowerT == 2 && lowerI == 3 && lowerS == 6)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = true;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // "stop" passes with s, t, o and p at 0 to 3. "starttool" fails
                                // here, because its first o is at 6 and it has no p.
                                if (lowerS == 0 && lowerT == 1 && lowerO == 2 && lowerP == 3)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = true;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Needs "axis" at 0 to 3 and the first '4' at 4. These are the
                                // five characters the axis4 block drops.
                                if (lowerA == 0 && lowerX == 1 && lowerI == 2 && lowerS == 3 && digit4 == 4)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = true;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Case matters here: capital M at 0 and capital G at 3, as in
                                // "MorGcode", with e at 7. The block drops those eight characters.
                                if (upperM == 0 && lowerO == 1 && lowerR == 2 && upperG == 3 && lowerE == 7)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = true;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // Index 0 is not tested, and "engrave" passes with n, g, r, a and
                                // v at 1 to 5. The engrave block tests n, g, r and a again to tell
                                // this start line apart from the text and end lines that follow
                                // it.
                                if (lowerN == 1 && lowerG == 2 && lowerR == 3 && lowerA == 4 && lowerV == 5)
                                {
                                    blankline = false;
                                    circle = false;
                                    engrave = true;
                                    holepattern = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    boltpattern = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // "endengrave" passes with d at 2 and g, r, a, v at 5 to 8. Its
                                // first g is at 5, so it fails the engrave test. This block clears
                                // engrave along with the other modes.
                                if (lowerD == 2 && lowerG == 5 && lowerR == 6 && lowerA == 7 && lowerV == 8)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = true;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    circle = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // "circle" passes with i at 1, r at 2, l at 4 and e at 5. The
                                // circle block also reads the fixed positions 7 and 9 of this line
                                // for direction and side.
                                if (lowerI == 1 && lowerR == 2 && lowerL == 4 && lowerE == 5)
                                {
                                    blankline = false;
                                    holepattern = false;
                                    circle = true;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    boltpattern = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;
                                }
                                // "boltpattern" passes with b, o, l at 0 to 2, p at 4 and the
                                // first n at 10. The n scanner starts from that same n, so this
                                // line's stored n value is read from just after the word.
                                if (lowerB == 0 && lowerO == 1 && lowerL == 2 && lowerP == 4 && lowerN == 10)
                                {
                                    boltpattern = true;
                                    blankline = false;
                                    holepattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                }
                                // Needs d, r, i, l at 0 to 3 and the first m at 5. The m scanner
                                // also starts from that m, so the stored m value on this line is
                                // read from index 5.
                                if (lowerD == 0 && lowerR == 1 && lowerI == 2 && lowerL == 3 && lowerM == 5)
                                {
                                    blankline = false;
                                    holepattern = true;
                                    boltpattern = false;
                                    circle = false;
                                    endengrave = false;
                                    MorGcode = false;
                                    axis4 = false;
                                    opstop = false;
                                    stop = false;
                                    endcode = false;
                                    starttool = false;
                                    home = false;
                                    absolute = false;
                                    cuttercomp = false;
                                    offsets = false;
                                    description = false;
                                    program = false;
                                    feed = false;
                                    rapid = false;
                                    tool = false;
                                    engrave = false;
                                    stock = false;
                                    boltpattern = false;

                                }




                                // A is scanned from the letter itself, not from one past it, so
                                // "A-5 " tests '-' first and still gives "-5".
                                int setposition = upperA;

                                // A letter that is absent leaves its segment field from the last
                                // line that had it. A later command that reads that field picks up
                                // the old value.
                                if (xy.IndexOf("A") > -1)
                                {

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        // Shared scan used for each address letter. It starts at
                                        // the letter and advances while the next character is a
                                        // digit, '.' or '-'. The loop runs line.Length times, but
                                        // the position stops moving at the first other character.
                                        // Example: in "A12.5 ", the scan stops before the space,
                                        // and the segment becomes "A12.5" and then "12.5".
                                        charA = xy.Substring(setposition + 1, 1);

                                        // The number must be followed by another character on the
                                        // line, such as a space or the trailing carriage return.
                                        // If the value ends the string, Substring reads past the
                                        // end and throws. The outer catch then stops the whole
                                        // run.
                                        if (charA == "1" || charA == "2" || charA == "3" || charA == "4" || charA == "5" || charA == "6" || charA == "7" || charA == "8" || charA == "9" || charA == "0" || charA == "." || charA == "-")
                                        {
                                            setposition += 1;
                                        }


                                        segmenta = xy.Substring(upperA, ((setposition + 1) - upperA));

                                        this.segmenta = segmenta.Trim('A');

                                        // textBox7 collects a running trace of the values read,
                                        // added line after line. Nothing in this method clears it,
                                        // and only the circle block replaces its text.
                                        this.textBox7.Text += segmenta;
                                    }
                                }

                                // The scan starts at the '<' itself and accepts '-' and '.', so
                                // "<-30 " gives "<-30" and then "-30".
                                int secondposition = angleMark;

                                if (xy.IndexOf("<") > -1)
                                {

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charAngle = xy.Substring(secondposition + 1, 1);

                                        if (charAngle == "1" || charAngle == "2" || charAngle == "3" || charAngle == "4" || charAngle == "5" || charAngle == "6" || charAngle == "7" || charAngle == "8" || charAngle == "9" || charAngle == "0" || charAngle == "." || charAngle == "-")
                                        {
                                            secondposition += 1;
                                        }


                                        segmentangle = xy.Substring(angleMark, ((secondposition + 1) - angleMark));

                                        this.segmentangle = segmentangle.Trim('<');


                                    }
                                    // The angle value is kept as text in segmentangle and parsed
                                    // only by the bolt-pattern and circle blocks.
                                    this.textBox7.Text = this.textBox7.Text + "<=" + segmentangle;
                                }

                                // The '#' scan also accepts '.', so "#4.5" is stored as "4.5".
                                // That value parses as a circle sweep, but it makes int.Parse
                                // throw in the bolt and hole blocks.
                                int thirdposition = hashMark;

                                if (xy.IndexOf("#") > -1)
                                {

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charHash = xy.Substring(thirdposition + 1, 1);

                                        if (charHash == "1" || charHash == "2" || charHash == "3" || charHash == "4" || charHash == "5" || charHash == "6" || charHash == "7" || charHash == "8" || charHash == "9" || charHash == "0" || charHash == "." || charHash == "-")
                                        {
                                            thirdposition += 1;
                                        }

                                    }

                                    segmentnumber = xy.Substring(hashMark, ((thirdposition + 1) - hashMark));
                                    // The # value is a count for the bolt and hole patterns and a
                                    // sweep angle for circles, so it has to parse as an integer or
                                    // a double depending on the command.
                                    this.segmentnumber = segmentnumber.Trim('#');

                                    this.textBox7.Text = this.textBox7.Text + "#=" + segmentnumber;


                                }

                                // D starts one position past the letter, so the character directly
                                // after D is taken without being checked, and only digits are
                                // accepted after that. "D12 " gives "D12".
                                int fourthposition = upperD + 1;

                                if (xy.IndexOf("D") > -1)
                                {

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {

                                        charD = xy.Substring(fourthposition + 1, 1);

                                        if (
                                            charD == "1"
                                            || charD == "2" || charD == "3" || charD == "4" || charD == "5" || charD == "6" || charD == "7" || charD == "8"
                                            || charD == "9" || charD == "0")
                                        {
                                            fourthposition += 1;
                                        }

                                        // segmentd keeps its D, just as segmentg keeps its G,
                                        // because the cuttercomp block writes both as complete
                                        // words.
                                        segmentd = xy.Substring(upperD, ((fourthposition + 1) - upperD));

                                        this.textBox7.Text += segmentg;
                                    }
                                }



                                // Same offset start as D, so a G word such as "G81 " is kept
                                // whole, G included. It is not trimmed, because it is written into
                                // the output as a G-code.
                                int fifthposition = upperG + 1;
                                if (xy.IndexOf("G") > -1)
                                {
                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charG = xy.Substring(fifthposition + 1, 1);

                                        if
                                            (
                                            charG == "1" || charG == "2" || charG == "3" || charG == "4"
                                         || charG == "5" || charG == "6" || charG == "7" || charG == "8" || charG == "9" || charG == "0")
                                        {
                                            fifthposition += 1;
                                        }

                                        segmentg = xy.Substring(upperG, ((fifthposition + 1) - upperG));
                                    }
                                    this.textBox7.Text += segmentg;



                                }
                                // H is read from the letter itself and takes digits only, with no
                                // '.' or '-'. "H01 " gives "H01", which keeps its letter because
                                // the offsets block writes it as a word.
                                int sixthposition = upperH;


                                if (
                                    xy.IndexOf("H") > -1
                                    && offsets == true)
                                {

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charH = xy.Substring(sixthposition + 1, 1);

                                        if
                                            (
                                            charH == "1"
                                             || charH == "2" || charH == "3" || charH == "4" || charH == "5" || charH == "6" || charH == "7" || charH == "8"
                                             || charH == "9" || charH == "0")
                                        {
                                            sixthposition += 1;
                                        }
                                        heightOffset = xy.Substring(upperH, ((sixthposition + 1) - upperH));
                                    }

                                }
                                // k accepts digits, '.' and '-', so "k0.1 " stores "0.1". A line
                                // without k keeps the earlier stored value, which the bolt pattern
                                // still uses. The hole pattern reads k only when its own line has
                                // one.
                                int seventhposition = lowerK;
                                if (xy.IndexOf("k") > -1)
                                {



                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charK = xy.Substring(seventhposition + 1, 1);

                                        if
                                            (
                                            charK == "1" || charK == "2" || charK == "3" || charK == "4"
                                         || charK == "5" || charK == "6" || charK == "7" || charK == "8" || charK == "9" || charK == "0" || charK == "."
                                           || charK == "-")
                                        {
                                            seventhposition += 1;
                                        }

                                        segmentk = xy.Substring(lowerK, ((seventhposition + 1) - lowerK));

                                        this.segmentk = segmentk.Trim('k');
                                    }
                                    this.textBox7.Text += "P=" + segmentk;
                                }
                                if (xy.IndexOf("n") > -1)
                                {


                                    // n also occurs in command words. In "engrave" and "endcode"
                                    // the first n is at index 1 and is followed by a letter, so on
                                    // those lines segmentn becomes an empty string.
                                    int eighthposition = lowerN;

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charN = xy.Substring(eighthposition + 1, 1);

                                        if
                                            (
                                            charN == "1" || charN == "2" || charN == "3" || charN == "4"
                                         || charN == "5" || charN == "6" || charN == "7" || charN == "8" || charN == "9" || charN == "0" || charN == "."
                                           || charN == "-")
                                        {
                                            eighthposition += 1;

                                        }

                                        segmentn = xy.Substring(lowerN, ((eighthposition + 1) - lowerN));

                                        this.segmentn = segmentn.Trim('n');
                                    }

                                    this.textBox7.Text += "n=" + segmentn;

                                }
                                if (xy.IndexOf("m") > -1)
                                {


                                    // m is the bolt-circle diameter and the circle block's tool
                                    // diameter. In "program#..." the first m is at 6 and is
                                    // followed by '#', so a program line stores an empty m value.
                                    int ninthposition = lowerM;
                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {

                                        charM = xy.Substring(ninthposition + 1, 1);

                                        if
                                            (
                                            charM == "1" || charM == "2" || charM == "3" || charM == "4"
                                         || charM == "5" || charM == "6" || charM == "7" || charM == "8" || charM == "9" || charM == "0" || charM == "."
                                           || charM == "-")
                                        {
                                            ninthposition += 1;

                                        }

                                        segmentm = xy.Substring(lowerM, ((ninthposition + 1) - lowerM));

                                        this.segmentm = segmentm.Trim('m');
                                    }

                                    this.textBox7.Text += "m=" + segmentm;

                                }
                                // R is the circle block's part radius and the engraving rotation.
                                // "R2.0 " gives "R2.0" and stores "2.0".
                                int tenthposition = upperR;
                                if (xy.IndexOf("R") > -1)
                                {
                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charR = xy.Substring(tenthposition + 1, 1);

                                        if
                                            (
                                            charR == "1" || charR == "2" || charR == "3" || charR == "4"
                                         || charR == "5" || charR == "6" || charR == "7" || charR == "8" || charR == "9" || charR == "0" || charR == "."
                                           || charR == "-")
                                        {
                                            tenthposition += 1;

                                        }
                                        segmentr = xy.Substring(upperR, ((tenthposition + 1) - upperR));


                                        this.segmentr = segmentr.Trim('R');
                                    }

                                    this.textBox7.Text = this.textBox7.Text + "R=" + segmentr + "R";



                                }

                                // S is the engraving letter size. Any capital S on a line is
                                // scanned, including one in text that a block passes through
                                // unchanged, such as a starttool line.
                                int eleventhposition = upperS;

                                if (xy.IndexOf("S") > -1)
                                {
                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charS = xy.Substring(eleventhposition + 1, 1);

                                        if
                                            (
                                            charS == "1" || charS == "2" || charS == "3" || charS == "4"
                                         || charS == "5" || charS == "6" || charS == "7" || charS == "8" || charS == "9" || charS == "0" || charS == "."
                                           || charS == "-")
                                        {
                                            eleventhposition += 1;

                                        }

                                        segments = xy.Substring(upperS, ((eleventhposition + 1) - upperS));


                                        this.segments = segments.Trim('S');
                                    }

                                    this.textBox7.Text = this.textBox7.Text + " S=" + segments;

                                }


                                // W comes first in axismove and is written as " W" plus the value,
                                // so "W1.5 " on a rapid line adds " W1.5".
                                int twelvthposition = upperW;

                                if (xy.IndexOf("W") > -1)
                                {
                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charUpperW = xy.Substring(twelvthposition + 1, 1);

                                        if
                                            (
                                            charUpperW == "1" || charUpperW == "2" || charUpperW == "3" || charUpperW == "4"
                                         || charUpperW == "5" || charUpperW == "6" || charUpperW == "7" || charUpperW == "8" || charUpperW == "9" || charUpperW == "0" || charUpperW == "."
                                           || charUpperW == "-")
                                        {
                                            twelvthposition += 1;
                                        }

                                        segmentW = xy.Substring(upperW, ((twelvthposition + 1) - upperW));
                                    }


                                    this.segmentW = segmentW.Trim('W');
                                    this.textBox7.Text += segmentW;

                                    axismove = axismove + " W" + segmentW;
                                }

                                // Lower w is not added to axismove. Its index is also what the
                                // circle block tests at position 7 to choose clockwise.
                                int thirteenthposition = lowerW;


                                if (xy.IndexOf("w") > -1)
                                {
                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charLowerW = xy.Substring(thirteenthposition + 1, 1);

                                        if
                                            (
                                            charLowerW == "1" || charLowerW == "2" || charLowerW == "3" || charLowerW == "4"
                                         || charLowerW == "5" || charLowerW == "6" || charLowerW == "7" || charLowerW == "8" || charLowerW == "9" || charLowerW == "0" || charLowerW == "."
                                           || charLowerW == "-")
                                        {
                                            thirteenthposition += 1;
                                        }

                                        segmentw = xy.Substring(lowerW, ((thirteenthposition + 1) - lowerW));
                                    }


                                    this.segmentw = segmentw.Trim('w');
                                    this.textBox7.Text += segmentw;

                                }

                                // Lower x starts one past the letter, so a leading sign is kept
                                // without being tested. "x-0.5 " checks '0', '.' and '5', then
                                // stops at the space, giving "x-0.5" and then "-0.5".
                                int fourteenthposition = lowerX + 1;
                                if (xy.IndexOf("x") > -1)
                                {

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charLowerX = xy.Substring(fourteenthposition + 1, 1);

                                        if
                                            (
                                            charLowerX == "1" || charLowerX == "2" || charLowerX == "3" || charLowerX == "4"
                                         || charLowerX == "5" || charLowerX == "6" || charLowerX == "7" || charLowerX == "8" || charLowerX == "9" || charLowerX == "0" || charLowerX == "."
                                           || charLowerX == "-")
                                        {
                                            fourteenthposition += 1;
                                        }
                                        segmentx = xy.Substring(lowerX, ((fourteenthposition + 1) - lowerX));

                                        this.segmentx = segmentx.Trim('x');
                                    }
                                    // Lower x enters axismove as the bare value, with no letter or
                                    // space in front of it. In the hole pattern the same value is
                                    // the X step between holes.
                                    axismove = axismove + segmentx;

                                    this.textBox7.Text = this.textBox7.Text + "x=" + segmentx;


                                }
                                // Same start rule as lower x. "X-1.5 " gives Substring(0,5) =
                                // "X-1.5", which is trimmed to "-1.5".
                                int fifteenthposition = upperX + 1;

                                if (xy.IndexOf("X") > -1)
                                {

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charUpperX = xy.Substring(fifteenthposition + 1, 1);

                                        if
                                            (
                                            charUpperX == "1" || charUpperX == "2" || charUpperX == "3" || charUpperX == "4"
                                         || charUpperX == "5" || charUpperX == "6" || charUpperX == "7" || charUpperX == "8" || charUpperX == "9" || charUpperX == "0" || charUpperX == "."
                                           || charUpperX == "-")
                                        {
                                            fifteenthposition += 1;
                                        }

                                        segmentX = xy.Substring(upperX, ((fifteenthposition + 1) - upperX));



                                        this.segmentX = segmentX.Trim('X');
                                    }
                                    // After a rapid line, "X1.0 Y2.0\r" gives segmentX "1.0" and
                                    // segmentY "2.0", so axismove is "X1.0 Y2.0" and the block
                                    // reads "N100 G00 X1.0 Y2.0". X gets no leading space, because
                                    // the block text already puts one after G00 or G01.
                                    axismove = axismove + "X" + segmentX;

                                    this.textBox7.Text = this.textBox7.Text + "X=" + segmentX;
                                }



                                // Like X, Y starts one past the letter, so the first character
                                // after Y is kept without a test. "Y-2 " keeps its sign and stores
                                // "-2".
                                int sixteenthposition = upperY + 1;



                                if (xy.IndexOf("Y") > -1)
                                {
                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charUpperY = xy.Substring(sixteenthposition + 1, 1);

                                        if
                                            (
                                            charUpperY == "1" || charUpperY == "2" || charUpperY == "3" || charUpperY == "4"
                                         || charUpperY == "5" || charUpperY == "6" || charUpperY == "7" || charUpperY == "8" || charUpperY == "9" || charUpperY == "0" || charUpperY == "."
                                           || charUpperY == "-")
                                        {
                                            sixteenthposition += 1;
                                        }

                                        segmentY = xy.Substring(upperY, ((sixteenthposition + 1) - upperY));


                                    }
                                    this.segmentY = segmentY.Trim('Y');

                                    this.textBox7.Text = this.textBox7.Text + "Y=" + segmentY;

                                    axismove = axismove + " Y" + segmentY;
                                }


                                // Lower y uses the same start rule. In the hole pattern it is the
                                // Y step between holes, and in axismove it is added after a space
                                // with no letter.
                                int seventteenthposition = lowerY + 1;


                                if (xy.IndexOf("y") > -1)
                                {

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charLowerY = xy.Substring(seventteenthposition + 1, 1);

                                        if
                                            (
                                            charLowerY == "1" || charLowerY == "2" || charLowerY == "3" || charLowerY == "4"
                                         || charLowerY == "5" || charLowerY == "6" || charLowerY == "7" || charLowerY == "8" || charLowerY == "9" || charLowerY == "0" || charLowerY == "."
                                           || charLowerY == "-")
                                        {
                                            seventteenthposition += 1;
                                        }

                                        segmenty = xy.Substring(lowerY, ((seventteenthposition + 1) - lowerY));


                                    }
                                    this.segmenty = segmenty.Trim('y');
                                    this.textBox7.Text = this.textBox7.Text + "y*" + segmenty;
                                    axismove = axismove + " " + segmenty;
                                }
                                // Lower z is the engraving rapid height and the R plane of both
                                // patterns.
                                if (xy.IndexOf("z") > -1)
                                {



                                    // Unlike the other letters, this scan tests the character at
                                    // the current position and uses an exclusive end. "z0.1 "
                                    // stops at index 4, so the segment is Substring(0,4) = "z0.1".
                                    int eighteenthposition = lowerZ + 1;

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charLowerZ = xy.Substring(eighteenthposition, 1);

                                        if
                                            (
                                            charLowerZ == "1" || charLowerZ == "2" || charLowerZ == "3" || charLowerZ == "4"
                                         || charLowerZ == "5" || charLowerZ == "6" || charLowerZ == "7" || charLowerZ == "8" || charLowerZ == "9" || charLowerZ == "0" || charLowerZ == "."
                                           || charLowerZ == "-")
                                        {
                                            eighteenthposition += 1;
                                        }

                                    }
                                    segmentz = xy.Substring(lowerZ, (eighteenthposition - lowerZ));

                                    this.segmentz = segmentz.Trim('z');
                                    this.textBox7.Text = this.textBox7.Text + "z" + segmentz;
                                    // Both z scans add a "Z" word to axismove, lower z first, with
                                    // no space before either.
                                    axismove = axismove + "Z" + segmentz;
                                }

                                if (xy.IndexOf("Z") > -1)
                                {


                                    // Same exclusive-end scan as lower z. "Z-0.25 " gives
                                    // "Z-0.25".
                                    int nineteenthposition = upperZ + 1;

                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charUpperZ = xy.Substring(nineteenthposition, 1);

                                        if
                                            (
                                            charUpperZ == "1" || charUpperZ == "2" || charUpperZ == "3" || charUpperZ == "4"
                                         || charUpperZ == "5" || charUpperZ == "6" || charUpperZ == "7" || charUpperZ == "8" || charUpperZ == "9" || charUpperZ == "0" || charUpperZ == "."
                                           || charUpperZ == "-")
                                        {
                                            nineteenthposition += 1;
                                        }

                                    }

                                    // Upper Z is the feed depth for engraving and the cycle depth
                                    // for the patterns.
                                    segmentZ = xy.Substring(upperZ, (nineteenthposition - upperZ));

                                    this.segmentZ = segmentZ.Trim('Z');
                                    this.textBox7.Text = this.textBox7.Text + "Z" + segmentZ;
                                    axismove = axismove + "Z" + segmentZ;
                                }

                                // F is scanned from the letter, so "F10 " stores "10". It is the
                                // feed for engraving, both patterns and the circle, and it is the
                                // last word added to axismove.
                                int twentyposition = upperF;

                                if (xy.IndexOf("F") > -1)
                                {


                                    for (int charIndex = 0; charIndex < line.Length; charIndex++)
                                    {
                                        charF = xy.Substring(twentyposition + 1, 1);

                                        if
                                            (
                                            charF == "1" || charF == "2" || charF == "3" || charF == "4"
                                         || charF == "5" || charF == "6" || charF == "7" || charF == "8" || charF == "9" || charF == "0" || charF == "."
                                           || charF == "-")
                                        {
                                            twentyposition += 1;
                                        }
                                        segmentF = xy.Substring(upperF, ((twentyposition + 1) - upperF));
                                        this.segmentF = segmentF.Trim('F');
                                    }

                                    axismove = axismove + " F" + segmentF;
                                    this.textBox7.Text = this.textBox7.Text + " F=" + segmentF;
                                }


                                // change holds the number read from NtextBox at the start of a
                                // block. Each block writes its own N and works out the numbers
                                // after it from this value.
                                int change;


                                // Every numbered block follows the same pattern: read N from the
                                // box, write the current N into the line, then store N plus
                                // increment for the next block. With N 100 and increment 10, this
                                // block is N100 and the next is N110.
                                if (absolute == true)
                                {



                                    // With NtextBox at "100" and increment 10, an "Absolute" line
                                    // writes "N100 G00 G90 " and leaves "110" in the box.
                                    change = int.Parse(this.NtextBox.Text);

                                    // N copies the box text as typed, while the next value is
                                    // computed from the parsed number. A box holding "0100"
                                    // therefore gives "N0100" and then "110".
                                    String N = "N" + this.NtextBox.Text;


                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    String nextline = N + " G00 G90 " + "" + "\r\n";
                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();
                                    // Cleared after one block, so the next line does not repeat
                                    // G90. The tool, stop, opstop, starttool, MorGcode and
                                    // description blocks clear their flag the same way, and
                                    // offsets and endcode do so only when they write. Rapid, feed,
                                    // cuttercomp, axis4, engrave, both patterns, circle and
                                    // program leave their flags set.
                                    absolute = false;
                                }

                                if (rapid == true)
                                {

                                    // int.Parse throws on an empty or non-numeric N box. The outer
                                    // handler then shows one message, and no later line is
                                    // processed.
                                    change = int.Parse(this.NtextBox.Text);
                                    String N = "N" + this.NtextBox.Text;

                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    // The rapid flag is not cleared after output, so following
                                    // lines that match no command are emitted as G00 moves with
                                    // their own coordinates.
                                    String nextline = N + " G00 " + axismove + "\r\n";

                                    // The command line itself also writes a block. "rapid\r" alone
                                    // gives "N100 G00 " with an empty body, and "rapid X1.0\r"
                                    // gives "N100 G00 X1.0".
                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();

                                }
                                if (feed == true)
                                {

                                    change = int.Parse(this.NtextBox.Text);
                                    String N = "N" + this.NtextBox.Text;


                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    // Like rapid, feed stays active until a blank line or another
                                    // command. Each following plain coordinate line becomes a G01
                                    // block.
                                    String nextline = N + " G01 " + axismove + "\r\n";

                                    // With the counter at 110, "feed X2.0 F10\r" gives axismove
                                    // "X2.0 F10" and writes "N110 G01 X2.0 F10". F is written
                                    // exactly as typed, with no reformatting.
                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();

                                }

                                if (offsets == true)
                                {

                                    // The offset code comes from the loaded processor file. When
                                    // it is empty, no block is written and no N number is used.
                                    if (offset == "")
                                    {
                                        MessageBox.Show("You must choose a processor file");
                                    }



                                    if (offset != "")
                                    {
                                        change = int.Parse(this.NtextBox.Text);
                                        String N = "N" + this.NtextBox.Text;


                                        this.NtextBox.Text = (this.increment + change).ToString();

                                        // H is scanned only while the offsets flag is set, so
                                        // heightOffset is filled only on an offset line. The Z
                                        // word is the rapid Z of the offset line, when it has one.
                                        String nextline = N + " G00 " + offset + " " + heightOffset + (upperZ > -1 ? " Z" + segmentZ : "") + "\r\n";

                                        // With offset holding some code C, "offsets H01 Z1.0\r"
                                        // writes "N100 G00 C H01 Z1.0". Without a Z on the line
                                        // the Z word is left out, and without an H the space after
                                        // C is still written.
                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();

                                        // offsets is cleared only on this path. While offset is
                                        // empty the flag stays set, so following plain lines show
                                        // the message again until a blank line or another command.
                                        offsets = false;
                                    }
                                }


                                if (cuttercomp == true)
                                {


                                    // An empty compensation box writes nothing. A filled box
                                    // writes the G and D words from the script line, not the box
                                    // value.
                                    if (DcomptextBox.Text == "")
                                    {
                                        MessageBox.Show("You must enter a number in cutter compensation box.");

                                    }

                                    if (this.DcomptextBox.Text != "")
                                    {
                                        // For "cuttercomp G41 D12\r" the G scan gives "G41" and
                                        // the D scan gives "D12", so the block is "N100 G00 G41
                                        // D12".
                                        change = int.Parse(this.NtextBox.Text);

                                        String N = "N" + this.NtextBox.Text;


                                        this.NtextBox.Text = (this.increment + change).ToString();

                                        // The cuttercomp flag is not cleared here, so plain lines
                                        // that follow repeat this block with the stored G and D
                                        // words.
                                        String nextline = N + " G00 " + segmentg + " " + segmentd + "\r\n";

                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();
                                    }
                                }
                                // axis4 stays set, so plain lines that follow are also cut at
                                // index 5 and passed through. "axis4\r" alone gives an empty body,
                                // and a line shorter than six characters makes Substring throw,
                                // which ends the run.
                                if (axis4 == true)
                                {
                                    string showall;


                                    // Drops the five-character command prefix and the final
                                    // character, usually the carriage return, and passes the rest
                                    // through unchanged.
                                    showall = xy.Substring(5, xy.Length - 6);

                                    change = int.Parse(this.NtextBox.Text);
                                    String N = "N" + this.NtextBox.Text;


                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    // N is followed by one space and then the text after "axis4"
                                    // exactly as it was typed.
                                    String nextline = N + " " + showall + "\r\n";

                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();


                                }
                                // The engrave flag stays set across the following lines because
                                // the "atext" and "endt" lines match no command test. Those lines
                                // are therefore handled inside this block, and the text line must
                                // come before the end line.
                                if (engrave == true)
                                {
                                    // The start line reads X, Y, R (rotation), F, S (letter size),
                                    // lower z (rapid height) and upper Z (feed depth). All of
                                    // these must be present or already stored, or double.Parse
                                    // throws and the run stops.
                                    if (
                                             lowerN == 1
                                        && lowerG == 2 && lowerR == 3 && lowerA == 4)
                                    {
                                        // These are form fields, so they last from the start line
                                        // to the end line. If an end line comes with no start line
                                        // since the previous engraving, the generator gets the
                                        // zeros that the previous reset left.
                                        xstart = double.Parse(segmentX);
                                        ystart = double.Parse(segmentY);
                                        rotate = double.Parse(segmentr);
                                        textfeed = double.Parse(segmentF);
                                        lettersize = double.Parse(segments);

                                        zrapid = double.Parse(segmentz);
                                        zfeed = double.Parse(segmentZ);



                                        this.textBox7.Text = this.textBox7.Text + "ROTATE" + rotate + "RoT";


                                    }

                                    // The text line needs a, t, e and x at 0 to 3, and the block
                                    // cuts from index 4. Everything after those four letters,
                                    // apart from the final character, becomes the engraving text.
                                    if (lowerA == 0 && lowerT == 1 && lowerE == 2 && lowerX == 3)
                                    {


                                        // Drops the four-character prefix and the last character.
                                        // What remains is the text to engrave.
                                        engraving = xy.Substring(4, xy.Length - 5);

                                        this.textBox7.Text = this.textBox7.Text + " E=" + engraving;
                                    }

                                    // The end line needs e, n, d and t at 0 to 3. It fails the
                                    // top-level endcode test, because it has no c at index 3.
                                    if (lowerE == 0 && lowerN == 1 && lowerD == 2 && lowerT == 3)
                                    {
                                        // The engrave flag itself is not cleared here, so the mode
                                        // goes on until a blank line or another command.
                                        endengrave = true;


                                        // The end line hands everything gathered so far to the
                                        // font generator, which returns G-code lines joined by
                                        // newlines.
                                        arialfont Ae = new arialfont(engraving, zrapid, zfeed, textfeed, xstart, ystart, lettersize, rotate);


                                        // _engraveit is read once. The text is split on '\n', and
                                        // each line gets a new "\r\n" when it is joined again
                                        // below.
                                        engravecode = Ae._engraveit;

                                        char[] splitter = { '\n' };
                                        String next = "";
                                        String pieces = "";
                                        String convert = "";



                                        String[] general = engravecode.Split(splitter);


                                        // The last split piece is skipped, because the generated
                                        // text ends with a newline and that piece is empty.
                                        for (int pieceIndex = 0; pieceIndex < (general.Length - 1); pieceIndex++)
                                        {
                                            convert = general[pieceIndex];
                                            // A '(' anywhere in a generated line marks it as a
                                            // comment, not only a '(' at the start.
                                            int fifthtestindex = convert.IndexOf('(');

                                            // Lines containing '(' are comments. They are passed
                                            // through without an N number and do not advance the
                                            // counter.
                                            if (fifthtestindex == -1)
                                            {
                                                // Here N is built from change.ToString(), not from
                                                // the box text, so a box holding "0100" prints as
                                                // N100. The increment box is read again for each
                                                // generated line.
                                                this.increment = int.Parse(this.incrementtextBox.Text);
                                                change = int.Parse(this.NtextBox.Text);
                                                String N = "N" + change.ToString();

                                                this.NtextBox.Text = (this.increment + change).ToString();

                                                convert = N + " " + convert;
                                            }

                                            next = next + convert + "\r\n";
                                        }


                                        // The leading "\r\n" puts an empty line between the blocks
                                        // already written and the engraving.
                                        pieces = "\r\n" + next;
                                        richTextBox1.AppendText(pieces);

                                        richTextBox1.ScrollToCaret();


                                        // Clears the engraving inputs so the next engrave has to
                                        // supply its own values. Note that zrapid is also the R
                                        // value used by the bolt-pattern block.
                                        engraving = "";
                                        zrapid = 0;
                                        zfeed = 0;

                                        textfeed = 0;
                                        xstart = 0;
                                        ystart = 0;
                                        lettersize = 0;
                                        rotate = 0;


                                    }

                                }


                                // Bolt circle: the # count gives the number of holes, m the circle
                                // diameter, < the start angle in degrees, X and Y the centre, Z
                                // the depth, k the Q value, F the feed and G the canned cycle.
                                if (boltpattern == true)
                                {
                                    String return2 = "";
                                    string property = "";
                                    String boltstring = "";

                                    // zoop and change both hold the starting N. The box is set
                                    // back to zoop and then moved past every written block once
                                    // the text is built.
                                    int zoop = int.Parse(this.NtextBox.Text);

                                    change = int.Parse(this.NtextBox.Text);
                                    String N = "N" + change.ToString();

                                    String circlelines = "";

                                    double boltx = double.Parse(segmentX);
                                    double bolty = double.Parse(segmentY);
                                    // F is copied as text and written as typed, while Z, R and Q
                                    // are formatted with "0.0###". The G word keeps its letter
                                    // from the G scan.
                                    property = segmentF;
                                    boltstring = segmentg;
                                    this.increment = int.Parse(this.incrementtextBox.Text);
                                    // Numbering: zoop is the first X/Y line, sircle (zoop plus
                                    // increment) is the cycle line, and the remaining holes start
                                    // two increments after zoop. With N 100, increment 10 and 4
                                    // holes, the blocks are 100, 110, 120, 130 and 140.
                                    int circlepointer = int.Parse(this.NtextBox.Text) + this.increment;
                                    // sircle equals circlepointer. The cycle line uses sircle, and
                                    // the extra holes count on from circlepointer.
                                    int sircle = int.Parse(this.NtextBox.Text) + this.increment;
                                    // The # count must be an integer. "#0" does not throw: 360.0 /
                                    // 0 is infinity, the hole loop runs no times, and only the
                                    // first-hole and cycle lines are written.
                                    int askewangle = int.Parse(segmentnumber);


                                    double zangle = double.Parse(segmentangle);
                                    double circlediameter = double.Parse(segmentm);
                                    double start = double.Parse(segmentZ);
                                    // felty is 0 when the stored k text is empty. Otherwise the
                                    // text must parse as a number, and it is written as Q.
                                    double felty = segmentk == "" ? 0 : double.Parse(segmentk);
                                    zrapid = double.Parse(segmentz);

                                    // The sum of the parsed inputs is appended to textBox1 as text
                                    // and takes no part in the G-code.
                                    this.textBox1.Text = this.textBox1.Text + (start + felty + circlediameter + zangle + boltx + bolty + askewangle);

                                    double tempo = circlediameter / 2;

                                    // Angular pitch between holes. With 4 holes it is 360.0 / 4 =
                                    // 90 degrees. The 360.0 literal forces floating-point
                                    // division.
                                    double _lippy = 360.0 / askewangle;


                                    // The constant is pi/180, which converts degrees to radians.
                                    double angle = ((0.017453292519943295) * _lippy);


                                    double zangel = (0.017453292519943295) * zangle;

                                    // G98code is a field set outside this method. On the cycle
                                    // line it sits between the G word and F.
                                    return2 = G98code;



                                    // The first hole sits at the start angle on the circle. With
                                    // diameter 2, centre (0,0) and angle 0, it is X1.0 Y0.0. The
                                    // "0.0###" format gives at least one and at most four
                                    // decimals, so 2 prints as "2.0" and 0.123456 as "0.1235".
                                    String resultcirclestart = System.Convert.ToDecimal((Math.Cos(zangel) * ((circlediameter / 2)) + (boltx))).ToString("0.0###");
                                    // With diameter 2, centre (0,0) and start angle 90, cos leaves
                                    // a remainder near 1e-16 and sin gives 1, so the first hole
                                    // prints as X0.0 and Y1.0.
                                    String resulty = System.Convert.ToDecimal((Math.Sin(zangel) * ((circlediameter / 2)) + (bolty))).ToString("0.0###");

                                    int tac = 1;


                                    // Holes 1 to count-1 follow, each one pitch further on. With 4
                                    // holes they fall at 90, 180 and 270 degrees. Hole 0 is
                                    // already on the start line.
                                    for (int ii = 1; ii < askewangle; ii++)
                                    {
                                        // With N 100, increment 10 and 4 holes, circlepointer is
                                        // 110 and tac runs from 1 to 3, giving N120, N130 and
                                        // N140. On a circle of diameter 2 at centre (0,0) starting
                                        // at angle 0, N120 is X0.0 Y1.0 and N130 is X-1.0 Y0.0,
                                        // with two spaces before Y.
                                        circlelines = circlelines + "N" + (circlepointer + (tac++) * this.increment) + " X" + (System.Convert.ToDecimal(boltx) + System.Convert.ToDecimal(Math.Cos(angle * (ii) + zangel) * tempo)).ToString("0.0###")
                                                + "  Y" + (System.Convert.ToDecimal(bolty) + System.Convert.ToDecimal(Math.Sin(angle * (ii) + zangel) * tempo)).ToString("0.0###");

                                        circlelines += "\r\n";

                                    }


                                    // N is built again from zoop for the first-hole line. The
                                    // cycle line follows as sircle, and the extra holes come after
                                    // it.
                                    N = "N" + zoop;
                                    this.NtextBox.Text = zoop.ToString();
                                    // The R word is the rapidz value of this line; Q only with a peck.
                                    String last = N + " X" + resultcirclestart
                                                 + "  Y" + resulty + "\r\n" + "N" + sircle + " " + boltstring + " " + return2 + " F" + property + " Z" + start.ToString("0.0###")
                                                  + " R" + zrapid.ToString("0.0###") + (segmentk == "" ? "" : " Q" + felty.ToString("0.0###")) + "\r\n" + circlelines;

                                    // Moves the counter past all blocks written here: zoop +
                                    // increment + increment × count. That is 100 + 10 + 40 = 150
                                    // for the example above.
                                    this.NtextBox.Text = (zoop + this.increment + this.increment * askewangle).ToString();
                                    richTextBox1.AppendText(last);
                                    richTextBox1.ScrollToCaret();
                                }

                                // Hole row: the # count gives the number of holes, X and Y the
                                // first hole, lower x and y the step between holes, lower z the R
                                // plane, Z the depth, k the peck Q value and F the feed.
                                if (holepattern == true)
                                {
                                    gcodes = segmentg;
                                    // The # value must parse as an integer. "3.0" or an empty
                                    // stored value makes int.Parse throw, which ends the run.
                                    holes = int.Parse(segmentnumber);
                                    xstart = double.Parse(segmentX);
                                    ystart = double.Parse(segmentY);
                                    zrapid = double.Parse(segmentz);
                                    zdep = double.Parse(segmentZ);
                                    // zfeed holds the F value here. The engrave start line uses
                                    // the same field for its Z depth.
                                    zfeed = double.Parse(segmentF);
                                    // Peck comes from k only when this line has a k. The bolt
                                    // pattern, by contrast, uses any stored k text.
                                    pck = lowerK > -1 ? double.Parse(segmentk) : 0;
                                    peckstring = lowerK > -1 ? " Q" + pck.ToString("0.0###") : "";



                                    // A single hole writes a G00 positioning line and one cycle
                                    // line, then moves the counter two increments on. From 100
                                    // this gives 100 and 110, and the next number is 120.
                                    if (holes == 1)
                                    {
                                        this.textBox7.Text += " started 1 hole";
                                        String return2 = G98code;
                                        string property = zfeed.ToString("0.0###");


                                        this.increment = int.Parse(this.incrementtextBox.Text);
                                        change = int.Parse(this.NtextBox.Text);
                                        this.NtextBox.Text = (this.increment + change).ToString();
                                        String N = "N" + change.ToString();
                                        // F is formatted with "0.0###" here, so a feed of 10
                                        // prints as F10.0.
                                        String nextline = N + " G00 X" + xstart.ToString("0.0###") + " Y" + ystart.ToString("0.0###") + "\r\nN"
                                               + (change + this.increment) + " " + gcodes + " " + return2 + " Z" + zdep.ToString("0.0###") + " R" + zrapid.ToString("0.0###") + peckstring + " F" + property + "\r\n";
                                        // This replaces the one-step value set just above, before
                                        // anything reads the box.
                                        this.NtextBox.Text = (change + this.increment + this.increment).ToString();
                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();

                                    }

                                    // A count below 1 matches neither branch. The inputs above are
                                    // still parsed, but nothing is written and the counter stays
                                    // as it was.
                                    if (holes > 1)
                                    {
                                        this.textBox7.Text += " started holes>1";
                                        // A step left out of the line (lower x or y) is 0.
                                        incrementamountx = lowerX > -1 ? double.Parse(segmentx) : 0;
                                        incrementamounty = lowerY > -1 ? double.Parse(segmenty) : 0;
                                        this.textBox7.Text += " past inc x&y";
                                        this.textBox7.Text += " started holesss";

                                        this.increment = int.Parse(this.incrementtextBox.Text);
                                        change = int.Parse(this.NtextBox.Text);
                                        String N = "N" + change.ToString();
                                        // Reserves numbers for the positioning line, the cycle
                                        // line and holes-1 more lines. With 3 holes, increment 10
                                        // and start 100, the lines are 100, 110, 120 and 130, and
                                        // the next number is 140.
                                        this.NtextBox.Text = (this.increment * (holes + 1) + change).ToString();
                                        String return2 = G98code;

                                        // i runs from 1 to holes minus 1. Hole i is numbered
                                        // change plus (i + 1) increments, one step past the cycle
                                        // line.
                                        for (int i = 1; i < holes; i++)
                                        {


                                            // Which words appear depends on which step is
                                            // non-zero. If both steps are zero, no extra hole
                                            // lines are written.
                                            if (incrementamounty == 0 && incrementamountx != 0)
                                            {

                                                // Only the X step is non-zero here. With X start 1.0
                                                // and step 0.5, hole i = 1 writes "X1.5", numbered
                                                // change plus two increments.
                                                this.holestring = this.holestring + "N" + (change + (this.increment * (i + 1))) + " X" + (xstart + incrementamountx * i).ToString("0.0###") + "\r\n";


                                            }

                                            if (incrementamounty != 0 && incrementamountx == 0)
                                            {


                                                this.holestring = this.holestring + "N" + (change + (this.increment * (i + 1))) + " Y" + (ystart + incrementamounty * i).ToString("0.0###") + "\r\n";


                                            }

                                            if (incrementamounty != 0 && incrementamountx != 0)
                                            {

                                                // Hole i sits i steps from the first. With X start
                                                // 1.0, step 0.5 and i = 2, the hole is at X2.0.
                                                this.holestring = this.holestring + "N" + (change + (this.increment * (i + 1))) + " X" + (xstart + incrementamountx * i).ToString("0.0###") +
                                                  " Y" + (ystart + incrementamounty * i).ToString("0.0###") + "\r\n";


                                            }
                                        }

                                        // With N 100, increment 10, 3 holes, X1.0 Y2.0 and X step
                                        // 0.5, the text is "N100 G00 X1.0 Y2.0", then the cycle
                                        // line as N110, then "N120 X1.5" and "N130 X2.0". F is
                                        // added with double's default ToString, so a feed of 10
                                        // prints as F10.
                                        String nextline = N + " G00 X" + xstart.ToString("0.0###") + " Y" + ystart.ToString("0.0###")



                                        + "\r\nN" + (this.increment + change) + " " + gcodes + " " + return2 + " Z" + zdep.ToString("0.0###") + " R" + zrapid.ToString("0.0###") + peckstring + " F"
                                        + zfeed + "\r\n"
                                        + holestring;

                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();
                                        this.textBox7.Text += " exit";


                                        // holestring is a field, so it is cleared after use to
                                        // keep these lines out of the next pattern.
                                        this.holestring = "";

                                    }


                                    // peckstring is a field and is reset after each pattern line.
                                    peckstring = "";

                                }



                                if (circle == true)
                                {

                                    try
                                    {
                                        // Direction and side are read from fixed character
                                        // positions in the circle command line: lower w or upper C
                                        // at index 7, and lower u or upper N at index 9. The
                                        // chosen values stay in their fields for later circle
                                        // lines that do not set them.
                                        if (
                                            lowerW == 7)
                                        {

                                            // Lower w and capital C cannot both sit at index 7, so
                                            // each line chooses at most one direction. Likewise,
                                            // each line chooses at most one side at index 9.
                                            cworccw = "cw";

                                            this.textBox7.Text = this.textBox7.Text + " cworcc" + cworccw;

                                        }


                                        if (upperC == 7)
                                        {
                                            cworccw = "ccw";
                                            this.textBox7.Text = this.textBox7.Text + " cworcc" + cworccw;

                                        }


                                        if (
                                                lowerU == 9)
                                        {
                                            inorout = "out";
                                            this.textBox7.Text = this.textBox7.Text + " TF" + inorout;


                                        }
                                        if (upperN == 9)
                                        {

                                            inorout = "in";
                                            this.textBox7.Text = this.textBox7.Text + " TF" + inorout;


                                        }


                                        // rotate starts as the sweep from '#' and is replaced by
                                        // the end angle in the direction branches. startangle2
                                        // comes from '<'. All these values must parse, or the
                                        // circle catch shows its message and no circle is written.
                                        startangle2 = double.Parse(segmentangle);
                                        rotate = double.Parse(segmentnumber);
                                        xcenter2 = double.Parse(segmentX);
                                        ycenter2 = double.Parse(segmentY);
                                        // m is the tool diameter, R the part radius, < the start
                                        // angle, # the sweep in degrees, X and Y the centre and F
                                        // the feed.
                                        tooldiam = double.Parse(segmentm);
                                        partradius = double.Parse(segmentr);
                                        feed2 = double.Parse(segmentF);

                                        double tooldiamrad = tooldiam / 2;

                                        xFinish = double.Parse(segmentX);
                                        double xTemp = xFinish;

                                        yFinish = double.Parse(segmentY);
                                        double yTemp = yFinish;

                                        string resultxFinish = xTemp.ToString();
                                        string resultyFinish = yTemp.ToString();
                                        string resultxcenter2 = xcenter2.ToString("0.0###");
                                        string resultyjvalue = jValue.ToString("0.0###");

                                        // The tool centre runs half a tool diameter inside or
                                        // outside the part radius. With part radius 2 and tool
                                        // diameter 0.5, it runs at 1.75 inside and 2.25 outside.
                                        if (inorout == "in")
                                        {
                                            toolpathradius = partradius - tooldiamrad;
                                        }


                                        // this is for establishing the tool path radius in the outward direction of the partradius//////////////
                                        if (inorout == "out")
                                        {
                                            // If inorout holds neither "in" nor "out",
                                            // toolpathradius keeps the value from the previous
                                            // circle.
                                            toolpathradius = partradius + tooldiamrad;
                                        }

                                        // subcalc is the start angle in radians, and both
                                        // direction branches use it to place the start point.
                                        double subcalc = ((0.017453292519943295) * (startangle2));


                                        /// this is for ccw motion of the partradius ////////////////////
                                        if (cworccw == "ccw")
                                        {
                                            // G03 is used for counter-clockwise, and this branch
                                            // stores its start point in xStart and yStart.
                                            circlePage = " G03";
                                            // The start point is on the tool path at the start
                                            // angle. With centre (0,0), radius 1.75 and angle 0,
                                            // it is X1.75 Y0.0.
                                            xStart = Math.Cos(subcalc) * (toolpathradius) + xcenter2;
                                            yStart = Math.Sin(subcalc) * (toolpathradius) + ycenter2;
                                            resultXStart = xStart.ToString("0.0###");
                                            resultYStart = yStart.ToString("0.0###");




                                            iValue = xcenter2 - xStart;
                                            jValue = ycenter2 - yStart;

                                            // Counter-clockwise adds the sweep to the start angle.
                                            // Results above 360 wrap once, so 300 + 90 gives 30.
                                            rotate = startangle2 + rotate;

                                            // A full sweep of 360 from 0 gives 360, which is not
                                            // wrapped. cos and sin treat it like 0, so the end
                                            // point lands back on the start point. Sweeps past a
                                            // second turn are wrapped only once, but the periodic
                                            // trig results still place the end point correctly.
                                            if (rotate > 360)
                                            {
                                                rotate = rotate - 360;
                                            }

                                            // From start 0 with radius 1.75 and sweep 90, the end
                                            // angle is 90. X comes out near 1e-16 and prints as
                                            // 0.0, and Y is 1.75.
                                            double calc = ((0.017453292519943295) * rotate);
                                            double xCalc = (Math.Cos(calc)) * toolpathradius;
                                            double yCalc = (Math.Sin(calc)) * toolpathradius;
                                            yFinish = ycenter2 + yCalc;
                                            xFinish = xcenter2 + xCalc;


                                            resultxFinish = xFinish.ToString("0.0###");
                                            resultyFinish = yFinish.ToString("0.0###");

                                            resultxcenter2 = iValue.ToString("0.0###");
                                            resultyjvalue = jValue.ToString("0.0###");

                                        }


                                        //this if is for cw motion along the radius of the part///////////////
                                        if (cworccw == "cw")
                                        {
                                            // G02 is used for clockwise. This branch stores its
                                            // start point in xstart and ystart, the same fields
                                            // that the engrave and hole-pattern blocks fill.
                                            circlePage = " G02";
                                            xstart = Math.Cos(subcalc) * (toolpathradius) + xcenter2;
                                            ystart = Math.Sin(subcalc) * (toolpathradius) + ycenter2;
                                            resultXStart = xstart.ToString("0.0###");
                                            resultYStart = ystart.ToString("0.0###");


                                            iValue = xcenter2 - xstart;
                                            jValue = ycenter2 - ystart;

                                            // Clockwise subtracts the sweep. Results below 0 wrap
                                            // once, so 30 - 90 gives 300.
                                            rotate = startangle2 - rotate;

                                            // Start 0 with sweep 90 gives -90, which wraps to 270.
                                            // A full 360 gives -360, which wraps to 0, so the end
                                            // point again equals the start point.
                                            if (rotate < 0)
                                            {
                                                rotate = 360 + rotate;
                                            }

                                            double calc = ((0.017453292519943295) * rotate);
                                            double xCalc = (Math.Cos(calc)) * toolpathradius;
                                            double yCalc = (Math.Sin(calc)) * toolpathradius;
                                            yFinish = ycenter2 + yCalc;
                                            xFinish = xcenter2 + xCalc;

                                            resultxFinish = xFinish.ToString("0.0###");
                                            resultyFinish = yFinish.ToString("0.0###");


                                            resultxcenter2 = iValue.ToString("0.0###");
                                            resultyjvalue = jValue.ToString("0.0###");

                                        }

                                        this.increment = int.Parse(this.incrementtextBox.Text);

                                        change = int.Parse(this.NtextBox.Text);

                                        // N uses the box text, and k, the arc's number, is change
                                        // plus one increment. The lead-in line and the arc line
                                        // take two consecutive numbers.
                                        String N = "N" + this.NtextBox.Text;


                                        String k = "N" + (this.increment + change);




                                        // The lead-in is a G01 move to the start point at the
                                        // circle feed. For centre (0,0), radius 1.75, angle 0 and
                                        // F10 it is "N100 G01 X1.75 Y0.0 F10.0".
                                        circletext = N + " G01 X" + resultXStart + " Y" + resultYStart + " F" + feed2.ToString("0.0###") + "\r\n";


                                        // The arc line is numbered one increment after the lead-in
                                        // line, and the counter then moves two increments on.
                                        circletext = circletext + k + circlePage + " X" + resultxFinish + " Y" + resultyFinish + "  I" + resultxcenter2 + "  J" + resultyjvalue + " F" + feed2.ToString("0.0###") + "\r\n";

                                        richTextBox1.AppendText(circletext);
                                        richTextBox1.ScrollToCaret();

                                        // This replaces textBox7's text with the end angle and the
                                        // start angle, dropping the trace gathered so far.
                                        this.textBox7.Text = rotate.ToString() + "  SA" + startangle2;


                                        this.NtextBox.Text = (change + this.increment + this.increment).ToString();

                                    }

                                    catch
                                    {
                                        // Any parse failure inside the circle block is reported
                                        // here and does not stop the rest of the script.
                                        MessageBox.Show("You must enter a value");
                                    }
                                }


                                // program stays set after its line. A following line with no
                                // command is therefore also read from index 8 as a program number,
                                // and a failure there shows the message below while the run goes
                                // on.
                                if (program == true)
                                {
                                    try
                                    {
                                        // The parse only checks that the text after the
                                        // 8-character prefix (minus the final character) is a
                                        // number. The text is written as typed, as a ":" header
                                        // line followed by the number.
                                        int numbers = int.Parse((xy.Substring(8, (xy.Length - 9))));

                                        // "program#1234\r" gives "1234", which is written as
                                        // ":1234" on one line and "1234" on the next.
                                        String shownumber = xy.Substring(8, (xy.Length - 9));
                                        String pv = ":" + shownumber + "\r\n" + shownumber + "\r\n";
                                        richTextBox1.AppendText(pv);
                                        richTextBox1.ScrollToCaret();
                                    }
                                    catch (System.Exception eee)
                                    {
                                        // This catch covers only the program block. A bad number,
                                        // or a line too short to cut at index 8, shows this
                                        // message, and the loop moves on to the next line.
                                        MessageBox.Show("Program number was incorrect format:" + eee.Message);
                                    }


                                }


                                if (MorGcode == true)
                                {

                                    change = int.Parse(this.NtextBox.Text);

                                    String N = "N" + this.NtextBox.Text;


                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    // Drops the 8-character prefix and the final character. The
                                    // rest is appended directly after N with no separating space,
                                    // so the script text has to supply its own leading space.
                                    string G = xy.Substring(8, (xy.Length - 9));

                                    // "MorGcode G80\r" leaves " G80", so the block is "N100 G80".
                                    // Without that space the result would be "N100G80".
                                    String nextline = N + G + "\r\n";

                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();
                                    MorGcode = false;
                                }



                                if (tool == true)
                                {
                                    change = int.Parse(this.NtextBox.Text);

                                    String N = "N" + this.NtextBox.Text;
                                    this.NtextBox.Text = (this.increment + change).ToString();


                                    // Drops the four-character prefix and the final character,
                                    // leaving the tool number that follows T.
                                    string G = xy.Substring(4, (xy.Length - 5));
                                    // "tool5\r" leaves "5", which is written as "N100 T5".
                                    // Anything between "tool" and the number, such as a space, is
                                    // kept after the T.
                                    String nextline = N + " T" + G + "\r\n";

                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();
                                    tool = false;
                                }

                                if (stop == true)
                                {

                                    change = int.Parse(this.NtextBox.Text);

                                    String N = "N" + this.NtextBox.Text;

                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    // With the counter at 120 the block is "N120 M00". The flag is
                                    // cleared, so the next line does not repeat it.
                                    String nextline = N + " M00" + "\r\n";

                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();
                                    stop = false;
                                }
                                if (opstop == true)
                                {
                                    change = int.Parse(this.NtextBox.Text);

                                    String N = "N" + this.NtextBox.Text;
                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    // Works the same way as stop but writes M01, for example "N130
                                    // M01".
                                    String nextline = N + " M01" + "\r\n";

                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();
                                    opstop = false;
                                }

                                if (starttool == true)
                                {

                                    change = int.Parse(this.NtextBox.Text);

                                    String N = "N" + this.NtextBox.Text;


                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    // Drops the 9-character prefix and the final character. The
                                    // rest is written as the block body.
                                    string p = xy.Substring(9, (xy.Length - 10));
                                    // The text after "starttool" is written after N and a single
                                    // space, so text that already begins with a space ends up with
                                    // two.
                                    String nextline = N + " " + p + "\r\n";

                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();
                                    starttool = false;
                                }


                                if (endcode == true)
                                {

                                    // The end code comes from the processor file. Without it,
                                    // nothing is written and no N number is used.
                                    if (endcodes == "")
                                    {
                                        MessageBox.Show("Must choose processor");
                                    }
                                    if (endcodes != "")
                                    {
                                        change = int.Parse(this.NtextBox.Text);

                                        String N = "N" + this.NtextBox.Text;


                                        this.NtextBox.Text = (this.increment + change).ToString();

                                        string p = xy.Substring(6, (xy.Length - 7));
                                        // The block body is endcodes alone, whatever follows
                                        // "endcode" on the script line.
                                        String nextline = N + " " + endcodes  + "\r\n";

                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();
                                        endcode = false;
                                    }
                                }
                                if (description == true)
                                {

                                    // The description is written without an N number and does not
                                    // advance the counter. The 11-character prefix and the final
                                    // character are dropped.
                                    Description = xy.Substring(11, (xy.Length - 12));
                                    // "description(top)\r" drops "description" and the '\r' and
                                    // writes "(top)" as a line of its own.
                                    String nextline = Description + "\r\n";

                                    richTextBox1.AppendText(nextline);
                                    richTextBox1.ScrollToCaret();
                                    description = false;
                                }



                                // The axis is the letter at index 0. "Xhome" has X0 h1 o2 m3 e4
                                // and writes a G28 return in X. An N number is used even when no
                                // axis letter matches.
                                if (home == true)
                                {
                                    change = int.Parse(this.NtextBox.Text);

                                    String N = "N" + this.NtextBox.Text;

                                    this.NtextBox.Text = (this.increment + change).ToString();

                                    // Each branch needs a different letter at index 0, so at most
                                    // one of them runs. home is cleared only inside a branch, so
                                    // with any other first character the flag stays set for the
                                    // next line.
                                    if (upperX == 0)
                                    {
                                        // "Xhome" with the counter at 100 writes "N100 G00 G28 G91
                                        // X0.0".
                                        String nextline = N + " G00 G28 G91 X0.0" + "\r\n";

                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();
                                        home = false;
                                    }
                                    if (upperY == 0)
                                    {
                                        String nextline = N + " G00 G28 G91 Y0.0" + "\r\n";

                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();
                                        home = false;
                                    }
                                    if (upperZ == 0)
                                    {
                                        String nextline = N + " G00 G28 G91 Z0.0" + "\r\n";

                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();
                                        home = false;
                                    }
                                    if (upperW == 0)
                                    {
                                        String nextline = N + " G00 G28 G91 W0.0" + "\r\n";

                                        richTextBox1.AppendText(nextline);
                                        richTextBox1.ScrollToCaret();
                                        home = false;
                                    }

                                }
                            }

                        }
                        catch (Exception eee)
                        {


                            // The single outer catch means a failure on any line, such as a
                            // missing value or a bad number, stops all later lines. Blocks already
                            // appended stay in the output.
                            MessageBox.Show("Failed to output:" + eee.Message);

                        }


                    }


                }

        }
    }
}
