/*
 * Manages the edit and insert controls of the angle form and appends pattern lines to the cut
 * table. Two reset routines hide and clear the edit panel and set editnumber back to 0, with small
 * differences in what each resets. The pattern button grows the shared cutarray by one row, fills
 * the new row from the pattern text boxes, and mirrors the table into cutarray2. That mirror is
 * what the next call copies back in, so linenumber, cutarray2 and codeint must stay in step across
 * calls. The insert button takes the chosen line number from the combo box and shows the insert
 * controls.
 */
#region

using System;
using System.Timers;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using MessageBox = System.Windows.Forms.MessageBox;

#endregion

namespace CNCCodeShooter3_751
{
    public partial class AngleForm : Form
    {
        /// <summary>
        /// Full reset of the edit panel. Unlike hideedit, it also sets insertcode, hides
        /// edit8radioButton, edit9radioButton and radioButton8, and leaves the text of
        /// editpatterntextBox in place. Any exception from a control is reported in a message box
        /// rather than thrown.
        /// </summary>
        private void canceledit() //hide all edit controls
        {
            try
            {
                label73.Visible = false;
                // The 7777 value is stored as is; code that reads insertcode decides what it
                // means.
                insertcode = 7777;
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
                // Setting editnumber to 0 clears the line chosen for editing, which
                // insertbutton_Click sets.
                editnumber = 0;
            }
            catch (Exception e)
            {
                MessageBox.Show("Failed to find input:" + e.Message);
            }
        }

        /// <summary>
        /// Lighter reset than canceledit: insertcode and the eighth and ninth radio buttons are
        /// left alone, but the text of editpatterntextBox is cleared.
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

        /// <summary>
        /// Adds the pattern as the row at index linenumber - 1, saves its G-code text under
        /// codeint, then advances codeint and linenumber and refreshes the angle display. If a
        /// number fails to parse, a message box is shown and the counters do not advance.
        /// </summary>
        private void sendpatternbutton_Click(object sender, EventArgs e)
        {
            try
            {
                // The new table has linenumber + 1 rows, so the last row stays empty for the next
                // call. For example, with linenumber 3 it has rows 0 to 3, and row 2 is written.
                cutarray = new double[linenumber + 1, _maxNumberOfBlinks];
                if (linenumber == 1)
                {
                    cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                }
                // cutarray2 was sized with the previous linenumber + 1, which equals the current
                // linenumber, and it has the same column count. The flat row-major copy therefore
                // puts every earlier row back at the same index. For linenumber 3, it copies 3 ×
                // _maxNumberOfBlinks values into rows 0 to 2.
                if (linenumber > 1)
                {
                    Array.Copy(cutarray2, cutarray, cutarray2.Length);
                }
                String stest = "";
                // The 888 value is written as is into column 0 of every pattern row.
                cutarray[linenumber - 1, 0] = 888;
                stest = gcodepatterntextBox.Text;
                // Columns 1 to 4 take the numbers from the zstart, zfinish, zdepth and feed
                // pattern boxes. A bad entry throws here, after cutarray has already been
                // replaced.
                cutarray[linenumber - 1, 1] = double.Parse(zstartpatterntextBox.Text);
                cutarray[linenumber - 1, 2] = double.Parse(zfinishpatterntextBox.Text);
                cutarray[linenumber - 1, 3] = double.Parse(zdepthpatterntextBox.Text);
                cutarray[linenumber - 1, 4] = double.Parse(feedpatterntextBox.Text);
                cutarray[linenumber - 1, 5] = 0;
                cutarray[linenumber - 1, 6] = 0;
                cutarray[linenumber - 1, 7] = linenumber;
                cutarray[linenumber - 1, 8] = 0;
                cutarray[linenumber - 1, 9] = 0;
                cutarray[linenumber - 1, 10] = 1;
                cutarray[linenumber - 1, 11] = 1;
                // Column 12 holds the key under which the row's G-code text is stored in
                // codestrings.
                cutarray[linenumber - 1, 12] = codeint;
                // The mirror is rebuilt at the new size so that the next call can copy it back as
                // shown above.
                cutarray2 = new double[linenumber + 1, _maxNumberOfBlinks];
                Array.Copy(cutarray, cutarray2, cutarray.Length);
                // Uses the current codeint as the key, and codeint is then incremented, so each
                // pattern gets a new key.
                codestrings.Add(codeint, stest);
                codeint++;
                linenumber++;
                setlineandangles();
                angleinfolabel.Text = "Line#" + linenumber;
                angleinfotextBox.Text = linesandangles;
                // Calls the change handler directly, so its work runs after each added pattern.
                angleinfotextBox_TextChanged(sender, e);
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format" + ex);
            }
        }

        private void unequalspacingradioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the angle input box; nothing here hides it again when the button is unchecked.
            LAngletextBox.Visible = true;
        }

        /// <summary>
        /// Starts an insert at the line chosen in angleeditcomboBox. The insert controls are shown
        /// and the insert button is hidden until the insert is finished.
        /// </summary>
        private void insertbutton_Click(object sender, EventArgs e)
        {
            try
            {
                int insertindex;
                insertindex = angleeditcomboBox.SelectedIndex;
                // SelectedIndex is -1 when no item is chosen, which leads to the warning below
                // instead.
                if (insertindex >= 0)
                {
                    button3.Visible = true;
                    panel2.Visible = true;
                    insertlabel.Visible = true;
                    finishinsertbutton.Visible = true;
                    insertbutton.Visible = false;
                    // Both values come from the combo box text, so a text that is not a number
                    // goes to the catch block, after the controls above have already been shown.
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
    }
}
