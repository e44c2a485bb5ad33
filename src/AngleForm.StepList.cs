/*
 * Turns a program stored as rows of cutarray into a readable numbered step list, draws drill
 * holes, and redraws the program's lines and arcs on the form. In each row, column 0 holds an
 * operation code and the other columns hold that operation's parameters. Some text, such as
 * engraving text, tool labels and comments, is looked up in codestrings, either by a number stored
 * in column 12 or by a string key. setlineandangles builds the listing and shows it in
 * angleinfotextBox. button1_Click redraws lines and arcs with pattern colors, and button12 and
 * button6 set hideGrid, call Refresh and then call button1_Click. The methods share cutarray,
 * codestrings, zoom, the screen-centre and shift fields, and the line1 fields, whose values carry
 * over from one row to the next.
 */
using System;
using System.Drawing;    // Color, Size
using System.Windows.Forms;        // Form
using System.Drawing.Drawing2D;    // GraphicsPath

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// Creates a form that will be populated by a canvas that will be drawn in
    /// by the drawing function(s).
    /// </summary>
   
    public partial class AngleForm : Form
    {
        #region Field(s)
        #endregion
        #region Method(s)
        /// <summary>
        /// Rebuilds linesandangles from scratch by testing each row's code against a series of
        /// separate ifs; a code that matches none of them adds nothing. Each output line starts
        /// with the row number stored in column 7. Any exception, such as a codestrings entry that
        /// cannot be cast to string, is caught by the single outer catch; the rest of the listing
        /// is then lost and the text box keeps its old text.
        /// </summary>
        private void setlineandangles()
        {
            // j, direction and spindledirection are declared outside the loop. A circle row whose
            // column 10 is neither 1 nor 2 therefore reuses the previous circle's direction text,
            // and a spindle row whose column 1 is neither 3 nor 4 reuses the previous spindle
            // direction.
            string j = "";
            string direction = "";
            string spindledirection = "";
            // Cleared first so that repeated calls replace the listing instead of appending to it.
            linesandangles = @"";

            try
            {
                // Covers rows 0 to linenumber-1. When linenumber is zero or less the body never
                // runs and the text box is set to an empty listing.
                for (int i = 0; i <= linenumber - 1; i++)
                {
                    // Column 7 receives the 1-based row number; for example, row 0 gets 1. Every
                    // branch below prints this number at the start of its line.
                    if (linenumber > 0)
                    {
                        cutarray[i, 7] = i + 1;
                    }

                    // Ramp rows: columns 1 and 2 hold the start X and Y, columns 3 and 4 the end X
                    // and Y, and columns 5 and 6 the start and end Z. The labels are joined with
                    // no spaces between the fields.
                    if (cutarray[i, 0] == 1009)
                    {
                        linesandangles = linesandangles + cutarray[i, 7] + " Ramp StartX=" + cutarray[i, 1]
                            + "StartY=" + cutarray[i, 2] + "StartZ=" + cutarray[i, 5] + "EndZ=" + cutarray[i, 6] + "EndX=" + cutarray[i, 3] + "Endy=" + cutarray[i, 4] + "\r\n";
                    }

                    /////////////////////
                    /// end program
                    if (cutarray[i, 0] == 1010)
                    {
                        string optionalcode1 = "";
                        // The stop label is read from column 2 of the last row (linenumber-1), not
                        // from row i. The values 9, 1, 3 and 5 choose Stop, Optional Stop, No Stop
                        // and Spindle Stop; any other value leaves the label empty.
                        if (cutarray[linenumber - 1, 2] == 9)
                        {
                            optionalcode1 = "Stop";
                        }
                        if (cutarray[linenumber - 1, 2] == 1)
                        {
                            optionalcode1 = "Optional Stop";
                        }
                        if (cutarray[linenumber - 1, 2] == 3)
                        {
                            optionalcode1 = "No Stop";
                        }
                        if (cutarray[linenumber - 1, 2] == 5)
                        {
                            optionalcode1 = "Spindle Stop";
                        }

                        linesandangles = linesandangles + cutarray[i, 7] + optionalcode1 + " End Program\r\n";
                    }
                    /// end program

                    // cutter comp
                    if (cutarray[i, 0] == 401 || cutarray[i, 0] == 411 || cutarray[i, 0] == 421)
                    {
                        // Codes 401, 411 and 421 print Cancel, Left and Right. Column 1 is an axis
                        // selector: 1 prints X from column 2, 2 prints Y from column 3, and 3
                        // prints both.
                        linesandangles = linesandangles + cutarray[i, 7] + " CutterComp";
                        // lineorcircle is a shared field; after the loop it holds the kind of the
                        // last move-type row that was processed.
                        lineorcircle = "line";

                        if (cutarray[i, 0] == 401)
                            linesandangles = linesandangles + " Cancel";

                        if (cutarray[i, 0] == 411)
                            linesandangles = linesandangles + " Left";

                        if (cutarray[i, 0] == 421)
                            linesandangles = linesandangles + " Right";

                        // The "0.0###" format always shows at least one decimal and at most four,
                        // rounding the rest: 2 becomes "2.0" and 1.23456 becomes "1.2346".
                        if (cutarray[i, 1] == 1)
                            linesandangles = linesandangles + " X" + cutarray[i, 2].ToString("0.0###");

                        if (cutarray[i, 1] == 2)
                            linesandangles = linesandangles + " Y" + cutarray[i, 3].ToString("0.0###");

                        if (cutarray[i, 1] == 3)
                            linesandangles = linesandangles + " X" + cutarray[i, 2].ToString("0.0###") + " Y" + cutarray[i, 3].ToString("0.0###");


                        // Column 11 selects W from column 4 (value 1), Z from column 5 (value 2),
                        // or both (value 3).
                        if (cutarray[i, 11] == 1)
                            linesandangles = linesandangles + " W" + cutarray[i, 4].ToString("0.0###");

                        if (cutarray[i, 11] == 2)
                            linesandangles = linesandangles + " Z" + cutarray[i, 5].ToString("0.0###");

                        if (cutarray[i, 11] == 3)
                            linesandangles = linesandangles + " W" + cutarray[i, 4].ToString("0.0###") + " Z" + cutarray[i, 5].ToString("0.0###");

                        // Column 12 selects a single rotary letter (6 for A, 7 for B, 8 for C),
                        // and all three read their value from column 8.
                        if (cutarray[i, 12] == 6)
                            linesandangles = linesandangles + " A" + cutarray[i, 8].ToString("0.0###");

                        if (cutarray[i, 12] == 7)
                            linesandangles = linesandangles + " B" + cutarray[i, 8].ToString("0.0###");

                        if (cutarray[i, 12] == 8)
                            linesandangles = linesandangles + " C" + cutarray[i, 8].ToString("0.0###");

                        // The offset number in column 13 is printed only when it is non-zero,
                        // formatted as a whole number.
                        if (cutarray[i, 13] != 0)
                            linesandangles = linesandangles + " Offset" + cutarray[i, 13].ToString("0");

                        linesandangles = linesandangles + "  Feedrate=" + cutarray[i, 6].ToString("0.0###") + "\r\n";
                    }
                    // end cutter comp


                    string message;

                    //begin start pattern define

                    if (cutarray[i, 0] == 1123)
                        linesandangles = linesandangles + cutarray[i, 7] + " Start Pattern #  " + cutarray[i, 12] + "  " + codestrings["patterncomment" + cutarray[i, 12]] + "\r\n";
                    //end start pattern define

                    if (cutarray[i, 0] == 2123)

                    {
                        // Handles Run Pattern rows (code 2123). Column 9 set to 111 prints Minus
                        // and 222 prints Plus; any other value leaves the field blank. Column 1 is
                        // the pattern number, printed with no space before it, and column 4 is the
                        // tool diameter. The Start Pattern rows above build their codestrings key
                        // from column 12; for example, pattern 3 reads "patterncomment3".
                        string plusorminus = "";

                        if (cutarray[i, 9] == 111)
                        {
                            plusorminus = "Minus";
                        }
                        if (cutarray[i, 9] == 222)
                        {
                            plusorminus = "Plus";
                        }

                        linesandangles = linesandangles +cutarray[i, 7]+ " Run Pattern" + cutarray[i, 1].ToString()  + "   + or - = " + plusorminus + "   Tool Diameter " + cutarray[i, 4].ToString() + "\r\n";
                    }
                    //end  run pattern 

                    //begin end pattern def
                    if (cutarray[i, 0] == 9123)
                    {
                        message = cutarray[i, 12].ToString();
                        // End Pattern rows (code 9123) print the pattern number from column 12,
                        // matching the number a Start Pattern row uses.
                        linesandangles = linesandangles + cutarray[i, 7] + " End Pattern #  " + cutarray[i, 12] + "\r\n";
                    }
                    //end end pattern def
                    ///////////////////
                    /// spindle 
                    if (cutarray[i, 0] == 1003)
                    {
                        // For spindle rows, column 1 value 4 means Reverse and 3 means Forward,
                        // and column 3 holds the speed. The direction text begins with a space, so
                        // the printed line contains two spaces after "Spindle".
                        if (cutarray[i, 1] == 4)
                            spindledirection = " Reverse";

                        if (cutarray[i, 1] == 3)
                            spindledirection = " Forward";

                        linesandangles = linesandangles + cutarray[i, 7] + " Spindle " + spindledirection + " Speed=" + cutarray[i, 3].ToString() + "\r\n";
                    }
                    /// end spindle

                    //patterns
                    if (cutarray[i, 0] == 888)
                    {
                        int j1 = (int)cutarray[i, 12];
                        // Pattern rows (code 888) print only the fixed word; none of their columns
                        // appear in the listing.
                        linesandangles = linesandangles + cutarray[i, 7] + " Pattern " + "\r\n";
                    }
                    //end patterns
                    //engraver
                    if (cutarray[i, 0] == 1001)
                    {
                        int j1 = (int)cutarray[i, 12];
                        // Column 12 is the codestrings index of the text to engrave. Column 8 is
                        // the size, columns 2 and 4 are the X and Y start, and column 6 is the
                        // rotation.
                        linesandangles = linesandangles +cutarray[i, 7]+ " Engrave " + codestrings[j1] + " Size" + cutarray[i, 8].ToString() + " X Start" + cutarray[i, 2].ToString() + " Y Start" + cutarray[i, 4].ToString() + " Rotate" + cutarray[i, 6].ToString() + "\r\n";
                    }
                    //end engraver

                    //mor
                    if (cutarray[i, 0] == 1002)
                    {
                        int j1 = (int)cutarray[i, 12];
                        // Column 12 is the codestrings index of G-code text that is printed as it
                        // is stored.
                        linesandangles = linesandangles +cutarray[i, 7]+ " Mor G Code" + codestrings[j1] + "\r\n";
                    }
                    //end mor
                    // drill code begin
                    if (cutarray[i, 0] == 273 || cutarray[i, 0] == 281 || cutarray[i, 0] == 283 || cutarray[i, 0] == 284)
                    {
                        // The drill operation codes are the G-code number prefixed with 2: 273
                        // prints G73, 281 prints G81, 283 prints G83 and 284 prints G84.
                        string drillcode = "";
                        if (cutarray[i, 0] == 273)
                            drillcode = "G73";
                        if (cutarray[i, 0] == 281)
                            drillcode = "G81";
                        if (cutarray[i, 0] == 283)
                            drillcode = "G83";
                        if (cutarray[i, 0] == 284)
                            drillcode = "G84";

                        string pattern = "";
                        string what2 = " ";
                        string what3 = " ";
                        // Column 12 set to 1 marks a single-hole pattern. Set to 100, it marks a
                        // grid, whose label comes from column 11 and whose X and Y amounts come
                        // from columns 9 and 10. Any other value leaves the pattern label empty
                        // and the amounts as single spaces.
                        if (cutarray[i, 12] == 1)
                            pattern = "1";

                        if (cutarray[i, 12] == 100)
                        {
                            pattern = cutarray[i, 11].ToString();
                            what2 = " Y Amount" + cutarray[i, 10].ToString();
                            what3 = " X Amount" + cutarray[i, 9].ToString();
                        }

                        linesandangles = linesandangles + cutarray[i, 7] + " Hole Pattern #" + pattern + " " + drillcode

                           + " X Start" + cutarray[i, 1].ToString()
                           + " Y Start" + cutarray[i, 2].ToString()
                           + " Z Depth" + cutarray[i, 3].ToString()
                           + what3 + what2

                           + "\r\n";
                    }
                    /// end drill code

                    /// bolt circle

                    if (cutarray[i, 0] == 73 || cutarray[i, 0] == 81 || cutarray[i, 0] == 83 || cutarray[i, 0] == 84)
                    {
                        // Bolt-circle rows use the bare drill numbers 73, 81, 83 and 84. Column 3
                        // holds the diameter, column 1 the hole count, and columns 10 and 11 the
                        // centre.
                        linesandangles = linesandangles + cutarray[i, 7] + " Bolt Circle Diam=" + cutarray[i, 3].ToString()
                                        + " # of Holes" + cutarray[i, 1].ToString() + " X center" + cutarray[i, 10].ToString() + " Y center" + cutarray[i, 11].ToString() + "\r\n";
                    }
                    /// end bolt circle

                    ////// circles
                    if (cutarray[i, 0] == 333 || cutarray[i, 0] == 222)
                    {
                        // Code 222 prints Clockwise and 333 prints CounterClockwise. Column 10 set
                        // to 1 or 2 prints Inside or Outside. The start angle is in column 1, the
                        // rotation in column 2, the centre in columns 4 and 5, and the radius in
                        // column 8.
                        if (cutarray[i, 0] == 222)
                            j = "Clockwise";


                        if (cutarray[i, 0] == 333)
                            j = "CounterClockwise";


                        if (cutarray[i, 10] == 1)
                            direction = "Inside";

                        if (cutarray[i, 10] == 2)
                            direction = "Outside";

                        int j1 = (int)cutarray[i, 12];
                        linesandangles = linesandangles + cutarray[i, 7] + " Circular " + j + " " + direction + " Start<=" + cutarray[i, 1].ToString()
                                        + " Degrees of Rotation" + cutarray[i, 2].ToString() + " Xcenter" + cutarray[i, 4].ToString() + " Ycenter" + cutarray[i, 5].ToString() + " Radius" + cutarray[i, 8].ToString() + "\r\n";
                    }
                    //// end circles

                    //////////////
                    /// home

                    if (cutarray[i, 0] == 1111)
                    {
                        // Codes 1111 to 1115 each add a fixed home line for Z, W, Y, X or all
                        // axes, and read no parameters.
                        linesandangles = linesandangles + cutarray[i, 7] + " Z Home\r\n";
                    }

                    if (cutarray[i, 0] == 1112)
                    {
                        linesandangles = linesandangles + cutarray[i, 7] + " W Home\r\n";
                    }

                    if (cutarray[i, 0] == 1113)
                    {
                        linesandangles = linesandangles + cutarray[i, 7] + " Y Home\r\n";
                    }

                    if (cutarray[i, 0] == 1114)
                    {
                        linesandangles = linesandangles + cutarray[i, 7] + " X Home\r\n";
                    }

                    if (cutarray[i, 0] == 1115)
                    {
                        linesandangles = linesandangles + cutarray[i, 7] + " All Home\r\n";
                    }
                    /// end home

                    ///tool change
                    if (cutarray[i, 0] == 1006)
                    {
                        int j1 = (int)cutarray[i, 12];
                        // Tool rows: column 4 is the tool number, column 3 the offset number and
                        // column 5 the Z target. The two labels are codestrings entries at j1 and
                        // j1+2, so both indexes must hold strings; otherwise the cast throws and
                        // the outer catch ends the listing.
                        linesandangles = linesandangles +cutarray[i, 7]+ " Tool#" + cutarray[i, 4] + " Offset#" + cutarray[i, 3]

                                            + " " + (string)codestrings[j1] + "  " + (string)codestrings[j1 + 2] + " Z to=" + cutarray[i, 5].ToString("0.0###") + "\r\n";
                    }
                    //tool change

                    //program number and comments for tooltip
                    if (cutarray[i, 0] == 9999)
                    {
                        // The program label is updated only when the "programnumber" entry is
                        // non-null. The listing line is written either way, using the same
                        // entries.
                        if (codestrings["programnumber"] != null)
                        {
                            programlabel.Text = "Program # " + (string)codestrings["programnumber"];
                        }
                        linesandangles = linesandangles +cutarray[i, 7]+ " Program# " + (string)codestrings["programnumber"]
                            + " Program Comments (" + (string)codestrings["programcomment"] + ")" + "\r\n";
                    }
                    //end program number and comments for tool tip

                    //comments for tool tip
                    if (cutarray[i, 0] == 1000)
                    {
                        int j1 = (int)cutarray[i, 12];
                        // Comment rows print the codestrings entry whose index is in column 12.
                        linesandangles = linesandangles +cutarray[i, 7]+ " Comments= " + (string)codestrings[j1] + "\r\n";
                    }
                    //end comments for tool tip

                    //rapid
                    if (cutarray[i, 0] == 0)
                    {
                        lineorcircle = "line";
                        // A rapid row is listed only if at least one axis selector (column 1, 11
                        // or 12) is non-zero, so an all-zero row adds no text. Unlike the feed
                        // branch, column 11 value 3 adds nothing here.
                        if (cutarray[i, 1] != 0 || cutarray[i, 11] != 0 || cutarray[i, 12] != 0)
                        {
                            linesandangles = linesandangles +cutarray[i, 7]+ " Rapid ";

                            if (cutarray[i, 1] == 1)
                                linesandangles = linesandangles + " X" + cutarray[i, 2].ToString("0.0###");

                            if (cutarray[i, 1] == 2)
                                linesandangles = linesandangles + " Y" + cutarray[i, 3].ToString("0.0###");

                            if (cutarray[i, 1] == 3)
                                linesandangles = linesandangles + " X" + cutarray[i, 2].ToString("0.0###") + "  Y" + cutarray[i, 3].ToString("0.0###");

                            if (cutarray[i, 11] == 1)
                                linesandangles = linesandangles + " W" + cutarray[i, 4].ToString("0.0###");

                            if (cutarray[i, 11] == 2)
                                linesandangles = linesandangles + " Z" + cutarray[i, 5].ToString("0.0###");

                            if (cutarray[i, 12] == 6)
                                linesandangles = linesandangles + " A" + cutarray[i, 8].ToString("0.0###");

                            if (cutarray[i, 12] == 7)
                                linesandangles = linesandangles + " B" + cutarray[i, 8].ToString("0.0###");

                            if (cutarray[i, 12] == 8)
                                linesandangles = linesandangles + " C" + cutarray[i, 8].ToString("0.0###");

                            linesandangles = linesandangles + "\r\n";
                        }
                    }
                    //end rapid
                    //feed
                    if (cutarray[i, 0] == 111)
                    {
                        // Feed rows (code 111) use the same column layout as the cutter-comp rows
                        // and end with the feedrate from column 6.
                        linesandangles = linesandangles +cutarray[i, 7]+ " Feed";
                        lineorcircle = "line";
                        if (cutarray[i, 1] == 1)
                            linesandangles = linesandangles + " X" + cutarray[i, 2].ToString("0.0###");

                        if (cutarray[i, 1] == 2)
                            linesandangles = linesandangles + " Y" + cutarray[i, 3].ToString("0.0###");

                        if (cutarray[i, 1] == 3)
                            linesandangles = linesandangles + " X" + cutarray[i, 2].ToString("0.0###") + " Y" + cutarray[i, 3].ToString("0.0###");


                        if (cutarray[i, 11] == 1)
                            linesandangles = linesandangles + " W" + cutarray[i, 4].ToString("0.0###");

                        if (cutarray[i, 11] == 2)
                            linesandangles = linesandangles + " Z" + cutarray[i, 5].ToString("0.0###");

                        if (cutarray[i, 11] == 3)
                            linesandangles = linesandangles + " W" + cutarray[i, 4].ToString("0.0###") + " Z" + cutarray[i, 5].ToString("0.0###");

                        if (cutarray[i, 12] == 6)
                            linesandangles = linesandangles + " A" + cutarray[i, 8].ToString("0.0###");

                        if (cutarray[i, 12] == 7)
                            linesandangles = linesandangles + " B" + cutarray[i, 8].ToString("0.0###");

                        if (cutarray[i, 12] == 8)
                            linesandangles = linesandangles + " C" + cutarray[i, 8].ToString("0.0###");


                        linesandangles = linesandangles + "  Feedrate=" + cutarray[i, 6].ToString("0.0###") + "\r\n";
                    }
                    //line
                    if (cutarray[i, 0] == 1)
                    {
                        lineorcircle = "line";
                        // Line rows: columns 1 to 4 hold the start and end points and column 5
                        // holds the line angle.
                        linesandangles = linesandangles +cutarray[i, 7]+ " " + lineorcircle + " startX=" + cutarray[i, 1].ToString("0.0###") + " startY=" + cutarray[i, 2].ToString("0.0###") +
                           " endX" + cutarray[i, 3].ToString("0.0###") + " endY" + cutarray[i, 4].ToString("0.0###") + "  line<" + cutarray[i, 5].ToString("0.0###")
                            + "\r\n";
                    }
                    //end line

                    //////////////////clock the cut is on the inside
                    if (cutarray[i, 0] == 2)
                    {

                        lineorcircle = "Clock";
                        // Clockwise arc rows (code 2) print the radius from column 10, the arc
                        // value from column 12, the end from column 13 and the sweep from column
                        // 11.
                        linesandangles = linesandangles +cutarray[i, 7]+ " " + lineorcircle + " startX=" + cutarray[i, 1].ToString("0.0###") + " startY=" + cutarray[i, 2].ToString("0.0###") +
                           " endX" + cutarray[i, 3].ToString("0.0###") + " endY" + cutarray[i, 4].ToString("0.0###") + "  <radius=" + cutarray[i, 10].ToString("0.0###") +
                           "  <arc=" + cutarray[i, 12].ToString("0.0###") + "  end<" + cutarray[i, 13].ToString("0.0###") + "  sweep<" + cutarray[i, 11].ToString("0.0###") + "\r\n";
                    }
                    ///////////////////counter clock cut is on outside
                    if (cutarray[i, 0] == 3)
                    {
                        // Counterclockwise arc rows (code 3) print the same columns as code 2,
                        // under the label "Counter".
                        lineorcircle = "Counter";
                        linesandangles = linesandangles +cutarray[i, 7]+ " " + lineorcircle + " startX=" + cutarray[i, 1].ToString("0.0###") + " startY=" + cutarray[i, 2].ToString("0.0###") +
                           " endX" + cutarray[i, 3].ToString("0.0###") + " endY" + cutarray[i, 4].ToString("0.0###") + "  <radius=" + cutarray[i, 10].ToString("0.0###") +
                           "  <arc=" + cutarray[i, 12].ToString("0.0###") + "  end<" + cutarray[i, 13].ToString("0.0###") + "  sweep<" + cutarray[i, 11].ToString("0.0###") + "\r\n";
                    }
                    ////////////////////end clock counter
                }//end of for

                // The text box is written only after every row has been processed, so the text is
                // never half-built.
                angleinfotextBox.Text = linesandangles;
            }//end of trys
            catch (Exception ex)
            {
                // Reached by any failure inside the loop, such as an index outside cutarray or a
                // bad cast from codestrings.
                MessageBox.Show("Invalid Input:" + ex.Message);
            }
        }   //end of setlineandangles	
        /// <summary>
        /// Draws a circle for the current drill hole, centred on the x and y fields, with diameter
        /// toolDiameter times zoom. The centre is used as given, with no screen-centre offset. The
        /// color fields are overwritten for G81, G84 and G83 and keep those values for later calls.
        /// G73 and G85 pass the outer test but have no color branch, so they draw with the first
        /// pen: the stored color at width 10.
        /// </summary>
        private void bolthole()
        {
            Pen p = new Pen(Color.FromArgb(255, color, gcolor, bcolor), 10);
            // Drawing goes straight to the form's surface, so it is erased by the next repaint,
            // for example when Refresh is called.
            Graphics g = this.CreateGraphics();
            GraphicsPath gp5 = new GraphicsPath();
            try
            {
                if (drillcode == "G81" || drillcode == "G83" || drillcode == "G73" || drillcode == "G84" ||
                    drillcode == "G83" || drillcode == "G85")
                {
                    if (drillcode == "G81")
                    {
                        movement = "";
                        bcolor = 225;
                        color = 50;
                        gcolor = 200;
                        p = new Pen(System.Drawing.Color.FromArgb(255, color, gcolor, bcolor), 10);

                        // zoom below 10 gives width 2, above 9 and below 25 gives 3, above 24 and
                        // below 50 gives 4, and 50 or more keeps the width of 10.
                        if (zoom < 10) p.Width = 2;
                        if (zoom > 9 && zoom < 25) p.Width = 3;
                        if (zoom > 24 && zoom < 50) p.Width = 4;

                    }
                    if (drillcode == "G84")
                    {
                        movement = "";
                        bcolor = 25;
                        color = 250;
                        gcolor = 200;
                        p = new Pen(Color.FromArgb(255, color, gcolor, bcolor), 10);

                        if (zoom < 10) p.Width = 2;
                        if (zoom > 9 && zoom < 25) p.Width = 3;
                        if (zoom > 24 && zoom < 50) p.Width = 4;

                    }
                    if (drillcode == "G83")
                    {
                        movement = "";
                        bcolor = 25;
                        color = 20;
                        gcolor = 255;
                        p = new Pen(Color.FromArgb(255, color, gcolor, bcolor), 10);

                        if (zoom < 10) p.Width = 2;
                        if (zoom > 9 && zoom < 25) p.Width = 3;
                        if (zoom > 24 && zoom < 50) p.Width = 4;

                    }

                    // The square that bounds the circle starts half a diameter above and to the
                    // left of the centre. For example, toolDiameter 0.5 at zoom 20 gives a
                    // 10-pixel square from (x-5, y-5). Sweeping 360 degrees from angle 0 traces
                    // the full circle.
                    ztdiam = toolDiameter * zoom;
                    movement = "";
                    gp5.AddArc(x - ztdiam / 2, y - ztdiam / 2, ztdiam, ztdiam, 0, 360);
                    g.DrawPath(p, gp5);
                    // The pen is disposed only on this path; the first pen is not disposed here.
                    p.Dispose();


                }//end of if for drill codes
            }//end of try
            catch (Exception ex)
            {
                MessageBox.Show("Invalid Input:" + ex.Message);
            }
        }

        
        
        
        #endregion
        #region Event Handler(s)

        /// <summary>
        /// Resets the counters, labels and closed state, shows button12 and button6, stops timer01,
        /// repaints the form, and then redraws every line and arc row over the fresh paint.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            refresh = 0;
            isclosedlabel.Text = "false";
            // show all the objects for define patterns
            button12.Show();
            button6.Show();
            //////////////////////////////////
            arrayindex = 0;
            textBox11.Text = "0";

            debugcodex = "";
            debugcodey = "";

            isclosed = (false);
            timer01.Enabled = false;




            try
            {

                //////
                System.Drawing.Drawing2D.GraphicsPath gp1 = new GraphicsPath();
                ///////
                Graphics g = this.CreateGraphics();
                Pen p = new Pen(System.Drawing.Color.Green);
                int patterncolor = 1;

                isclosedtextBox.Text = "";
                p.Width = 2;
                // Refresh repaints the form before the loop draws, so the program is drawn on top
                // of a freshly painted surface and not wiped by it.
                this.Refresh();


                // cutarray.Length counts every element of the 2D array. Dividing by
                // _maxNumberOfBlinks gives the row count when that equals the column count; for
                // example, 500 rows of 20 columns gives 10000 / 20 = 500. The loop stops at j-2,
                // so the last row is never drawn.
                int j = cutarray.Length / _maxNumberOfBlinks;
                /////////
                for (int k = 0; k < j - 1; k++)
                {
                    // A Start Pattern row sets the color slot for itself and every row after it
                    // until the next one. Rows before any pattern use slot 1, read from
                    // "patterncolor1".
                    if ( cutarray[k,0] == 1123) patterncolor = (int) cutarray[k,12];
                    try
                    {
                        string tempcolor;

                        tempcolor = (string)codestrings["patterncolor" + patterncolor];

                        // The linecolor checks run first, so a matching pattern color overrides
                        // them. When nothing matches, the pen keeps the color from the previous
                        // row, which starts as green.
                        if (linecolor == "Silver") p.Color = (System.Drawing.Color.Silver);  
                        if (linecolor == "Magenta") p.Color = (System.Drawing.Color.Magenta);
                        if (linecolor == "Orange") p.Color = (System.Drawing.Color.Orange);

                        if (tempcolor == "Blue") p.Color = (System.Drawing.Color.Blue);
                        if (tempcolor == "Green") p.Color = (System.Drawing.Color.Green);
                        if (tempcolor == "Black") p.Color = (System.Drawing.Color.Black);
                        if (tempcolor == "Red") p.Color = (System.Drawing.Color.Red);
                        if (tempcolor == "Maroon") p.Color = (System.Drawing.Color.Maroon);
                        if (tempcolor == "Teal") p.Color = (System.Drawing.Color.Teal);
                        if (tempcolor == "Olive") p.Color = (System.Drawing.Color.Olive);
                        if (tempcolor == "Navy") p.Color = (System.Drawing.Color.Navy);
                        if (tempcolor == "Purple") p.Color = (System.Drawing.Color.Purple);
                        if (tempcolor == "Gray") p.Color = (System.Drawing.Color.Gray);
                        if (tempcolor == "Silver") p.Color = (System.Drawing.Color.Silver);
                        if (tempcolor== "Lime") p.Color = (System.Drawing.Color.Lime);
                        if (tempcolor == "Yellow") p.Color = (System.Drawing.Color.Yellow);
                        if (tempcolor == "Fuchsia") p.Color = (System.Drawing.Color.Fuchsia);
                        if (tempcolor == "Aqua") p.Color = (System.Drawing.Color.Aqua);
                        if (tempcolor == "White") p.Color = (System.Drawing.Color.White);
                    }
                    catch (Exception ex)
                    {
                        // This inner catch covers only the color lookup, so a bad color entry
                        // shows a message for each affected row while drawing continues.
                        MessageBox.Show("Color value    " + ex.Message);
                    }

                    ////////////////////////////////////////////////////
                    if (cutarray[k, 0] == 1)
                    {
                        // The line1 fields keep this row's endpoints, which the arc branch reads
                        // before replacing them.
                        line1startx = (float)cutarray[k, 1];
                        line1starty = (float)cutarray[k, 2];
                        line1endx = (float)cutarray[k, 3];
                        line1endy = (float)cutarray[k, 4];
                        line1angle = (float)cutarray[k, 5];

                        // World coordinates become screen coordinates by scaling with zoom from
                        // the screen centre. Y is flipped and shifted by shifty. For example, with
                        // screenhalfw 400, zoom 20 and x 2, the screen x is 440; with screenhalfh
                        // 300, shifty 0 and y 1, the screen y is 280.
                        g.DrawLine(p, screenhalfw + line1startx * zoom, screenhalfh - ((line1starty + shifty) * zoom), screenhalfw + line1endx * zoom, screenhalfh - ((line1endy + shifty)) * zoom);
                    }//end of if

                    if (cutarray[k, 0] == 2 || cutarray[k, 0] == 3)
                    {
                        // x and y difference of the two endpoints
                        differanceline1X = line1endx - line1startx;
                        differanceline1Y = line1endy - line1starty;
                        // amount to increment the y axis
                        incrementline1y = differanceline1Y / 100;
                        //set the new y axis to the same as the start
                        newline1y = line1starty;

                        double cwccw = cutarray[k, 0];
                        line1startx = (float)cutarray[k, 1];
                        line1starty = (float)cutarray[k, 2];
                        line1endx = (float)cutarray[k, 3];
                        line1endy = (float)cutarray[k, 4];
                        double center1x = cutarray[k, 8];
                        double center1y = cutarray[k, 9];
                        double radius1 = cutarray[k, 10];
                        double sweep = cutarray[k, 11];
                        double start1 = cutarray[k, 12];
                        double end1 = -1 * cutarray[k, 11];
                        // For code 3 rows with column 14 set to 313, the start and end points are
                        // recomputed from the centre, the radius and the angles in degrees.
                        // 57.29577951308232 is degrees per radian. For example, centre (0,0),
                        // radius 2 and start 90 give a start point of about (0,2). The end point
                        // uses the sweep in column 11 as its angle.
                        if (cutarray[k, 0] == 3 && cutarray[k, 14] == 313)
                        {
                            line1startx = (float)(center1x + (radius1 * Math.Cos(start1 / 57.29577951308232)));
                            line1starty = (float)(center1y + (radius1 * Math.Sin(start1 / 57.29577951308232)));
                            line1endx = (float)(center1x + (radius1 * Math.Cos(sweep / 57.29577951308232)));
                            line1endy = (float)(center1y + (radius1 * Math.Sin(sweep / 57.29577951308232)));
                        }
                        // DrawArc measures angles clockwise because screen Y points down, so the
                        // start angle from column 12 and the sweep from column 11 are both
                        // negated. This keeps positive angles turning counterclockwise on screen,
                        // as they do in the program's coordinates.
                        double startangle = -1 * cutarray[k, 12];
                        double differencex = center1x - line1startx;
                        double differencey = center1y - line1starty;
                        // Appends each arc's angles to isclosedtextBox with no separator between
                        // arcs; the box was cleared before the loop.
                        isclosedtextBox.Text = isclosedtextBox.Text + @"Start<" + startangle.ToString() + @"  End<" + sweep.ToString();
                        // The rectangle's left edge simplifies to screenhalfw + zoom*(centreX -
                        // radius), and its top to screenhalfh - (centreY + radius + shifty)*zoom.
                        // For example, centre (1,1), radius 2, zoom 10, screen centre (400,300)
                        // and shifty 0 give a 40-pixel square at (390,270).
                        g.DrawArc(p, screenhalfw + zoom * (line1startx - (float)(radius1 - differencex)), screenhalfh - (line1starty + (float)(radius1 + differencey) + shifty) * zoom, (float)(radius1 * 2)*zoom, (float)(radius1 * 2)*zoom, (float)startangle, (float)end1); 

                    }// end of if == 2 or 3

                }//emd of for
                g.DrawPath(p, gp1); ;
                ///////
            }//end of try
            catch (Exception ex)
            {

                // This outer catch covers any failure outside the color lookup and ends the redraw
                // at the failing row.
                MessageBox.Show("You must enter a value    " + ex.Message);
            }


        }//end of button click event
        #endregion

        private void button12_Click(object sender, System.EventArgs e)
        {
            // hideGrid is set before Refresh, so any paint code that reads it during the repaint
            // sees the new value; the program is then redrawn over the result.
            hideGrid = false;
            this.Refresh();

            this.button1_Click( sender,  e);
        }

        private void button6_Click(object sender, System.EventArgs e)
        {
            // The same sequence as button12, but with hideGrid set to true before the repaint and
            // redraw.
            hideGrid = true;
            this.Refresh();

            this.button1_Click( sender,  e);
        }

    }//end of class
}//end of namespace
