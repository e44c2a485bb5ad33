/*
 * Applies the values typed into the edit panel to the one row of cutarray being edited. The row is
 * picked by editnumber, and the branch is picked by the code held in that row's column 0. Each
 * branch parses particular edit boxes and radio buttons into particular columns, or into
 * codestrings entries addressed by the row's column 12. After any branch, or none, it copies
 * cutarray into cutarray2, redraws with setlineandangles, hides the panel with hidedit and sets
 * sessionchanged. Any parse or index exception ends in a message box, and whatever columns were
 * written before the failure stay written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Management;
using System.Drawing.Drawing2D;
using System.Xml;      // reader and writer
using OpenTK.Graphics.OpenGL;  //Graphing
using OpenTK;           //Graphing
using OpenTK.Graphics;  //Graphing
using OpenTK.Platform;  //Graphing
using System.IO.Ports;

namespace CNCCodeShooter3_751
{
	public partial class AngleForm : Form 
	{
		
		
	#region aangleform
			
		#region Variables
		
			#region Angleform edit set button
			/// <summary>
			/// // this finishes the edit functions
			/// </summary>
			void editsetbutton_Click(object sender, System.EventArgs e)
			{
			// Every branch runs inside this try, so a bad number in any box lands in the catch at
			// the end. There the panel stays open and cutarray2, the redraw and sessionchanged are
			// all skipped.
			try{
				// The code is read once, before any branch runs. Convert.ToInt32 rounds to the
				// nearest whole number, so a stored 410.6 becomes 411. Because s never changes
				// afterwards, a branch that rewrites column 0 cannot also trigger a second branch
				// in this same call.
				double s = Convert.ToInt32(cutarray[editnumber,0]);
				double anglecalcreturn = 0;
				double anglenumber = 0;
				
				System.Drawing.Graphics g = this.CreateGraphics();
				System.Drawing.Drawing2D.GraphicsPath p = new System.Drawing.Drawing2D.GraphicsPath();
			    System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Red);
			
				String partnumber="";
				String finishedfeatureon="";
				float radians;
				double aspectratio;
			
				//2123
				if(s==2123){
					{ if (edit1radioButton.Checked){cutarray[editnumber,9] = 222;}
					  if (edit2radioButton.Checked){cutarray[editnumber,9] = 111;}
					  // Column 9 is set to 222 or 111 by the radio buttons above, and stays as it
					  // was if neither is checked. Columns 4 and 6 then take the two box values.
					  radians = float.Parse(edit2.Text);
					  aspectratio = Convert.ToDouble(edit1.Text);
					  cutarray[editnumber,4] =aspectratio;
					  cutarray[editnumber,6] = radians;
					  }
				}
				//401 411 421
				if (s == 401 || s == 411 || s == 421){ 
				{
					  // The radio buttons can switch the row between 401, 411 and 421. Only the
					  // box that matches the checked edit6 or edit7 radio is parsed, and both
					  // cases take the angle from edit6. Mode 1 stores the X value in column 2,
					  // and mode 2 stores the value in column 3.
					  if (edit1radioButton.Checked){cutarray[editnumber,0] = 401;}
					  if (edit2radioButton.Checked){cutarray[editnumber,0] = 411;}
					  if (edit3radioButton.Checked){cutarray[editnumber,0] = 421;}
					  cutarray[editnumber,13] = float.Parse(edit3.Text);
					  // edit 6 is line1 angle
					  if (edit6radioButton.Checked){
						line1startx = float.Parse(edit1.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,1] = 1;
						cutarray[editnumber,2] = line1startx;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					
					  if (edit7radioButton.Checked){line1startx = float.Parse(edit2.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,1] = 2;
						cutarray[editnumber,3] = line1startx;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					}
				}
				//pattern
				if (s == 9123)
				{
					// Every column except 0 and 12 is cleared. Column 12 is kept because the loop
					// below reads it as this row's pattern number. Column 7 gets editnumber+1, so
					// row 4 stores 5.
					cutarray[editnumber,1] = 0;
					cutarray[editnumber,2] = 0;
					cutarray[editnumber,3] = 0;
					cutarray[editnumber,4] = 0;
					cutarray[editnumber,5] = 0;
					cutarray[editnumber,6] = 0;
					cutarray[editnumber,7] = editnumber+1;
					cutarray[editnumber,8] = 0;
					cutarray[editnumber,9] = 0;
					cutarray[editnumber,10] = 0;
					cutarray[editnumber,11] = 0;
					cutarray[editnumber,13] = 0;
					// The comment text is only replaced when a lookup already returns non-null, so
					// a pattern with no stored comment does not gain one here.
					if (codestrings["patterncomment"+editpatternnumber.ToString()] != null)
					codestrings["patterncomment"+editpatternnumber.ToString()] = edit1.Text;

					//reload the combobox
					selectpatterncomboBox.Items.Clear();
					
					// The combo box is rebuilt from every row below linenumber whose code is 9123.
					// Pattern 3 with comment "A" shows as "3  A", and a pattern without a comment
					// shows as just 3.
					for (int lineforstrings = 0;lineforstrings < linenumber ;lineforstrings++)
					{
						if (cutarray[lineforstrings,0] == 9123)
						{
							patternint = (int)cutarray[lineforstrings,12];
							// This brace-less if controls only the Add on the next line.
							if (codestrings["patterncomment"+patternint.ToString()] !=(null))
							
							selectpatterncomboBox.Items.Add(patternint+"  "+codestrings["patterncomment"+patternint].ToString());
							if (codestrings["patterncomment"+patternint.ToString()] ==(null))
							{selectpatterncomboBox.Items.Add(patternint);}
							// After the loop, the patternint field holds one more than the last
							// pattern number found, or keeps its earlier value if no 9123 row
							// exists.
							patternint++;
							
						}
					}
				}//=	
				//1009
				if (s == 1009) // finish pattern
				{
					// edit11 is parsed first, so a bad value there writes nothing. A bad value in
					// a later box leaves the columns before it already updated.
					radians = float.Parse(edit11.Text);
					cutarray[editnumber,1] = double.Parse(edit1.Text);
					cutarray[editnumber,2] = double.Parse(edit2.Text);
					cutarray[editnumber,3] = double.Parse(edit7.Text);
					cutarray[editnumber,4] = double.Parse(edit8.Text);
					cutarray[editnumber,5] = double.Parse(edit9.Text);
					cutarray[editnumber,6] = double.Parse(edit10.Text);
					cutarray[editnumber,7] = editnumber+1;
					cutarray[editnumber,8] = double.Parse(edit3.Text);
					cutarray[editnumber,9] = double.Parse(edit4.Text);
					cutarray[editnumber,10] = double.Parse(edit5.Text);
					cutarray[editnumber,11] = double.Parse(edit6.Text);
					cutarray[editnumber,12] = double.Parse(edit12.Text);
					cutarray[editnumber,13] = radians;
				}//= 
				// XY corner
				if (s==0)
				{
					// The existing mode values pick which boxes are read. Column 1 uses 1 for X in
					// edit1, 2 for Y in edit2 and 3 for both. These checks are independent, so
					// column 1 = 3 with column 11 = 2 reads edit1, edit2 and edit4. The
					// line1startx and line1starty fields are overwritten as a side effect.
					if (cutarray[editnumber,1]==1){
						line1startx = float.Parse(edit1.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,1] = 1;
						cutarray[editnumber,2] = line1startx;
						cutarray[editnumber,7] = editnumber+1;}
					if (cutarray[editnumber,1]==2){
						line1starty = float.Parse(edit2.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,1] = 2;
						cutarray[editnumber,3] = line1starty;
						cutarray[editnumber,7] = editnumber+1;}
					if (cutarray[editnumber,1]==3){
						line1startx = float.Parse(edit1.Text);
						line1starty = float.Parse(edit2.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,1] = 3;
						cutarray[editnumber,2] = line1startx;
						cutarray[editnumber,3] = line1starty;
						cutarray[editnumber,7] = editnumber+1;}
					// Column 11 follows the same 1, 2, 3 scheme, using edit3 into column 4 and
					// edit4 into column 5.
					if (cutarray[editnumber,11]==1){
						line1startx = float.Parse(edit3.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,4] = line1startx;
						cutarray[editnumber,11]=1;
						cutarray[editnumber,7] = editnumber+1;}
					if (cutarray[editnumber,11]==2){
						line1startx = float.Parse(edit4.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,5] = line1startx;
						cutarray[editnumber,11]=2;
						cutarray[editnumber,7] = editnumber+1;}
					if (cutarray[editnumber,11]==3){
						line1startx = float.Parse(edit3.Text);
						line1starty = float.Parse(edit4.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,4] = line1startx;
						cutarray[editnumber,5] = line1starty;
						cutarray[editnumber,11]=3;
						cutarray[editnumber,7] = editnumber+1;}
					// Modes 6, 7 and 8 in column 12 all take edit5 into column 8 and rewrite the
					// same mode.
					if(cutarray[editnumber,12]==6){
						line1starty = float.Parse(edit5.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,8] = line1starty;
						cutarray[editnumber,12]=6;
						cutarray[editnumber,7] = editnumber+1;}
					if(cutarray[editnumber,12]==7){
						line1starty = float.Parse(edit5.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,8] = line1starty;
						cutarray[editnumber,12]=7;
						cutarray[editnumber,7] = editnumber+1;}
					if(cutarray[editnumber,12]==8){
						line1starty = float.Parse(edit5.Text);
						cutarray[editnumber,0] = 0;
						cutarray[editnumber,8] = line1starty;
						cutarray[editnumber,12]=8;
						cutarray[editnumber,7] = editnumber+1;}
					//copy the array to track the lines are on and off correctly	
				cutarray2 = new double[linenumber+1,_maxNumberOfBlinks];
				Array.Copy(cutarray,cutarray2,cutarray.Length);	
				}//=
					
				//111
				if (s == 111)
				{
					  // This uses the same mode-driven reads as code 0. Every mode that matches
					  // also parses the angle from edit6 into column 6, and resets column 0 to
					  // 111.
					  if (cutarray[editnumber,1]==1){
						line1startx = float.Parse(edit1.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,1] = 1;
						cutarray[editnumber,2] = line1startx;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					  if (cutarray[editnumber,1]==2){
						line1starty = float.Parse(edit2.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,1] = 2;
						cutarray[editnumber,3] = line1starty;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					  if (cutarray[editnumber,1]==3){
						line1startx = float.Parse(edit1.Text);
						line1starty = float.Parse(edit2.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,1] = 3;
						cutarray[editnumber,2] = line1startx;
						cutarray[editnumber,3] = line1starty;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					  if (cutarray[editnumber,11]==1){
						line1startx = float.Parse(edit3.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,4] = line1startx;
						cutarray[editnumber,11]=1;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					  if (cutarray[editnumber,11]==2){
						line1startx = float.Parse(edit4.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,5] = line1startx;
						cutarray[editnumber,11]=2;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					  if (cutarray[editnumber,11]==3){
						line1startx = float.Parse(edit3.Text);
						line1starty = float.Parse(edit4.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,4] = line1startx;
						cutarray[editnumber,5] = line1starty;
						cutarray[editnumber,11]=3;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					  if(cutarray[editnumber,12]==6){
						line1starty = float.Parse(edit5.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,8] = line1starty;
						cutarray[editnumber,12]=6;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					  if(cutarray[editnumber,12]==7){
						line1starty = float.Parse(edit5.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,8] = line1starty;
						cutarray[editnumber,12]=7;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}
					  if(cutarray[editnumber,12]==8){
						line1starty = float.Parse(edit5.Text);
						radians = float.Parse(edit6.Text);
						cutarray[editnumber,0] = 111;
						cutarray[editnumber,8] = line1starty;
						cutarray[editnumber,12]=8;
						cutarray[editnumber,6] = radians;
						cutarray[editnumber,7] = editnumber+1;}	
					cutarray2 = new double[linenumber+1,_maxNumberOfBlinks];
					Array.Copy(cutarray,cutarray2,cutarray.Length);
				}
				//1006
				if (s == 1006){
					{
						// Column 12 is an integer base index into codestrings, and six consecutive
						// entries are written, so base 40 fills 40 to 45. Entry base+2 gets the
						// prefix "TOOL DIAM=". These strings are stored before the numeric parses
						// below, so a bad number still leaves them changed.
						int tool = (int)cutarray[editnumber,12];
						codestrings[tool] = edit1.Text;
						codestrings[tool+1] = edit2.Text;
						codestrings[tool+2] = "TOOL DIAM="+edit3.Text;
						codestrings[tool+3] = edit4.Text;
						codestrings[tool+4] = edit5.Text;
						codestrings[tool+5] = edit7.Text;
						
						// edit3 is stored both as text in entry base+2 and as a number in column
						// 8.
						cutarray[editnumber,3] = double.Parse(edit8.Text); // speeds
						cutarray[editnumber,4] = double.Parse(edit6.Text);
						cutarray[editnumber,5] = double.Parse(edit9.Text);	
						cutarray[editnumber,8] = double.Parse(edit3.Text);
						cutarray[editnumber,9] = double.Parse(edit10.Text);
						cutarray[editnumber,10] = double.Parse(edit11.Text);
					}
				}
				//1003
				if (s == 1003){
					{
						// A checked radio button sets column 1 to 3 or 4, and with none checked
						// the mode is left as it was.
						if(edit1radioButton.Checked){cutarray[editnumber,1] = 3;}
						if(edit2radioButton.Checked){cutarray[editnumber,1] = 4;}
						cutarray[editnumber,3] = double.Parse(edit1.Text);
					}
				}
				//888
				if (s == 888)
				{
					// Columns 1 to 4 come from edit1 to edit4. The pattern text goes to the
					// codestrings entry indexed by column 12.
					cutarray[editnumber,1] = double.Parse(edit1.Text);
					cutarray[editnumber,2] = double.Parse(edit2.Text);
					cutarray[editnumber,3] = double.Parse(edit3.Text);
					cutarray[editnumber,4] = double.Parse(edit4.Text);
					int cnt = (int)cutarray[editnumber,12];
					codestrings[cnt] = editpatterntextBox.Text;
				}
				//1001
				if (s == 1001)
				{
					// Column 8 ends up holding the edit7 value, written both before and after
					// columns 1 to 6.
					double holdangle= double.Parse(edit7.Text);
					cutarray[editnumber,8] = double.Parse(edit7.Text);
					cutarray[editnumber,1] = double.Parse(edit1.Text);
					cutarray[editnumber,2] = double.Parse(edit2.Text);
					cutarray[editnumber,3] = double.Parse(edit3.Text);
					cutarray[editnumber,4] = double.Parse(edit4.Text);
					cutarray[editnumber,5] = double.Parse(edit5.Text);
					cutarray[editnumber,6] = double.Parse(edit6.Text);
					cutarray[editnumber,8] = holdangle;
					int cnt = (int)cutarray[editnumber,12];
					codestrings[cnt] = edit8.Text;
				}
				//1002
				if (s == 1002)
				{
					// Only the text entry at index column 12 changes, and the row's numeric
					// columns are left alone.
					int cnt = (int)cutarray[editnumber,12];
					codestrings[cnt] = edit1.Text;
				}
				//273 281 283 284
				if (s==273 || s==281 || s==283 || s==284)
				{
					{
						// Checking a radio button rewrites the code to 73, 81, 83 or 84. A row
						// saved as 273 with edit2 checked therefore becomes 81, and its next edit
						// takes the shorter branch below, which no longer writes columns 10, 11 or
						// 6.
						cutarray[editnumber,1] = double.Parse(edit1.Text);
						cutarray[editnumber,2] = double.Parse(edit2.Text);
						cutarray[editnumber,3] = double.Parse(edit3.Text);
						cutarray[editnumber,4] = double.Parse(edit4.Text);
						cutarray[editnumber,5] = double.Parse(edit5.Text);
						cutarray[editnumber,8] = double.Parse(edit6.Text);
						cutarray[editnumber,9] = double.Parse(edit7.Text);
						cutarray[editnumber,10] = double.Parse(edit8.Text);
						cutarray[editnumber,11] = double.Parse(edit9.Text);
						// Column 6 becomes 1 or 100 from the edit6 and edit7 radios.
						if (edit1radioButton.Checked){
							cutarray[editnumber,0] = 73;}
						if (edit2radioButton.Checked){
							cutarray[editnumber,0] = 81;}
						if (edit3radioButton.Checked){
							cutarray[editnumber,0] = 83;}
						if (edit4radioButton.Checked){
							cutarray[editnumber,0] = 84;}
						if (edit6radioButton.Checked){
							cutarray[editnumber,6] = 1;}
						if (edit7radioButton.Checked){
							cutarray[editnumber,6] = 100;}
					}
				}
				//73 81 83 84
				if (s==73 || s ==81 || s==83 || s ==84)
				{
					{
						// This writes columns 1 to 5, 8 and 9, and can switch the code among the
						// same four values.
						cutarray[editnumber,1] = double.Parse(edit1.Text);
						cutarray[editnumber,2] = double.Parse(edit2.Text);
						cutarray[editnumber,3] = double.Parse(edit3.Text);
						cutarray[editnumber,4] = double.Parse(edit4.Text);
						cutarray[editnumber,5] = double.Parse(edit5.Text);
						cutarray[editnumber,8] = double.Parse(edit6.Text);
						cutarray[editnumber,9] = double.Parse(edit7.Text);
						
						if (edit1radioButton.Checked){
							cutarray[editnumber,0] = 73;}
						if (edit2radioButton.Checked){
							cutarray[editnumber,0] = 81;}
						if (edit3radioButton.Checked){
							cutarray[editnumber,0] = 83;}
						if (edit4radioButton.Checked){
							cutarray[editnumber,0] = 84;}
					}
				}
				//333 222
				if (s==333 || s ==222)
				{
					{
						// Columns 3 and 7 are not written here. The radio buttons pick 222 or 333
						// for column 0, and 1 or 2 for column 10.
						cutarray[editnumber,1] = double.Parse(edit1.Text);
						cutarray[editnumber,2] = double.Parse(edit2.Text);
						
						cutarray[editnumber,4] = double.Parse(edit3.Text);
						cutarray[editnumber,5] = double.Parse(edit4.Text);
						cutarray[editnumber,6] = double.Parse(edit5.Text);	
						
						cutarray[editnumber,8] = double.Parse(edit6.Text);
						cutarray[editnumber,9] = double.Parse(edit7.Text);
					
						// The direction and side labels are set to match the radio buttons.
						if (edit1radioButton.Checked){ cutarray[editnumber,0] = 222; partnumber = "Clockwise";}
						if (edit2radioButton.Checked){cutarray[editnumber,0] = 333; partnumber = "CounterClockwise";}
						
						if (edit6radioButton.Checked){ cutarray[editnumber,10] = 1; finishedfeatureon = "Inside";}
						if (edit7radioButton.Checked){ cutarray[editnumber,10] = 2; finishedfeatureon = "Outside";}
					}
				}
				//1111 to 1115
				if(s==1111 || s == 1112 || s == 1113 || s==1114 || s == 1115)
				{ if (edit1radioButton.Checked){cutarray[editnumber,0] = 1111;}
				  // For these codes only the code itself changes, to whichever of the five radio
				  // buttons is checked.
				  if (edit2radioButton.Checked){cutarray[editnumber,0] = 1112;}
				  if (edit3radioButton.Checked){cutarray[editnumber,0] = 1113;}
				  if (edit4radioButton.Checked){cutarray[editnumber,0] = 1114;}
				  if (edit5radioButton.Checked){cutarray[editnumber,0] = 1115;}
				}
				
				// Program-level text is kept under named codestrings keys rather than numeric
				// ones.
				if (s == 9999)
				{
					{
						codestrings["programnumber"] = edit1.Text.ToString();
						codestrings["programcomment"] = edit2.Text.ToString();
					}
				}
				//1000
				if (s == 1000)
				{
					{
					   // As with 1002, column 12 gives the codestrings index that receives edit1.
					   int cnt = (int)cutarray[editnumber,12];
						codestrings[cnt] = edit1.Text;
					}
				}
				//1
				if (s == 1)
				{System.Windows.Forms.MessageBox.Show("Yow must edit drawings from the draw tab:");}
				//2 3
				if (s == 2 || s == 3)
				{System.Windows.Forms.MessageBox.Show("Yow must edit drawings from the draw tab:");}
				//copy the array to track the lines are on and off correctly	
				cutarray2 = new double[linenumber+1,_maxNumberOfBlinks];
				// This copy and the three steps after it run for every code, including 1, 2, 3 and
				// codes with no branch. So those cases still redraw, hide the panel and mark the
				// session changed.
				Array.Copy(cutarray,cutarray2,cutarray.Length);				
				// This runs after the copy, so the redraw reads the updated cutarray2 as well as
				// cutarray.
				setlineandangles(); // this redraws the props in the corner
				hideedit(); // this hides the edit panel
				// The flag is only reached when every parse above succeeded.
				sessionchanged = true;	
			}catch (Exception fe){System.Windows.Forms.MessageBox.Show("Failed to make Edit:"+fe.Message);}// this is the end of catch
			}//=
	
			#endregion Angleform edit set button
				
			#endregion Variables
	
		#endregion Angleform
			          
	}		
}
