/*
 * Handles the edit panel of AngleForm. A numeric box sets the integer zoom. Three radio buttons
 * relabel one shared set of entry controls for a line, an angle or an arc step. The edit button
 * loads one stored step into a group of generic editN fields. It takes the row index from
 * angleeditcomboBox. Column 0 of that cutarray row holds a step code, and each code picks which
 * fields are shown, how they are labelled and which numeric columns fill them. Text items come
 * from codestrings, keyed either by a name or by the number stored in column 12. For arc steps
 * (codes 2 and 3) the button also checks arcradioButton, so the arc layout handler runs during the
 * edit.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace CNCCodeShooter3_751
{
    #region Nested type: AngleForm

    public partial class AngleForm : Form
    {
        /// <summary>
        /// Parses the whole box as an int on every text change and stores it in zoom. If the text
        /// is empty, not a whole number or outside the int range, int.Parse throws, zoom keeps its
        /// last good value and a message box appears. Clearing the box to type a new value
        /// therefore shows the message once before the new digits are entered.
        /// </summary>
        private void anglezoomtextBox_TextChanged(object sender, EventArgs e)
        {
            // Only the parse is guarded, so zoom is assigned only when the text converts
            // completely.
            try
            {
                zoom = int.Parse(anglezoomtextBox.Text);
            }
            catch (Exception exp)
            {
                MessageBox.Show("You must enter a value    " + exp.Message);
            }
        }

        /// <summary>
        /// Switches the shared entry controls to line mode. The handler never reads Checked, so the
        /// same code runs when this button is cleared as when it is selected.
        /// </summary>
        private void lineradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The arc-only controls (three labels, two extra boxes and the direction combo) are
            // hidden, because a line needs only an end point.
            label16.Visible = false;
            label17.Visible = false;
            label18.Visible = false;
            textBox15.Visible = false;
            textBox16.Visible = false;
            arccomboBox.Visible = false;
            angleinfolabel.Text = "Line " + linenumber;
            // label3 and label5 are the captions of the two main entry fields; in line mode those
            // fields hold the end coordinates.
            label3.Text = "    End X";
            label5.Text = "    End Y";
        }

        /// <summary>
        /// Angle mode uses the same two main fields as line mode but reads them as an angle and a
        /// length. Like the other mode handlers, it runs whether the button is being checked or
        /// cleared.
        /// </summary>
        private void angleradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The arc-only extras are hidden here, just as in line mode.
            textBox15.Visible = false;
            textBox16.Visible = false;
            label16.Visible = false;
            label17.Visible = false;
            label18.Visible = false;
            arccomboBox.Visible = false;
            angleinfolabel.Text = "Angle " + linenumber;
            // The same two fields that hold End X and End Y in line mode now read as Angle and
            // Length.
            label3.Text = "     Angle";
            label5.Text = "    Length";
        }

        /// <summary>
        /// Arc mode shows the extra boxes and the direction combo and reads the two main fields as
        /// the arc centre. This handler also runs when the edit button checks arcradioButton while
        /// loading an arc step.
        /// </summary>
        private void arcradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (linenumber == 1)
            {
            }
            // The three extra labels and two extra boxes are shown together, so every visible box
            // has a caption.
            label16.Visible = true;
            label17.Visible = true;
            label18.Visible = true;
            arccomboBox.Visible = true;
            angleinfolabel.Text = "Circular " + linenumber;
            // In arc mode the two main fields hold the centre rather than an end point.
            label3.Text = "Center X";
            label5.Text = "Center Y";
            textBox15.Visible = true;
            textBox16.Visible = true;
            // label17 and label18 get their captions here, so they are correct both for a new arc
            // and for an arc loaded by the edit button.
            label17.Text = "Radius";
            label18.Text = "Degrees of Rotation";
        }

        /// <summary>
        /// Loads the step at the selected combo index into the edit fields. The code in column 0
        /// selects a branch, and each branch shows the fields it needs, sets their captions and
        /// copies the matching columns as text. The tests are separate if statements, not else-if.
        /// Each code value is tested in only one branch except 2 and 3, which are handled in two
        /// places near the end. Any exception inside is caught and shown in a message box.
        /// </summary>
        private void angleeditbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // hideedit runs before any branch. The branches below only ever set controls
                // visible, except radioButton8 in the cutter-comp branch, so nothing here hides a
                // field left from an earlier edit.
                hideedit();
                // SelectedIndex is -1 when nothing is selected. cutarray[-1, 0] then throws
                // IndexOutOfRangeException, and the catch at the end reports it.
                editnumber = angleeditcomboBox.SelectedIndex;
                if (editnumber > 0)
                {
                }
                // Cutter compensation: 401, 411 and 421 map to the G40, G41 and G42 radio buttons
                // in that order.
                if (cutarray[editnumber, 0] == 401 || cutarray[editnumber, 0] == 411 || cutarray[editnumber, 0] == 421)
                {
                    label73.Visible = true;
                    label73.Text = "Edit  Cutter Comp";
                    groupBox10.Visible = true;
                    edit1radioButton.Visible = true;
                    edit1radioButton.Text = "G40 (Cancel)";
                    edit2radioButton.Visible = true;
                    edit2radioButton.Text = "G41 (Left)";
                    edit3radioButton.Visible = true;
                    edit3radioButton.Text = "G42 (Right)";

                    // Exactly one of the three cutter-comp buttons is checked, matching the stored
                    // code.
                    if (cutarray[editnumber, 0] == 401)
                    {
                        edit1radioButton.Checked = true;
                    }
                    if (cutarray[editnumber, 0] == 411)
                    {
                        edit2radioButton.Checked = true;
                    }
                    if (cutarray[editnumber, 0] == 421)
                    {
                        edit3radioButton.Checked = true;
                    }
                    // X, Y, offset number and feedrate are all shown, but only X or Y receives a
                    // value, according to the axis in column 1.
                    edit1.Visible = true;
                    edit1label.Visible = true;
                    edit1label.Text = "       X position";
                    edit2label.Visible = true;
                    edit2label.Text = "       Y position";
                    edit2.Visible = true;
                    edit3label.Visible = true;
                    edit3label.Text = "      Offset #";
                    edit3.Visible = true;

                    edit6.Visible = true;
                    edit6label.Visible = true;
                    edit6label.Text = " Feedrate";

                    groupBox11.Visible = true;
                    edit6radioButton.Visible = true;
                    edit6radioButton.Text = "X Axis";
                    edit7radioButton.Visible = true;
                    edit7radioButton.Text = "Y Axis";
                    // radioButton8 in groupBox11 is hidden, so only the X Axis and Y Axis choices
                    // appear.
                    radioButton8.Visible = false;
                    // Column 13 holds the offset number for this step.
                    edit3.Text = cutarray[editnumber, 13].ToString();
                    // Column 1 picks the axis. 1 fills X from column 2 and 2 fills Y from column
                    // 3, and either way the feedrate comes from column 6. Any other value leaves
                    // edit1, edit2 and edit6 holding whatever text they had before.
                    if (cutarray[editnumber, 1] == 1)
                    {
                        edit1.Text = cutarray[editnumber, 2].ToString();
                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                    if (cutarray[editnumber, 1] == 2)
                    {
                        edit2.Text = cutarray[editnumber, 3].ToString();
                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                }


                // Mode run pattern shows the tool diameter from column 4 and the feedrate from
                // column 6. It also shows Plus and Minus buttons, but this branch checks neither
                // of them.
                if (cutarray[editnumber, 0] == 2123) // mode run pattern
                {
                    label73.Text = "Edit Mode Run Pattern";
                    label73.Visible = true;
                    edit1label.Visible = true;
                    edit1label.Text = "Tool Diameter";
                    edit1.Visible = true;
                    edit2label.Visible = true;
                    edit2label.Text = "Feedrate";
                    edit2.Visible = true;
                    edit1.Text = cutarray[editnumber, 4].ToString();
                    edit2.Text = cutarray[editnumber, 6].ToString();
                    edit1radioButton.Text = "Plus ";
                    edit2radioButton.Text = "Minus ";
                    edit1radioButton.Visible = true;
                    edit2radioButton.Visible = true;
                    groupBox10.Visible = true;
                }

                // Mode end pattern: column 12 holds a pattern number, and the comment is looked up
                // under a built key. For example, pattern 3 gives the key "patterncomment3".
                if (cutarray[editnumber, 0] == 9123) // MODE END pattern
                {
                    label73.Text = "Edit Mode End Pattern";
                    label73.Visible = true;
                    edit1label.Visible = true;
                    edit1label.Text = "Comments";
                    edit1.Visible = true;
                    // The cast truncates toward zero, so the stored number must be whole for the
                    // key to match the one the comment was saved under.
                    editpatternnumber = (int) cutarray[editnumber, 12];
                    // With no entry under the key, the null check leaves edit1 with its previous
                    // text.
                    if (codestrings["patterncomment" + editpatternnumber] != null)
                    {
                        edit1.Text = (string) codestrings["patterncomment" + editpatternnumber];
                    }
                }

                // Ramp: the fields run in on-screen order, but the columns do not. The start point
                // is in columns 1 and 2, the second and third points in 8/9 and 10/11, the finish
                // in 3/4, Z start and finish in 5/6, the feedrate in 13 and the number of cuts in
                // 12.
                if (cutarray[editnumber, 0] == 1009) // ramp  
                {
                    label73.Text = "Edit Mode   Ramp";
                    label73.Visible = true;

                    edit1label.Visible = true;
                    edit1label.Text = "X Start position";
                    edit1.Visible = true;
                    edit1.Text = cutarray[editnumber, 1].ToString();

                    edit2label.Visible = true;
                    edit2label.Text = "Y Start position";
                    edit2.Visible = true;
                    edit2.Text = cutarray[editnumber, 2].ToString();

                    edit3label.Visible = true;
                    edit3label.Text = "X 2 position";
                    edit3.Visible = true;
                    edit3.Text = cutarray[editnumber, 8].ToString();

                    edit4label.Visible = true;
                    edit4label.Text = "Y 2 position";
                    edit4.Visible = true;
                    edit4.Text = cutarray[editnumber, 9].ToString();

                    edit5label.Visible = true;
                    edit5label.Text = "X 3 position";
                    edit5.Visible = true;
                    edit5.Text = cutarray[editnumber, 10].ToString();

                    edit6label.Visible = true;
                    edit6label.Text = "Y 3 position";
                    edit6.Visible = true;
                    edit6.Text = cutarray[editnumber, 11].ToString();


                    edit7label.Visible = true;
                    edit7label.Text = "X Finish";
                    edit7.Visible = true;
                    edit7.Text = cutarray[editnumber, 3].ToString();

                    edit8label.Visible = true;
                    edit8label.Text = "Y Finish";
                    edit8.Visible = true;
                    edit8.Text = cutarray[editnumber, 4].ToString();

                    edit9label.Visible = true;
                    edit9label.Text = "Z Start";
                    edit9.Visible = true;
                    edit9.Text = cutarray[editnumber, 5].ToString();

                    edit10label.Visible = true;
                    edit10label.Text = "Z Finish";
                    edit10.Visible = true;
                    edit10.Text = cutarray[editnumber, 6].ToString();

                    edit11label.Visible = true;
                    edit11label.Text = "Feedrate";
                    edit11.Visible = true;
                    edit11.Text = cutarray[editnumber, 13].ToString();

                    edit12label.Visible = true;
                    edit12label.Text = "Number of Cuts";
                    edit12.Visible = true;
                    edit12.Text = cutarray[editnumber, 12].ToString();
                }


                // Feed: the header starts as "Edit Mode   Feed", and each matching sub-test below
                // appends to it with +=.
                if (cutarray[editnumber, 0] == 111) // feed
                {
                    label73.Text = "Edit Mode   Feed";


                    // Column 1 holds the planar axes (1 X, 2 Y, 3 both), column 11 holds W and Z
                    // (1 W, 2 Z, 3 both) and column 12 holds a fourth axis (6 A, 7 B, 8 C). These
                    // tests are independent, so several can match one row. Column 1 = 3 with
                    // column 11 = 2 gives "Edit Mode   Feed X and Y Z" and shows X, Y, Z and
                    // feedrate.
                    if (cutarray[editnumber, 1] == 1)
                    {
                        label73.Visible = true;
                        label73.Text += " X";

                        edit1label.Visible = true;
                        edit1label.Text = "X position";
                        edit6label.Visible = true;
                        edit6label.Text = "Feedrate";

                        edit1.Visible = true;
                        edit6.Visible = true;


                        edit1.Text = cutarray[editnumber, 2].ToString();
                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                    if (cutarray[editnumber, 1] == 2)
                    {
                        label73.Visible = true;
                        label73.Text += " Y";

                        edit2label.Visible = true;
                        edit2label.Text = "Y position";
                        edit6label.Visible = true;
                        edit6label.Text = "Feedrate";

                        edit2.Visible = true;
                        edit6.Visible = true;


                        edit2.Text = cutarray[editnumber, 3].ToString();
                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                    // For X and Y together, X comes from column 2 and Y from column 3. The
                    // feedrate is in column 6, as in every feed sub-case.
                    if (cutarray[editnumber, 1] == 3)
                    {
                        edit1label.Visible = true;
                        edit1label.Text = "X position";
                        edit1.Text = cutarray[editnumber, 2].ToString();
                        label73.Visible = true;
                        label73.Text += " X and Y";
                        edit2label.Visible = true;
                        edit2label.Text = "Y position";

                        edit2.Visible = true;
                        edit6.Visible = true;


                        edit2.Text = cutarray[editnumber, 3].ToString();
                        edit6label.Visible = true;
                        edit6label.Text = "Feedrate";

                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                    // W is read from column 4 and Z from column 5.
                    if (cutarray[editnumber, 11] == 1)
                    {
                        label73.Visible = true;
                        label73.Text += " W";

                        edit3label.Visible = true;
                        edit3label.Text = "W position";
                        edit3.Visible = true;
                        edit6.Visible = true;


                        edit3.Text = cutarray[editnumber, 4].ToString();
                        edit6label.Visible = true;
                        edit6label.Text = "Feedrate";

                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                    if (cutarray[editnumber, 11] == 2)
                    {
                        label73.Visible = true;
                        label73.Text += " Z";

                        edit4label.Visible = true;
                        edit4label.Text = "Z position";
                        edit6label.Visible = true;
                        edit6label.Text = "Feedrate";

                        edit4.Visible = true;
                        edit6.Visible = true;


                        edit4.Text = cutarray[editnumber, 5].ToString();
                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                    if (cutarray[editnumber, 11] == 3)
                    {
                        label73.Visible = true;
                        label73.Text += " W Z";
                        edit3label.Visible = true;
                        edit3label.Text = "W position";
                        edit4label.Visible = true;
                        edit4label.Text = "Z position";
                        edit6label.Visible = true;
                        edit6label.Text = "Feedrate";

                        edit3.Visible = true;
                        edit4.Visible = true;
                        edit6.Visible = true;


                        edit3.Text = cutarray[editnumber, 4].ToString();
                        edit4.Text = cutarray[editnumber, 5].ToString();
                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                    // The fourth-axis value is taken from column 5, the same column the Z sub-case
                    // reads. Only the edit5 caption changes between A, B and C.
                    if (cutarray[editnumber, 12] == 6 || cutarray[editnumber, 12] == 7 || cutarray[editnumber, 12] == 8)
                    {
                        if (cutarray[editnumber, 12] == 6)
                        {
                            edit5label.Text = "A position";
                        }
                        if (cutarray[editnumber, 12] == 7)
                        {
                            edit5label.Text = "B position";
                        }
                        if (cutarray[editnumber, 12] == 8)
                        {
                            edit5label.Text = "C position";
                        }
                        label73.Visible = true;
                        label73.Text += " 4th Axis";
                        edit5label.Visible = true;
                        edit6label.Visible = true;
                        edit6label.Text = "Feedrate";

                        edit5.Visible = true;
                        edit6.Visible = true;


                        edit5.Text = cutarray[editnumber, 5].ToString();
                        edit6.Text = cutarray[editnumber, 6].ToString();
                    }
                }
                // Offset: column 12 is a base key into codestrings, and the step's text items sit
                // at fixed distances from it. With a base of 20, the tool description is at 20,
                // the machining description at 21, the start code at 23, back-to-absolute at 24
                // and the M00/M06 text at 25.
                if (cutarray[editnumber, 0] == 1006) //offset
                {
                    // The cast truncates column 12 to an int key; the following lines add small
                    // offsets to it to reach the other strings.
                    int spot = (int) cutarray[editnumber, 12];
                    int spot2 = spot + 1;
                    int spot3 = spot + 2;
                    int spot4 = spot + 3;
                    int spot5 = spot + 4;
                    int spot6 = spot + 5;


                    label73.Visible = true;
                    label73.Text = "Edit Mode  Offset";


                    edit1label.Visible = true;
                    edit1label.Text = "Tool Description";
                    edit1.Visible = true;
                    edit1.Text = (string) codestrings[spot];


                    edit2label.Visible = true;
                    edit2label.Text = "Machining description";
                    edit2.Visible = true;
                    edit2.Text = (string) codestrings[spot2];


                    edit3label.Visible = true;
                    edit3label.Text = "Tool Diameter";
                    edit3.Visible = true;
                    // The numeric settings come from the row itself: diameter from column 8, tool
                    // number from 4, offset number from 3, Z-to from 5, spindle M code from 9 and
                    // RPM from 10.
                    edit3.Text = cutarray[editnumber, 8].ToString();

                    edit4label.Visible = true;
                    edit4label.Text = "Start Code";
                    edit4.Visible = true;
                    edit4.Text = (string) codestrings[spot4];

                    edit5label.Visible = true;
                    edit5label.Text = "Back to Absolute";
                    edit5.Visible = true;
                    edit5.Text = (string) codestrings[spot5];

                    edit6label.Visible = true;
                    edit6label.Text = "Tool #";
                    edit6.Visible = true;
                    edit6.Text = cutarray[editnumber, 4].ToString();

                    edit7label.Visible = true;
                    edit7label.Text = "M00 or M06";
                    edit7.Visible = true;
                    edit7.Text = (string) codestrings[spot6];

                    edit8.Visible = true;
                    edit8label.Visible = true;
                    edit8label.Text = "Offset #";
                    edit8.Text = cutarray[editnumber, 3].ToString();


                    edit9label.Visible = true;
                    edit9label.Text = "Z To";
                    edit9.Visible = true;
                    edit9.Text = cutarray[editnumber, 5].ToString();

                    edit10label.Visible = true;
                    edit10label.Text = "Spindle on M";
                    edit10.Visible = true;
                    edit10.Text = cutarray[editnumber, 9].ToString();

                    edit11label.Visible = true;
                    edit11label.Text = "RPM   S";
                    edit11.Visible = true;
                    edit11.Text = cutarray[editnumber, 10].ToString();
                }

                // Pattern: Z start, Z finish, Z depth of cut and feedrate come from columns 1 to
                // 4. The pattern text comes from codestrings at the key in column 12 and goes into
                // editpatterntextBox rather than an editN field.
                if (cutarray[editnumber, 0] == 888) // pattern
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Pattern";
                    edit1label.Visible = true;
                    edit1label.Text = "Z Start";
                    edit1.Visible = true;
                    edit1.Text = cutarray[editnumber, 1].ToString();
                    edit2label.Visible = true;
                    edit2label.Text = "Z Finish";
                    edit2.Visible = true;
                    edit2.Text = cutarray[editnumber, 2].ToString();
                    edit3label.Visible = true;
                    edit3label.Text = "Z depth of cut";
                    edit3.Visible = true;
                    edit3.Text = cutarray[editnumber, 3].ToString();
                    edit4label.Visible = true;
                    edit4label.Text = "Feedrate";
                    edit4.Visible = true;
                    edit4.Text = cutarray[editnumber, 4].ToString();

                    editpatterntextBox.Visible = true;
                    int spot;
                    spot = (int) cutarray[editnumber, 12];
                    editpatterntextBox.Text = (string) codestrings[spot];
                }
                // Engrave: columns 1 to 6 fill the six fields in order, the text size comes from
                // column 8 and the text itself from codestrings at the key in column 12.
                if (cutarray[editnumber, 0] == 1001) // engrave
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Engrave";
                    edit1label.Visible = true;
                    edit1label.Text = "Text Z rapid";
                    edit1.Visible = true;
                    edit1.Text = cutarray[editnumber, 1].ToString();
                    edit2label.Visible = true;
                    edit2label.Text = "      Start X";
                    edit2.Visible = true;
                    edit2.Text = cutarray[editnumber, 2].ToString();
                    edit3label.Visible = true;
                    edit3label.Text = "Z Feedrate";
                    edit3.Visible = true;
                    edit3.Text = cutarray[editnumber, 3].ToString();
                    edit4label.Visible = true;
                    edit4label.Text = "     Start Y";
                    edit4.Visible = true;
                    edit4.Text = cutarray[editnumber, 4].ToString();
                    edit5label.Visible = true;
                    edit5label.Text = "Text Feedrate";
                    edit5.Visible = true;
                    edit5.Text = cutarray[editnumber, 5].ToString();
                    edit6label.Visible = true;
                    edit6label.Text = "     Rotate";
                    edit6.Visible = true;
                    edit6.Text = cutarray[editnumber, 6].ToString();
                    // edit7 gets its value before its caption and visibility are set; the order
                    // has no effect on the result.
                    edit7.Text = cutarray[editnumber, 8].ToString();
                    edit7label.Visible = true;
                    edit7label.Text = "Size of Text";
                    edit7.Visible = true;
                    edit8label.Visible = true;
                    edit8label.Text = "        Text";
                    edit8.Visible = true;
                    int spot;
                    spot = (int) cutarray[editnumber, 12];
                    edit8.Text = (string) codestrings[spot];
                }
                // M or G code: the whole code line is stored as a string in codestrings, keyed by
                // column 12.
                if (cutarray[editnumber, 0] == 1002) // mcode
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  M  or G code";
                    edit1label.Visible = true;
                    edit1label.Text = "M or G code";
                    edit1.Visible = true;
                    int spot;
                    spot = (int) cutarray[editnumber, 12];
                    edit1.Text = (string) codestrings[spot];
                }


                // Drilling at a single or stepped position: the code is 200 more than the drill
                // cycle number on its button, so 273, 281, 283 and 284 select G73, G81, G83 and
                // G84.
                if (cutarray[editnumber, 0] == 273 || cutarray[editnumber, 0] == 281 || cutarray[editnumber, 0] == 283 ||
                    cutarray[editnumber, 0] == 284) // drill holes
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Bolt Circle";


                    groupBox10.Visible = true;
                    edit1radioButton.Visible = true;
                    edit1radioButton.Text = "G73";
                    edit2radioButton.Visible = true;
                    edit2radioButton.Text = "G81";
                    edit3radioButton.Visible = true;
                    edit3radioButton.Text = "G83";
                    edit4radioButton.Visible = true;
                    edit4radioButton.Text = "G84";

                    groupBox11.Visible = true;

                    edit6radioButton.Visible = true;
                    edit6radioButton.Text = "One Hole";
                    edit7radioButton.Visible = true;
                    edit7radioButton.Text = "Multiple Holes";


                    // The field columns here match the bolt circle branch, except that fields 1,
                    // 2, 8 and 9 are a start point and X/Y increments instead of a hole count,
                    // angle, diameter and centre.
                    edit1label.Visible = true;
                    edit1label.Text = "Start X";
                    edit1.Visible = true;
                    edit1.Text = cutarray[editnumber, 1].ToString();
                    edit2label.Visible = true;
                    edit2label.Text = "Start Y";
                    edit2.Visible = true;
                    edit2.Text = cutarray[editnumber, 2].ToString();
                    edit3label.Visible = true;
                    edit3label.Text = "Drill Depth";
                    edit3.Visible = true;
                    edit3.Text = cutarray[editnumber, 3].ToString();
                    edit4label.Visible = true;
                    edit4label.Text = "Feedrate";
                    edit4.Visible = true;
                    edit4.Text = cutarray[editnumber, 4].ToString();
                    edit5label.Visible = true;
                    edit5label.Text = "Rapid To";
                    edit5.Visible = true;
                    edit5.Text = cutarray[editnumber, 5].ToString();
                    edit6label.Visible = true;
                    edit6label.Text = "Peck amount";
                    edit6.Visible = true;
                    edit6.Text = cutarray[editnumber, 8].ToString();
                    edit7label.Visible = true;
                    edit7label.Text = "Drill to Z";
                    edit7.Visible = true;
                    edit7.Text = cutarray[editnumber, 9].ToString();
                    edit8label.Visible = true;
                    edit8label.Text = "X increment";
                    edit8.Visible = true;
                    edit8.Text = cutarray[editnumber, 10].ToString();
                    edit9label.Visible = true;
                    edit9label.Text = "Y increment";
                    edit9.Visible = true;
                    edit9.Text = cutarray[editnumber, 11].ToString();


                    // Exactly one cycle button is checked, matching the code.
                    if (cutarray[editnumber, 0] == 273)
                    {
                        edit1radioButton.Checked = true;
                    }
                    if (cutarray[editnumber, 0] == 281)
                    {
                        edit2radioButton.Checked = true;
                    }

                    if (cutarray[editnumber, 0] == 283)
                    {
                        edit3radioButton.Checked = true;
                    }

                    if (cutarray[editnumber, 0] == 284)
                    {
                        edit4radioButton.Checked = true;
                    }
                    // Column 6 selects the hole layout: 1 checks Multiple Holes and 100 checks One
                    // Hole. Any other value leaves both unchecked by this branch.
                    if (cutarray[editnumber, 6] == 1)
                    {
                        edit7radioButton.Checked = true;
                    }
                    if (cutarray[editnumber, 6] == 100)
                    {
                        edit6radioButton.Checked = true;
                    }
                }

                // Bolt circle: here the code itself is the cycle number, 73, 81, 83 or 84, with no
                // 200 added.
                if (cutarray[editnumber, 0] == 73 || cutarray[editnumber, 0] == 81 || cutarray[editnumber, 0] == 83 ||
                    cutarray[editnumber, 0] == 84) // bolt circle
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Bolt Circle";


                    groupBox10.Visible = true;
                    edit1radioButton.Visible = true;
                    edit1radioButton.Text = "G73";
                    edit2radioButton.Visible = true;
                    edit2radioButton.Text = "G81";
                    edit3radioButton.Visible = true;
                    edit3radioButton.Text = "G83";
                    edit4radioButton.Visible = true;
                    edit4radioButton.Text = "G84";

                    // The hole count, start angle, circle diameter, feedrate and rapid-to come
                    // from columns 1 to 5, the peck amount from 8, drill-to-Z from 9 and the
                    // circle centre from 10 and 11.
                    edit1label.Visible = true;
                    edit1label.Text = "Number of Holes";
                    edit1.Visible = true;
                    edit1.Text = cutarray[editnumber, 1].ToString();

                    edit2label.Visible = true;
                    edit2label.Text = "Start Angle";
                    edit2.Visible = true;
                    edit2.Text = cutarray[editnumber, 2].ToString();
                    edit3label.Visible = true;
                    edit3label.Text = "Circle Diameter";
                    edit3.Visible = true;
                    edit3.Text = cutarray[editnumber, 3].ToString();
                    edit4label.Visible = true;
                    edit4label.Text = "Feedrate";
                    edit4.Visible = true;
                    edit4.Text = cutarray[editnumber, 4].ToString();
                    edit5label.Visible = true;
                    edit5label.Text = "Rapid To";
                    edit5.Visible = true;
                    edit5.Text = cutarray[editnumber, 5].ToString();
                    edit6label.Visible = true;
                    edit6label.Text = "Peck amount";
                    edit6.Visible = true;
                    edit6.Text = cutarray[editnumber, 8].ToString();
                    edit7label.Visible = true;
                    edit7label.Text = "Drill to Z";
                    edit7.Visible = true;
                    edit7.Text = cutarray[editnumber, 9].ToString();
                    edit8label.Visible = true;
                    edit8label.Text = "X center";
                    edit8.Visible = true;
                    edit8.Text = cutarray[editnumber, 10].ToString();
                    edit9label.Visible = true;
                    edit9label.Text = "Y center";
                    edit9.Visible = true;
                    edit9.Text = cutarray[editnumber, 11].ToString();


                    if (cutarray[editnumber, 0] == 73)
                    {
                        edit1radioButton.Checked = true;
                    }
                    if (cutarray[editnumber, 0] == 81)
                    {
                        edit2radioButton.Checked = true;
                    }

                    if (cutarray[editnumber, 0] == 83)
                    {
                        edit3radioButton.Checked = true;
                    }

                    if (cutarray[editnumber, 0] == 84)
                    {
                        edit4radioButton.Checked = true;
                    }
                }


                // Circular cut: 222 is clockwise and 333 is counter clockwise. Column 10 selects
                // the inside (1) or outside (2) of the circle.
                if (cutarray[editnumber, 0] == 333 || cutarray[editnumber, 0] == 222)
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Circular";

                    groupBox10.Visible = true;
                    edit1radioButton.Visible = true;
                    edit1radioButton.Text = "Clockwise";
                    edit2radioButton.Visible = true;
                    edit2radioButton.Text = "Counter Clockwise";

                    groupBox11.Visible = true;

                    edit6radioButton.Visible = true;
                    edit6radioButton.Text = "Inside of Circle";
                    edit7radioButton.Visible = true;
                    edit7radioButton.Text = "Outside of Circle";


                    // The start angle and rotation come from columns 1 and 2, the centre from 4
                    // and 5, the tool diameter from 6, the radius from 8 and the feedrate from 9.
                    edit1label.Visible = true;
                    edit1label.Text = "Start angle";
                    edit1.Visible = true;
                    edit1.Text = cutarray[editnumber, 1].ToString();
                    edit2label.Visible = true;
                    edit2label.Text = "Rotation degress";
                    edit2.Visible = true;
                    edit2.Text = cutarray[editnumber, 2].ToString();
                    edit3label.Visible = true;
                    edit3label.Text = "X center";
                    edit3.Visible = true;
                    edit3.Text = cutarray[editnumber, 4].ToString();
                    edit4label.Visible = true;
                    edit4label.Text = "Y center";
                    edit4.Visible = true;
                    edit4.Text = cutarray[editnumber, 5].ToString();
                    edit5label.Visible = true;
                    edit5label.Text = "Tool Diamter";
                    edit5.Visible = true;
                    edit5.Text = cutarray[editnumber, 6].ToString();
                    edit6label.Visible = true;
                    edit6label.Text = "Radius of Circle";
                    edit6.Visible = true;
                    edit6.Text = cutarray[editnumber, 8].ToString();
                    edit7label.Visible = true;
                    edit7label.Text = "Feedrate";
                    edit7.Visible = true;
                    edit7.Text = cutarray[editnumber, 9].ToString();
                    string ccw = "";


                    // Only the direction button is checked here; the text assigned alongside it is
                    // not used later in this method.
                    if (cutarray[editnumber, 0] == 222)
                    {
                        edit1radioButton.Checked = true;
                        ccw = "Clockwise";
                    }
                    if (cutarray[editnumber, 0] == 333)
                    {
                        edit2radioButton.Checked = true;
                        ccw = "CounterClockwise";
                    }

                    // With a column 10 value other than 1 or 2, neither side button is checked by
                    // this branch.
                    if (cutarray[editnumber, 10] == 1)
                    {
                        edit6radioButton.Checked = true;
                    }

                    if (cutarray[editnumber, 10] == 2)
                    {
                        edit7radioButton.Checked = true;
                    }
                }


                // Spindle: only the speed, from column 3, is filled in. The forward and reverse
                // buttons are shown but neither is checked here.
                if (cutarray[editnumber, 0] == 1003) // spindle
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Spindle";

                    groupBox10.Visible = true;
                    edit1radioButton.Visible = true;
                    edit1radioButton.Text = "Spindle forward";
                    edit2radioButton.Visible = true;
                    edit2radioButton.Text = "Spindle Reverse";

                    edit1label.Visible = true;
                    edit1label.Text = "Spindle Speed";
                    edit1.Visible = true;
                    edit1.Text = cutarray[editnumber, 3].ToString();
                }

                // Home codes 1111 to 1115 all share one layout with five axis buttons, and none of
                // them is checked here.
                if (cutarray[editnumber, 0] == 1111 || cutarray[editnumber, 0] == 1112 ||
                    cutarray[editnumber, 0] == 1113 ||
                    cutarray[editnumber, 0] == 1114 || cutarray[editnumber, 0] == 1115) // home
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Home";


                    groupBox10.Visible = true;
                    edit1radioButton.Visible = true;
                    edit1radioButton.Text = "Z Home";
                    edit2radioButton.Visible = true;
                    edit2radioButton.Text = "W Home";
                    edit3radioButton.Visible = true;
                    edit3radioButton.Text = "Y Home";
                    edit4radioButton.Visible = true;
                    edit4radioButton.Text = "X Home";
                    edit5radioButton.Visible = true;
                    edit5radioButton.Text = "All Home";
                }

                // The program number entry does not use a key from the row. It reads two fixed
                // named entries from codestrings, and both captions read "Program #".
                if (cutarray[editnumber, 0] == 9999) // program number
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Program number";
                    edit1label.Visible = true;
                    edit1label.Text = "Program #";
                    edit1.Visible = true;
                    edit1.Text = (string) codestrings["programnumber"];
                    edit2label.Visible = true;
                    edit2label.Text = "Program #";
                    edit2.Visible = true;
                    edit2.Text = (string) codestrings["programcomment"];
                }

                // Comment step: the comment text is stored in codestrings under the key held in
                // column 12.
                if (cutarray[editnumber, 0] == 1000)
                {
                    label73.Visible = true;
                    label73.Text = "Edit Mode  Comments";
                    edit1label.Visible = true;
                    edit1label.Text = "Comments";
                    edit1.Visible = true;
                    int spot;
                    spot = (int) cutarray[editnumber, 12];
                    string commentss = (string) codestrings[spot];
                    edit1.Text = commentss;
                }
                // Rapid move: the axis tests match the feed branch, but each sets the header with
                // =, not +=, so the last matching test decides it. Column 1 = 3 with column 11 = 2
                // shows X, Y and Z but leaves the header "Edit Mode   Rapid Z".
                if (cutarray[editnumber, 0] == 0)
                {
                    if (cutarray[editnumber, 1] == 1)
                    {
                        label73.Visible = true;
                        label73.Text = "Edit Mode  Rapid X";
                        edit1label.Visible = true;
                        edit1label.Text = "X position";
                        edit1.Visible = true;
                        edit1.Text = cutarray[editnumber, 2].ToString();
                    }
                    if (cutarray[editnumber, 1] == 2)
                    {
                        label73.Visible = true;
                        label73.Text = "Edit Mode   Rapid Y";
                        edit2label.Visible = true;
                        edit2label.Text = "Y position";
                        edit2.Visible = true;
                        edit2.Text = cutarray[editnumber, 3].ToString();
                    }
                    // edit1 is filled from column 2 twice, before and after it is made visible;
                    // the value is the same both times.
                    if (cutarray[editnumber, 1] == 3)
                    {
                        edit1label.Visible = true;
                        edit1label.Text = "X position";
                        edit1.Text = cutarray[editnumber, 2].ToString();
                        label73.Visible = true;
                        label73.Text = "Edit Mode   Rapid X and Y";
                        edit2label.Visible = true;
                        edit2label.Text = "Y position";

                        edit1.Visible = true;
                        edit2.Visible = true;

                        edit1.Text = cutarray[editnumber, 2].ToString();
                        edit2.Text = cutarray[editnumber, 3].ToString();
                    }
                    if (cutarray[editnumber, 11] == 1)
                    {
                        label73.Visible = true;
                        label73.Text = "Edit Mode   Rapid W";
                        edit3label.Visible = true;
                        edit3label.Text = "W position";
                        edit3.Visible = true;
                        edit3.Text = cutarray[editnumber, 4].ToString();
                    }
                    if (cutarray[editnumber, 11] == 2)
                    {
                        label73.Visible = true;
                        label73.Text = "Edit Mode   Rapid Z";
                        edit4label.Visible = true;
                        edit4label.Text = "Z position";
                        edit4.Visible = true;
                        edit4.Text = cutarray[editnumber, 5].ToString();
                    }
                    if (cutarray[editnumber, 11] == 3)
                    {
                        label73.Visible = true;
                        label73.Text = "Edit Mode   Rapid W & Z";
                        edit3label.Visible = true;
                        edit3label.Text = "W position";
                        edit3.Visible = true;
                        edit3.Text = cutarray[editnumber, 4].ToString();
                        edit4label.Visible = true;
                        edit4label.Text = "Z position";

                        edit4.Visible = true;

                        edit4.Text = cutarray[editnumber, 5].ToString();
                    }
                    // For a rapid, the fourth-axis value is read from column 8. The feed branch
                    // reads it from column 5.
                    if (cutarray[editnumber, 12] == 6)
                    {
                        label73.Visible = true;
                        label73.Text = "Edit Mode   Rapid A";
                        edit5label.Visible = true;
                        edit5label.Text = "A position";
                        edit5.Visible = true;
                        edit5.Text = cutarray[editnumber, 8].ToString();
                    }
                    if (cutarray[editnumber, 12] == 7)
                    {
                        label73.Visible = true;
                        label73.Text = "Edit Mode   Rapid B";
                        edit5label.Visible = true;
                        edit5label.Text = "B position";
                        edit5.Visible = true;
                        edit5.Text = cutarray[editnumber, 8].ToString();
                    }
                    if (cutarray[editnumber, 12] == 8)
                    {
                        label73.Visible = true;
                        label73.Text = "Edit Mode   Rapid C";
                        edit5label.Visible = true;
                        edit5label.Text = "C position";
                        edit5.Visible = true;
                        edit5.Text = cutarray[editnumber, 8].ToString();
                    }
                }


                // Codes 2 and 3 are arc steps. Columns 8 and 9, the centre, fill the end fields, and
                // columns 11 and 12 hold the end and start angles.
                if (cutarray[editnumber, 0] == 2 || cutarray[editnumber, 0] == 3)
                {
                    // For an arc step the centre columns are written into endxtextBox and
                    // endytextBox, not into the editN fields.
                    endxtextBox.Text = cutarray[editnumber, 8].ToString();
                    endytextBox.Text = cutarray[editnumber, 9].ToString();
                    double xcent = cutarray[editnumber, 11];
                    double ycent = cutarray[editnumber, 12];
                    double rad = 0;
                    // textBox16 receives 0 minus column 12 minus column 11, the rotation that was
                    // drawn: start 45 and end -135 give 90.
                    rad = 0 - ycent - xcent;
                    // The rotation goes into textBox16 in the double's default string form, for
                    // example "90" or "-45.5".
                    double rad2 = rad;
                    textBox16.Text = rad2.ToString();
                }
                // The header number is one-based, so combo index 0 shows "Edit #1".
                int lindnum = editnumber + 1;
                angleinfolabel.Text = "Edit #" + lindnum;
                // Invalidate only queues a repaint of the form; anything drawn there is redrawn
                // after this handler returns.
                this.Invalidate();

                // Arc steps also switch the entry panel to arc mode, so the direction combo and
                // rotation box are visible next to the values loaded above.
                if (cutarray[editnumber, 0] == 2 || cutarray[editnumber, 0] == 3)
                {
                    arccomboBox.Visible = true;
                    // Code 2 selects combo index 0 and code 3 selects index 1.
                    if (cutarray[editnumber, 0] == 3)
                    {
                        arccomboBox.SelectedIndex = 1;
                    }
                    if (cutarray[editnumber, 0] == 2)
                    {
                        arccomboBox.SelectedIndex = 0;
                    }
                    // If arcradioButton was not already checked, checking it runs
                    // arcradioButton_CheckedChanged, which shows the arc controls and writes
                    // "Circular" plus linenumber into angleinfolabel, replacing the "Edit #" text.
                    arcradioButton.Checked = true;
                    // Of these two assignments the second is the one that remains, so after an arc
                    // edit the header reads "Angle " plus linenumber.
                    angleinfolabel.Text = "Circular " + linenumber;
                    angleinfolabel.Text = "Angle " + linenumber;
                    // These captions repeat what the arc handler sets. They matter when
                    // arcradioButton was already checked, because no CheckedChanged event is
                    // raised then.
                    label3.Text = "Center X";
                    label5.Text = "Center Y";
                    label17.Text = "Radius";
                    label18.Text = "Degrees of Rotation";
                }
            }
            catch (Exception exp)
            {
                // Every failure in the edit lands here with the same message, whether the cause is
                // a missing selection, an index past the array bounds or a non-string codestrings
                // entry. The fields filled before the exception keep their new values.
                MessageBox.Show("You must enter a value    " + exp.Message);
            }
        }
    }

    #endregion
}
