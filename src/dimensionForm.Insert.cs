/*
 * Edits the lathe program held in cutarray, a grid with one row per program line and
 * _maxNumberOfBlinks columns, where column 0 holds the row's code and column 7 its 1-based line
 * number. cutarray2 is kept as a same-sized copy that the add paths grow from. The insert palette
 * buttons set insertcode and show edit fields through insertmode, showeditradios and showedit.
 * finishinsertbutton_Click then builds one row from those fields, splices it in front of the
 * chosen line, shifts later line numbers and the pattern bounds in codestrings, and calls
 * canceledit, while button14_Click removes a row the same way in reverse. xhome_Click,
 * button16_Click and button102_Click append rows, the last one taking imported DXF rows previewed
 * by button100_Click, and changetools and tooltext copy the setup text boxes to and from
 * codestrings by control name.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using netDxf.Header;

namespace CNCCodeShooter3_751
{
    /// <summary>
    /// The lathe window's own edit, insert, blink, DXF-selection and session-tool members.
    /// </summary>
    public partial class dimensionForm
    {
        /// <summary>
        /// Unlike hideedit, this also sets insertcode to 7777 and hides edit8 and edit9 and
        /// radioButton8. It leaves the text of editpatterntextBox in place.
        /// </summary>
        private void canceledit() //hide all edit controls
        {
            try
            {
                label73.Visible = false;
                // 7777 is the "nothing chosen" value, and finishinsertbutton_Click refuses to run
                // while it holds.
                insertcode = 7777;
                groupBox10.Visible = false;
                groupBox10.Text = "";
                groupBox11.Visible = false;
                // The radios must be unchecked because finishinsertbutton_Click reads their
                // Checked state to decide axis, direction or side.
                edit1radioButton.Checked = false;
                edit2radioButton.Checked = false;
                edit3radioButton.Checked = false;
                edit4radioButton.Checked = false;
                edit5radioButton.Checked = false;
                edit6radioButton.Checked = false;
                edit7radioButton.Checked = false;
                edit6radioButton.Checked = false;
                edit7radioButton.Checked = false;
                edit1radioButton.Visible = false;
                edit2radioButton.Visible = false;
                edit3radioButton.Visible = false;
                edit4radioButton.Visible = false;
                edit5radioButton.Visible = false;
                edit6radioButton.Visible = false;
                edit7radioButton.Visible = false;
                edit8radioButton.Visible = false;
                edit9radioButton.Visible = false;
                radioButton8.Visible = false;
                edit1.Visible = false;
                edit2.Visible = false;
                edit3.Visible = false;
                edit4.Visible = false;
                edit5.Visible = false;
                edit6.Visible = false;
                edit7.Visible = false;
                edit8.Visible = false;
                edit9.Visible = false;
                edit10.Visible = false;
                edit11.Visible = false;
                edit12.Visible = false;
                // Blanking the fields keeps text from an earlier insert out of the next insert's
                // double.Parse calls.
                edit1.Text = "";
                edit2.Text = "";
                edit3.Text = "";
                edit4.Text = "";
                edit5.Text = "";
                edit6.Text = "";
                edit7.Text = "";
                edit8.Text = "";
                edit9.Text = "";
                edit10.Text = "";
                edit11.Text = "";
                edit12.Text = "";
                edit1label.Visible = false;
                edit2label.Visible = false;
                edit3label.Visible = false;
                edit4label.Visible = false;
                edit5label.Visible = false;
                edit6label.Visible = false;
                edit7label.Visible = false;
                edit8label.Visible = false;
                edit9label.Visible = false;
                edit10label.Visible = false;
                edit11label.Visible = false;
                edit12label.Visible = false;
                editpatterntextBox.Visible = false;
                // editnumber stays 0 until insertbutton_Click or button14_Click sets it from
                // angleeditcomboBox.
                editnumber = 0;
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to find input:" + e.Message);
            }
        }

        /// <summary>
        /// Unlike canceledit, this leaves insertcode unchanged and clears the text of
        /// editpatterntextBox.
        /// </summary>
        private void hideedit()
        {
            try
            {
                label73.Visible = false;
                groupBox10.Visible = false;
                groupBox10.Text = "";
                groupBox11.Visible = false;
                edit1radioButton.Checked = false;
                edit2radioButton.Checked = false;
                edit3radioButton.Checked = false;
                edit4radioButton.Checked = false;
                edit5radioButton.Checked = false;
                edit6radioButton.Checked = false;
                edit7radioButton.Checked = false;
                edit1radioButton.Visible = false;
                edit2radioButton.Visible = false;
                edit3radioButton.Visible = false;
                edit4radioButton.Visible = false;
                edit5radioButton.Visible = false;
                edit6radioButton.Visible = false;
                edit7radioButton.Visible = false;
                edit1.Visible = false;
                edit1.Text = "";
                edit2.Visible = false;
                edit2.Text = "";
                edit3.Visible = false;
                edit3.Text = "";
                edit4.Visible = false;
                edit4.Text = "";
                edit5.Visible = false;
                edit5.Text = "";
                edit6.Visible = false;
                edit6.Text = "";
                edit7.Visible = false;
                edit7.Text = "";
                edit8.Visible = false;
                edit8.Text = "";
                edit9.Visible = false;
                edit9.Text = "";
                edit10.Visible = false;
                edit10.Text = "";
                edit11.Visible = false;
                edit11.Text = "";
                edit12.Visible = false;
                edit12.Text = "";
                edit1label.Visible = false;
                edit2label.Visible = false;
                edit3label.Visible = false;
                edit4label.Visible = false;
                edit5label.Visible = false;
                edit6label.Visible = false;
                edit7label.Visible = false;
                edit8label.Visible = false;
                edit9label.Visible = false;
                edit10label.Visible = false;
                edit11label.Visible = false;
                edit12label.Visible = false;
                editpatterntextBox.Visible = false;
                editpatterntextBox.Text = "";
                editnumber = 0;
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to find input:" + e.Message);
            }
        }

        private void insertbutton_Click(object sender, EventArgs e)
        {
            try
            {
                int insertindex;
                // SelectedIndex is -1 when no line is chosen, so only a real choice opens the
                // insert panel.
                insertindex = angleeditcomboBox.SelectedIndex;
                if (insertindex >= 0)
                {
                    button3.Visible = true;
                    panel2.Visible = true;
                    insertlabel.Visible = true;
                    // finishinsertbutton takes insertbutton's place until finishinsertbutton_Click
                    // swaps them back.
                    finishinsertbutton.Visible = true;
                    insertbutton.Visible = false;
                    // The combo text is the chosen line number; int.Parse throws on anything but a
                    // whole number, which lands in the catch.
                    insertnum = int.Parse(angleeditcomboBox.Text);
                    editnumber = int.Parse(angleeditcomboBox.Text);
                }
                if (insertindex < 0)
                {
                    MessageBox.Show("You must choose an insertion point" + ex);
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format" + ex);
            }
        }

    /// <summary>
    /// Deletes the cut line chosen in angleeditcomboBox from cutarray and shifts the pattern
    /// start/end line numbers that come after it.
    /// </summary>
    private void button14_Click(object sender, EventArgs e)
    {

      try
      {
        // SelectedIndex is 0-based, so editnumber becomes the 1-based line number and editnumber -
        // 1 the row index; with nothing chosen the row index is -1 and the read throws into the
        // catch.
        editnumber = (int)angleeditcomboBox.SelectedIndex + 1;
        // Code 9123 is the row finishinsertbutton_Click writes to close a pattern, so deleting one
        // gives back a pattern count and shows the end-pattern controls again.
        if (cutarray[editnumber - 1, 0] == 9123)
        {
          selectpatterncomboBox.Items.Clear();
          
          // Column 12 of a 9123 row holds its pattern number.
          int testpat = (int)cutarray[editnumber - 1, 12];
          patternint--;
          isclosedtextBox.Text += " caee delete patternint= " + patternint;
          endpatternbutton.Visible = true;
          drawbutton.Visible = true;
         
          // Refills selectpatterncomboBox for the numbers 1 to patternint, skipping the deleted
          // pattern's number.
          for (int i = 1; i <= patternint; i++)
          {
            if (i != testpat)
            {
              string comment1 = (string)codestrings["patterncomment" + patternint];

              selectpatterncomboBox.Items.Add(patternint + " * " + comment1);
            }
          }
        }
        // templist collects every row except the deleted one as a flat run of 15 values per row,
        // columns 0 to 14.
        ArrayList templist = new ArrayList();
        // cutarray.Length counts every cell of the 2D grid, so dividing by the column count gives
        // the row count.
        cutarraylength = (int)cutarray.Length / _maxNumberOfBlinks;
        string test2 = cutarraylength.ToString();
        for (int i = 1; i <= cutarraylength; i++)
        {
          if (i < editnumber)
          {
            templist.Add(cutarray[i - 1, 0]);
            templist.Add(cutarray[i - 1, 1]);
            templist.Add(cutarray[i - 1, 2]);
            templist.Add(cutarray[i - 1, 3]);
            templist.Add(cutarray[i - 1, 4]);
            templist.Add(cutarray[i - 1, 5]);
            templist.Add(cutarray[i - 1, 6]);
            templist.Add(cutarray[i - 1, 7]);
            templist.Add(cutarray[i - 1, 8]);
            templist.Add(cutarray[i - 1, 9]);
            templist.Add(cutarray[i - 1, 10]);
            templist.Add(cutarray[i - 1, 11]);
            templist.Add(cutarray[i - 1, 12]);
            templist.Add(cutarray[i - 1, 13]);
            templist.Add(cutarray[i - 1, 14]);
          }
          // Rows after the deleted one move up one place, so their line number in column 7 drops
          // by one; the row equal to editnumber matches neither test and is left out.
          if (i > editnumber)
          {
            templist.Add(cutarray[i - 1, 0]);
            templist.Add(cutarray[i - 1, 1]);
            templist.Add(cutarray[i - 1, 2]);
            templist.Add(cutarray[i - 1, 3]);
            templist.Add(cutarray[i - 1, 4]);
            templist.Add(cutarray[i - 1, 5]);
            templist.Add(cutarray[i - 1, 6]);
            templist.Add(cutarray[i - 1, 7] - 1);   // change all descriptors
            templist.Add(cutarray[i - 1, 8]);
            templist.Add(cutarray[i - 1, 9]);
            templist.Add(cutarray[i - 1, 10]);
            templist.Add(cutarray[i - 1, 11]);
            templist.Add(cutarray[i - 1, 12]);
            templist.Add(cutarray[i - 1, 13]);
            templist.Add(cutarray[i - 1, 14]);
          }

        }

        // templength, the kept row count, is used only in the trace text below.
        int templength = templist.Count;
        templength /= _maxNumberOfBlinks;

        // The new grid has one row fewer than before.
        cutarray = new double[cutarraylength - 1, _maxNumberOfBlinks];
        anglecodetextBox.Text = "newlengthhh+ " + test2;
        anglecodetextBox.Text += (string)codestrings[1];
        anglecodetextBox.Text += (string)codestrings[2];
        double c = 0;
        int currentrow = 0;
        // Flat index d unpacks to row d / _maxNumberOfBlinks and column d minus that row times the
        // column count; with 15 columns, d = 17 gives row 1, column 2.
        for (int d = 0; d < templist.Count; d++)
        {
          c = (int)d / _maxNumberOfBlinks;
          c = Math.Floor(c);
          int rowapp = (int)c;
          currentrow = (int)(d - rowapp * _maxNumberOfBlinks);

          // The ArrayList holds boxed doubles, and every value added was a double read from
          // cutarray, so the unboxing cast holds.
          double templist1 = (double)templist[d];
          cutarray[rowapp, currentrow] = templist1;
          anglecodetextBox.Text += "\r\n" + templength + " " + rowapp + " cuts " + currentrow + "=" + templist1;
        }
        // linenumber equals the new row count, the same relation the add paths leave behind.
        linenumber = cutarraylength - 1;
        // Leaves cutarray2 as a same-sized copy of cutarray for the add paths to copy from later.
        cutarray2 = new double[cutarraylength - 1, _maxNumberOfBlinks];
        Array.Copy(cutarray, cutarray2, cutarray.Length);
        cutarray = new double[cutarraylength - 1, _maxNumberOfBlinks];
        Array.Copy(cutarray2, cutarray, cutarray2.Length);
        if (patternint > 1)
        {
          for (int p = 1; p < patternint; p++)
          {
            if (editnumber < (int)codestrings["startpattern" + p])
            {
              codestrings["startpattern" + p] = (int)codestrings["startpattern" + p] - 1;
            }
            if (editnumber < (int)codestrings["endpattern" + p])
            {

              codestrings["endpattern" + p] = (int)codestrings["endpattern" + p] - 1;
            }

          }
        }
        // Removes the combo entry equal to the int linenumber - 1.
        angleeditcomboBox.Items.Remove(linenumber - 1);
        // setlineandangles runs last, once cutarray, linenumber and the pattern bounds are final.
        setlineandangles();
      }
      catch (Exception f)
      {
        MessageBox.Show("Failed to delete line:" + f.Message);
      }
    }

    private void canceleditbutton_Click(object sender, EventArgs e) {
        // canceledit also sets insertcode back to 7777, so a pending insert has to be chosen again
        // from the palette.
        canceledit();
			}

    /// <summary>
    /// Warns while the operator types in this box when insertcode is 0 (the Rapid insert), groupBox10
    /// is showing and none of the five edit axis buttons is checked. The check runs on every text
    /// change, so each keystroke raises the message again until an axis is chosen.
    /// </summary>
    private void textBox22_TextChanged(object sender, EventArgs e) {
			if (insertcode == 0 && !edit1radioButton.Checked && !edit2radioButton.Checked  && !edit3radioButton.Checked
				&& !edit4radioButton.Checked && !edit5radioButton.Checked && groupBox10.Visible) {
				MessageBox.Show("You must select an axis");
			}
		}

    private void groupBox10_Enter(object sender, EventArgs e) {

    }

		private void xhome_Click(object sender, System.EventArgs e)
		{
			// Grows cutarray to linenumber + 1 rows and restores the earlier rows from cutarray2;
			// Array.Copy treats both grids as flat row-major runs, so with equal column counts
			// each old row lands in the same place.
			try
			{	cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				// On the first line there is nothing to restore, so cutarray2 is only made fresh.
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				
				// Code 1114 is the X Home row, and columns 8 to 11 get 2, 1, 1, 1, the same layout
				// finishinsertbutton_Click writes for its X Home choice.
				cutarray[linenumber - 1, 0] = 1114;
				cutarray[linenumber - 1, 1] = 0;
				cutarray[linenumber - 1, 2] = 0;
				cutarray[linenumber - 1, 3] = 0;
				cutarray[linenumber - 1, 4] = 0;
				cutarray[linenumber - 1, 5] = 0;
				cutarray[linenumber - 1, 6] = 0;
				// Column 7 stores the 1-based line number of the row.
				cutarray[linenumber - 1, 7] = linenumber;
				cutarray[linenumber - 1, 8] = 2;
				cutarray[linenumber - 1, 9] = 1;
				cutarray[linenumber - 1, 10] = 1;
				cutarray[linenumber - 1, 11] = 1;
				cutarray[linenumber - 1, 12] = 0;
				// cutarray2 becomes a same-sized copy so the next add can restore from it.
				cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				Array.Copy(cutarray, cutarray2, cutarray.Length);
				
				// After the increment, cutarray has linenumber rows, and the last one, at index
				// linenumber - 1, is still all zero.
				linenumber++;
				setlineandangles();
				
				angleinfolabel.Text = "Line#" + linenumber.ToString();
				angleinfotextBox.Text = linesandangles;
				
				// TextChanged fires only when the text actually changes, so the direct call runs
				// the handler even when linesandangles came out the same.
				angleinfotextBox_TextChanged(sender, e);
			}
			catch
			{MessageBox.Show("Value is in incorrest format");}
		}

		private void button16_Click(object sender, System.EventArgs e)
		{
			try
			{	cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				
				// Code 1115 with zeros in columns 8 to 11 is the row finishinsertbutton_Click
				// builds for "X and Z Home".
				cutarray[linenumber - 1, 0] = 1115;
				cutarray[linenumber - 1, 1] = 0;
				cutarray[linenumber - 1, 2] = 0;
				cutarray[linenumber - 1, 3] = 0;
				cutarray[linenumber - 1, 4] = 0;
				cutarray[linenumber - 1, 5] = 0;
				cutarray[linenumber - 1, 6] = 0;
				cutarray[linenumber - 1, 7] = linenumber;
				cutarray[linenumber - 1, 8] = 0;
				cutarray[linenumber - 1, 9] = 0;
				cutarray[linenumber - 1, 10] = 0;
				cutarray[linenumber - 1, 11] = 0;
				cutarray[linenumber - 1, 12] = 0;
				cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				Array.Copy(cutarray, cutarray2, cutarray.Length);
				
				linenumber++;
				
				setlineandangles();
				
				angleinfolabel.Text = "Line#" + linenumber.ToString();
				angleinfotextBox.Text = linesandangles;
				
				angleinfotextBox_TextChanged(sender, e);
			}
			catch
			{MessageBox.Show("Value is in incorrest format");}
		}

        /// <summary>
        /// int.Parse throws on empty or non-numeric text, so clearing the box or typing a sign or
        /// decimal point shows the message on that keystroke. zoom keeps its last valid value.
        /// </summary>
        private void anglezoomtextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // zoom scales every coordinate that button100_Click draws.
                zoom = int.Parse(anglezoomtextBox.Text);
            }
            catch (Exception exp)
            {
                MessageBox.Show("You must enter a value    " + exp.Message);
            }
        }

        private void button101_Click(object sender, EventArgs e)
        {
            panel8.Hide();

        }

        private void button103_Click(object sender, EventArgs e)
        {
            // Empties textBox50 before button1_Click, so button100 and button102 fail to parse
            // until a new row number is typed.
            textBox50.Text = "";
            button1_Click(sender, e);
        }

        /// <summary>
        /// Blinks the button of the edit in progress: angleeditbutton while a program row is
        /// edited (drawedit), otherwise drawstartbutton.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // drawedit decides which of the two buttons blinks.
            if (drawedit)
            {
                angleeditbutton.Visible = !angleeditbutton.Visible;
            }
            else
            {
                drawstartbutton.Visible = !drawstartbutton.Visible;
            }
            // _blinkCount counts ticks, two for each on/off cycle.
            _blinkCount++;
        }

        private void lineradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Line mode hides the arc-only radius fields and arccomboBox.
            label16.Visible = false;
            label17.Visible = false;
            label18.Visible = false;
            textBox15.Visible = false;
            textBox16.Visible = false;
            arccomboBox.Visible = false;
            angleinfolabel.Text = "Line " + linenumber;
            // The same two boxes are read as end X and end Z here.
            label3.Text = "    End X";
            label5.Text = "    End Z";
        }

        /// <summary>
        /// Angle mode: the end X box takes the angle and the end Z box the length.
        /// </summary>
        private void angleradioButton_CheckedChanged(object sender, EventArgs e)
        {
            label16.Visible = false;
            label17.Visible = false;
            label18.Visible = false;
            textBox15.Visible = false;
            textBox16.Visible = false;
            arccomboBox.Visible = false;
            angleinfolabel.Text = "Angle " + linenumber;
            label3.Text = "     Angle";
            label5.Text = "    Length";
        }

        /// <summary>
        /// Radius Endpoint: start and end points, the radius in textBox15 and the direction in
        /// arccomboBox.
        /// </summary>
        private void arcradioButton_CheckedChanged(object sender, EventArgs e)
        {
            label16.Visible = true;
            label17.Visible = true;
            // label18 and textBox16 stay hidden, so only the radius and direction inputs are
            // added.
            label18.Visible = false;
            textBox15.Visible = true;
            textBox16.Visible = false;
            arccomboBox.Visible = true;
            angleinfolabel.Text = "Circular " + linenumber;
            label3.Text = "    End X";
            label5.Text = "    End Z";
            label17.Text = "Radius";
        }

        private void degreesradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Degrees mode shows the same fields as Radius Endpoint mode.
            arcradioButton_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Shows the imported DXF row numbered in textBox50 in gold, in the lathe view: Z across,
        /// the radius (X / 2) up from the centre line.
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            try
            {
                // textBox50 holds a 1-based row number; empty text, non-numeric text or a number
                // past the grid throws into the catch.
                int n = int.Parse(textBox50.Text) - 1;
                double code = cutarray[n, 0];
                // Codes 1, 2 and 3 are line and arc rows, and column 14 equal to 313 marks an
                // imported row; any other row draws nothing.
                if ((code == 1 || code == 2 || code == 3) && cutarray[n, 14] == 313)
                {
                    Graphics Graph = this.CreateGraphics();
                    Pen aPen = new Pen(Color.Gold);
                    aPen.Width = 2.0F;
                    // Refresh repaints the form first so only this row shows in gold; drawing made
                    // through CreateGraphics is lost at the next repaint.
                    this.Refresh();
                    if (code == 1)
                    {
                        // Screen x is screenhalfw + Z * zoom, and screen y is screenhalfh - (X / 2
                        // + shifty) * zoom because screen y grows downward; start Z = 2, X = 4 at
                        // zoom 10 with shifty 0 lands 20 pixels right of and 20 above the centre.
                        Graph.DrawLine(aPen, screenhalfw + (float)cutarray[n, 2] * zoom, screenhalfh - ((float)cutarray[n, 1] / 2 + shifty) * zoom,
                            screenhalfw + (float)cutarray[n, 4] * zoom, screenhalfh - ((float)cutarray[n, 3] / 2 + shifty) * zoom);
                    }
                    else
                    {
                        // Column 10 is the radius, column 8 the centre Z, and column 9 the centre
                        // X, halved to a radius like the line ends.
                        float radius = (float)cutarray[n, 10];
                        float cz = (float)cutarray[n, 8];
                        float cx = (float)cutarray[n, 9] / 2;
                        // DrawArc takes the bounding square's top-left corner, so left is centre Z
                        // - radius and top is centre X / 2 + radius above the centre line; the
                        // angles are negated because GDI+ measures clockwise on a downward y axis,
                        // making column 12 the start and column 11 the sweep counter-clockwise in
                        // the lathe view.
                        Graph.DrawArc(aPen, screenhalfw + (cz - radius) * zoom, screenhalfh - (cx + radius + shifty) * zoom,
                            radius * 2 * zoom, radius * 2 * zoom, -(float)cutarray[n, 12], -(float)cutarray[n, 11]);
                    }
                    // button102 appears only after a valid row has been drawn.
                    button102.Show();
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format  " + ex);
            }
        }

        /// <summary>
        /// Adds the imported row numbered in textBox50 to the program. After the first one a row
        /// is taken only where it joins the previous row's end; an arc that joins by its end is
        /// turned round (G02, start and end swapped).
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            try
            {
                int n = int.Parse(textBox50.Text) - 1;
                double code = cutarray[n, 0];
                // Same test as button100_Click: only imported line and arc rows can be added.
                if ((code == 1 || code == 2 || code == 3) && cutarray[n, 14] == 313)
                {
                    // cutarray is rebuilt one row larger from cutarray2 before row n is read, so
                    // row n must lie within the rows copied from cutarray2.
                    cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber > 1)
                    {
                        Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    }
                    // The first DXF row is always taken, and the || stops before row linenumber -
                    // 2 is read. After that, a row joins when its start (columns 1 and 2) is
                    // within .002 of the previous row's end (columns 3 and 4) in both X and Z, so
                    // an end at X 1.000 and a start at X 1.0015 join.
                    bool joins = dxffirstline == 0 ||
                        (Math.Abs(cutarray[linenumber - 2, 3] - cutarray[n, 1]) < .002 && Math.Abs(cutarray[linenumber - 2, 4] - cutarray[n, 2]) < .002);
                    // Only a code 3 arc may be taken backwards, and only when its end (columns 3
                    // and 4) meets the previous row's end.
                    bool reversed = dxffirstline > 0 && !joins && code == 3 &&
                        Math.Abs(cutarray[linenumber - 2, 3] - cutarray[n, 3]) < .002 && Math.Abs(cutarray[linenumber - 2, 4] - cutarray[n, 4]) < .002;
                    if (joins || reversed)
                    {
                        for (int c = 0; c < _maxNumberOfBlinks; c++)
                        {
                            // Copies every column of row n, then column 7 is given the new line
                            // number.
                            cutarray[linenumber - 1, c] = cutarray[n, c];
                        }
                        cutarray[linenumber - 1, 7] = linenumber;
                        if (reversed)
                        {
                            // A reversed arc is stored as code 2 with its start and end points
                            // swapped and columns 12 and 13 swapped, so it runs onward from the
                            // joining end.
                            cutarray[linenumber - 1, 0] = 2;
                            cutarray[linenumber - 1, 1] = cutarray[n, 3];
                            cutarray[linenumber - 1, 2] = cutarray[n, 4];
                            cutarray[linenumber - 1, 3] = cutarray[n, 1];
                            cutarray[linenumber - 1, 4] = cutarray[n, 2];
                            cutarray[linenumber - 1, 12] = cutarray[n, 13];
                            cutarray[linenumber - 1, 13] = cutarray[n, 12];
                        }
                        cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                        Array.Copy(cutarray, cutarray2, cutarray.Length);
                        // Here setlineandangles runs before linenumber++, the reverse of
                        // xhome_Click's order.
                        setlineandangles();
                        linenumber++;
                        angleinfolabel.Text = "Line#" + Convert.ToString(linenumber);
                        angleinfotextBox.Text = linesandangles;
                        angleinfotextBox_TextChanged(sender, e);
                        button102.Hide();
                        button99.Show();
                        // dxffirstline counts the DXF rows taken; once it is above 0, every row
                        // must join.
                        dxffirstline++;
                    }
                    else
                    {
                        // On a rejected row, cutarray2 is rebuilt with linenumber rows from the
                        // front of cutarray, leaving out the new spare row; cutarray keeps
                        // linenumber + 1 rows.
                        cutarray2 = new double[linenumber, _maxNumberOfBlinks];
                        Array.Copy(cutarray, cutarray2, cutarray2.Length);
                        MessageBox.Show("This line does not join the last one");
                    }
                }
                // Runs after every attempt that parsed, whether the row was taken or not.
                button1_Click(sender, e);
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format  " + ex);
            }
        }

        /// <summary>
        /// The lathe session's own setup fields, stored in codestrings under their names.
        /// </summary>
        private string[] SessionTextBoxNames()
        {
            // Twelve tool slots with four fields each, then the fixed setup fields: 89 names in
            // all.
            ArrayList names = new ArrayList();
            for (int i = 1; i <= 12; i++)
            {
                names.Add("tool" + i + "textBox");
                names.Add("tdes" + i + "textBox");
                names.Add("mdes" + i + "textBox");
                names.Add("td" + i + "textBox");
            }
            names.AddRange(new string[] { "opdesriptiontextBox", "operationtextBox", "machinetextBox", "descriptiontextBox",
                "datetextBox", "revisiontextBox", "parttextBox", "tapetextBox", "customertextBox",
                "iorrtextBox", "oneortwolinetextBox", "zhometextBox", "eorftextBox", "endcodetextBox", "homepositiontextBox", "workshifttextBox",
                "g76threadheighttextBox", "g76finishcuttextBox", "textBox13", "textBox28", "textBox29", "tapertextBox", "g76pullouttextBox",
                "g76finishcutstextBox", "g76xstarttextBox", "g76zstarttextBox", "leadintextBox", "majortextBox", "textBox7", "depthtextBox",
                "ZlocaletextBox", "pitchtextBox",
                "textBox42", "textBox41", "textBox32", "textBox34", "textBox36", "textBox37", "textBox38", "textBox39", "textBox40" });
            return (string[])names.ToArray(typeof(string));
        }

        private void savetools()
        {
            changetools();
        }

        private void changetools()
        {
            try
            {
                // Controls.Find with true searches nested containers. Indexing [0] throws when no
                // control has the name, which ends the loop in the catch with only the earlier
                // names stored.
                foreach (string name in SessionTextBoxNames())
                {
                    codestrings[name] = this.Controls.Find(name, true)[0].Text;
                }
                // tool1 is also kept under the plain key "tool1".
                codestrings["tool1"] = tool1textBox.Text;
                // codeint is the next free int key for comment text, and tooltext restores it so
                // later comments still get new keys.
                codestrings["codeint"] = codeint;
            }
            catch (Exception g)
            {
                MessageBox.Show("Failed to store the tools:" + g.Message);
            }
        }

        private void tooltext()
        {
            try
            {
                foreach (string name in SessionTextBoxNames())
                {
                    // A missing key reads as null, and that box keeps its current text.
                    if (codestrings[name] != null)
                    {
                        this.Controls.Find(name, true)[0].Text = (string)codestrings[name];
                    }
                }
                if (codestrings["codeint"] != null)
                {
                    // The unboxing cast needs the stored value to be an int, as changetools stores
                    // it.
                    codeint = (int)codestrings["codeint"];
                }
            }
            catch (Exception g)
            {
                MessageBox.Show("Failed to restore the tools:" + g.Message);
            }
        }

        // Shows an edit field with its caption.
        private void showedit(TextBox box, Label label, string text)
        {
            box.Visible = true;
            label.Visible = true;
            label.Text = text;
        }

        private void showeditradios(string title, params string[] texts)
        {
            // Only the first five edit radios are used, so more than five texts would run past the
            // array and throw.
            RadioButton[] radios = { edit1radioButton, edit2radioButton, edit3radioButton, edit4radioButton, edit5radioButton };
            groupBox10.Visible = true;
            groupBox10.Text = title;
            for (int i = 0; i < texts.Length; i++)
            {
                // Radios past the given texts stay hidden, as canceledit left them.
                radios[i].Visible = true;
                radios[i].Text = texts[i];
            }
        }

        private void insertmode(int code, string mode)
        {
            // canceledit sets insertcode to 7777, so the new code has to be set after it.
            canceledit();
            insertcode = code;
            label73.Visible = true;
            label73.Text = "Edit Mode  " + mode;
        }

        private void insertrapidybutton_Click(object sender, EventArgs e)
        {
            insertmode(0, "Rapid");
            // X, Z and "X Z" become edit1 to edit3 radios, which finishinsertbutton_Click reads as
            // r1, r2 and r3.
            showeditradios("Axis", "X", "Z", "X Z");
            showedit(edit1, edit1label, "X position");
            showedit(edit4, edit4label, "Z position");
        }

        private void insert1button_Click(object sender, EventArgs e)
        {
            // Code 111 takes the same axes as Rapid, plus a feedrate in edit6.
            insertmode(111, "Feed");
            showeditradios("Axis", "X", "Z", "X Z");
            showedit(edit1, edit1label, "X position");
            showedit(edit4, edit4label, "Z position");
            showedit(edit6, edit6label, "Feedrate");
        }

        private void insert16button_Click(object sender, EventArgs e)
        {
            // Code 1002 stores the typed text in codestrings, and the row keeps only its key.
            insertmode(1002, "M  or G code");
            showedit(edit1, edit1label, "M or G code");
        }

        private void button47_Click(object sender, EventArgs e)
        {
            // Code 222 is kept for clockwise; finishinsertbutton_Click stores counter-clockwise as
            // 333.
            insertmode(222, "Circular");
            showeditradios("Direction", "Clockwise", "Counter Clockwise");
            edit6radioButton.Visible = true;
            edit6radioButton.Text = "Inside of Circle";
            edit7radioButton.Visible = true;
            edit7radioButton.Text = "Outside of Circle";
            showedit(edit1, edit1label, "Start angle");
            showedit(edit2, edit2label, "Rotation degrees");
            showedit(edit3, edit3label, "X center");
            showedit(edit4, edit4label, "Z center");
            showedit(edit5, edit5label, "Tool Diameter");
            showedit(edit6, edit6label, "Radius");
            showedit(edit7, edit7label, "Feedrate");
        }

        private void inserthomebutton_Click(object sender, EventArgs e)
        {
            insertmode(1111, "Home");
            // finishinsertbutton_Click maps Z Home to 1111, X Home to 1114 and X and Z Home to
            // 1115.
            showeditradios("Home", "Z Home", "X Home", "X and Z Home");
        }

        private void insertprogrambutton_Click(object sender, EventArgs e)
        {
            // Code 9999 is accepted only while codestrings has no programnumber.
            insertmode(9999, "Program Start");
            showedit(edit1, edit1label, "Program #");
            showedit(edit2, edit2label, "Comment");
        }

        private void insertcommentsbutton_Click(object sender, EventArgs e)
        {
            insertmode(1000, "Comment");
            showedit(edit1, edit1label, "Comment");
        }

        /// <summary>
        /// Builds the row for the insert chosen from the palette (insertcode) out of the edit
        /// fields, in the layout the matching Programming-tab button writes, and puts it in front
        /// of the program row chosen in angleeditcomboBox.
        /// </summary>
        private void finishinsertbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // insertcode is 7777 when nothing has been chosen since canceledit.
                if (insertcode == 7777)
                {
                    MessageBox.Show("You must make sure everything is selected");
                    return;
                }
                // The flag starts false, and each code block below sets it only when its required
                // choices are made; the insert is refused while it stays false.
                createobjectonblinkandinsertintoarray = false;
                // insertnum is the row index of the chosen line, so the new row takes that place
                // and the chosen line moves down; row[7] gets the new row's 1-based line number.
                insertnum = int.Parse(angleeditcomboBox.Text) - 1;
                editnumber = int.Parse(angleeditcomboBox.Text);
                double[] row = new double[_maxNumberOfBlinks];
                row[0] = insertcode;
                row[7] = insertnum + 1;
                // r1 to r3 are the first three edit radios, each given its meaning by the mode's
                // showeditradios call.
                bool r1 = edit1radioButton.Checked, r2 = edit2radioButton.Checked, r3 = edit3radioButton.Checked;
                if (insertcode == 0 || insertcode == 111)
                {
                    // r3 ("X Z") fills both axes. Column 1 flags X with 1 and column 11 flags Z
                    // with 2, while the X position goes in column 2 and the Z position in column
                    // 5.
                    if (r1 || r3) { row[1] = 1; row[2] = double.Parse(edit1.Text); }
                    if (r2 || r3) { row[11] = 2; row[5] = double.Parse(edit4.Text); }
                    if (insertcode == 111) row[6] = double.Parse(edit6.Text);
                    createobjectonblinkandinsertintoarray = r1 || r2 || r3;
                }
                // These codes share 2, 1, 1, 1 in columns 8 to 11, as xhome_Click writes; Z Home
                // keeps them.
                if (insertcode == 1000 || insertcode == 1002 || insertcode == 1003 || insertcode == 1111)
                {
                    row[8] = 2; row[9] = 1; row[10] = 1; row[11] = 1;
                }
                if (insertcode == 1000 || insertcode == 1002)
                {
                    // The row keeps codeint, and the text goes into codestrings under that int
                    // key; Add throws if the key already exists.
                    row[12] = codeint;
                    codestrings.Add(codeint, edit1.Text);
                    codeint++;
                    createobjectonblinkandinsertintoarray = true;
                }
                if (insertcode == 1003)
                {
                    // Column 1 is 3 for the first radio and 4 otherwise, and only r1 or r2
                    // completes the row.
                    row[1] = r1 ? 3 : 4;
                    row[3] = double.Parse(edit1.Text);
                    createobjectonblinkandinsertintoarray = r1 || r2;
                }
                if (insertcode == 1111)
                {
                    // r1 keeps code 1111.
                    if (r2) row[0] = 1114;
                    if (r3) { row[0] = 1115; row[8] = 0; row[9] = 0; row[10] = 0; row[11] = 0; }
                    createobjectonblinkandinsertintoarray = r1 || r2 || r3;
                }
                // A second program number is refused before anything is parsed or stored.
                if (insertcode == 9999 && codestrings["programnumber"] != null)
                {
                    MessageBox.Show("You have already entered a program number");
                    return;
                }
                if (insertcode == 9999)
                {
                    // int.Parse rejects a number like 12.5; columns 8 to 12 all get 1.
                    row[1] = int.Parse(edit1.Text);
                    row[8] = 1; row[9] = 1; row[10] = 1; row[11] = 1; row[12] = 1;
                    codestrings.Add("programnumber", ((int)row[1]).ToString());
                    codestrings.Add("programcomment", edit2.Text);
                    programlabel.Text = "Program # " + codestrings["programnumber"];
                    createobjectonblinkandinsertintoarray = true;
                }
                if (insertcode == 222)
                {
                    // The fields map to columns as follows: start angle 1, rotation 2, centre X 3,
                    // centre Z 4, tool diameter 6, radius 8, feedrate 9. Column 10 is 1 for inside
                    // and 2 for outside the circle.
                    if (r2) row[0] = 333;
                    row[1] = double.Parse(edit1.Text);
                    row[2] = double.Parse(edit2.Text);
                    row[3] = double.Parse(edit3.Text);
                    row[4] = double.Parse(edit4.Text);
                    row[6] = double.Parse(edit5.Text);
                    row[8] = double.Parse(edit6.Text);
                    row[9] = double.Parse(edit7.Text);
                    row[10] = edit6radioButton.Checked ? 1 : 2;
                    row[11] = 1;
                    // The row needs both a direction and a side of the circle.
                    createobjectonblinkandinsertintoarray = (r1 || r2) && (edit6radioButton.Checked || edit7radioButton.Checked);
                }
                if (insertcode == 1006)
                {
                    // The radius goes in both column 5 and column 8. An empty edit4 reads as 0,
                    // and column 13 is -1 for r1, 1 for r3 and 0 otherwise.
                    double radius = double.Parse(edit3.Text);
                    row[1] = double.Parse(edit11.Text);
                    row[2] = double.Parse(edit2.Text);
                    row[3] = double.Parse(edit7.Text);
                    row[4] = double.Parse(edit6.Text);
                    row[5] = radius;
                    row[6] = edit4.Text == "" ? 0 : double.Parse(edit4.Text);
                    row[8] = radius;
                    row[9] = double.Parse(edit10.Text);
                    row[10] = double.Parse(edit5.Text);
                    row[11] = 1;
                    row[12] = codeint;
                    row[13] = r1 ? -1 : (r3 ? 1 : 0);
                    codestrings.Add(codeint, "(TOOL RADIUS=" + radius.ToString() + ")");
                    codeint++;
                    createobjectonblinkandinsertintoarray = true;
                }
                if (insertcode == 76)
                {
                    // The boxes fill columns 1 to 12, with null at column 7 because that column
                    // holds the line number; edit7 fills column 8 and edit11 column 12.
                    TextBox[] boxes = { edit1, edit2, edit3, edit4, edit5, edit6, null, edit7, edit8, edit9, edit10, edit11 };
                    for (int c = 1; c <= 12; c++)
                    {
                        if (boxes[c - 1] != null) row[c] = double.Parse(boxes[c - 1].Text);
                    }
                    // edit12 is optional, and empty text reads as 0.
                    row[14] = edit12.Text == "" ? 0 : double.Parse(edit12.Text);
                    // Each radio pairs with the angle at the same index, and when several are
                    // checked the last one wins.
                    double[] angles = { 0, 29, 30, 55, 60, 80 };
                    RadioButton[] radios = { edit1radioButton, edit2radioButton, edit3radioButton, edit4radioButton, edit5radioButton, edit8radioButton };
                    for (int c = 0; c < radios.Length; c++)
                    {
                        if (radios[c].Checked) { row[13] = angles[c]; createobjectonblinkandinsertintoarray = true; }
                    }
                }
                if (insertcode == 2123)
                {
                    // Copies pattern p's stored start and end lines; a p with no stored bounds
                    // unboxes null and throws into the catch.
                    int p = int.Parse(edit1.Text);
                    row[1] = p;
                    row[2] = (int)codestrings["startpattern" + p];
                    row[3] = (int)codestrings["endpattern" + p];
                    row[6] = double.Parse(edit8.Text);
                    row[8] = 1;
                    row[9] = double.Parse(edit7.Text);
                    row[10] = double.Parse(edit6.Text);
                    row[11] = 1;
                    row[12] = 1;
                    createobjectonblinkandinsertintoarray = true;
                }
                if (insertcode == 9123 && (r1 || r2) && patternint >= 1)
                {
                    int thispattern = patternint;
                    // Walks up from the row just above the insertion point to the nearest code
                    // 1123 row and takes its pattern number from column 12; with none found,
                    // thispattern stays patternint.
                    for (int i = insertnum - 1; i >= 0; i--)
                    {
                        if (cutarray[i, 0] == 1123) { thispattern = (int)cutarray[i, 12]; break; }
                    }
                    // Column 1 is +2 for r1 and -2 for r2, also kept as plusorminus for the
                    // pattern.
                    row[1] = r1 ? 2 : -2;
                    row[8] = 1; row[9] = 1; row[10] = 1; row[11] = 1;
                    row[12] = thispattern;
                    codestrings["plusorminus" + thispattern] = (int)row[1];
                    // The pattern's end becomes the new row's 1-based line number.
                    codestrings["endpattern" + thispattern] = insertnum + 1;
                    if (edit1.Text != "") codestrings["patterncomment" + thispattern] = edit1.Text;
                    selectpatterncomboBox.Items.Add(thispattern + " ** " + codestrings["patterncomment" + thispattern]);
                    startpatternbutton.Visible = true;
                    endpatternbutton.Visible = false;
                    patterntextBox.Visible = true;
                    startpattern = false;
                    // patternint moves on to the number for the next pattern.
                    patternint++;
                    createobjectonblinkandinsertintoarray = true;
                }
                // Every block that writes to codestrings also sets the flag true, so this return
                // leaves codestrings unchanged.
                if (!createobjectonblinkandinsertintoarray)
                {
                    MessageBox.Show("Make sure the textboxes are filled in and radio buttons are checked:");
                    return;
                }
                int rows = cutarray.Length / _maxNumberOfBlinks;
                double[,] newarray = new double[rows + 1, _maxNumberOfBlinks];
                for (int x = 0, y = 0; x <= rows; x++)
                {
                    for (int c = 0; c < _maxNumberOfBlinks; c++)
                    {
                        newarray[x, c] = x == insertnum ? row[c] : cutarray[y, c];
                    }
                    if (x != insertnum)
                    {
                        if (x > insertnum) newarray[x, 7] = x + 1;
                        y++;
                    }
                }
                // A bound whose stored line is above insertnum moves down one. The end just
                // written for a 9123 row equals insertnum + 1 and is already right, so it is
                // skipped.
                for (int p = 1; p < patternint; p++)
                {
                    if (codestrings["startpattern" + p] != null && (int)codestrings["startpattern" + p] > insertnum)
                    {
                        codestrings["startpattern" + p] = (int)codestrings["startpattern" + p] + 1;
                    }
                    if (codestrings["endpattern" + p] != null && (int)codestrings["endpattern" + p] > insertnum && !(insertcode == 9123 && p == (int)row[12]))
                    {
                        codestrings["endpattern" + p] = (int)codestrings["endpattern" + p] + 1;
                    }
                }
                // cutarray2 and linenumber follow the grown grid, keeping linenumber equal to the
                // row count.
                cutarray = newarray;
                cutarray2 = new double[rows + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                linenumber = rows + 1;
                panel2.Visible = false;
                insertlabel.Visible = false;
                finishinsertbutton.Visible = false;
                insertbutton.Visible = true;
                setlineandangles();
                angleinfotextBox.Text = linesandangles;
                // canceledit puts insertcode back to 7777, so the same insert cannot be finished
                // again without choosing it anew.
                canceledit();
                sessionchanged = true;
            }
            catch (Exception g)
            {
                MessageBox.Show("Value is in incorrest format " + g.Message);
            }
        }

        /// <summary>
        /// The 2004 export with the file's header version set to AutoCad 2000.
        /// </summary>
        private void saveAs2004DxfToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // finally puts back AutoCad2004 even if the export throws, so later saves use the
            // default.
            dxfsaveversion = DxfVersion.AutoCad2000;
            try
            {
                saveAs2004DxfToolStripMenuItem_Click(sender, e);
            }
            finally
            {
                dxfsaveversion = DxfVersion.AutoCad2004;
            }
        }

        /// <summary>
        /// The stored direction of a line as drawbutton's line mode works it out: radius (X / 2)
        /// against Z, 0 along +Z, 90 along +X, 180 along -Z, 270 along -X.
        /// </summary>
        private double latheangle(float startx, float startz, float endx, float endz)
        {
            // Takes the atan of the radius change (X halved) over the Z change, in degrees. Start
            // X 0, Z 0 and end X 2, Z 1 give atan(-1 / -1) = 45, and since no case below matches,
            // 45 stands.
            double angle = Math.Atan((startx / 2 - endx / 2) / (startz - endz)) * (180 / Math.PI);
            // Moves along one axis get exact values; equal start and end points match no case and
            // return the NaN of 0 / 0.
            if (endx == startx && endz > startz) { angle = 0; }
            if (endx > startx && endz == startz) { angle = 90; }
            if (endx == startx && endz < startz) { angle = 180; }
            if (endx < startx && endz == startz) { angle = 270; }
            // The remaining cases fold atan's -90 to 90 range into 0 to 360 by quadrant: end X 2,
            // Z -1 from the origin gives -45, which becomes 135.
            if (endx > startx && endz < startz) { angle = 180 - Math.Abs(angle); }
            if (endx < startx && endz < startz) { angle = 180 + angle; }
            if (endx < startx && endz > startz) { angle = 360 - Math.Abs(angle); }
            return angle;
        }

        /// <summary>
        /// Default DXF version; saveAs2004DxfToolStripMenuItem1_Click sets AutoCad2000 only for the
        /// length of its call.
        /// </summary>
        private DxfVersion dxfsaveversion = DxfVersion.AutoCad2004;
        /// <summary>
        /// Set by finishinsertbutton_Click's code blocks once an insert has everything it needs.
        /// </summary>
        private bool createobjectonblinkandinsertintoarray = false;
    }
}
