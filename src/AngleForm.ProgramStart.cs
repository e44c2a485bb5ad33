/*
 * Event handlers on a WinForms form that build a CNC program one numbered row at a time and gather
 * field text into a keyed store. Each row-adding handler allocates cutarray with one row more than
 * linenumber and copies the committed rows back from cutarray2. It then fills row linenumber - 1
 * with a code in column 0 and parameters in columns 1 to 12, and copies the grown array into
 * cutarray2 so the next handler starts from it. Afterwards it increments linenumber, calls
 * setlineandangles, shows linesandangles and calls angleinfotextBox_TextChanged. codestrings is
 * shared by all handlers and savetools: string keys hold the program number and field text,
 * integer keys from codeint hold per-tool strings.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
namespace CNCCodeShooter3_751
{
    public partial class AngleForm : System.Windows.Forms.Form
 
    {
        /// <summary>
        /// Adds the program-start row (code 9999) and records the program number and comment. A
        /// lookup returning null for "programnumber" is read as "no program number yet", so a
        /// second press only shows a message and adds no row.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
		{
			try
            {
                if (codestrings["programnumber"] != null)
                {
                    MessageBox.Show("You have already entered a program number");
                }
                if (codestrings["programnumber"]==null)
                {
                    // Row-growing pattern shared by every row handler. With linenumber 1 this
                    // makes a 2-row array and a fresh 2-row cutarray2, and row 0 is filled. After
                    // the increment linenumber is 2, so the next handler makes a 3-row array and
                    // copies cutarray2's 2 * _maxNumberOfBlinks elements. Array.Copy fills a
                    // two-dimensional array in row-major order, so those elements land in rows 0
                    // and 1. Row 1 is cutarray2's empty spare row and is overwritten next. Columns
                    // 0 to 12 are written, so _maxNumberOfBlinks must be at least 13.
                    cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber == 1) cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
                    if (linenumber > 1) Array.Copy(cutarray2, cutarray, cutarray2.Length);
                    cutarray[linenumber - 1, 0] = 9999;
                    cutarray[linenumber - 1, 1] = 0;
                    cutarray[linenumber - 1, 2] = 0;
                    cutarray[linenumber - 1, 3] = 0;
                    cutarray[linenumber - 1, 4] = 0;
                    cutarray[linenumber - 1, 5] = 0;
                    cutarray[linenumber - 1, 6] = 0;
                    // Column 7 always holds the row's 1-based line number, one more than its row
                    // index.
                    cutarray[linenumber - 1, 7] = linenumber;
                    cutarray[linenumber - 1, 8] = 1;
                    cutarray[linenumber - 1, 9] = 1;
                    cutarray[linenumber - 1, 10] = 1;
                    cutarray[linenumber - 1, 11] = 1;
                    cutarray[linenumber - 1, 12] = 1;
                    // cutarray2 is the committed copy: if anything above throws, linenumber and
                    // cutarray2 are unchanged and the next press rebuilds from them.
                    cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
                    Array.Copy(cutarray, cutarray2, cutarray.Length);

                    string pcomment = startcommenttextBox.Text;
                    if (codestrings["programnumber"] == null)
                    {
                        // Parsing and re-formatting normalizes the number text, e.g. "0100" is
                        // stored as "100" and "12.50" as "12.5". Text that does not parse throws
                        // before anything is added, and the catch shows the format message.
                        codestrings.Add("programnumber", double.Parse(starttextBox.Text).ToString());
                        codestrings.Add("programcomment", pcomment);
                    }
                    if (codestrings["programnumber"] != null)
                    {
                        codestrings["programnumber"] = double.Parse(starttextBox.Text).ToString();
                        codestrings["programcomment"] = pcomment;
                    }
                    // The cast expects the stored value to be a string, which holds because it is
                    // set from ToString() above.
                    programlabel.Text = "Program # " + (string)codestrings["programnumber"];
                    // Clearing the inputs after storing means the text boxes no longer show the
                    // program number; only programlabel does.
                    starttextBox.Text = "";
                    startcommenttextBox.Text = "";
                    linenumber++;

                    setlineandangles();
                    angleinfolabel.Text = "Line#" + linenumber.ToString();
                    angleinfotextBox.Text = linesandangles;

                    // Calling the TextChanged handler directly runs its logic even when assigning
                    // Text above did not change the text.
                    angleinfotextBox_TextChanged(sender, e);
                }
            }
            catch
            {
				MessageBox.Show("Value is in incorrest format");
			}
		}

		/// <summary>
		/// Opens the calculator form without blocking; Show returns at once, so this form stays
		/// usable while the calculator is open.
		/// </summary>
		private void calclatorToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Form messageForm = new calculator();
            messageForm.Show();
		}
		
		/// <summary>
		/// Zoom goes up by one only while it is between 1 and 89, so it stops at 90. A zoom of 0 or
		/// less is never raised here. Both zoom text boxes are updated, and button48's handler is
		/// re-run to apply the new value.
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{if (zoom>0 && zoom<90)zoom++;
			anglezoomtextBox.Text = zoom.ToString();
			textBox25.Text = zoom.ToString();
			button48_Click(sender, e);
		}
		
		/// <summary>
		/// Zoom goes down by one only while above 5, so the lowest value reached here is 5.
		/// </summary>
		private void button15_Click(object sender, System.EventArgs e)
		{
			if (zoom>5)zoom--;
			anglezoomtextBox.Text = zoom.ToString();
			textBox25.Text = zoom.ToString();
            button48_Click(sender, e);
		}
		
		/// <summary>
		/// Adds a tool-change row (code 1006) and stores six text strings for it in codestrings
		/// under consecutive integer keys.
		/// </summary>
		private void button13_Click(object sender, System.EventArgs e)
		{try
			{
				// Every double.Parse below runs before cutarray2 is replaced at the commit line. A
				// bad number therefore leaves the committed rows and linenumber as they were.
				cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				int coolant=0;
				// Coolant column: 8 when M08 is selected, otherwise 0.
				if (M08radioButton.Checked)  coolant=8;
				
				tooldiameter = double.Parse(TooldesciptiontextBox.Text);
				
				// Columns 3, 4 and 5 take the offset, tool number and Z value typed in; column 8
				// takes the tool diameter, and columns 9 and 10 take the spindle-on and S fields.
				cutarray[linenumber - 1, 0] = 1006;
				cutarray[linenumber - 1, 1] = 0;
				cutarray[linenumber - 1, 2] = 0;
				cutarray[linenumber - 1, 3] = double.Parse(offsettextBox.Text);
				cutarray[linenumber - 1, 4] = double.Parse(toolnumbertextBox.Text);
				cutarray[linenumber - 1, 5] = double.Parse(ztotextBox.Text);
				cutarray[linenumber - 1, 6] = 0;
				cutarray[linenumber - 1, 7] = linenumber;
				cutarray[linenumber - 1, 8] = tooldiameter;
				cutarray[linenumber - 1, 9] = double.Parse(spindleontextBox.Text);
				cutarray[linenumber - 1, 10] = double.Parse(StextBox.Text);
				cutarray[linenumber - 1, 11] = coolant;
				// Column 12 records the first codestrings key of this tool's six strings, linking
				// the numeric row to its text.
				cutarray[linenumber - 1, 12] = codeint;
				cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				Array.Copy(cutarray, cutarray2, cutarray.Length);
				
				string comment1 = mdtextBox.Text;
				string comment2 = moptextBox.Text;
				string comment3 = stoptextBox.Text;
				// int.Parse then ToString drops leading zeros, e.g. tool "07" with an empty stop
				// field gives "7"; a non-integer such as "7.5" throws.
				toolnumber = int.Parse(toolnumbertextBox.Text).ToString() + stoptextBox.Text;
				
				offsetnumber = int.Parse(offsettextBox.Text).ToString();
				toollabel.Text = "Tool number" + toolnumber + "   Offset number" + offsetnumber;
				// E.g. a diameter of 0.5 gives "TOOL DIAM=0.5".
				tooldescription ="TOOL DIAM=" + tooldiameter.ToString();
				string startblock = startblocktextBox.Text;
				string g90 = g90textBox.Text;
				string stop2 = comment3;
				tooldescriptionlabel.Text = tooldescription + "  " + stop2;
				// Six entries go in at keys codeint to codeint + 5, in a fixed order: the md
				// comment, the mop comment, the diameter text, the start block, the G90 text and
				// the stop text.
				codestrings.Add(codeint, comment1);
				codestrings.Add(codeint + 1, comment2);
				codestrings.Add(codeint + 2, tooldescription);
				codestrings.Add(codeint + 3, startblock);
				codestrings.Add(codeint + 4, g90);
				codestrings.Add(codeint + 5, stop2);
				
				// Advancing by six keeps key blocks from overlapping, e.g. codeint 100 uses keys
				// 100 to 105 and the next tool starts at 106.
				codeint = codeint + 6;
				linenumber++;
				setlineandangles();
				
			angleinfolabel.Text ="Line#" + linenumber.ToString();
			angleinfotextBox.Text = linesandangles;
		
			angleinfotextBox_TextChanged(sender, e);
			}
			catch
			{  MessageBox.Show("Value is in incorrest format");}
		} 
		
		/// <summary>
		/// Adds a spindle row (code 1003) with direction in column 1 and speed in column 3.
		/// </summary>
		private void Spindlesendbutton_Click(object sender, System.EventArgs e)
		{try
			{
				string rot="";
				cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				
				cutarray[linenumber - 1, 0] = 1003;
				// Column 1 is 3 for forward and 4 for reverse. If neither radio button is checked
				// it stays 0 from the new array.
				if (spindleforwardradioButton.Checked)
				{cutarray[linenumber - 1, 1] = 3;
					rot="Forward";}
				if (spindlereverseradioButton.Checked)
				{cutarray[linenumber - 1, 1] = 4;
					rot="Reverse";}
				cutarray[linenumber - 1, 2] = 0;
				// A speed that is not a number throws here, before cutarray2 is replaced.
				cutarray[linenumber - 1, 3] = double.Parse(SpeedtextBox.Text);
				cutarray[linenumber - 1, 4] = 0;
				cutarray[linenumber - 1, 5] = 0;
				cutarray[linenumber - 1, 6] = 0;
				cutarray[linenumber - 1, 7] = linenumber;
				cutarray[linenumber - 1, 8] = 2;
				cutarray[linenumber - 1, 9] = 1;
				cutarray[linenumber - 1, 10] = 1;
				cutarray[linenumber - 1, 11] = 1;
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
		/// Keeps the direction text box in step with the forward button; savetools stores that box
		/// under "SpindledirectiontextBox".
		/// </summary>
		private void spindleforwardradioButton_CheckedChanged(object sender, EventArgs e)
		{
			SpindledirectiontextBox.Text = "M03";
		}
		/// <summary>
		/// Counterpart for reverse, writing "M04".
		/// </summary>
		private void spindlereverseradioButton_CheckedChanged(object sender, EventArgs e)
		{
			SpindledirectiontextBox.Text = "M04";
		}
		
		/// <summary>
		/// Adds a parameterless row with code 1111. Columns 1 to 6 and 12 are zero, column 8 is 2,
		/// and columns 9 to 11 are 1, the same layout as the next three handlers. Nothing is
		/// parsed, so the catch only sees failures from the array work or the methods called
		/// afterwards.
		/// </summary>
		private void zhome_Click(object sender, System.EventArgs e)
		{
			try
			{cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				
				cutarray[linenumber - 1, 0] = 1111;
				cutarray[linenumber - 1, 1] = 0;
				cutarray[linenumber - 1, 2] = 0;
				cutarray[linenumber - 1, 3] = 0;
				cutarray[linenumber - 1, 4] = 0;
				cutarray[linenumber - 1, 5] = 0;
				cutarray[linenumber - 1, 6] = 0;
				cutarray[linenumber - 1, 7] = linenumber;
				cutarray[linenumber - 1, 8] = 2;
				cutarray[linenumber - 1, 9] = 1;
				cutarray[linenumber - 1, 10] = 1;
				cutarray[linenumber - 1, 11] = 1;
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
		/// Same row layout as the previous handler, with code 1112.
		/// </summary>
		private void whome_Click(object sender, System.EventArgs e)
		{
			try
			{	cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				
				cutarray[linenumber - 1, 0] = 1112;
				cutarray[linenumber - 1, 1] = 0;
				cutarray[linenumber - 1, 2] = 0;
				cutarray[linenumber - 1, 3] = 0;
				cutarray[linenumber - 1, 4] = 0;
				cutarray[linenumber - 1, 5] = 0;
				cutarray[linenumber - 1, 6] = 0;
				cutarray[linenumber - 1, 7] = linenumber;
				cutarray[linenumber - 1, 8] = 2;
				cutarray[linenumber - 1, 9] = 1;
				cutarray[linenumber - 1, 10] = 1;
				cutarray[linenumber - 1, 11] = 1;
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
		/// Same row layout, with code 1113.
		/// </summary>
		private void yhome_Click(object sender, System.EventArgs e)
		{
			try
			{	cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				
				cutarray[linenumber - 1, 0] = 1113;
				cutarray[linenumber - 1, 1] = 0;
				cutarray[linenumber - 1, 2] = 0;
				cutarray[linenumber - 1, 3] = 0;
				cutarray[linenumber - 1, 4] = 0;
				cutarray[linenumber - 1, 5] = 0;
				cutarray[linenumber - 1, 6] = 0;
				cutarray[linenumber - 1, 7] = linenumber;
				cutarray[linenumber - 1, 8] = 2;
				cutarray[linenumber - 1, 9] = 1;
				cutarray[linenumber - 1, 10] = 1;
				cutarray[linenumber - 1, 11] = 1;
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
		/// Same row layout, with code 1114.
		/// </summary>
		private void xhome_Click(object sender, System.EventArgs e)
		{
			try
			{	cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				
				cutarray[linenumber - 1, 0] = 1114;
				cutarray[linenumber - 1, 1] = 0;
				cutarray[linenumber - 1, 2] = 0;
				cutarray[linenumber - 1, 3] = 0;
				cutarray[linenumber - 1, 4] = 0;
				cutarray[linenumber - 1, 5] = 0;
				cutarray[linenumber - 1, 6] = 0;
				cutarray[linenumber - 1, 7] = linenumber;
				cutarray[linenumber - 1, 8] = 2;
				cutarray[linenumber - 1, 9] = 1;
				cutarray[linenumber - 1, 10] = 1;
				cutarray[linenumber - 1, 11] = 1;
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
		/// Adds a row with code 1115 whose columns other than 0 and 7 are all zero, unlike the four
		/// rows above, which set columns 8 to 11.
		/// </summary>
		private void button16_Click(object sender, System.EventArgs e)
		{
			try
			{	cutarray = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber == 1)  cutarray2 = new Double[linenumber + 1, _maxNumberOfBlinks];
				if (linenumber > 1) Array.Copy(cutarray2,cutarray,cutarray2.Length);
				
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
		    /// Copies field text into codestrings under fixed keys, in four groups. The first three
		    /// groups each have their own try, so a failing Add skips the rest of that group but
		    /// the next group still runs. The number in the message (1, 2 or 6) tells which group
		    /// stopped. The tool table sits directly in the outer try, so a failure there shows "3"
		    /// and skips the remaining tools.
		    /// </summary>
		    private void savetools()
            
            {try
		{try
		{
			// Most keys repeat the control's name, so code reading these entries back must use
			// exactly the same key strings.
			codestrings.Add("G41textBox",G41textBox.Text);
			codestrings.Add("G42textBox",G42textBox.Text);
			codestrings.Add("textBox40",textBox40.Text);
			codestrings.Add("textBox36",textBox36.Text);
			codestrings.Add("textBox41",textBox41.Text);
			codestrings.Add("textBox37",textBox37.Text);
			codestrings.Add("textBox38",textBox38.Text);
			codestrings.Add("textBox39",textBox39.Text);
			// codeint is stored as its number, not as text, so a reader must cast it back to an
			// integer.
			codestrings.Add("codeint",codeint);
			codestrings.Add("rampstartxtextBox",rampstartxtextBox.Text);
			codestrings.Add("rampstartytextBox",rampstartytextBox.Text);
			codestrings.Add("rampstartztextBox",rampstartztextBox.Text);
			codestrings.Add("rampfinishxtextBox",rampfinishxtextBox.Text);
			codestrings.Add("rampfinishytextBox",rampfinishytextBox.Text);
			codestrings.Add("rampfinishztextBox",rampfinishztextBox.Text);
			codestrings.Add("rampx2textBox",rampx2textBox.Text);
			codestrings.Add("rampy2textBox",rampy2textBox.Text);
			codestrings.Add("rampx3textBox",rampx3textBox.Text);
			codestrings.Add("rampy3textBox",rampy3textBox.Text);
			codestrings.Add("rampcutstextBox",rampcutstextBox.Text);
			codestrings.Add("rampfeedtextBox",rampfeedtextBox.Text);
			
			codestrings.Add("SpindledirectiontextBox",SpindledirectiontextBox.Text);
			codestrings.Add("SpeedtextBox",SpeedtextBox.Text);
			
			codestrings.Add("mdtextBox",mdtextBox.Text);
			
			codestrings.Add("moptextBox",moptextBox.Text);
			codestrings.Add("TooldesciptiontextBox",TooldesciptiontextBox.Text);
			codestrings.Add("startblocktextBox",startblocktextBox.Text);
			codestrings.Add("g90textBox",g90textBox.Text);
			
			codestrings.Add("toolnumbertextBox",toolnumbertextBox.Text);
			
			// The key spelling differs from the control name stoptextBox; the string "stopextBox"
			// is the one stored.
			codestrings.Add("stopextBox",stoptextBox.Text);
			
			codestrings.Add("spindleontextBox",spindleontextBox.Text);
			codestrings.Add("StextBox",StextBox.Text);
			
			codestrings.Add("ztotextBox",ztotextBox.Text);
			codestrings.Add("offsettextBox",offsettextBox.Text);
			
			codestrings.Add("starttextBox",starttextBox.Text);
			// Stored as "startcommentextBox", not under the control name startcommenttextBox.
			codestrings.Add("startcommentextBox",startcommenttextBox.Text);
			
			codestrings.Add("commenttextBox1",commenttextBox1.Text);
			
			codestrings.Add("XraptextBox",XraptextBox.Text);
			codestrings.Add("YraptextBox",YraptextBox.Text);
			codestrings.Add("fourthrapidtextBox",fourthrapidtextBox.Text);
			
			codestrings.Add("XfeedtextBox",XfeedtextBox.Text);
			codestrings.Add("feedtextBox",feedtextBox.Text);
			codestrings.Add("YfeedtextBox",YfeedtextBox.Text);
			codestrings.Add("feedtextBox2",feedtextBox2.Text);
			codestrings.Add("textBox28",textBox28.Text);
			codestrings.Add("textBox29",textBox29.Text);
			
			codestrings.Add("zstartpatterntextBox",zstartpatterntextBox.Text);
			codestrings.Add("zfinishpatterntextBox",zfinishpatterntextBox.Text);
			codestrings.Add("zdepthpatterntextBox",zdepthpatterntextBox.Text);
			codestrings.Add("feedpatterntextBox",feedpatterntextBox.Text);
			codestrings.Add("gcodepatterntextBox",gcodepatterntextBox.Text);
			
			codestrings.Add("textzrapidtextBox",textzrapidtextBox.Text);
			codestrings.Add("textxtextBox",textxtextBox.Text);
			codestrings.Add("zfeedtextBox",zfeedtextBox.Text);
			codestrings.Add("textytextBox",textytextBox.Text);
			codestrings.Add("texttextBox",texttextBox.Text);
			codestrings.Add("rotatetextBox",rotatetextBox.Text);
			codestrings.Add("textfeedratetextBox",textfeedratetextBox.Text);
			codestrings.Add("ZraptextBox14",ZraptextBox14.Text);
			codestrings.Add("WraptextBox",WraptextBox.Text);
			codestrings.Add("ZlocationtextBox1",ZlocationtextBox1.Text);
			codestrings.Add("feedratetextBox22",feedratetextBox22.Text);
			codestrings.Add("WfeedtextBox2",WfeedtextBox2.Text);
			codestrings.Add("WfeedratetextBox",WfeedratetextBox.Text);
			
			codestrings.Add("startangletextBox",startangletextBox.Text);
			codestrings.Add("degreestextBox",degreestextBox.Text);
			codestrings.Add("XCenterBox",XCenterBox.Text);
			codestrings.Add("YCenterBox",YCenterBox.Text);
			codestrings.Add("ToolDiameterBox",ToolDiameterBox.Text);
			codestrings.Add("RadiusOfCircleBox",RadiusOfCircleBox.Text);
			codestrings.Add("FeedRateCircletextBox",FeedRateCircletextBox.Text);
			codestrings.Add("NHolestextBox",NHolestextBox.Text);
			codestrings.Add("SAngletextBox",SAngletextBox.Text);
			codestrings.Add("BCDiametertextBox",BCDiametertextBox.Text);
			codestrings.Add("feedratetextBox2",feedratetextBox2.Text);
			codestrings.Add("pecktextBox",pecktextBox.Text);
			codestrings.Add("rapidtoZtextBox",rapidtoZtextBox.Text);
			codestrings.Add("drilltoZtextBox",drilltoZtextBox.Text);
			
			codestrings.Add("bcxtextBox",bcxtextBox.Text);
			codestrings.Add("bcytextBox",bcytextBox.Text);
			codestrings.Add("LAngletextBox",LAngletextBox.Text);
		}
		catch
		{MessageBox.Show("1 Value is in incorrest format");}
		try
		{	codestrings.Add("textBox4",textBox4.Text);
			codestrings.Add("textBox17",textBox17.Text);
			codestrings.Add("Zdrilldepth",Zdrilldepth.Text);
			codestrings.Add("drillfeedrate",drillfeedrate.Text);
			codestrings.Add("pecktextBox2",pecktextBox2.Text);
			codestrings.Add("rapidtotextBox5",rapidtotextBox5.Text);
			codestrings.Add("amounttextBox",amounttextBox.Text);
			codestrings.Add("yamounttextBox",yamounttextBox.Text);
			codestrings.Add("holestextBox",holestextBox.Text);
		}
		
		catch
		{MessageBox.Show("2 Value is in incorrest format");}
		
		try
		{	codestrings.Add("opdesriptiontextBox",opdesriptiontextBox.Text);
			codestrings.Add("customertextBox",customertextBox.Text);
			codestrings.Add("tapetextBox",tapetextBox.Text);
			codestrings.Add("parttextBox",parttextBox.Text);
			codestrings.Add("revisiontextBox",revisiontextBox.Text);
			codestrings.Add("datetextBox",datetextBox.Text);
			codestrings.Add("machinetextBox",machinetextBox.Text);
			codestrings.Add("operationtextBox",operationtextBox.Text);
		}
		
		catch
		{MessageBox.Show("6 Value is in incorrest format");}
		
		// Tool table entries 1 to 12 use short keys: "toolN" for the tool number box, "tdesN" for
		// the description, "tdiamN" for the tdN box and "machdesN" for the mdesN box. E.g. tool
		// 3's diameter comes from td3textBox and is stored as "tdiam3".
		codestrings.Add("tool1",tool1textBox.Text);
		codestrings.Add("tdes1",tdes1textBox.Text);
		codestrings.Add("tdiam1",td1textBox.Text);
		codestrings.Add("machdes1",mdes1textBox.Text);
		
		codestrings.Add("tool2",tool2textBox.Text);
		codestrings.Add("tdes2",tdes2textBox.Text);
		codestrings.Add("tdiam2",td2textBox.Text);
		codestrings.Add("machdes2",mdes2textBox.Text);
		
		codestrings.Add("tool3",tool3textBox.Text);
		codestrings.Add("tdes3",tdes3textBox.Text);
		codestrings.Add("tdiam3",td3textBox.Text);
		codestrings.Add("machdes3",mdes3textBox.Text);
		
		codestrings.Add("tool4",tool4textBox.Text);
		codestrings.Add("tdes4",tdes4textBox.Text);
		codestrings.Add("tdiam4",td4textBox.Text);
		codestrings.Add("machdes4",mdes4textBox.Text);
		
		codestrings.Add("tool5",tool5textBox.Text);
		codestrings.Add("tdes5",tdes5textBox.Text);
		codestrings.Add("tdiam5",td5textBox.Text);
		codestrings.Add("machdes5",mdes5textBox.Text);
		
		codestrings.Add("tool6",tool6textBox.Text);
		codestrings.Add("tdes6",tdes6textBox.Text);
		codestrings.Add("tdiam6",td6textBox.Text);
		codestrings.Add("machdes6",mdes6textBox.Text);
		
		codestrings.Add("tool7",tool7textBox.Text);
		codestrings.Add("tdes7",tdes7textBox.Text);
		codestrings.Add("tdiam7",td7textBox.Text);
		codestrings.Add("machdes7",mdes7textBox.Text);
		
		codestrings.Add("tool8",tool8textBox.Text);
		codestrings.Add("tdes8",tdes8textBox.Text);
		codestrings.Add("tdiam8",td8textBox.Text);
		codestrings.Add("machdes8",mdes8textBox.Text);
		
		codestrings.Add("tool9",tool9textBox.Text);
		codestrings.Add("tdes9",tdes9textBox.Text);
		codestrings.Add("tdiam9",td9textBox.Text);
		codestrings.Add("machdes9",mdes9textBox.Text);
		
		codestrings.Add("tool10",tool10textBox.Text);
		codestrings.Add("tdes10",tdes10textBox.Text);
		codestrings.Add("tdiam10",td10textBox.Text);
		codestrings.Add("machdes10",mdes10textBox.Text);
		
		codestrings.Add("tool11",tool11textBox.Text);
		codestrings.Add("tdes11",tdes11textBox.Text);
		codestrings.Add("tdiam11",td11textBox.Text);
		codestrings.Add("machdes11",mdes11textBox.Text);
		
		codestrings.Add("tool12",tool12textBox.Text);
		codestrings.Add("tdes12",tdes12textBox.Text);
		codestrings.Add("tdiam12",td12textBox.Text);
		codestrings.Add("machdes12",mdes12textBox.Text);
		}
		
		catch
		{MessageBox.Show("3 Value is in incorrest format");}
            }
		
	}
				
}
