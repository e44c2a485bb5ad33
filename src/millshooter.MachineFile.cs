/*
 * Event handlers for a CNC mill editor window. They build a one-line circle command from the
 * circle fields into textBox6, run cut, copy, paste, undo and redo on richTextBox1, renumber N
 * words in the selected lines, and ask to save when the window closes. They also write the machine
 * settings as fourteen key-and-value lines and read them back into the settings boxes and the
 * form's shared fields. programchanged is set by edits and read on close, strfilename names the
 * program file, and path, set when settings are saved, is the folder the settings list is read
 * from.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Printing;
using System.Drawing.Imaging;


namespace CNCCodeShooter3_751
{
	public partial class millshooter : Form
	{
		
		
		/// <summary>
		/// Appends a line only when a direction (G02 or G03) and a side (inside or outside) are
		/// both checked. If any of the seven numeric boxes fails to parse, the catch shows a
		/// message and nothing is appended.
		/// </summary>
		void button3_Click(object sender, System.EventArgs e)
		{
			string strmore="";
			
			
			try{
				// Each value is parsed with the current culture and rewritten with one to four
				// decimals. For example, "2" becomes "2.0" and "1.23456" becomes "1.2346".
				string drawXC=double.Parse(XCenterBox.Text).ToString("0.0###");
				string drawYC=double.Parse(YCenterBox.Text).ToString("0.0###");
				string drawTD=double.Parse(ToolDiameterBox.Text).ToString("0.0###");
				string drawR=double.Parse(RadiusOfCircleBox.Text).ToString("0.0###");
				string drawF=double.Parse(FeedRateCircletextBox.Text).ToString("0.0###");
				string drawro=double.Parse(startangletextBox.Text).ToString("0.0###");
				string drawarc=double.Parse(degreestextBox.Text).ToString("0.0###");
				string drawio= "";
				
				
				
				
				if((G02radioButton.Checked)||(G03radioButton.Checked))
				{
					if(outsidecircleradioButton.Checked || insidecircleradioButton.Checked)
					{
						
						if(G02radioButton.Checked)
						{
							strmore = "cw";
						}
						
						// This test runs after the G02 test, so if both were checked the G03 text
						// would win.
						if( G03radioButton.Checked)
						{
							strmore = "cC";
						}
						
						
						
						if(insidecircleradioButton.Checked)
						{
							drawio = "iN";
						}
						
						
						
						if(outsidecircleradioButton.Checked)
						{
							drawio = "out";
						}
						
						
						
						// For example, G02, outside, X 1, Y 2, tool 0.5, start 0, arc 360, feed 10
						// and radius 3 give "circlecwout X1.0 Y2.0diam0.5start<0.0rotate#360.0
						// F10.0partR3.0" plus CR LF. textprog is a field, so the last line built
						// stays readable after the handler returns.
						textprog = "circle" + strmore +  drawio  + " X" + drawXC + " Y" + drawYC + "diam" + drawTD + "start<"  + drawro + "rotate#" + drawarc + " F" + drawF + "partR" + drawR + "\r\n";
						
						textBox6.AppendText(textprog);
						// Keeps the newly appended line in view.
						textBox6.ScrollToCaret();
					}
				}
				
				
			}catch  {
				// The untyped catch takes any exception from the whole block, not only parse
				// errors.
				MessageBox.Show("Value is in incorrest format");
			}
		}
		
		
		void button4_Click(object sender, System.EventArgs e)
		{
			richTextBox1.Visible = false;
			
		}
		
		
		void button5_Click(object sender, System.EventArgs e)
		{
		}
		
		
		/// <summary>
		/// Acts only when programchanged is set. Yes saves to strfilename, or asks for a name when
		/// there is none. No clears the flag and closes.
		/// </summary>
		void millshooter_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(programchanged)
			{
				if (DialogResult.Yes == MessageBox.Show("Do you want to save changes to your text?", "My Application", MessageBoxButtons.YesNo))
				{
					
					
					//save program after prompt
					try
					{
						StreamWriter sw;
						
						if(strfilename != "")
						{
							// FileMode.Create truncates an existing file, so a shorter text leaves
							// no old tail behind.
							sw = new StreamWriter(new FileStream(strfilename, FileMode.Create, FileAccess.Write));
							sw.Write(richTextBox1.Text);
							sw.Close();
						}
						// The branch above never changes strfilename, so at most one of the two
						// save paths runs.
						if(strfilename=="")
						{
							SaveFileDialog dlg = new SaveFileDialog();
							dlg.InitialDirectory = System.Environment.GetFolderPath( System.Environment.SpecialFolder.Personal );
							dlg.Filter =  "Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
							
							
							
							if (dlg.ShowDialog(this)== DialogResult.OK)
							{
								string fstr = dlg.FileName;
								// Storing the name makes later saves go straight to this file and
								// lets the cancel test below see a name. label82 shows it.
								strfilename = dlg.FileName;
								label82.Text = strfilename;
								sw = new StreamWriter(fstr);
								sw.Write(richTextBox1.Text);
								sw.Close();
							}
							
						}
						
						// A cancelled save dialog leaves the name empty, and the window then stays
						// open with its text.
						e.Cancel = strfilename == "";
						// The flag follows the cancel, so a window that stays open still counts as
						// unsaved.
						programchanged = e.Cancel;
						
					}
					
					catch (Exception except)
					{
						MessageBox.Show("Failed to Save file:" + except.Message);
						// A failed write keeps the window open, and programchanged stays true.
						e.Cancel = true;
					}
					
				}
				
				
				else
				{
					
					// The flag is cleared before Close(), so a FormClosing that runs again skips
					// the prompt.
					programchanged = false;
					
					Close();
					
					
				}
				
			}
			
		}
		
		
		void richTextBox1_ContextMenuStripChanged(object sender, EventArgs e)
		{
		}
		
		
		void redoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			
			richTextBox1.Redo();
		}
		
		
		void pasteToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			
			string clip = Clipboard.GetText();
			// Paste inserts the clipboard content at the caret, replacing any selection.
			richTextBox1.Paste();
		}
		
		
		void copyToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			richTextBox1.Copy();
		}
		
		
		void cutToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			richTextBox1.Cut();
		}
		
		
		void undoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			richTextBox1.Undo();
		}
		
		
		/// <summary>
		/// Rebuilds only the selected text, line by line, and leaves the text before and after it
		/// unchanged.
		/// </summary>
		void renumberSelectedToolStripMenuItem_Click(object sender, EventArgs e)
		{

			// The next N number comes from NtextBox. The step comes from incrementtextBox and is 1
			// when that box is empty. A start that is no number changes nothing.
			int renum;
			try { renum = int.Parse(NtextBox.Text); } catch { MessageBox.Show("Value is in incorrest format"); return; }
			bool hasdollar = false;
			int increment = 1;
			
			if(incrementtextBox.Text != "")
			{
				// The step is parsed outside any try, so a step that is not a whole number lets
				// int.Parse's exception leave the handler.
				increment = int.Parse(incrementtextBox.Text);
			}
			
			int val = 1;
			
			string test = "1";
			
			char[] separator = { '\n' };
			string[] split = null;
			
			
			string sFEednum="";
			string sFValue="";
			
			string s1 = "";
			string s2 = "";
			string s4 = "";
			
			
			// GET THE ROW OF TEXT IN THE TEXT EDITOR
			s1 =  richTextBox1.Text;
			
			
			// The text before the selection becomes s1, the text after it becomes s4, and the
			// rebuilt selection becomes s2. For example, with "AB\nCD" and a selection from 1 of
			// length 3 ("B\nC"), s1 is "A" and s4 is "D".
			int SelectionStart = richTextBox1.SelectionStart;
			// SelectedText.Length: under Mono, SelectionLength counts more than Text holds at line ends.
			int SelectionEnding = richTextBox1.SelectionStart + richTextBox1.SelectedText.Length;
			
			
			s1 = s1.Substring(0, SelectionStart);
			
			
			s4 = richTextBox1.Text;
			
			int totlength = s4.Length - SelectionEnding;
			
			s4 = s4.Substring(SelectionEnding, totlength);
			
			
			// Splitting on '\n' alone leaves any '\r' at the end of each piece. Each piece but the
			// last gets its '\n' back, so every line keeps its own line end.
			split = richTextBox1.SelectedText.Split(separator);
			
			
			string sTemp = split[0];
			
			
			for(int count = 0; count < split.Length; count++)
			{
				
				val = 1;
				sTemp = split[count];
				// Only a line whose first character is N gets a new number.
				if( sTemp.IndexOf("N") == 0)
				{
					if(hasdollar==false)
					{
						// val starts just after the N and moves past each digit. At the first
						// non-digit it stops moving, because the same character is then tested
						// again. For "N0010G01X1", val ends at 5, which leaves "G01X1". A bare "N"
						// leaves "".
						for(int c = 0; c < sTemp.Length && val < sTemp.Length; c++)
						{
							test = sTemp.Substring(val, 1);
							
							
							if (test == "1" || test == "2" || test == "3" || test == "4" || test == "5" || test == "6" || test == "7" || test == "8" || test == "9" ||  test == "0" )
							{
								val = val + 1;
							}
						}
						
					}
					
					
					sFEednum = sTemp.Remove(0, val);
					
					
					sFValue = "N" + renum.ToString();
					
					
					// The new number replaces the old one, so with renum 100 "N0010G01X1" becomes
					// "N100G01X1". The '\n' is added back on every piece except the last.
					s2 = s2 + sFValue + sFEednum + (count < split.Length - 1 ? "\n" : "");
					renum = renum + increment;
					// The box is updated after each line, so the next run continues the sequence.
					// With a start of 100 and a step of 10, two lines get N100 and N110, and the
					// box then holds 120.
					NtextBox.Text = renum.ToString();
				}
				
				
				// A line that does not start with N is copied unchanged only if it starts with
				// "(", is empty, or contains one of the listed letters or symbols. Any other line,
				// such as "123", is left out of s2 and drops out of the editor.
				if(( sTemp.IndexOf("(") == 0) ||( sTemp.IndexOf("N") > 0) ||(sTemp.IndexOf("O") > -1) ||(sTemp.IndexOf ( ":") > -1)|| (sTemp == "") ||
				   ( sTemp.IndexOf("M") > -1) ||(sTemp.IndexOf("G") > -1) ||(sTemp.IndexOf ("F") > -1) ||
				   (sTemp.IndexOf("E") > -1) ||(sTemp.IndexOf ("I") > -1)||(sTemp.IndexOf ("J") > -1)||(sTemp.IndexOf ("W") > -1)||(sTemp.IndexOf ("X") > -1)||(sTemp.IndexOf ("Y") > -1)||(sTemp.IndexOf ("Z") > -1)||(sTemp.IndexOf ("T") > -1)||(sTemp.IndexOf ("S") > -1)||(sTemp.IndexOf ("%") > -1))
				{
					// Excludes lines starting with N, which the block above has already written.
					if( sTemp.IndexOf("N") != 0)
					{
						
						sFEednum =  sTemp;
						
						s2 = s2 + sFEednum + (count < split.Length - 1 ? "\n" : "");
						
					}
				}
				
			}
			// Assigning Text replaces the whole document with the three joined parts.
			richTextBox1.Text  = s1 + s2 + s4;
			
		}
		
		void contextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		void ToolTip_Popup(object sender, PopupEventArgs e)
		{
			
		}
		
		void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		
		
		
		void cutToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			richTextBox1.Cut();
		}
		
		
		void copyToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			richTextBox1.Copy();
		}
		
		
		void pasteToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			string clip = Clipboard.GetText();
			richTextBox1.Paste();
		}
		
		
		void undoToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			richTextBox1.Undo();
		}
		
		
		void redoToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			richTextBox1.Redo();
		}
		
		
		/// <summary>
		/// Runs the same steps as renumberSelectedToolStripMenuItem_Click for the second menu item,
		/// so a change to one needs the same change here.
		/// </summary>
		void renumberSelectedToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			
			int renum;
			try { renum = int.Parse(NtextBox.Text); } catch { MessageBox.Show("Value is in incorrest format"); return; }
			bool hasdollar = false;
			int increment = 1;
			
			if(incrementtextBox.Text != "")
			{
				increment = int.Parse(incrementtextBox.Text);
			}
			
			int val = 1;
			
			string test = "1";
			
			char[] separator = { '\n' };
			string[] split = null;
			
			
			string sFEednum="";
			string sFValue="";
			
			string s1 = "";
			string s2 = "";
			string s4 = "";
			
			
			// GET THE ROW OF TEXT IN THE TEXT EDITOR
			s1 =  richTextBox1.Text;
			
			
			int SelectionStart = richTextBox1.SelectionStart;
			int SelectionEnding = richTextBox1.SelectionStart + richTextBox1.SelectedText.Length;
			
			
			s1 = s1.Substring(0, SelectionStart);
			
			
			s4 = richTextBox1.Text;
			
			int totlength = s4.Length - SelectionEnding;
			
			s4 = s4.Substring(SelectionEnding, totlength);
			
			
			split = richTextBox1.SelectedText.Split(separator);
			
			
			string sTemp = split[0];
			
			
			for(int count = 0; count < split.Length; count++)
			{
				
				val = 1;
				sTemp = split[count];
				if( sTemp.IndexOf("N") == 0)
				{
					if(hasdollar==false)
					{
						for(int c = 0; c < sTemp.Length && val < sTemp.Length; c++)
						{
							test = sTemp.Substring(val, 1);
							
							
							if (test == "1" || test == "2" || test == "3" || test == "4" || test == "5" || test == "6" || test == "7" || test == "8" || test == "9" ||  test == "0" )
							{
								val = val + 1;
							}
						}
						
					}
					
					
					sFEednum = sTemp.Remove(0, val);
					
					
					sFValue = "N" + renum.ToString();
					
					
					s2 = s2 + sFValue + sFEednum + (count < split.Length - 1 ? "\n" : "");
					renum = renum + increment;
					NtextBox.Text = renum.ToString();
				}
				
				
				if(( sTemp.IndexOf("(") == 0) ||( sTemp.IndexOf("N") > 0) ||(sTemp.IndexOf("O") > -1) ||(sTemp.IndexOf ( ":") > -1)|| (sTemp == "") ||
				   ( sTemp.IndexOf("M") > -1) ||(sTemp.IndexOf("G") > -1) ||(sTemp.IndexOf ("F") > -1) ||
				   (sTemp.IndexOf("E") > -1) ||(sTemp.IndexOf ("I") > -1)||(sTemp.IndexOf ("J") > -1)||(sTemp.IndexOf ("W") > -1)||(sTemp.IndexOf ("X") > -1)||(sTemp.IndexOf ("Y") > -1)||(sTemp.IndexOf ("Z") > -1)||(sTemp.IndexOf ("T") > -1)||(sTemp.IndexOf ("S") > -1)||(sTemp.IndexOf ("%") > -1))
				{
					if( sTemp.IndexOf("N") != 0)
					{
						
						sFEednum =  sTemp;
						
						s2 = s2 + sFEednum + (count < split.Length - 1 ? "\n" : "");
						
					}
				}
				
			}
			richTextBox1.Text  = s1 + s2 + s4;
			
		}
		
		
		void fileMenu_Click(object sender, EventArgs e)
		{
			
		}
		
		
		void richTextBox1_TextChanged_1(object sender, EventArgs e)
		{
			// Any edit marks the program as unsaved, and millshooter_FormClosing reads this flag.
			programchanged = true;
		}
		
		
		void button11_Click(object sender, EventArgs e)
		{
			string testing = "";
			// This local hides the strfilename field, so loading settings leaves the program's
			// file name alone.
			string strfilename;
			
			
			try{
				
				// With no item selected, SelectedItem is null, and the resulting exception is
				// reported by the catch below.
				strfilename = comboBox1.SelectedItem.ToString();
				
				// path ends in a folder separator because button7_Click builds it by cutting the
				// file name off a full path.
				StreamReader r = new StreamReader(path + strfilename);
				
				machinefilename = path + strfilename;
				machinelabel.Text = machinefilename;
				
				
				testing = r.ReadToEnd();
				r.Close();
				
				char[] spearator = {'\n'};
				
				string strtest = "";
				
				string[] strlistArray;
				strlistArray = testing.Split(spearator);
				
				
				// Stops before the last piece, which is the empty text after the final "\n" that
				// button7_Click writes.
				for(int x = 0; x < strlistArray.Length - 1; x++)
				{
					
					
					strtest = strlistArray[x];
					
					// Each pass compares the line with all fourteen slots, so a file with fewer
					// than fourteen pieces throws, and the catch reports it after the first boxes
					// may be filled. strtest is stripped after a match, so later tests compare the
					// stripped value.
					if(strtest == strlistArray[0])
					{
						// Each count removed is the length of the key that button7_Click writes:
						// baudrate 8, parity 6, stopbits 8, databits 8, flow control 12, workshift
						// 9, Endcode 7, XHomeposition 13, hasG98yn 8, ZHomeposition 13, EorF 4,
						// HasW 4, YHome 5, wHome 5.
						strtest = strtest.Remove(0, 8);
						BaudRateComboBox.Text = strtest;
					}
					
					if(strtest == strlistArray[1])
					{
						strtest = strtest.Remove(0, 6);
						paritycomboBox.Text = strtest;
					}
					
					if(strtest == strlistArray[2])
					{
						strtest = strtest.Remove(0, 8);
						stopbitscomboBox.Text = strtest;
					}
					
					
					if(strtest == strlistArray[3])
					{
						strtest = strtest.Remove(0, 8);
						databitscomboBox.Text = strtest;
					}
					
					if(strtest == strlistArray[4])
					{
						strtest = strtest.Remove(0, 12);
						handshakecomboBox.Text = strtest;
					}
					
					if(strtest == strlistArray[5])
					{
						strtest = strtest.Remove(0, 9);
						workshifttextBox.Text = strtest;
					}
					
					if(strtest == strlistArray[6])
					{
						strtest = strtest.Remove(0, 7);
						endcodetextBox.Text = strtest;
					}
					
					if(strtest == strlistArray[7])
					{
						strtest = strtest.Remove(0, 13);
						homepositiontextBox.Text = strtest;
					}
					
					
					if(strtest == strlistArray[8])
					{
						strtest = strtest.Remove(0, 8);
						g98comboBox.Text = strtest;
					}
					
					if(strtest == strlistArray[9])
					{
						strtest = strtest.Remove(0, 13);
						zhometextBox.Text = strtest;
						
						
					}
					
					if(strtest == strlistArray[10])
					{
						strtest = strtest.Remove(0, 4);
						eorftextBox.Text = strtest;
					}
					
					if(strtest == strlistArray[11])
					{
						strtest = strtest.Remove(0, 4);
						haswcomboBox.Text = strtest;
					}
					
					if(strtest == strlistArray[12])
					{
						strtest = strtest.Remove(0, 5);
						yhometextBox.Text = strtest;
					}
					
					if(strtest == strlistArray[13])
					{
						strtest = strtest.Remove(0, 5);
						whometextBox.Text = strtest;
					}
					
					
				}
				
				// Copies the loaded boxes into the form's fields so that other code uses the new
				// machine.
				workshift = workshifttextBox.Text;
				Whomecode = whometextBox.Text;
				Xhomecode = homepositiontextBox.Text;
				Yhomecode = yhometextBox.Text;
				Zhomecode = zhometextBox.Text;
				EorF = eorftextBox.Text;
				endcodes = endcodetextBox.Text;
				G98code = g98comboBox.Text;
				hasW = haswcomboBox.Text;
				
				
				// Text holding both 'N' and 'o' (such as "No") hides the W home box, and text
				// holding both 'Y' and 's' (such as "Yes") shows it. Text matching neither leaves
				// HasW as it was.
				if((hasW.IndexOf('N')> -1) && (hasW.IndexOf('o')> -1))
				{
					HasW = false;
					waxislabel.Text = "Machine does not have W axis";
					wlabel.Visible = false ;
					whometextBox.Visible = false; ;
				}
				
				
				if((hasW.IndexOf('Y')> -1) && (hasW.IndexOf('s')> -1))
				{
					HasW = true;
					waxislabel.Text = "This Machine has a W axis";
					wlabel.Visible = true ;
					whometextBox.Visible = true; ;
				}
				
				
				if((hasW.IndexOf('N')> -1) && (hasW.IndexOf('o')> -1))
				{
					HasW = false;
					waxislabel.Text = "Machine does not have W axis";
					wlabel.Visible = false ;
					whometextBox.Visible = false; ;
				}
				
				
				if((hasW.IndexOf('Y')> -1) && (hasW.IndexOf('s')> -1))
				{
					HasW = true;
					waxislabel.Text = "This Machine has a W axis";
					wlabel.Visible = true ;
					whometextBox.Visible = true; ;
				}
				
				
				
				
				// "No" becomes an empty code and "Yes" becomes "G98". Any other text is kept as
				// typed.
				if((G98code.IndexOf('N')> -1) && (G98code.IndexOf('o')> -1))
				{
					G98code = "";
				}
				
				if((G98code.IndexOf('Y')> -1) && (G98code.IndexOf('s')> -1))
				{
					G98code = "G98";
				}
				
				// hasprocessor is cleared after every successful load.
				hasprocessor = false;
			}
			
			catch (Exception except)
			{
				MessageBox.Show("Failed to open file:" + except.Message);
				
			}
		}
		
		
		/// <summary>
		/// Writes one key and value per line, each ending in "\n", in a fixed order. Both loaders
		/// rely on this order and on the key lengths.
		/// </summary>
		void button7_Click(object sender, EventArgs e)
		{
			string filename = "";
			filename = "baudrate" + BaudRateComboBox.Text + "\n";
			filename = filename + "parity" + paritycomboBox.Text + "\n";
			filename = filename + "stopbits" + stopbitscomboBox.Text + "\n";
			filename = filename + "databits" + databitscomboBox.Text + "\n";
			filename = filename + "flow control" + handshakecomboBox.Text + "\n";
			
			
			
			filename = filename + "workshift" + workshifttextBox.Text + "\n";
			filename = filename + "Endcode" + endcodetextBox.Text + "\n";
			filename = filename + "XHomeposition" + homepositiontextBox.Text + "\n";
			filename = filename + "hasG98yn" + g98comboBox.Text + "\n";
			filename = filename + "ZHomeposition" + zhometextBox.Text + "\n";
			
			
			filename = filename + "EorF" + eorftextBox.Text + "\n";
			filename = filename + "HasW" + haswcomboBox.Text + "\n";
			filename = filename + "YHome" + yhometextBox.Text + "\n";
			filename = filename + "wHome" + whometextBox.Text + "\n";
			
			
			try {
				
				StreamWriter sw;
				
				
				SaveFileDialog mille = new SaveFileDialog();
				mille.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
				mille.Filter = "Mill Setting Files(*.psr)|*.psr|Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
				
				
				
				if (mille.ShowDialog(this)== DialogResult.OK)
				{
					string fstr = mille.FileName;
					// machinefilename is set before the write, so it holds the chosen name even if
					// the write throws.
					machinefilename = mille.FileName;
					
					//Write list to text file
					sw = new StreamWriter(fstr);
					sw.Write(filename);
					sw.Close();
					
					// After a save, the list is rebuilt from the .psr files in the folder where
					// readme.lsr resolves. That folder is the current working folder, not
					// necessarily the folder the file was saved to.
					comboBox1.Items.Clear();
					
					
					
					
					// FileInfo turns the relative name into a full path against the current
					// directory, and the file does not need to exist.
					FileInfo i = new FileInfo("readme.lsr");
					
					testpath = i.FullName.ToString();
					
					// Removing the file name keeps the trailing separator, so "...\cnc\readme.lsr"
					// becomes "...\cnc\", ready for button11_Click to add a name to.
					path = testpath.Replace("readme.lsr", "");
					
					DirectoryInfo oDirInfo = new DirectoryInfo(path);
					
					FileInfo[] oFileInfo = oDirInfo.GetFiles("*.psr");
					
					
					
					foreach (FileInfo oFInfo in oFileInfo)
					{
						comboBox1.Items.Add(oFInfo.Name);
					}
					
				}
				
			}
			
			catch (Exception except)
			{
				MessageBox.Show("Failed to Save file:" + except.Message);
				
			}
		}
		/// <summary>
		/// Reads a settings file picked in a dialog and parses it the same way as button11_Click.
		/// </summary>
		void button5_Click_1(object sender, EventArgs e)
		{
			string cch = "";
			
			
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			dlg.Filter = "Mill setting Files PSR Files(*.psr)|*.psr|(*.lsr)|*.lsr|(*.t)|*.t|NC Files(*.NC)|*.NC|All Files (*.*)|*.*";
			
			
			
			try {
				if (dlg.ShowDialog(this)== DialogResult.OK)
				{
					
					StreamReader sr = File.OpenText(dlg.FileName);
					// Set before reading, so the label shows the chosen name even if reading
					// fails.
					machinefilename = dlg.FileName;
					machinelabel.Text = machinefilename;
					
					
					cch = sr.ReadToEnd();
					sr.Close();
					
					
					char[] spearator = {'\n'};
					string strtest = "";
					
					string[] strlistedfind;
					strlistedfind = cch.Split(spearator);
					
					
					for(int x = 0; x < strlistedfind.Length - 1; x++)
					{
						
						
						strtest = strlistedfind[x];
						
						if(strtest == strlistedfind[0])
						{
							strtest = strtest.Remove(0, 8);
							BaudRateComboBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[1])
						{
							strtest = strtest.Remove(0, 6);
							paritycomboBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[2])
						{
							strtest = strtest.Remove(0, 8);
							stopbitscomboBox.Text = strtest;
						}
						
						
						if(strtest == strlistedfind[3])
						{
							strtest = strtest.Remove(0, 8);
							databitscomboBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[4])
						{
							strtest = strtest.Remove(0, 12);
							handshakecomboBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[5])
						{
							strtest = strtest.Remove(0, 9);
							workshifttextBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[6])
						{
							strtest = strtest.Remove(0, 7);
							endcodetextBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[7])
						{
							strtest = strtest.Remove(0, 13);
							homepositiontextBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[8])
						{
							strtest = strtest.Remove(0, 8);
							g98comboBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[9])
						{
							strtest = strtest.Remove(0, 13);
							zhometextBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[10])
						{
							strtest = strtest.Remove(0, 4);
							eorftextBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[11])
						{
							strtest = strtest.Remove(0, 4);
							haswcomboBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[12])
						{
							strtest = strtest.Remove(0, 5);
							yhometextBox.Text = strtest;
						}
						
						if(strtest == strlistedfind[13])
						{
							strtest = strtest.Remove(0, 5);
							whometextBox.Text = strtest;
						}
						
					}
					
					hasW = haswcomboBox.Text;
					
					if((hasW.IndexOf('N')> -1) && (hasW.IndexOf('o')> -1))
					{
						HasW = false;
						waxislabel.Text = "Machine does not have W axis";
						wlabel.Visible = false ;
						whometextBox.Visible = false; ;
						// Unlike button11_Click, this loader also clears the W home value when the
						// machine has no W axis.
						whometextBox.Text = "";
					}
					
					
					if((hasW.IndexOf('Y')> -1) && (hasW.IndexOf('s')> -1))
					{
						HasW = true;
						waxislabel.Text = "This Machine has a W axis";
						wlabel.Visible = true ;
						whometextBox.Visible = true; ;
					}
					
					
					G98code = g98comboBox.Text;
					
					workshift = workshifttextBox.Text;
					
					Whomecode = whometextBox.Text;
					
					Xhomecode = homepositiontextBox.Text;
					
					Yhomecode = yhometextBox.Text;
					
					Zhomecode = zhometextBox.Text;
					
					EorF = eorftextBox.Text;
					
					
					// EorF is reduced to one letter. 'F' is tested last, so text holding both
					// letters, such as "EF", ends as "F", and text holding neither is kept.
					if(EorF.IndexOf('E')> -1)
					{
						EorF = "E";
					}
					
					if(EorF.IndexOf('F')> -1)
					{
						EorF = "F";
					}
					
					
					
					
					if((hasW.IndexOf('N')> -1) && (hasW.IndexOf('o')> -1))
					{
						HasW = false;
						waxislabel.Text = "Machine does not have W axis";
						wlabel.Visible = false ;
						whometextBox.Visible = false; ;
					}
					
					
					if((hasW.IndexOf('Y')> -1) && (hasW.IndexOf('s')> -1))
					{
						HasW = true;
						waxislabel.Text = "This Machine has a W axis";
						wlabel.Visible = true ;
						whometextBox.Visible = true; ;
					}
					
					
					if((G98code.IndexOf('N')> -1) && (G98code.IndexOf('o')> -1))
					{
						G98code = "";
					}
					
					if((G98code.IndexOf('Y')> -1) && (G98code.IndexOf('s')> -1))
					{
						G98code = "G98";
					}
					
					endcodes = endcodetextBox.Text;
					
					
					// As in button11_Click, a successful load clears hasprocessor.
					hasprocessor = false;
					
					
				}
			}
			
			catch (Exception except)
			{
				MessageBox.Show("Failed to open file:" + except.Message);
				
			}
		}
		void rapidtabPage_Click(object sender, EventArgs e)
		{
		}
		void button15_Click(object sender, EventArgs e)
		{
			// Reuses the menu's open handler, so the button and the menu behave the same.
			openToolStripMenuItem_Click(sender, e);
		}
		void button13_Click(object sender, EventArgs e)
		{
			// Reuses the menu's save handler.
			saveToolStripMenuItem_Click(sender, e);
		}
		/// <summary>
		/// Copies the chosen file to a sibling file with the extension swapped ("part.t" becomes
		/// "part.text"). The chosen file stays as it was.
		/// </summary>
		void changeExtensionToTextToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.InitialDirectory = System.Environment.GetFolderPath( System.Environment.SpecialFolder.Personal );
			dlg.Filter =  "Tape Files (*.t)|*.t|NC Files(*.NC)|*.NC|PSR Files(*.psr)|*.psr|All Files (*.*)|*.*";
			
			if (dlg.ShowDialog(this)== DialogResult.OK)
			{
				
				try
				{
					
					StreamReader sr = File.OpenText(dlg.FileName);
					string fstr = dlg.FileName;
					
					
					
					// ChangeExtension replaces only the last extension, and a name without one
					// gets ".text" added.
					string changeExtension = Path.ChangeExtension(fstr, ".text");
					
					
					// WriteAllText creates the target or overwrites it if it already exists.
					File.WriteAllText(changeExtension, sr.ReadToEnd());
					
					sr.Close();
					
				}
				
				
				
				catch (Exception except)
				{
					MessageBox.Show("Failed to open file:" + except.Message);
					
				}
				
			}
			
		}
		
		/// <summary>
		/// Disposes the components container only on an explicit dispose, then lets the Form
		/// release the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
