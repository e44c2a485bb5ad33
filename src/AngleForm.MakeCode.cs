/*
 * Turns the rows of the form's cutarray table into G-code text that is appended to textBox9 when
 * the make button is clicked. Column 0 of each row is a type code that picks one block below: feed
 * and rapid moves, cutter compensation, ramped zigzags, depth passes, drilling cycles, bolt
 * circles, arcs, tool changes, homing, spindle and stop codes, engraving and stored text. When
 * radioButton18 is checked, lines get N sequence numbers read from NtextBox, and each block writes
 * the next free number back, so numbering carries from row to row and across clicks. Several
 * blocks read strings from codestrings at an index held in column 12.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using OpenTK;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;

namespace CNCCodeShooter3_751
{

	public partial class AngleForm : Form
	{
		
		
		
		/// <summary>
		/// Runs the whole conversion in one pass inside the click event. Output is produced only
		/// when endcodes is non-empty, cutarray holds more than _maxNumberOfBlinks elements and
		/// codestrings has a program number. A missing precondition only shows a message box, and
		/// the nested tests then skip the rest of the work.
		/// </summary>
		private void anglemakebutton_Click(object sender, EventArgs args)
		{
			
			// Only anglecodetextBox is cleared here. textBox9 is appended to throughout and not
			// cleared, so a second click adds a second program after the first one.
			anglecodetextBox.Text = "";
			refresh = 0;
			// endcodes is the text that type 1010 rows write at program end. While it is empty the
			// run stops after the message, because the next test is a separate if that skips
			// everything.
			if (endcodes == "")
			{
				MessageBox.Show("You must choose a processer");
			}

			if (endcodes != "")
			{
				// A rectangular array's Length counts every element, so this needs more than one
				// row's worth of cells when _maxNumberOfBlinks is the column count.
				if (cutarray.Length > _maxNumberOfBlinks)
				{
					// Dividing the element count by _maxNumberOfBlinks gives the row count when
					// that field equals the number of columns: 40 rows of 20 columns give a Length
					// of 800 and a dim1 of 40. Rows must have at least 14 columns, since column 13
					// is read below.
					int dim1 = cutarray.Length / _maxNumberOfBlinks;
					// Row cursor shared by every type block below. It moves only at the end of the
					// loop body, so each block reads the same row.
					int startingpointforblink = 0;
					
					// codestrings is looked up here by key name and elsewhere by integer index,
					// and its values are cast to string. A null program number blocks all output.
					if (codestrings["programnumber"] == null)
					{
						MessageBox.Show("You must enter a program number:");
					}
					if (codestrings["programnumber"] != null)
					{
						// The program number gets an O prefix, so "1234" appears as O1234 in the
						// header.
						string programnumber = "O" + codestrings["programnumber"];
						
						
						// With percent set, the header gets an extra "$" line and a bare O-number
						// line before the "%" line. For program 1234 it reads $, O1234, %, :O1234
						// and then the comment, each ending in CR LF.
						if (percent)
						{
							textBox9.Text = textBox9.Text + "$\r\n" + programnumber + "\r\n%\r\n" + ":" + programnumber + "\r\n" + codestrings["programcomment"] + "\r\n";

						}
						// Without percent the header starts at the "%" line and then writes the
						// colon-prefixed O-number and the program comment.
						if (!percent)
						{
							textBox9.Text = textBox9.Text + "%\r\n" + ":" + programnumber + "\r\n" + codestrings["programcomment"] + "\r\n";
						}
						

												

						// Visits rows by index from 0 while the index is below dim1 - 1, in order.
						// Each row is tested against every type code in turn. The column 0 codes
						// tested below are all different, so at most one block matches a row.
						while (startingpointforblink < dim1 - 1)
						{
                            // Type 9123 clears the four direction flags that pattern rows set.
                            // They are form fields, so the cleared state lasts into later rows and
                            // later runpattern calls.
                            if (cutarray[startingpointforblink, 0] == 9123)
                            {
                                plus = false;
                                minus = false;
                                rightsideoftool = false;
                                leftsideoftool = false;
                            }

                            // Type 2123 loads the form's pattern fields from the row: column 1
                            // becomes runpatternint and column 6 the pattern feed. Column 9 picks
                            // the direction: 111 sets minus, 222 sets plus, and any other value
                            // leaves plus, minus and plusorminus as an earlier row left them.
                            // runpattern is called only after these fields are set.
                            if (cutarray[startingpointforblink, 0] == 2123)
                            {
                               
                                runpatternint = (int)cutarray[startingpointforblink, 1];
                                thispatternfeed = cutarray[startingpointforblink, 6];
                                if (cutarray[startingpointforblink, 9] == 111)
                                {
                                    plus = false;
                                    minus = true;
                                    plusorminus = "minus";
                                }
                                if (cutarray[startingpointforblink, 9] == 222)
                                {
                                    plus = true;
                                    minus = false;
                                    plusorminus = "plus";
                                }
                                runpattern();
                            }

							// Types 401, 411 and 421 write one feed move that also switches cutter
							// compensation. 401 adds G40. 411 adds G41 and 421 adds G42, each
							// followed by DorH and the column 13 value in default number format. A
							// parenthesised comment line naming the mode is written before the
							// move.
							if (cutarray[startingpointforblink, 0] == 411 || cutarray[startingpointforblink, 0] == 421 || cutarray[startingpointforblink, 0] == 401)
							{
								double zrapid = cutarray[startingpointforblink, 3];
								double xpoint = cutarray[startingpointforblink, 4];
								double zfeed = cutarray[startingpointforblink, 6];

								string xval = "";
								string zval = "";
								string tilt = "";
								string radius = "";
								if (cutarray[startingpointforblink, 0] == 401)
								{
									radius = " G40";
									// cuttercompOn is form state that records the last
									// compensation mode written. It lasts across rows and across
									// clicks.
									cuttercompOn = false;
									textBox9.Text += "(CUTTER COMP OFF)" + "\r\n";
								}
								if (cutarray[startingpointforblink, 0] == 411)
								{
									radius = " G41 " + DorH + cutarray[startingpointforblink, 13].ToString();
									cuttercompOn = true;
									textBox9.Text += "(CUTTER COMP LEFT)" + "\r\n";
								}
								if (cutarray[startingpointforblink, 0] == 421)
								{
									radius = " G42 " + DorH + cutarray[startingpointforblink, 13].ToString();
									cuttercompOn = true;
									textBox9.Text += "(CUTTER COMP RIGHT)" + "\r\n";
								}

								// Column 1 picks the plane words: 1 writes X from column 2, 2
								// writes Y from column 3, and 3 writes both; any other value
								// writes neither. The 0.0### format keeps one to four decimals, so
								// 2 prints as 2.0 and 1.23456 as 1.2346.
								if (cutarray[startingpointforblink, 1] == 1)
								{
									xval = xval + " X" + cutarray[startingpointforblink, 2].ToString("0.0###");

								}
								if (cutarray[startingpointforblink, 1] == 2)
								{
									xval = xval + " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

								}
								if (cutarray[startingpointforblink, 1] == 3)
								{
									xval = xval + " X" + cutarray[startingpointforblink, 2].ToString("0.0###") + " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

								}
								// Column 11 picks the vertical words the same way: 1 gives W from
								// column 4, 2 gives Z from column 5, and 3 gives both in W-then-Z
								// order.
								if (cutarray[startingpointforblink, 11] == 1)
								{
									zval = zval + " W" + cutarray[startingpointforblink, 4].ToString("0.0###");

								}
								if (cutarray[startingpointforblink, 11] == 2)
								{
									zval = zval + " Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

								}
								if (cutarray[startingpointforblink, 11] == 3)
								{
									zval = zval + " W" + cutarray[startingpointforblink, 4].ToString("0.0###") + " Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

								}

								// Column 12 names a rotary axis for the column 8 value: 6 writes
								// A, 7 writes B and 8 writes C. Other values add no rotary word.
								if (cutarray[startingpointforblink, 12] == 6)
								{
									tilt = tilt + " A" + cutarray[startingpointforblink, 8].ToString("0.0###");

								}
								if (cutarray[startingpointforblink, 12] == 7)
								{
									tilt = tilt + " B" + cutarray[startingpointforblink, 8].ToString("0.0###");

								}
								if (cutarray[startingpointforblink, 12] == 8)
								{
									tilt = tilt + " C" + cutarray[startingpointforblink, 8].ToString("0.0###");

								}



								// In numbered mode the block reads increment from incrementtextBox
								// and N from NtextBox, prints N and writes N + increment back. For
								// example, N 100 with increment 10 prints N100 and leaves 110 in
								// the box. The feed uses .0###, so values below one lose the
								// leading zero: 0.5 prints as .5, while 12 prints as 12.0.
								if (radioButton18.Checked)
								{
									increment = int.Parse(incrementtextBox.Text);
									int N = int.Parse(NtextBox.Text);
									string nval = "N" + N.ToString();
									NtextBox.Text = (increment + N).ToString();
									textBox9.Text += nval + " G01" + radius + xval + zval + tilt + " F" + cutarray[startingpointforblink, 6].ToString(".0###") + "\r\n";
								}
								// Without numbering the same words are written with no N prefix,
								// and NtextBox is left unchanged.
								if (!radioButton18.Checked)
								{
									textBox9.Text += "G01" + radius + xval + zval + tilt + " F" + cutarray[startingpointforblink, 6].ToString(".0###") + "\r\n";
								}

							}
							// Type 1009 writes a ramped zigzag between two lines of points. Column
							// 12 holds the cut count, which must be odd; an even count shows a
							// message and writes nothing. Columns 1-2 and 8-9 are the start points
							// of the two lines and columns 3-4 and 10-11 their far ends. Columns 5
							// and 6 are the first and last Z, and column 13 is the value written
							// after F.
							if (cutarray[startingpointforblink, 0] == 1009)
							{
								try
								{
									if (radioButton18.Checked)
									{
										int num = (int)cutarray[startingpointforblink, 12];
										if (num % 2 == 0)
										{
											MessageBox.Show("Number of Cuts must be Odd");
										}
										if (num % 2 != 0)
										{
											// The odd count becomes an even number of steps. With
											// 5 cuts there are 4 steps, and each per-step
											// difference below is a quarter of the distance
											// between its start and end values.
											num = num - 1;

											double zrapid = cutarray[startingpointforblink, 1];
											double yrapid = cutarray[startingpointforblink, 2];
											double zstart = cutarray[startingpointforblink, 3];
											double ystart = cutarray[startingpointforblink, 4];
											double feedrate = cutarray[startingpointforblink, 5];
											double zmove = cutarray[startingpointforblink, 6];
											double zend = cutarray[startingpointforblink, 8];
											double yend = cutarray[startingpointforblink, 9];
											double yfend = cutarray[startingpointforblink, 10];
											double zfend = cutarray[startingpointforblink, 11];
											double tilt = cutarray[startingpointforblink, 13];
											double xdiff = 0;
											double ydiff = 0;
											// Per-step offsets: yfdiff and zfdiff move along the
											// second line in X and Y, yrdiff and zrdiff move along
											// the first line, and zdiff steps Z from the column 5
											// value toward the column 6 value.
											double yfdiff = (yfend - zend) / num;
											double zfdiff = (zfend - yend) / num;
											double yrdiff = (zstart - zrapid) / num;
											double zrdiff = (ystart - yrapid) / num;
											double zdiff = (zmove - feedrate) / num;
											double yspot = 0;
											double zspot = 0;
											



									increment = int.Parse(incrementtextBox.Text);
									int N = int.Parse(NtextBox.Text);
									string nval = "N" + N.ToString();
									string seeyou = "N" + (increment + N).ToString();
									// Two opening lines: a move to the first line's start at the
									// starting Z with the F word, then a move to the second line's
									// start at the same Z. They take numbers N and N + increment,
									// and the box is set past both.
									string pepsi = nval + " G01 X" + zrapid.ToString("0.0###") + " Y" + yrapid.ToString("0.0###") + " Z" + feedrate.ToString("0.0###") + " F" + tilt.ToString("0.0###") + "\r\n" + seeyou + " G01 X" + zend.ToString("0.0###") + " Y" + yend.ToString("0.0###") + " Z" + feedrate.ToString("0.0###") + "\r\n";
									textBox9.Text += pepsi;
									NtextBox.Text = (increment + increment + N).ToString();
									string writepepsi = "";
									string writepopcorn = "";
									int ez = 1;
									int zsivart = 1;
									
									// Each pass writes four lines: the second line at step
									// zsivart, the first line at the same step, then both lines
									// one step further, first line first. Example: a first-line X
									// from 0 to 4 with 5 cuts gives a yrdiff of 1, so pass 1
									// writes X1 then X2 and pass 2 writes X3 then X4, ending at
									// the far end.
									for (int zed = 1; zed <= num/2; zed++)
									{
										// Within a pass the four lines take N plus 2 to 5
										// increments. With N 100 and increment 10, pass 1 uses
										// N120-N150 and pass 2 uses N160-N190.
										string nvalzero = "N" + (increment + increment + N).ToString();
										string nvalone = "N" + (increment + increment + increment + N).ToString();
										string nvaltwo = "N" + (increment + increment + increment + increment + N).ToString();
										string nvalthree = "N" + (increment + increment + increment + increment + increment + N).ToString();
										yspot = feedrate + zdiff * ez;
										zspot = feedrate + zdiff * (ez + 1);
										double sez = zdiff * (ez + 1) + zdiff;
										double eee = zrapid + zsivart * yrdiff + yrdiff;
										double xxx = yrapid + zsivart * zrdiff + zrdiff;
										double pop = zend + zsivart * yfdiff + yfdiff;
										double poo = yend + zsivart * zfdiff + zfdiff;
										double rap = zend + zsivart * yfdiff;
										double pap = yend + zsivart * zfdiff;
										double hh = zrapid + zsivart * yrdiff;
										double jj = yrapid + zsivart * zrdiff;
										// yspot is the Z for the pass's first line and zspot the Z
										// for its last two lines. They differ by zdiff, so they
										// match only when columns 5 and 6 are equal. In that case
										// Z is printed only on the first line of the first pass.
										string zzz =" Z" + yspot.ToString("0.0###");
										string iii =" Z" + zspot.ToString("0.0###");
										if (yspot == zspot && zed > 1)
										{
											zzz = "";
										}
										
										writepepsi = nvalzero + " G01 X" + rap.ToString("0.0###") + " Y" + pap.ToString("0.0###")  + zzz + "\r\n";
										
										
										NtextBox.Text = (increment + N).ToString();
										if (yspot == zspot)
										{
											iii = "";
										}
										writepopcorn = nvalone + " G01 X" + hh.ToString("0.0###") + " Y" + jj.ToString("0.0###")  + "\r\n" + nvaltwo + " G01 X" + eee.ToString("0.0###") + " Y" + xxx.ToString("0.0###") + iii + "\r\n" + nvalthree + " G01 X" + pop.ToString("0.0###") + " Y" + poo.ToString("0.0###") + iii + "\r\n";
										NtextBox.Text = (increment + increment + increment + increment + N).ToString();
										textBox9.Text += writepepsi + writepopcorn;
										ez += 2;
										zsivart += 2;
										// Reading the box back is what advances N between passes:
										// after the write above it holds N plus four increments.
										N = int.Parse(NtextBox.Text);
										nval = "N" + N.ToString();
										 nvalzero = "N" + (increment + N).ToString();
										  nvalone = "N" + (increment + increment + N).ToString();
										  nvaltwo = "N" + (increment + increment + increment + N).ToString();
										  nvalthree = "N" + (increment + increment + increment + increment + N).ToString();
									}
									// The last run wrote up to N+increment; the box takes the next number.
									NtextBox.Text = (increment + increment + N).ToString();

										}

									}

									// The unnumbered branch repeats the same geometry and checks
									// without N words and without touching NtextBox.
									if (!radioButton18.Checked)
									{
										int num = (int)cutarray[startingpointforblink, 12];
										if (num % 2 == 0)
										{
											MessageBox.Show("Number of Cuts must be Odd");
										}
										if (num % 2 != 0)
										{
											num = num - 1;

											double zrapid = cutarray[startingpointforblink, 1];
											double yrapid = cutarray[startingpointforblink, 2];
											double zstart = cutarray[startingpointforblink, 3];
											double ystart = cutarray[startingpointforblink, 4];
											double feedrate = cutarray[startingpointforblink, 5];
											double zmove = cutarray[startingpointforblink, 6];
											double zend = cutarray[startingpointforblink, 8];
											double yend = cutarray[startingpointforblink, 9];
											double yfend = cutarray[startingpointforblink, 10];
											double zfend = cutarray[startingpointforblink, 11];
											double tilt = cutarray[startingpointforblink, 13];
											double xdiff = 0;
											double ydiff = 0;
											double yfdiff = (yfend - zend) / num;
											double zfdiff = (zfend - yend) / num;
											double yrdiff = (zstart - zrapid) / num;
											double zrdiff = (ystart - yrapid) / num;
											double zdiff = (zmove - feedrate) / num;
											double yspot = 0;
											double zspot = 0;



											// Opening moves to the two start points, in the same
											// order and with the same F placement as the numbered
											// form.
											string pepsi = "G01 X" + zrapid.ToString("0.0###") + " Y" + yrapid.ToString("0.0###") + " Z" + feedrate.ToString("0.0###") + " F" + tilt.ToString("0.0###") + "\r\nG01 X" + zend.ToString("0.0###") + " Y" + yend.ToString("0.0###") + " Z" + feedrate.ToString("0.0###") + "\r\n";
											textBox9.Text += pepsi;
											string writepepsi = "";
											string writepopcorn = "";
											int ez = 1;
											int zsivart = 1;

											// Same four-line pass as the numbered form. ez and
											// zsivart grow by 2 per pass, so num / 2 passes cover
											// all num steps.
											for (int zed = 1; zed <= num / 2; zed++)
											{
												yspot = feedrate + zdiff * ez;
												zspot = feedrate + zdiff * (ez + 1);
												double sez = zdiff * (ez + 1) + zdiff;
												double eee = zrapid + zsivart * yrdiff + yrdiff;
												double xxx = yrapid + zsivart * zrdiff + zrdiff;
												double pop = zend + zsivart * yfdiff + yfdiff;
												double poo = yend + zsivart * zfdiff + zfdiff;
												double rap = zend + zsivart * yfdiff;
												double pap = yend + zsivart * zfdiff;
												double hh = zrapid + zsivart * yrdiff;
												double jj = yrapid + zsivart * zrdiff;
												string zzz = " Z" + yspot.ToString("0.0###");
												string iii = " Z" + zspot.ToString("0.0###");
												if (yspot == zspot && zed > 1)
												{
													zzz = "";
												}

												writepepsi = "G01 X" + rap.ToString("0.0###") + " Y" + pap.ToString("0.0###") + zzz + "\r\n";


												if (yspot == zspot)
												{
													iii = "";
												}
												writepopcorn = "G01 X" + hh.ToString("0.0###") + " Y" + jj.ToString("0.0###") + "\r\n" + "G01 X" + eee.ToString("0.0###") + " Y" + xxx.ToString("0.0###") + iii + "\r\n" + "G01 X" + pop.ToString("0.0###") + " Y" + poo.ToString("0.0###") + iii + "\r\n";
												textBox9.Text += writepepsi + writepopcorn;
												ez += 2;
												zsivart += 2;
											}

										}


									}

								}
								catch (Exception x)
							{
								MessageBox.Show("Failed to make pattern:" + x.Message);
							}

							
						}
							// Type 1010 ends or pauses the program. Column 2 picks the stop: 9
							// writes M00, 1 writes M01 and 5 writes M05, each followed by a line
							// holding endcodes. 3 writes only the endcodes line, and other values
							// write nothing.
							if (cutarray[startingpointforblink, 0] == 1010)
							{
								try
								{

									if (radioButton18.Checked)
									{
										// Numbered, the two-line form takes N and N + increment
										// and moves the box two increments; the endcodes-only form
										// takes one number.
										if (cutarray[startingpointforblink, 2] == 9 || cutarray[startingpointforblink, 2] == 1 || cutarray[startingpointforblink, 2] == 5)
										{
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nval = "N" + N.ToString();
											string seeyou = "N" + (increment + N).ToString();
											NtextBox.Text = (increment + increment + N).ToString();
											string pepsi = "";
											if (cutarray[startingpointforblink, 2] == 9)
											{
												pepsi = " M00";
											}
											if (cutarray[startingpointforblink, 2] == 1)
											{
												pepsi = " M01";
											}
											
											if (cutarray[startingpointforblink, 2] == 5)
											{
												pepsi = " M05";
											}
											textBox9.Text += nval + " " + pepsi + "\r\n" + seeyou + " " + endcodes + "\r\n";
										}
										if (cutarray[startingpointforblink, 2] == 3)
										{
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nval = "N" + N.ToString();
											NtextBox.Text = (increment + N).ToString();
											textBox9.Text += nval + " " + endcodes + "\r\n";

										}
									}

									// Unnumbered, the stop code and endcodes each go on their own
									// line.
									if (!radioButton18.Checked)
									{
										if (cutarray[startingpointforblink, 2] == 9 || cutarray[startingpointforblink, 2] == 1 || cutarray[startingpointforblink, 2] == 5)
										{

											string pepsi = "";
											if (cutarray[startingpointforblink, 2] == 9)
											{
												pepsi = " M00";
											}
											if (cutarray[startingpointforblink, 2] == 1)
											{
												pepsi = " M01";
											}
											
											if (cutarray[startingpointforblink, 2] == 5)
											{
												pepsi = " M05";
											}
											

											textBox9.Text += pepsi + "\r\n" + endcodes + "\r\n";

										}
										if (cutarray[startingpointforblink, 2] == 3)
										{
											

											textBox9.Text = textBox9.Text + endcodes + "\r\n";

										}



									}

								}
								catch (Exception x)
							{
								MessageBox.Show("Failed to make pattern:" + x.Message);
							}

								
							}
							// Code 888 repeats the G-code stored for the row (codestrings under
							// column 12) once per depth pass. Column 1 is the start Z, 2 the finish Z, 3 the step (must be
							// negative) and 4 the feed.
							if (cutarray[startingpointforblink, 0] == 888)
							{
								// pass numbers the PASS NUMBER comment lines and restarts at 1 for
								// each row.
								int pass = 1;
								try
								{
									double initialdepth = cutarray[startingpointforblink, 1];
									double zfinish = cutarray[startingpointforblink, 2];
									double depth = cutarray[startingpointforblink, 3];
									double feedrate = cutarray[startingpointforblink, 4];
									
									double inidepth = initialdepth;
									
									// Column 12 indexes codestrings for the G-code to repeat.
									// Every part of the split, including an empty part after a
									// trailing newline, is written once per pass.
									string filyz = (string)codestrings[(int)cutarray[startingpointforblink, 12]];
									string[] postit1 = filyz.Split('\n');
									string sez1 = "";
									string pass1 = "";
									string passcode = "";
									string passcodepass = "";
									
									int numbera;
									numbera = postit1.Length;
									if (radioButton18.Checked)
									{
										// Numbering here reads NtextBox but not incrementtextBox,
										// so increment keeps the value an earlier block loaded.
										// Pass lines count up from N by one each through N++.
										// Example: N 100, two stored lines and two passes give
										// N100-N102 and N103-N105, and the box ends at increment
										// plus 106.
										int N = int.Parse(NtextBox.Text);
										string NN = "N" + N.ToString();
										NtextBox.Text = (increment + N).ToString();

										if (zfinish < initialdepth && depth < 0)
										{
											while (inidepth > zfinish)
											{
												// Each pass goes one step deeper, clamped to zfinish
												// when the step would reach or pass it. Example: from
												// 0 with step -0.1 and finish -0.25, the passes cut
												// at -0.1, -0.2 and -0.25.
												inidepth = inidepth + depth;
												if (inidepth <= zfinish)
												{
													inidepth = zfinish;
												}
												passcode = "(PASS NUMBER " + pass + ")\r\nN" + N++ + " G01 Z" + inidepth.ToString("0.0###") + " F" + feedrate.ToString("0.0###") + "\r\n";
												pass++;
												for (int i = 0; i < postit1.Length; i++)
												{
													pass1 = postit1[i].Trim('\n');
													passcodepass = passcodepass + "N" + N++ + " " + pass1 + "\r\n";
												}
												
												sez1 = sez1 + passcode + passcodepass;
												passcodepass = "";


											}
										}
										
										string lol = sez1;
										NtextBox.Text = (increment + N).ToString();
										textBox9.Text += lol;
										pass = 1;
									}
									if (!radioButton18.Checked)
									{

										if (zfinish < initialdepth && depth < 0)
										{
											// The loop runs until the clamped depth reaches
											// zfinish, so the last pass always cuts exactly at the
											// finish depth.
											while (inidepth > zfinish)
											{
												inidepth = inidepth + depth;
												if (inidepth <= zfinish)
												{
													inidepth = zfinish;
												}
												passcode = "(PASS NUMBER " + pass + ")\r\nG01 Z" + inidepth.ToString("0.0###") + " F" + feedrate.ToString("0.0###") + "\r\n";
												pass++;
												for (int i = 0; i < postit1.Length; i++)
												{
													pass1 = postit1[i].Trim('\n');
													passcodepass = passcodepass + pass1 + "\r\n";
												}

												sez1 = sez1 + passcode + passcodepass;
												passcodepass = "";


											}



										}
										
										string lol = sez1;
										textBox9.Text += lol;
										pass = 1;
									}
									// These warnings run after the passes. A start equal to the
									// finish, or a step of zero, writes nothing and shows no
									// message.
									if (zfinish > initialdepth)
									{
										MessageBox.Show("Z finish must be smaller than Z start");
									}
									if (depth > 0)
									{
										MessageBox.Show("Depth of cut must be negative");
									}

								
								}

								catch (Exception x)
							{
								MessageBox.Show("Failed to make pattern:" + x.Message);
							}
						}
							// Type 1115 sends every axis home: Z, then W when HasW is set, then Y
							// and X, with G90 on a final line. The codes come from form fields. An
							// empty Xhomecode writes nothing and shows a message, whatever the
							// other codes hold.
							if (cutarray[startingpointforblink, 0] == 1115)
							{
								
								
								try
								{

									if (radioButton18.Checked == false)
									{
										if (Xhomecode != "")
										{
											string gtydw = "G90";
											if (!HasW)
											{
												textBox9.Text += Zhomecode + "\r\n" + Yhomecode + "\r\n" + Xhomecode + "\r\n" + gtydw + "\r\n";
											}
											if (HasW)
											{
												textBox9.Text += Zhomecode + "\r\n" + Whomecode + "\r\n" + Yhomecode + "\r\n" + Xhomecode + "\r\n" + gtydw + "\r\n";
											}
										}
									}
									if (radioButton18.Checked == true)
									{
										if (Xhomecode != "")
										{
											// Numbered, the lines take N through N + 3 increments,
											// or N + 4 with W, and the box is left one increment
											// past the last number used.
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nnn = "N" + N.ToString();
											
											string sac = "N" + (increment + N).ToString();
											string west = "N" + (increment + increment + N).ToString();
											string east = "N" + (increment + increment + increment + N).ToString();
											string north = "N" + (increment + increment + increment + increment + N).ToString();

											string gtydw = "G90";
											if (!HasW)
											{
												textBox9.Text += nnn + " " + Zhomecode + "\r\n" + sac + " " + Yhomecode + "\r\n" + west + " " + Xhomecode + "\r\n" + east + " " + gtydw + "\r\n";
												NtextBox.Text = (increment + increment + increment + increment + N).ToString();
											}
											if (HasW)
											{
												textBox9.Text += nnn + " " + Zhomecode + "\r\n" + sac + " " + Whomecode + "\r\n" + west + " " + Yhomecode + "\r\n" + east + " " + Xhomecode + "\r\n" + north + " " + gtydw + "\r\n";
												NtextBox.Text = (increment + increment + increment + increment + increment + N).ToString();
											}
										}
									}
									if (Xhomecode == "")
									{
										MessageBox.Show("You must choose a processor");
									}
								}
								catch
								{
									MessageBox.Show("Error   " + ex);
								}
							}
							// Type 1114 homes X only, writing Xhomecode and then G90. The numbered
							// form uses two numbers and moves the box two increments.
							if (cutarray[startingpointforblink, 0] == 1114)
							{
								
								try
								{
									if (radioButton18.Checked == true)
									{
										if (Xhomecode != "")
										{
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nnn = "N" + N.ToString();
											
											string sac = "N" + (increment + N).ToString();
											NtextBox.Text = (increment + increment + N).ToString();
											string gtydw = "G90";
											textBox9.Text += nnn + " " + Xhomecode + "\r\n" + sac + " " + gtydw + "\r\n";

										}
										if (Xhomecode == "")
										{
											MessageBox.Show("You must choose a processor");
										}
									}
									if (radioButton18.Checked == false)
									{
										if (Xhomecode != "")
										{
											string gtydw = "G90";
											textBox9.Text += Xhomecode + "\r\n" + gtydw + "\r\n";

										}
										if (Xhomecode == "")
										{
											MessageBox.Show("You must choose a processor");
										}
										
									}
								}
								catch
								{
									MessageBox.Show("Error   " + ex);
								}
							}
							// Type 1113 homes X and then Y, each with its own G90 line. Each axis
							// is checked on its own, so an empty code skips only that axis, and
							// each empty code shows its own message.
							if (cutarray[startingpointforblink, 0] == 1113)
							{
								

								try
								{
									if (radioButton18.Checked == true)
									{
										if (Xhomecode != "")
										{
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nnn = "N" + N.ToString();
											
											string sac = "N" + (increment + N).ToString();
											NtextBox.Text = (increment + increment + N).ToString();
											string gtydw = "G90";
											textBox9.Text += nnn + " " + Xhomecode + "\r\n" + sac + " " + gtydw + "\r\n";
										}
										if (Yhomecode != "")
										{
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nnn = "N" + N.ToString();
											
											string sac = "N" + (increment + N).ToString();
											NtextBox.Text = (increment + increment + N).ToString();
											string gtydw = "G90";
											textBox9.Text += nnn + " " + Yhomecode + "\r\n" + sac + " " + gtydw + "\r\n";
										}
									}
									if (radioButton18.Checked == false)
									{
										if (Xhomecode != "")
										{
											string gtydw = "G90";
											textBox9.Text += Xhomecode + "\r\n" + gtydw + "\r\n";

										}
										if (Yhomecode != "")
										{
											string gtydw = "G90";
											textBox9.Text += Yhomecode + "\r\n" + gtydw + "\r\n";

										}
									}
									if (Xhomecode == "")
									{
										MessageBox.Show("You must choose a processor");
									}
									if (Yhomecode == "")
									{
										MessageBox.Show("You must choose a processor");
									}
								}
								catch
								{
									MessageBox.Show("Error   " + ex);
								}
							}
							// Type 1112 homes W only, and only when HasW is set and Whomecode is
							// non-empty. With HasW clear nothing is written, and the message
							// appears only when Whomecode is empty.
							if (cutarray[startingpointforblink, 0] == 1112)
							{
								
								try
								{
									if (radioButton18.Checked == true)
									{
										if (Whomecode != "" && HasW == true)
										{
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nnn = "N" + N.ToString();
											
											string sac = "N" + (increment + N).ToString();
											NtextBox.Text = (increment + increment + N).ToString();
											string gtydw = "G90";
											textBox9.Text += nnn + " " + Whomecode + "\r\n" + sac + " " + gtydw + "\r\n";

										}
									}
									if (radioButton18.Checked == false)
									{
										if (Whomecode != "" && HasW == true)
										{
											string gtydw = "G90";
											textBox9.Text += Whomecode + "\r\n" + gtydw + "\r\n";

										}
									}
									if (Whomecode == "")
									{
										MessageBox.Show("You must choose a processor");
									}
								}
								catch
								{
									MessageBox.Show("Error   " + ex);
								}
							}
							// Type 1111 homes Z only, with the same two-line layout and numbering
							// as the other single-axis homes.
							if (cutarray[startingpointforblink, 0] == 1111)
							{
								

								try
								{
									if (radioButton18.Checked == true)
									{
										if (Zhomecode != "")
										{
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nnn = "N" + N.ToString();
											
											string sac = "N" + (increment + N).ToString();
											NtextBox.Text = (increment + increment + N).ToString();
											string gtydw = "G90";
											textBox9.Text += nnn + " " + Zhomecode + "\r\n" + sac + " " + gtydw + "\r\n";

										}
									}
									if (radioButton18.Checked == false)
									{
										if (Zhomecode != "")
										{
											string gtydw = "G90";
											textBox9.Text += Zhomecode + "\r\n" + gtydw + "\r\n";

										}
									}
									if (Zhomecode == "")
									{
										MessageBox.Show("You must choose a processor");
									}
								}
								catch
								{
									MessageBox.Show("Error   " + ex);
								}
							}
							// Type 1003 writes a spindle line: M0 followed by column 1, and S
							// followed by column 3, both in default number format, so 3 and 1200
							// give M03 S1200. The catch turns a failed parse of the numbering
							// boxes into a message.
							if (cutarray[startingpointforblink, 0] == 1003)
							{
								

								try
								{
									if (radioButton18.Checked == true)
									{
										increment = int.Parse(incrementtextBox.Text);
										int N = int.Parse(NtextBox.Text);
										string nval = "N" + N.ToString();
										NtextBox.Text = (increment + N).ToString();
										string onnn = "M0" + cutarray[startingpointforblink, 1].ToString();
										string s = "S" + cutarray[startingpointforblink, 3].ToString();
										textBox9.Text += nval + " " + onnn + " " + s + "\r\n";
									}
									if (radioButton18.Checked == false)
									{
										string onnn = "M0" + cutarray[startingpointforblink, 1].ToString();
										string s = "S" + cutarray[startingpointforblink, 3].ToString();
										textBox9.Text += onnn + " " + s + "\r\n";
									}
								}
								catch
								{
									MessageBox.Show("You must enter a value");
								}
							}

							// Type 1006 writes a tool change. Column 12 indexes six consecutive
							// codestrings entries: two header lines, a parenthesised comment, and
							// three fragments placed around the tool and spindle words. Column 3
							// is the T number, column 4 the value after H, column 5 the Z with one
							// decimal, column 9 the digit after M0 and column 10 the S value.
							// Column 11 equal to 8 adds M08.
							if (cutarray[startingpointforblink, 0] == 1006)
							{
								

								try
								{
									// Layout for radioButton18: five numbered lines, N to N + 4
									// increments, with the box left five increments on. The G00
									// line carries offset, then H, Z and the optional M08.
									if (radioButton18.Checked == true)
									{
										string another = "";
										increment = int.Parse(incrementtextBox.Text);
										int N = int.Parse(NtextBox.Text);
										string nval = "N" + N.ToString();
										string seeyou = "N" + (increment + N).ToString();
										 string thirty = "N" + (increment + increment + N).ToString();
										string fourty = "N" + (increment + increment + increment + N).ToString();
										string fivety = "N" + (increment + increment + increment + increment + N).ToString();
										NtextBox.Text = (increment + increment + increment +increment +increment+ N).ToString();
										string yyy = cutarray[startingpointforblink, 3].ToString();
										string xxx = cutarray[startingpointforblink, 4].ToString();
										string zz = " Z" + cutarray[startingpointforblink, 5].ToString("0.0");
										string ww = " M0" + cutarray[startingpointforblink, 9].ToString();
										string ss = " S" + cutarray[startingpointforblink, 10].ToString();
										
										if (cutarray[startingpointforblink, 11] == 8)
										{
											another = " M08";
											
										}

										int ds = (int)cutarray[startingpointforblink, 12];
										// ToolDiameter is a form field, so the value set by the
										// latest tool change is the one later code sees.
										ToolDiameter = cutarray[startingpointforblink, 8];

										string engrave = (string)codestrings[ds];
										string the = (string)codestrings[ds + 1];
										string engrave1 = (string)codestrings[ds + 2];
										string zspin = (string)codestrings[ds + 3];
										string cw = (string)codestrings[ds + 4];
										string fan = (string)codestrings[ds + 5];
										textBox9.Text += engrave + "\r\n" + the + "\r\n(" + engrave1 + ")\r\n" + nval + " " + zspin + "\r\n" + seeyou + " T" +
										yyy + " " + fan + "\r\n" + thirty + " " + cw + "\r\n" + fourty + " " + ww + " " + ss + "\r\n" + fivety + " G00 " + offset + " H" + xxx + " " + zz + another + "\r\n";
									}
									// radioButton19 numbers only the first fragment line and moves
									// the box one increment.
									if (radioButton19.Checked == true)
									{
										string another = "";
										increment = int.Parse(incrementtextBox.Text);
										int N = int.Parse(NtextBox.Text);
										string nval = "N" + N.ToString();
										
										NtextBox.Text = (increment + N).ToString();
										string yyy = cutarray[startingpointforblink, 3].ToString();
										string xxx = cutarray[startingpointforblink, 4].ToString();
										string zz = " Z" + cutarray[startingpointforblink, 5].ToString("0.0");
										string ww = "M0" + cutarray[startingpointforblink, 9].ToString();
										string ss = " S" + cutarray[startingpointforblink, 10].ToString();
										
										if (cutarray[startingpointforblink, 11] == 8)
										{
											another = " M08";
										}


										int ds = (int)cutarray[startingpointforblink, 12];
										ToolDiameter = cutarray[startingpointforblink, 8];

										string engrave = (string)codestrings[ds];
										string the = (string)codestrings[ds + 1];
										string engrave1 = (string)codestrings[ds + 2];
										string zspin = (string)codestrings[ds + 3];
										string cw = (string)codestrings[ds + 4];
										string fan = (string)codestrings[ds + 5];
										textBox9.Text += engrave + "\r\n" + the + "\r\n(" + engrave1 + ")\r\n" + nval + " " + zspin + "\r\nT" + yyy + " " + fan + "\r\n" + cw + "\r\n" + ww + " " + ss + "\r\nG00 " + offset + " H" + xxx + " " + zz + another + "\r\n";
									}

									// radioButton20 numbers nothing and swaps the last two
									// fragments: the ds + 4 entry goes on the T line and the ds +
									// 5 entry gets its own line.
									if (radioButton20.Checked == true)
									{
										string another = "";
										
										
										string yyy = cutarray[startingpointforblink, 3].ToString();
										string xxx = cutarray[startingpointforblink, 4].ToString();
										string zz = " Z" + cutarray[startingpointforblink, 5].ToString("0.0");
										string ww = "M0" + cutarray[startingpointforblink, 9].ToString();
										string ss = " S" + cutarray[startingpointforblink, 10].ToString();
										
										if (cutarray[startingpointforblink, 11] == 8)
										{
											another = " M08";
										}


										int ds = (int)cutarray[startingpointforblink, 12];
										ToolDiameter = cutarray[startingpointforblink, 8];

										string engrave = (string)codestrings[ds];
										string the = (string)codestrings[ds + 1];
										string engrave1 = (string)codestrings[ds + 2];
										string zspin = (string)codestrings[ds + 3];
										string cw = (string)codestrings[ds + 4];
										string fan = (string)codestrings[ds + 5];
										textBox9.Text += engrave + "\r\n" + the + "\r\n(" + engrave1 + ")\r\n" + zspin + "\r\nT" + yyy + " " + cw + "\r\n" + fan + "\r\n" + ww + " " + ss + "\r\nG00 " + offset + " H" + xxx + " " + zz + another + "\r\n";
									}

								}
								catch
								{
									MessageBox.Show("You must enter a value");
								}

							}
							// Types 273, 281, 283 and 284 write a drilling canned cycle: 273 gives
							// G73, 281 G81, 283 G83 and 284 G84. X and Y are columns 1 and 2, Z is
							// column 3, R column 5, F column 4, and G98code is the return-mode
							// word. Column 12 picks the layout: 1 drills one hole and 100 drills a
							// straight row; other values write nothing.
							if (cutarray[startingpointforblink, 0] == 273 || cutarray[startingpointforblink, 0] == 281 || cutarray[startingpointforblink, 0] == 283 || cutarray[startingpointforblink, 0] == 284)
							{
								string mumford = "";
								string thoreau = "";
								string nodak = "";
								string rp = "";
								string qm = "";
								try
								{
									if (radioButton18.Checked == true)
									{
										// Single hole: a G00 positioning line, the cycle line, and
										// G80 to cancel the cycle. Q from column 8 is written only
										// for G73 and G83. Numbered, the three lines take N, N +
										// increment and N + 2 increments, and the box moves three
										// increments.
										if (cutarray[startingpointforblink, 12] == 1)
										{
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nval = "N" + N.ToString();
											
											NtextBox.Text = (increment + increment + increment + N).ToString();
											nodak = G98code;
											if (cutarray[startingpointforblink, 0] == 273)
											{
												thoreau = "G73";
												qm = " Q" + cutarray[startingpointforblink, 8].ToString("0.0###");
											}

											if (cutarray[startingpointforblink, 0] == 281)
												thoreau = "G81";
											else if (cutarray[startingpointforblink, 0] == 283)
											{
												thoreau = "G83";
												qm = " Q" + cutarray[startingpointforblink, 8].ToString("0.0###");
											}
											else if (cutarray[startingpointforblink, 0] == 284)
												thoreau = "G84";
											double cc1 = cutarray[startingpointforblink, 1];
											double cc2 = cutarray[startingpointforblink, 2];
											double cc3 = cutarray[startingpointforblink, 4];
											string cw = cc3.ToString("0.0###");
											textBox9.Text += nval + " G00 X" + cc1.ToString("0.0###") + " Y" + cc2.ToString("0.0###") + "\r\nN" + (N + increment) + " " + thoreau + " " + nodak + " Z" + cutarray[startingpointforblink, 3].ToString("0.0###") + " R" + cutarray[startingpointforblink, 5].ToString("0.0###") + qm + " F" + cw + "\r\nN" + (N + increment + increment) + " G80\r\n";

										}
										// Row of holes: column 11 is the hole count, and columns 9
										// and 10 are the X and Y steps between holes. Hole ze sits
										// at the start plus ze steps. A zero X step writes only Y
										// words, a zero Y step only X words, and two zero steps
										// add no further holes. Q is written for every cycle type
										// here.
										if (cutarray[startingpointforblink, 12] == 100)
										{
											double rayray = 0;
											double asdas = 0;
											int num_holes = (int)cutarray[startingpointforblink, 11];
											increment = int.Parse(incrementtextBox.Text);
											int N = int.Parse(NtextBox.Text);
											string nval = "N" + N.ToString();
											
											// Numbering keeps num_holes + 2 slots: G00 at N, the
											// cycle at N + increment, hole ze at N + (ze + 1)
											// increments and G80 at N + (num_holes + 1). Example:
											// N 100, increment 10 and three holes from X2 with an
											// X step of 1.5 give N100 X2.0, N110 cycle, N120 X3.5,
											// N130 X5.0 and N140 G80, and the box becomes 150.
											NtextBox.Text = (increment * (num_holes + 2) + N).ToString();
											rp = "X";
											nodak = G98code;
											if (cutarray[startingpointforblink, 0] == 273)
												thoreau = "G73";
											if (cutarray[startingpointforblink, 0] == 281)
												thoreau = "G81";
											else if (cutarray[startingpointforblink, 0] == 283)
												thoreau = "G83";
											else if (cutarray[startingpointforblink, 0] == 284)
												thoreau = "G84";
											rayray = cutarray[startingpointforblink, 9];
											asdas = cutarray[startingpointforblink, 10];
											double cc1 = cutarray[startingpointforblink, 1];
											double cc2 = cutarray[startingpointforblink, 2];
											double cc3 = cutarray[startingpointforblink, 4];
											string cw = cutarray[startingpointforblink, 4].ToString("0.0###");
											for (int ze = 1; ze < num_holes; ze++)
											{
												if (cutarray[startingpointforblink, 10] == 0 && cutarray[startingpointforblink, 9] != 0)
												{
													mumford = mumford + "N" + (N + increment * (ze + 1)) + " X" + (cc1 + rayray * ze).ToString("0.0###") + "\r\n";
													
												}
												if (cutarray[startingpointforblink, 9] == 0 && cutarray[startingpointforblink, 10] != 0)
												{
													mumford =  mumford + "N" + (N + increment * (ze + 1)) + " Y" + (cc2 + asdas * ze).ToString("0.0###") + "\r\n";
													
												}
												if (cutarray[startingpointforblink, 10] != 0 && cutarray[startingpointforblink, 9] !=0)
												{
													mumford = mumford + "N" + (N + increment * (ze + 1)) + " X" + (cc1 + rayray * ze).ToString("0.0###") + " Y" + (cc2 + asdas * ze).ToString("0.0###") + "\r\n";

												}

											}
											textBox9.Text += nval + "G00 X" + cutarray[startingpointforblink, 1].ToString("0.0###") + " Y" + cutarray[startingpointforblink, 2].ToString("0.0###") + 
												"\r\nN" + (increment + N).ToString() + " " + thoreau + " " + nodak + " Z" + cutarray[startingpointforblink, 3].ToString("0.0###") + " R" + cutarray[startingpointforblink, 5].ToString("0.0###") + " Q" + cutarray[startingpointforblink, 8].ToString("0.0###") +
												" F" + cw + "\r\n" + mumford + "N" + (increment * (num_holes + 1) + N).ToString() + " G80\r\n";
											mumford = mumford == null ? "" : mumford;
										}
									}
									// The unnumbered branch writes the same positioning, cycle,
									// hole and G80 lines without N words or box updates.
									if (radioButton18.Checked == false)
									{
										if (cutarray[startingpointforblink, 12] == 1)
										{
											
											nodak = G98code;
											if (cutarray[startingpointforblink, 0] == 273)
											{
												thoreau = "G73";
												qm = " Q" + cutarray[startingpointforblink, 8].ToString("0.0###");
											}

											if (cutarray[startingpointforblink, 0] == 281)
												thoreau = "G81";
											else if (cutarray[startingpointforblink, 0] == 283)
											{
												thoreau = "G83";
												qm = " Q" + cutarray[startingpointforblink, 8].ToString("0.0###");
											}
											else if (cutarray[startingpointforblink, 0] == 284)
												thoreau = "G84";
											double cc1 = cutarray[startingpointforblink, 1];
											double cc2 = cutarray[startingpointforblink, 2];
											double cc3 = cutarray[startingpointforblink, 4];
											string cw = cc3.ToString("0.0###");
											textBox9.Text += "G00 X" + cc1.ToString("0.0###") + " Y" + cc2.ToString("0.0###") + "\r\n" + thoreau + " " + nodak + " Z" + cutarray[startingpointforblink, 3].ToString("0.0###") + " R" + cutarray[startingpointforblink, 5].ToString("0.0###")
												+ qm + " F" + cw + "\r\nG80\r\n";

										}

										if (cutarray[startingpointforblink, 12] == 100)
										{
											
											int num_holes = (int)cutarray[startingpointforblink, 11];
											 
											rp = "X";
											nodak = G98code;
											if (cutarray[startingpointforblink, 0] == 273)
												thoreau = "G73";
											if (cutarray[startingpointforblink, 0] == 281)
												thoreau = "G81";
											else if (cutarray[startingpointforblink, 0] == 283)
												thoreau = "G83";
											else if (cutarray[startingpointforblink, 0] == 284)
												thoreau = "G84";
											double rayray = cutarray[startingpointforblink, 9];
											double asdas = cutarray[startingpointforblink, 10];
											double cc1 = cutarray[startingpointforblink, 1];
											double cc2 = cutarray[startingpointforblink, 2];
											double cc3 = cutarray[startingpointforblink, 4];
											string cw = cutarray[startingpointforblink, 4].ToString("0.0###");
											for (int ze = 1; ze < num_holes; ze++)
											{
												if (cutarray[startingpointforblink, 10] == 0 && cutarray[startingpointforblink, 9] != 0)
												{
													mumford = mumford + "X" + (cc1 + rayray * ze).ToString("0.0###") + "\r\n";

												}
												if (cutarray[startingpointforblink, 9] == 0 && cutarray[startingpointforblink, 10] != 0)
												{
													mumford = mumford + "Y" + (cc2 + asdas * ze).ToString("0.0###") + "\r\n";

												}
												if (cutarray[startingpointforblink, 10] != 0 && cutarray[startingpointforblink, 9] != 0)
												{
													mumford = mumford + "X" + (cc1 + rayray * ze).ToString("0.0###") + " Y" + (cc2 + asdas * ze).ToString("0.0###") + "\r\n";

												}

											}
											textBox9.Text += "G00 X" + cutarray[startingpointforblink, 1].ToString("0.0###") + " Y" + cutarray[startingpointforblink, 2].ToString("0.0###") +
												"\r\n" + thoreau + " " + nodak + " Z" + cutarray[startingpointforblink, 3].ToString("0.0###") + " R" + cutarray[startingpointforblink, 5].ToString("0.0###") + " Q" + cutarray[startingpointforblink, 8].ToString("0.0###") +
												" F" + cw + "\r\n" + mumford + "G80\r\n";
											mumford = mumford == null ? "" : mumford;
										}
									}

								}
								catch
								{
									MessageBox.Show("You must enter a value");
								}
							}

							// Types 73, 81, 83 and 84 drill a bolt circle with G73, G81, G83 or
							// G84. Column 1 holds the hole count, 2 the first angle in degrees, 3
							// the circle diameter and 10-11 the center. Column 9 is Z, 5 is R, 8
							// is Q, and 4 is the feed, written with at most two decimals. Column 6
							// picks full circle (2) or partial arc (1); other values write
							// nothing.
							if (cutarray[startingpointforblink, 0] == 73 || cutarray[startingpointforblink, 0] == 81 || cutarray[startingpointforblink, 0] == 83 || cutarray[startingpointforblink, 0] == 84)
							{
								string nodak = "";
								string mm = "";
								int num9 = 1;
								string txtHolepat = "";
								string txtHoleend = "";


								int bc = 1;
								try
								{
									if (radioButton18.Checked == true)
									{
										int N = int.Parse(NtextBox.Text);
										string nval = "N" + N.ToString();

										// eight is the G80 sequence number, N plus count + 1
										// increments.
										int num = (int)cutarray[startingpointforblink, 1];
										int eight = N + increment*(num + 1);

										double ccx = cutarray[startingpointforblink, 10];
										double ccy = cutarray[startingpointforblink, 11];
										
										// Full circle: holes are spaced 360 / count degrees from
										// the start angle. Four holes from 45 degrees land at 45,
										// 135, 225 and 315; on a circle of diameter 2 at the
										// origin the first is at X0.7071 Y0.7071.
										if (cutarray[startingpointforblink, 6] == 2)
										{
											string feedstring = cutarray[startingpointforblink, 4].ToString("0.0#");


											mm = "";
											if (cutarray[startingpointforblink, 0] == 73) mm = "G73";
											if (cutarray[startingpointforblink, 0] == 81) mm = "G81";
											if (cutarray[startingpointforblink, 0] == 83) mm = "G83";
											if (cutarray[startingpointforblink, 0] == 84) mm = "G84";

											increment = int.Parse(incrementtextBox.Text);
											int five = int.Parse(NtextBox.Text) + increment;
											int six = int.Parse(NtextBox.Text) + increment;
											int seven = int.Parse(NtextBox.Text) + num * increment;
											
											double ccic = cutarray[startingpointforblink, 2];
											double ccdia = cutarray[startingpointforblink, 3];
											double zvalu = cutarray[startingpointforblink, 9];
											decimal rdsecond = (decimal)(double)cutarray[startingpointforblink, 5];
											double dccic = cutarray[startingpointforblink, 8];


											double rad = ccdia / 2;
											double numofnum = num;
											double anglediff = 360 / numofnum;
											double angletotal = ccic + anglediff * (num - 1);
											// 0.017453292519943295 is pi / 180, which turns
											// degrees into the radians that Math.Cos and Math.Sin
											// expect.
											double radiff = 0.017453292519943295 * anglediff;
											double angleinrad = 0.017453292519943295 * ccic;
											int[] lol = new int[num];

											int hh = num;
											

											

											nodak = G98code;
											
											// The first hole is the center plus the radius times
											// the cosine and sine of the start angle; jack and
											// jock are its formatted X and Y.
											double sean = Math.Cos(angleinrad) * (ccdia / 2);
											double john = Math.Sin(angleinrad) * (ccdia / 2);
											string jack = Convert.ToDecimal(Math.Cos(angleinrad) * (ccdia / 2) + ccx).ToString("0.0###");
											string jock = Convert.ToDecimal(Math.Sin(angleinrad) * (ccdia / 2) + ccy).ToString("0.0###");
											// Each pass appends hole e, at the start angle plus e
											// steps, to txtHolepat and rebuilds txtHoleend from
											// scratch. After the loop, txtHoleend holds the first
											// hole, the cycle line, every later hole and G80. With
											// a count of 1 the loop body never runs, txtHoleend
											// stays empty and nothing is written.
											for (int e = 1; e < num; e++)
											{
												int uu = e;
												
												// num9 counts up from 1 alongside e, so six + num9 *
												// increment is N + (e + 1) increments, between the
												// cycle at N + increment and G80 at eight.
												txtHolepat = txtHolepat + "N" + (six + num9++ * increment) + " X" + (Convert.ToDecimal(ccx) + Convert.ToDecimal(Math.Cos(radiff*e + angleinrad) * rad)).ToString("0.0###") + "  Y" + (Convert.ToDecimal(ccy) + Convert.ToDecimal(Math.Sin(radiff*e + angleinrad) * rad)).ToString("0.0###") + "\r\n";

												nval = "N" + N.ToString();
												NtextBox.Text = N.ToString();

												// R is printed from a decimal with default
												// formatting, so its digits follow the value rather
												// than the four-decimal pattern used for Z and Q.
												txtHoleend = nval + " X" + jack.ToString() + "  Y" + jock + "\r\nN" + five + " " + mm + " " + nodak + " F" + feedstring + " Z" + zvalu.ToString("0.0###") + " R" + rdsecond + " Q" + dccic.ToString("0.0###") + "\r\n" + txtHolepat +"N" + eight + " G80\r\n";
												
												// The box ends at N + (count + 2) increments, one
												// past the G80 number.
												NtextBox.Text = (increment + N + increment * (num + 1)).ToString();
												
												
											}
										}

										// Partial arc: the last angle comes from LAngletextBox,
										// and the holes split the span from start to last into
										// count - 1 equal gaps. Three holes from 0 to 90 degrees
										// fall at 0, 45 and 90. The Q word here uses default
										// formatting.
										if (cutarray[startingpointforblink, 6] == 1)
										{
											string feedstring1 = cutarray[startingpointforblink, 4].ToString("0.0#");


											mm = "";
											if (cutarray[startingpointforblink, 0] == 73) mm = "G73";
											if (cutarray[startingpointforblink, 0] == 81) mm = "G81";
											if (cutarray[startingpointforblink, 0] == 83) mm = "G83";
											if (cutarray[startingpointforblink, 0] == 84) mm = "G84";

											increment = int.Parse(incrementtextBox.Text);
											 N = int.Parse(NtextBox.Text);
											int five1 = int.Parse(NtextBox.Text) + increment;
											int six1 = int.Parse(NtextBox.Text) + increment;
											int num1 = (int)cutarray[startingpointforblink, 1];
											int seven1 = int.Parse(NtextBox.Text) + num1 * increment;
											

											double ccic1 = cutarray[startingpointforblink, 2];
											double ccdia1 = cutarray[startingpointforblink, 3];
											double zvalu1 = cutarray[startingpointforblink, 9];
											decimal rdsecond1 = (decimal)(double)cutarray[startingpointforblink, 5];
											double dccic1 = cutarray[startingpointforblink, 8];
											// A non-numeric last angle throws here, and the catch
											// at the end of the block shows its message.
											double angletotal1 = double.Parse(LAngletextBox.Text);


											double rad1 = ccdia1 / 2;
											double numofnum1 = num1;
											double anglediff1 = (angletotal1 - ccic1) / (numofnum1 - 1);
											double radiff1 = 0.017453292519943295 * anglediff1;
											double angleinrad1 = 0.017453292519943295 * ccic1;
											int[] lol1 = new int[num1];
											int hh1 = num1;
											
											
											int ez1 = 1;
											nodak = G98code;
											int[] wolfeypoo = new int[hh1];
												
											
											
											double sean1 = Math.Cos(angleinrad1) * (ccdia1 / 2);
											double john1 = Math.Sin(angleinrad1) * (ccdia1 / 2);
											
											string jack1 = Convert.ToDecimal(Math.Cos(angleinrad1) * (ccdia1 / 2) + ccx).ToString("0.0###");
											string jock1 = Convert.ToDecimal(Math.Sin(angleinrad1) * (ccdia1 / 2) + ccy).ToString("0.0###");
											for (int e = 1; e < num1; e++)
											{
												int uu = e;
												
												txtHolepat = txtHolepat + "N" + (six1 + num9++ * increment) + " X" + Convert.ToDecimal(Math.Cos(radiff1 * e + angleinrad1) * rad1 + ccx).ToString("0.0###") + "  Y" + Convert.ToDecimal(Math.Sin(radiff1 * e + angleinrad1) * rad1 + ccy).ToString("0.0###") + "\r\n";
											
												nval = "N" + N.ToString();
												NtextBox.Text = N.ToString();
												

												txtHoleend = nval + " X" + jack1.ToString() + "  Y" + jock1.ToString() + "\r\nN" + five1 + " " + mm + " " + nodak + " F" + feedstring1 + " Z" + zvalu1.ToString("0.0###") + " R" + rdsecond1 + " Q" + dccic1.ToString() + "\r\n" + txtHolepat + "N" + eight + " G80\r\n";
											
												NtextBox.Text = (increment + N + increment * (num1 + 1)).ToString();
												
											}
										}
										
									}

									// The unnumbered branch builds the same coordinates and cycle
									// line without N words and leaves NtextBox unchanged.
									if (radioButton18.Checked == false)
									{

										int num = (int)cutarray[startingpointforblink, 1];
										int eight = increment * (num + 1);

										double ccx = cutarray[startingpointforblink, 10];
										double ccy = cutarray[startingpointforblink, 11];

										if (cutarray[startingpointforblink, 6] == 2)
										{
											string feedstring = cutarray[startingpointforblink, 4].ToString("0.0#");


											mm = "";
											if (cutarray[startingpointforblink, 0] == 73) mm = "G73";
											if (cutarray[startingpointforblink, 0] == 81) mm = "G81";
											if (cutarray[startingpointforblink, 0] == 83) mm = "G83";
											if (cutarray[startingpointforblink, 0] == 84) mm = "G84";

											increment = int.Parse(incrementtextBox.Text);
											
											int seven = int.Parse(NtextBox.Text) + num * increment;

											double ccic = cutarray[startingpointforblink, 2];
											double ccdia = cutarray[startingpointforblink, 3];
											double zvalu = cutarray[startingpointforblink, 9];
											decimal rdsecond = (decimal)(double)cutarray[startingpointforblink, 5];
											double dccic = cutarray[startingpointforblink, 8];


											double rad = ccdia / 2;
											double numofnum = num;
											double anglediff = 360 / numofnum;
											double angletotal = ccic + anglediff * (num - 1);
											double radiff = 0.017453292519943295 * anglediff;
											double angleinrad = 0.017453292519943295 * ccic;
											int[] lol = new int[num];

											int hh = num;
											
											nodak = G98code;
											double sean = Math.Cos(angleinrad) * (ccdia / 2);
											double john = Math.Sin(angleinrad) * (ccdia / 2);
											string jack = Convert.ToDecimal(Math.Cos(angleinrad) * (ccdia / 2) + ccx).ToString("0.0###");
											string jock = Convert.ToDecimal(Math.Sin(angleinrad) * (ccdia / 2) + ccy).ToString("0.0###");
											for (int e = 1; e < num; e++)
											{
												int uu = e;

												txtHolepat = txtHolepat + "X" + (Convert.ToDecimal(ccx) + Convert.ToDecimal(Math.Cos(radiff * e + angleinrad) * rad)).ToString("0.0###") + "  Y" + (Convert.ToDecimal(ccy) + Convert.ToDecimal(Math.Sin(radiff * e + angleinrad) * rad)).ToString("0.0###") + "\r\n";

												txtHoleend = "X" + jack.ToString() + "  Y" + jock + "\r\n" + mm + " " + nodak + " F" + feedstring + " Z" + zvalu.ToString("0.0###") + " R" + rdsecond + " Q" + dccic.ToString("0.0###") + "\r\n" + txtHolepat + "G80\r\n";
												
											}
										}

										if (cutarray[startingpointforblink, 6] == 1)
										{
											string feedstring1 = cutarray[startingpointforblink, 4].ToString("0.0#");


											mm = "";
											if (cutarray[startingpointforblink, 0] == 73) mm = "G73";
											if (cutarray[startingpointforblink, 0] == 81) mm = "G81";
											if (cutarray[startingpointforblink, 0] == 83) mm = "G83";
											if (cutarray[startingpointforblink, 0] == 84) mm = "G84";

											int num1 = (int)cutarray[startingpointforblink, 1];
											int seven1 = int.Parse(NtextBox.Text) + num1 * increment;


											double ccic1 = cutarray[startingpointforblink, 2];
											double ccdia1 = cutarray[startingpointforblink, 3];
											double zvalu1 = cutarray[startingpointforblink, 9];
											decimal rdsecond1 = (decimal)(double)cutarray[startingpointforblink, 5];
											double dccic1 = cutarray[startingpointforblink, 8];
											double angletotal1 = double.Parse(LAngletextBox.Text);


											double rad1 = ccdia1 / 2;
											double numofnum1 = num1;
											double anglediff1 = (angletotal1 - ccic1) / (numofnum1 - 1);
											double radiff1 = 0.017453292519943295 * anglediff1;
											double angleinrad1 = 0.017453292519943295 * ccic1;
											int[] lol1 = new int[num1];
											int hh1 = num1;

											int ez1 = 1;
											nodak = G98code;
											int[] wolfeypoo = new int[hh1];



											double sean1 = Math.Cos(angleinrad1) * (ccdia1 / 2);
											double john1 = Math.Sin(angleinrad1) * (ccdia1 / 2);

											string jack1 = Convert.ToDecimal(Math.Cos(angleinrad1) * (ccdia1 / 2) + ccx).ToString("0.0###");
											string jock1 = Convert.ToDecimal(Math.Sin(angleinrad1) * (ccdia1 / 2) + ccy).ToString("0.0###");
											for (int e = 1; e < num1; e++)
											{
												int uu = e;

												txtHolepat = txtHolepat + "X" + Convert.ToDecimal(Math.Cos(radiff1 * e + angleinrad1) * rad1 + ccx).ToString("0.0###") + "  Y" + Convert.ToDecimal(Math.Sin(radiff1 * e + angleinrad1) * rad1 + ccy).ToString("0.0###") + "\r\n";


												txtHoleend = "X" + jack1.ToString() + "  Y" + jock1.ToString() + "\r\n" + mm + " " + nodak + " F" + feedstring1 + " Z" + zvalu1.ToString("0.0###") + " R" + rdsecond1 + " Q" + dccic1.ToString() + "\r\n" + txtHolepat + "G80\r\n";
												
											}
										}
										
									}
									// Whatever txtHoleend holds is appended once, after whichever
									// branch ran.
									textBox9.Text += txtHoleend;

								}
								catch
								{
									MessageBox.Show("You must enter a value");
								}
							}

							// Types 222 and 333 write a feed to the arc start followed by one arc:
							// 222 as G02, 333 as G03. Columns 4 and 5 are the center, column 1 the
							// start angle and column 2 the sweep, both in degrees and both
							// required to lie in 0-360, or nothing is written. Column 9 is the
							// feed on both lines.
							if (cutarray[startingpointforblink, 0] == 222 || cutarray[startingpointforblink, 0] == 333)
							{
								//Arcs
								double xpos = 0;
								double ypos = 0;
								string xvalue = "";
								string yvalue = "";
								double iside = 0;
								double jside = 0;
								string endyup = "";
								double xpointend = 0;
								double ypointend = 0;



								try
								{
									if (radioButton18.Checked == true)
									{
										increment = int.Parse(incrementtextBox.Text);
										int N = int.Parse(NtextBox.Text);
										string nval = "N" + N.ToString();
										string seeyou = "N" + (increment + N).ToString();
										// Numbered, the positioning line and the arc take N and N
										// + increment, and the box moves two increments.
										NtextBox.Text = (increment + increment + N).ToString();


										double feedrate = cutarray[startingpointforblink, 9];
										double xpoint = cutarray[startingpointforblink, 4];
										double ypoint = cutarray[startingpointforblink, 5];
										double diameter = cutarray[startingpointforblink, 6];
										double depth = cutarray[startingpointforblink, 8];
										double rad = diameter / 2;
										double lucillexpoint = xpointend;
										double lucillexpoint1 = ypointend;
										string yes = lucillexpoint.ToString();
										string no = lucillexpoint1.ToString();
										double radius = 0;
										double sizep = 0;
										double ybs = 0;
										// The path radius is column 8 adjusted by half the column
										// 6 tool diameter: column 10 equal to 1 subtracts it, 2
										// adds it, and any other value leaves the radius at 0.
										// Example: column 8 of 2 with a 0.5 tool and column 10 of
										// 1 gives 1.75.
										if (cutarray[startingpointforblink, 10] == 1)
										{
											radius = depth - rad;
										}
										if (cutarray[startingpointforblink, 10] == 2)
										{
											radius = depth + rad;
										}


										double gak = cutarray[startingpointforblink, 1];
										double rad2 = 0.017453292519943295 * gak;
										double ffj = cutarray[startingpointforblink, 2];
										if ((gak <= 360) && (ffj <= 360) && (gak >= 0) && (ffj >= 0))
										{
											if (cutarray[startingpointforblink, 0] == 333)
											{
												endyup = " G03";
												xpos = Math.Cos(rad2) * radius + xpoint;
												ypos = Math.Sin(rad2) * radius + ypoint;
												xvalue = xpos.ToString("0.0###");
												yvalue = ypos.ToString("0.0###");
												iside = xpoint - xpos;
												jside = ypoint - ypos;

												ffj = gak + ffj;
												if (ffj > 360)
												{
													ffj = ffj - 360;
												}
												double rad1 = 0.017453292519943295 * ffj;
												double apple = Math.Cos(rad1) * radius;
												double strawb = Math.Sin(rad1) * radius;
												ypointend = ypoint + strawb;
												xpointend = xpoint + apple;
												yes = xpointend.ToString("0.0###");
												no = ypointend.ToString("0.0###");

												string ddwd = cutarray[startingpointforblink, 8].ToString();

												string xrun = iside.ToString("0.0###");
												string yrun = jside.ToString("0.0###");
												

												textBox9.Text += nval + " G01 X" + xvalue + " Y" + yvalue + " F" + feedrate.ToString("0.0###") + "\r\n" + seeyou + " " + endyup + " X" + yes + " Y" + no + "  I" + xrun + "  J" + yrun + " F" + feedrate.ToString("0.0###") + "\r\n";

											}
											// G02 ends at the start angle minus the sweep, wrapped
											// once below 0. Start 0 with sweep 90 ends at 270
											// degrees, below the center at Y-1.75 on the same
											// circle.
											if (cutarray[startingpointforblink, 0] == 222)
											{
												endyup = " G02";
												xpos = Math.Cos(rad2) * radius + xpoint;
												ypos = Math.Sin(rad2) * radius + ypoint;
												xvalue = xpos.ToString("0.0###");
												yvalue = ypos.ToString("0.0###");
												iside = xpoint - xpos;
												jside = ypoint - ypos;

												ffj = gak - ffj;
												if (ffj < 0)
												{
													ffj = 360 + ffj;
												}
												double rad1 = 0.017453292519943295 * ffj;
												double apple = Math.Cos(rad1) * radius;
												double strawb = Math.Sin(rad1) * radius;
												ypointend = ypoint + strawb;
												xpointend = xpoint + apple;
												yes = xpointend.ToString("0.0###");
												no = ypointend.ToString("0.0###");

												string ddwd = cutarray[startingpointforblink, 8].ToString();

												string xrun = iside.ToString("0.0###");
												string yrun = jside.ToString("0.0###");
												textBox9.Text += nval + " G01 X" + xvalue + " Y" + yvalue + " F" + feedrate.ToString("0.0###") + "\r\n" + seeyou + " " + endyup + " X" + yes + " Y" + no + "  I" + xrun + "  J" + yrun + " F" + feedrate.ToString("0.0###") + "\r\n";

											}

										}
									}

									// The unnumbered branch computes the same start, end and I/J
									// values and writes both lines without N words.
									if (radioButton18.Checked == false)
									{


										double feedrate = cutarray[startingpointforblink, 9];
										double xpoint = cutarray[startingpointforblink, 4];
										double ypoint = cutarray[startingpointforblink, 5];
										double diameter = cutarray[startingpointforblink, 6];
										double depth = cutarray[startingpointforblink, 8];
										double rad = diameter / 2;
										double lucillexpoint = xpointend;
										double lucillexpoint1 = ypointend;
										string yes = lucillexpoint.ToString();
										string no = lucillexpoint1.ToString();
										double radius = 0;
										double sizep = 0;
										double ybs = 0;
										if (cutarray[startingpointforblink, 10] == 1)
										{
											radius = depth - rad;
										}
										if (cutarray[startingpointforblink, 10] == 2)
										{
											radius = depth + rad;
										}


										double gak = cutarray[startingpointforblink, 1];
										double rad2 = 0.017453292519943295 * gak;
										double ffj = cutarray[startingpointforblink, 2];
										if ((gak <= 360) && (ffj <= 360) && (gak >= 0) && (ffj >= 0))
										{
											if (cutarray[startingpointforblink, 0] == 333)
											{
												endyup = " G03";
												xpos = Math.Cos(rad2) * radius + xpoint;
												ypos = Math.Sin(rad2) * radius + ypoint;
												xvalue = xpos.ToString("0.0###");
												yvalue = ypos.ToString("0.0###");
												iside = xpoint - xpos;
												jside = ypoint - ypos;

												ffj = gak + ffj;
												if (ffj > 360)
												{
													ffj = ffj - 360;
												}
												double rad1 = 0.017453292519943295 * ffj;
												double apple = Math.Cos(rad1) * radius;
												double strawb = Math.Sin(rad1) * radius;
												ypointend = ypoint + strawb;
												xpointend = xpoint + apple;
												yes = xpointend.ToString("0.0###");
												no = ypointend.ToString("0.0###");

												string ddwd = cutarray[startingpointforblink, 8].ToString();

												string xrun = iside.ToString("0.0###");
												string yrun = jside.ToString("0.0###");
												

												textBox9.Text += "G01 X" + xvalue + " Y" + yvalue + " F" + feedrate.ToString("0.0###") + "\r\n" + endyup + " X" + yes + " Y" + no + "  I" + xrun + "  J" + yrun + " F" + feedrate.ToString("0.0###") + "\r\n";

											}
											if (cutarray[startingpointforblink, 0] == 222)
											{
												endyup = " G02";
												xpos = Math.Cos(rad2) * radius + xpoint;
												ypos = Math.Sin(rad2) * radius + ypoint;
												xvalue = xpos.ToString("0.0###");
												yvalue = ypos.ToString("0.0###");
												iside = xpoint - xpos;
												jside = ypoint - ypos;

												ffj = gak - ffj;
												if (ffj < 0)
												{
													ffj = 360 + ffj;
												}
												double rad1 = 0.017453292519943295 * ffj;
												double apple = Math.Cos(rad1) * radius;
												double strawb = Math.Sin(rad1) * radius;
												ypointend = ypoint + strawb;
												xpointend = xpoint + apple;
												yes = xpointend.ToString("0.0###");
												no = ypointend.ToString("0.0###");

												string ddwd = cutarray[startingpointforblink, 8].ToString();

												string xrun = iside.ToString("0.0###");
												string yrun = jside.ToString("0.0###");
												textBox9.Text += "G01 X" + xvalue + " Y" + yvalue + " F" + feedrate.ToString("0.0###") + "\r\n" + endyup + " X" + yes + " Y" + no + "  I" + xrun + "  J" + yrun + " F" + feedrate.ToString("0.0###") + "\r\n";

											}

										}
									}
								}
								catch
								{
									MessageBox.Show("You must enter a value");
								}
							}

							// Type 1002 writes the codestrings entry indexed by column 12 as one
							// line, with one N number in numbered mode.
							if (cutarray[startingpointforblink, 0] == 1002)
							{
								if (radioButton18.Checked == true)
								{
									increment = int.Parse(incrementtextBox.Text);
									int N = int.Parse(NtextBox.Text);
									string nval = "N" + N.ToString();

									NtextBox.Text = (increment + N).ToString();
									int aa = (int)cutarray[startingpointforblink, 12];
									textBox9.Text += nval + " " + (string)codestrings[aa] + "\r\n";
								}
								if (radioButton18.Checked == false)
								{
									int aa = (int)cutarray[startingpointforblink, 12];
									textBox9.Text += (string)codestrings[aa] + "\r\n";
								}
							}
							// Type 1001 engraves text taken from codestrings at column 12. Columns
							// 1-6 and 8 fill the form fields textzrapid, xstart, zfeed, ystart,
							// rotate and lettersize and a local zstart, and all are passed to
							// arialfont. Its _engraveit string is the G-code that gets written.
							if (cutarray[startingpointforblink, 0] == 1001)
							{
								
								try
								{
									if (radioButton18.Checked == true)
									{
										int aa = (int)cutarray[startingpointforblink, 12];
										engrave = (string)codestrings[aa];
										textzrapid = cutarray[startingpointforblink, 1];
										xstart = cutarray[startingpointforblink, 2];
										zfeed = cutarray[startingpointforblink, 3];
										ystart = cutarray[startingpointforblink, 4];
										double zstart = cutarray[startingpointforblink, 5];
										rotate = cutarray[startingpointforblink, 6];
										lettersize = cutarray[startingpointforblink, 8];
										arialfont u = new arialfont(engrave, textzrapid, zfeed, zstart, xstart, ystart, lettersize, rotate);

										engrave = u._engraveit;
										string sam = engrave;
										int x = sam.IndexOf('(');
										char[] separators = new char[] { '\n' };
										string roger;

										string sander = "";
										string after = "";
										line = "";

										string[] relax;

										// The output is split on '\n', and the loop stops before
										// the last part, which is the empty text after a trailing
										// newline. A final line with no newline after it is not
										// written.
										relax = engrave.Split(separators);
										roger = relax[0];

										try
										{
											for (int s = 0; s < relax.Length - 1; s++)
											{

												line = relax[s];

												x = line.IndexOf('(');
												// Lines without '(' get the next N number and move
												// the box one increment; lines that contain '(' are
												// written unnumbered.
												if (x == -1)
												{
													increment = int.Parse(incrementtextBox.Text);
													int N = int.Parse(NtextBox.Text);
													string nval = "N" + N.ToString();
													NtextBox.Text = (increment + N).ToString();


													line = nval + " " + line;

												}

												// Every emitted line ends with a space and a line break,
												// whether the engraving's line ended in '\n' or "\r\n".
												line = line.TrimEnd('\r') + " \r\n";

												sander += line;



											}
											// The engraving is preceded by a blank line, and
											// another line break follows it when it is appended.
											after = "\r\n" + sander;
										}
										catch
										{

											MessageBox.Show("You must enter a value for Diameter!");
										}
										// textBox4 is set from u.ZRapid after the lines are built,
										// even when the inner catch has fired.
										textBox4.Text = u.ZRapid.ToString();

										textBox9.Text += after + "\r\n";
									}
									// Unnumbered engraving keeps every line as generated and only
									// changes how it ends.
									if (radioButton18.Checked == false)
									{
										int aa = (int)cutarray[startingpointforblink, 12];
										engrave = (string)codestrings[aa];
										textzrapid = cutarray[startingpointforblink, 1];
										xstart = cutarray[startingpointforblink, 2];
										zfeed = cutarray[startingpointforblink, 3];
										ystart = cutarray[startingpointforblink, 4];
										double zstart = cutarray[startingpointforblink, 5];
										rotate = cutarray[startingpointforblink, 6];
										lettersize = cutarray[startingpointforblink, 8];
										arialfont u = new arialfont(engrave, textzrapid, zfeed, zstart, xstart, ystart, lettersize, rotate);

										engrave = u._engraveit;
										string sam = engrave;
										int x = sam.IndexOf('(');
										char[] separators = new char[] { '\n' };
										string roger;

										string sander = "";
										string after = "";
										line = "";

										string[] relax;

										relax = engrave.Split(separators);
										roger = relax[0];

										try
										{
											for (int s = 0; s < relax.Length - 1; s++)
											{

												line = relax[s];

												x = line.IndexOf('(');

												line = line.TrimEnd('\r') + " \r\n";

												sander += line;
											}
											after = "\r\n" + sander;
										}
										catch
										{

											MessageBox.Show("You must enter a value for Diameter!");
										}
										textBox4.Text = u.ZRapid.ToString();

										textBox9.Text += after + "\r\n";
									}
								}
								catch
								{
									MessageBox.Show("You must enter a value!");
								}
							}
							// Type 1000 copies the codestrings entry at column 12 as it is, with
							// no N number in either mode.
							if (cutarray[startingpointforblink, 0] == 1000)
							{
								int aa = (int)cutarray[startingpointforblink, 12];
								textBox9.Text += (string)codestrings[aa] + "\r\n";
							}

							// Type 0 writes a rapid G00 line, piece by piece straight into
							// textBox9, using the same column 1, 11 and 12 word choices as the
							// feed moves.
							if (cutarray[startingpointforblink, 0] == 0)
							{
								//G00
								if (radioButton18.Checked == true)
								{
									increment = int.Parse(incrementtextBox.Text);
									int N = int.Parse(NtextBox.Text);
									string nval = "N" + N.ToString();
									NtextBox.Text = (increment + N).ToString();


									double zrapid = cutarray[startingpointforblink, 3];
									double xpoint = cutarray[startingpointforblink, 4];
									
									textBox9.Text += nval + " G00" ;
									if (cutarray[startingpointforblink, 1] == 1)
									{
										textBox9.Text += " X" + cutarray[startingpointforblink, 2].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 1] == 2)
									{
										textBox9.Text += " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 1] == 3)
									{
										textBox9.Text += " X" + cutarray[startingpointforblink, 2].ToString("0.0###") + " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 1)
									{
										textBox9.Text += " W" + cutarray[startingpointforblink, 4].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 2)
									{
										textBox9.Text += " Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 3)
									{
										// With column 11 equal to 3, the Z word follows a second
										// G00 on the same line after the W word.
										textBox9.Text += " W" + cutarray[startingpointforblink, 4].ToString("0.0###") + " G00 Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 6)
									{
										textBox9.Text += " A" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 7)
									{
										textBox9.Text += " B" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 8)
									{
										textBox9.Text += " C" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}

									textBox9.Text += "\r\n";
								}
								if (radioButton18.Checked == false)
								{
									double zrapid = cutarray[startingpointforblink, 3];
									double xpoint = cutarray[startingpointforblink, 4];
									
									textBox9.Text += "G00";
									if (cutarray[startingpointforblink, 1] == 1)
									{
										textBox9.Text += " X" + cutarray[startingpointforblink, 2].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 1] == 2)
									{
										textBox9.Text += " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 1] == 3)
									{
										textBox9.Text += " X" + cutarray[startingpointforblink, 2].ToString("0.0###") + " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 1)
									{
										textBox9.Text += " W" + cutarray[startingpointforblink, 4].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 2)
									{
										textBox9.Text += " Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 3)
									{
										textBox9.Text += " W" + cutarray[startingpointforblink, 4].ToString("0.0###") + " G00 Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 6)
									{
										textBox9.Text += " A" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 7)
									{
										textBox9.Text += " B" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 8)
									{
										textBox9.Text += " C" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									textBox9.Text += "\r\n";
								}
							}
							// Type 111 writes a plain G01 feed line with the same word choices as
							// the compensation moves but without G40, G41 or G42. The feed is
							// column 6 in .0### format.
							if (cutarray[startingpointforblink, 0] == 111)
							{
								//G01
								if (radioButton18.Checked == true)
								{
									increment = int.Parse(incrementtextBox.Text);
									int N = int.Parse(NtextBox.Text);
									string nval = "N" + N.ToString();
									NtextBox.Text = (increment + N).ToString();

									
									double zrapid = cutarray[startingpointforblink, 3];
									double xpoint = cutarray[startingpointforblink, 4];
									double zfeed = cutarray[startingpointforblink, 6];

									string xval = "";
									string zval = "";
									string tilt = "";
									if (cutarray[startingpointforblink, 1] == 1)
									{
										xval = xval + " X" + cutarray[startingpointforblink, 2].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 1] == 2)
									{
										xval = xval + " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 1] == 3)
									{
										xval = xval + " X" + cutarray[startingpointforblink, 2].ToString("0.0###") + " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 1)
									{
										zval = zval + " W" + cutarray[startingpointforblink, 4].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 2)
									{
										zval = zval + " Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 3)
									{
										zval = zval + " W" + cutarray[startingpointforblink, 4].ToString("0.0###") + " Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

									}

									if (cutarray[startingpointforblink, 12] == 6)
									{
										tilt = tilt + " A" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 7)
									{
										tilt = tilt + " B" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 8)
									{
										tilt = tilt + " C" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}



									textBox9.Text += nval + " G01" + xval + zval +tilt+" F" + cutarray[startingpointforblink, 6].ToString(".0###") + "\r\n";

								}
								if (radioButton18.Checked == false)
								{
									double zrapid = cutarray[startingpointforblink, 3];
									double xpoint = cutarray[startingpointforblink, 4];
									double zfeed = cutarray[startingpointforblink, 6];

									string xval = "";
									string zval = "";
									string tilt = "";
									if (cutarray[startingpointforblink, 1] == 1)
									{
										xval = xval + " X" + cutarray[startingpointforblink, 2].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 1] == 2)
									{
										xval = xval + " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 1] == 3)
									{
										xval = xval + " X" + cutarray[startingpointforblink, 2].ToString("0.0###") + " Y" + cutarray[startingpointforblink, 3].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 1)
									{
										zval = zval + " W" + cutarray[startingpointforblink, 4].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 2)
									{
										zval = zval + " Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 11] == 3)
									{
										zval = zval + " W" + cutarray[startingpointforblink, 4].ToString("0.0###") + " Z" + cutarray[startingpointforblink, 5].ToString("0.0###");

									}

									if (cutarray[startingpointforblink, 12] == 6)
									{
										tilt = tilt + " A" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 7)
									{
										tilt = tilt + " B" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}
									if (cutarray[startingpointforblink, 12] == 8)
									{
										tilt = tilt + " C" + cutarray[startingpointforblink, 8].ToString("0.0###");

									}


									textBox9.Text += "G01" + xval + zval + tilt + " F" + cutarray[startingpointforblink, 6].ToString(".0###") + "\r\n";

								}

							}


							// Moves to the next row only after every type test has seen the
							// current one.
							startingpointforblink++;
						}

					}
				}
			}
		}
	}
}
