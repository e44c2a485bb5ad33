/*
 * Turns the entries on the form's mill tabs into lines of a plain-text job listing and appends
 * each line to textBox6; it also reloads a saved session into the job and tool fields. Most click
 * handlers parse their numeric boxes, build one string in the shared textprog field, append it and
 * scroll to the end. The listing therefore grows in click order, and textprog always holds the
 * last text built. When a parse fails, control jumps to a bare catch, which shows a format message
 * in place of the line being built. The drilling handlers also share the peck, xincrement and
 * yincrement fields, and the W-axis homing handlers read HasW. Session loading copies the file
 * text into richTextBox2 and then splits it by line into fixed boxes.
 */
namespace CNCCodeShooter3_751
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.IO.Ports;
    using System.Management;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class millshooter : Form
    {
                /// <summary>
                /// Writes an X-only feed move. Example: X 3 with feed 20 gives "feed X3.0 F20.0".
                /// The feed rate comes from feedtextBox, which the Y and combined XY feed buttons
                /// also read, so all three moves use the same rate.
                /// </summary>
                private void button57_Click(object sender, EventArgs e)
        {
            // Both Parse calls run while the string is being built, before the assignment. If
            // either one throws, textprog keeps its previous value and AppendText is never
            // reached, so no partial line is written.
            try
            {
                // All numeric inputs are parsed with the current culture and written as "0.0###".
                // That keeps at least one decimal and at most four, so 2 becomes "2.0" and 1.23456
                // becomes "1.2346". The same rule applies in every handler below that uses this
                // format.
                this.textprog = "feed X" + double.Parse(this.XfeedtextBox.Text).ToString("0.0###") + " F" + double.Parse(this.feedtextBox.Text).ToString("0.0###") + "\r\n";
                // AppendText adds the line after the last character of the listing, whatever the
                // current selection is. Lines therefore appear in the order the buttons are
                // clicked.
                this.textBox6.AppendText(this.textprog);
                // After the append the caret sits at the end of the text, so ScrollToCaret brings
                // the newest line into view.
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                // The catch is bare, so any exception in the try shows this same message, not only
                // a bad number.
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Writes an X-only rapid. Example: 2 gives "rapid***^X2.0". No feed rate is read, so only
        /// XraptextBox has to parse.
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            try
            {
                // The "***^" marker puts the axis on the rapid line in the form the macro expects.
                // The X and Y rapid button below places it between the two axes.
                this.textprog = "rapid***^X" + double.Parse(this.XraptextBox.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Writes a Y-only feed move, using the same shared feed-rate box as the X feed. Example: Y
        /// -1.25 with F 15 gives "feed Y-1.25 F15.0".
        /// </summary>
        private void button56_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "feed Y" + double.Parse(this.YfeedtextBox.Text).ToString("0.0###") + " F" + double.Parse(this.feedtextBox.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// The Z feed reads its own position box and its own feed-rate box, feedratetextBox22, not
        /// feedtextBox. A Z plunge rate can therefore differ from the XY feed rate.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "feed Z" + double.Parse(this.ZlocationtextBox1.Text).ToString("0.0###") + " F" + double.Parse(this.feedratetextBox22.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Writes an XY feed move that parses three boxes. Example: X 1, Y 2, F 15 gives "feed X1.0
        /// Y2.0 F15.0". A failure in any one of the three appends nothing.
        /// </summary>
        private void feedmakebutton_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "feed X" + double.Parse(this.XfeedtextBox.Text).ToString("0.0###") + " Y" + double.Parse(this.YfeedtextBox.Text).ToString("0.0###") + " F" + double.Parse(this.feedtextBox.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// The Y counterpart of the X rapid above. Example: 0.5 gives "rapid***^Y0.5".
        /// </summary>
        private void button54_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^Y" + double.Parse(this.YraptextBox.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// The two-axis rapid places one "***^" marker between X and Y, while the single-axis
        /// rapids place it before their only axis.
        /// </summary>
        private void rapmakebutton_Click(object sender, EventArgs e)
        {
            try
            {
                // Example: X 1, Y 2.5 gives "rapid X1.0***^Y2.5".
                this.textprog = "rapid X" + double.Parse(this.rapxtextBox.Text).ToString("0.0###") + "***^Y" + double.Parse(this.rapytextBox.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// A preset with a fixed string and no parsing, so the catch cannot be reached by a format
        /// error.
        /// </summary>
        private void button105_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^Y0.0\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// The fixed return-to-zero rapid writes a marker before each of the two axes, giving X0.0
        /// and Y0.0 in one line.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^X0.0***^Y0.0\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Writes a W feed from its own position and feed-rate boxes. Example: W 4 with F 8 gives
        /// "feed W4.0 F8.0". No HasW check is made in this handler.
        /// </summary>
        private void button58_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "feed W" + double.Parse(this.WfeedtextBox2.Text).ToString("0.0###") + " F" + double.Parse(this.WfeedratetextBox.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }



        private void CircleSendbutton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds a bolt-hole-circle drilling line: cycle code, hole count, centre, circle
        /// diameter, start angle, rapid and drill depths, the peck (G83 and G73 only), feed, then
        /// G80 to cancel the cycle. Every numeric box is parsed first, so one bad entry shows the format
        /// message and appends nothing.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            try
            {
                string str = double.Parse(this.bcxtextBox.Text).ToString("0.0###");
                string str2 = double.Parse(this.bcytextBox.Text).ToString("0.0###");
                string str3 = double.Parse(this.BCDiametertextBox.Text).ToString("0.0###");
                string str4 = double.Parse(this.feedratetextBox2.Text).ToString("0.0###");
                string str5 = double.Parse(this.SAngletextBox.Text).ToString("0.0###");
                string str6 = double.Parse(this.rapidtoZtextBox.Text).ToString("0.0###");
                string str7 = double.Parse(this.drilltoZtextBox.Text).ToString("0.0###");
                // The hole count goes through int.Parse, so "6.0" or "6.5" fails and shows the
                // format message. Surrounding spaces are accepted, so " 8 " is written as "8".
                string str8 = int.Parse(this.NHolestextBox.Text).ToString();
                // str9 receives the cycle code and str10 the peck text. Both stay empty until a
                // cycle radio button matches.
                string str9 = "";
                string str10 = "";
                // The four cycle checks run in the order G81, G83, G84, G73. If more than one
                // button were checked, the last match would set str9 and str10.
                if (this.G81radioButton2.Checked)
                {
                    str9 = "G81";
                    str10 = "";
                }
                // Only the peck cycles G83 and G73 read the peck box, so it may hold anything for
                // G81 or G84.
                if (this.G83radioButton3.Checked)
                {
                    // peck is a form field and not a local, so it keeps the last parsed peck until
                    // a later peck-cycle click overwrites it. The single-hole handler below writes
                    // the same field.
                    this.peck = double.Parse(this.pecktextBox.Text).ToString("0.0###");
                    str9 = "G83";
                    str10 = "boltpnpk" + this.peck + "\r\n";
                }
                if (this.tapradioButton1.Checked)
                {
                    str9 = "G84";
                    str10 = "";
                }
                if (this.G73radioButton.Checked)
                {
                    this.peck = double.Parse(this.pecktextBox.Text).ToString("0.0###");
                    str9 = "G73";
                    str10 = "boltpnpk" + this.peck + "\r\n";
                }
                // Appends only when one cycle is chosen. With no radio button checked the values
                // are parsed but nothing is emitted.
                if (((this.G83radioButton3.Checked || this.G73radioButton.Checked) || this.G81radioButton2.Checked) || this.tapradioButton1.Checked)
                {
                    // The bolt-circle line in the form Make Program reads (as button1 writes it).
                    this.textprog = string.Concat(new object[]
                    {
                        "boltpattern ", str9, " hole#", str8, " X", str, " Y", str2, " diam", str3, " start<", str5, " rapidz", str6, " drillZ", str7, " peck", str10 == "" ? "" : this.peck, " feedrateF", str4, "\r\nMorGcode G80\r\n"
                    });
                    // A traced example: G83, 6 holes, centre 0,0, diameter 4, start 0, rapid .1,
                    // drill -.5, peck .1, feed 10. This appends "boltpattern G83 hole#6 X0.0 Y0.0
                    // diam4.0 start<0.0 rapidz0.1 drillZ-0.5 peck0.1 feedrateF10.0" followed by
                    // the line "MorGcode G80". For G81, "peck" is written with no value before "
                    // feedrateF".
                    this.textBox6.AppendText(this.textprog);
                    this.textBox6.ScrollToCaret();
                }
            }
            catch
            {
                // Because every box is parsed before the cycle test, a bad entry shows this
                // message even when no cycle is checked.
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Builds a single-hole or row drilling line in one of the G81, G83, G73 or G84 cycles,
        /// always followed by G80.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            try
            {
                string str = double.Parse(this.startxtextBox.Text).ToString("0.0###");
                string str2 = double.Parse(this.startytextBox.Text).ToString("0.0###");
                // The feed rate, rapid Z and drill Z boxes are the same ones the bolt-circle
                // handler reads. The two drilling forms therefore always share these three values.
                string str3 = double.Parse(this.feedratetextBox2.Text).ToString("0.0###");
                string str4 = double.Parse(this.rapidtoZtextBox.Text).ToString("0.0###");
                string str5 = double.Parse(this.drilltoZtextBox.Text).ToString("0.0###");
                string str6 = "";
                string str7 = "";
                // The cycle is chosen in the order G81, G83, G73, G84, using radio buttons
                // separate from the bolt-circle set. The last checked match wins.
                if (this.G81radioButton.Checked)
                {
                    str6 = "G81";
                    str7 = "";
                }
                if (this.G83radioButton.Checked)
                {
                    // The peck here comes from pecktextBox2, not the bolt-circle pecktextBox, but
                    // it is stored in the same peck field.
                    this.peck = double.Parse(this.pecktextBox2.Text).ToString("0.0###");
                    str6 = "G83";
                    // Here the peck value is run into the same line with no separator or line
                    // break, unlike the bolt-circle form.
                    str7 = "drillmpk" + this.peck;
                }
                if (this.G73radioButton2.Checked)
                {
                    this.peck = double.Parse(this.pecktextBox2.Text).ToString("0.0###");
                    str6 = "G73";
                    str7 = "drillmpk" + this.peck;
                }
                if (this.tapradioButton.Checked)
                {
                    str6 = "G84";
                    str7 = "";
                }
                // With no cycle checked, nothing is appended and no message is shown, although all
                // the position and depth boxes have already parsed.
                if (((this.G81radioButton.Checked || this.G83radioButton.Checked) || this.tapradioButton.Checked) || this.G73radioButton2.Checked)
                {
                    // The single and row options are tested independently. With neither checked
                    // nothing is written, and with both checked a single-hole line and a row line
                    // would both be appended.
                    if (this.singleradioButton.Checked)
                    {
                        // A single hole is always written as hole#1.
                        int num = 1;
                        // A traced example: G81 at X1 Y2, rapid .1, drill -.25, F 8. This appends
                        // "drillmgc G81hole#1 X1.0 Y2.0 rapidz0.1 drillZ-0.25 F8.0" and then
                        // "MorGcode G80".
                        this.textprog = string.Concat(new object[]
                        {
                            "drillmgc ", str6, "hole#", num.ToString(), " X", str, " Y", str2, " rapidz", str4, " drillZ", str5, str7, " F", str3, "\r\nMorGcode G80\r\n"
                        });
                        this.textBox6.AppendText(this.textprog);
                        this.textBox6.ScrollToCaret();
                    }
                    if (this.xrowradioButton.Checked)
                    {
                        // An empty spacing box leaves its increment out, so a row can step in X,
                        // in Y or in both. A non-empty box must parse, or the format message is
                        // shown.
                        if (this.amounttextBox.Text != "")
                        {
                            // Example: a spacing of 1.5 sets xincrement to "x1.5". The lower-case
                            // letter sets it apart from the upper-case X start position later in
                            // the same line.
                            this.xincrement = "x" + double.Parse(this.amounttextBox.Text).ToString("0.0###");
                        }
                        if (this.yamounttextBox.Text != "")
                        {
                            this.yincrement = "y" + double.Parse(this.yamounttextBox.Text).ToString("0.0###");
                        }
                        // The row's hole count is parsed only here, after the increments have been
                        // assigned, and it must be a whole number.
                        string str8 = int.Parse(this.holestextBox.Text).ToString();
                        // A traced example: G81, 4 holes, X spacing 1 with the Y box empty, start
                        // X0 Y0, rapid .1, drill -.5, F 10. This gives "drillmgc G81
                        // hole#4x1.0X0.0 Y0.0rapidz0.1drillZ-0.5 F10.0" and then the G80 line. An
                        // empty increment adds nothing to the string.
                        this.textprog = string.Concat(new string[]
                        {
                            "drillmgc ", str6, " hole#", str8, this.xincrement, this.yincrement, "X", str, " Y", str2, "rapidz", str4, "drillZ", str5, str7, " F", str3, "\r\nMorGcode G80\r\n"
                        });
                        this.textBox6.AppendText(this.textprog);
                        this.textBox6.ScrollToCaret();
                        // xincrement and yincrement are fields, so they are cleared after each
                        // row. Otherwise a later row with an empty box would reuse the earlier
                        // spacing.
                        this.xincrement = "";
                        this.yincrement = "";
                    }
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// A bare rapid with no axis word. Nothing is parsed, so there is no try.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            this.textprog = "rapid\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Writes a feed-rate-only line. Example: 12 gives "feed F12.0".
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "feed F" + double.Parse(this.ftextBox.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Builds an engraving header with position, rotation, feed, letter size, rapid Z and cut
        /// Z, then the text on its own "atex" line and an "endt" terminator. The engraved text is
        /// copied as typed, without parsing.
        /// </summary>
        private void textsendbutton_Click(object sender, EventArgs e)
        {
            try
            {
                string str = double.Parse(this.textxtextBox.Text).ToString("0.0###");
                string str2 = double.Parse(this.textytextBox.Text).ToString("0.0###");
                // zfeedtextBox ends up after the upper-case "Z" in the header and
                // textzrapidtextBox after the lower-case "z". The case of the letter is all that
                // tells the cut depth and the rapid height apart.
                string str3 = double.Parse(this.zfeedtextBox.Text).ToString("0.0###");
                string str4 = double.Parse(this.textfeedratetextBox.Text).ToString("0.0###");
                string str5 = double.Parse(this.textzrapidtextBox.Text).ToString("0.0###");
                string str6 = double.Parse(this.rotatetextBox.Text).ToString("0.0###");
                string text = this.texttextBox.Text;
                // The size stays empty when no size radio button is checked, so "S" is written
                // with no value. Each button maps to a fixed height string, and the 3/4 button
                // writes ".65".
                string str8 = "";
                // The size buttons are checked from largest to smallest. If more than one were
                // checked, the last match would set the size.
                if (this.size1radioButton.Checked)
                {
                    str8 = "1";
                }
                if (this.size3_4radioButton.Checked)
                {
                    str8 = ".65";
                }
                if (this.size5radioButton.Checked)
                {
                    str8 = ".5";
                }
                if (this.size3_8radioButton.Checked)
                {
                    str8 = ".38";
                }
                if (this.size2_5radioButton.Checked)
                {
                    str8 = ".25";
                }
                if (this.size3_16radioButton.Checked)
                {
                    str8 = ".18";
                }
                if (this.size1_8radioButton.Checked)
                {
                    str8 = ".125";
                }
                // A traced example: X1, Y2, rotate 0, feed 10, size 1, rapid z .1, cut Z -.01,
                // text "AB". This gives "engraveX1.0Y2.0R0.0F10.0S1z0.1Z-0.01", then "atexAB",
                // then "endt", each on its own line.
                this.textprog = string.Concat(new string[]
                {
                    "engraveX", str, "Y", str2, "R", str6, "F", str4, "S", str8, "z", str5, "Z", str3, "\r\natex", text, "\r\nendt\r\n"
                });
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }



        /// <summary>
        /// Writes the tool-change block in this order: three description lines, start block,
        /// absolute line, then the tool number followed by the m00 box text. Text boxes are copied
        /// unparsed, so nothing here can fail on format.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            string str = "";
            str = this.m00textBox.Text;
            // Every label is written even when its box is empty, so an empty description box still
            // produces a line containing only "description". Example: tool 3 with "M06" in the m00
            // box ends the block with "tool3 M06".
            this.textprog = string.Concat(new string[]
            {
                "description", this.mdtextBox.Text, "\r\ndescription", this.moptextBox.Text, "\r\ndescription", this.TooldesciptiontextBox.Text, "\r\nstarttool", this.startblocktextBox.Text, "\r\nAbsolute", this.g90textBox.Text, "\r\ntool", this.toolnumbertextBox.Text, " ", str, "\r\n"
            });
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Writes the program header with both boxes unparsed. Example: number 1001 and description
        /// "BRACKET" give "program#1001", then "descriptionBRACKET".
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            this.textprog = "program#" + this.programnumbertextBox.Text + "\r\ndescription" + this.startdescritiontextBox.Text + "\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// The H offset number is copied as text and the H prefix is added here. An empty box only
        /// shows the hint and appends nothing.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                // Z is parsed only inside this branch. A filled offset with a bad Z shows the
                // format message, while an empty offset shows only the hint and never reads the Z
                // box.
                if (this.OffsetBox.Text != "")
                {
                    // Example: offset 5 and Z 1 give "offsetH5rapid Z1.0".
                    this.textprog = "offsetH" + this.OffsetBox.Text + "rapid Z" + double.Parse(this.ZrapoffBox.Text).ToString("0.0###") + "\r\n";
                    this.textBox6.AppendText(this.textprog);
                    this.textBox6.ScrollToCaret();
                }
                if (this.OffsetBox.Text == "")
                {
                    MessageBox.Show("Offset box is empty.  Example 5.  H will be added.");
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Writes a Z-only rapid from ZraptextBox14. Example: 2 gives "rapid***^Z2.0".
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^Z" + double.Parse(this.ZraptextBox14.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Writes a W-only rapid. Like the W feed, it does not check HasW.
        /// </summary>
        private void button76_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^W" + double.Parse(this.WraptextBox.Text).ToString("0.0###") + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// The preset writes the literal ".1". A typed 0.1 in the Z rapid box would instead come
        /// out as "0.1" through the "0.0###" format.
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^Z.1\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// A fixed one-unit Z preset, written as "Z1.0".
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^Z1.0\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// W presets that mirror the Z ones, here "W1.0". They are written whether or not HasW is
        /// set.
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^W1.0\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void button110_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "rapid***^W.1\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Each single-axis home is followed by an "Absolute" line, so the listing is back in
        /// absolute mode after any home.
        /// </summary>
        private void zhome_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "Zhome\r\nAbsolute\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void whome_Click(object sender, EventArgs e)
        {
            try
            {
                // HasW gates W homing. Without a W axis only the message is shown.
                if (this.HasW)
                {
                    this.textprog = "Whome\r\nAbsolute\r\n";
                    this.textBox6.AppendText(this.textprog);
                    this.textBox6.ScrollToCaret();
                }
                if (!this.HasW)
                {
                    MessageBox.Show("This machine does not have a W axis!");
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Homes Y alone, followed by absolute mode, like the X and Z buttons.
        /// </summary>
        private void yhome_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "Yhome\r\nAbsolute\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void xhome_Click(object sender, EventArgs e)
        {
            try
            {
                this.textprog = "Xhome\r\nAbsolute\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Homes Z first, then W when present, then Y and X, and ends in absolute mode. Z comes
        /// first so the tool is raised before the other axes move.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            try
            {
                // The two tests are complementary, so textprog is always set before the append
                // below, whatever the value of HasW.
                if (this.HasW)
                {
                    this.textprog = "Zhome\r\nWhome\r\nYhome\r\nXhome\r\nAbsolute\r\n";
                }
                if (!this.HasW)
                {
                    this.textprog = "Zhome\r\nYhome\r\nXhome\r\nAbsolute\r\n";
                }
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Writes the chosen stop ahead of "endcode". "None" or no selection writes "endcode"
        /// alone.
        /// </summary>
        private void button18_Click(object sender, EventArgs e)
        {
            string str = "";
            try
            {
                // If more than one stop button were checked, the later test would win. Example:
                // with stop checked, the result is "stop", then "endcode".
                if (this.optionalstopradioButton.Checked)
                {
                    str = "optionstop\r\n";
                }
                if (this.stopradioButton.Checked)
                {
                    str = "stop\r\n";
                }
                if (this.nonestopradioButton.Checked)
                {
                    str = "";
                }
                this.textprog = str + "endcode\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }



        /// <summary>
        /// Writes the same "stop" line the end block can add, but on its own without "endcode".
        /// </summary>
        private void button17_Click(object sender, EventArgs e)
        {
            this.textprog = "stop\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Writes the optional-stop line on its own, without "endcode".
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            this.textprog = "optionstop\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Each fixed M-code button from here on writes one "MorGcode" line with a constant code
        /// and involves no parsing.
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode M05\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        private void button22_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode M98\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        private void button37_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode M99\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        private void button32_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode M08\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        private void button33_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode M09\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Example: "1" in the box gives "MorGcode M53 1". An empty box still writes "MorGcode M53
        /// " with a trailing space.
        /// </summary>
        private void button30_Click(object sender, EventArgs e)
        {
            // The M53 argument is copied unparsed after a single space.
            this.textprog = "MorGcode M53 " + this.M53textBox.Text + "\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// Writes the spindle start as an M03/M04 line with its S word, which Make Program passes
        /// on. The speed is written with the default double format, not "0.0###", so 1200 appears
        /// as "1200". With neither direction checked only the number is written.
        /// </summary>
        private void Spindlesendbutton_Click(object sender, EventArgs e)
        {
            string str = "";
            try
            {
                // Reverse is tested before forward, so if both were checked the forward M03 would
                // be written.
                if (this.spindlereverseradioButton.Checked)
                {
                    str = "MorGcode M04 S";
                }
                if (this.spindleforwardradioButton.Checked)
                {
                    str = "MorGcode M03 S";
                }
                // Example: forward with 1200 gives "MorGcode M03 S1200". With neither direction
                // checked, the line is just "1200".
                this.textprog = str + double.Parse(this.SpeedtextBox.Text).ToString() + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// The feed box is shown only while feed mode is selected. The rapid and "neither" handlers
        /// hide it.
        /// </summary>
        private void feedradioButton11_CheckedChanged(object sender, EventArgs e)
        {
            this.feedtextBox11.Visible = true;
        }

        private void rapidradioButton11_CheckedChanged(object sender, EventArgs e)
        {
            this.feedtextBox11.Visible = false;
        }

        private void nietherradioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.feedtextBox11.Visible = false;
        }

        /// <summary>
        /// Builds a fourth-axis line: the A or B letter with its angle, in feed, rapid or neither
        /// mode. This handler formats feed with "0.####", so 10 becomes "10".
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            string str = "";
            string str2 = "";
            string str3 = "";
            try
            {
                // The angle uses the default double format, so 90 is written as "90" and 22.5 as
                // "22.5".
                str3 = double.Parse(this.angletextBox2.Text).ToString();
                if (this.feedradioButton11.Checked)
                {
                    // The feed box is parsed only in feed mode, so when that box is hidden,
                    // whatever text it holds cannot raise the format message.
                    str2 = "G01 F" + double.Parse(this.feedtextBox11.Text).ToString("0.####");
                }
                if (this.rapidradioButton11.Checked)
                {
                    str2 = "G00";
                }
                if (this.nietherradioButton3.Checked)
                {
                    str2 = "";
                }
                if (this.aradioButton1.Checked)
                {
                    str = "A" + str3;
                }
                if (this.bradioButton2.Checked)
                {
                    str = "B" + str3;
                }
                // A traced example: feed 10 on A at 90 gives "axis4G01 F10 A90", and rapid gives
                // "axis4G00 A90". In neither mode the line is "axis4 A90". With no axis checked,
                // the line ends in a space.
                this.textprog = "axis4" + str2 + " " + str + "\r\n";
                this.textBox6.AppendText(this.textprog);
                this.textBox6.ScrollToCaret();
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        private void stocksendbutton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Custom tab: each Send button sends its box, and Send All every box filled in, as a
        /// line Make Program passes on as it stands. "Send 5" has no box.
        /// </summary>
        private void customsendbutton_Click(object sender, EventArgs e)
        {
            // Index 4 is null so that each box keeps the same index as its button in the array
            // below. The null check in the loop then skips the "Send 5" slot.
            TextBox[] boxes = { this.custom1textBox, this.custom2textBox, this.custom3textBox, this.custom4textBox, null, this.custom6textBox, this.custom7textBox, this.custom8textBox, this.custom9textBox, this.custom10textBox, this.custom11textBox, this.custom12textBox };
            // The buttons are listed in the same order as the boxes. Example: a click on button80
            // matches at i = 2 and sends custom3textBox.
            Button[] buttons = { this.button78, this.button79, this.button80, this.button81, this.button82, this.button83, this.button84, this.button85, this.button86, this.button87, this.button88, this.button89 };
            for (int i = 0; i < boxes.Length; i++)
            {
                // button90 is the Send All button, so every non-empty box passes this test. Any
                // other sender passes only at its own index, and empty boxes are always skipped.
                if ((sender == this.button90 || sender == buttons[i]) && boxes[i] != null && boxes[i].Text != "")
                {
                    // This handler appends directly and leaves the shared textprog field
                    // unchanged.
                    this.textBox6.AppendText("MorGcode " + boxes[i].Text + "\r\n");
                }
            }
            // Scrolling happens once, after all the selected lines have been appended.
            this.textBox6.ScrollToCaret();
        }

        private void button28_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode G15P1\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// These fixed G40, G41 and G42 buttons write bare "MorGcode" lines with no D word, unlike
        /// the "cuttercomp" handler below.
        /// </summary>
        private void button34_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode G40\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        private void button35_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode G41\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        private void button36_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode G42\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// The box text is sent unchanged as the whole M or G code, so it must contain the code
        /// letter itself.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode " + this.G50textBox.Text + "\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// A fixed G54 line, written with no parsing.
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            this.textprog = "MorGcode G54\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        private void button25_Click(object sender, EventArgs e)
        {
            // The G71 parameters are appended directly after "G71" with no space.
            this.textprog = "MorGcode G71" + this.G71textBox.Text + "\r\n";
            this.textBox6.AppendText(this.textprog);
            this.textBox6.ScrollToCaret();
        }

        /// <summary>
        /// G40 is written alone. G41 and G42 need a D number, parsed as an integer, and an empty
        /// box only shows the hint. Note the two spaces after "cuttercomp".
        /// </summary>
        private void button40_Click(object sender, EventArgs e)
        {
            try
            {
                string str = "";
                // G40 is appended at once inside its own branch, without waiting for the later
                // tests.
                if (this.G40radioButton.Checked)
                {
                    str = "G40";
                    this.textprog = "cuttercomp  " + str + "\r\n";
                    this.textBox6.AppendText(this.textprog);
                    this.textBox6.ScrollToCaret();
                }
                // G41 is tested after G42, so if both were checked G41 would be written.
                if (this.G42radioButton.Checked)
                {
                    str = "G42";
                }
                if (this.radioButtonG41.Checked)
                {
                    str = "G41";
                }
                if (this.radioButtonG41.Checked || this.G42radioButton.Checked)
                {
                    if (this.DcomptextBox.Text != "")
                    {
                        // D goes through int.Parse, so "55" gives "cuttercomp  G41 D55", while
                        // "5.5" fails and shows the format message.
                        this.textprog = "cuttercomp  " + str + " D" + int.Parse(this.DcomptextBox.Text).ToString() + "\r\n";
                        this.textBox6.AppendText(this.textprog);
                        this.textBox6.ScrollToCaret();
                    }
                    if (this.DcomptextBox.Text == "")
                    {
                        MessageBox.Show("cutter compensation box is empty.  Example 55.  D will be added.");
                    }
                }
                // The error is shown when none of the three choices is checked.
                if (((!this.radioButtonG41.Checked && !this.G42radioButton.Checked) && !this.G40radioButton.Checked))
                {
                    MessageBox.Show("You must choose G40, G41 or G42");
                }
            }
            catch
            {
                MessageBox.Show("Value is in incorrest format");
            }
        }

        /// <summary>
        /// Asks for a session file, copies its whole text into richTextBox2, then fills the job,
        /// tool, tool-description and related fields from fixed line positions. Each position 0 to
        /// 0x36 (54) goes to one text box, so a full session has 55 data lines.
        /// </summary>
        private void loadsessionbutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The dialog opens in the user's Personal (Documents) folder and lists .msf session
            // files first.
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dialog.Filter = "Mill Session Files (*.msf)|*.msf|All Files (*.*)|*.*";
            // If the dialog is cancelled, nothing runs: neither richTextBox2 nor any field is
            // touched.
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    StreamReader reader = File.OpenText(dialog.FileName);
                    string fileName = dialog.FileName;
                    // The label shows the full path of the chosen file.
                    this.toollistlabel.Text = "Tool list  " + fileName;
                    // The file's raw text stays visible in richTextBox2 and is also the source for
                    // the parsing below, which reads the box rather than the file.
                    this.richTextBox2.Text = reader.ReadToEnd();
                    reader.Close();
                }
                catch (Exception exception)
                {
                    // On a read failure only the message is shown. The lines below still split
                    // whatever text richTextBox2 already holds.
                    MessageBox.Show("Failed to open file:" + exception.Message);
                }
                // RichTextBox reports line breaks as a single '\n', so splitting on '\n' alone
                // gives one entry per line.
                char[] separator = new char[] { '\n' };
                // The split is done on the box's text after it has been loaded, so it reflects
                // exactly what richTextBox2 shows.
                string[] strArray = this.richTextBox2.Text.Split(separator);
                try
                {
                    // Stops one short of the array length, so the piece after the last newline is
                    // never parsed. With a trailing newline that piece is empty.
                    for (int i = 0; i < strArray.Length - 1; i++)
                    {
                        string text = strArray[i];
                        // A line is matched to its field by comparing its text with the text at a
                        // fixed index; each line is blanked once read (end of the loop), so a repeated
                        // line, such as two equal "starttool=" diameters, matches its own index.
                        // Indexing strArray[k] throws IndexOutOfRangeException when the file has k
                        // lines or fewer, and that is caught below as "Bad input".
                        if (text == strArray[0])
                        {
                            // Each saved line carries a 10-character label before its value.
                            // Remove(0, 10) drops it, so "Customer: ACME" becomes "ACME". A line
                            // shorter than 10 characters throws ArgumentOutOfRangeException.
                            text = text.Remove(0, 10);
                            this.customertextBox.Text = text;
                        }
                        if (text == strArray[1])
                        {
                            text = text.Remove(0, 10);
                            this.tapetextBox.Text = text;
                        }
                        if (text == strArray[2])
                        {
                            text = text.Remove(0, 10);
                            this.parttextBox.Text = text;
                        }
                        if (text == strArray[3])
                        {
                            text = text.Remove(0, 10);
                            this.revisiontextBox.Text = text;
                        }
                        if (text == strArray[4])
                        {
                            text = text.Remove(0, 10);
                            this.descriptiontextBox.Text = text;
                        }
                        if (text == strArray[5])
                        {
                            text = text.Remove(0, 10);
                            this.machinetextBox.Text = text;
                        }
                        if (text == strArray[6])
                        {
                            text = text.Remove(0, 10);
                            this.operationtextBox.Text = text;
                        }
                        // Indices 7 to 18 (0x12) fill tool1textBox to tool12textBox in order.
                        if (text == strArray[7])
                        {
                            text = text.Remove(0, 10);
                            this.tool1textBox.Text = text;
                        }
                        if (text == strArray[8])
                        {
                            text = text.Remove(0, 10);
                            this.tool2textBox.Text = text;
                        }
                        if (text == strArray[9])
                        {
                            text = text.Remove(0, 10);
                            this.tool3textBox.Text = text;
                        }
                        if (text == strArray[10])
                        {
                            text = text.Remove(0, 10);
                            this.tool4textBox.Text = text;
                        }
                        if (text == strArray[11])
                        {
                            text = text.Remove(0, 10);
                            this.tool5textBox.Text = text;
                        }
                        if (text == strArray[12])
                        {
                            text = text.Remove(0, 10);
                            this.tool6textBox.Text = text;
                        }
                        if (text == strArray[13])
                        {
                            text = text.Remove(0, 10);
                            this.tool7textBox.Text = text;
                        }
                        if (text == strArray[14])
                        {
                            text = text.Remove(0, 10);
                            this.tool8textBox.Text = text;
                        }
                        if (text == strArray[15])
                        {
                            text = text.Remove(0, 10);
                            this.tool9textBox.Text = text;
                        }
                        if (text == strArray[0x10])
                        {
                            text = text.Remove(0, 10);
                            this.tool10textBox.Text = text;
                        }
                        if (text == strArray[0x11])
                        {
                            text = text.Remove(0, 10);
                            this.tool11textBox.Text = text;
                        }
                        if (text == strArray[0x12])
                        {
                            text = text.Remove(0, 10);
                            this.tool12textBox.Text = text;
                        }
                        // Indices 19 (0x13) to 30 (0x1e) fill tdes1textBox to tdes12textBox.
                        if (text == strArray[0x13])
                        {
                            text = text.Remove(0, 10);
                            this.tdes1textBox.Text = text;
                        }
                        if (text == strArray[20])
                        {
                            text = text.Remove(0, 10);
                            this.tdes2textBox.Text = text;
                        }
                        if (text == strArray[0x15])
                        {
                            text = text.Remove(0, 10);
                            this.tdes3textBox.Text = text;
                        }
                        if (text == strArray[0x16])
                        {
                            text = text.Remove(0, 10);
                            this.tdes4textBox.Text = text;
                        }
                        if (text == strArray[0x17])
                        {
                            text = text.Remove(0, 10);
                            this.tdes5textBox.Text = text;
                        }
                        if (text == strArray[0x18])
                        {
                            text = text.Remove(0, 10);
                            this.tdes6textBox.Text = text;
                        }
                        if (text == strArray[0x19])
                        {
                            text = text.Remove(0, 10);
                            this.tdes7textBox.Text = text;
                        }
                        if (text == strArray[0x1a])
                        {
                            text = text.Remove(0, 10);
                            this.tdes8textBox.Text = text;
                        }
                        if (text == strArray[0x1b])
                        {
                            text = text.Remove(0, 10);
                            this.tdes9textBox.Text = text;
                        }
                        if (text == strArray[0x1c])
                        {
                            text = text.Remove(0, 10);
                            this.tdes10textBox.Text = text;
                        }
                        if (text == strArray[0x1d])
                        {
                            text = text.Remove(0, 10);
                            this.tdes11textBox.Text = text;
                        }
                        if (text == strArray[0x1e])
                        {
                            text = text.Remove(0, 10);
                            this.tdes12textBox.Text = text;
                        }
                        // Indices 31 (0x1f) to 42 (0x2a) fill mdes1textBox to mdes12textBox.
                        if (text == strArray[0x1f])
                        {
                            text = text.Remove(0, 10);
                            this.mdes1textBox.Text = text;
                        }
                        if (text == strArray[0x20])
                        {
                            text = text.Remove(0, 10);
                            this.mdes2textBox.Text = text;
                        }
                        if (text == strArray[0x21])
                        {
                            text = text.Remove(0, 10);
                            this.mdes3textBox.Text = text;
                        }
                        if (text == strArray[0x22])
                        {
                            text = text.Remove(0, 10);
                            this.mdes4textBox.Text = text;
                        }
                        if (text == strArray[0x23])
                        {
                            text = text.Remove(0, 10);
                            this.mdes5textBox.Text = text;
                        }
                        if (text == strArray[0x24])
                        {
                            text = text.Remove(0, 10);
                            this.mdes6textBox.Text = text;
                        }
                        if (text == strArray[0x25])
                        {
                            text = text.Remove(0, 10);
                            this.mdes7textBox.Text = text;
                        }
                        if (text == strArray[0x26])
                        {
                            text = text.Remove(0, 10);
                            this.mdes8textBox.Text = text;
                        }
                        if (text == strArray[0x27])
                        {
                            text = text.Remove(0, 10);
                            this.mdes9textBox.Text = text;
                        }
                        if (text == strArray[40])
                        {
                            text = text.Remove(0, 10);
                            this.mdes10textBox.Text = text;
                        }
                        if (text == strArray[0x29])
                        {
                            text = text.Remove(0, 10);
                            this.mdes11textBox.Text = text;
                        }
                        if (text == strArray[0x2a])
                        {
                            text = text.Remove(0, 10);
                            this.mdes12textBox.Text = text;
                        }
                        // Indices 43 (0x2b) to 54 (0x36) fill td1textBox to td12textBox, the last
                        // fields a session sets.
                        if (text == strArray[0x2b])
                        {
                            text = text.Remove(0, 10);
                            this.td1textBox.Text = text;
                        }
                        if (text == strArray[0x2c])
                        {
                            text = text.Remove(0, 10);
                            this.td2textBox.Text = text;
                        }
                        if (text == strArray[0x2d])
                        {
                            text = text.Remove(0, 10);
                            this.td3textBox.Text = text;
                        }
                        if (text == strArray[0x2e])
                        {
                            text = text.Remove(0, 10);
                            this.td4textBox.Text = text;
                        }
                        if (text == strArray[0x2f])
                        {
                            text = text.Remove(0, 10);
                            this.td5textBox.Text = text;
                        }
                        if (text == strArray[0x30])
                        {
                            text = text.Remove(0, 10);
                            this.td6textBox.Text = text;
                        }
                        if (text == strArray[0x31])
                        {
                            text = text.Remove(0, 10);
                            this.td7textBox.Text = text;
                        }
                        if (text == strArray[50])
                        {
                            text = text.Remove(0, 10);
                            this.td8textBox.Text = text;
                        }
                        if (text == strArray[0x33])
                        {
                            text = text.Remove(0, 10);
                            this.td9textBox.Text = text;
                        }
                        if (text == strArray[0x34])
                        {
                            text = text.Remove(0, 10);
                            this.td10textBox.Text = text;
                        }
                        if (text == strArray[0x35])
                        {
                            text = text.Remove(0, 10);
                            this.td11textBox.Text = text;
                        }
                        if (text == strArray[0x36])
                        {
                            text = text.Remove(0, 10);
                            this.td12textBox.Text = text;
                        }
                        strArray[i] = null;
                    }
                }
                catch (Exception exception2)
                {
                    // The exception stops the loop where it was raised. Boxes filled from earlier
                    // lines keep their new text, and all later boxes keep what they held before
                    // the load.
                    MessageBox.Show("Bad input:" + exception2.Message);
                }
            }
        }
    }
}
