/*
 * Turns a line-by-line script from textBox6 into a numbered G-code program in richTextBox1 each
 * time the make-program button is clicked. Each script line is first tested for a keyword by where
 * certain letters first occur; a match sets one mode flag on the form and clears the others, and
 * then the same line's address words (X, W, Y, Z, F, D, G, H and others) are scanned out into form
 * fields. The flags then decide which blocks are appended. Block numbers are read from NtextBox
 * and written back advanced by the increment, so numbering carries on across clicks. Rapid and
 * feed moves stay in force over the coordinate lines that follow, while the engrave, bolt pattern,
 * hole pattern and circle modes gather values over several lines and write their blocks on a
 * closing line. The offset, endcodes and G98code fields, which this method only reads, supply
 * parts of some blocks.
 */
using System;
using System.Windows.Forms;


namespace CNCCodeShooter3_751
{
    public partial class latheprocesser : System.Windows.Forms.Form
    {
        
         /// <summary>
         /// Runs the whole conversion in one pass over the script. An exception the inner handlers
         /// do not catch, for example from int.Parse on the N box or from double.Parse on a pattern
         /// value, ends the run at the outer catch with a single message.
         /// </summary>
         private void makeprogrambutton_Click(object sender, EventArgs e)
        {
         // codetextBox only gates the run; its text is not read anywhere else in this method.
         if (codetextBox.Text == "")
        {
        
            MessageBox.Show("Youmust choose processor file");
        }
        
        
        if (codetextBox.Text != "")
        {
            try
            {
                // The output editor is cleared, so each click rebuilds the program from the first
                // script line. Every block steps N by the increment box.
                richTextBox1.Text = "";
                // The increment is parsed once here, and the engrave, bolt, hole and circle
                // outputs parse it again before use. If int.Parse rejects the box, the error goes
                // to the outer catch before any script line is read.
                increment = int.Parse(incrementtextBox.Text);
                

                    // hoffset is declared outside the line loop. An H word read on one offset line
                    // therefore stays in place for a later offset line in the same click that has
                    // none.
                    string hoffset = "";
                    // Each of these holds the single character that a scan loop below is peeking
                    // at. They are scratch values and carry no meaning from one line to the next.
                    string achar = "";
                    string rchar = "";
                    string schar = "";

                    string dchar = "";
                    string gchar = "";
                    string fchar = "";
                    string hchar = "";
                    string wchar = "";
                    string xchar = "";
                    string ychar = "";
                    string zchar = "";


                    // Every line is first made to end in "\r\n" (Return typed into the box gives "\n" alone
                    // under Mono), so splitting on '\n' leaves a '\r' at the end of each line. That is why
                    // the keyword parsers below take Substring(k, Length - k - 1): it drops one
                    // trailing character. For a 12-character line, Substring(8, 3) keeps
                    // characters 8 to 10 and leaves out character 11.
                    char[] delim1 = new char[] { '\n' };
                    line = "";




                    // A last line without a Return gets one, so it is read as the others are.
                    lines = (textBox6.Text.EndsWith("\n") || textBox6.Text == "" ? textBox6.Text : textBox6.Text + "\n").Replace("\r\n", "\n").Replace("\n", "\r\n").Split(delim1);





                    // The last element of the split is never read: it is the empty text after the
                    // final newline.
                    for (int linenum = 0; linenum < lines.Length - 1; linenum++)
                    {



                        // axismove collects only this line's X, W, Y, Z and F words. Resetting it
                        // here keeps an earlier line's coordinates out of the G00 and G01 blocks.
                        axismove = "";


                        line = lines[linenum];

                        string linestring = lines[linenum];


                        // The line is shown in currentlinetextBox and then read back from it as
                        // xy. Every keyword test, scan and Substring below works on xy.
                        currentlinetextBox.Text = linestring;


                        xy = currentlinetextBox.Text;
                        // Each index is the first position of that character in the line, or -1
                        // when it is absent. The keyword tests rely on first positions: tsmall ==
                        // 0 && lsmall == 3 passes only when no 'l' comes before index 3, and
                        // letters after the tested positions can be anything.
                        int star = xy.IndexOf('*');
                        int linefeed = xy.IndexOf('|');
                        int pound = xy.IndexOf('#');
                        int two = xy.IndexOf('2');
                        int four = xy.IndexOf('4');
                        int acap = xy.IndexOf('A');
                        int asmall = xy.IndexOf('a');
                        int bcap = xy.IndexOf('B');
                        int bsmall = xy.IndexOf('b');
                        int csmall = xy.IndexOf('c');
                        int dcap = xy.IndexOf('D');
                        int dsmall = xy.IndexOf('d');
                        int esmall = xy.IndexOf('e');
                        int fcap = xy.IndexOf('F');
                        int fsmall = xy.IndexOf('f');
                        int scap = xy.IndexOf('S');
                        int ocap = xy.IndexOf('O');
                        int osmall = xy.IndexOf('o');
                        int gsmall = xy.IndexOf('g');
                        int gcap = xy.IndexOf('G');
                        int hsmall = xy.IndexOf('h');
                        int hcap = xy.IndexOf('H');
                        int icap = xy.IndexOf('I');
                        int ismall = xy.IndexOf('i');
                        int ksmall = xy.IndexOf('k');
                        int lcap = xy.IndexOf('L');
                        int lsmall = xy.IndexOf('l');
                        int msmall = xy.IndexOf('m');
                        int mcap = xy.IndexOf('M');
                        int ncap = xy.IndexOf('N');
                        int nsmall = xy.IndexOf('n');
                        int psmall = xy.IndexOf('p');
                        int pcap = xy.IndexOf('P');
                        int qsmall = xy.IndexOf('q');
                        int rcap = xy.IndexOf('R');
                        int rsmall = xy.IndexOf('r');
                        int ssmall = xy.IndexOf('s');
                        int tsmall = xy.IndexOf('t');
                        int tcap = xy.IndexOf('T');
                        int usmall = xy.IndexOf('u');
                        int vsmall = xy.IndexOf('v');
                        int wcap = xy.IndexOf('W');
                        int wsmall = xy.IndexOf('w');
                        int xsmall = xy.IndexOf('x');
                        int xcap = xy.IndexOf('X');
                        int ysmall = xy.IndexOf('y');
                        int ycap = xy.IndexOf('Y');
                        int zsmall = xy.IndexOf('z');
                        int zcap = xy.IndexOf('Z');


                        // A blank line clears every mode flag. This is the only place that ends
                        // the multi-line modes (hole pattern, bolt pattern, circle, engrave),
                        // because their parameter lines match no keyword and so leave the flag
                        // set. A line holding only the "\r" left by the split counts as blank too.
                        if (xy == "" || xy == "\r\n" || xy == "\n" || xy == "\r")
                        {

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





                        // Each keyword block sets its own flag and clears the others it lists. The
                        // blocks run in order, so on a line that passes two tests the later
                        // block's settings are what remain. A line starting "Absolute" passes this
                        // test: A at 0, b at 1, s at 2 and the first e at 7.
                        if (acap == 0 && bsmall == 1 && ssmall == 2 && esmall == 7)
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









                        // Passes when h, o, m, e sit at 1 to 4, so exactly one character comes
                        // before them, as in "Xhome" or "Zhome". The home output reads that first
                        // character to choose the axis.
                        if (hsmall == 1 && osmall == 2 && msmall == 3 && esmall == 4)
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





                        // "cuttercomp" passes: u at 1, the first e at 4, r at 5 and p at 9. The G
                        // and D words on the same line are read by the scans below and written by
                        // the cuttercomp output.
                        if (usmall == 1 && esmall == 4 && rsmall == 5 && psmall == 9)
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



                        // "offset" passes: o at 0, s at 3, e at 4, t at 5. Setting offsets here is
                        // what lets the H scan further down run on this same line, because that
                        // scan checks the flag.
                        if (osmall == 0 && ssmall == 3 && esmall == 4 && tsmall == 5)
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






                        // Only t at 0 and the first l at 3 are tested, so "tool" followed directly
                        // by the tool number passes. The number is taken from index 4 on.
                        if (tsmall == 0 && lsmall == 3)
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






                        // "rapid" passes. The flag is not cleared after its block is written, so
                        // each following line that matches no keyword gives another G00 block
                        // built from its own coordinates.
                        if (rsmall == 0 && asmall == 1 && psmall == 2 && ismall == 3 && dsmall == 4)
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



                        // "feed" passes, with f at 0 and the first d at 3. As with rapid, the mode
                        // carries over to later coordinate lines until another keyword or a blank
                        // line.
                        if (fsmall == 0 && dsmall == 3)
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








                        // "program#" passes, with the '#' at 7. The program number is read from
                        // index 8.
                        if (psmall == 0 && rsmall == 1 && osmall == 2 && gsmall == 3 && pound == 7)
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





                        // "description" passes, with its first n at 10. The text from index 11 on
                        // is copied out as it stands.
                        if (dsmall == 0 && esmall == 1 && ssmall == 2 && csmall == 3 && rsmall == 4 && nsmall == 10)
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


                        // "starttool" passes: s at 0, a at 2, r at 3, l at 8. The text from index
                        // 9 on becomes the block body.
                        if (ssmall == 0 && asmall == 2 && rsmall == 3 && lsmall == 8)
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






                        // "endcode" passes on n, d, c, o at 1 to 4. The character at 0 is not
                        // tested.
                        if (nsmall == 1 && dsmall == 2 && csmall == 3 && osmall == 4)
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





                        // Passes when p, t, i sit at 1 to 3 and the first s is at 6. The block it
                        // gives is M01.
                        if (psmall == 1 && tsmall == 2 && ismall == 3 && ssmall == 6)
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








                        // "stop" passes on s, t, o, p at 0 to 3 and gives an M00 block.
                        if (ssmall == 0 && tsmall == 1 && osmall == 2 && psmall == 3)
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




                        // "axis4" passes, including the digit '4' at 4. Whatever follows from
                        // index 5 is written out as the block body.
                        if (asmall == 0 && xsmall == 1 && ismall == 2 && ssmall == 3 && four == 4)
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







                        // "MorGcode" passes: M at 0, o at 1, r at 2, G at 3, first e at 7. Because
                        // such a line holds a 'G', the G scan below also runs on it and overwrites
                        // segmentg.
                        if (mcap == 0 && osmall == 1 && rsmall == 2 && gcap == 3 && esmall == 7)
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








                        // "engrave" passes on n, g, r, a, v at 1 to 5. The flag stays on over the
                        // parameter lines that follow, and the engrave output reads them one by
                        // one.
                        if (nsmall == 1 && gsmall == 2 && rsmall == 3 && asmall == 4 && vsmall == 5)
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
                            stock = false;
                            boltpattern = false;

                        }





                        // "endengrave" passes: first d at 2, then g, r, a, v at 5 to 8. It clears
                        // engrave, so none of the engrave output runs on this line.
                        if (dsmall == 2 && gsmall == 5 && rsmall == 6 && asmall == 7 && vsmall == 8)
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






                        // "circle" passes: i at 1, r at 2, l at 4, e at 5. The circle values are
                        // then given on separate lines, and the arc is written on the exit line.
                        if (ismall == 1 && rsmall == 2 && lsmall == 4 && esmall == 5)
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
                            tool = false;
                            engrave = false;
                            stock = false;
                            boltpattern = false;


                        }





                        // Passes on b, o, l at 0 to 2, p at 4 and the first n at 5. The parameter
                        // lines that follow are read by the bolt pattern output until its exit
                        // line.
                        if (bsmall == 0 && osmall == 1 && lsmall == 2 && psmall == 4 && nsmall == 5)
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
                            description = false;
                            program = false;
                            feed = false;
                            rapid = false;
                            tool = false;
                            engrave = false;
                            stock = false;
                            boltpattern = true;


                        }






                        // Passes on d, r, i, l at 0 to 3 and the first m at 5. The hole pattern
                        // parameter lines follow, and the pattern is written on an exit line.
                        if (dsmall == 0 && rsmall == 1 && ismall == 2 && lsmall == 3 && msmall == 5)
                        {
                            blankline = false;

                            holepattern = true;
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



						// ts only counts loop passes. Every scan below runs line.Length times,
						// more than the longest number needs. Once the peeked character is not
						// part of a number, the end index stops moving and the remaining passes
						// repeat the same peek.
						int ts = 0;


                        // The A, R and S scans start at the letter itself, take digits, '.' and
                        // '-' one at a time, and then trim the letter off. For "A12.5" followed by
                        // '\r' with A at 0: the end index moves from 0 to 4, the peek at 5 finds
                        // '\r' and stops it, and segmenta becomes "A12.5" trimmed to "12.5".
                        int aend = acap;
                        if (xy.IndexOf("A") > -1)
                        {
                            ts = 0;



                            for (ts = 0; ts < line.Length; ts++)
                            {



                                achar = xy.Substring(aend + 1, 1); // contains number. takes in first char after string

                                if (achar == "1" || achar == "2" || achar == "3" || achar == "4" || achar == "5" || achar == "6" || achar == "7" || achar == "8" || achar == "9" || achar == "0" || achar == "." || achar == "-")
                                {
                                    aend = aend + 1;
                                }
                                segmenta = xy.Substring(acap, (aend + 1) - acap);
                                segmenta = segmenta.Trim(new Char[] { 'A' });

                            }
                        }
                        // The D and G scans start one past the letter and peek one further. The
                        // character right after the letter is therefore kept without a check, only
                        // digits extend the word, and the letter stays in the segment. For "D12"
                        // with D at 0: dend starts at 1, the peek at 2 finds '2' and moves it to
                        // 2, the '\r' at 3 stops it, and segmentd is "D12".
                        int dend = dcap + 1;
                        if (xy.IndexOf("D") > -1)
                        {
                            ts = 0;



                            
                            for (ts = 0; ts < line.Length; ts++)
                            {



                                dchar = xy.Substring(dend + 1, 1);
                                if (dchar == "1" || dchar == "2" || dchar == "3" || dchar == "4" || dchar == "5" || dchar == "6" || dchar == "7" || dchar == "8" || dchar == "9" || dchar == "0")
                                {
                                    dend = dend + 1;
                                }
                                segmentd = xy.Substring(dcap, (dend + 1) - dcap);

                            }
                        }
                        // segmentg and segmentd are kept on the form and are only set here. A
                        // cuttercomp line without a G or D word therefore writes the value left by
                        // an earlier line.
                        int gend = gcap + 1;
                        if (xy.IndexOf("G") > -1)
                        {
                            ts = 0;
                            
                            for (ts = 0; ts < line.Length; ts++)
                            {



                                gchar = xy.Substring(gend + 1, 1);
                                if (gchar == "1" || gchar == "2" || gchar == "3" || gchar == "4" || gchar == "5" || gchar == "6" || gchar == "7" || gchar == "8" || gchar == "9" || gchar == "0")
                                {
                                    gend = gend + 1;
                                }
                                segmentg = xy.Substring(gcap, (gend + 1) - gcap);

                            }
                        }
                        int hend = hcap;
                        // The H scan runs only while offsets is set, which the offset keyword test
                        // above has already done for this line. Only digits extend it and the 'H'
                        // is kept, so "H03" gives hoffset "H03".
                        if (xy.IndexOf("H") > -1 && offsets == true)
                        {
                            ts = 0;

                            for (ts = 0; ts < line.Length; ts++)
                            {

                                hchar = xy.Substring(hend + 1, 1);

                                if (hchar == "1" || hchar == "2" || hchar == "3" || hchar == "4" || hchar == "5" || hchar == "6" || hchar == "7" || hchar == "8" || hchar == "9" || hchar == "0")
                                {
                                    hend = hend + 1;
                                }

                                hoffset = xy.Substring(hcap, (hend + 1) - hcap);
                            }
                        }
                        int rend = rcap;
                        // This is the same numeric scan as for A, so segmentr ends up as the bare
                        // number with its 'R' trimmed off.
                        if (xy.IndexOf("R") > -1)
                        {
                            ts = 0;

                            for (ts = 0; ts < line.Length; ts++)
                            {

                                rchar = xy.Substring(rend + 1, 1); // contains number. takes in first char after string

                                if (rchar == "1" || rchar == "2" || rchar == "3" || rchar == "4" || rchar == "5" || rchar == "6" || rchar == "7" || rchar == "8" || rchar == "9" || rchar == "0" || rchar == "." || rchar == "-")
                                {
                                    rend = rend + 1;
                                }
                                segmentr = xy.Substring(rcap, (rend + 1) - rcap);
                                segmentr = segmentr.Trim(new Char[] { 'R' });

                            }
                        }
                        int send = scap;
                        if (xy.IndexOf("S") > -1)
                        {
                            ts = 0;

                            for (ts = 0; ts < line.Length; ts++)
                            {

                                schar = xy.Substring(send + 1, 1); // contains number. takes in first char after string

                                if (schar == "1" || schar == "2" || schar == "3" || schar == "4" || schar == "5" || schar == "6" || schar == "7" || schar == "8" || schar == "9" || schar == "0" || schar == "." || schar == "-")
                                {
                                    send = send + 1;
                                }
                                segments = xy.Substring(scap, (send + 1) - scap);
                                segments = segments.Trim(new Char[] { 'S' });

                            }
                        }
                        // The X word starts one past the letter, like D and G, but '.' and '-'
                        // also extend it. For "X1.5 Z-2": xend starts at 1, the peeks at 2 and 3
                        // move it to 3, the space at 4 stops it, and segmentx is "X1.5", which
                        // opens axismove.
                        int xend = xcap + 1;
                        if (xy.IndexOf("X") > -1)
                        {
                            ts = 0;

                            for (ts = 0; ts < line.Length; ts++)
                            {


                                xchar = xy.Substring(xend + 1, 1);
                                if (xchar == "1" || xchar == "2" || xchar == "3" || xchar == "4" || xchar == "5" || xchar == "6" || xchar == "7" || xchar == "8" || xchar == "9" || xchar == "0" || xchar == "." || xchar == "-")
                                {
                                    xend = xend + 1;
                                }
                                segmentx = xy.Substring(xcap, (xend + 1) - xcap);

                            }
                            // X goes in first with no leading space; W, Y and F are each added
                            // after a space.
                            axismove = axismove + segmentx;
                        }
                        // The W and Y scans start at the letter and check every character after
                        // it. "W-0.5" gives "W-0.5", and a 'W' with no number after it gives just
                        // "W".
                        int wend = wcap;
                        if (xy.IndexOf("W") > -1)
                        {
                            ts = 0;
                            
                            for (ts = 0; ts < line.Length; ts++)
                            {


                                wchar = xy.Substring(wend + 1, 1);
                                if (wchar == "1" || wchar == "2" || wchar == "3" || wchar == "4" || wchar == "5" || wchar == "6" || wchar == "7" || wchar == "8" || wchar == "9" || wchar == "0" || wchar == "." || wchar == "-")
                                {
                                    wend = wend + 1;
                                }
                                segmentw = xy.Substring(wcap, (wend + 1) - wcap);

                            }
                            axismove = axismove + " " + segmentw;
                        }
                        int yend = ycap;
                        if (xy.IndexOf("Y") > -1)
                        {
                            ts = 0;

                            for (ts = 0; ts < line.Length; ts++)
                            {

                                ychar = xy.Substring(yend + 1, 1);
                                if (ychar == "1" || ychar == "2" || ychar == "3" || ychar == "4" || ychar == "5" || ychar == "6" || ychar == "7" || ychar == "8" || ychar == "9" || ychar == "0" || ychar == "." || ychar == "-")
                                {
                                    yend = yend + 1;
                                }
                                segmenty = xy.Substring(ycap, (yend + 1) - ycap);
                            }
                            axismove = axismove + " " + segmenty;
                        }
                        // The Z scan starts one past the letter, peeks at zend itself and cuts
                        // zend - zcap characters, so every character after the Z is checked. In
                        // "X1.5 Z-2" with Z at 5, the peeks at 6 and 7 take '-' and '2', the '\r'
                        // at 8 stops the scan, and segmentz is "Z-2".
                        if (xy.IndexOf("Z") > -1)
                        {
                            int zend = zcap + 1;
                            ts = 0;

                            for (ts = 0; ts < line.Length; ts++)
                            {
                                zchar = xy.Substring(zend, 1);
                                if (zchar == "1" || zchar == "2" || zchar == "3" || zchar == "4" || zchar == "5" || zchar == "6" || zchar == "7" || zchar == "8" || zchar == "9" || zchar == "0" || zchar == "." || zchar == "-")
                                {
                                    zend = zend + 1;
                                }

                            }
                            segmentz = xy.Substring(zcap, zend - zcap);
                            axismove = axismove + segmentz; ;
                        }
                        // A '~' runs the same scan from the Z position, so only in a line that
                        // holds a Z.
                        if (xy.IndexOf("~") > -1 && zcap > -1)
                        {
                            int zend = zcap + 1;
                            ts = 0;

                            for (ts = 0; ts < line.Length; ts++)
                            {
                                zchar = xy.Substring(zend, 1);
                                if (zchar == "1" || zchar == "2" || zchar == "3" || zchar == "4" || zchar == "5" || zchar == "6" || zchar == "7" || zchar == "8" || zchar == "9" || zchar == "0" || zchar == "." || zchar == "-")
                                {
                                    zend = zend + 1;
                                }

                            }
                            segmentz = xy.Substring(zcap, zend - zcap);
                            axismove = axismove + segmentz; ;
                        }
                        // The F word checks each character after the letter, like W and Y, and it
                        // ends axismove. "X1.5 F0.2" therefore gives axismove "X1.5 F0.2".
                        int fend = fcap;
                        if (xy.IndexOf("F") > -1)
                        {
                            ts = 0;

                            for (ts = 0; ts < line.Length; ts++)
                            {

                                fchar = xy.Substring(fend + 1, 1);
                                if (fchar == "1" || fchar == "2" || fchar == "3" || fchar == "4" || fchar == "5" || fchar == "6" || fchar == "7" || fchar == "8" || fchar == "9" || fchar == "0" || fchar == "." || fchar == "-")
                                {
                                    fend = fend + 1;
                                }
                                segmentf = xy.Substring(fcap, (fend + 1) - fcap);

                            }
                            axismove = axismove + " " + segmentf;
                        }




                        // From here on, each flag that is set appends its blocks. A numbered block
                        // takes its N from NtextBox and writes back N plus the increment, so
                        // NtextBox holds the number for the next block. With NtextBox at 100 and
                        // an increment of 10, a rapid line is written as N100 and leaves 110.
                        int num = 0;
                        string N = "";
                        string txt = "";
                        string code = "";
                        // Written once per keyword line: the flag is cleared right after, so later
                        // lines do not repeat the G00 G90 block.
                        if (absolute == true)
                        {
                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();
                            txt = N + " G00 G90 \r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();
                            absolute = false;
                        }

                        // The keyword line itself gives a G00 block with whatever words it
                        // carries, so a bare keyword line gives "N.. G00 " with no words. Each
                        // following line that matches no keyword adds another G00 block with its
                        // own axismove.
                        if (rapid == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();
                            txt = N + " G00 " + axismove + "\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();

                        }
                        // Works like rapid but writes G01. The F word appears only when the line
                        // itself holds one.
                        if (feed == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();

                            txt = N + " G01 " + axismove + "\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();


                        }
                        // The offset field must hold text before a block is written. When it is
                        // empty, only the message shows and no block number is used.
                        if (offsets == true)
                        {
                            if (offset == "")
                            {
                                MessageBox.Show("You must choose a processor file");
                            }

                            if (offset != "")
                            {


                                // With hoffset "H1" and a line holding "Z5", the block is N, G00,
                                // the offset text, "H1" and "Z5", separated by spaces. When the
                                // line has no H, hoffset is the value from the last H read in this
                                // click.
                                num = int.Parse(NtextBox.Text);
                                N = "N" + NtextBox.Text;
                                NtextBox.Text = (increment + num).ToString();

                                // The Z word is written only when this line holds one.
                                txt = N + " G00 " + offset + " " + hoffset + " " + (zcap > -1 ? segmentz : "") + "\r\n";
                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();

                                offsets = false;
                            }
                        }


                        // cuttercomp is not cleared here. Following lines that match no keyword
                        // therefore also write this block with the stored G and D words.
                        if (cuttercomp == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();

                            txt = N + " G00 " + segmentg + " " + segmentd + "\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();

                        }


                        if (axis4 == true)
                        {

                            // The block body is the line from index 5 up to, but not including,
                            // its last character. The flag stays set, so a following line that
                            // matches no keyword is cut at index 5 the same way.
                            code = xy.Substring(5, xy.Length - 6);
                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();

                            txt = N + " " + code + "\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();
                            code = "";
                        }
                        // While engrave is set, each line is checked for one parameter by its
                        // leading letters, and the value is taken from a fixed index on. Each
                        // value found is also appended to textBox7 as a running record.
                        // double.Parse follows the current culture's decimal separator.
                        if (engrave == true)
                        {
                            if (asmall == 0 && tsmall == 1 && esmall == 2 && xsmall == 3)
                            {
                                // engraving keeps the text from index 5 as it stands. It is the
                                // string later handed to arialfont.
                                engraving = xy.Substring(5, xy.Length - 6);
                                textBox7.Text = textBox7.Text + " E=" + engraving;
                            }
                            if (ssmall == 0 && ismall == 1 && zsmall == 2 && esmall == 3)
                            {
                                // A value that double.Parse rejects throws to the outer catch and
                                // stops the whole run, not just this engraving.
                                lettersize = double.Parse(xy.Substring(4, xy.Length - 5));
                                textBox7.Text = textBox7.Text + " LS" + lettersize.ToString();
                            }
                            // The start, rotate and Z parameter lines all take their value from
                            // index 6 on.
                            if (xsmall == 0 && ssmall == 1 && asmall == 3 && rsmall == 4)
                            {
                                xstart = double.Parse(xy.Substring(6, xy.Length - 7));
                                textBox7.Text = textBox7.Text + " XS" + xstart.ToString();
                            }
                            if (ysmall == 0 && ssmall == 1 && asmall == 3 && rsmall == 4)
                            {
                                ystart = double.Parse(xy.Substring(6, xy.Length - 7));
                                textBox7.Text = textBox7.Text + " YS" + ystart.ToString();
                            }
                            if (rsmall == 0 && osmall == 1 && asmall == 3 && esmall == 5)
                            {
                                rotate = double.Parse(xy.Substring(6, xy.Length - 7));
                                textBox7.Text = textBox7.Text + " R" + rotate.ToString();
                            }
                            if (zsmall == 0 && rsmall == 1 && asmall == 2 && psmall == 3 && dsmall == 5)
                            {
                                zrapid = double.Parse(xy.Substring(6, xy.Length - 7));
                                textBox7.Text = textBox7.Text + " ZR" + zrapid.ToString();
                            }
                            if (zsmall == 0 && dsmall == 1 && esmall == 2 && hsmall == 5)
                            {
                                zfeed = double.Parse(xy.Substring(6, xy.Length - 7));
                                textBox7.Text = textBox7.Text + " ZF" + zfeed.ToString();
                            }

                            // Only t at 0, f at 1 and the first d at 4 are tested here.
                            if (tsmall == 0 && fsmall == 1 && dsmall == 4)
                            {
                                textfeed = double.Parse(xy.Substring(6, xy.Length - 7));
                                textBox7.Text = textBox7.Text + " TF" + textfeed.ToString();
                            }
                            // The end-of-text line does the work. arialfont gets every collected
                            // value, and its _engraveit text is numbered line by line.
                            if (esmall == 0 && nsmall == 1 && dsmall == 2 && tsmall == 3)
                            {
                                endengrave = true;

                                // A value not given since the last engraving is either the 0.0 set
                                // by the reset below or whatever an earlier pattern or circle left
                                // in xstart, ystart, zrapid, zfeed or rotate. Those fields are
                                // also written by the bolt, hole and circle code.
                                arialfont font = new arialfont(engraving, zrapid, zfeed, textfeed, xstart, ystart, lettersize, rotate);
                                engravecode = font._engraveit;

                                string txt1 = engravecode;
                                int index = txt1.IndexOf('(');
                                char[] delim = new char[] { '\n' };
                                string engstr = "";
                                txt = "";
                                string storetxt = "";

                                // engravecode is split on '\n' only. The loop skips the last
                                // element, so any text after the final newline of engravecode is
                                // not written.
                                string[] farrayStrings = engravecode.Split(delim);

                                for (int engline = 0; engline < farrayStrings.Length - 1; engline++)
                                {
                                    storetxt = farrayStrings[engline];
                                    index = storetxt.IndexOf('(');

                                    // Lines holding '(' are copied without a number; every other
                                    // line gets the next N and advances NtextBox. For NtextBox
                                    // 100, increment 10 and engravecode "(TEXT)\nG00 X1\nG01
                                    // Z-1\n", the output is "(TEXT)", "N100 G00 X1" and "N110 G01
                                    // Z-1", and NtextBox ends at 120.
                                    if (index == -1)
                                    {

                                        increment = int.Parse(incrementtextBox.Text);

                                        num = int.Parse(NtextBox.Text);
                                        string N1 = "N" + num.ToString();
                                        NtextBox.Text = (increment + num).ToString();
                                        storetxt = N1 + " " + storetxt;
                                    }
                                    engstr = engstr + storetxt + "\r\n";
                                }

                                // The engraving is set off from the preceding blocks by a leading
                                // empty line.
                                txt = "\r\n" + engstr;

                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();

                                // The engraving values are reset so that the next engraving in the
                                // same run starts from empty text and zeros rather than this one's
                                // values. The engrave flag itself stays set until a blank line or
                                // another keyword.
                                engraving = "";
                                zrapid = 0.0;

                                zfeed = 0.0;
                                textfeed = 0.0;
                                xstart = 0.0;
                                ystart = 0.0;
                                lettersize = 0.0;
                                rotate = 0.0;

                            }



                        }

                        // Parameter lines are told apart by the characters at 6 and 7, so each
                        // carries a six-character prefix. Most values start at index 8; the G code
                        // and the hole count start at 9. Values go into form fields, so a value
                        // given for an earlier pattern is reused when a later pattern leaves it
                        // out.
                        if (boltpattern == true)
                        {
                            if (gsmall == 6 && csmall == 7)
                            {
                                gcodes = xy.Substring(9, xy.Length - 10);
                                textBox7.Text = textBox7.Text + " gcode=" + gcodes;
                            }
                            if (hsmall == 6 && ssmall == 8)
                            {
                                // The hole count goes through int.Parse, so a count written with a
                                // decimal point throws into the outer catch.
                                holes = int.Parse(xy.Substring(9, xy.Length - 10));
                                textBox7.Text = textBox7.Text + " h=" + holes.ToString();
                            }
                            // xcenter2 and ycenter2 are shared with the circle code, which reads
                            // and sets the same centre fields.
                            if (xsmall == 6 && csmall == 7)
                            {
                                xcenter2 = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " XS" + xcenter.ToString();
                            }
                            if (ysmall == 6 && csmall == 7)
                            {
                                ycenter2 = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " YS" + ycenter.ToString();
                            }
                            if (rsmall == 6 && two == 7)
                            {
                                rotate = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " R" + rotate.ToString();
                            }
                            // zrapid becomes the R word of the cycle line.
                            if (rsmall == 6 && zsmall == 7)
                            {
                                zrapid = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " ZR" + zrapid.ToString();
                            }
                            if (fcap == 6 && dsmall == 7)
                            {
                                zfeed = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " Feed" + zfeed.ToString();
                            }
                            // zdep becomes the Z word of the cycle line, and pck, read next,
                            // becomes its Q word.
                            if (dsmall == 6 && lcap == 7)
                            {
                                zdep = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " zdepth=" + zdep.ToString();
                            }
                            // Only a first k at 7 is tested here.
                            if (ksmall == 7)
                            {
                                pck = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " peck=" + pck.ToString();
                            }
                            if (ssmall == 6 && asmall == 7)
                            {
                                startangle2 = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " sa=" + startangle2.ToString();
                            }
                            if (csmall == 6 && dsmall == 7)
                            {
                                circlediam = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " circlediam=" + circlediam.ToString();
                            }
                            // Output happens on the exit line ('x' at 6, 'i' at 7): the first point
                            // on the bolt circle, the canned-cycle line, then the other holes.
                            if (xsmall == 6 && ismall == 7)
                            {
                                textBox7.Text = textBox7.Text + " exit";

                                string mor = "";
                                string feedo = zfeed.ToString("0.0###");
                                num = int.Parse(NtextBox.Text);
                                N = "N" + num.ToString();
                                string N1 = "";

                                double xcentre = xcenter2;
                                double ycentre = ycenter2;
                                string gcode = gcodes;

                                increment = int.Parse(incrementtextBox.Text);
                                // p is the number of the cycle line, one increment after the first
                                // point's number.
                                int p = int.Parse(NtextBox.Text) + increment;

                                double sa = startangle2;
                                double huge = circlediam;
                                double dcut = zdep;
                                double peck = pck;


                                // degtorad is pi over 180. The start angle is in degrees, with cos
                                // giving X and sin giving Y about the centre.
                                double degtorad = 0.017453292519943295;
                                double anglerad = degtorad * sa;
                                mor = G98code;
                                // The first hole is half the circle diameter away from the centre,
                                // at the start angle. For centre 0,0, diameter 50 and start angle
                                // 0, it is X25.0 Y0.0. The mor value in the cycle line comes from
                                // G98code.
                                string xpoint1 = Convert.ToDecimal(Math.Cos(anglerad) * (huge / 2) + xcentre).ToString("0.0###");
                                string ypoint1 = Convert.ToDecimal(Math.Sin(anglerad) * (huge / 2) + ycentre).ToString("0.0###");


                                N = "N" + num.ToString();
                                // The other holes follow the cycle line, evenly spaced round the
                                // circle, and the counter moves past the last of them.
                                for (int k = 1; k < holes; k++)
                                {
                                    // Hole k sits k times 360/holes degrees past the first hole.
                                    // With 4 holes on the circle above, k=1 gives X0.0 Y25.0 and
                                    // k=2 gives X-25.0 Y0.0.
                                    double a = anglerad + 2 * Math.PI * k / holes;
                                    N1 = N1 + "N" + (p + increment * k).ToString() + " X" + Convert.ToDecimal(Math.Cos(a) * (huge / 2) + xcentre).ToString("0.0###")
                                        + "  Y" + Convert.ToDecimal(Math.Sin(a) * (huge / 2) + ycentre).ToString("0.0###") + "\r\n";
                                }
                                // For N 100, increment 10 and 4 holes: the first point is N100,
                                // the cycle line N110, the other holes N120 to N140, and NtextBox
                                // becomes 110 + 40 = 150. Math.Max still moves the counter past
                                // the cycle line when holes is 0.
                                NtextBox.Text = (p + increment * Math.Max(holes, 1)).ToString();
                                // The cycle line carries gcode, mor, F, the Z depth, R and Q, in
                                // that order.
                                txt = N + " X" + xpoint1 + "  Y" + ypoint1 + "\r\nN" + p.ToString() + " " + gcode + " " + mor + " F" + feedo + " Z" + dcut.ToString() + " R" + zrapid.ToString("0.0###") + " Q" + peck.ToString() + "\r\n" + N1;

                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();
                            }
                        }

                        // This has the same layout as the bolt pattern but uses different letter
                        // pairs. Values are again kept in form fields from one pattern to the
                        // next.
                        if (holepattern == true)
                        {
                            if (gsmall == 6 && csmall == 7)
                            {
                                gcodes = xy.Substring(9, xy.Length - 10);
                                textBox7.Text = textBox7.Text + " gcode=" + gcodes;
                            }
                            if (hsmall == 6 && ssmall == 7)
                            {
                                holes = int.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " h=" + holes.ToString();
                            }

                            if (xsmall == 6 && ssmall == 7)
                            {
                                xstart = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " XS" + xstart.ToString();
                            }
                            if (ysmall == 6 && ssmall == 7)
                            {
                                ystart = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " YS" + ystart.ToString();
                            }
                            if (psmall == 6 && two == 7)
                            {
                                zrapid = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " Rapid" + zrapid.ToString();
                            }
                            if (zsmall == 6 && two == 7)
                            {
                                zdep = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " drilto" + zdep.ToString();
                            }
                            // IndexOf('d', 7) searches from index 7, so this test only needs index
                            // 7 to be 'd', whatever 'd' appears earlier. The other tests need the
                            // first occurrence to be at the position.
                            if (fcap == 6 && xy.IndexOf('d', 7) == 7)
                            {
                                zfeed = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " Feed" + zfeed.ToString();
                            }
                            if (psmall == 6 && ksmall == 7)
                            {
                                pck = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " peck=" + pck.ToString();
                                // peckstring holds the finished Q word. It is cleared at the exit
                                // line, so a pattern without a peck line writes no Q.
                                peckstring = " Q" + pck.ToString("0.0###");
                            }
                            if (ssmall == 6 && asmall == 7)
                            {
                                startangle2 = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " sa=" + startangle2.ToString();
                            }
                            if (nsmall == 6 && xsmall == 7)
                            {
                                incrementamountx = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " incrementx=" + incrementamountx.ToString();
                            }
                            if (nsmall == 6 && ysmall == 7)
                            {
                                incrementamounty = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " incrementy=" + incrementamounty.ToString();
                            }
                            // On the exit line, the pattern is written with the values gathered
                            // since its keyword line or kept from earlier patterns. With holes at
                            // 0 or less, neither branch writes anything.
                            if (esmall == 6 && tsmall == 7)
                            {



                                // For one hole, a G00 move to xstart and ystart is written as X
                                // and Z, followed by the cycle block. For N 100 and increment 10,
                                // the blocks are N100 and N110, and NtextBox ends at 120 because
                                // the second write to it replaces the first.
                                if (holes == 1)
                                {
                                    string mor = G98code;
                                    string feedo = zfeed.ToString("0.0###");

                                    increment = int.Parse(incrementtextBox.Text);
                                    num = int.Parse(NtextBox.Text);
                                    NtextBox.Text = (increment + num).ToString();
                                    N = "N" + num.ToString();


                                    txt = N + " G00 X" + xstart.ToString("0.0###") + " Z" + ystart.ToString("0.0###") + "\r\nN" + (num + increment).ToString() + " " + gcodes + " " + mor + " Z" + zdep.ToString("0.0###") + " R" + zrapid.ToString("0.0###") + peckstring + " F" + feedo + "\r\n";
                                    NtextBox.Text = (num + increment + increment).ToString();
                                    richTextBox1.AppendText(txt);
                                    richTextBox1.ScrollToCaret();
                                    textBox7.Text = textBox7.Text + " exit";

                                }
                                if (holes > 1)
                                {



                                    int thole = holes;
                                    increment = int.Parse(incrementtextBox.Text);
                                    num = int.Parse(NtextBox.Text);
                                    N = "N" + num.ToString();
                                    // For several holes, the first move is at num and the cycle at
                                    // num + increment. Hole g is at num + increment*(g + 1) for g
                                    // from 1 to holes - 1, so the next free number is num +
                                    // increment*(holes + 1).
                                    NtextBox.Text = (increment * (thole + 1) + num).ToString();


                                    string mor = G98code;
                                    double holepcdx = xstart;
                                    double holepcdy = ystart;


                                    for (int g = 1; g < thole; g++)
                                    {
                                        // Only nonzero increments are written, so a row along X
                                        // gives X words alone. When both increments are 0.0, none
                                        // of the three tests passes and no line is added for the
                                        // later holes. For xstart 0, x increment 5, 3 holes, N 100
                                        // and increment 10, N120 X5.0 and N130 X10.0 follow the
                                        // cycle line N110, and NtextBox becomes 140.
                                        if (incrementamounty == 0.0 && incrementamountx != 0.0)
                                        {
                                            holestring = holestring + "N" + (num + increment * (g + 1)).ToString() + " X" + (holepcdx + incrementamountx * g).ToString("0.0###") + "\r\n";
                                        }
                                        if (incrementamounty != 0.0 && incrementamountx == 0.0)
                                        {
                                            holestring = holestring + "N" + (num + increment * (g + 1)).ToString() + " Y" + (holepcdy + incrementamounty * g).ToString("0.0###") + "\r\n";
                                        }
                                        if (incrementamounty != 0.0 && incrementamountx != 0.0)
                                        {
                                            holestring = holestring + "N" + (num + increment * (g + 1)).ToString() + " X" + (holepcdx + incrementamountx * g).ToString("0.0###") + " Y" + (holepcdy + incrementamounty * g).ToString("0.0###") + "\r\n";
                                        }

                                    }

                                    txt = N + "G00 X" + holepcdx.ToString("0.0###") + " Y" + holepcdy.ToString("0.0###") + "\r\nN" + (increment + num).ToString() + " " + gcodes + " " + mor + " Z" + zdep.ToString("0.0###") + " R" + zrapid.ToString("0.0###") + peckstring + " F" + zfeed + "\r\n" + holestring;
                                    richTextBox1.AppendText(txt);
                                    richTextBox1.ScrollToCaret();
                                    textBox7.Text = textBox7.Text + " exit";




                                    // holestring is a form field, so it is cleared to keep these
                                    // holes out of the next pattern.
                                    holestring = "";
                                }
                                // peckstring is cleared whatever the hole count, so a Q word does
                                // not carry into another pattern.
                                peckstring = "";
                            }


                        }
                        // The circle values arrive on separate lines, and the start move and arc
                        // are written on the exit line, which has its first x at 7. The centre
                        // test only needs the first x at 6, so the two lines are told apart by
                        // that one position.
                        if (circle == true)
                        {

                            if (ssmall == 6 && asmall == 7)
                            {


                                startangle2 = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " sa=" + startangle2;
                            }
                            if (msmall == 6 && dsmall == 7)
                            {
                                rotate = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " rot" + rotate.ToString();
                            }
                            if (xsmall == 6)
                            {


                                xcenter2 = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " Xc" + xcenter2.ToString();
                            }
                            if (ysmall == 6)
                            {
                                ycenter2 = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " Yc" + ycenter2.ToString();
                            }
                            if (tsmall == 6 && dsmall == 7)
                            {
                                tooldiam = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " TD" + tooldiam.ToString();
                            }
                            if (psmall == 6)
                            {
                                partradius = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " PR" + partradius.ToString();
                            }
                            // The direction text is kept as it stands. The exit line compares it
                            // exactly with "cw" and "ccw".
                            if (wsmall == 7)
                            {

                                cworccw = xy.Substring(8, xy.Length - 9);
                                textBox7.Text = textBox7.Text + " cworcc" + cworccw;

                            }
                            if (fsmall == 6 && tsmall == 7)
                            {

                                feed2 = double.Parse(xy.Substring(8, xy.Length - 9));
                                textBox7.Text = textBox7.Text + " F=" + feed2.ToString();

                            }
                            // inorout is compared with "in" and "out"; any other text leaves
                            // toolpathradius at its earlier value.
                            if (nsmall == 7)
                            {
                                inorout = xy.Substring(8, xy.Length - 9);
                                textBox7.Text = textBox7.Text + " TF" + inorout.ToString();

                            }
                            if (xsmall == 7)
                            {
                                try
                                {


                                    double toolradius = (tooldiam) / 2;







                                    // xst, yst, cx and cy start out as the last circle's finish
                                    // point, the X centre and jValue. They are replaced only when
                                    // the direction is "cw" or "ccw". With any other direction,
                                    // the blocks are built from these values and from the
                                    // resultXStart, resultYStart and circlePage left by an earlier
                                    // circle.
                                    double xf = xFinish;
                                    double yf = yFinish;

                                    string xst = xf.ToString();
                                    string yst = yf.ToString();
                                    string cx = xcenter2.ToString("0.0###");
                                    string cy = jValue.ToString("0.0###");
                                    // The tool path radius is the part radius minus the tool
                                    // radius for "in" and plus it for "out". For part radius 20
                                    // and tool diameter 4, "out" gives 22.
                                    if (inorout == "in") { toolpathradius = partradius - toolradius; }
                                    if (inorout == "out") { toolpathradius = partradius + toolradius; }



                                    double degtorad = 0.017453292519943295;
                                    double cposition = degtorad * startangle2;




                                    if (cworccw == "ccw")
                                    {

                                        circlePage = " G03";
                                        xStart = Math.Cos(cposition) * (toolpathradius) + xcenter2;
                                        yStart = Math.Sin(cposition) * (toolpathradius) + ycenter2;

                                        resultXStart = xStart.ToString("0.0###");
                                        resultYStart = yStart.ToString("0.0###");

                                        iValue = xcenter2 - xStart;
                                        jValue = ycenter2 - yStart;

                                        // The end angle is kept apart, so rotate stays the sweep
                                        // for a later circle. It is folded back only once past 360.
                                        double endangle = startangle2 + rotate;

                                        if (endangle > 360)
                                        {

                                            endangle = endangle - 360;

                                        }





                                        double rotationAngle = degtorad * endangle;


                                        double xpoint = Math.Cos(rotationAngle) * (toolpathradius);
                                        double ypoint = Math.Sin(rotationAngle) * (toolpathradius);






                                        yFinish = ycenter2 + ypoint; ;
                                        xFinish = xcenter2 + xpoint;

                                        xst = xFinish.ToString("0.0###");
                                        yst = yFinish.ToString("0.0###");

                                        cx = iValue.ToString("0.0###");
                                        cy = jValue.ToString("0.0###");


                                    }

                                    // Clockwise writes G02, and the end angle is the start angle
                                    // minus the sweep, raised by 360 when below 0. For start 0 and
                                    // sweep 90 it is 270, so the finish is X10.0, -22.0 on the
                                    // example circle. This branch writes the start point into
                                    // xstart and ystart, the same fields the hole pattern and
                                    // engraving read.
                                    if (cworccw == "cw")
                                    {





                                        circlePage = " G02";
                                        xstart = Math.Cos(cposition) * (toolpathradius) + xcenter2;
                                        ystart = Math.Sin(cposition) * (toolpathradius) + ycenter2;

                                        resultXStart = xstart.ToString("0.0###");
                                        resultYStart = ystart.ToString("0.0###");

                                        iValue = xcenter2 - xstart;
                                        jValue = ycenter2 - ystart;

                                        double endangle = startangle2 - rotate;

                                        if (endangle < 0)
                                        {

                                            endangle = 360 + endangle;

                                        }





                                        double rotationAngle = degtorad * endangle;



                                        double xpoint = Math.Cos(rotationAngle) * (toolpathradius);
                                        double ypoint = Math.Sin(rotationAngle) * (toolpathradius);






                                        yFinish = ycenter2 + ypoint; ;
                                        xFinish = xcenter2 + xpoint;

                                        xst = xFinish.ToString("0.0###");
                                        yst = yFinish.ToString("0.0###");

                                        cx = iValue.ToString("0.0###");
                                        cy = jValue.ToString("0.0###");

                                    }
                                    // The arc takes two numbers: N for the G01 move to the start
                                    // point and N plus the increment for the arc. NtextBox moves
                                    // on by two increments at the end.
                                    increment = int.Parse(incrementtextBox.Text);
                                    num = int.Parse(NtextBox.Text);
                                    N = "N" + num.ToString();
                                    string N2 = "N" + (increment + num).ToString();







                                    // Y values are written as Z and J as K, so the arc lies in the
                                    // X-Z plane. For the counterclockwise example with N 100, the
                                    // output is "N100 G01 X32.0 Z0.0 F.." followed by "N110 G03
                                    // X10.0 Z22.0  I-22.0  K0.0 F..".
                                    circletext = N + " G01 X" + resultXStart + " Z" + resultYStart + " F" + feed2.ToString("0.0###") + "\r\n";




                                    circletext = circletext + N2 + circlePage + " X" + xst + " Z" + yst + "  I" + cx + "  K" + cy + " F" + feed2.ToString("0.0###") + "\r\n";



                                    richTextBox1.AppendText(circletext);
                                    richTextBox1.ScrollToCaret();

                                    // textBox7 is replaced here rather than appended to, so the
                                    // record of circle values gives way to the sweep and start
                                    // angle.
                                    textBox7.Text = rotate.ToString() + "  SA" + startangle2.ToString();

                                    NtextBox.Text = (num + increment + increment).ToString();
                                }
                                catch
                                {
                                    // Catches failures in this exit block, such as an increment or
                                    // N box that int.Parse rejects. The message shows and the loop
                                    // goes on to the next script line.
                                    MessageBox.Show("You must enter a value");
                                }
                            }
                        }







                        // The number is the text from index 8 up to the last character. int.Parse
                        // only checks that it is a whole number; the text as written, leading
                        // zeros included, is what goes out, once after ':' and once on its own. No
                        // N is used, and a bad number shows the message while the run carries on.
                        if (program == true)
                        {


                            string id = "";
                            try
                            {
                                int programnumber = 0;
                                programnumber = int.Parse(xy.Substring(8, xy.Length - 9));
                                id = xy.Substring(8, xy.Length - 9);
                                txt = ":" + id + "\r\n" + id + "\r\n";
                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();
                            }
                            catch (Exception circexe)
                            {
                                MessageBox.Show("Program number was incorrect format:" + circexe.Message);
                            }
                        }


                        // The text from index 8 follows N with no space added, so any space
                        // between N and the code has to come from the script line.
                        if (MorGcode == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();
                            code = xy.Substring(8, xy.Length - 9);
                            txt = N + code + "\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();
                            MorGcode = false;

                        }


                        // For "tool5" and N 100, the block is "N100 T5".
                        if (tool == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();
                            code = xy.Substring(4, xy.Length - 5);
                            txt = N + " T" + code + "\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();
                            tool = false;

                        }
                        // Stop and optional stop each take one number and then clear their flag,
                        // so each gives exactly one block.
                        if (stop == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();

                            txt = N + " M00\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();
                            stop = false;

                        }
                        if (opstop == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();

                            txt = N + " M01\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();
                            opstop = false;
                        }
                        // For "starttoolM03" and N 100, the block is "N100 M03".
                        if (starttool == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();
                            code = xy.Substring(9, xy.Length - 10);
                            txt = N + " " + code + "\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();


                            starttool = false;


                        }
                        // The block body is the endcodes field, not the script text. When endcodes
                        // is empty, only the message shows and no number is used.
                        if (endcode == true)
                        {

                            if (endcodes == "")
                            {
                                MessageBox.Show("Must choose processor");
                            }

                            if (endcodes != "")
                            {


                                num = int.Parse(NtextBox.Text);
                                N = "N" + NtextBox.Text;
                                NtextBox.Text = (increment + num).ToString();

                                code = xy.Substring(6, xy.Length - 7);
                                txt = N + " " + endcodes + "\r\n";
                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();
                                endcode = false;
                            }
                        }
                        // The description is copied out from index 11 without an N, so it takes no
                        // block number.
                        if (description == true)
                        {

                            Description = xy.Substring(11, xy.Length - 12);
                            txt = Description + "\r\n";
                            richTextBox1.AppendText(txt);
                            richTextBox1.ScrollToCaret();
                            description = false;
                        }
                        // The block number is taken once, before the axis tests. Only the line's
                        // first character is tested, so "Xhome" gives "N.. G00 G28 G91 X0.0" and
                        // each home line returns one axis.
                        if (home == true)
                        {

                            num = int.Parse(NtextBox.Text);
                            N = "N" + NtextBox.Text;
                            NtextBox.Text = (increment + num).ToString();
                            if (xcap == 0)
                            {

                                txt = N + " G00 G28 G91 X0.0\r\n";
                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();

                                home = false;
                            }
                            if (ycap == 0)
                            {
                                txt = N + " G00 G28 G91 Y0.0\r\n";
                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();

                                home = false;
                            }
                            if (zcap == 0)
                            {
                                txt = N + " G00 G28 G91 Z0.0\r\n";
                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();

                                home = false;
                            }
                            if (wcap == 0)
                            {
                                txt = N + " G00 G28 G91 W0.0\r\n";
                                richTextBox1.AppendText(txt);
                                richTextBox1.ScrollToCaret();

                                home = false;
                            }

                        }
                    }

                

            }
            catch (Exception setexe)
            {
                // An exception that reaches this handler ends the whole run. Blocks already
                // appended stay in richTextBox1, and NtextBox keeps the numbers already used.
                MessageBox.Show("Failed to output:" + setexe.Message);
            }

            }
        }
        
    }
}
