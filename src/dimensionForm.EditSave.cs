/*
 * Writes the values typed into the edit panel back into row editnumber of the shared cutarray
 * table, and into codestrings for text-bearing entries. The row's column 0 code is read once and
 * selects which text boxes are parsed into which columns, and which radio buttons rewrite a code
 * or flag column. After the branch, cutarray is copied into a newly sized cutarray2, then
 * setlineandangles and hideedit run and sessionchanged is set. editnumber must already index the
 * row that filled the panel. A failed parse or lookup anywhere jumps to a single message box, and
 * none of the closing steps run.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using OpenTK;
using OpenTK.Graphics.OpenGL;



namespace CNCCodeShooter3_751
{
    public partial class dimensionForm : Form
    {
        /// <summary>
        /// Besides cutarray and codestrings, this handler also overwrites the form fields
        /// line1startx, line1starty and patternint, which keep their last values after it returns.
        /// </summary>
        private void editsetbutton_Click(object sender, EventArgs e)
        {
            // The single try covers every branch, so a FormatException from any Parse stops at the
            // point of failure. Columns already assigned before the bad field stay changed in
            // cutarray, but cutarray2 is not recopied and the edit panel stays open.
            try//thru entire program
            {
                // Convert.ToInt32 rounds the stored double to the nearest integer (midpoints go to
                // the even integer), so a code held as 1006.0 compares equal to 1006 below. The
                // value is captured once here, so a branch that rewrites column 0 cannot trigger a
                // second branch in this same call.
                double coordcolumn1 = Convert.ToInt32(cutarray[editnumber, 0]);
                // These lines reset the editing state first, so they apply even when a parse later
                // fails.
                angleeditbutton.ForeColor = System.Drawing.Color.Black;
                drawedit = false;
                timer1.Stop();
                angleeditbutton.Visible = true;
                angleeditcomboBox.SelectedIndex = -1;
                int lineintlocal;

                ////////////////////edit tool
                if (coordcolumn1 == 1006)
                {
                    // Column 12 of this row is used as the key into codestrings. The truncating
                    // cast turns 7.0 into key 7.
                    lineintlocal = (int)cutarray[editnumber, 12];
                    // The comment is only replaced when an entry already exists for that key. A
                    // row whose key has no entry gets its numeric columns updated but no text.
                    if (codestrings[lineintlocal] != null)
                    {
                        // The text is written before any field is parsed, so it changes even if a
                        // later Parse in this branch throws. For example, edit3 holding 0.25 gives
                        // the string (TOOL RADIUS=0.25).
                        codestrings[lineintlocal] = "(TOOL RADIUS=" + edit3.Text + ")";
                    }
                    cutarray[editnumber, 2] = double.Parse(edit2.Text);//tool number
                    // The same edit3 text is parsed twice, here into column 8 and below into
                    // column 5, so both columns always hold the same value after this edit.
                    cutarray[editnumber, 8] = double.Parse(edit3.Text);//radius
                    cutarray[editnumber, 6] = double.Parse(edit4.Text);//fr
                    cutarray[editnumber, 10] = double.Parse(edit5.Text);//ip
                    cutarray[editnumber, 4] = double.Parse(edit6.Text);//c1
                    cutarray[editnumber, 3] = double.Parse(edit7.Text);//start
                    cutarray[editnumber, 5] = double.Parse(edit3.Text); ;//radialradius
                    cutarray[editnumber, 9] = double.Parse(edit10.Text);//angular ip
                    cutarray[editnumber, 1] = double.Parse(edit11.Text);//inside tolerance
                    // The radio checks run in order and each one overwrites column 13, so the last
                    // checked button tested wins. If none is checked, column 13 keeps its previous
                    // value.
                    if (edit1radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = -1;//un defined
                    }
                    if (edit2radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = 0;//ontheline
                    }
                    if (edit3radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = 1;//cut
                    }
                }



                //////////////    edit angle1
                if (coordcolumn1 == 2123)//angler
                {
                    cutarray[editnumber, 10] = double.Parse(edit1.Text);
                    cutarray[editnumber, 9] = double.Parse(edit2.Text);
                    cutarray[editnumber, 6] = double.Parse(edit5.Text);
                    // Column 7 is set to one past the row index in every branch that writes it.
                    // For example, editnumber 4 stores 5.
                    cutarray[editnumber, 7] = editnumber + 1;//linestart

                }//end if draw line

                /////////////edit angle2
                if (coordcolumn1 == 2171)
                {
                    // This branch and the next one use the same field-to-column layout and differ
                    // only in the code value that selects them.
                    cutarray[editnumber, 10] = double.Parse(edit1.Text);
                    cutarray[editnumber, 9] = double.Parse(edit2.Text);
                    cutarray[editnumber, 13] = double.Parse(edit3.Text);
                    cutarray[editnumber, 11] = double.Parse(edit4.Text);
                    cutarray[editnumber, 6] = double.Parse(edit5.Text);
                    cutarray[editnumber, 7] = editnumber + 1;//linestart

                }//end if draw line


                /////////////edit angle3
                if (coordcolumn1 == 2172)
                {
                    cutarray[editnumber, 10] = double.Parse(edit1.Text);
                    cutarray[editnumber, 9] = double.Parse(edit2.Text);
                    cutarray[editnumber, 13] = double.Parse(edit3.Text);
                    cutarray[editnumber, 11] = double.Parse(edit4.Text);
                    cutarray[editnumber, 6] = double.Parse(edit5.Text);
                    cutarray[editnumber, 7] = editnumber + 1;//linestart


                }//end edit angle

                float temperfloat;

                /////////////edit num rad
                if (coordcolumn1 == 76)
                {
                    temperfloat = float.Parse(edit11.Text);
                    // In this branch edit fields 1 to 12 map in order onto columns 1 to 14. Column
                    // 7 is skipped for the row-index value, and column 13 is skipped because it is
                    // set from the radio buttons below.
                    cutarray[editnumber, 1] = double.Parse(edit1.Text);
                    cutarray[editnumber, 2] = double.Parse(edit2.Text);
                    cutarray[editnumber, 3] = double.Parse(edit3.Text);
                    cutarray[editnumber, 4] = double.Parse(edit4.Text);
                    cutarray[editnumber, 5] = double.Parse(edit5.Text);
                    cutarray[editnumber, 6] = double.Parse(edit6.Text);
                    cutarray[editnumber, 7] = editnumber + 1;//linestart
                    cutarray[editnumber, 8] = double.Parse(edit7.Text);
                    cutarray[editnumber, 9] = double.Parse(edit8.Text);
                    cutarray[editnumber, 10] = double.Parse(edit9.Text);
                    cutarray[editnumber, 11] = double.Parse(edit10.Text);
                    cutarray[editnumber, 12] = double.Parse(edit11.Text);
                    cutarray[editnumber, 14] = double.Parse(edit12.Text);
                    // Only radio buttons 1 to 5 and 8 are tested here. Each one writes a distinct
                    // fixed value into column 13, and if none is checked the old value stays.
                    if (edit1radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = 0;
                    }
                    if (edit2radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = 29;
                    }
                    if (edit3radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = 30;
                    }
                    if (edit4radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = 55;
                    }
                    if (edit5radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = 60;
                    }
                    if (edit8radioButton.Checked)
                    {
                        cutarray[editnumber, 13] = 80;
                    }
                }




                //////////////edit the pattern loop 
                if (coordcolumn1 == 9123)
                {
                    // Columns 1 to 11 and 13 are cleared, but columns 0 and 12 are left alone.
                    // Column 12 still holds the pattern number that the rebuild loop below reads
                    // back.
                    cutarray[editnumber, 1] = 0;
                    cutarray[editnumber, 2] = 0;//id
                    cutarray[editnumber, 3] = 0;
                    cutarray[editnumber, 4] = 0;
                    cutarray[editnumber, 5] = 0;
                    cutarray[editnumber, 6] = 0;
                    cutarray[editnumber, 7] = editnumber + 1;//linestart
                    cutarray[editnumber, 8] = 0;
                    cutarray[editnumber, 9] = 0;
                    cutarray[editnumber, 10] = 0;
                    cutarray[editnumber, 11] = 0;
                    cutarray[editnumber, 13] = 0;//selected
                    // The key joins the literal prefix and editpatternnumber. The ToString call
                    // and the implicit conversion on the next line produce the same string. As in
                    // the tool branch, the comment is only replaced if an entry already exists.
                    if (codestrings["patterncomment" + editpatternnumber.ToString()] != null)
                    {
                        codestrings["patterncomment" + editpatternnumber] = edit1.Text;
                    }
                    // The combo box is emptied and rebuilt from the whole table, so entries for
                    // renamed, added or removed pattern rows stay in step with cutarray.
                    selectpatterncomboBox.Items.Clear();
                    // Only rows 0 to linenumber−1 are scanned. Every row whose code is 9123 adds
                    // one item, in table order.
                    for (int loopint = 0; loopint < linenumber; loopint++)
                    {
                        if (cutarray[loopint, 0] == 9123)
                        {
                            patternint = (int)cutarray[loopint, 12];
                            // The two tests are mutually exclusive, so each pattern row adds
                            // exactly one item. For example, pattern 3 with comment "Holes" shows
                            // as 3 followed by two spaces and Holes, and a pattern with no comment
                            // shows just 3.
                            if (codestrings["patterncomment" + patternint.ToString()] != null)
                            {
                                this.selectpatterncomboBox.Items.Add(patternint + "  " + codestrings["patterncomment" + patternint].ToString());
                            }
                            if (codestrings["patterncomment" + patternint.ToString()] == null)
                            {
                                this.selectpatterncomboBox.Items.Add(patternint);
                            }
                            // This increment is overwritten on the next matching row at the read
                            // of column 12. After the loop, patternint is one past the last
                            // pattern number found, or unchanged if no pattern row exists.
                            patternint = patternint + 1;
                        }
                    }
                }
                //radius circle                
                if (coordcolumn1 == 1009) //edited radius circle
                {
                    // Column 13 receives edit11 through a float, so it has only single precision.
                    // For example, 0.1 is stored as about 0.100000001490116 rather than the
                    // nearest double to 0.1.
                    temperfloat = float.Parse(edit11.Text);
                    // The text boxes do not map in order here. edit7 to edit10 go to columns 3 to
                    // 6, and edit3 to edit6 go to columns 8 to 11.
                    cutarray[editnumber, 1] = double.Parse(edit1.Text);
                    cutarray[editnumber, 2] = double.Parse(edit2.Text);
                    cutarray[editnumber, 3] = double.Parse(edit7.Text);//radius center x
                    cutarray[editnumber, 4] = double.Parse(edit8.Text);
                    cutarray[editnumber, 5] = double.Parse(edit9.Text);
                    cutarray[editnumber, 6] = double.Parse(edit10.Text);//radius center y
                    cutarray[editnumber, 7] = editnumber + 1;//linestart
                    cutarray[editnumber, 8] = double.Parse(edit3.Text);
                    cutarray[editnumber, 9] = double.Parse(edit4.Text);
                    cutarray[editnumber, 10] = double.Parse(edit5.Text);//drop in
                    cutarray[editnumber, 11] = double.Parse(edit6.Text);
                    cutarray[editnumber, 12] = double.Parse(edit12.Text);//speed
                    cutarray[editnumber, 13] = temperfloat;//scale                    


                }//end radius circle




                //////////////edit line
                if (coordcolumn1 == 0)//straight line
                {
                    // Column 1 selects which start fields are read: 1 reads only edit1, 2 reads
                    // only edit2, and 3 reads both. Column 11 is tested separately below, so one
                    // start case and one end case can both apply on the same save.
                    if (cutarray[editnumber, 1] == 1)
                    {
                        // The values pass through the float fields line1startx and line1starty
                        // before being widened back into the double table, so they keep only float
                        // precision.
                        line1startx = float.Parse(edit1.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 1] = 1;
                        cutarray[editnumber, 2] = line1startx;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart

                    }
                    if (cutarray[editnumber, 1] == 2)
                    {
                        line1starty = float.Parse(edit2.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 1] = 2;
                        cutarray[editnumber, 3] = line1starty;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }
                    if (cutarray[editnumber, 1] == 3)
                    {
                        line1startx = float.Parse(edit1.Text);//enter drawing dimension
                        line1starty = float.Parse(edit2.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 1] = 3;//start xy
                        cutarray[editnumber, 2] = line1startx;
                        cutarray[editnumber, 3] = line1starty;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }
                    // Column 11 selects which end fields are read. Mode 1 reads edit3 into column
                    // 4, mode 2 reads edit4 into column 5, and mode 3 reads edit4 and edit5 into
                    // columns 4 and 5.
                    if (cutarray[editnumber, 11] == 1)//order xy                        
                    {
                        line1startx = float.Parse(edit3.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 4] = line1startx;
                        cutarray[editnumber, 11] = 1;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart

                    }
                    if (cutarray[editnumber, 11] == 2)
                    {
                        line1startx = float.Parse(edit4.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 5] = line1startx;
                        cutarray[editnumber, 11] = 2;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart

                    }
                    if (cutarray[editnumber, 11] == 3)
                    {
                        line1startx = float.Parse(edit4.Text);//enter drawing dimension
                        line1starty = float.Parse(edit5.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 4] = line1startx;
                        cutarray[editnumber, 5] = line1starty;
                        cutarray[editnumber, 11] = 3;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart

                    }
                    // Modes 6, 7 and 8 each read edit5 into column 8 and copy the mode number into
                    // column 12. Column 11 is left unchanged.
                    if (cutarray[editnumber, 11] == 6)
                    {
                        line1starty = float.Parse(edit5.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 8] = line1starty;
                        cutarray[editnumber, 12] = 6;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }
                    if (cutarray[editnumber, 11] == 7)
                    {
                        line1starty = float.Parse(edit5.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 8] = line1starty;
                        cutarray[editnumber, 12] = 7;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }
                    if (cutarray[editnumber, 11] == 8)
                    {
                        line1starty = float.Parse(edit5.Text);//enter drawing dimension
                        cutarray[editnumber, 0] = 0;
                        cutarray[editnumber, 8] = line1starty;
                        cutarray[editnumber, 12] = 8;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }


                    // The mirror table gets linenumber+1 rows, and Array.Copy copies cutarray's
                    // elements in flat row-major order. Rows line up only when both arrays have
                    // the same column count, and cutarray2 must have at least cutarray.Length
                    // elements or the copy throws.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);

                }//end if draw line


                //////////////////////edit circle////////////////////////////////////////////



                if (coordcolumn1 == 111)//arcs
                {
                    // Arcs use the same start and end selection as straight lines. In every case
                    // edit6 is also parsed into column 6 and column 0 is set back to 111.
                    if (cutarray[editnumber, 1] == 1)
                    {
                        line1startx = float.Parse(edit1.Text);
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 1] = 1;
                        cutarray[editnumber, 2] = line1startx;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart

                    }
                    if (cutarray[editnumber, 1] == 2)
                    {
                        line1starty = float.Parse(edit2.Text);
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 1] = 2;
                        cutarray[editnumber, 3] = line1starty;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }
                    if (cutarray[editnumber, 1] == 3)
                    {
                        line1startx = float.Parse(edit1.Text);
                        line1starty = float.Parse(edit2.Text);
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 1] = 3;//start xy
                        cutarray[editnumber, 2] = line1startx;
                        cutarray[editnumber, 3] = line1starty;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }
                    if (cutarray[editnumber, 11] == 1)//order xy                        
                    {
                        line1startx = float.Parse(edit3.Text);
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 4] = line1startx;
                        cutarray[editnumber, 11] = 1;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart

                    }
                    if (cutarray[editnumber, 11] == 2)
                    {
                        line1startx = float.Parse(edit4.Text);
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 5] = line1startx;
                        cutarray[editnumber, 11] = 2;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart

                    }
                    if (cutarray[editnumber, 11] == 3)
                    {
                        line1startx = float.Parse(edit4.Text);//enter drawing dimension
                        line1starty = float.Parse(edit5.Text);//enter drawing dimension
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 4] = line1startx;
                        cutarray[editnumber, 5] = line1starty;
                        cutarray[editnumber, 11] = 3;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart

                    }
                    if (cutarray[editnumber, 11] == 6)
                    {
                        line1starty = float.Parse(edit5.Text);//enter drawing dimension
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 8] = line1starty;
                        cutarray[editnumber, 12] = 6;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }
                    if (cutarray[editnumber, 11] == 7)
                    {
                        line1starty = float.Parse(edit5.Text);//enter drawing dimension
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 8] = line1starty;
                        cutarray[editnumber, 12] = 7;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart
                    }
                    if (cutarray[editnumber, 11] == 8)
                    {
                        line1starty = float.Parse(edit5.Text);//enter drawing dimension
                        temperfloat = float.Parse(edit6.Text);
                        cutarray[editnumber, 0] = 111;
                        cutarray[editnumber, 8] = line1starty;
                        cutarray[editnumber, 12] = 8;
                        cutarray[editnumber, 6] = temperfloat;
                        cutarray[editnumber, 7] = editnumber + 1;//linestart


                    }


                    // This copy is made again at the end of the try block for every row type.
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);

                }//end if arcs


                /////////////////////edit drill
                if (coordcolumn1 == 1003)//start drilling
                {
                    // A checked first radio button stores 3 in column 1 and the second stores 4.
                    // With neither checked, column 1 keeps its earlier value.
                    if (edit1radioButton.Checked)
                    {
                        cutarray[editnumber, 1] = 3;//cw
                    }
                    if (edit2radioButton.Checked)
                    {
                        cutarray[editnumber, 1] = 4;//ccw
                    }
                    cutarray[editnumber, 3] = double.Parse(edit1.Text);
                }//end if cut drill
                /////////////////////////edit nc code
                if (coordcolumn1 == 888)//nc code
                {
                    // Unlike the tool branch, this branch writes the codestrings entry under the
                    // key from column 12 without checking that it already exists.
                    cutarray[editnumber, 1] = double.Parse(edit1.Text);
                    cutarray[editnumber, 2] = double.Parse(edit2.Text);
                    cutarray[editnumber, 3] = double.Parse(edit3.Text);
                    cutarray[editnumber, 4] = double.Parse(edit4.Text);
                    lineintlocal = (int)cutarray[editnumber, 12];
                    codestrings[lineintlocal] = editpatterntextBox.Text;
                }//end if nc code
                ////////////edit call variable
                if (coordcolumn1 == 1001)//callvariable                
                {
                    // The numeric columns are written before the text. If edit8 is stored but an
                    // earlier parse fails, neither the numbers from that point on nor the text
                    // change.
                    cutarray[editnumber, 8] = double.Parse(edit7.Text);
                    cutarray[editnumber, 1] = double.Parse(edit1.Text);
                    cutarray[editnumber, 2] = double.Parse(edit2.Text);
                    cutarray[editnumber, 3] = double.Parse(edit3.Text);
                    cutarray[editnumber, 4] = double.Parse(edit4.Text);
                    cutarray[editnumber, 5] = double.Parse(edit5.Text);
                    cutarray[editnumber, 6] = double.Parse(edit6.Text);
                    lineintlocal = (int)cutarray[editnumber, 12];
                    codestrings[lineintlocal] = edit8.Text;


                }//end if call variable  

                /////////////edit waitfordrill
                if (coordcolumn1 == 1002) //edit waitfordrill
                {
                    // Only the text stored under the column 12 key changes. The numeric columns of
                    // the row are not touched.
                    lineintlocal = (int)cutarray[editnumber, 12];
                    codestrings[lineintlocal] = edit1.Text;
                }//end if waitfordrill


                ////////////edit g1g0
                if (coordcolumn1 == 273 || coordcolumn1 == 281 || coordcolumn1 == 283 || coordcolumn1 == 284)//g1
                {
                    // All four codes share one layout: edit1 to edit5 go to columns 1 to 5 and
                    // edit6 to edit9 go to columns 8 to 11. The radio buttons then move the row
                    // among the four codes.
                    cutarray[editnumber, 1] = double.Parse(edit1.Text);
                    cutarray[editnumber, 2] = double.Parse(edit2.Text);
                    cutarray[editnumber, 3] = double.Parse(edit3.Text);
                    cutarray[editnumber, 4] = double.Parse(edit4.Text);
                    cutarray[editnumber, 5] = double.Parse(edit5.Text);
                    cutarray[editnumber, 8] = double.Parse(edit6.Text);
                    cutarray[editnumber, 9] = double.Parse(edit7.Text);
                    cutarray[editnumber, 10] = double.Parse(edit8.Text);
                    cutarray[editnumber, 11] = double.Parse(edit9.Text);
                    // For example, a row saved with code 273 and the second radio button checked
                    // leaves with code 281. Because coordcolumn1 was read earlier, no other branch
                    // reacts to the change during this call.
                    if (edit1radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 273;
                    }
                    if (edit2radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 281;
                    }
                    if (edit3radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 283;
                    }
                    if (edit4radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 284;
                    }
                    // Column 6 is written only from radio buttons 6 and 7, as 1 or 100. With
                    // neither checked, it keeps its old value.
                    if (edit6radioButton.Checked)
                    {
                        cutarray[editnumber, 6] = 1;
                    }
                    if (edit7radioButton.Checked)
                    {
                        cutarray[editnumber, 6] = 100;
                    }


                }//end if line g1g0

                /////////////////edit g2g3
                if (coordcolumn1 == 73 || coordcolumn1 == 81 || coordcolumn1 == 83 || coordcolumn1 == 84)//g1
                {
                    // This layout matches the branch above except that only edit6 and edit7 are
                    // read, into columns 8 and 9. Columns 10 and 11 are left unchanged.
                    cutarray[editnumber, 1] = double.Parse(edit1.Text);
                    cutarray[editnumber, 2] = double.Parse(edit2.Text);
                    cutarray[editnumber, 3] = double.Parse(edit3.Text);
                    cutarray[editnumber, 4] = double.Parse(edit4.Text);
                    cutarray[editnumber, 5] = double.Parse(edit5.Text);
                    cutarray[editnumber, 8] = double.Parse(edit6.Text);
                    cutarray[editnumber, 9] = double.Parse(edit7.Text);
                    if (edit1radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 73;
                    }
                    if (edit2radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 81;
                    }
                    if (edit3radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 83;
                    }
                    if (edit4radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 84;
                    }

                }//end if arc g2g3

                /////edit i and j
                if(coordcolumn1 == 333 || coordcolumn1 == 222)
                {
                    // Column 3 is not written here. edit3 to edit5 go to columns 4 to 6, and the
                    // radio buttons switch column 0 between 222 and 333 and set column 10 to 1 or
                    // 2.
                    cutarray[editnumber, 1] = double.Parse(edit1.Text);
                    cutarray[editnumber, 2] = double.Parse(edit2.Text);
                    cutarray[editnumber, 4] = double.Parse(edit3.Text);
                    cutarray[editnumber, 5] = double.Parse(edit4.Text);
                    cutarray[editnumber, 6] = double.Parse(edit5.Text);
                    cutarray[editnumber, 8] = double.Parse(edit6.Text);
                    cutarray[editnumber, 9] = double.Parse(edit7.Text);
                    if (edit1radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 222;
                    }
                    if (edit2radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 333;
                    }
                    if (edit6radioButton.Checked)
                    {
                        cutarray[editnumber, 10] = 1;

                    }
                    if (edit7radioButton.Checked)
                    {
                        cutarray[editnumber, 10] = 2;
                    }
                }//end edit i and j

                ///////////edit jump
                if (coordcolumn1 == 11111) //edit jump
                {
                    // A checked radio button replaces the 11111 code with one of 1111 to 1115. If
                    // none is checked, the row keeps 11111.
                    if (edit1radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 1111;
                    }
                    if (edit2radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 1112;
                    }
                    if (edit3radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 1113;
                    }
                    if (edit4radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 1114;
                    }
                    if (edit5radioButton.Checked)
                    {
                        cutarray[editnumber, 0] = 1115;
                    }


                }//end if jump


                ////edit program number
                if (coordcolumn1 == 9999)//program number change ok
                {
                    // These two entries use fixed string keys rather than a row's column 12, so
                    // they do not depend on editnumber.
                    codestrings["programnumber"] = edit1.Text.ToString();
                    codestrings["programcomment"] = edit2.Text.ToString();
                }

                if (coordcolumn1 == 1000)//comment
                {
                    // As in the other text-only branches, the integer key comes from column 12 of
                    // the row.
                    lineintlocal = (int)cutarray[editnumber, 12];
                    codestrings[lineintlocal] = edit1.Text;
                }

                if (coordcolumn1 == 1)//drawing end
                {
                    // These codes only show a message and change no columns. Execution still falls
                    // through to the copy, recalculation and sessionchanged below.
                    MessageBox.Show("Yow must edit drawings from the draw tab:");
                }
                if (coordcolumn1 == 2 || coordcolumn1 == 3)//drawing end
                {
                    MessageBox.Show("Yow must edit drawings from the draw tab:");
                }

                // This final copy runs for every code, including codes that match no branch, so
                // cutarray2 is rebuilt from cutarray before setlineandangles runs.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                setlineandangles();
                hideedit();
                // The flag is set whenever the try block reaches this point, even when the branch
                // only showed a message or no branch matched.
                sessionchanged = true;

            }//end try thru entire fprogram
            catch (Exception ea)
            {
                // Only the exception's message text is shown. The partial changes described at the
                // top of the try block remain in cutarray.
                MessageBox.Show("Failed to make Edit:" + ea.Message);
            }
        }//edit line set button
    }
}
