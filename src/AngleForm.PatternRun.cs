/*
 * Turns one numbered pattern of cutarray rows into G-code offset by half ToolDiameter, appending
 * moves to textBox9 and trace text to anglecodetextBox and isclosedtextBox. Rows are walked in
 * order until a 9123 row. Code 1 rows are offset lines, and codes 2 and 3 are arcs whose radius
 * grows or shrinks by the tool radius. A line row leaves lineM, slopeB, finishx and finishy for
 * the next row. When an arc follows, it also leaves endM and endB for the line after that arc. A
 * line followed by an arc prints nothing itself; the arc row prints the G01 to its trimmed start,
 * then the arc.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace CNCCodeShooter3_751
{
//=====================================
	
	public partial class AngleForm : System.Windows.Forms.Form

	{

/// <summary>
/// Reads the pattern's first and last row numbers from codestrings, under keys built from
/// runpatternint, then walks cutarray from one row before the first. The pattern must end with a
/// row whose column 0 is 9123, or the index runs past the array. Side, slope, finish and
/// code-string fields are read before this method sets them, so their values carry over from
/// earlier rows and earlier calls.
/// </summary>
void runpattern()
		{

				// This outer handler covers only the reading of the pattern bounds. If a key
				// lookup or its int cast throws, only its message is shown and no row is read.
				// Failures inside the row loop go to the inner handler, which shows a different
				// message.
				try{

	var startlinenumber = (int)codestrings["startpattern" + runpatternint ];
					int I = (int)codestrings["startpattern" + runpatternint ] - 1;
					// endlinenumber is used only to find the row two before it, where a line's
					// nextAngle is replaced. The loop itself stops at the 9123 row, not at this
					// row.
					var endlinenumber =  (int)codestrings["endpattern" + runpatternint];

		try{
					while(cutarray[I,0] != 9123) {
						// Arc row with code 2, printed as G02. Columns 8 and 9 hold the centre, 10
						// the radius, and 12 and 13 the start and end angles in degrees. Columns 1
						// to 4 give the begin and end points.
						if (cutarray [I, 0] == 2) {
							double Gcode = cutarray [I, 0];
							double beginX = cutarray [I, 1];
							double beginY = cutarray [I, 2];
							double endX = cutarray [I, 3];
							double endY = cutarray [I, 4];
							double centerX = cutarray [I, 8];
							double centerY = cutarray [I, 9];
							double startAngle = cutarray [I, 12];
							// Adding 360 leaves the cosine and sine below unchanged, so it changes
							// only the endAngle value shown in the trace. Example: a stored 90
							// becomes 450, and endarcx still equals the value for cos 90°.
							double endAngle = cutarray [I, 13] + 360;
							double radians = startAngle * (Math.PI / 180);
							double radians2 = endAngle * (Math.PI / 180);
							// Every row of the pattern uses the same feed, thispatternfeed.
							double addfeed = thispatternfeed;
							// Half of ToolDiameter. Example: a diameter of 6 gives 3, so a stored
							// radius of 10 becomes 7 inside or 13 outside below.
							double toolradius = ToolDiameter / 2;
							double distancex = centerX - beginX;
							double distancey = centerY - beginY;
							double radius = cutarray [I, 10];							
						
							
							// On the first row, plus puts the tool on the right and minus on the
							// left. On later rows the flags keep whatever an earlier row set,
							// including a G01 row's choice. For this arc the right side means the
							// outside of the circle and the left side the inside. The G03 branch
							// pairs them the other way round.
							if(plus&&I==startlinenumber){
								rightsideoftool = true;
								leftsideoftool = false;
							}
							if(minus&&I==startlinenumber){
								leftsideoftool = true;
								rightsideoftool = false;
							}
							if(leftsideoftool){
								inside = true;
								outside = false;
							}
							if(rightsideoftool){
								outside = true;
								inside = false;
							}
							if(inside){
								radius = cutarray[I,10]-toolradius;
							}
							if(outside){
								radius = cutarray[I,10]+toolradius;
							}
							// Offset start and end points are the centre plus radius along each
							// angle. Example: centre (5,5), offset radius 7 and startAngle 0 give
							// (12,5). The strings xendarc and yendarc hold this start point.
							// xendarcG02 and yendarcG02 hold the end point until the trimming
							// below replaces them.
							double startarcx = Math.Cos(radians) * radius + centerX;
							double startarcy = Math.Sin(radians) * radius + centerY;
							double endarcx = Math.Cos(radians2) * radius + centerX;
							double endarcy = Math.Sin(radians2) * radius + centerY;
							string xendarc  =" X"+startarcx.ToString("0.0###");
							string yendarc  =" Y"+startarcy.ToString("0.0###");
							string xendarcG02 =" X"+endarcx.ToString("0.0###");
							string yendarcG02=" Y"+endarcy.ToString("0.0###");

//=========================================					
x0 = centerX;
					y0 = centerY;
					tpR = radius;

					// Intersects the offset circle (centre x0, y0, radius tpR) with the previous
					// line y = lineM·x + slopeB. x11, y11 is the foot of the perpendicular from
					// the centre to the line. The square root is the half chord, and dividing by
					// the square root of 1 + lineM² splits it into x and y parts, giving the hits
					// (x1, y1) and (x2, y2). Example: lineM 1, slopeB 0, centre (0,0) and tpR √2
					// give (1,1) and (-1,-1).
					double x11 = ( lineM * y0 + x0 - lineM * slopeB ) / ( lineM * lineM + 1 );
					// If the line misses the circle, the value under the root is negative.
					// Math.Sqrt then returns NaN, and NaN flows into every hit coordinate and the
					// strings built from them.
					x2 = x11 - Math.Sqrt(tpR * tpR - Math.Pow((y0 - (lineM) * x0 - slopeB) / (Math.Sqrt(1 + (lineM)*(lineM))),2)) / (Math.Sqrt(1 + (lineM)*(lineM)));
					x1 = x11 + Math.Sqrt(tpR * tpR - Math.Pow((y0 - (lineM) * x0 - slopeB) / (Math.Sqrt(1 + (lineM)*(lineM))),2)) / (Math.Sqrt(1 + (lineM)*(lineM)));
				 
					double y11 = ( lineM * lineM * y0 + lineM * x0 + slopeB) / (lineM * lineM + 1);
					y2 = y11 - lineM * (Math.Sqrt(tpR * tpR - Math.Pow((y0 - (lineM) * x0 - slopeB) / (Math.Sqrt(1 + (lineM)*(lineM))),2))) / (Math.Sqrt(1 + (lineM)*(lineM)));
					y1 = y11 + lineM * (Math.Sqrt(tpR * tpR - Math.Pow((y0 - (lineM) * x0 - slopeB) / (Math.Sqrt(1 + (lineM)*(lineM))),2))) / (Math.Sqrt(1 + (lineM)*(lineM)));

					// A vertical previous line has an infinite lineM, from a division by zero in
					// the G01 branch, so the formula above cannot be used. The line's x is taken
					// from xstartplusxtool, and the two hits are that x with y0 plus or minus the
					// circle's height there. A zero-length line gives 0/0, which is NaN rather
					// than infinity, so this case is not taken for it.
					if(Double.IsInfinity(lineM)){
						x1 = xstartplusxtool;
						x2 = xstartplusxtool;
						y1 = Math.Sqrt(tpR*tpR - (xstartplusxtool-x0)*(xstartplusxtool-x0)) + y0;
						y2 = y0 - Math.Sqrt(tpR*tpR - (xstartplusxtool-x0)*(xstartplusxtool-x0));
     
					}
					// After another arc, or on the pattern's first row, there is no line to trim
					// against, so the start is this arc's own offset start point.
					if(cutarray[I-1,0]==2||cutarray[I-1,0]==3||I==startlinenumber){
						x1 = startarcx;
						y1 = startarcy;
						anglecodetextBox.Text += "cutarray[I - 1, 0] == 2 startarc  ";
					}
										
					// Keeps whichever hit lies nearer the arc's offset start. X and Y are tested
					// apart, so a row can end up with x2 paired with y1. When x2 wins, it is
					// copied into x1, so later code that reads x1 gets the chosen value. Example:
					// startarcx 12, x1 12.1 and x2 -2 keep x1.
					string xline=" X"+x1.ToString("0.0##");
					if(Math.Abs(startarcx-x1)>Math.Abs(startarcx-x2)){
						xline =" X"+ x2.ToString("0.0##");
						anglecodetextBox.Text +=" xStartarc-x1="+ (startarcx - x1) + " xStartarc-x2= " + ( startarcx - x2);
						x1 = x2;
					}
					string yline=" Y"+ y1.ToString("0.0##");
					
					if( Math.Abs(startarcy-y1)>Math.Abs(startarcy-y2)){
						yline =" Y"+ y2.ToString("0.0##");
						anglecodetextBox.Text +=" yStrtrc1= "+ startarcy+ "yStartarc-y1"+(startarcy - y1) + " yStartarc-y2="+(startarcy - y2);
						y1 = y2;
					}
					// The chosen start is saved in xstartplusxtool and ystartplusytool. The next
					// vertical-line case reads its x from there.
					xstartplusxtool = x1;
					ystartplusytool = y1;
//==========================================

					double x21 = 0;
					double y21 = 0;
					// When a line follows, the arc's end is trimmed the same way against that
					// line's offset form, endM and endB. Those were set by the G01 row before this
					// arc, in its I + 2 step. If no such row ran, values left from an earlier row
					// or call are used. endx1 and endx2 keep both hits; only the printed strings
					// take the nearer one.
					if(cutarray[I+1,0]==1){
						anglecodetextBox.Text += "endM1=   "+endM.ToString("0.0####")+"\r\n";
						x21 = ( endM * y0 + x0 - endM * endB ) / ( endM * endM + 1 );
						endx2 = x21 - Math.Sqrt(tpR * tpR - Math.Pow((y0 - (endM) * x0 - endB) / (Math.Sqrt(1 + (endM)*(endM))),2)) / (Math.Sqrt(1 + (endM)*(endM)));
						endx1 = x21 + Math.Sqrt(tpR * tpR - Math.Pow((y0 - (endM) * x0 - endB) / (Math.Sqrt(1 + (endM)*(endM))),2)) / (Math.Sqrt(1 + (endM)*(endM)));

						y21 = ( endM * endM * y0 + endM * x0 + endB) / (endM * endM + 1);
						endy2 = y21 - endM * (Math.Sqrt(tpR * tpR - Math.Pow((y0 - (endM) * x0 - endB) / (Math.Sqrt(1 + (endM)*(endM))),2))) / (Math.Sqrt(1 + (endM)*(endM)));
						endy1 = y21 + endM * (Math.Sqrt(tpR * tpR - Math.Pow((y0 - (endM) * x0 - endB) / (Math.Sqrt(1 + (endM)*(endM))),2))) / (Math.Sqrt(1 + (endM)*(endM)));

						// Vertical following line: its offset x comes from endxstartplusxtool, set
						// together with endM by the G01 row before this arc.
						if(Double.IsInfinity(endM)){
							endx1 = endxstartplusxtool;
							endx2 = endxstartplusxtool;
							endy1 = Math.Sqrt(tpR*tpR - (endxstartplusxtool-x0)*(endxstartplusxtool-x0)) + y0;
							endy2 = y0 - Math.Sqrt(tpR*tpR - (endxstartplusxtool-x0)*(endxstartplusxtool-x0));
							anglecodetextBox.Text +="isinfinity   ";
						}

						xendarcG02=" X"+endx1.ToString("0.0###");
						yendarcG02=" Y"+endy1.ToString("0.0###");
						// Each printed end coordinate is the hit nearer the untrimmed arc end on
						// that axis.
						if(Math.Abs(endarcx-endx1)>Math.Abs(endarcx-endx2)){
							xendarcG02 =" X"+endx2.ToString("0.0###");
							anglecodetextBox.Text +=" endx1 > endx2\r\n";
						}

						if( Math.Abs(endarcy-endy1)>Math.Abs(endarcy-endy2)){
							yendarcG02 =" Y"+endy2.ToString("0.0###");
							anglecodetextBox.Text +=" endy1 > endy2\r\n";
						}
						anglecodetextBox.Text +=" endx1 ="+ endx1 + " endx2="+ endx2 + "\r\n";

						anglecodetextBox.Text +=" endy1 ="+ endy1 + " endy2="+ endy2+ "\r\n";


						}
//==========================================


					if(startarcx - x1<=startarcx - x2)
					{distancex = centerX - x1;
						anglecodetextBox.Text +="startarc1 x1  ";
					}
					if(startarcx - x1>startarcx - x2)
					{distancex = centerX - x2;
						anglecodetextBox.Text +="startarc2 x2  ";
					}
					if(Math.Abs(startarcy - y1)<=Math.Abs(startarcy - y2))
					{distancey = centerY - y1;
					
						anglecodetextBox.Text +="startarc1 y1  ";
					}
					// J is measured from y1 when y1 is the hit nearer the arc's start or the tool is
					// outside. Only an inside arc with y2 nearer uses y2.
					if(Math.Abs(startarcy-y1)>Math.Abs(startarcy-y2))
					{if(outside)
						distancey = centerY - y1;
						if(inside)
						distancey = centerY - y2;


						anglecodetextBox.Text +="startarc2 y2  ";
					}


							if(cutarray[I-1,0]==2||cutarray[I-1,0]==3||I==startlinenumber)
							{
								distancex = centerX - x1;
								distancey = centerY - y1;

								xendarcG02 =" X"+endarcx.ToString("0.0###");
								yendarcG02 =" Y"+endarcy.ToString("0.0###");
								anglecodetextBox.Text +="endarcG02  ";
							}
							// The 0.0### format prints at least one and at most four decimals. So
							// 7 prints as 7.0 and 1.23456 as 1.2346.
							string icode = " I" + distancex.ToString ("0.0###");
							string jcode = " J" + distancey.ToString ("0.0###");

							// Clears the shared xcode and ycode fields when the arc's begin and
							// end share a coordinate. The arc lines below do not print them, so
							// this only affects a later line row that leaves them unset.
							if (beginX == endX) {
								
								xcode = "";
							}
							if (beginY == endY) {
								
								ycode = "";
							}
		
							// First row: prints a G01 to the untrimmed offset start, then the arc.
							// Gcode is the double 2, so "G0" + Gcode.ToString() reads G02.
							if ( I == startlinenumber) {
								
								// The trace line's arc part uses debugcodex and debugcodey, the
								// last debug strings a G01 row left, not the printed end point.
								anglecodetextBox.Text += "G01" + xline + yline +" <"+  startAngle + " <End" + endAngle + " M" + lineM.ToString("0.0##")+" B" + slopeB.ToString("0.0##")+" X1="+x1 +" X2=" + x2 + " Y1=" + y1 + " Y2=" + y2+
								"\r\nG0"+Gcode.ToString()+  debugcodex + debugcodey + icode + jcode + " F" + addfeed.ToString()+ "\r\n" ;

								// With numbering on, both lines get N words. Nstart is the number
								// in NtextBox, Nend is one increment more, and the box moves on by
								// two increments. Example: a box of 10 and an increment of 5 print
								// N10 and N15 and leave 20 in the box. A non-numeric box throws
								// into the catch.
								if(radioButton18.Checked){

increment = int.Parse(incrementtextBox.Text);
					string N = NtextBox.Text;
					int Nint = int.Parse(N);

					string Nstart = "N" + Nint.ToString();
					string Nend = "N" + (increment + Nint).ToString();
					NtextBox.Text = (increment + increment + Nint).ToString();
									textBox9.Text += Nstart+" G01" + xendarc + yendarc  + " F" + addfeed.ToString("0.0###") + "\r\n";
									textBox9.Text+=Nend+" G0" + Gcode.ToString()+ xendarcG02 + yendarcG02 + icode + jcode  + " F" + addfeed.ToString("0.0###") +"\r\n";
								}
								if(!radioButton18.Checked){
									textBox9.Text += "G01" + xendarc + yendarc  + " F" + addfeed.ToString("0.0###") + "\r\n";
									textBox9.Text +="G0" + Gcode.ToString()+ xendarcG02 + yendarcG02 + icode + jcode  + " F" + addfeed.ToString("0.0###") +"\r\n";

								}
							}
							// Later rows: the G01 goes to the trimmed start (xline, yline), where
							// the previous offset line meets this offset circle. When the previous
							// row is a line, that row printed no move of its own, so this G01 ends
							// that line at the trimmed point.
							if(I>startlinenumber){
								anglecodetextBox.Text +="I>Sg2->G01 +   xstartarc="+ startarcx + "  ystartarc="+ startarcy+ " X1="+ x1.ToString("0.0##")+" X2="+ x2.ToString("0.0##")+" Y1="+y1.ToString("0.0##")+ " Y2="+ y2.ToString("0.0##")+"\r\n\r\n";
								
								if(radioButton18.Checked){

increment = int.Parse(incrementtextBox.Text);
					string N = NtextBox.Text;
					int Nint = int.Parse(N);

					string Nstart = "N" + Nint.ToString();
					string Nend = "N" + (increment + Nint).ToString();
					NtextBox.Text = (increment + increment + Nint).ToString();
									textBox9.Text += Nstart+" G01" + xline + yline  + " F" + addfeed.ToString("0.0###") + "\r\n";
									textBox9.Text+=Nend+" G0" + Gcode.ToString()+ xendarcG02 + yendarcG02 + icode + jcode  + " F" + addfeed.ToString("0.0###") +"\r\n";
								}
								if(!radioButton18.Checked){
									textBox9.Text += "G01" + xline + yline  + " F" + addfeed.ToString("0.0###") + "\r\n";
									textBox9.Text +="G0" + Gcode.ToString()+ xendarcG02 + yendarcG02 + icode + jcode  + " F" + addfeed.ToString("0.0###") +"\r\n";

								}
							}

						

						}	
						// Arc row with code 3, printed as G03. It follows the G02 steps with three
						// differences: endAngle is used as stored, plus and minus on the first row
						// set the opposite flags, and the right side maps to the inside. Taken
						// together, plus on the first row still gives the outside in both arc
						// branches.
						if (cutarray [I, 0] == 3) {
							
							double Gcode = cutarray [I, 0];
							double beginX = cutarray [I, 1];
							double beginY = cutarray [I, 2];
							double endX = cutarray [I, 3];
							double endY = cutarray [I, 4];
							double centerX = cutarray [I, 8];
							double centerY = cutarray [I, 9];
							double startAngle = cutarray [I, 12];
							// Start and end angles come from columns 12 and 13, as in the G02
							// branch. Example: startAngle 30, radius 13 and centre (0,0) give a
							// start of (11.258, 6.5).
							double endAngle = cutarray [I,13] ;
							
							double radians = startAngle * (Math.PI / 180);
							double radians2 = endAngle * (Math.PI / 180);
							double addfeed = thispatternfeed;
							double toolradius = ToolDiameter / 2;
							double distancex = centerX - beginX;
							double distancey = centerY - beginY;
							double radius = cutarray [I, 10];
							inside = true;
							if(plus&&I==startlinenumber){
								leftsideoftool = true;
								rightsideoftool = false;
							}
							if(minus&&I==startlinenumber){
							 rightsideoftool = true;
								leftsideoftool = false;
							}
							if(rightsideoftool){
								inside = true;
								outside = false;
							}
							if(leftsideoftool){
							 outside = true;
								inside = false;
							}
							if(inside){
							 radius = cutarray[I,10]-toolradius;
							}
							if(outside){
							 radius = cutarray[I,10]+toolradius;
							}
							// Same offset-point calculation as in the G02 branch. Here xline and
							// yline keep the untrimmed start at four decimals, while xline1 and
							// yline1 get the trimmed one.
							double startarcx = Math.Cos(radians) * radius + centerX;
							double startarcy = Math.Sin(radians) * radius + centerY;
							double endarcx = Math.Cos(radians2) * radius + centerX;
							double endarcy = Math.Sin(radians2) * radius + centerY;
							
							distancex = centerX - startarcx;
							distancey = centerY - startarcy;
							string icode = " I" + distancex.ToString ("0.0###");
							string jcode = " J" + distancey.ToString ("0.0###");

							string xline=" X"+startarcx.ToString("0.0###");
							string yline=" Y"+startarcy.ToString("0.0###");
							string xendarcG02 =" X"+endarcx.ToString("0.0###");
							string yendarcG02=" Y"+endarcy.ToString("0.0###");
         //===========================================

					x0 = centerX;
					y0 = centerY;
					tpR = radius;

					// Same circle-and-previous-line intersection as in the G02 branch, on this
					// arc's offset radius, including the NaN and vertical-line cases.
					double x11 = ( lineM * y0 + x0 - lineM * slopeB ) / ( lineM * lineM + 1 );
					x2 = x11 - Math.Sqrt(tpR * tpR - Math.Pow((y0 - (lineM) * x0 - slopeB) / (Math.Sqrt(1 + (lineM)*(lineM))),2)) / (Math.Sqrt(1 + (lineM)*(lineM)));
					x1 = x11 + Math.Sqrt(tpR * tpR - Math.Pow((y0 - (lineM) * x0 - slopeB) / (Math.Sqrt(1 + (lineM)*(lineM))),2)) / (Math.Sqrt(1 + (lineM)*(lineM)));
				 
					double y11 = ( lineM * lineM * y0 + lineM * x0 + slopeB) / (lineM * lineM + 1);
					y2 = y11 - lineM * (Math.Sqrt(tpR * tpR - Math.Pow((y0 - (lineM) * x0 - slopeB) / (Math.Sqrt(1 + (lineM)*(lineM))),2))) / (Math.Sqrt(1 + (lineM)*(lineM)));
					y1 = y11 + lineM * (Math.Sqrt(tpR * tpR - Math.Pow((y0 - (lineM) * x0 - slopeB) / (Math.Sqrt(1 + (lineM)*(lineM))),2))) / (Math.Sqrt(1 + (lineM)*(lineM)));
					
					if(Double.IsInfinity(lineM)){
						x1 = xstartplusxtool;
						x2 = xstartplusxtool;
						y1 = Math.Sqrt(tpR*tpR - (xstartplusxtool-x0)*(xstartplusxtool-x0)) + y0;
						y2 = y0 - Math.Sqrt(tpR*tpR - (xstartplusxtool-x0)*(xstartplusxtool-x0));
     
					}
					if(cutarray[I-1,0]==2||cutarray[I-1,0]==3||I==startlinenumber){
						x1 = startarcx;
						y1 = startarcy;
					}
											
					// X and Y hits are picked apart, as in the G02 branch. Unlike that branch, the
					// chosen start is not saved into xstartplusxtool and ystartplusytool here.
					string xline1=" X"+x1.ToString("0.0##");
					if(Math.Abs(startarcx-x1)>Math.Abs(startarcx-x2)){
						 x1 = x2;
						xline1 =" X"+ x2.ToString("0.0##");
						anglecodetextBox.Text +=" xStartarc-x1="+ (startarcx - x1) + " xStartarc-x2= " + ( startarcx - x2);
					}
					string yline1=" Y"+ y1.ToString("0.0##");
					
					if( Math.Abs(startarcy-y1)>Math.Abs(startarcy-y2)){
						y1 = y2;
						yline1 =" Y"+ y2.ToString("0.0##");
						anglecodetextBox.Text +=" yStartarc-y1= "+(startarcy - y1) + " yStartarc-y2="+(startarcy - y2);
					}

//==================================
double x21 = 0;
					double y21 = 0;
					
						// Trims the end against the following offset line, using the endM and endB
						// that the G01 row before this arc left.
						if(cutarray[I+1,0]==1){
						
						x21 = ( endM * y0 + x0 - endM * endB ) / ( endM * endM + 1 );
						endx2 = x21 - Math.Sqrt(tpR * tpR - Math.Pow((y0 - (endM) * x0 - endB) / (Math.Sqrt(1 + (endM)*(endM))),2)) / (Math.Sqrt(1 + (endM)*(endM)));
						endx1 = x21 + Math.Sqrt(tpR * tpR - Math.Pow((y0 - (endM) * x0 - endB) / (Math.Sqrt(1 + (endM)*(endM))),2)) / (Math.Sqrt(1 + (endM)*(endM)));

						y21 = ( endM * endM * y0 + endM * x0 + endB) / (endM * endM + 1);
						endy2 = y21 - endM * (Math.Sqrt(tpR * tpR - Math.Pow((y0 - (endM) * x0 - endB) / (Math.Sqrt(1 + (endM)*(endM))),2))) / (Math.Sqrt(1 + (endM)*(endM)));
						endy1 = y21 + endM * (Math.Sqrt(tpR * tpR - Math.Pow((y0 - (endM) * x0 - endB) / (Math.Sqrt(1 + (endM)*(endM))),2))) / (Math.Sqrt(1 + (endM)*(endM)));

						if(Double.IsInfinity(endM)){
							endx1 = endxstartplusxtool;
							endx2 = endxstartplusxtool;
							endy1 = y0+Math.Sqrt(tpR*tpR - (endxstartplusxtool-x0)*(endxstartplusxtool-x0));
							endy2 = y0 - Math.Sqrt(tpR*tpR - (endxstartplusxtool-x0)*(endxstartplusxtool-x0));
						}

						xendarcG02=" X"+endx1.ToString("0.0###");
						yendarcG02=" Y"+endy1.ToString("0.0###");
						
						if(Math.Abs(endarcx-endx1)>Math.Abs(endarcx-endx2)){
							xendarcG02 =" X"+endx2.ToString("0.0###");
							anglecodetextBox.Text +=" endx1 > endx2\r\n";
						}
						
						if( Math.Abs(endarcy-endy1)>Math.Abs(endarcy-endy2)){
							yendarcG02 =" Y"+endy2.ToString("0.0###");
							anglecodetextBox.Text +=" endy1 > endy2\r\n";
						}
						
						}
					
						anglecodetextBox.Text+="angle="+startAngle.ToString("0.0###")+"endangle="+endAngle.ToString("0.0###")+
						"xstartarc="+startarcx.ToString("0.0###")+"ystartarc="+startarcy.ToString("0.0###")+"xendarc="+endarcx.ToString("0.0###")
						+"yendarc="+endarcy.ToString("0.0###")+" endM="+endM.ToString("0.0###")+" endB="+endB.ToString("0.0###")+
								" endX1="+endx1.ToString("0.0###")+" endX2="+endx2.ToString("0.0###")+" endY1="+endy1.ToString("0.0###")+
								" endy2="+endy2.ToString("0.0###")+ " next is line\r\n";
								
               //================================

						if ( Math.Abs(startarcx - x1)<=Math.Abs(startarcx - x2)) {
														xline1 =" X"+ x1.ToString("0.0###");
							distancex = centerX - x1;
						}
						if ( Math.Abs(startarcx - x1)>Math.Abs(startarcx - x2)) {
														xline1 =" X"+ x2.ToString("0.0###");

							distancex = centerX - x2;
						}
						if ( Math.Abs(startarcy - y1)<=Math.Abs(startarcy - y2)) {
														yline1 =" Y"+y1.ToString("0.0###");

							distancey = centerY - y1;
							
						}
						if (Math.Abs(startarcy - y1)>Math.Abs(startarcy - y2)) {
														yline1 =" Y"+ y2.ToString("0.0###");
							distancey = centerY - y2;
						}
											
							// After another arc, or on the first row, I, J and the end point fall back
							// to the untrimmed arc, as in the G02 branch.
							if (cutarray [I - 1, 0] == 2 || cutarray [I - 1, 0] == 3 || I == startlinenumber)
							{ 

							distancex = centerX - x1;
							distancey = centerY - y1;
							yendarcG02 =" Y"+endarcy.ToString("0.0###");
							xendarcG02 =" X"+endarcx.ToString("0.0###");
							}
							icode = " I" + distancex.ToString ("0.0###");
							jcode = " J" + distancey.ToString ("0.0###");

							if(cutarray[I +1 ,0] == 9123 ) {
								distancex = centerX - startarcx;
								icode=" I"+distancex.ToString("0.0###");
								distancey = centerY - startarcy;
								jcode=" J"+distancey.ToString("0.0###");
							}
							// The first row prints the untrimmed start (xline, yline) and then the
							// arc. Later rows print the trimmed start (xline1, yline1). Numbering
							// works as in the G02 branch, two increments per row.
							if ( I == startlinenumber) {
								anglecodetextBox.Text += "G01" + xline1 + yline1 + " <"+  startAngle + " <End" + endAngle +" F" + addfeed.ToString()
								+ " M" + lineM.ToString("0.0##")+" B" + slopeB.ToString("0.0##")
								+" X1="+x1 +" X2=" + x2 + " Y1=" + y1 + " Y2=" + y2
								+"\r\nG0"+Gcode.ToString()+ debugcodex + debugcodey + icode + jcode + " F" + addfeed.ToString()+ "\r\n" ;

								if(radioButton18.Checked){
increment = int.Parse(incrementtextBox.Text);
					string N = NtextBox.Text;
					int Nint = int.Parse(N);

					string Nstart = "N" + Nint.ToString();
					string Nend = "N" + (increment + Nint).ToString();
					NtextBox.Text = (increment + increment + Nint).ToString();
								
								textBox9.Text += Nstart+" G01" + xline + yline  + " F" + addfeed.ToString("0.0###") + "\r\n";
								textBox9.Text+=Nend+" G0" + Gcode.ToString()+ xendarcG02 + yendarcG02 + icode + jcode  + " F" + addfeed.ToString("0.0###") +"\r\n";
								}
								if(!radioButton18.Checked){
									textBox9.Text += "G01" + xline + yline  + " F" + addfeed.ToString("0.0###") + "\r\n";
									textBox9.Text +="G0" + Gcode.ToString()+ xendarcG02 + yendarcG02 + icode + jcode  + " F" + addfeed.ToString("0.0###") +"\r\n";
								}
							}
							if(I>startlinenumber){
								

anglecodetextBox.Text +="G01"+ debugcodex  + debugcodey  +"endy" + endY
								+ icode + jcode  + " F" + addfeed.ToString()
									+"X11=" + x11.ToString("0.0##") + " Y11="+y11.ToString("0.0##")
								   +" x0="+ x0.ToString("0.0##")+" y0="+y0.ToString("0.0##")+"TPR" + tpR.ToString("0.0##")
								+ " M" + lineM.ToString("0.0##")+" B" + slopeB.ToString("0.0##")
								+" X1="+x1.ToString("0.0##") +" X2=" + x2.ToString("0.0##") + " Y1=" + y1.ToString("0.0##") + " Y2=" + y2.ToString("0.0##")+"\r\n"   ;

								if(radioButton18.Checked){
increment = int.Parse(incrementtextBox.Text);
					string N = NtextBox.Text;
					int Nint = int.Parse(N);

					string Nstart = "N" + Nint.ToString();
					string Nend = "N" + (increment + Nint).ToString();
					NtextBox.Text = (increment + increment + Nint).ToString();
								
								// The G01 feed here uses the default number format, so a feed of
								// 150 prints as 150, while the arc line prints 150.0.
								textBox9.Text += Nstart+" G01" + xline1 + yline1  + " F" + addfeed.ToString()+ "\r\n";
								textBox9.Text+=Nend+" G0" + Gcode.ToString()+ xendarcG02 + yendarcG02 + icode + jcode  + " F" + addfeed.ToString("0.0###") +"\r\n";
								}
								if(!radioButton18.Checked){
									textBox9.Text += "G01" + xline1 + yline1  + " F" + addfeed.ToString()+ "\r\n";
									textBox9.Text +="G0" + Gcode.ToString()+ xendarcG02 + yendarcG02 + icode + jcode  + " F" + addfeed.ToString("0.0###") +"\r\n";
								}

							}
							

						}
						// Straight-line row with code 1. Column 5 is the line's direction in
						// degrees, used for the side choice, the start offset and the corner.
						// xstart and ystart are the previous row's finish point, read before this
						// row overwrites finishx and finishy.
						if (cutarray [I, 0] == 1) {

						double xstart = finishx;
					double ystart = finishy;

							double Gcode = cutarray [I, 0];
							double beginX = cutarray [I, 1];
							double beginY = cutarray [I, 2];
							double endX = cutarray [I, 3];
							double endY = cutarray [I, 4];

							double angleG01 = cutarray [I, 5];
							double addfeed = thispatternfeed;
							double toolradius = ToolDiameter / 2;
							
							// nextAngle is the direction of the next row. It is needed to place
							// the corner where this offset line meets the next one.
							double nextAngle = cutarray[I + 1, 5];
							// Two rows before endlinenumber, nextAngle comes from the pattern's
							// first line when isclosed and from this line itself otherwise.
							if(I==endlinenumber-2&&!isclosed) nextAngle = cutarray[I, 5];
if(I==endlinenumber-2&&isclosed) nextAngle = cutarray[startlinenumber, 5];
							
							isclosedtextBox.Text += " <2=" + nextAngle.ToString("0.0#");

							double halfangleinrad = 0;
							double intertochord = toolradius / Math.Tan((angleG01 + halfangleinrad) * Math.PI / 180);
							double interpointangle = 0.0;
							double halfangle = 0;
							int interx =0;

							// halfangle is this line's direction reversed, kept between 0 and 360
							// by adding or subtracting 180. interpointangle is the midpoint
							// between it and nextAngle, which is the bisector of the corner.
							// halfangleinrad is half the angle between them, still in degrees
							// until it is converted for Math.Tan.
							if (angleG01 < 180 && interx==0)
							{
								halfangle = angleG01 + 180;
								interx++;
							}
							if (angleG01 >= 180 && interx==0)
							{
								halfangle = angleG01 - 180;
								interx++;
							}
							// When halfangle equals nextAngle, the next line runs straight back
							// along this one. Neither test fires, interpointangle stays 0, and the
							// zero half angle makes the tangent 0 and intertochord infinite.
							if (halfangle < nextAngle) {interpointangle = Math.Abs(halfangle+((Math.Abs(halfangle - nextAngle) / 2.0)));}

							if (halfangle > nextAngle) {interpointangle = Math.Abs(halfangle-((Math.Abs(halfangle - nextAngle) / 2.0)));}
							halfangleinrad = Math.Abs(halfangle - nextAngle) / 2.0;

							// The corner point lies along the bisector at the tool radius divided
							// by the sine of the half angle. Here that distance is found as the
							// hypotenuse of the tool radius and the tool radius over the tangent.
							// Example: angleG01 0, nextAngle 90 and tool radius 3 give halfangle
							// 180, bisector 135, half angle 45, intertochord 3 and distance 4.243,
							// so interX is -3 and interY is 3. A straight continuation gives a
							// half angle of 90 and a distance of just the tool radius.
							intertochord = toolradius / Math.Tan(halfangleinrad * Math.PI / 180);
							double distancetointer = Math.Sqrt(intertochord * intertochord + toolradius * toolradius);
							double interX = Math.Cos(interpointangle * Math.PI / 180) * distancetointer;
							double interY = Math.Sin(interpointangle * Math.PI / 180) * distancetointer;

							isclosedtextBox.Text += "interX="+interX.ToString("0.0###")+"interY="+interY.ToString("0.0###")+"<InT= "
							+interpointangle.ToString("0.0##")+" halfangl="+halfangleinrad.ToString("0.0##")+"\r\n";

							string xstartcode = ""; 
							string ystartcode = ""; 
							// xtoolstart, ytoolstart is the tool radius along angleG01 + 90, the
							// perpendicular offset that each side adds or subtracts. Example:
							// angleG01 0 and diameter 6 give about (0, 3).
							double computerangle = angleG01 + 90;
							xtoolstart = Math.Cos(computerangle * (Math.PI / 180)) * (ToolDiameter / 2);
							ytoolstart = Math.Sin(computerangle * (Math.PI / 180)) * (ToolDiameter / 2);

//===============================
	
				if (plus&&I==startlinenumber) {
					if(angleG01<=45&&angleG01>=0&&I==startlinenumber){
								xstartplusxtool = xtoolstart + beginX;
								xstartcode = " X" + xstartplusxtool.ToString("0.0###");
								ystartplusytool = ytoolstart + beginY;
								ystartcode = " Y" + ystartplusytool.ToString("0.0###");
						leftsideoftool = false;
						rightsideoftool = true;
						infoanglelabel.Text = "right12";
					}

					if (angleG01 > 45 && angleG01 <= 225&&I==startlinenumber) {
						xstartplusxtool = beginX - xtoolstart;
						xstartcode = " X" + xstartplusxtool.ToString("0.0###");
						ystartplusytool = beginY - ytoolstart;;
						ystartcode = " Y" + ystartplusytool.ToString("0.0###");
						leftsideoftool = true;
						rightsideoftool = false;
						infoanglelabel.Text = "left1";
					}
					if (angleG01 > 225 && angleG01 <= 360&&I==startlinenumber) {
						xstartplusxtool = xtoolstart + beginX;
						xstartcode = " X" + xstartplusxtool.ToString("0.0###");
						ystartplusytool = ytoolstart + beginY;
						ystartcode = " Y" + ystartplusytool.ToString("0.0###");
						leftsideoftool = false;
						rightsideoftool = true;
						infoanglelabel.Text = "Right2";
					}
				}
if (minus&&I==startlinenumber) {
				if(angleG01<=45&&angleG01>=0&&I==startlinenumber){
								xstartplusxtool = beginX - xtoolstart;
								xstartcode = " X" + xstartplusxtool.ToString("0.0###");
								ystartplusytool = beginY - ytoolstart;
								ystartcode = " Y" + ystartplusytool.ToString("0.0###");
						leftsideoftool = true;
						rightsideoftool = false;
						infoanglelabel.Text = "left200";
					}

					if (angleG01 > 45 && angleG01 <= 225&&I==startlinenumber) {
						xstartplusxtool = beginX + xtoolstart;
						xstartcode = " X" + xstartplusxtool.ToString("0.0###");
						ystartplusytool = ytoolstart + beginY;
						ystartcode = " Y" + ystartplusytool.ToString("0.0###");
						leftsideoftool = false;
						rightsideoftool = true;
						infoanglelabel.Text = "Right11";
					}
					if (angleG01 < 360 && angleG01 > 225&&I==startlinenumber) {
						xstartplusxtool = beginX - xtoolstart;
						xstartcode = " X" + xstartplusxtool.ToString("0.0###");
						ystartplusytool = beginY - ytoolstart;
						ystartcode = " Y" + ystartplusytool.ToString("0.0###");
						leftsideoftool = true;
						rightsideoftool = false;
						infoanglelabel.Text = "left111";
					}
}
//===========================

							if (cutarray [I, 0] == 1 && cutarray [I + 1, 0] == 9123&&!isclosed) {

								// The open end of the last line, as in the other end groups.
								// endX itself is changed here, so later groups in this row read
								// the shifted value.
								if (angleG01 >= 0 && angleG01 < 90 && leftsideoftool) {
									finishx = endX - xtoolstart;
									endX = endX - xtoolstart;
									xcode = " X" + endX.ToString ("0.0###");
									debugcodex ="10"+ xcode;
								}

								if (angleG01 >= 90 && angleG01 <= 180 && leftsideoftool) {
									finishx = endX - xtoolstart;
									endX = endX - xtoolstart;
									xcode = " X" + endX.ToString ("0.0###");
									debugcodex ="11"+ xcode;
								}
								if (angleG01 > 180 && angleG01 < 270 && leftsideoftool) {
									finishx = endX - xtoolstart;
									endX = endX - xtoolstart;
									xcode = " X" + endX.ToString ("0.0###");
									debugcodex ="12"+ xcode;
								}
								if (angleG01 >= 270 && angleG01 <= 360 && leftsideoftool) {
									finishx = endX - xtoolstart;
									endX = endX - xtoolstart;
									xcode = " X" + endX.ToString ("0.0###");
									debugcodex ="13"+ xcode;
								}
							}
							// Corner case: the X end moves by plus or minus interX, depending on
							// the quadrant of angleG01 and where nextAngle lies relative to it. On
							// a closed path the last line takes this group, not the end-code group
							// above.
							if (cutarray [I, 0] == 1&&(cutarray [I + 1, 0]!= 9123||(isclosed&&cutarray [I + 1, 0] == 9123))) {
								// Left side, angle from 0 to under 90. Example: a line along 0
								// ending at (10,0), with nextAngle 90 and tool radius 3, takes the
								// first case, so finishx = 10 - (-3) = 13. The Y groups give 0 - 3
								// = -3, so the corner is (13,-3), where the offset lines y = -3
								// and x = 13 meet.
								if (angleG01 >= 0 && angleG01 < 90 && leftsideoftool) {
									if (nextAngle > angleG01 && nextAngle < angleG01 + 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex ="14"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle >= 0) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex ="15"+ xcode;
									}
									if (nextAngle > angleG01 && nextAngle >= angleG01 + 180) {

										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 16"+ xcode;
										if(cutarray[I + 1, 0]==3||cutarray[I + 1, 0]==2){
											finishx = endX - xtoolstart;
										}

								 }
								}
								if (angleG01 >= 90 && angleG01 < 180 && leftsideoftool) {
									if (nextAngle > angleG01 && nextAngle <= angleG01 + 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 20"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle >= 0) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 21"+ xcode;
									}
									if (nextAngle > angleG01 && nextAngle >= angleG01 + 180) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 22"+ xcode;
									}
								}
								
								if (angleG01 >= 180 && angleG01 <= 270 && leftsideoftool) {
									if (nextAngle > angleG01 && nextAngle <= 360) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 23"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle >= angleG01 - 180) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 24"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle < angleG01 - 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 25"+ xcode;
									}
									if(cutarray[I + 1, 0]==3||cutarray[I + 1, 0]==2){
											finishx = endX - xtoolstart;
									}
								}
								if (angleG01 > 270 && angleG01 <= 360 && leftsideoftool) {
									if (nextAngle > angleG01 && nextAngle <= 360) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 26"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle > angleG01 - 180) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 27"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle <= angleG01 - 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 28"+ xcode;
									}
								}
								}
								// The right-side X groups mostly mirror the left-side ones, with
								// the sign of interX swapped in each matching case; a few band
								// edges and bounds differ.
								if (cutarray [I, 0] == 1&&(cutarray [I + 1, 0]!= 9123||(isclosed&&cutarray [I + 1, 0] == 9123))) {
								if (angleG01 >= 0 && angleG01 <= 90 && rightsideoftool) {
									if (nextAngle > angleG01 && nextAngle < angleG01 + 180) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 34"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle >= 0) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 35"+ xcode;
									}
									if (nextAngle > angleG01 && nextAngle >= angleG01 + 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 36"+ xcode;
									}
								}
								if (angleG01 >= 90 && angleG01 < 180 && rightsideoftool) {
									if (nextAngle > angleG01 && nextAngle < angleG01 + 180) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 37"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle >= 0) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 38"+ xcode;
									}
									if (nextAngle > angleG01 && nextAngle >= angleG01 + 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 39"+ xcode;
									}
								}
								if (angleG01 >= 180 && angleG01 <= 270 && rightsideoftool) {
									if (nextAngle > angleG01 && nextAngle <= angleG01 + 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 40"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle >= angleG01 - 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 41"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle < angleG01 - 180) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 42"+ xcode;
									}
								}
								if (angleG01 >= 270 && angleG01 < 360 && rightsideoftool) {
									if (nextAngle > angleG01 && nextAngle < angleG01 + 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 43"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle >= angleG01 - 180) {
										finishx = endX - interX;
										xcode = " X" + (endX - interX).ToString ("0.0###");
										debugcodex =" 44"+ xcode;
									}
									if (nextAngle < angleG01 && nextAngle < angleG01 - 180) {
										finishx = endX + interX;
										xcode = " X" + (endX + interX).ToString ("0.0###");
										debugcodex =" 45"+ xcode;
									}
								}
							}
							// Open last line, right side: the right-side counterpart of the left
							// group above. endX and finishx gain xtoolstart instead of losing it.
							if (cutarray [I, 0] == 1 && cutarray [I + 1, 0] == 9123&&!isclosed) {
								
								if (angleG01 >= 0 && angleG01 < 90 && rightsideoftool) {
									finishx = endX + xtoolstart;
									endX = endX + xtoolstart;
									xcode = " X" + endX.ToString ("0.0###");
									debugcodex =" 30"+ xcode;
								}
								if (angleG01 >= 90 && angleG01 <= 180 && rightsideoftool) {
									finishx = endX + xtoolstart;
									endX = endX + xtoolstart;
									xcode = " X" + endX.ToString ("0.0###");
									debugcodex =" 31"+ xcode;
								}
								if (angleG01 > 180 && angleG01 <= 270 && rightsideoftool) {
									finishx = endX + xtoolstart;
									endX = endX + xtoolstart;
									xcode = " X" + endX.ToString ("0.0###");
									debugcodex =" 32"+ xcode;
								}
								if (angleG01 > 270 && angleG01 <= 360 && rightsideoftool) {
									finishx = endX + xtoolstart;
									endX = endX + xtoolstart;
									xcode = " X" + endX.ToString ("0.0###");
									debugcodex =" 33"+ xcode;
								}
							}

							// Open last line, Y axis, left side: endY is shifted by ytoolstart
							// before the begin and end test below compares it.
							if (cutarray [I, 0] == 1&& cutarray [I + 1, 0] == 9123&&!isclosed) {
								
								if (angleG01 >= 0 && angleG01 < 90 && leftsideoftool) {
									finishy = endY - ytoolstart;
									endY = endY - ytoolstart;
									ycode = " Y" +endY.ToString ("0.0###");
									debugcodey =" 60"+ ycode;
								}
								if (angleG01 >= 90 && angleG01 <= 180 && leftsideoftool) {
									finishy = endY - ytoolstart;
									endY = endY - ytoolstart;
									ycode = " Y" + endY.ToString ("0.0###");
									debugcodey =" 61"+ ycode;
								}
								if (angleG01 > 180 && angleG01 <= 270 && leftsideoftool) {
										finishy = endY - ytoolstart;
									endY = endY - ytoolstart;
									ycode = " Y" + endY.ToString ("0.0###");
									debugcodey =" 62"+ ycode;
								}
								if (angleG01 > 270 && angleG01 <= 360 && leftsideoftool) {
									finishy = endY - ytoolstart;
									endY = endY - ytoolstart;
									ycode = " Y" + endY.ToString ("0.0###");
									debugcodey =" 63"+ ycode;
								}
								finishy = endY - ytoolstart;
							}
							// Corner Y groups for the left side, built like the X groups but with
							// interY. In the example above, the 0 to 90 band with nextAngle 90
							// takes the second case, so finishy = 0 - 3 = -3.
							if (cutarray [I, 0] == 1 && (cutarray [I + 1, 0] != 9123 ||(isclosed&&cutarray [I + 1, 0] == 9123))) {
								if (angleG01 >= 0 && angleG01 <= 90 && leftsideoftool) {
									if (nextAngle < angleG01 && nextAngle >= 0) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 70"+ ycode;
									}
									if (nextAngle > angleG01 && nextAngle < angleG01 + 180) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 71"+ ycode;
									}
									if (nextAngle > angleG01 && nextAngle >= angleG01 + 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 72"+ ycode;
									}
								}
								if (angleG01 > 90 && angleG01 < 180 && leftsideoftool) {
									if (nextAngle < angleG01 && nextAngle >= 0) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 73"+ ycode;
									}
									if (nextAngle > angleG01 && nextAngle <= angleG01 + 180) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 74"+ ycode;
									}
									if (nextAngle > angleG01 && nextAngle >= angleG01 + 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 75"+ ycode;
									}
								}
								if (angleG01 >= 180 && angleG01 <= 270 && leftsideoftool) {
									if (nextAngle < angleG01 && nextAngle >= angleG01 - 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 76"+ ycode;
									}
									if (nextAngle > angleG01 && nextAngle < angleG01 + 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 77"+ ycode;
									}
									if (nextAngle < angleG01 - 180 && nextAngle >= 0) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 78"+ ycode;
									}
								}
								if (angleG01 > 270 && angleG01 <= 360 && leftsideoftool) {
									if (nextAngle < angleG01 && nextAngle >= angleG01 - 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 80"+ ycode;
									}
									if (nextAngle > angleG01 && nextAngle <= 360) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 81"+ ycode;
									}
									if (nextAngle < angleG01 - 180 && nextAngle >= 0) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 82"+ ycode;
									}
								}
							}


							if (cutarray [I, 0] == 1 && cutarray [I + 1, 0] == 9123&&!isclosed) {
								if (angleG01 >= 0 && angleG01 < 90 && rightsideoftool) {
									endY = endY + ytoolstart;
									finishy = endY + ytoolstart;
									ycode = " Y" + endY.ToString ("0.0###");
									debugcodey =" 83"+ ycode;
								}
								if (angleG01 >= 90 && angleG01 <= 180 && rightsideoftool) {
									endY = endY + ytoolstart;
									finishy = endY + ytoolstart;
									ycode = " Y" + endY.ToString ("0.0###");
									debugcodey ="84"+ ycode;
								}
								if (angleG01 > 180 && angleG01 <= 270 && rightsideoftool) {
									endY = endY + ytoolstart;
									finishy = endY + ytoolstart;
									ycode = " Y" + endY.ToString ("0.0###");
									debugcodey =" 85"+ ycode;
								}
								if (angleG01 > 270 && angleG01 <= 360 && rightsideoftool) {
									endY = endY + ytoolstart;
									finishy = endY + ytoolstart;
									ycode = " Y" + endY.ToString ("0.0###");
									debugcodey =" 86"+ ycode;
								}
							}
							// Right-side Y groups: in each matching case the sign of interY is the
							// opposite of the left side's.
							if (cutarray [I, 0] == 1 && (cutarray [I + 1, 0] != 9123 ||(isclosed&&cutarray [I + 1, 0] == 9123))) {
								if (angleG01 >= 0 && angleG01 < 90 && rightsideoftool) {
									if (nextAngle < angleG01 && nextAngle >= 0) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 87"+ ycode;
									}
									if (nextAngle > angleG01 && nextAngle < angleG01 + 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 88"+ ycode;
									}
									if (nextAngle > angleG01 + 180 && nextAngle <= 360) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 89"+ ycode;
										}
								}
								if (angleG01 >= 90 && angleG01 <= 180 && rightsideoftool) {
									if (nextAngle > angleG01 && nextAngle < angleG01 + 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 90"+ ycode;
									}
									if (nextAngle < angleG01 && nextAngle >= 0) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 91"+ ycode;
									}
									if (nextAngle > angleG01 + 180 && nextAngle <= 360) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 92"+ ycode;
										}
								}
								if (angleG01 > 180 && angleG01 <= 270 && rightsideoftool) {
									if (nextAngle > angleG01 && nextAngle <= 360) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 93"+ ycode;
									}
									if (nextAngle < angleG01 && nextAngle >= angleG01 - 180) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 94"+ ycode;
									}
									if (nextAngle < angleG01 && nextAngle < angleG01 - 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey ="\r\n debug95"+ ycode;
									}
								}
								if (angleG01 > 270 && angleG01 <= 360 && rightsideoftool) {
									if (nextAngle < angleG01 && nextAngle <= angleG01 - 180) {
										finishy = endY + interY;
										ycode = " Y" + (endY + interY).ToString ("0.0###");
										debugcodey =" 96"+ ycode;
									}
									if (nextAngle > angleG01 && nextAngle <= 360) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 97"+ ycode;
									}
									if (nextAngle < angleG01 && nextAngle > angleG01 - 180) {
										finishy = endY - interY;
										ycode = " Y" + (endY - interY).ToString ("0.0###");
										debugcodey =" 98"+ ycode;
									}
								}
							}
							// When an arc follows, the finish point is the plain perpendicular
							// offset of the line's end, minus on the left and plus on the right,
							// replacing the corner values. lineM and slopeB below then describe
							// this offset line, which the arc row trims against.
							if (cutarray[I+1, 0]==3||cutarray[I+1, 0]==2){

								if(leftsideoftool&&cutarray[I+1, 0]==2){
										finishx = endX - xtoolstart;
										finishy = endY - ytoolstart;
								}
								if(rightsideoftool&&cutarray[I+1, 0]==2){
									finishy = endY + ytoolstart;
									finishx =  endX + xtoolstart;
								}
								if(leftsideoftool&&cutarray[I+1, 0]==3){
									finishx = endX - xtoolstart;
									finishy = endY - ytoolstart;
								}
								if(rightsideoftool&&cutarray[I+1, 0]==3){
									finishy = endY + ytoolstart;
									finishx =  endX + xtoolstart;
								}

							

								
								// If the row after the arc is a line, or has code 0, its offset
								// line is prepared now for the arc row's end trim.
								// endxstartplusxtool, endystartplusytool is that line's begin
								// point moved by the tool radius along its angle + 90, on this
								// row's side. endM and endB are that line's slope and intercept.
								if(cutarray[I+2, 0]== 1||cutarray[I+2, 0]== 0){
									double Gbeginx = cutarray[I+2, 1];
									double Gbeginy = cutarray[I+2, 2];
									double Gendx   = cutarray[I+2, 3];
									double Gendy   = cutarray[I+2, 4];
									double Gangle = cutarray[I+2, 5];
									double nangle = Gangle + 90;
									double zxtool = Math.Cos(nangle * (Math.PI / 180)) * (ToolDiameter / 2);
									double zytool =	Math.Sin(nangle * (Math.PI / 180)) * (ToolDiameter / 2);

									if(rightsideoftool&&cutarray[I+1, 0]==2){
										endxstartplusxtool = Gbeginx + zxtool;
										endystartplusytool = Gbeginy + zytool;
										}
									if(leftsideoftool&&cutarray[I+1, 0]==2){
										endxstartplusxtool = Gbeginx - zxtool;
										endystartplusytool = Gbeginy - zytool;
										}
									
									if(rightsideoftool&&cutarray[I+1, 0]==3){
										endxstartplusxtool = Gbeginx + zxtool;
										endystartplusytool = Gbeginy + zytool;}
									if(leftsideoftool&&cutarray[I+1, 0]==3){
										endxstartplusxtool = Gbeginx - zxtool;
										endystartplusytool = Gbeginy - zytool;}
								// A vertical following line divides by zero, which for doubles
								// gives an infinity, or NaN for a zero-length line. endB then
								// holds the line's offset x instead of an intercept. Example:
								// begin (10,0) and end (10,5) give endM of positive infinity.
								if((Gendx-Gbeginx)!=0){
								endM = (Gendy-Gbeginy)/(Gendx-Gbeginx);
								endB = endystartplusytool - endM*endxstartplusxtool;
								}
								if((Gendx-Gbeginx)==0){
								endM = (Gendy-Gbeginy)/(Gendx-Gbeginx);
								endB = endxstartplusxtool;
								}

							}
							}
							
							// An axis word is dropped when begin and end share that coordinate.
							// The comparison uses endX and endY after the open-end groups may have
							// shifted them. Example: an unshifted line from (0,0) to (10,0) prints
							// only X.
							if (beginX == endX) {
								
								xcode = "";
							}
							if (beginY == endY) {
								
								ycode = "";
							}
							
							// First row: the slope runs from the offset start to the finish point.
							// Example: start (0,-3) and finish (13,-3) give lineM 0 and slopeB -3.
							// A vertical line divides by zero, giving an infinite lineM, and
							// slopeB then holds the line's x.
							if ( I == startlinenumber) {
								if((finishx-xstartplusxtool)!=0){
								lineM = (finishy-ystartplusytool)/(finishx-xstartplusxtool);
								slopeB = ystartplusytool -lineM*xstartplusxtool;
								}
								if((finishx-xstartplusxtool)==0){
								lineM = (finishy-ystartplusytool)/(finishx-xstartplusxtool);
								slopeB = xstartplusxtool;
								}
								// The first row prints a G01 move to the offset start before its
								// cutting move, so it can print two lines in all.
								anglecodetextBox.Text +="G0"+ Gcode.ToString() + xstartcode + ystartcode  + " F" + addfeed.ToString() + "\r\n"  ;

								if(radioButton18.Checked){

									// Single-line numbering: the box moves on by one increment.
									// Example: a box of 10 with increment 5 prints N10 and leaves
									// 15.
									increment = int.Parse(incrementtextBox.Text);
					string N = NtextBox.Text;
					int Nint = int.Parse(N);

					string Nstart = "N" + Nint.ToString();
					NtextBox.Text = (increment + Nint).ToString();
								textBox9.Text +=Nstart+" G0" + Gcode.ToString()+ xstartcode + ystartcode  + " F" + addfeed.ToString("0.0###") +"\r\n";

								}
								if(!radioButton18.Checked){
									textBox9.Text +="G0" + Gcode.ToString()+ xstartcode + ystartcode  + " F" + addfeed.ToString("0.0###") +"\r\n";

								}

							
							
							
							}
							// Later rows take the slope from the previous finish (xstart, ystart)
							// to this finish, so the line passes through both corners. slopeB is
							// its intercept through the new finish.
							if(I>startlinenumber){
								if((finishx-xstart)!=0){
								lineM = (finishy-ystart)/(finishx-xstart);
								slopeB = finishy -lineM*finishx;
								}
								if((finishx-xstart)==0){
								lineM = (finishy-ystart)/(finishx-xstart);
								slopeB = finishx;
								}
																
							}
								anglecodetextBox.Text += "lineM=" + lineM.ToString("0.0#") + " finishy="+finishy.ToString("0.0###") +" startslopey="+ystart.ToString("0.0###")
								+ " finishX="+finishx.ToString("0.0###")+" startslopeX="+xstart.ToString("0.0###")+"\r\n";
								
							// A line followed by an arc prints no move here; the arc row prints
							// the G01 to its trimmed start instead. Otherwise the G01 goes to
							// xcode and ycode. These are shared fields, so if no group set one of
							// them for this row, the value left by an earlier row is printed.
							if (cutarray [I + 1, 0] != 3 &&cutarray [I + 1, 0] != 2) {
								if ( I == startlinenumber) {
									anglecodetextBox.Text +="g1 1111" + Gcode.ToString() + debugcodex + debugcodey
						+"endy"+endY+"intersectY"+interY + "B=" + slopeB.ToString("0.0#")+"\r\n"  ;
								
								
								if(radioButton18.Checked){

increment = int.Parse(incrementtextBox.Text);
					string N = NtextBox.Text;
					int Nint = int.Parse(N);

					string Nstart = "N" + Nint.ToString();
					NtextBox.Text = (increment + Nint).ToString();
									textBox9.Text +=Nstart+" G0" + Gcode.ToString()+ xcode + ycode  + " F" + addfeed.ToString("0.0###") +"\r\n";

								}
								if(!radioButton18.Checked){
									textBox9.Text +="G0" + Gcode.ToString()+ xcode + ycode  + " F" + addfeed.ToString("0.0###") +"\r\n";

								}
							}
								if ( I > startlinenumber) {
									anglecodetextBox.Text +="G0"+ Gcode.ToString()+ debugcodex + debugcodey
						+"endy"+endY+"intersectY"+interY + "B=" + slopeB.ToString("0.0#")+"\r\n"  ;
								
									if(radioButton18.Checked){

increment = int.Parse(incrementtextBox.Text);
					string N = NtextBox.Text;
					int Nint = int.Parse(N);

					string Nstart = "N" + Nint.ToString();
					NtextBox.Text = (increment + Nint).ToString();
									textBox9.Text +=Nstart+" G0" + Gcode.ToString()+ xcode + ycode  + " F" + addfeed.ToString("0.0###") +"\r\n";

								}
								if(!radioButton18.Checked){
									textBox9.Text +="G0" + Gcode.ToString()+ xcode + ycode  + " F" + addfeed.ToString("0.0###") +"\r\n";

								}
							}
						
						}



						}
						if (cutarray [I, 0] == 9123) {
							
							startpattern = false;
							thispatternfeed = 0;
							
						}
I++;
					}
				}catch {
			// Any exception in the loop ends the walk with this message. Causes include a
			// non-numeric N or increment box and a row index past cutarray. Text already added to
			// the boxes stays there.
			System.Windows.Forms.MessageBox.Show("Value is in incorrest format");}

		  }catch{System.Windows.Forms.MessageBox.Show("No Start or End Pattern");}	
		}

}}
