/*
 * Turns the rows of the shared cutarray table into a numbered, readable step list, draws drill
 * holes as circles on the form, and handles three buttons that redraw the view. setlineandangles
 * reads rows 0 to linenumber-1 and picks a description from the code in column 0. It looks up
 * stored text in codestrings and writes the result into angleinfotextBox. bolthole draws at the
 * current x, y and zoom, and its pen colour is set through the shared color, gcolor and bcolor
 * fields. The button handlers set hideGrid and call redraw, which draws the picture again.
 */
using System;
using System.Drawing;
using System.Text;                   // ASCIIEncoding
using System.Threading;				// Timer
using System.Windows.Forms;

namespace CNCCodeShooter3_751 {
	public partial class dimensionForm : Form {

		/// <summary>
		/// Rebuilds linesandangles from empty on every call, so the text box always shows the whole
		/// table. Each row is tested against every code with separate if checks rather than
		/// else-if. The text box is only assigned once the loop has finished, so any exception
		/// leaves the old text in place and shows a message instead.
		/// </summary>
		void setlineandangles()  {
			
			// These three are declared outside the loop, so they keep their value from an earlier
			// row when a later row matches none of their cases. For example, a spindle row whose
			// column 1 is neither 3 nor 4 repeats the previous spindle row's direction.
			string circlecode = "";
			string diroffset  = "";
			string spindledir = "";
			
			linesandangles = "";
			try {
				for (int i = 0; i < linenumber; i++)  {
			
					// Column 7 is overwritten with the 1-based row number, which starts every
					// output line. Row index 0 gets 1, and row index 99 gets 100. The hole-pattern
					// check further down compares against this value.
					cutarray[i,7] =   (i+1);
					if (cutarray[i,0] == 70) {
						linesandangles =linesandangles + cutarray[i,7] + " G70 Finish Canned Cycle\r\n";
					}
					// The pattern number from column 1 is appended straight after "Pattern" with
					// no space.
					if (cutarray[i,0] == 2170)
						linesandangles = linesandangles + cutarray[i,7] + " G70 Finish Canned Cycle Run Pattern" + cutarray[i,1].ToString() + "\r\n";
					
					// Column 10 is printed as X leave-stock and column 9 as Z leave-stock, the
					// same as for codes 2172, 72 and 2123.
					if (cutarray[i,0] == 2171)
						linesandangles = linesandangles + cutarray[i,7] + " G71 Rough Canned Cycle Run Pattern" + cutarray[i,1].ToString() + "  LeaveStock X" + cutarray[i,10].ToString() + "  LeaveStock Z" + cutarray[i,9].ToString() + "\r\n";
					
					if (cutarray[i,0] == 2172)
						linesandangles = linesandangles + cutarray[i,7] + " G72 Rough Face Canned Cycle Run Pattern" + cutarray[i,1].ToString() + "  LeaveStock X" + cutarray[i,10].ToString() + "  LeaveStock Z" + cutarray[i,9].ToString() + "\r\n";
					
					if (cutarray[i,0] == 72)//72 is with two values 2172 is with three values
						linesandangles = linesandangles + cutarray[i,7] + " G72 Rough Face Canned Cycle  LeaveStock X" + cutarray[i,10].ToString() + "  LeaveStock Z" + cutarray[i,9].ToString() + "\r\n";
					
					// Only the start X, start Z and end X of the thread are listed.
					if (cutarray[i,0] == 76) {
						linesandangles = linesandangles + cutarray[i,7] + " G76 Thread startX="  + cutarray[i,1].ToString("0.0###") + " startZ=" + cutarray[i,2].ToString("0.0###") + " endX" + cutarray[i,3].ToString("0.0###") + "\r\n";
					}


					// Arc rows hold start X/Z in columns 1-2, end X/Z in columns 3-4, radius in
					// column 10, and start and end angles in columns 12-13. They also set the
					// lineorcircle field as a side effect.
					if (cutarray[i,0] == 2) {
						lineorcircle = "Clock";						
						linesandangles = linesandangles + cutarray[i,7] + " " + lineorcircle + " startX=" + cutarray[i,1].ToString("0.0###") + " startZ=" + cutarray[i,2].ToString("0.0###") + " endX" + cutarray[i,3].ToString("0.0###")  + " endZ" + cutarray[i,4].ToString("0.0###") + "  <radius=" + cutarray[i,10].ToString("0.0###") + "  <start=" + cutarray[i,12].ToString("0.0###") +  "  <end=" + cutarray[i,13].ToString("0.0###")  +"\r\n";
					}
					if (cutarray[i,0] == 3) {
						lineorcircle = "Counter";
						linesandangles = linesandangles  + cutarray[i,7] + " " + lineorcircle + " startX=" + cutarray[i,1].ToString("0.0###") + " startZ=" + cutarray[i,2].ToString("0.0###") + " endX" + cutarray[i,3].ToString("0.0###")  + " endZ" + cutarray[i,4].ToString("0.0###") + "  <radius=" + cutarray[i,10].ToString("0.0###") + "  <start=" + cutarray[i,12].ToString("0.0###") + "  end<=" + cutarray[i,13].ToString("0.0###") + "\r\n";
					}
					
					if (cutarray[i,0] == 1009) {
						linesandangles = linesandangles + cutarray[i,7] + " Ramp StartX=" + cutarray[i,1] + "StartY=" + cutarray[i,2] + "StartZ=" + cutarray[i,5] + "EndZ=" + cutarray[i,6] + "EndX="+cutarray[i,3] +"Endy="+ cutarray[i,4] +"\r\n";
					}
					// The stop type comes from column 2 of the last row (linenumber-1), not from
					// row i. Values 9, 1, 3 and 5 are named, and any other value leaves it blank.
					// The text is appended directly after the number with no space.
					if (cutarray[i,0] == 1010) {
						string stoptype ="";
						if (cutarray[linenumber-1,2] == 9)
							stoptype = "Stop";
						if (cutarray[linenumber-1,2] == 1)
							stoptype="Optional Stop";
						if (cutarray[linenumber-1,2] == 3)
							stoptype="No Stop";
						if (cutarray[linenumber-1,2] == 5)
							stoptype="Spindle Stop";
						
						linesandangles = linesandangles + cutarray[i,7] + stoptype + " End Program\r\n";
					}
					
					// The codestrings key is built from column 12's text, so pattern 3 reads
					// "patterncomment3".
					if (cutarray[i,0] == 1123) {
						linesandangles = linesandangles + cutarray[i,7] + " Start Pattern #  " + cutarray[i,12] + "  " +codestrings["patterncomment" + cutarray[i,12]] + "\r\n";
					}					
					if (cutarray[i,0] == 2123) {
						linesandangles = linesandangles + cutarray[i,7] + " Run Pattern" + cutarray[i,1].ToString() + "  LeaveStockX" + cutarray[i,10].ToString() + "  LeaveStockZ" + cutarray[i,9].ToString() + "\r\n";
					}					
					// ID or OD is chosen by whether codestrings "plusorminus"+n reads "-2" or "2".
					// Any other value leaves the label empty.
					if (cutarray[i,0] == 9123) {
						string plusoroffset = cutarray[i,12].ToString();
						string diameter = "";
						if (codestrings["plusorminus" + plusoroffset].ToString() == "-2")
							diameter = "ID";
						if (codestrings["plusorminus" + plusoroffset].ToString() == "2")
							diameter = "OD";
						linesandangles = linesandangles + cutarray[i,7] + " End Pattern #  " + cutarray[i,12] + "  " + codestrings["patterncomment" + cutarray[i,12]] + " "+ diameter + "\r\n";
						
					}					

					// Column 1 gives the direction (3 forward, 4 reverse), column 11 the speed
					// mode (6 or 7), and column 3 the speed, which is appended with no separator.
					if (cutarray[i,0] == 1003) {
						string speedtype = "";
						if (cutarray[i,1] == 4)
							spindledir = " Reverse";
						if (cutarray[i,1] == 3)
							spindledir = " Forward";
						if (cutarray[i,11] == 6)
							speedtype =  " Constant Surface Speed";
						if (cutarray[i,11] == 7)
							speedtype = " Fixed Speed";
						linesandangles = linesandangles + cutarray[i,7] + " Spindle " + spindledir + speedtype + cutarray[i,3] + "\r\n";
					}
					
					if (cutarray[i,0] == 888) { // pattern
						cutarray[i,1] = System.Convert.ToDouble(edit1.Text);
						cutarray[i,2] = System.Convert.ToDouble(edit2.Text);
						cutarray[i,3] = System.Convert.ToDouble(edit3.Text);
						cutarray[i,4] = System.Convert.ToDouble(edit4.Text);
						
						int flipmacronmp = (int) cutarray[i,12];
						linesandangles = linesandangles + cutarray[i,7] + " Pattern " + "\r\n";
					}
					
					// Column 12, truncated to an int, is used as the codestrings key for the text
					// shown.
					if (cutarray[i,0] == 1002) {  // the called subroutine
						int flipmacronmp = (int) cutarray[i,12];

						linesandangles = linesandangles + cutarray[i,7] + " Mor G Code" + codestrings[flipmacronmp] + "\r\n";
					}	
					// Maps the drill codes 273, 281, 283 and 284 to their G-code names. Column 9
					// is listed as the X amount and column 10 as the Z amount.
					if (cutarray[i,0] == 273 || cutarray[i,0] == 281 || cutarray[i,0] == 283 || cutarray[i,0] == 284) {
						string drilltype = "";
						if (cutarray[i,0] == 273)
							drilltype = "G73";
						if (cutarray[i,0] == 281)
							drilltype = "G81";
						if (cutarray[i,0] == 283)
							drilltype = "G83";
						if (cutarray[i,0] == 284)
							drilltype = "G84";
						string patternnumber = "";
						string zamount = " Z Amount" + cutarray[i,10].ToString();
						string xamount = " X Amount" + cutarray[i,9].ToString();
						// Because column 7 now holds the row number, the pattern number is "1"
						// only for the first row and comes from column 11 only for the hundredth
						// row. Other rows leave it blank.
						if (cutarray[i,7] == 1)
							patternnumber = "1";
						if (cutarray[i,7] == 100)
							patternnumber = cutarray[i,11].ToString();
						linesandangles = linesandangles + cutarray[i,7] + " Hole Pattern #" + patternnumber + " " + drilltype + " X Start" + cutarray[i,1].ToString() + " Z Start" + cutarray[i,2].ToString() + " Z Depth" + cutarray[i,3].ToString() + xamount + zamount + "\r\n";
					}
					//lathe6
					if (cutarray[i,0] == 73 || cutarray[i,0] == 81 || cutarray[i,0] == 83 || cutarray[i,0] == 84) {
						// Column 3 is listed as the diameter, column 1 as the hole count, and
						// columns 10 and 11 as centre values.
						linesandangles = linesandangles + cutarray[i,7] + " Bolt Circle Diam="  + cutarray[i,3].ToString() + " # of Holes" + cutarray[i,1].ToString() + " X center" + cutarray[i,10].ToString() + " X center" + cutarray[i,11].ToString() + "\r\n";
					}
					// 222 and 333 always set circlecode. diroffset only changes when column 10 is
					// 1 or 2, otherwise it keeps the earlier row's value. Column 1 is the start
					// angle, column 2 the rotation in degrees, columns 4-5 the centre and column 8
					// the radius.
					if (cutarray[i,0] == 333 || cutarray[i,0] == 222) {
						
						if (cutarray[i,0] == 222)
							circlecode = "Clockwise";
						if (cutarray[i,0] == 333)
							circlecode = "CounterClockwise";
						if (cutarray[i,10] == 1)
							diroffset ="Inside";
						if (cutarray[i,10] == 2)
							diroffset = "Outside";
						int flipmacronmp = (int) cutarray[i,12];

						linesandangles = linesandangles + cutarray[i,7] + " Circular " + circlecode + " " + diroffset + " Start<=" + cutarray[i,1].ToString() + " Degrees of Rotation"+ cutarray[i,2].ToString() + " Xcenter" + cutarray[i,4].ToString() + " Zcenter" + cutarray[i,5].ToString() + " Radius" + cutarray[i,8].ToString()+ "\r\n";

					}
					// Each of the five homing codes, 1111 to 1115, prints fixed text after the row
					// number.
					if (cutarray[i,0] == 1111) {
						linesandangles = linesandangles + cutarray[i,7] + " Z Home\r\n";
					}
					if (cutarray[i,0] == 1112) {
						linesandangles = linesandangles + cutarray[i,7] + " W Home\r\n";
					}
					
					if (cutarray[i,0] == 1113) {
						linesandangles = linesandangles + cutarray[i,7] + " Y Home\r\n";
					}
					
					if (cutarray[i,0] == 1114) {
						linesandangles = linesandangles + cutarray[i,7] + " X Home\r\n";
					}
					
					if (cutarray[i,0] == 1115) {
						linesandangles = linesandangles + cutarray[i,7] + " All Home\r\n";
					}					     
					// Column 13 gives the tool-zero direction (1 plus, -1 minus, otherwise blank).
					// Column 4 is the tool number, column 3 the offset and column 12 the
					// codestrings key. Column 10 is the maximum rpm and column 2 the G96/G97 mode.
					if (cutarray[i,0] == 1006) {  // tool change

						string directiontomove ="";
						if (cutarray[i,13] == 1)
							directiontomove = " Plus ToolZero >| ";
						if (cutarray[i,13] == -1)
							directiontomove = " Minus ToolZero |< ";
						
						int flipmacronmp = (int) cutarray[i,12];

						linesandangles = linesandangles + cutarray[i,7] + " Tool#" +cutarray[i,4]  + " Offset" +cutarray[i,3]  +directiontomove  + " " + (string) codestrings[flipmacronmp]+ "  MaxRpm=" + cutarray[i,10] + "  G96or97=" + cutarray[i,2]  + "\r\n";
					}	

					if (cutarray[i,0] == 9999) {  // program id comments
						linesandangles = linesandangles + cutarray[i,7] +  " Program# " + (string) codestrings["programnumber"] + " Program Comments" + (string) codestrings["programcomment"]  + "\r\n";
					}	
					if (cutarray[i,0] == 1000) {  // comments
						int flipmacronmp = (int) cutarray[i,12];
						linesandangles = linesandangles + cutarray[i,7] + " Comments= " + (string) codestrings[flipmacronmp]  + "\r\n";
					}	
								
					// A rapid row is listed only if at least one axis selector is nonzero. Column
					// 1 picks X, Y or both (1, 2, 3), and column 11 picks W or Z (1, 2). Column 12
					// picks A, B or C (6, 7, 8), and all three read their value from column 8.
					// With column 1 = 3 and column 11 = 2, one line lists X, Y and Z.
					if (cutarray[i,0] == 0) {  // rapid
						if (cutarray[i,1] != 0 || cutarray[i,11] != 0 || cutarray[i,12] != 0) {
							linesandangles = linesandangles + cutarray[i,7] + " Rapid ";
							
							
							if (cutarray[i,1] == 1) {
								lineorcircle = "line";
								linesandangles = linesandangles + " X" + cutarray[i,2].ToString("0.0###");
							}
							if (cutarray[i,1] == 2) {
								lineorcircle = "line";
								linesandangles = linesandangles + " Y" + cutarray[i,3].ToString("0.0###");
							}
							if (cutarray[i,1] == 3) {
								lineorcircle = "line";
								linesandangles = linesandangles + " X" + cutarray[i,2].ToString("0.0###") + " Y" + cutarray[i,3].ToString("0.0###");
							}
//lathe3
							if (cutarray[i,11] == 1) {
								lineorcircle = "line";
								linesandangles = linesandangles + " W" + cutarray[i,4].ToString("0.0###");
							}
							if (cutarray[i,11] == 2) {
								lineorcircle = "line";
								linesandangles = linesandangles + " Z" + cutarray[i,5].ToString("0.0###");
							}
							
							if (cutarray[i,12] == 6) {
								lineorcircle = "line";
								linesandangles = linesandangles + " A" + cutarray[i,8].ToString("0.0###");
							} //axis 6
							if (cutarray[i,12] == 7) {
								lineorcircle = "line";
								linesandangles = linesandangles + " B" + cutarray[i,8].ToString("0.0###");
							}
							if (cutarray[i,12] == 8) {
								lineorcircle = "line";
								linesandangles = linesandangles + " C" + cutarray[i,8].ToString("0.0###");
							}		//axis 8
													
							linesandangles = linesandangles + "\r\n";
						}
					}
					// Which branch runs depends on the selectors in column 1 (X/Y) and column 11
					// (W/Z). If only one is set, its axes are listed with the feedrate from column
					// 6. If both are set, only an X line (column 1 = 1) and a Z line (column 11 =
					// 2) are listed, as two lines with the same number. A rotary axis in column 12
					// always adds its own separate line.
					if (cutarray[i,0] == 111) {
						if (cutarray[i,11] == 0) {
							if (cutarray[i,1] == 1) {
								lineorcircle = "line";
								linesandangles = linesandangles + cutarray[i,7] + " Feed X" + cutarray[i,2].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
								
							}
							if (cutarray[i,1] == 2) {
								lineorcircle = "line";
								linesandangles = linesandangles + cutarray[i,7] + " Feed Y" + cutarray[i,3].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
								
							}
							if (cutarray[i,1] == 3) {
								lineorcircle = "line";
								linesandangles = linesandangles + cutarray[i,7] + " Feed X" + cutarray[i,2].ToString("0.0###") + " Feed Y" + cutarray[i,3].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
								
							}
						}
						if (cutarray[i,1] == 0) {
							if (cutarray[i,11] == 1) { //w
								lineorcircle = "line";
								linesandangles = linesandangles + cutarray[i,7] + " Feed W" + cutarray[i,4].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
								
							}
							if (cutarray[i,11] == 2) {
								lineorcircle = "line";
								linesandangles = linesandangles + cutarray[i,7] + " Feed Z" +cutarray[i,5].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
								
							}
							if (cutarray[i,11] == 3) {
								lineorcircle = "line";
								linesandangles = linesandangles + cutarray[i,7] + " Feed W" + cutarray[i,4].ToString("0.0###") + " Feed Z" + cutarray[i,5].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
								
							}
						}
						if (cutarray[i,1] != 0 && cutarray[i,11] != 0) {
							if (cutarray[i,1] == 1) {
								lineorcircle = "line";
								linesandangles = linesandangles + cutarray[i,7] + " Feed X" + cutarray[i,2].ToString("0.0###") + "  \r\n";
								
							}
							if (cutarray[i,11] == 2) {
								lineorcircle = "line";
								linesandangles = linesandangles + cutarray[i,7] + " Z" +cutarray[i,5].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
								
							}
						}
						if (cutarray[i,12] == 6) {
							lineorcircle = "line";
							linesandangles = linesandangles + cutarray[i,7] + " Feed A" + cutarray[i,8].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
						}
						if (cutarray[i,12] == 7) {
							lineorcircle = "line";
							linesandangles = linesandangles + cutarray[i,7] + " Feed B" + cutarray[i,8].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
						}
						if (cutarray[i,12] == 8) {
							lineorcircle = "line";
							linesandangles = linesandangles + cutarray[i,7] + " Feed C" + cutarray[i,8].ToString("0.0###") + "  Feedrate=" + cutarray[i,6].ToString("0.0###") + "\r\n";
						}

					}//linear
	
					// A straight line uses the same start and end columns as the arcs and prints
					// column 5 after "<1=".
					if (cutarray[i,0] == 1) {
						lineorcircle = "line";
						linesandangles = linesandangles + cutarray[i,7] + " " + lineorcircle + " startX=" + cutarray[i,1].ToString("0.0###") + " startZ=" + cutarray[i,2].ToString("0.0###") + " endX" + cutarray[i,3].ToString("0.0###")  + " endZ" + cutarray[i,4].ToString("0.0###") + "  <1=" + cutarray[i,5].ToString("0.0###") +"\r\n";
						
					}
					
				} // for i = 0
				angleinfotextBox.Text = linesandangles;
			} catch (Exception e) {
				MessageBox.Show("Invalid Input:" + e.Message);
			}			
		}


		/// <summary>
		/// A circle is drawn only for the listed drill codes. G81, G84 and G83 each load a fixed
		/// colour into the shared colour fields, and the pen width then depends on zoom: below 10
		/// gives 2, 10-24 gives 3, 25-49 gives 4, and 50 or more keeps 10. G73 and G85 keep the
		/// first pen, which has width 10 and the current colour fields. The circle sits in a square
		/// box centred on x, y whose side is toolDiameter*zoom. For example, 0.5 × 20 gives 10, so
		/// the box starts at x-5, y-5. It is drawn straight onto the form through CreateGraphics,
		/// so it is not part of the form's own painting.
		/// </summary>
		void bolthole()  {
			Pen myPen;
			myPen = new Pen(Color.FromArgb(255,color,gcolor,bcolor),10);
			Graphics drawwin = this.CreateGraphics();
			System.Drawing.Drawing2D.GraphicsPath arc = new System.Drawing.Drawing2D.GraphicsPath();
			try {
				if (drillcode == "G81" || drillcode == "G83" || drillcode == "G73" || drillcode == "G84" || drillcode == "G83" || drillcode == "G85") {
				
					if (drillcode == "G81") {
						movement="";
						bcolor= 225;
						color = 50;
						gcolor = 200;
						myPen = new Pen(Color.FromArgb(255,color,gcolor,bcolor),10);
						if(zoom < 10) {
							myPen.Width = 2;
						}
						else if(zoom >9 && zoom < 25) {
							myPen.Width = 3;
						}
						else if(zoom >24 && zoom < 50) {
							myPen.Width = 4;
						}
					}
					if (drillcode == "G84") {
						movement="";
						bcolor= 25;
						color = 250;
						gcolor = 200;
						
						myPen = new Pen(Color.FromArgb(255,color,gcolor,bcolor),10);
						if(zoom < 10) {
							myPen.Width = 2;
						}
						else if(zoom >9 && zoom < 25) {
							myPen.Width = 3;
						}
						else if(zoom >24 && zoom < 50) {
							myPen.Width = 4;
						}
					}
					if (drillcode == "G83") {
						movement="";
						bcolor= 25;
						color = 20;
						gcolor = 255;
						myPen = new Pen(Color.FromArgb(255,color,gcolor,bcolor),10);
						if(zoom < 10) {
							myPen.Width = 2;
						}
						else if(zoom >9 && zoom < 25) {
							myPen.Width = 3;
						}
						else if(zoom >24 && zoom < 50) {
							myPen.Width = 4;
						}
					}
					ztdiam = toolDiameter*zoom;
					movement="";
					arc.AddArc((x-ztdiam/2),(y-ztdiam/2),ztdiam,ztdiam,0.0F,360.0F); // Draws (Round) a Circle
					drawwin.DrawPath(myPen,arc);
					myPen.Dispose();
				}
			} catch (Exception e) {
				MessageBox.Show("Invalid Input:" + e.Message);
			}
			

		}

		/// <summary>
		/// Calls redraw without Refresh, so it draws over what is already on the form.
		/// </summary>
		void button1_Click(object sender, System.EventArgs e){
			redraw();
		}

		/// <summary>
		/// Shows the grid. Refresh repaints the form first, so redraw starts from a freshly painted
		/// surface.
		/// </summary>
		void button12_Click(object sender, System.EventArgs e){
			hideGrid = false;
			this.Refresh();
			redraw();
		}

 
		/// <summary>
		/// Same steps as the grid-on button, but it sets hideGrid so the grid stays off.
		/// </summary>
		void button6_Click(object sender, System.EventArgs e){
			hideGrid = true;
			this.Refresh();
			redraw();
		}


	}
}
