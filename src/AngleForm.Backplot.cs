/*
 * Steps through a G-code program one line per call. Each call reads the next line of textBox9 and
 * advances the counter kept in textBox11. It then picks out the tool diameter from a comment, the
 * X, Y, M, G, Z, W, S, I, J and F words, and any #n macro assignment or reference. Modal state is
 * updated in form fields, and the resulting rapid, feed, drill or arc segment is drawn straight
 * onto the form. Positions carry over between calls: newx/newy hold program units and x/y hold
 * pixels, and they become the next segment's start, while macro values stay in macronumbers. Each
 * word has its own try/catch, so a bad word stops timer01 and shows a message, but the rest of the
 * line is still parsed; stepping also stops at the last line or at M02/M30.
 */
#pragma warning disable 108
#pragma warning disable 114
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CNCCodeShooter3_751{
	public partial class AngleForm : global::System.Windows.Forms.Form {
		/// <summary>
		/// Each call handles exactly one program line. Every parse result lands in fields, so the
		/// next call continues from this call's end point, motion mode, offset and colours.
		/// </summary>
		void angleshowcutbutton_Click(global::System.Object sender, global::System.EventArgs e)
		{
			shrinkallboxes(sender, e);
			
			// With hidepanel set, panel5 leaves its dock and is re-parented to the form, and the
			// tab control is hidden. screenw is taken from the current client width; the start
			// point uses it when arrayindex is 0.
			if(hidepanel==true)
			{
				panel5.Dock = DockStyle.None;
				tabControl1.Visible=false;
				rect = this.ClientRectangle;
				screenw = rect.Width;
				panel5.Parent=this;
				panel5.Visible=true;
				// refresh is raised after the first pass, so button1_Click runs only once however
				// many steps follow.
				if(refresh==0){
					button1_Click(sender,e);
					refresh++;
				}}
			
			timer01.Enabled=true;
			
			// ztdiam is the tool diameter scaled to pixels. It is set here from the current
			// toolDiameter and again below if this line's comment gives a new diameter.
			ztdiam = toolDiameter * zoom;
 
			textBox1.Text = "";
			textBox2.Text = "";
			textBox14.Text = "";

			char[] charactersToTrim2 = { '\n' };
			string[] Lines ;
			string LineOne;
			int xlocation=0;
			homecode="";
			double startnewx = 0;
			double startnewy = 0;
			double Zfloat = 0;
			double newx2 = 0;
			double newy2 = 0;
			string strK ="0";
			string strJ ="0";
			double xib = 0;
			double jfloat = 0;
			double r = 0;
			double q = 360;
			double double1 = 0;

			// The segment fields are cleared every step. I, J, N, M, S and the diameter fall back
			// to "0", the others to empty, so a word missing from this line never keeps an old
			// value. The exceptions are values brought back through LastY, LastG and the modal
			// flags.
			segmenti = "0";
			segmentj = "0";
			segmentx = ""; 
			segmentg = "";
			segmentf = "";
			segmentn = "0";
			segmentm = "0";
			segmenty = ""; 
			segmentz = "";
			segments = "0";
			segmenttd = "0";
			button12.Hide();
			button6.Hide();

			line = "";
			// Splitting on '\n' alone keeps any '\r' at the end of each entry. The chosen line is
			// not trimmed, so a trailing '\r' later just acts as one more character that ends a
			// number scan.
			Lines = textBox9.Text.Split(charactersToTrim2);
			LineOne = Lines[0];
			try{
			// When the loop ends, the field line holds the next-to-last entry with '\r' removed.
			// With only one entry the loop doesn't run and line stays empty.
			for (int l = 0; l < Lines.Length - 1; l++)
			{
				line = Lines[l];
				this.line = line.Trim(new char[] { '\r' });
			}
			
			// textBox11 holds the 1-based number of the line last shown. Example: "0" with 5
			// entries becomes 1 and selects Lines[0]. At 5 it stays 5 and Lines[4] is processed
			// again. A non-number throws and is reported by the final catch.
			int linecounter2 = int.Parse(textBox11.Text);
			if (linecounter2<Lines.Length ){

				linecounter2=linecounter2+1;
				
			}
				
			textBox11.Text=linecounter2.ToString();
			int linecounter3 = int.Parse(textBox11.Text);

			// linecounter2 is at least 1 here whenever textBox11 held 0 or more, so the index is
			// never below 0 for such input.
			LineOne = Lines[linecounter2-1];

			textBox10.Text = LineOne;
			textBox15.Text = LineOne;
			ydex = arrayindex + 1;
			
			string strA = "";
			string strB = "";
			string strE = "";
			string strF = "";
			string strs = "";
			string strt = "";
			string stry = "";
			string strw = "";

			// stemp is the working copy that several sections below lengthen with trailing spaces.
			// Positions found before those appends stay valid because text is only ever added at
			// the end.
			string stemp=LineOne ;
			string stemp2 = textBox15.Text;

			// Splitting on 'G' gives one piece after each G. The G section later rebuilds every
			// code as "G" plus the start of its piece.
			string [] linestrs =stemp2.Split('G');

			int Iint =stemp.IndexOf('I');
			int Jint =stemp.IndexOf('J');
			int Nint =stemp.IndexOf('N');
			int Fint =stemp.IndexOf('F');
			int Eint =stemp.IndexOf('E');
			int Hint =stemp.IndexOf('H');
			int Mint =stemp.IndexOf('M');
			int Gint =stemp2.IndexOf('G');
			
			int Xint =stemp.IndexOf('X');
			textBox16.Text=Xint.ToString() ;
			int Yint =stemp.IndexOf('Y');
			int Zint =stemp.IndexOf('Z');
			int Sint =stemp.IndexOf('S');
			int Tint =stemp.IndexOf('T');
			int Wint =stemp.IndexOf('W');
			
			// Pint is the first '#' anywhere in the line. Both the macro assignment and the line
			// filter below use it.
			int Pint =stemp.IndexOf('#');

			int leftPint =stemp.IndexOf('(');
			int rightPint =stemp.IndexOf(')');

			int endD = -1;
			float Ifloat = 0;
			float Jfloat = 0;
			double Wfloat = 0;
			int equalpos = 0;
			string validlineindicator = "";
			
			// This is the start state for the first processed line. When the mode is G90, G91 or
			// unset, the position update replaces oldX and oldY with x and y before anything is
			// drawn. The first segment therefore starts at screen (screenhalfw, 0) and program
			// point (0, 30).
			if (arrayindex == 0)
			{

				oldX = (float)(screenw+25);
				oldY=0;
				newy = 30;
				newx = 0;
				y = 0;
				x = screenhalfw;

			}
			
			if(stemp.IndexOf("(")>-1){
				
				// A diameter is read only from a comment whose '=' follows '(' and that holds T,
				// D, L and I, with T before D and D before '='.
				if(stemp.IndexOf("=")>stemp.IndexOf("(")&&stemp.IndexOf("T") > -1 && stemp.IndexOf("D") >-1 && stemp.IndexOf("L") >-1 && stemp.IndexOf("I") >-1  && stemp.IndexOf("I") >-1 &&(stemp.IndexOf("T")<stemp.IndexOf("D")&& stemp.IndexOf("D")<stemp.IndexOf("="))){
					equalpos=	stemp.IndexOf("=");
					int n2=Tint+1;
					// The tested character is always the one at Tint, which is 'T', so every pass
					// counts. n2 therefore ends at rightPint+1 when ')' follows the T; with no ')'
					// the loop does not run.
					for(int i=Tint;i<rightPint;i++)
					{
					
						validlineindicator= stemp.Substring(Tint,1);
						if (validlineindicator == "O" ||validlineindicator == "L" ||validlineindicator == "T" ||validlineindicator == "D" ||validlineindicator == "I" ||validlineindicator == "A" ||validlineindicator == "M" ||validlineindicator == "E" ||validlineindicator == "R" ||validlineindicator == "S" ||validlineindicator == "C" ||validlineindicator == "P" ||validlineindicator == "N" ||validlineindicator == "=" ||validlineindicator == " " ||validlineindicator == "0" ||  validlineindicator =="1"||  validlineindicator =="2"||  validlineindicator =="3"||  validlineindicator =="4"||  validlineindicator =="5"||  validlineindicator =="6"||  validlineindicator =="7"||  validlineindicator =="8"||  validlineindicator =="9" || validlineindicator =="." )
						{
							n2++;
						}
					}
				
					equalpos=equalpos+1;
					// This requires at least two characters between '=' and ')'; shorter values
					// leave the diameter unchanged.
					if(n2-2>equalpos)
					{
						// This takes everything from just after '=' up to ')'. Example: "(TOOL DIA
						// =0.5)" gives Tint 1, rightPint 14, n2 15, equalpos 11 and segmenttd
						// "0.5". Any other text after the number inside the parentheses makes
						// float.Parse throw, and the final catch ends the step.
						segmenttd = stemp.Substring(equalpos,(n2-1)-(equalpos));

						tooldiametertextBox.Text=segmenttd;
				
						toolDiameter=float.Parse(tooldiametertextBox.Text);
				
						ztdiam=toolDiameter*zoom;
					}
				}
				
			}

// A line is processed only when it starts with N, holds '#', or has an address letter outside or
// before its comment. Blank and comment-only lines draw nothing and leave arrayindex unchanged.
if(Nint==0||(leftPint<0&&Gint>-1)||(leftPint>-1&&Gint<leftPint&&Gint>-1)||(leftPint<0&&Mint>-1)||(leftPint>-1&&Mint<leftPint&&Mint>-1)||(leftPint<0&&Hint>-1)||(leftPint>-1&&Hint<leftPint&&Hint>-1)||(leftPint<0&&Xint>-1)||(leftPint>-1&&Xint<leftPint&&Xint>-1)||(leftPint<0&&Zint>-1)||(leftPint>-1&&Zint<leftPint&&Zint>-1)||(leftPint<0&&Wint>-1)||(leftPint>-1&&Wint<leftPint&&Wint>-1)||(leftPint<0&&Iint>-1)||(leftPint>-1&&Iint<leftPint&&Iint>-1)||(leftPint<0&&Yint>-1)||(leftPint>-1&&Yint<leftPint&&Yint>-1)||(leftPint<0&&Jint>-1)||(leftPint>-1&&Jint<leftPint&&Jint>-1)||(leftPint<0&&Sint>-1)||(leftPint>-1&&Sint<leftPint&&Sint>-1)||(leftPint<0&&Fint>-1)||(leftPint>-1&&Fint<leftPint&&Fint>-1)||(leftPint<0&&Eint>-1)||(leftPint>-1&&Eint<leftPint&&Eint>-1)||(leftPint>-1&&Pint<leftPint&&Pint>-1)||Pint>-1){
	
			// isN is set here when the line holds an N anywhere; this method never clears it.
			if(Nint>-1){ isN=true;}
			
			// hasXorY is cleared only when the line has no X or Y at all. The X and Y sections set
			// it again when they parse a value.
			if (Xint == -1 && Yint == -1) {
				hasXorY=false;
			}

			try{
			// An X is read only when the line has no comment, or when its first X comes before the
			// '('.
			if((Xint > -1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("X")<stemp.IndexOf("(") &&stemp.IndexOf("X") >-1))			{
				
				int numbchars=0;
				int numHashChars=0;
				int numZeroChars2=0;
				string negativestr="";
			
				// The appended space gives the scan a character that isn't part of a number.
				// equalpos therefore stops inside stemp and Substring stays in range.
				stemp = stemp + " ";
				int endMacro=-1;
			
				Xint = stemp.IndexOf('X');

				equalpos = Xint+1;

				// The loop runs stemp.Length times, but equalpos moves only while the character is
				// a digit, '.', '-' or '#'. After the first other character, every later pass
				// rereads it and changes nothing. On the way it counts '.' and '0', keeps the last
				// '#' position and notes any '-'.
				for (int i = 0; i < stemp.Length; i++)
				{
					stry = stemp.Substring(equalpos, 1);
					hasXorY=true;
					if (stry =="1" ||  stry =="2" ||  stry =="3" ||  stry =="4" ||  stry =="5" ||  stry =="6" ||  stry =="7" ||  stry =="8" ||  stry =="9" ||  stry =="0" || stry =="." || stry =="-" || stry =="#") {
						
						if (stry == ".")
						{
							numbchars++;
						}
						if (stry == "0")
						{
							numZeroChars2++;
						}
						if (stry == "#")
						{
							numHashChars++;
							endMacro = equalpos;
						}
						if(equalpos<stemp.Length)
						{
							equalpos++;
						}
						if(stry=="-")
						{
							negativestr="-";
						}
					}
				}
				// With no '.' and no '#', a warning is shown and stepping stops, yet parsing goes
				// on. Exactly one '0' passes (X0), and so does equalpos 2, which happens only for
				// a one-character value after an X at the start of the line. Example: " X5" warns,
				// while "X5." and "X0" don't.
				if (numbchars == 0 && numHashChars == 0 && numZeroChars2 != 1 && equalpos != 2) {

					timer01.Enabled=false;
					System.Windows.Forms.MessageBox.Show("No decimal point in X at : " + stemp);
				}

				// The span from the '#' to the end of the number is trimmed of '#' and parsed as
				// the macro number. Any '-' found in the scan goes back in front of the looked-up
				// value.
				if (endMacro > -1)
				{
					segmentx = stemp.Substring(endMacro, equalpos - endMacro);
					this.segmentx = segmentx.Trim(new char[] { '#' });
				
					int macrint=int.Parse(segmentx);
						
					label17.Text=	stemp.Substring(endMacro+1,equalpos-endMacro-1)+"Xint"+macrint;
				
					// Example: "X-#3" with macro#3 holding "1.5" gives "-1.5". A null lookup
					// concatenates as empty, leaving just "-" or "", and the next line turns "-"
					// into "".
					segmentx=negativestr+(string) macronumbers["macro#"+macrint];
			
					if(segmentx=="-"){segmentx="";}

					textBox6.Text=segmentx;
				}
				if (endMacro == -1)
				{
					// The substring keeps the X, and Trim removes it: "G01 X1.25 Y2." gives
					// "1.25".
					segmentx = stemp.Substring(Xint, equalpos - Xint);
					this.segmentx = segmentx.Trim(new char[] { 'X' });
					textBox6.Text = segmentx;
				}

			}
			}catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at X:" + ex.Message);
			}

			try{
			// The assignment is parsed after X but before every other word. A line such as "#5=2.
			// X#5 Y#5" therefore reads the old #5 for X and the new one for Y.
			if((stemp.IndexOf("#")>-1&&stemp.IndexOf("=")>-1)){

				stemp=stemp+" ";
				// The scan accepts digits, '.', '-' and '=', so it runs across "#5=2.5" and stops
				// at the first other character, which the earlier appended space guarantees.
				int endStr=Pint+1;
			
				for (int i = 0; i < stemp.Length; i++)
				{
					stry = stemp.Substring(endStr, 1);
					if (stry =="1" ||  stry =="2" ||  stry =="3" ||  stry =="4" ||  stry =="5" ||  stry =="6" ||  stry =="7" ||  stry =="8" ||  stry =="9" ||  stry =="0" || stry =="." || stry =="-" || stry =="=") {

						endStr++;
					}
				}
				// The macro number is the text between the first '#' and the first '='. The value
				// is everything after '=' up to the scan's end. Example: "#5=2.5" stores "2.5"
				// under "macro#5".
				macroint=int.Parse(stemp.Substring((stemp.IndexOf("#")+1),(stemp.IndexOf("=")-(stemp.IndexOf("#")+1))));
				macrostring=stemp.Substring(Pint,endStr-Pint);
			
				string  macrostringresult=stemp.Substring(stemp.IndexOf("=")+1,(endStr-(stemp.IndexOf("=")+1)));
				// An existing entry is overwritten, and a key whose lookup gives null is added, so
				// either way the key ends up holding macrostringresult.
				if(macronumbers["macro#"+macroint]!=null){macronumbers["macro#"+macroint]=macrostringresult;}
			
				if(macronumbers["macro#"+macroint]==null){macronumbers.Add("macro#"+macroint,macrostringresult);}
			
				label16.Text="Macro# "+macroint;
			
			}
			}catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at #:" + ex.Message);
			}

			try{
			// Y follows the same comment rule and scan as X. The differences are that its value
			// substring starts after the letter and that the decimal check passes whenever a '#'
			// is present.
			if((Yint > -1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("Y")<stemp.IndexOf("(") &&stemp.IndexOf("Y") >-1))				{
				int numbchars=0;
				int numZeroChars2=0;
				string negativestr="";
				
				Yint = stemp.IndexOf('Y');
					
				int endMacro = -1;

				equalpos = Yint + 1;

				// Without this space, a Y value at the very end of the line would push equalpos to
				// stemp.Length and the next Substring would throw.
				stemp = stemp + " ";
				hasXorY=true;
				for (int i = 0; i < stemp.Length; i++)
				{
					strw = stemp.Substring(equalpos, 1);
					if (strw=="1" ||  strw=="2" ||  strw=="3" ||  strw=="4" ||  strw=="5" ||  strw=="6" ||  strw=="7" ||  strw=="8" ||  strw=="9" ||  strw=="0" || strw=="." || strw=="-" || strw=="#") {
						
						if (strw == ".")
						{
							numbchars++;
						}

						if (strw == "0")
						{
							numZeroChars2++;
						}

						if (strw == "#")
						{
							endMacro = equalpos;
						}
						if(equalpos<stemp.Length)
						{						equalpos++;}
						if(strw=="-")
						{
							negativestr="-";
						}
					}
				}
				
				// Example: "Y3" warns and stops stepping, while "Y3." and "Y0" pass.
				if (numbchars == 0 && endMacro == -1 && ( numZeroChars2 != 1 && equalpos != 2)) {

					timer01.Enabled=false;
					System.Windows.Forms.MessageBox.Show("No decimal point in Y at : " + stemp);
				}

				if (endMacro > -1)
				{
					segmenty = stemp.Substring(endMacro, equalpos - endMacro);
					this.segmenty = segmenty.Trim(new char[] { '#' });
					
					int macrint=int.Parse(segmenty);
						
					label17.Text=	stemp.Substring(endMacro+1,equalpos-endMacro-1)+"Yint"+macrint;
				
					segmenty=negativestr+(string) macronumbers["macro#"+macrint];
			
					if(segmenty=="-"){segmenty="";}

					textBox7.Text=segmenty;
				}
				if (endMacro == -1)
				{
					hasXorY=true;
					// Example: "Y-2.5" gives "-2.5", which is stored both in segmenty and in
					// LastY.
					segmenty = stemp.Substring(Yint+1, equalpos -1-Yint);
						
					this.segmenty = segmenty.Trim(new char[] { 'Y' });
					
					LastY=segmenty;
					
					textBox7.Text = segmenty;
				}

			}
			}catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at Y:" + ex.Message);
			}
			// With no Y on the line, segmenty gets LastY back. The position update below still
			// requires Yint > -1, so newy keeps its previous value.
			if (Yint == -1)
			{
				segmenty = LastY;
			}
			
			try{

			// An M word is read up to the first character outside digits, '.', '-' and '#', and it
			// keeps its letter, so "M03" and "M3" both match below. The matches change only labels
			// and text boxes, except M02 and M30, which also stop stepping.
			if((Mint > -1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("M")<stemp.IndexOf("(") &&stemp.IndexOf("M") >-1)){
				int endStr=Mint+1;
				stemp=stemp+"  ";
				// This appends trace text to textBox3 with the last space position and the current
				// length of stemp.
				textBox3.Text+="last "+stemp.LastIndexOf(" ")+" XY.L="+stemp.Length;
				for (int i = 0; i < stemp.Length; i++)
				{
					strA = stemp.Substring(endStr, 1);
					if (strA =="1" ||  strA =="2" ||  strA =="3" ||  strA =="4" ||  strA =="5" ||  strA =="6" ||  strA =="7" ||  strA =="8" ||  strA =="9" ||  strA =="0" || strA =="." || strA =="-" || strA =="#") {

						endStr++;}
				}

				segmentm = stemp.Substring(Mint, endStr-Mint);
					
				// M01 also empties the X and Y boxes along with showing the spindle as stopped.
				if(segmentm=="M01"|| segmentm=="M1"|| segmentm=="M1 "){
					textBox6.Text="";
					spindlelabel.Text="Spindle Stop";
					textBox7.Text="";
					spindlelabel.BackColor=Color.Red;
				}
				if(segmentm=="M08"|| segmentm=="M8"|| segmentm=="M8 "){
					coolantlabel.Text="Coolant On";
					coolantlabel.BackColor=Color.Blue;coolantlabel.ForeColor=Color.White;
				}
				if(segmentm=="M09"|| segmentm=="M9"|| segmentm=="M9 "){
					coolantlabel.Text="Coolant Off";
					coolantlabel.BackColor=Color.Red;coolantlabel.ForeColor=Color.White;
				}
				if(segmentm=="M03"|| segmentm=="M3"|| segmentm=="M3 "){
					spindlelabel.Text="Spindle Forward";
					spindlelabel.BackColor=Color.Green;
					spindlelabel.ForeColor=Color.White;
				}
				if(segmentm=="M04"|| segmentm=="M4"|| segmentm=="M4 "){
					spindlelabel.Text="Spindle Reverse";
					spindlelabel.BackColor=Color.Green;
					spindlelabel.ForeColor=Color.White;
				}if(segmentm=="M05"|| segmentm=="M5"|| segmentm=="M5 "){
					spindlelabel.Text="Spindle Stop";
					spindlelabel.BackColor=Color.Red;
					spindlelabel.ForeColor=Color.White;
					rpmtextBox.Text="";
				}if(segmentm=="M02"||segmentm=="M30"){timer01.Enabled=false;
					spindlelabel.BackColor=Color.Red;
					spindlelabel.Text="Spindle Stop";
				}
			
				textBox5.Text = segmentm;
			
			}}catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at M:" + ex.Message);
			}

			try{
			
			string validgs="";
			int num_of_walls=0;
			if(stemp.LastIndexOf(" ")!=stemp.Length){
				stemp+=" ";}
			
			// num_of_walls counts every G in stemp, including any inside a comment. Each count
			// selects one linestrs piece, so piece k is the text after the k-th G of the line.
			for(int wall=0;wall<stemp.Length;wall++){
				validgs=stemp[wall].ToString();
				if(	validgs=="G"){
					num_of_walls++;
				}
			}
			
			for(int wall=1; wall<(num_of_walls+1); wall++)
			{
				// Prefixing "G" restores the letter that Split removed.
				strs=("G"+linestrs[wall]);
			
				endD=-1;
				int endstrs=0;
			
				// The code is read from the G while characters are G, digits, 'P' or '#', which
				// keeps "G15P1" whole. A '#' marks where a macro reference starts.
				for (int i = 0; i < strs.Length; i++)
				{
					strt = strs.Substring(endstrs, 1);
					if (strt == "G" ||  strt =="1" ||  strt =="2" ||  strt =="3" ||  strt =="4" ||  strt =="5" ||  strt =="6" ||  strt =="7" ||  strt =="8" ||  strt =="9" ||  strt =="0" || strt =="P"  || strt=="#") {
						if(strt=="#"){
							endD=endstrs;
						}
						endstrs++;
					}
				}

				if(endD>-1){
			
					// endD and endstrs count in the G piece, not in the whole line.
					strs = strs.Substring(endD, endstrs - endD);
					strs = strs.Trim(new char[] { '#' });
					int macrint=int.Parse(strs);
						
					label17.Text=	strs+"Zint"+macrint;
				
					strs=(string) macronumbers["macro#"+macrint];
				}
			
				// Example: piece "01 X1." becomes "G01 X1." and is cut to "G01".
				if(endD==-1){
					strs=strs.Substring(0,endstrs);
				}
			
				// G00 to G03 set the modal motion: rapid, line or curve, LastG and movement, which
				// later lines without a G keep using. G00 also sets bcolor2 to 29 when it is above
				// 110 and color2 to 160 when it is below 150.
				if (strs == "G00" || strs=="G0")
				{
					rapid=true;
					if(bcolor2>110){bcolor2=29;}

					if(color2<150){color2=160;}
					drillcode="";
					isCurve=false;
					isLine=true;
					
					LastG = "G00";
					drillcode="";
					movement=strs;
				}
				if (strs == "G01" || strs=="G1")
				{
					rapid=false;
					drillcode="";
					isLine=true;
					isCurve=false;
					LastG = "G01";
					drillcode="";
					movement=strs;
				}
				if (strs == "G02" || strs=="G2")
				{
					rapid=false;drillcode="";
					clockwise=false;
					isLine=false;
					isCurve=true;
					LastG = "G02";drillcode="";
					movement=strs;
				}
				if (strs == "G03" || strs=="G3")
				{
					rapid=false;drillcode="";
					clockwise=true;
					isLine=false;
					isCurve=true;
					LastG = "G03";
					drillcode="";
					movement=strs;
				}
				// A work-offset code saves the current points. For G54 to G59 it also reads the X
				// offset from that code's own text box, where an empty box gives 0 and a
				// non-number throws into the G catch. G50 changes only wshift, so xwshift stays as
				// before. Only X receives the offset at the position update.
				if (strs == "G50" || strs == "G54" || strs == "G55" || strs == "G56" || strs == "G57" || strs == "G58" || strs == "G59")
				{
					wshift = strs;
					oldX = x;
					oldY = y;
					stptx = newx;
					stpty = newy;startnewx = stptx;
					startnewy = stpty;
					if(wshift=="G54") {if(textBox42.Text==""){xwshift=0; }if(textBox42.Text!=""){xwshift=(float)double.Parse(textBox42.Text);}}
					if(wshift=="G55") {if(textBox49.Text==""){xwshift=0; }if(textBox49.Text!=""){xwshift=(float)double.Parse(textBox49.Text);}}
					if(wshift=="G56") {if(textBox48.Text==""){xwshift=0; }if(textBox48.Text!=""){xwshift=(float)double.Parse(textBox48.Text);}}
					if(wshift=="G57") {if(textBox47.Text==""){xwshift=0; }if(textBox47.Text!=""){xwshift=(float)double.Parse(textBox47.Text);}}
					if(wshift=="G58") {if(textBox46.Text==""){xwshift=0; }if(textBox46.Text!=""){xwshift=(float)double.Parse(textBox46.Text);}}
					if(wshift=="G59") {if(textBox43.Text==""){xwshift=0; }if(textBox43.Text!=""){xwshift=(float)double.Parse(textBox43.Text);}}
					worklabel.Text=wshift+"  X"+xwshift;
				}
				// absorinc decides at the position update whether X and Y replace newx and newy or
				// add to them.
				if (strs == "G90")
				{
					absolute = true;
					absorinc = "G90";
				}
				if (strs == "G91")
				{
					absolute = false;
					absorinc = "G91";
				}
				if (strs == "G17" || strs=="G19")
				{
					xyaxis = strs;
				}
				// homecode is cleared at the start of every step, so it only affects the line that
				// carries it.
				if (strs == "G30" || strs=="G15P1" || strs=="G28" )
				{
					homecode = strs;
				}
			
				if (strs == "G80" )
				{
					drillcode = strs;
				}
					
				// Canned drill codes clear movement, so the line and rapid drawing below are
				// skipped and the drill branch draws the move with the feed pen. drillcode stays
				// set until a G00 to G03 clears it or G80 replaces it, so later lines with only X
				// and Y also get joined by feed lines.
				if (strs == "G81" ||strs == "G83" ||strs == "G84" ||strs == "G85" )
				{	movement="";
					drillcode = strs;
				}
					
				// textBox12 shows the motion, offset, distance mode, plane, drill and home codes
				// known after this G code.
				textBox12.Text = movement + " " + wshift + " " +  absorinc + " " + xyaxis+" "+drillcode+homecode;
			}
			}
			catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at G:" + ex.Message);
			}

			try{
			// Z is scanned like Y and its value substring starts after the letter. In this method
			// it only fills textBox14 and doesn't change the plotted point.
			if((Zint > -1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("Z")<stemp.IndexOf("(") &&stemp.IndexOf("Z") >-1))
			{
				int numbchars=0;
				int numZeroChars2=0;
				string negativestr="";
				
				Zint = stemp.IndexOf("Z");
				
				stemp=stemp+" ";
				int endMacro=-1;
				
				int endStr  = Zint + 1;
			
				for (int i = 0; i < stemp.Length; i++)
				{
					stry = stemp.Substring(endStr, 1);
					if (stry =="1" ||  stry =="2" ||  stry =="3" ||  stry =="4" ||  stry =="5" ||  stry =="6" ||  stry =="7" ||  stry =="8" ||  stry =="9" ||  stry =="0" || stry =="." || stry =="-" || stry =="#") {
						if (stry == ".")
						{
							numbchars++;
						}
						if (stry == "0")
						{
							numZeroChars2++;
						}
						if (stry == "#")
						{
							endMacro = endStr;
						}
						if(stry=="-")
						{
							negativestr="-";
						}
						if(endStr<stemp.Length)		{			endStr++;}
					}
				}
		
				// Example: "Z-.1" passes because of its '.', while "Z-1" warns and stops stepping.
				if (numbchars == 0 && endMacro == -1 && ( numZeroChars2 != 1 && endStr != 2)) {

					timer01.Enabled=false;
					System.Windows.Forms.MessageBox.Show("No decimal point in Z at: " + stemp);
				}

				if (endMacro > -1)
				{
					segmentz = stemp.Substring(endMacro, endStr - endMacro);
					this.segmentz = segmentz.Trim(new char[] { '#' });
					int macrint=int.Parse(segmentz);
						
					label17.Text=	stemp.Substring(endMacro+1,endStr-endMacro-1)+"Zint"+macrint;

					segmentz=negativestr+(string) macronumbers["macro#"+macrint];
			
					if(segmentz=="-"){segmentz="";}
			
					textBox14.Text=segmentz;
				}
				if (endMacro == -1)
				{
					segmentz = stemp.Substring(Zint+1, endStr-1 - Zint);
					this.segmentz = segmentz.Trim(new char[] { 'Z' });
					
					textBox14.Text = segmentz;
				}

			}
			}catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at Z:" + ex.Message);
			}

			try{
			// W is read only when the character after it isn't H, a test applied only when the
			// line has no comment. Its value goes to textBox13 and Zfloat.
			if((Wint > -1 && stemp.IndexOf("H") != stemp.IndexOf("W")+1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("W")<stemp.IndexOf("(") &&stemp.IndexOf("W") >-1)){
				
				string negativestr="";
				stemp = stemp + " ";
				int endMacro = -1;
				int endStr=Wint+1;
			
				for (int i = 0; i < stemp.Length; i++)
				{
					strE = stemp.Substring(endStr, 1);
					if (strE =="1" ||  strE =="2" ||  strE =="3" ||  strE =="4" ||  strE =="5" ||  strE =="6" ||  strE =="7" ||  strE =="8" ||  strE =="9" ||  strE =="0" || strE =="." || strE =="-" || strE =="#") {

						if (strE == "#")
						{
							endMacro = endStr;
						}
						if (strE == "-")
						{
							negativestr = "-";
						}
						endStr++;
					}
				}
			
				if (endMacro > -1)
				{
					segmentw = stemp.Substring(endMacro, endStr - endMacro);
					this.segmentw = segmentw.Trim(new char[] { '#' });
					int macrint=int.Parse(segmentw);
						
					label17.Text=	stemp.Substring(endMacro+1,endStr-endMacro-1)+"Wint"+macrint;
				
					segmentw=negativestr+(string) macronumbers["macro#"+macrint];				
					if(segmentw=="-"){segmentw="";}		

					textBox13.Text=segmentw;
				}
				if (endMacro == -1)
				{
					segmentw = stemp.Substring(Wint, endStr- Wint);
						
					this.segmentw = segmentw.Trim(new char[] { 'W' });
					
					textBox13.Text = segmentw;
						
					Zfloat = double.Parse(segmentw);
				}

			}
			}
			catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at W:" + ex.Message);
			}
			
			try{
			// The spindle speed goes to rpmtextBox. Unlike X, Y and Z, a macro value here keeps a
			// lone "-".
			if((Sint > -1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("S")<stemp.IndexOf("(") &&stemp.IndexOf("S") >-1)){
				
				string negativestr="";
				stemp = stemp + " ";
				int endMacro = -1;
				int endStr=Sint+1;
			
				for (int i = 0; i < stemp.Length; i++)
				{
					strE = stemp.Substring(endStr, 1);
					if (strE=="1" ||  strE=="2" ||  strE=="3" ||  strE=="4" ||  strE=="5" ||  strE=="6" ||  strE=="7" ||  strE=="8" ||  strE=="9" ||  strE=="0" || strE=="." || strE=="-" || strE=="#") {

						if (strE == "#")
						{
							endMacro = endStr;
						}
						if (strE == "-")
						{
							negativestr = "-";
						}
						endStr++;
					}
				}
			
				if (endMacro > -1)
				{
					segments = stemp.Substring(endMacro, endStr - endMacro);
					this.segments = segments.Trim(new char[] { '#' });
					int macrint=int.Parse(segments);
						
					label17.Text=	stemp.Substring(endMacro+1,endStr-endMacro-1)+"Sint"+macrint;
				
					segments=negativestr+(string) macronumbers["macro#"+macrint];
			
					rpmtextBox.Text=segments;
				}
				if (endMacro == -1)
				{
					segments= stemp.Substring(Sint, endStr - Sint);
						
					this.segments = segments.Trim(new char[] { 'S' });
					
					rpmtextBox.Text = segments;
				}

			}
			}catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at S:" + ex.Message);
			}
			
			try{
			if((Iint > -1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("I")<stemp.IndexOf("(") &&stemp.IndexOf("I") >-1)){
				
				string negativestr="";
				int endStr = -1;
				stemp = stemp + " ";
				int startstr=Iint+1;
			
				for (int i = 0; i < stemp.Length; i++)
				{
					strA = stemp.Substring(startstr, 1);
					if (strA=="1" ||  strA=="2" ||  strA=="3" ||  strA=="4" ||  strA=="5" ||  strA=="6" ||  strA=="7" ||  strA=="8" ||  strA=="9" ||  strA=="0" || strA=="." || strA=="-" || strA=="#") {
						if (strA == "#")
						{
							endStr = startstr;
						}
						if (strA == "-")
						{
							negativestr = "-";
						}
						startstr++;
					}
				}
			
				if (endStr > -1)
				{
					segmenti = stemp.Substring(endStr, startstr - endStr);
					this.segmenti = segmenti.Trim(new char[] { '#' });
					int macrint=int.Parse(segmenti);
						
					label17.Text=	stemp.Substring(endStr+1,startstr-endStr-1)+"Jint"+macrint;
				
					segmenti=negativestr+(string) macronumbers["macro#"+macrint];
			
					textBox1.Text=segmenti;
				}
				if (endStr == -1)
				{
					segmenti= stemp.Substring(Iint, startstr - Iint);
						
					this.segmenti = segmenti.Trim(new char[] { 'I' });
					
					textBox1.Text = segmenti;
					// Ifloat and Jfloat are parsed only from plain values; macro values reach the
					// arc code through segmenti and segmentj.
					if(textBox1.Text!=null&&textBox1.Text!="")
					{
						Ifloat = float.Parse(textBox1.Text);
					}	
				}
			
			}
			}catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at I:" + ex.Message);
			}

			try{
			if((Jint > -1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("J")<stemp.IndexOf("(") &&stemp.IndexOf("J") >-1)){
				
				int endStr=-1;
				string negativestr="";
				stemp = stemp + " ";
				int startstr=Jint+1;
			
				for (int i = 0; i < stemp.Length; i++){
				
					strB = stemp.Substring(startstr, 1);
					if (strB=="1" ||  strB=="2" ||  strB=="3" ||  strB=="4" ||  strB=="5" ||  strB=="6" ||  strB=="7" ||  strB=="8" ||  strB=="9" ||  strB=="0" || strB=="." || strB=="-" || strB=="#") {
				
						if (strB == "#")
						{
							endStr = startstr;
						}
						if (strB == "-")
						{
							negativestr = "-";
						}
						startstr++;
					}
				}
			
				if (endStr > -1)
				{
					segmentj = stemp.Substring(endStr, startstr - endStr);
					this.segmentj = segmentj.Trim(new char[] { '#' });
					int macrint=int.Parse(segmentj);
						
					label17.Text=	stemp.Substring(endStr+1,startstr-endStr-1)+"Jint"+macrint;
				
					segmentj=negativestr+(string) macronumbers["macro#"+macrint];
			
					textBox2.Text=segmentj;
				}
				if (endStr == -1)
				{
					segmentj= stemp.Substring(Jint, startstr - Jint);
						
					this.segmentj = segmentj.Trim(new char[] { 'J' });
					
					// A J made only of "-" becomes empty, so the J box is left blank rather than
					// holding a lone sign.
					if(segmentj=="-"){segmentj="";}
					textBox2.Text = segmentj;
				}

				if(textBox2.Text!=null&&textBox2.Text!="")
				{
					Jfloat = float.Parse(textBox2.Text);
				}		
			
			}
			}catch(Exception ex)
			{	timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at J:" + ex.Message);
			}

			try{
			endD = -1;
			// endD is reset here because the G section may have left a '#' position in it.
			if((Fint > -1 && stemp.IndexOf("(") == -1)||(stemp.IndexOf("(")>-1&&stemp.IndexOf("F")<stemp.IndexOf("(") &&stemp.IndexOf("F") >-1))				{
			
				if(stemp.LastIndexOf(" ")!=stemp.Length){
					stemp=stemp+" ";}
				
				int jdex2=Fint+1;
			
				for (int i = 0; i < stemp.Length; i++)			{

					strF = stemp.Substring(jdex2, 1);
					if (strF=="1" ||  strF=="2" ||  strF=="3" ||  strF=="4" ||  strF=="5" ||  strF=="6" ||  strF=="7" ||  strF=="8" ||  strF=="9" ||  strF=="0" || strF=="." || strF=="-" || strF=="#") {
				
						if (strF == "#")
						{
							endD =jdex2;
						}
						jdex2++;
					}
				}
			
				if (endD > -1)
				{
					segmentf = stemp.Substring(endD, jdex2 - endD);
					this.segmentf = segmentf.Trim(new char[] { '#' });
					int macrint=int.Parse(segmentf);
						
					label17.Text=	stemp.Substring(endD+1,jdex2-endD-1)+"Fint"+macrint;
				
					segmentf=(string) macronumbers["macro#"+macrint];
			
					if(segmentf=="-"){segmentf="";}		
					textBox8.Text=segmentf;
				}
				if (endD == -1)
				{
					// The substring runs one character past the number, so "F10. " gives "10. "
					// with its trailing space. Only a bare "#" is kept out of textBox8.
					segmentf = stemp.Substring(Fint, jdex2 + 1 - Fint);
				
					this.segmentf = segmentf.Trim(new char[] { 'F' });
					if (segmentf != "#"){
						textBox8.Text =segmentf;}
				}

			}
			}catch(Exception ex)
			{
				timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at F:" + ex.Message);	
			}

			if(	Nint<0){segmentn="";}

			// strs falls back to LastG here, and LastG changes further down only when the line had
			// a G.
			if(Gint==-1){ strs=LastG;}

			// The feed colour steps every time a non-rapid line is processed, so neighbouring feed
			// segments are shaded differently, and bcolor reverses direction at 244 and at 144.
			// Example: rising, blue goes from 240 to 252. The next step flips to falling and it
			// drops by 8 until it reaches 144 or less, then rises by 12 again.
			if(bcolor>=244){plusfeedcolor=false;}
			if(bcolor<=144){plusfeedcolor=true;}
			
			if (rapid==false)
			{
				if (plusfeedcolor == true)
				{
					if(color<=113 && color>=0){color=color+8;}
					if(gcolor<=253 && gcolor>=8){gcolor=gcolor-4;}
					if(bcolor<=241 && bcolor>=0){bcolor=bcolor+12;}
				}

				if (plusfeedcolor == false)
				{
					if(color<=243 && color>=10){color=color-8;}
					if(gcolor<=153 && gcolor>=0){gcolor=gcolor+4;}
					if(gcolor>=154 && gcolor<=255 ){gcolor=14;}
			
					if(!(bcolor>98)){bcolor=208;}
					if(bcolor<=255 && bcolor>=99){bcolor=bcolor-8;}
				}
			}
			
			// The rapid colour cycles the same way on rapid lines, reversing when color2 reaches
			// 244 or falls to 184.
			if(color2>=244){plusrapidcolor=false;}
			if(color2<=184){plusrapidcolor=true;}
			if(rapid==true)
			{
				if (plusrapidcolor == true)
				{
					if(color2<=244 && color2>=0){color2=color2+10;}
					if(gcolor2<=125 && gcolor2>=0 ){gcolor2=gcolor2+5;}
					if(gcolor2>=126 && gcolor2<=255 ){gcolor2=gcolor2-105;}
					if(bcolor2<=255 && bcolor2>=10){bcolor2=bcolor2-9;}
				}

				if (plusrapidcolor == false)
				{
					if(color2<=255 && color2>=150){color2=color2-8;}
					if(color2<=149 && color2>=0 ){color2=color2+22;
					}
			
					if(gcolor2<=255 && gcolor2>=120 ){gcolor2=gcolor2-96;}
					if(gcolor2<=119 && gcolor2>=0 ){
						gcolor2=gcolor2+7;
					}
					if(bcolor2<=76 && bcolor2>=0){bcolor2=bcolor2+9;}
				}
			}

			// feedpen is disposed at the end of a processed line. Both pens are rebuilt every call
			// from the current colour values.
			Pen feedpen = new Pen(Color.FromArgb(255,color,  gcolor,   bcolor),2);
			Pen rapidpen = new Pen(Color.FromArgb(255, color2, gcolor2, bcolor2), 2);
			
			if(zoom<10){rapidpen.Width=2;feedpen.Width=2;}
			if(zoom>9&&zoom<25){rapidpen.Width=2;feedpen.Width=2;}
			if(zoom>24&&zoom<150){rapidpen.Width=2;feedpen.Width=2;}
			
			if (Gint > -1)
			{
				LastG = strs;
			}

			// Before the move, the previous screen point becomes oldX/oldY and the previous
			// program point becomes stptx/stpty, forming the segment's start. Under G90, or with
			// no mode yet, X and Y replace newx and newy, and X is shifted by xwshift. Under G91
			// they are added instead.
			if (absorinc == "G90" || absorinc == "" || absorinc == null)
			{
				oldX = x;
				oldY = y;
				stptx = newx;
				stpty = newy;
				startnewx = stptx;
				startnewy = stpty;
				if (Xint > -1 && segmentx!="")
				{
					newx = (float)double.Parse(segmentx)+xwshift;
				}
				if (Yint > -1 && segmenty!="")
				{
					newy = (float)(float.Parse(segmenty));
				}
			}
			if (absorinc == "G91")
			{
				oldX = x;
				oldY = y;
				stptx = newx;
				stpty = newy;
				startnewx = stptx;
				startnewy = stpty;
				if (Xint > -1  && segmentx!="")
				{
					newx =  newx+(float)(double.Parse(segmentx));
				}
				if (Yint > -1 && segmenty!="")
				{
					newy =newy+(float)( float.Parse(segmenty));
				}
			}
			
			// In incremental mode with G30, G28 or G15P1 on the line, an axis given as zero is
			// replaced. Y becomes 30, the same value newy gets for the first line, and X becomes
			// -20.
			if ((absorinc == "G91" &&  homecode == "G30")||(absorinc == "G91" &&  homecode == "G28")||(absorinc == "G91" &&  homecode == "G15P1")||( absorinc == "G91" &&  homecode == "G15P2"))
			{
				if(newy==0&&Yint>-1){newy=30;}
				if(newx==0&&Xint>-1){newx=-20;}
			}

			// Program units are mapped to pixels about the screen centre, with Y negated because
			// screen Y grows downward. Example: zoom 10, screenhalfw 400, screenhalfh 300, X1.5
			// Y2. give x 415 and y 280.
			x = (float)( screenhalfw + newx * zoom);
			y = (float)( screenhalfh - newy * zoom);

			arrayindextextbox.Text=arrayindex.ToString();

			// Drawing goes straight onto the form through CreateGraphics, so it is lost when the
			// form repaints.
			Graphics g = this.CreateGraphics();

			System.Drawing.Drawing2D.GraphicsPath drawpath = new System.Drawing.Drawing2D.GraphicsPath();

			// A feed line is drawn when X, Y, Z or W appears. A Z- or W-only move leaves x and y
			// unchanged and so draws a zero-length segment.
			if (movement == "G01" || movement == "G1")
			{
				if(Xint>-1||Yint>-1||Zint>-1||Wint>-1)
				{
					drillcode="";
					drawpath.AddLine(oldX,oldY, x, y);

					g.DrawPath(feedpen,drawpath);
				}
			}
			// Rapid moves are drawn dash-dot, and only when X or Y appears.
			if (movement == "G00" ||movement=="G0")
			{
				if(Xint>-1||Yint>-1)
				{
					rapidpen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
					drawpath.AddLine(oldX,oldY, x, y);

					g.DrawPath(rapidpen,drawpath);
				}
			}

			if (drillcode=="G81"||drillcode=="G83"||drillcode=="G73"||drillcode=="G84"||drillcode=="G83"||drillcode=="G85")
			{
				drawpath.AddLine(oldX,oldY, x, y);
				g.DrawPath(feedpen,drawpath);
			}

			if (isCurve)
			{
				// This is the arc's end in program units: the new X or Y when the line gives one,
				// otherwise the start coordinate.
				double gnewx = stptx;
				if(Xint>-1){gnewx=newx;}

				double gnewy = stpty;
				if (Yint > -1)
				{
					gnewy = newy;
				}
				r =0;
				q=360;
				newx2=0;
				newy2=0;
				Wfloat = 0;

				if (segmentj != "0"){jfloat = double.Parse(segmentj);}

				if (segmenti != "0")
				{
					xib = double.Parse(segmenti);
				}

				// The arc centre is the start point plus (I, J).
				newx2 = Convert.ToDouble(stptx + xib);
				newy2 = Convert.ToDouble(stpty + jfloat);

				if (jfloat != 0 || xib != 0)
				{
					orptx = double1 + newx2;
					orpty = newy2;
						
					// r is the angle of the (I, J) vector from the X axis, between 0 and 90
					// degrees; the branches later move it into the right quadrant. With I = 0 the
					// ratio is infinity and r is 90.
					r = System.Math.Abs(jfloat) / System.Math.Abs(xib);
					r = System.Math.Atan(r) * (180 / System.Math.PI);
						
					double centerdistance = System.Math.Sqrt(jfloat * jfloat + xib * xib);
						
					double1 = centerdistance;
					// The centre is recomputed from the start point and rounded to eight decimals
					// by formatting and reparsing.
					strK = (startnewx + xib).ToString("n8");
					strJ = (startnewy + jfloat).ToString("n8");

					newx2 = System.Convert.ToDouble(strK);
					newy2 = System.Convert.ToDouble(strJ);
						
					// Wfloat is first the chord length from start to end. It then becomes the
					// distance from the centre to the chord's midpoint, sqrt(R² − (c/2)²).
					Wfloat = System.Math.Sqrt((System.Convert.ToDouble(stptx) - gnewx) * (System.Convert.ToDouble(stptx) - gnewx) + (System.Convert.ToDouble(stpty) - gnewy) * (System.Convert.ToDouble(stpty) - gnewy));
					Wfloat = System.Math.Sqrt(double1 * double1 - Wfloat / 2 * (Wfloat / 2));
						
					q = System.Math.Abs(Wfloat) / double1;

					// q = 2·acos(d/R) is the central angle of the shorter arc, from 0 to 180
					// degrees. Example: start (0,0) with I1 J0 and end (2,0) gives chord 2, d 0
					// and q 180. End (1,1) gives chord 1.4142, d 0.7071 and q 90.
					q = System.Math.Acos(q) * 2 * (180 / System.Math.PI);
				}
				newx2=System.Math.Round(newx2,4);
				newy2=System.Math.Round(newy2,4);
				// With one offset zero, double1 takes the other offset, whose absolute value
				// equals the radius.
				if (jfloat == 0 && xib != 0)
				{
					double1 = xib;
				}
				if (jfloat != 0 && xib == 0)
				{
					double1 = jfloat;
				}
				double1=System.Math.Abs(double1);
				fradius=(float) double1;

				// orptx/orpty is the point on the circle straight along +X from the centre.
				orptx = double1 + newx2;
				orpty = newy2;
					
				if(segmentg=="G02"||segmentg=="G2")
				{
					q=System.Math.Abs(q);
				}
				if(segmentg=="G03"||segmentg=="G3")
				{
					q=System.Math.Abs(q)*-1;
				}

				// Values rounded to 4 decimals are used for the end-point tests below. dblswap2/3
				// is the start point. gnewxxib2/gnewyxyj2 is start + 2·(I, J), the point opposite
				// the start across the centre, where a half circle ends.
				double gnewy4=System.Math.Round(gnewy,4);
				double gnewx4=System.Math.Round(gnewx,4);
				double double2=System.Math.Round(double1,4);
				double dblswap2=System.Math.Round((double)stptx,4);
				double dblswap3=System.Math.Round((double)stpty,4);
				double gnewxxib2=System.Math.Round(stptx+xib+xib,4);
				double gnewyxyj2=System.Math.Round(stpty+jfloat+jfloat,4);

				if (xib > 0 && jfloat < 0)
				{
					if (movement == "G02" || movement == "G2")
					{
						// Here I > 0 and J < 0, so the centre-to-start direction points left and
						// up on screen and the start angle is 180 + r. Example: I1 J−1 gives r 45
						// and a start angle of 225.
						r = 180 + r;

						if (gnewx < stptx && gnewy > newy2)
						{
							q = 360 - q;
							textBox3.Text = textBox3.Text+"77771"+q+"\r\n\r\n";
						}
						if (gnewx4 <= newx2 + 0.0002 && gnewy4 <= newy2 + 0.0002)
						{
							q = 360 - q;
							textBox3.Text = textBox3.Text+ "7772"+q+"\r\n";
						}
						if (gnewx < newx2 + xib && gnewx > newx2 && newy2 < gnewy)
						{
							textBox3.Text = textBox3.Text+ "7773="+q+"\r\n";
						}
						if (gnewx4 < dblswap2 + xib + xib - 0.002 && gnewx4 > newx2 && gnewy4 < newy2)
						{
							q = 360 - q;
							textBox3.Text = textBox3.Text+"7779outxf - outxc)="+(gnewx4-newx2)+"  XC"+newx2+"  I"+xib+"\r\n";
						}
						if (gnewx4 < gnewxxib2 + 0.0002 && gnewx4 > gnewxxib2 - 0.0002 && gnewy4 < gnewyxyj2 + 0.0002 && gnewy4 > gnewyxyj2 - 0.0002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "99996"+q+"\r\n\r\n";
						}
						if (gnewx4 == dblswap2 && gnewy4 == dblswap3)
						{
							textBox3.Text += "  77775";
							q = 360;
						}	
					}
					if (movement == "G03" || movement == "G3")
					{
						r =180+ r;
		
						if (gnewy - newy2 > (gnewy - stpty) / 2 && gnewx > newx2 || gnewx>newx2 && gnewy > newy2)
						{
							q = 360-q;
							textBox3.Text = textBox3.Text +"5556anglea"+r+"\r\n\r\n";
						}
						if (gnewx <= newx2 && gnewx > stptx && gnewy > newy2)
						{
							q = 360-q;
							textBox3.Text = textBox3.Text +"5557anglea"+r+"\r\n\r\n";
						}
						if (gnewx4 < gnewxxib2 + 0.002 && gnewx4 > gnewxxib2-0.002 && gnewy4 > gnewyxyj2 - 0.002 && gnewy4 < gnewyxyj2 + 0.002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "99996"+q+"\r\n\r\n";
						}
						if (gnewx == stptx && gnewy == stpty)
						{
							textBox3.Text += "  5558";
							textBox3.Text = textBox3.Text+"  139anglA" + r+"  anglb" + q+ "\r\n";
							q = 360;
						}
						q = System.Math.Abs(q)*-1;

						textBox3.Text = textBox3.Text+"4anglea"+r+"\r\n\r\n";
					}

					// The textBox3 trace records the values in use; it doesn't affect the drawing.
					textBox3.Text = textBox3.Text+ "5 outyf "+gnewy4+" outstpty"+dblswap3+" j"+jfloat+"\r\n  outyC + J="+(newy2+jfloat)+" outx "+gnewx4+" outstptx"+dblswap2+" I"+xib+"\r\n  outxC + I="+(newx2+xib)+"  movement"+movement+"\r\n";

					textBox3.Text = textBox3.Text+ "6angla"+r+"   anglb"+q+"\r\n";

					// AddArc takes the circle's bounding box. The screen centre is (oldX + I·zoom,
					// oldY − J·zoom), so the left edge is oldX − (R − I)·zoom, the top is oldY −
					// (R + J)·zoom, and width and height are 2R·zoom.
					drawpath.AddArc(oldX - (float)(double1 - xib) * zoom, oldY - (float)(double1 + jfloat) * zoom, fradius * 2 * zoom, fradius * 2 * zoom, (float)r, (float)q);

					g.DrawPath(feedpen,drawpath);
				}

				// Here I > 0 and J > 0, so the centre-to-start direction points left and down on
				// screen, and r becomes 180 − r once the sweep is settled.
				if (xib > 0 && jfloat > 0)
				{
					if (movement == "G02" || movement == "G2")
					{
						if (gnewx > newx2 + xib && gnewx > newx2 && gnewy > newy2)
						{
							q = 360 - q;
							textBox3.Text += "  99991";
						}
						if (gnewx4 >= newx2 && gnewy4 <= newy2)
						{
							q = 360 - q;
							textBox3.Text += "  99993";
						}
						if (gnewx > stptx && gnewx < newx2 && gnewy < newy2)
						{
							q = 360 - q;
							textBox3.Text += "  99994";
						}
						if (gnewx4 < gnewxxib2 + 0.002 && gnewx4 > gnewxxib2 - 0.002 && gnewy4 > gnewyxyj2 - 0.002 && gnewy4 < gnewyxyj2 + 0.002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "99996"+q+"\r\n\r\n";
						}
						if (gnewx == stptx && gnewy == stpty)
						{
							textBox3.Text += "  9995";
							q = 360;
						}
					}
					if (movement == "G03" || movement == "G3")
					{
						if ( gnewx <= newx2 && gnewy >= newy2)
						{
							q = 360 - q;
							textBox3.Text = textBox3.Text+"  77anglA" + r+"  anglb" + q+ "\r\n";
						}
						if (gnewx < newx2 + xib && gnewx > newx2 && gnewy > newy2 )
						{
							q = 360 - q;
							textBox3.Text = textBox3.Text+"  88anglA" + r+"  anglb" + q+ "\r\n";
						}
						if (gnewx < stptx && gnewx < newx2 && gnewy < newy2)
						{
							q = 360 - q;
							textBox3.Text = textBox3.Text+"  88anglA" + r+"  anglb" + q+ "\r\n";
						}
						if (gnewx4 < gnewxxib2 + 0.0002 && gnewx4 > gnewxxib2 - 0.0002 && gnewy4 < gnewyxyj2 + 0.0002 && gnewy4 > gnewyxyj2 - 0.0002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "99996"+q+"\r\n\r\n";
						}
						if (gnewx == stptx && gnewy == stpty)
						{
							textBox3.Text += "  3331";
							textBox3.Text = textBox3.Text+"  139anglA" + r+"  anglb" + q+ "\r\n";
							q = 360;
						}
						q = System.Math.Abs(q)*-1;
					}

					r=180-r;
					drawpath.AddArc(oldX - (float)(double1 - xib) * zoom, oldY - (float)(double1 + jfloat) * zoom, fradius * 2 * zoom, fradius * 2 * zoom, (float)r, (float)q);

					g.DrawPath(feedpen,drawpath);

					textBox3.Text = textBox3.Text+"  99anglA" + r+"  anglb" + q+ "\r\n";
				}

				// Here I < 0 and J > 0, so the centre-to-start direction points right and down,
				// and r is used unchanged.
				if (xib < 0 && jfloat > 0)
				{
					if (movement == "G02" || movement == "G2")
					{
						if (gnewy4 - newy2 > (gnewy4 - dblswap3) / 2 && gnewy4 > newy2 && gnewx < newx2)
						{
							textBox3.Text += "  3330";
							q = 360 - q;
						}
						if (gnewx >= newx2 && gnewy >= newy2 || gnewy < newy2 && gnewx > stptx   )
						{
							textBox3.Text += "  3330";
							q = 360 - q;
						}
						if (gnewy < newy2 && gnewx > stptx   )
						{
							textBox3.Text += "  3330";
							q = 360 - q;
						}
						if (gnewx4 < gnewxxib2 + 0.002 && gnewx4 > gnewxxib2 - 0.002 && gnewy4 > gnewyxyj2 - 0.002 && gnewy4 < gnewyxyj2 + 0.002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "33332"+q+"\r\n";
						}
						if (gnewx == stptx && gnewy == stpty)
						{
							textBox3.Text += "  3333";
							textBox3.Text = textBox3.Text+"  139anglA" + r+"  anglb" + q+ "\r\n";
							q = 360;
						}
					}
					if (movement == "G03" || movement == "G3")
					{
						if (gnewy - newy2 < (gnewy - stpty) / 2 && gnewy > newy2 && gnewx < newx2)
						{
							textBox3.Text += "  3336";
							q = 360 - q;
						}
						if (gnewx <= newx2 && gnewy <= newy2)
						{
							textBox3.Text += "  3337";
							q = 360 - q;
						}
						if (gnewx < stptx && gnewx > newx2 && gnewy < newy2 && gnewy4 < dblswap3)
						{
							textBox3.Text += "  3338";
							q = 360 - q;
						}
						if (gnewx4 < gnewxxib2 + 0.002 && gnewx4 > gnewxxib2 - 0.002 && gnewy4 > gnewyxyj2 - 0.002 && gnewy4 < gnewyxyj2 + 0.002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "33332"+q+"\r\n";
						}
						if (gnewx == stptx && gnewy == stpty)
						{
							textBox3.Text += "  3339";
							textBox3.Text = textBox3.Text+"  139anglA" + r+"  anglb" + q+ "\r\n";
							q = 360;
						}
						q = System.Math.Abs(q)*-1;
					}
					drawpath.AddArc(oldX - (float)(double1 - xib) * zoom, oldY - (float)(double1 + jfloat) * zoom, fradius * 2 * zoom, fradius * 2 * zoom, (float)r, (float)q);
					g.DrawPath(feedpen,drawpath);

					textBox3.Text = textBox3.Text+"  39anglA" + r+"  anglb" + q+ "\r\n";
					textBox3.Text = textBox3.Text+"40 STPY" + stpty+" STPX"+ stptx+" I"+ xib+"\r\nOUTXF"+gnewx4+"  outputYC"+ newy2 +"  outputXC"+newx2 +"  movement"+ movement + "\r\n";
				}

				// Here I < 0 and J < 0, so the centre-to-start direction points right and up, and
				// the start angle is 360 − r.
				if (xib < 0 && jfloat < 0)
				{
					if (movement == "G02" || movement == "G2")
					{
						if (gnewy - newy2 > (gnewy - stpty) / 2 && gnewx < newx2&&gnewy<newy2)
						{
							textBox3.Text += "  8881";
							q = 360 - q;
						}
						if (gnewx < stptx && gnewx > newx2 &&gnewy > newy2)
						{
							textBox3.Text += "  8882";
							q = 360-q;
						}
						if (gnewx <= newx2 && gnewy >= newy2)
						{
							textBox3.Text += "  8883";
							q = 360-q;
						}
						if (gnewx4 < gnewxxib2 + 0.002 && gnewx4 > gnewxxib2-0.002 && gnewy4 > gnewyxyj2 - 0.002 && gnewy4 < gnewyxyj2 + 0.002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "8884anglea"+r+"\r\n\r\n";
						}
						if (gnewx == stptx && gnewy == stpty)
						{
							textBox3.Text += " 8885";
							textBox3.Text = textBox3.Text+"  139anglA" + r+"  anglb" + q+ "\r\n";
							q = 360;
						}
					}
					if (movement == "G03" || movement == "G3")
					{
						if (gnewx > newx2+xib && gnewy < newy2  && gnewx < newx2)
						{
							q = 360 - q;
							textBox3.Text += " 8886";
						}
						if (gnewx >= newx2 && gnewy <= newy2)
						{
							q = 360 - q;
							textBox3.Text += " 8887";
						}
						if (gnewx > stptx && gnewy > newy2 && gnewx>newx2)
						{
							q = 360 - q;
							textBox3.Text += " 8888";
						}
						if (gnewx4 < gnewxxib2 + 0.0002 && gnewx4 > gnewxxib2 - 0.0002 && gnewy4 < gnewyxyj2 + 0.0002 && gnewy4 > gnewyxyj2 - 0.0002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "8884anglea"+r+"\r\n\r\n";
						}
						if (gnewx == stptx && gnewy == stpty)
						{
							q = 360;
							textBox3.Text += " 8889";
						}
						q = System.Math.Abs(q)*-1;
					}
					r=360-r;
					textBox3.Text = textBox3.Text+" end88888anglA" + r+"  anglb" + q+ "\r\n";

					drawpath.AddArc(oldX - fradius * 2 * zoom + System.Math.Abs((float)stptx - (float)orptx) * zoom,
						oldY - (fradius - System.Math.Abs((float)stpty - (float)orpty)) * zoom,
						fradius * 2 * zoom,
						fradius * 2 * zoom,
						(float)r, (float)q);

					g.DrawPath(feedpen,drawpath);
				}

				// Here I = 0 and J < 0, so the start lies straight above the centre on screen, at
				// angle 270.
				if (xib == 0 && jfloat < 0)
				{
					r = 270;

					if (movement == "G02" || movement == "G2")
					{
						if (gnewx < newx2)
						{
							q = 360 - q;
							textBox3.Text = textBox3.Text+"12anglea" + r+"  angleB" + q+ "\r\n";
						}
						if (gnewy < newy2 && gnewx4 == newx2)
						{
							q = 180;
							textBox3.Text = textBox3.Text+"222anglea" + r+"  angleB" + q+ "\r\n";
						}
						if (gnewy4 == dblswap3)
						{
							q = 360;
							textBox3.Text = textBox3.Text+"222anglea" + r+"  angleB" + q+ "\r\n";
						}
					}
					if (movement == "G03" || movement == "G3")
					{
						if (gnewx > newx2)
						{
							q = 360 - q;
							textBox3.Text = textBox3.Text+"79anglea" + r+"  angleB" + q+ "\r\n";
						}
						if (gnewy4 == gnewyxyj2)
						{
							q = 180;
							textBox3.Text = textBox3.Text+"222anglea" + r+"  angleB" + q+ "\r\n";
						}
						if (gnewy4 == dblswap3)
						{
							q = -360;
							textBox3.Text = textBox3.Text+"222anglea" + r+"  angleB" + q+ "\r\n";
						}
						q = System.Math.Abs(q)*-1;
					}
					textBox3.Text = textBox3.Text +"13 STPX" + stptx+" I"+ xib+"\r\nOUTXF" + gnewx4+"  outputXC"+newx2 +"  movement"+ movement + "\r\n";
			
					textBox3.Text = textBox3.Text+"14angla" + r+"   anglb" + q+ "\r\n";
					drawpath.AddArc(oldX - (float)(double1 - xib) * zoom, oldY - (float)(double1 + jfloat) * zoom, fradius * 2 * zoom, fradius * 2 * zoom, (float)r, (float)q);
					g.DrawPath(feedpen,drawpath);
				}

				// Here J = 0 and I > 0, so the start lies left of the centre. xlocation 180 is the
				// start angle, and the box's left edge is oldX itself.
				if (jfloat == 0 && xib > 0)
				{
					xlocation = 180;
					if (movement == "G02" || movement == "G2")
					{
						if (gnewy4 <= newy2) { q = 360 - q; }
						if (gnewx4 == dblswap2) { q = 360; }
						if (gnewy4 == newy2 - double2) { q = 270; }
						if (gnewx4 < gnewxxib2 + 0.0002 && gnewx4 > gnewxxib2 - 0.0002)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "56564"+q+"\r\n";
						}
						if (gnewx4 == newx2 - double2 || gnewx4 == dblswap2) { q = 360; }
						if (gnewx4 == dblswap2 && gnewy4 == dblswap3)
						{
							q = 360;
							textBox3.Text += " 56569";
						}
					}
					if (movement == "G03" || movement == "G3")
					{
						if (gnewy4 > newy2)
						{
							q = 360 - q;
							textBox3.Text += "1111";
						}
						if (gnewx4 == newx2 - double2 || gnewx4 == dblswap2) { q = -360; }
						if (gnewx4 < gnewxxib2 + 0.0005 && gnewx4 > gnewxxib2 - 0.0005)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "33332"+q+"\r\n";
						}
						if (gnewx4 == dblswap2 && gnewy4 == dblswap3)
						{
							q = 360;
							textBox3.Text += " 56569";
						}
						q = System.Math.Abs(q)*-1;
					}
					drawpath.AddArc(oldX, oldY - fradius * zoom, fradius * 2 * zoom, fradius * 2 * zoom, (float)xlocation, (float)q);
					g.DrawPath(feedpen,drawpath);

					textBox3.Text = textBox3.Text+"56 STPY" + stpty+" STPX"+ stptx+" I"+ xib+"\r\nOUTXF"+gnewx4+"  outputYC"+ newy2 +"  outputXC"+newx2 +"  movement"+ movement + "\r\n";
					textBox3.Text = textBox3.Text+"startangl" + xlocation+"   anglB" + q+ "\r\n";
				}

				// Here J = 0 and I < 0, so r is atan(0) = 0 because the start lies right of the
				// centre. The box's left edge is oldX − 2R·zoom.
				if (jfloat == 0 && xib < 0)
				{
					if (movement == "G02" || movement == "G2")
					{
						if (gnewy4 > newy2) { q = 360 - q; }
						if (gnewx4 < gnewxxib2 + 0.0005 && gnewx4 > gnewxxib2 - 0.0005)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "56566"+q+"\r\n";
						}
						if (gnewx4 == dblswap2 && gnewy4 == dblswap3)
						{
							q = 360;
							textBox3.Text += " 56569";
						}
					}
					if (movement == "G03" || movement == "G3")
					{
						if (gnewy4 < newy2) { q = 360 - q; }
						if (gnewx4 < gnewxxib2 + 0.0003 && gnewx4 > gnewxxib2 - 0.0003)
						{
							q = 180;
							textBox3.Text = textBox3.Text+ "56567"+q+"\r\n";
						}
						if (gnewx4 == dblswap2 && gnewy4 == dblswap3)
						{
							q = 360;
							textBox3.Text += " 56569";
						}
						q = System.Math.Abs(q)*-1;
					}
					drawpath.AddArc(oldX - fradius * 2 * zoom, oldY - fradius * zoom, fradius * 2 * zoom, fradius * 2 * zoom, (float)r, (float)q);
					g.DrawPath(feedpen,drawpath);

					textBox3.Text = textBox3.Text+"16 STPY" + stpty+" STPX"+ stptx+" I"+ xib+"\r\nOUTXF"+gnewx4+"  outrad"+ double2 +"  outputXC"+newx2 +"  movement"+ movement + "\r\n";
					textBox3.Text = textBox3.Text+"17angla" + r+"   anglb" + q+ "\r\n";
				}
		
				// Here I = 0 and J > 0, so the start lies straight below the centre on screen, at
				// angle 90.
				if (xib == 0 && jfloat > 0)
				{
					r = 90;
					if (movement == "G02" || movement == "G2")
					{
						if (gnewx4 > newx2) { q = 360 - q; }
						if (gnewy4 == newy2 + double2 || gnewy4 == dblswap3 + 2 * xib) { q = 180; }
						if (gnewy4 < dblswap3 + 0.0002 && gnewy4 > dblswap3 - 0.0002) { q = 360; }
					}
					if (movement == "G03" || movement == "G3")
					{
						if (gnewx4 < newx2) { q = 360 - q; }
						if (gnewy4 == newy2 + double2 || gnewy4 == dblswap3 + 2 * xib) { q = 180; }
						if (gnewy4 < dblswap3 + 0.0002 && gnewy4 > dblswap3 - 0.0002) { q = 360; }
			
						q = System.Math.Abs(q)*-1;
					}
					drawpath.AddArc(oldX - fradius * zoom, oldY - fradius * 2 * zoom, fradius * 2 * zoom, fradius * 2 * zoom, (float)r, (float)q);
					g.DrawPath(feedpen,drawpath);

					textBox3.Text = textBox3.Text +"8 STPX" + stptx+" I"+ xib+"\r\nOUTXF" + gnewx4+"  outputXC"+newx2 +"  movement"+ movement + "\r\n";
					textBox3.Text = textBox3.Text+"9  A" + r+"   B" + q+ "\r\n";
				}
			}

			// arrayindex counts only the lines that passed the filter above, and its value 0
			// selects the start state near the top.
			arrayindex=arrayindex+1;
			feedpen.Dispose();

			}
			// Stepping stops once the line just shown is the last entry of Lines, whether or not
			// that line drew anything.
			if(linecounter3==Lines.Length){timer01.Enabled = false;}
			}catch(Exception ex){
				timer01.Enabled=false;
				System.Windows.Forms.MessageBox.Show("Invalid Input at end:" + ex.Message);
			}
			// bolthole runs after every step, including one ended by an error in the final catch.
			bolthole();
		}
	}
}
